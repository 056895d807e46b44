/*
 * Form for adding or editing one other-income record, chosen by whether the caller set ID before
 * the form loads. On load, an empty ID fills the date, last-updated and operator fields for a new
 * entry; otherwise the stored record is read and copied into the controls. Saving checks the
 * inputs in order, copies the controls into an OtherIncomeInfo through SetInfo, then updates or
 * inserts it and closes with OK on success. Editing quantity or price recomputes the amount as
 * their product to two decimals.
 */
namespace MELNEMEX.Hotel.UI
{
    using System;
    using System.Windows.Forms;
    using MELNEMEX.Hotel.Entity;
    using MELNEMEX.Hotel.BLL;
    using MELNEMEX.OrderWater.Commons;

	public partial class FrmEditOtherIncome : BaseForm
	{
        /// <summary>
        /// Key of the record to edit; null or empty means add mode for both the Load handler and
        /// the Save button.
        /// </summary>
        public string ID;

        #region 
        private void FrmEditAmenity_Load(object sender, EventArgs e)
        {
            // Add mode: the current time goes into both date fields and the operator is the
            // logged-in user's full name.
            if (string.IsNullOrEmpty(this.ID))
            {
                this.Text = "新增" + this.Text;
                this.lblLastUpdated.Text = DateTime.Now.ToString();
                this.txtOperateDate.Text = DateTime.Now.ToString();
                this.txtOperatePeople.Text = Portal.gc.LoginInfo.FullName;
                return;
            }

            this.Text = "修改" + this.Text;
            OtherIncomeInfo info = BLLFactory<OtherIncome>.Instance.FindByID(this.ID);
            // With no record found, the fields stay blank and only the title shows edit mode.
            if (info == null)
            {
                return;
            }

            this.txtProject.Text = info.Project;
            this.cmbOperateType.Text = info.OperateType;
            this.txtQuantity.Text = info.Quantity.ToString();
            this.txtUnit.Text = info.Unit;
            // Money values are shown with "F2", so a price of 12.5 appears as "12.50".
            this.txtPrice.Text = info.Price.ToString("F2");
            this.txtAmount.Text = info.Amount.ToString("F2");
            this.txtNote.Text = info.Note;
            this.txtOperateDate.Text = info.OperateDate.ToString();
            this.txtOperatePeople.Text = info.Operator;
            this.lblLastUpdated.Text = info.LastUpdated.ToString();
        }
        #endregion

        #region 
        /// <summary>
        /// Overwrites every field the form edits; Operator and OperateDate come from read-only
        /// boxes, so in edit mode they keep the values Load put there.
        /// </summary>
        private void SetInfo(OtherIncomeInfo info)
        {
            info.Project = this.txtProject.Text;
            info.OperateType = this.cmbOperateType.Text;
            info.Unit = this.txtUnit.Text;
            // Quantity, price and amount are checked before save, since these conversions sit
            // outside the try blocks in the save handler.
            info.Quantity = Convert.ToInt32(this.txtQuantity.Text);
            info.Price = Convert.ToDecimal(this.txtPrice.Text);
            info.Amount = Convert.ToDecimal(this.txtAmount.Text);
            info.Operator = this.txtOperatePeople.Text;
            info.OperateDate = Convert.ToDateTime(this.txtOperateDate.Text);
            info.Note = this.txtNote.Text;
            // Stamped at save time, whatever the last-updated label shows.
            info.LastUpdated = DateTime.Now;
        }
        #endregion

        #region 
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Checks stop at the first failure, show a tip and move focus to that control so the
            // user can correct it.
            if (this.txtProject.Text == "")
            {
                MessageUtil.ShowTips("项目不能为空");
                this.txtProject.Focus();
                return;
            }
            if (this.cmbOperateType.Text == "")
            {
                MessageUtil.ShowTips("操作类别不能为空");
                this.cmbOperateType.Focus();
                return;
            }
            int quantity;
            if (!int.TryParse(this.txtQuantity.Text, out quantity))
            {
                MessageUtil.ShowTips("请输入正确的数量");
                this.txtQuantity.Focus();
                return;
            }
            if (!ValidateUtil.IsNumeric(this.txtPrice.Text))
            {
                MessageUtil.ShowTips("请输入正确的单价");
                this.txtPrice.Focus();
                return;
            }
            if (!ValidateUtil.IsNumeric(this.txtAmount.Text))
            {
                MessageUtil.ShowTips("请输入正确的金额");
                this.txtAmount.Focus();
                return;
            }

            // Edit mode reloads the record, so its ID and any field SetInfo does not set keep
            // their stored values.
            if (!string.IsNullOrEmpty(this.ID))
            {
                OtherIncomeInfo info = BLLFactory<OtherIncome>.Instance.FindByID(this.ID);
                if (info == null)
                {
                    return;
                }

                SetInfo(info);
                try
                {
                    bool succeed = BLLFactory<OtherIncome>.Instance.Update(info, info.ID.ToString());
                    // Setting DialogResult closes the form when shown as a dialog; a false result
                    // shows nothing and leaves it open.
                    if (succeed)
                    {
                        MessageUtil.ShowTips("保存成功");
                        this.DialogResult = DialogResult.OK;
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged and their message shown, and the form stays open for
                    // another try.
                    LogHelper.Error(ex);
                    MessageUtil.ShowError(ex.Message);
                }
            }
            else
            {
                OtherIncomeInfo info = new OtherIncomeInfo();
                SetInfo(info);
                try
                {
                    bool succeed = BLLFactory<OtherIncome>.Instance.Insert(info);
                    if (succeed)
                    {
                        MessageUtil.ShowTips("保存成功");
                        this.DialogResult = DialogResult.OK;
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                    MessageUtil.ShowError(ex.Message);
                }
            }
        }
        #endregion

        #region 
        private void txtQuantity_TextChanged(object sender, EventArgs e)
        {
            CalculateAmount();
        }
        #endregion

        #region 
        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateAmount();
        }

        /// <summary>
        /// Shared by both TextChanged handlers, so the amount follows whichever field changed last
        /// and replaces any value typed into the amount box. Empty or non-numeric input gives
        /// "0.00"; quantity "3" and price "12.5" give "37.50".
        /// </summary>
        private void CalculateAmount()
        {
            if (string.IsNullOrEmpty(this.txtQuantity.Text) || !ValidateUtil.IsNumeric(this.txtQuantity.Text)
                || string.IsNullOrEmpty(this.txtPrice.Text) || !ValidateUtil.IsNumeric(this.txtPrice.Text))
            {
                this.txtAmount.Text = "0.00";
                return;
            }

            // Quantity is converted to decimal so the product is exact decimal arithmetic.
            decimal quantity = Convert.ToDecimal(this.txtQuantity.Text);
            decimal price = Convert.ToDecimal(this.txtPrice.Text);
            this.txtAmount.Text = (quantity * price).ToString("F2");
        }
        #endregion
    }
}
