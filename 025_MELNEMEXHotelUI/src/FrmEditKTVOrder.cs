/*
 * Shows a KTV room's number and type, fills in defaults from the room type and billing method
 * records, and saves the entered values as a new order. On load, InitCaculateType fills the
 * billing combo first. RoomInfo, which the caller sets before showing the form, then supplies the
 * room number and type, and the room type record supplies minimum spend, billing method, price and
 * buy-out price. Changing the billing method replaces the price with that method's price.
 * btnOK_Click reads the labels and fields back, converts them and inserts them through the
 * business layer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Security.Entity;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 修改包房单
    /// </summary>
    public partial class FrmEditKTVOrder : BaseForm
    {
        public FrmEditKTVOrder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改包房
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Any conversion or insert error is caught here, so the form stays open with an error
            // message instead of returning OK.
            try
            {
                KTVOrderInfo rightvalue = new KTVOrderInfo();
                // Convert.ToDecimal throws FormatException on non-numeric text. The label holds
                // "0.00" until load writes the room type's minimum spend in f2 format.
                rightvalue.AtLeaseMoney = Convert.ToDecimal(lblAtLeaseMoney.Text);
                rightvalue.DepositMoney = Convert.ToDecimal(txtDepositMoney.Text);
                rightvalue.OrderNo = this.txtOrderNo.Text;
                // Stores the billing method's displayed text, not the ID kept as the list item's
                // value.
                rightvalue.CaculateType = this.caculteTypeName.Text;
                rightvalue.IsBuyOut = this.IsBuyOut.Checked;
                rightvalue.Price = Convert.ToDecimal(txtPrice.Text);
                rightvalue.IsCheckOut = false;
                rightvalue.RoomNo = this.lblRoomNo.Text;
                rightvalue.RoomType = this.lblRoomType.Text;
                rightvalue.BuyOutPrice = Convert.ToDecimal(txtBuyOutPrice.Text);
                // Convert.ToInt16 throws OverflowException above 32767, which the catch reports as
                // a save failure.
                rightvalue.Persons = Convert.ToInt16(this.txtPersons.Text);
                rightvalue.Waiter = "无";
                rightvalue.CreateDate = DateTime.Now;
                rightvalue.Createor = Portal.gc.LoginInfo.FullName;

                rightvalue.Note = "";
                int OrderID = BLLFactory<KTVOrder>.Instance.Insert2(rightvalue);

                MessageUtil.ShowTips("保存成功");
                // Only reached when the insert did not throw. Setting DialogResult on a modal form
                // closes it and hands OK to the caller.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception xc)
            {

                LogHelper.Error(xc);
                MessageUtil.ShowError("保存失败：" + xc.Message);
            }

        }

        /// <summary>
        /// Builds one room-fee line with quantity 1 and discount 1, so Amount and DiscountPrice
        /// both equal diverge; for example, diverge 200 gives an amount of 200. Returns false
        /// without inserting when orderID is zero or negative, otherwise the insert's result. Reads
        /// RoomInfo, so RoomInfo must be set.
        /// </summary>
        private bool AddKTVConsumerList(int orderID, decimal diverge)
        {
            bool backValue = false;
            if (orderID <= 0)
            {
                return backValue;
            }

            KTVConsumerListInfo rightvalue = new KTVConsumerListInfo();
            rightvalue.ItemType = "包房";
            rightvalue.ItemName = "包房费";
            rightvalue.Quantity = 1;
            rightvalue.Price = diverge;
            rightvalue.Amount = rightvalue.Price * 1;
            rightvalue.RoomNo = RoomInfo.RoomNo;
            rightvalue.Order_ID = orderID;
            rightvalue.BeginTime = DateTime.Now;
            rightvalue.Discount = 1;
            rightvalue.DiscountPrice = diverge;
            rightvalue.Waiter = "无";
            rightvalue.Creator = Portal.gc.LoginInfo.FullName;
            backValue = BLLFactory<KTVConsumerList>.Instance.Insert(rightvalue);
            return backValue;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmEditKTVOrder_Load(object sender, EventArgs e)
        {
            KTVSuiteTypeInfo roomTypeInfo = null;
            // Filled before the RoomInfo check, so the billing list is present even when load
            // returns early.
            InitCaculateType();
            if (RoomInfo == null)
                return;
            lblRoomNo.Text = RoomInfo.RoomNo;
            lblRoomType.Text = RoomInfo.RoomType;
            roomTypeInfo = (KTVSuiteTypeInfo)BLLFactory<KTVSuiteType>.Instance.FindByName(RoomInfo.RoomType);
            if (roomTypeInfo == null)
                return;
            lblAtLeaseMoney.Text = roomTypeInfo.AtLeaseMoney.ToString("f2");
            // On a DropDownList combo, text matching an item selects it, which raises
            // SelectedIndexChanged and overwrites txtPrice with that method's price.
            caculteTypeName.Text = roomTypeInfo.CaculateType;
            // Set after the billing method so the room type's price replaces any price written by
            // the selection change.
            txtPrice.Text = roomTypeInfo.Price.ToString("f2");
            txtBuyOutPrice.Text = roomTypeInfo.BuyOutPrice.ToString("f2");
        }

        /// <summary>
        /// 加载计费方式
        /// </summary>
        private void InitCaculateType()
        {
            // Clearing first keeps the list from doubling if this runs again.
            caculteTypeName.Items.Clear();
            List<KTVCaculteTypeInfo> all = BLLFactory<KTVCaculteType>.Instance.GetAll();
            foreach (var type in all)
            {
                caculteTypeName.Items.Add(new CListItem(type.Name, type.ID.ToString()));
            }

            if (caculteTypeName.Items.Count > 0)
            {
                // Selecting index 0 raises SelectedIndexChanged, so txtPrice gets the first
                // method's price before any room type values are applied.
                caculteTypeName.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 自动带入房价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void caculteTypeName_SelectedIndexChanged(object sender, EventArgs e)
        {
            CListItem caculteTypeItem = caculteTypeName.SelectedItem as CListItem;
            KTVCaculteTypeInfo ktvCaculteTypeInfo;
            // Leaves txtPrice unchanged when nothing is selected or the item carries no ID.
            if ((caculteTypeItem == null) || string.IsNullOrEmpty(caculteTypeItem.Value))
            {
                return;
            }
            else
            {
                // Looks the method up by the ID string stored as the item value in
                // InitCaculateType.
                ktvCaculteTypeInfo = BLLFactory<KTVCaculteType>.Instance.FindByID(caculteTypeItem.Value);
                if (ktvCaculteTypeInfo == null)
                {
                    return;
                }
                else
                {
                    txtPrice.Text = ktvCaculteTypeInfo.Price.ToString("f2");
                }
            }
        }
    }
}
