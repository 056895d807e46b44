/*
 * Holds the save, load and customer-pick logic of the complaint edit form. SaveAddNew copies the
 * controls into the form's current model, stamps creator, time and department from the logged-in
 * user and inserts it. SaveUpdated reloads the stored record by ID, copies the controls over it
 * and updates it. Both log any exception, show its message and return false. On load, a new
 * complaint with an empty number box gets a generated number.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Data.Common;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmEditComplaint : BaseEditForm
    {
        /// <summary>
        ///保存并新增
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool SaveAddNew()
        {
            // The form's own model is used, not a fresh object, so values set on it elsewhere,
            // such as by SetAttachInfo, are part of the insert.
            ComplaintInfo model = _currentModel;
            SetInfo(model);
            // Creator, time and department are set only here, so an update keeps the stored ones.
            model.Creator = LoginUserInfo.ID.ToString();
            model.CreateTime = DateTime.Now;
            model.Dept_ID = LoginUserInfo.DeptId;

            try
            {
                if (BLLFactory<Complaint>.Instance.Insert(model) == true)
                    return true;
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return false;
        }

        /// <summary>
        ///保存并关闭
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool SaveUpdated()
        {
            // Reloading keeps stored values for fields the form does not edit; a missing record
            // returns false with no message shown.
            ComplaintInfo model = BLLFactory<Complaint>.Instance.FindByID(this.ID);
            if (model == null)
                return false;
            SetInfo(model);

            try
            {
                // A false result from Update returns false with no message; only an exception is
                // logged and shown.
                if (BLLFactory<Complaint>.Instance.Update(model, model.ID) == false)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmEditComplaint_Load(object sender, EventArgs e)
        {
            // An empty ID marks a new record; a number already in the box is never overwritten.
            if (string.IsNullOrEmpty(ID) && string.IsNullOrEmpty(txtComplaintNo.Text))
            {
                txtComplaintNo.Text = BLLFactory<Complaint>.Instance.GetHandNo(Convert.ToInt32(LoginUserInfo.ID));
            }
        }

        /// <summary>
        /// 选择客户
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            SelectCustomer from = new SelectCustomer();
            if (from.ShowDialog() != DialogResult.OK)
                return;
            // Only the contact list, the customer name and the attachment folder follow the new
            // customer; the other fields keep what the user has entered.
            CustomerID = from.CustomerID;//界面上的客户ID
            txtContact.CustomerID = CustomerID;
            txtCustomer.Text = BLLFactory<Customer>.Instance.GetCustomerName(CustomerID, null);
            SetAttachInfo(_currentModel);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
