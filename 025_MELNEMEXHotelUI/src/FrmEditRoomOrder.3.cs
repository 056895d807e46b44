using System;
using System.Windows.Forms;

using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.BLL;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 修改预订单
    /// </summary>
    public partial class FrmEditRoomOrder : BaseForm
    {
        /// <summary>
        /// Builds the order from the customer passed in for ID, name and telephone, but takes the
        /// ID card number from the form field instead of from info.
        /// </summary>
        private OrderInfo GetOrderInfo(CustomerInfo info)
        {
            OrderInfo order = new OrderInfo();

            order.OperateTime = DateTime.Now;
            order.Operator = Portal.gc.LoginInfo.UserName;

            order.CustomerID = info.CustomerID;
            order.CustomerName = info.CustomerName;
            order.CustomerTelephone = info.CustomerTelephone;
            order.CustomerIDCard = ffOmzjUMcv.Text;

            order.EnablePartTime = B3LmPlwVAn.Checked;
            order.RoomNo = MSPm6WcOgw.Text;
            order.BakInfo = PhmmxqsVmO.Text;
            order.PayType = yFwmQ1D8uP.Text;

            // Convert.ToDecimal throws FormatException on text that is not a number and uses the
            // current culture's decimal separator; an empty field also throws.
            order.DayPrice = Convert.ToDecimal(Lbjk03Kp9M.Text);
            order.DepositMoney = Convert.ToDecimal(r2MkkmEbh6.Text);
            order.Deleted = false;
            return order;
        }


        /// <summary>
        /// Returns the result of Insert; the customer ID is not read back here, so GetOrderInfo
        /// relies on whatever CustomerID the passed object carries.
        /// </summary>
        private bool SaveCustomer()
        {
            CustomerInfo info = new CustomerInfo();

            // Only the name is trimmed; other fields are stored as typed.
            info.CustomerName = txtName.Text.Trim();
            info.Address = GMxkRvqa0S.Text;
            info.CustomerCompany = txtCompanyName.Text;
            info.CustomerType = U60kFvwLbU.Text;
            info.IDCardType = RWgkAfAsUb.Text;
            info.Note = IpWmtuBE73.Text;
            info.CustomerIDCard = ffOmzjUMcv.Text;
            info.AddTime = DateTime.Now;
            info.Sex = OoDk8Xw2O9.Text;
            info.CustomerSource = txtSource.Text;
            info.CustomerTelephone = txtTelephone.Text;

            return BLLFactory<Customer>.Instance.Insert(info);
        }


        void btnSave_Click(object sender, EventArgs e)
        {
            lhgmSnZJOs();
        }
    }
}
