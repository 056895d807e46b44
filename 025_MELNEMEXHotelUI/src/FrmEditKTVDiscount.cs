/*
 * Keeps a discount rate and a discount amount in step against a read-only price. Editing the rate
 * sets amount = rate × price; editing the amount, or the price (wired to the same handler), sets
 * rate = amount ÷ price. The shared isSyncing flag is set around each write, so the other box's
 * handler returns instead of echoing back.
 */
using System;
using System.Windows.Forms;


using MELNEMEX.Pager.WinControl;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Hotel.BLL;


namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 修改折扣率及优免金额窗体
    /// </summary>
    public partial class FrmEditKTVDiscount : BaseForm
    {
        /// <summary>
        /// True only while one handler writes the other box, so each edit causes one recomputation.
        /// </summary>
        private bool isSyncing;

        public FrmEditKTVDiscount()
        {
            InitializeComponent();
        }
       #region 事件
        private void FrmAddPayMoney_Load(object sender, EventArgs e)
        {
            txtDiscountPrice.Focus();
        }

        private void txtDiscountRate_TextChanged(object sender, EventArgs e)
        {

            ///折扣金额=商品价格*商品折扣率
            if (isSyncing || string.IsNullOrEmpty(txtDiscountRate.Text) || !ValidateUtil.IsNumeric(txtDiscountRate.Text))
            {
                // Empty or non-numeric text, such as a half-typed value, is ignored before it
                // reaches Convert.ToDecimal.
                return;
            }
            //开始计算折扣
            decimal discountPrice = 0, discountRate, price;
            price = Convert.ToDecimal(txtPrice.Text);
            discountRate = Convert.ToDecimal(txtDiscountRate.Text);
            isSyncing = true;
            if (price > 0 && discountRate > 0)
            {
                // For example, price 200 and rate 0.9 give 180, shown as "180.0000".
                discountPrice = discountRate * price;
                // Writing the amount raises its TextChanged, which returns at once while
                // isSyncing is set.
                txtDiscountPrice.Text = discountPrice.ToString("f4");
            }
            else
            {
                // A price or rate of zero or less sets the amount to zero.
                txtDiscountPrice.Text = "0.0000";
            }
            isSyncing = false;
        }

        private void txtDiscountPrice_TextChanged(object sender, EventArgs e)
        {
            ///商品折扣率=折扣金额/商品价格
            if (isSyncing || string.IsNullOrEmpty(txtDiscountPrice.Text) || !ValidateUtil.IsNumeric(txtDiscountPrice.Text))
            {
                return;
            }
            //开始计算折扣
            decimal discountPrice, discountRate, price;
            price = Convert.ToDecimal(txtPrice.Text);
            discountPrice = Convert.ToDecimal(txtDiscountPrice.Text);
            isSyncing = true;
            if (price > 0 && discountPrice > 0)
            {
                // For example, price 200 and amount 160 give 0.8, shown as "0.8000".
                discountRate = discountPrice / price;
                txtDiscountRate.Text = discountRate.ToString("f4");
            }
            else
            {
                // A price or amount of zero or less sets the rate to 1.
                txtDiscountRate.Text = "1.0000";
            }
            isSyncing = false;
        }

        #endregion
    }
}
