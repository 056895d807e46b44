/*
 * Runs the quotation edit form on top of BaseEditForm, moving a QuotationInfo between its controls
 * and its product-detail grid. InitForm creates the entity and business object, fills in default
 * organisation fields for a new record and preloads contact details from the customer named by
 * CustomerID. DisplayData and CollectData copy the same fields in opposite directions, and
 * Validate must pass before those values are trusted. txtContactor.Tag holds the customer ID
 * shared by all three. The amount handlers chain: the SalePrice × Quantity total goes into
 * numTaxAmount, whose change handler (wired in the designer) sums the rows' SubAmout and derives
 * numDiscountRate from numAmount.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.IBLL;
using MELNEMEX.Pager.Entity;
namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 报价单编辑窗口
    /// </summary>
    public partial class FrmEditQuotation : BaseEditForm
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="authorityCheck">是否权限检查</param>
        public FrmEditQuotation(bool authorityCheck) : base(authorityCheck)
        {
            InitializeComponent();
            // Runs after the designer setup so that the extra setup can use controls that already
            // exist.
            InitializeExtComponent();
        }

        protected override void InitForm()
        {
            // The base setup runs first; the lines below then replace mDataInfo and mBLL with the
            // quotation-specific types.
            base.InitForm();

            this.mDataInfo = new QuotationInfo();
            this.mBLL = new Quotation();
            if (DataInfoState.CreateData == DataInfoState)
            {
                // Only with one organisation or none are the department and company taken from the
                // logged-in user. With more, they are left for the user to choose.
                if (Utility.OrgCount <= 1)
                {
                    ((QuotationInfo)mDataInfo).Dept_ID = LoginUserInfo.DeptId;
                    ((QuotationInfo)mDataInfo).Company_ID = LoginUserInfo.CompanyId;
                }
            }

            //默认手机，联系人
            if (!string.IsNullOrEmpty(CustomerID))
            {
                // Looks the customer up by its ID to pre-fill the contact fields, so only the
                // first matching row is used.
                DataTable table = new Customer().GetDataTable(new SqlQueryBuild()
                                                              .AddParameter(CustomerInfo._.ID, CustomerID));
                // An unknown customer ID leaves the contact fields blank. This is the last step of
                // InitForm, so returning here skips nothing else.
                if (table == null || table.Rows.Count <= 0) return;
                string contactor = table.Rows[0]["Contacter"].ToString(); //联系人
                string phone = table.Rows[0]["MobilePhone"].ToString(); //手机
                string customerid = table.Rows[0]["ID"].ToString(); //客户ID
                string customerName = table.Rows[0]["CustomerName"].ToString(); //客户Name
                // The customer ID travels in the Tag rather than in a visible field. CollectData
                // writes it back to Customer_ID.
                txtContactor.Tag = customerid;
                txtContactor.EditValue = contactor;
                txtPhone.EditValue = phone;
                // txtCustomer shows the customer's name, while txtContactor shows the contact
                // person.
                txtCustomer.EditValue = customerName;//客户
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        protected override void DisplayData()
        {
            base.DisplayData();
            QuotationInfo entity = (QuotationInfo)this.mDataInfo;
            cboQuotationName.EditValue = entity.QuotationName;
            txtContactor.EditValue = entity.Contactor;
            // Restores the customer ID into the Tag so that CollectData can save it back
            // unchanged.
            txtContactor.Tag = entity.Customer_ID;
            txtPhone.EditValue = entity.Phone;
            // The entity's Contacter property feeds txtCustomer, and CollectData writes
            // txtCustomer back into the same property.
            txtCustomer.EditValue = entity.Contacter;
            txtPinyinCode.EditValue = entity.PinyinCode;
            dtpBeginTime.EditValue = entity.BeginTime;
            dtpEndTime.EditValue = entity.EndTime;
            txtNote.EditValue = entity.Note;
            txtQuotationNo.EditValue = entity.QuotationNo;
            cboStatus.EditValue = entity.Status;
            numAmount.EditValue = entity.Amount;
            numTaxAmount.EditValue = entity.TaxAmount;
            numDiscountAmount.EditValue = entity.DiscountAmount;
            numDiscountRate.EditValue = entity.DiscountRate;
            // Binds the grid to the entity's own detail list. CollectData reads this DataSource
            // back.
            gcQuotationDetail.DataSource = entity.ProductDetail;
        }

        /// <summary>
        /// 收集数分
        /// </summary>
        protected override void CollectData()
        {
            base.CollectData();
            QuotationInfo entity = (QuotationInfo)this.mDataInfo;
            entity.QuotationName = Convert.ToString(cboQuotationName.EditValue);
            // These two fields call ToString directly, unlike the Convert.ToString fields.
            // Validate requires both txtContactor and txtCustomer to hold a non-empty value.
            entity.Contactor = txtContactor.EditValue.ToString();
            entity.Customer_ID = (string)txtContactor.Tag;
            entity.Phone = Convert.ToString(txtPhone.EditValue);
            entity.Contacter = txtCustomer.EditValue.ToString();
            entity.PinyinCode = Convert.ToString(txtPinyinCode.EditValue);
            // Unboxes straight to DateTime, which matches Validate's rule that both date editors
            // hold a non-null value.
            entity.BeginTime = (DateTime)dtpBeginTime.EditValue;
            entity.EndTime = (DateTime)dtpEndTime.EditValue;
            entity.Note = Convert.ToString(txtNote.EditValue);
            entity.QuotationNo = Convert.ToString(txtQuotationNo.EditValue);
            entity.Status = Convert.ToString(cboStatus.EditValue);
            entity.Amount = Convert.ToDecimal(numAmount.EditValue);
            entity.TaxAmount = Convert.ToDecimal(numTaxAmount.EditValue);
            entity.DiscountAmount = Convert.ToDecimal(numDiscountAmount.EditValue);
            entity.DiscountRate = Convert.ToDecimal(numDiscountRate.EditValue);
            // Reads back whatever list DisplayData bound to the grid, including any edits made in
            // the grid.
            entity.ProductDetail = (List<QuotationDetailInfo>)gcQuotationDetail.DataSource;
        }

        /// <summary>
        /// 检验数据
        /// </summary>
        /// <returns></returns>
        protected override bool Validate()
        {
            //初始化，清空验证集
            this.dxValidationProvider1.RemoveControlError(this.txtContactor);
            // Existing error marks on the four checked editors are cleared first, so a field fixed
            // since the last check no longer shows as invalid.
            this.dxValidationProvider1.RemoveControlError(this.dtpBeginTime);
            this.dxValidationProvider1.RemoveControlError(this.dtpEndTime);
            this.dxValidationProvider1.RemoveControlError(this.txtCustomer);

            //是否有错
            bool hasError = false;

            //必填	
            if (txtContactor.EditValue == null)
            {
                // Null and empty text are both treated as missing. Each failing field is marked
                // and checking goes on, so every error shows at once.
                DXValidationProviderHelper.Control_Required(this.dxValidationProvider1, this.txtContactor);
                hasError = true;
            }
            else if (string.IsNullOrEmpty(txtContactor.EditValue.ToString()))
            {
                DXValidationProviderHelper.Control_Required(this.dxValidationProvider1, this.txtContactor);
                hasError = true;
            }
            //必填	
            if (dtpBeginTime.EditValue == null)
            {
                DXValidationProviderHelper.Control_Required(this.dxValidationProvider1, this.dtpBeginTime);
                hasError = true;
            }
            else if (dtpBeginTime.EditValue.ToString() ==
                     DateTime.MinValue.ToString())
            {
                // A date that prints the same as DateTime.MinValue counts as unset, just like
                // null.
                DXValidationProviderHelper.Control_Required(this.dxValidationProvider1, this.dtpBeginTime);
                hasError = true;
            }
            //必填	
            if (dtpEndTime.EditValue == null)
            {
                DXValidationProviderHelper.Control_Required(this.dxValidationProvider1, this.dtpEndTime);
                hasError = true;
            }
            else if (dtpEndTime.EditValue.ToString() ==
                     DateTime.MinValue.ToString())
            {
                DXValidationProviderHelper.Control_Required(this.dxValidationProvider1, this.dtpEndTime);
                hasError = true;
            }

            //必填	
            if (txtCustomer.EditValue == null)
            {
                DXValidationProviderHelper.Control_Required(this.dxValidationProvider1, this.txtCustomer);
                hasError = true;
            }
            else if (string.IsNullOrEmpty(txtCustomer.EditValue.ToString()))
            {
                DXValidationProviderHelper.Control_Required(this.dxValidationProvider1, this.txtCustomer);
                hasError = true;
            }
            // Returns true only when none of the four required checks failed.
            return !hasError;
        }

        private void dxValidationProvider1_ValidationFailed(object sender, ValidationFailedEventArgs e)
        {

        }

        private void gvQuotationDetailView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // Columns are looked up by field name and come back null if no such column exists,
            // hence the guard before each write.
            GridColumn columns = gvQuotationDetail.Columns["SalePrice"];
            if (columns != null)
            {
                // A new detail row starts with price, quantity and discounted price at 0 instead
                // of empty.
                gvQuotationDetail.SetRowCellValue(e.RowHandle, columns, 0);

            }

            GridColumn Quantityclmns = gvQuotationDetail.Columns["Quantity"];
            if (Quantityclmns != null)
            {
                gvQuotationDetail.SetRowCellValue(e.RowHandle, Quantityclmns, 0);
            }
            GridColumn SubAmouts = gvQuotationDetail.Columns["SubAmout"];
            if (SubAmouts != null)
            {
                gvQuotationDetail.SetRowCellValue(e.RowHandle, SubAmouts, 0);
            }
        }

        /// <summary>
        /// 金额改变事件，汇总明细金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numPaymentMoney_EditValueChanged(object sender, EventArgs e)
        {
            // Totals SalePrice × Quantity over every grid row. Example: rows (12.5, 3) and (10, 2)
            // give 37.5 + 20 = 57.5.
            var Amount = 0.0m;
            for (int i = 0; i < gvQuotationDetail.RowCount; i++)
            {
                decimal salePrice = Convert.ToDecimal(gvQuotationDetail.GetRowCellValue(i, "SalePrice"));
                // Quantity goes through Convert.ToInt32, so a fractional quantity is rounded to a
                // whole number before multiplying.
                int quantity = Convert.ToInt32(gvQuotationDetail.GetRowCellValue(i, "Quantity"));
                decimal subAmount = salePrice * quantity;
                Amount = Amount + subAmount;

            }
            // Setting numTaxAmount raises its EditValueChanged handler, which recomputes
            // numDiscountRate.
            numTaxAmount.EditValue = Amount;
        }

        //编辑前事件
        private void gvPurchasePaymentDetail_ShowingEditor(object sender, DevExpress.XtraGrid.Views.Base.CancelEventArgs e)
        {
            //受限控件
            //头信息（头信息为只读，则控件为只读写）
            if (ReadOnly) e.Cancel = true;
        }

        /// <summary>
        /// 描述：产品明细保存按钮提交
        /// </summary>
        protected override bool SaveDataProcess()
        {
            ProductInfo product = new ProductInfo();
            // A negative focused-row handle, as with no focused row, makes the save report false
            // straight away.
            if (gvQuotationDetail.FocusedRowHandle < 0) return false;
            for (int rowIndex = 0; rowIndex < gvQuotationDetail.RowCount; rowIndex++)
            {
                // Each cell is read by the column that colProductName's field name or a literal
                // field name finds, and it is copied into the single ProductInfo made above.
                product.ProductName = gvQuotationDetail.GetRowCellValue(rowIndex, gvQuotationDetail.Columns[colProductName.FieldName]).
                ToString1();
                product.ProductSize = gvQuotationDetail.GetRowCellValue(rowIndex, gvQuotationDetail.Columns["ProductSize"]).
                  ToString1();
                product.ProductModel = gvQuotationDetail.GetRowCellValue(rowIndex, gvQuotationDetail.Columns["ProductModel"]).
                ToString1();
                product.Color = gvQuotationDetail.GetRowCellValue(rowIndex, gvQuotationDetail.Columns["Color"]).
               ToString1();
                product.PinyinCode = gvQuotationDetail.GetRowCellValue(rowIndex, gvQuotationDetail.Columns["PinyinCode"]).
                ToString1();
                product.BarCode = gvQuotationDetail.GetRowCellValue(rowIndex, gvQuotationDetail.Columns["BarCode"]).
               ToString1();
                product.MaterialCode = gvQuotationDetail.GetRowCellValue(rowIndex, gvQuotationDetail.Columns["MaterialCode"]).
              ToString1();
                product.ProductNo = gvQuotationDetail.GetRowCellValue(rowIndex, gvQuotationDetail.Columns["ProductNo"]).
              ToString1();
                product.ProductType = gvQuotationDetail.GetRowCellValue(rowIndex, gvQuotationDetail.Columns["ProductType"]).
             ToString1();
                return false;
            }
            return true;
        }


        private void productNameEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button index 0 is the Plus button, the only button that productNameEdit1 defines.
            if (e.Button.Index == 0)
            {
                if (gvQuotationDetail.FocusedRowHandle >= 0)
                {
                    try
                    {
                        // PostEditor pushes the open cell editor's value into the row first.
                        // UpdateCurrentRow then commits that row, so the order matters.
                        gvQuotationDetail.PostEditor();
                        gvQuotationDetail.UpdateCurrentRow();

                    }
                    catch (Exception ee)
                    {
                        // A failed commit is logged and not shown to the user. The row stays as it
                        // was.
                        LogTextHelper.Error(ee);
                    }

                }
            }

        }

        private void gcPurchasePaymentDetail_Click(object sender, EventArgs e)
        {

        }

        private void numAmount_EditValueChanged(object sender, EventArgs e)
        {
            string quotationName = Convert.ToString(cboQuotationName.EditValue);//报价单类
            decimal amount = Convert.ToDecimal(numAmount.Value);//项目金额
            // The branch compares against the first item of cboQuotationName, which is also its
            // designer default.
            if (quotationName == "档期价格表")
            {
                for (int rowIndex = 0; rowIndex < gvQuotationDetail.RowCount; rowIndex++)
                {
                    // Every row gets the same SubAmout, equal to the amount divided by 10000.
                    // Example: 123456 gives 12.3456, stored as 12.35. Math.Round on a decimal
                    // rounds a midpoint to even.
                    gvQuotationDetail.SetRowCellValue(rowIndex,gvQuotationDetail.Columns["SubAmout"],Math.Round(amount/10000 ,2));//单价=项目金额/10000
                }
            }
            else
            {
                for (int rowIndex = 0; rowIndex < gvQuotationDetail.RowCount; rowIndex++)
                {
                    // For any other quotation type, every row's SubAmout is the amount itself,
                    // rounded to 2 places. For example, 1234.567 becomes 1234.57.
                    gvQuotationDetail.SetRowCellValue(rowIndex,gvQuotationDetail.Columns["SubAmout"],Math.Round(amount, 2));//单价=项目金额
                }
            }
        }

        /// <summary>
        /// 当改变税金时，计算出其他金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numTaxAmount_EditValueChanged(object sender, EventArgs e)
        {
            //单价合计>>>单价h行 汇总
            var TaxAmount = 0.0m;
            // Sums SubAmout across all rows and ignores Quantity. This total, not numTaxAmount's
            // own value, drives the rate.
            for (int rowIndex = 0; rowIndex < gvQuotationDetail.RowCount; rowIndex++)
            {
                decimal salePrice = Convert.ToDecimal(gvQuotationDetail.GetRowCellValue(rowIndex, gvQuotationDetail.Columns["SubAmout"]));
                TaxAmount = TaxAmount + salePrice;
            }

            var amount = 0.0m;
            var discountRate = 0.0m;

            amount = Convert.ToDecimal(numAmount.Value);//金额
            string quotationName = Convert.ToString(cboQuotationName.EditValue);//报价单类
            if (quotationName == "档期价格表")
            {
                // Scales the amount down by 10000 to match the SubAmout values, then scales the
                // difference back up. Example: amount 100000 and two rows of 10 give (20 − 10) ×
                // 10000 = 100000.
                discountRate = (TaxAmount - amount / 10000) * 10000;//优惠比率
                numDiscountRate.Value = Math.Round(discountRate, 2);
            }
            else
            {
                // Example: amount 500 and two rows of 500 give a rate of 1000 − 500 = 500, rounded
                // to 2 places.
                discountRate = TaxAmount - amount;//优惠比率
                numDiscountRate.Value = Math.Round(discountRate, 2);
            }
        }
    }
}
