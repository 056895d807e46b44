/*
 * Edits a contract record in this form's partial class. SaveUpdated reloads the stored contract by
 * ID, applies the form's values through SetInfo and writes it back, reporting success as a
 * boolean. GenerateContractCode fills in the code box only for a new contract, and
 * btnSelectCustomer_Click sets the customer chosen in a dialog.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.BLL;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmEditContract :BaseEditForm
    {
        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        public override bool SaveUpdated()
        {
                // FindByID and SetInfo run outside the try, so an exception from either reaches
                // the caller, while a missing record just returns false.
                ContractInfo model = BLLFactory<Contract>.Instance.FindByID(ID);
                if (model == null)
                    return false;
                SetInfo(model);
                try
                {

                    // Any exception from Update is logged and its message shown, then false is
                    // returned, so callers only ever see the boolean.
                    bool isUpdate = BLLFactory<Contract>.Instance.Update(model, model.ID, null);
                    if (isUpdate == false)
                        return false;
                    return true;
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                    return false;
                }
        }

        /// <summary>
        /// 生成合同编号
        /// </summary>
        private void GenerateContractCode(object sender, EventArgs e)
        {
             // A code is generated only when ID is empty (a new contract) and rqtE1gH3dkk is
             // blank, so an existing or typed code is kept.
             if (!string.IsNullOrEmpty(ID))
                 return;
             if (!string.IsNullOrEmpty(rqtE1gH3dkk.Text))
                 return;
             rqtE1gH3dkk.Text=BLLFactory<Contract>.Instance.EncodingCode(this.CreatUserBelongOrgID);
        }

        /// <summary>
        /// 选择客户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            SelectCustomer frm = new SelectCustomer();
            if (frm.ShowDialog() != DialogResult.OK)
                return;
            // CustomerID changes only when the dialog returns OK; cancelling keeps the previous
            // customer. The customer name and the contact selector follow the new customer.
            CustomerID = (string)frm.CustomerID;
            this.txtCustomer.Text = BLLFactory<Customer>.Instance.GetCustomerName(CustomerID);
            this.TS_LINKMANS.CustomerID = CustomerID;
        }
    }
}
