/*
 * Exports the file-record grid to an Excel file when the toolbar export button is clicked, by
 * passing gridControl2 to the form's ExportGridToExcel helper.
 */
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Pager.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户档案
    /// </summary>
    public partial class FrmFileData : MELNEMEX.Framework.BaseUI.BaseDock
    {
        #region 导出
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barbtnExportExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // gridControl2 shows dtSelect through fileDataBindingSource, so the rows loaded so far
            // are what gets exported.
            this.ExportGridToExcel(this.gridControl2);
        }
        #endregion
    }
}
