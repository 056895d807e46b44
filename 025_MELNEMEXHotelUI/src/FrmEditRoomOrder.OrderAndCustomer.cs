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

            order.CreateDate = DateTime.Now;
            order.Createor = Portal.gc.LoginInfo.FullName;

            order.Customer_ID = info.ID;
            order.CustomerName = info.Name;
            order.CustomerTelephone = info.Telephone;
            order.CustomerIDCard = txtIDNumber.Text;

            order.IsPartTime = chkHourRoom.Checked;
            order.MasterRoomNo = txtRoomNo.Text;
            order.Note = txtNote.Text;
            order.PayType = cmbPayType.Text;

            // Convert.ToDecimal throws FormatException on text that is not a number and uses the
            // current culture's decimal separator; an empty field also throws. An hourly order has no
            // days (钟点房 empties and disables 预住天数).
            order.OriginalPrice = Convert.ToDecimal(txtPrice.Text);
            order.PreLivedDays = chkHourRoom.Checked ? 0 : Convert.ToInt32(txtDays.Text);
            order.IsCheckOut = false;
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
            info.Name = txtName.Text.Trim();
            info.Address = txtAddress.Text;
            info.CompanyName = txtCompanyName.Text;
            info.CustomerType = cmbCustomerType.Text;
            info.Nation = txtNation.Text;
            info.IDNumber = txtIDNumber.Text;
            info.RegistrationDate = DateTime.Now;
            info.Sex = cmbSex.Text;
            info.Source = txtSource.Text;
            info.Telephone = txtTelephone.Text;

            return BLLFactory<Customer>.Instance.Insert(info);
        }

    }
}
