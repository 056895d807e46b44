using System;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户资料 data edit
    /// </summary>
    public partial class FrmEditFileData : BaseEditForm
    {
        #region 变量和属性定义

        /// <summary>
        /// Customer's ID
        /// </summary>
        public string CustomerID { get; set; }

        /// <summary>
        /// Holds the record being edited or built; reset to a new instance by ClearScreen and
        /// replaced by the loaded record in DisplayData, and SaveAddNew writes into this same
        /// instance before inserting it.
        /// </summary>
        private CRM.Entity.FileDataInfo mTable = new CRM.Entity.FileDataInfo();

        #endregion 变量和属性定义

        #region Public and Protected Method

        #region Check Input

        /// <summary>
        /// The base form will call the method to check whether all inputs are valid.
        /// If the method returns true, the base form will continue to call SaveAddNew Method;
        /// if the method returns false, the base form will give up the whole save operation.
        /// </summary>
        /// <returns>bool</returns>
        public override bool CheckInput()
        {
            bool result = true;
            // The customer name box is read-only, so it is only filled when CustomerID resolves to
            // a name; an empty name means no customer has been chosen yet.
            if (txtCustomerName.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请选择客户。");
                txtCode.Focus();
                result = false;
            }
            else if (txtCode.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入编号。");
                txtCustomerName.Focus();
                result = false;
            }
            return result;
        }

        #endregion Check input

        #region Display Data

        /// <summary>
        /// Display Data to form from data table.
        /// </summary>
        public override void DisplayData()
        {
            InitDictItem();

            // A non-empty ID means an existing record; the OK button then depends on the "Update"
            // right instead of "Add".
            if (!string.IsNullOrEmpty(ID))
            {
                CRM.Entity.FileDataInfo v_Table = BLLFactory<FileData>.Instance.FindByID(ID);
                if (v_Table != null)
                {
                    // Keeping the loaded record here lets SetAttachInfo pick up its attachment
                    // GUID below.
                    mTable = v_Table;

                    // Taking the customer from the record must happen before the customer-name
                    // lookup further down, which reads CustomerID.
                    CustomerID = v_Table.Customer_ID;
                    txtCode.Text = v_Table.HandNo;
                    txtCategory.Text = v_Table.Category;
                    txtAbstract.Text = v_Table.Abstract;
                    txtNote.Text = v_Table.Note;
                    txtOperator.Text = v_Table.Operator;
                    txtEditor.Text = SecurityHelper.GetFullNameByID(v_Table.Editor);
                    txtEditTime.SetDateTime(v_Table.EditTime);
                }

                btnOK.Enabled = HasFunction("Update");
            }
            else
            {
                btnOK.Enabled = HasFunction("Add");
                btnAdd.Enabled = btnOK.Enabled;

                txtEditTime.DateTime = DateTime.Now;
                txtEditor.Text = LoginUserInfo.FullName;
                // The operator defaults to the logged-in user's ID as text, matching what SetInfo
                // later stores in Operator.
                txtOperator.Text = LoginUserInfo.ID.ToString();
            }

            // With no customer known, the select-customer button, hidden by default in the layout,
            // is shown so one can be picked.
            if (!string.IsNullOrEmpty(CustomerID))
            {
                txtCustomerName.Text = BLLFactory<Customer>.Instance.GetCustomerName(CustomerID);
            }
            else
            {
                layoutSelectCustomer.ToVisibility(true);
            }

            // Runs last because it reads txtCustomerName, which is only filled by the step above.
            SetAttachInfo(mTable);
        }

        /// <summary>
        /// 显示界面数据
        /// </summary>
        /// <param name="item"></param>
        private void SetAttachInfo(CRM.Entity.FileDataInfo item)
        {
            txtAttachment.AttachmentGUID = item.AttachGUID;
            txtAttachment.userId = LoginUserInfo.Name;

            // The attachment control is only initialised once a customer name is shown; the name
            // becomes part of the folder, e.g. customer "Acme" gives "_Acme_file_data".
            string str = txtCustomerName.Text;
            if (!string.IsNullOrEmpty(str))
            {
                string dir = string.Format("_{0}_file_data", str);
                txtAttachment.Init(dir, CustomerID, LoginUserInfo.Name);
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        public override void ClearScreen()
        {
            // A fresh entity keeps the next new record from carrying over the previous record's
            // fields or attachment GUID.
            mTable = new FileDataInfo();
            base.ClearScreen();
        }

        #endregion //Display Data

        #region Save AddNew

        /// <summary>
        /// Saves the input data from the screen into the given object.
        /// </summary>
        private void SetInfo(FileDataInfo v_Table)
        {
            v_Table.Customer_ID = CustomerID;
            v_Table.HandNo = txtCode.Text;
            v_Table.Category = txtCategory.Text;
            v_Table.Abstract = txtAbstract.Text;
            v_Table.Note = txtNote.Text;
            v_Table.Operator = txtOperator.Text;
            // Edit time and editor are always taken from now and the current user, not from the
            // read-only boxes on screen.
            v_Table.EditTime = DateTime.Now;
            v_Table.Editor = LoginUserInfo.ID.ToString();
            v_Table.CurrentLoginUserId = LoginUserInfo.ID.ToString();
        }

        /// <summary>
        /// The base form will call the method to save all data in the edit form.
        /// If this method returns true, the base form will continue to call DisplayData
        /// to display the updated data; otherwise, the base form will stop following process.
        /// </summary>
        public override bool SaveAddNew()
        {
            CRM.Entity.FileDataInfo v_Table = mTable;
            bool returnValue = false;

            // Common fields are copied first; creator, create time, department and company are set
            // only for new records.
            SetInfo(v_Table);
            v_Table.Creator = LoginUserInfo.ID.ToString();
            v_Table.CreateTime = DateTime.Now;
            v_Table.Dept_ID = LoginUserInfo.DeptId;
            v_Table.Company_ID = LoginUserInfo.CompanyId;

            // Insert failures are logged and shown, and the method returns false so the base form
            // stops the save.
            try
            {
                if (BLLFactory<FileData>.Instance.Insert(v_Table))
                {
                    returnValue = true;
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return returnValue;
        }

        #endregion //Save AddNew

        #region Save Updated

        /// <summary>
        /// The base form will call the method to update current data displayed on the screen.
        /// If this method returns true, the base form will continue to call
        /// DisplayData to display the updated data; otherwise, the base form will stop the following
        ///  process.
        /// </summary>
        public override bool SaveUpdated()
        {
            bool returnValue = false;

            // The record is reloaded by ID rather than using mTable, so fields not on this form
            // keep their stored values; if it no longer exists, false is returned without a
            // message.
            CRM.Entity.FileDataInfo v_Table = BLLFactory<FileData>.Instance.FindByID(ID);
            if (v_Table != null)
            {
                SetInfo(v_Table);

                try
                {
                    if (BLLFactory<FileData>.Instance.Update(v_Table, v_Table.ID))
                    {
                        returnValue = true;
                    }
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
            return returnValue;
        }

        #endregion //Save Updated

        #region 自定义方法区域

        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            SelectCustomer sc = new SelectCustomer();
            if (sc.ShowDialog() == DialogResult.OK)
            {
                CustomerID = sc.CustomerID;
                // Only the customer name and attachment folder follow the new CustomerID; the other
                // fields keep what the user has entered.
                txtCustomerName.Text = BLLFactory<Customer>.Instance.GetCustomerName(CustomerID);
                SetAttachInfo(mTable);
            }
        }

        private void InitDictItem()
        {
            // Fills the category drop-down from the "category" dictionary before any stored value
            // is shown.
            txtCategory.BindDictItems("category");
        }

        #endregion 自定义方的区域

        #endregion Public and Protected Method
    }
}
