using System;
using System.Windows.Forms;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 设计器连接的其余事件：回车加入物品、切换页时重算总计、折扣框只接受正数
    /// </summary>
    public partial class FrmAddConsume
    {
        /// <summary>
        /// 数量框（双击商品时读取），放在折扣框旁边
        /// </summary>
        private NumEdit txtQuantity = new NumEdit { Text = "1", InputType = NumEdit.NumEditType.Integer, Name = "txtQuantity" };

        protected override void OnLoad(EventArgs e)
        {
            txtQuantity.Location = new System.Drawing.Point(txtDiscount.Left + txtDiscount.Width + 50, txtDiscount.Top);
            txtQuantity.Size = new System.Drawing.Size(50, txtDiscount.Height);
            this.Controls.Add(new Label { Text = "数量：", Location = new System.Drawing.Point(txtDiscount.Right + 8, txtDiscount.Top + 3), AutoSize = true });
            this.Controls.Add(txtQuantity);
            base.OnLoad(e);
        }

        private void txtDescription_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                ButAdd_Click(sender, e);
            }
        }

        private void tbDataOrderTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetTotalIntegral();
        }

        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            double discount;
            txtDiscount.ForeColor = txtDiscount.Text == "" || (double.TryParse(txtDiscount.Text, out discount) && discount > 0)
                ? System.Drawing.SystemColors.WindowText : System.Drawing.Color.Red;
        }
    }
}
