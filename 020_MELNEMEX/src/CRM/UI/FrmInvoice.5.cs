/*
 * Toolbar handlers for the invoice management dock form. Search and delete reload the grid through
 * LoadData. Add and edit open an FrmInvoiceInfo modal dialog that is given the logged-in user and
 * wired to frm_OnDataSaved. Edit and delete first read the InvoiceCode of the focused grid row.
 * Import opens FrmImportExcelData with the finance invoice Excel template and hooks SaveInvoice
 * and RefreshData to it.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using System.IO;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.BaseUI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Data.Common;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 功能：发票管理界面
    /// </summary>
    public partial class FrmInvoice : BaseDock
    {
        #region 初始化
        #endregion

        # region 工具栏方法 查询,新增,编辑,删除,退出
        /// <summary>
        /// 单击查询
        /// </summary>
        public override void OnToolSearchClick(object sender, EventArgs e)
        {
            // Search only re-runs LoadData; this handler reads no filter values itself.
            LoadData();
        }

        /// <summary>
        /// 单击新增
        /// </summary>
        public override void OnToolAddNewClick(object sender, EventArgs e)
        {
            FrmInvoiceInfo frmVoucherInfo = new FrmInvoiceInfo();
            // The handler is attached before ShowDialog, because ShowDialog blocks until the
            // dialog closes and a save made inside it must reach frm_OnDataSaved.
            frmVoucherInfo.OnDataSaved += frm_OnDataSaved;
            frmVoucherInfo.StartPosition = FormStartPosition.CenterParent;
            frmVoucherInfo.CurrentUser = LoginUserInfo;
            frmVoucherInfo.OnlyData = true;
            frmVoucherInfo.TopLevel = true;
            frmVoucherInfo.ShowDialog();
        }

        /// <summary>
        /// 单击编辑
        /// </summary>
        public override void OnToolEditClick(object sender, EventArgs e)
        {
            //发票编号
            string InvoiceCode = gricCtrlGridViewPager1.GridView1.GetFocusedRowCellDisplayText("InvoiceCode");
            // The display text is empty both when no row is focused and when the cell is blank, so
            // either case stops here with a tip.
            if (string.IsNullOrEmpty(InvoiceCode))
            {
                MessageDxUtil.ShowTips("请选择要编辑的数据！");
                return;
            }
            FrmInvoiceInfo frmVoucherInfo = new FrmInvoiceInfo();
            // Unlike the add path, the dialog receives the focused row's invoice code before it is
            // shown.
            frmVoucherInfo.InvoiceCode = InvoiceCode;
            frmVoucherInfo.CurrentUser = LoginUserInfo;
            frmVoucherInfo.OnDataSaved += frm_OnDataSaved;
            frmVoucherInfo.StartPosition = FormStartPosition.CenterParent;
            frmVoucherInfo.OnlyData = true;
            frmVoucherInfo.TopLevel = true;
            frmVoucherInfo.ShowDialog();
        }


        /// <summary>
        /// 单击删除
        /// </summary>
        public override void OnToolDeleteClick(object sender, EventArgs e)
        {
            //发票编号
            string InvoiceCode = gricCtrlGridViewPager1.GridView1.GetFocusedRowCellDisplayText("InvoiceCode");
            if (string.IsNullOrEmpty(InvoiceCode))
            {
                MessageDxUtil.ShowTips("请选择要删除的数据！");
                return;
            }
            // Any answer other than Yes, including closing the message box, cancels the delete.
            if (MessageDxUtil.ShowYesNoAndTips("确认要删除所选记录吗？") != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            // The delete is keyed by the cell's display text, and LoadData then re-queries so the
            // removed row leaves the grid.
            BLLFactory<Invoice>.Instance.Delete(InvoiceCode);
            LoadData();

        }

        /// <summary>
        /// 导入
        /// </summary>
        public override void OnToolReportClick(object sender, EventArgs e)
        {
            FrmImportExcelData imp = new FrmImportExcelData();
            string excelTemplate = System.Windows.Forms.Application.StartupPath;
            // The template is resolved under the executable's startup folder, giving
            // StartupPath\ExcelTemplate\TemplateFinanceInvoice.xls.
            excelTemplate = Path.Combine(excelTemplate, @"ExcelTemplate\TemplateFinanceInvoice.xls");
            //设置开始行和结束行
            imp.SetTemplate("TemplateFinanceInvoice$;", excelTemplate);
            // Both callbacks are wired before the blocking ShowDialog, so the import form can call
            // SaveInvoice and RefreshData while it is open.
            imp.OnDataSave += new FrmImportExcelData.SaveDataHandler(SaveInvoice);
            imp.OnRefreshData += new EventHandler(RefreshData);
            imp.StartPosition = FormStartPosition.CenterScreen;
            imp.TopLevel = true;
            imp.ShowDialog();
        }
        #endregion


        #region 辅助方法
        #endregion
    }
}
