/*
 * Works over the detail rows of oQOquwpyoM for the quotation edit form. On load it sums the
 * quantities, and quantity times cost, into IZOBGf8ymq and GKqBbCinBS. CheckData walks the same
 * rows: it deletes stored details whose product cell was cleared and inserts or updates the rest
 * through the QuotationDetail business object. proceedSave asks for confirmation, calls the
 * Quotation Insert with the text of avfBJTZElr and the current user ID, and refreshes only when
 * that succeeds. The customer picker sets CustomerID, which CheckData copies into each detail it
 * saves.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Dictionary;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using MELNEMEX.CRM.UI.Controls;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 编辑（新增）业务数据表
    /// </summary>
    public partial class FrmEditQuotation : BaseEditForm
    {
        #region 加载
        /// <summary>
        /// 统计数量和金额
        /// </summary>
        private void FrmEditQuotation_Load(object sender, System.EventArgs e)
        {
            int totalQuantity = 0;
            decimal totalMonery = 0;
            // int.TryParse writes 0 when the text does not parse, so a row with unreadable
            // quantity text adds nothing to either total.
            int quantityTmp = 0;
            for (int i = 0; i < this.oQOquwpyoM.RowCount; i++)
            {
                // A row without a product, such as the grid's blank entry row, is left out of both
                // totals.
                object productId = oQOquwpyoM.GetRowCellValue(i, colPRODUCTID);
                if (productId == null || productId == DBNull.Value)
                {
                    continue;
                }
                // The quantity is read as the cell's display text and parsed, not taken from the
                // underlying value.
                string quantity = oQOquwpyoM.GetRowCellDisplayText(i, colQUANTITY);
                if (quantity != null)
                {
                    int.TryParse(quantity.ToString(), out quantityTmp);
                    totalQuantity = totalQuantity + quantityTmp;
                }
                object monery = oQOquwpyoM.GetRowCellValue(i, colPRODUCE_COST);
                // A row with an empty cost still has its quantity counted above; it only adds
                // nothing to the amount.
                if (IsEmptyValue(monery))
                    continue;
                decimal moneryTmp;
                decimal.TryParse(monery.ToString(), out moneryTmp);

                // For rows of quantity 2 at cost 10.5 and quantity 3 at cost 4, totalQuantity ends
                // at 5 and totalMonery at 2*10.5 + 3*4 = 33.
                totalMonery = totalMonery + quantityTmp * moneryTmp;
            }

            this.IZOBGf8ymq.EditValue = (decimal)totalQuantity;
            this.GKqBbCinBS.EditValue = totalMonery;
        }

        /// <summary>
        /// 判断单元格值是否为空
        /// </summary>
        private bool IsEmptyValue(object value)
        {
            // DBNull.Value converts to an empty string, so database nulls count as empty here just
            // like null.
            return value == null || string.IsNullOrEmpty(value.ToString());
        }
        #endregion

        #region ProceddAndSave
        /// <summary>
        /// 保存报价明细
        /// </summary>
        /// <returns></returns>
        private bool CheckData()
        {
            // Stays false unless at least one row with a known product is written, so a grid of
            // only blank or deleted rows returns false.
            bool result = false;
            object ID;
            object PRODUCTID;
            object PRODUCE_COST;
            decimal COST = 0;
            string ProductID;
            for (int i = 0; i < oQOquwpyoM.RowCount; i++)
            {
                ID = oQOquwpyoM.GetRowCellValue(i, colID);
                PRODUCTID = oQOquwpyoM.GetRowCellValue(i, colPRODUCTID);
                // Clearing the product on a row that already has a stored ID deletes that stored
                // detail instead of saving it.
                if (IsEmptyValue(PRODUCTID))
                {
                    if (!IsEmptyValue(ID))
                        BLLFactory<QuotationDetail>.Instance.Delete(ID);
                    continue;
                }
                int QUANTITY;
                int.TryParse(oQOquwpyoM.GetRowCellDisplayText(i, colQUANTITY), out QUANTITY);
                string DESCRIPTION = oQOquwpyoM.GetRowCellDisplayText(i, colDESCRIPTION);
                // Reset on each row so a row with an empty or unparseable cost is saved with 0
                // rather than the previous row's cost.
                COST = 0;
                PRODUCE_COST = oQOquwpyoM.GetRowCellValue(i, colPRODUCE_COST);
                if (!IsEmptyValue(PRODUCE_COST))
                    decimal.TryParse(PRODUCE_COST.ToString(), out COST);
                ProductID = PRODUCTID.ToString();
                ProductInfo ProductInfo = BLLFactory<Product>.Instance.FindByID(ProductID);
                // A product ID that no longer resolves skips the row without deleting or saving
                // anything.
                if (ProductInfo == null) continue;
                QuotationDetailInfo QuotationDetailInfo = new QuotationDetailInfo();
                // The existing ID is passed on so InsertUpdate works on the stored detail rather
                // than a new one.
                if (!IsEmptyValue(ID))
                    QuotationDetailInfo.ID = ID.ToString();
                QuotationDetailInfo.PRODUCT_ID = ProductID;
                QuotationDetailInfo.PRODUCT_NAME = ProductInfo.NAME;
                QuotationDetailInfo.CREATE_USER = this.currentUser.Base_UserInfo.ID.ToString();
                QuotationDetailInfo.CREATE_TIME = DateTime.Now;
                QuotationDetailInfo.CUSTOMER_ID = CustomerID;
                QuotationDetailInfo.CUSTOMER_NAME = avfBJTZElr.Text;
                QuotationDetailInfo.DESCRIPTION = DESCRIPTION;
                QuotationDetailInfo.PRODUCE_COST = COST;
                QuotationDetailInfo.ESTIMATED_PRODUEC_COST = ProductInfo.ESTIMATED_PRODUEC_COST;
                QuotationDetailInfo.ESTIMATED_PRICE = ProductInfo.ESTIMATED_PRICE;
                QuotationDetailInfo.LAST_UPDATE_USER = this.currentUser.Base_UserInfo.ID.ToString();
                QuotationDetailInfo.LAST_UPDATE_TIME = DateTime.Now;
                QuotationDetailInfo.SPECIFICATION = ProductInfo.SPECIFICATION;
                QuotationDetailInfo.QUANTITY = QUANTITY;
                QuotationDetailInfo.UNITS = ProductInfo.UNITS;
                QuotationDetailInfo.USER_NAME = ProductInfo.USER_NAME;
                object CHECKED = oQOquwpyoM.GetRowCellValue(i, colCHECKED);
                if (!IsEmptyValue(CHECKED))
                {
                    // Unlike the TryParse calls above, int.Parse throws on non-integer text, which
                    // ends the loop with an exception.
                    int CHECK = int.Parse(CHECKED.ToString());
                    QuotationDetailInfo.CHECKED = CHECK;
                }
                BLLFactory<QuotationDetail>.Instance.InsertUpdate(QuotationDetailInfo, QuotationDetailInfo.ID);
                result = true;
            }
            return result;
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void proceedSave(object sender, EventArgs e)
        {
            // Any answer other than Yes leaves the quotation unsaved.
            if (DialogResult.Yes != MELNEMEX.Framework.Commons.MessageDialog.ShowPromptYesNo("确定要保存报价单吗？"))
                return;
            try
            {
                bool flg = BLLFactory<Quotation>.Instance.Insert(avfBJTZElr.Text, this.currentUser.Base_UserInfo.ID);
                // A false result from Insert shows the credit message and returns without a refresh.
                if (!flg)
                {
                    MessageDialog.ShowErrorMessage("信用度不足无法创建");
                    return;
                }
                proceedRefresh(null, null);
            }
            catch (Exception ex)
            {
                // Any exception from the insert or the refresh is logged and its message shown,
                // and the form stays open.
                LogTextHelper.Error(ex);
                MessageDialog.ShowErrorMessage(ex.Message);
            }
        }
        #endregion

        #region 客户选择
        /// <summary>
        /// 选择客户
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            SelectCustomer selectForm = new SelectCustomer();
            // Cancelling the picker leaves CustomerID unchanged.
            if (selectForm.ShowDialog() != DialogResult.OK) return;
            CustomerID = (string)selectForm.selectedResult;
            // Refresh only repaints the form; it does not reload any data.
            this.Refresh();
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // hJ8Bef1Arp is released only on an explicit dispose, before the base form disposes
            // the rest.
            if (disposing && (hJ8Bef1Arp != null))
            {
                hJ8Bef1Arp.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
