/*
 * Loads one page of file records into dtSelect, the table the grid is bound to, and switches the
 * grouping of gridView2 by customer name on or off.
 */
using System.Data;
using DevExpress.XtraEditors.Controls;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.CRM.BLL;
using MELNEMEX.AttachmentDx;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.BaseUI;
using DevExpress.XtraGrid.Columns;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户档案
    /// </summary>
    public partial class FrmFileData : BaseDock
    {       
        /// <summary>
        /// 加载客户档案档案信息
        /// </summary>
        private void ApplyGridDataSource()
        {
            // Paging comes from pageInfo, which Page_OnPageChanged sets and extends with the
            // security condition, and the filter comes from winGridViewPager2.ConditionSQL.
            DataTable dt = bllFile.GetAllData(rDo, iT, PID, pageInfo, this.winGridViewPager2.ConditionSQL);
                       
            foreach (DataRow dr in dt.Rows)
            {
                // Rows are appended to dtSelect rather than replacing it, so earlier rows stay and
                // the schema cloned from dtSource in InitControl is kept.
                this.dtSelect.ImportRow(dr);
            }
        }

        /// <summary>
        /// 设置展开折叠函数式
        /// </summary>
        void FuncSetGroupByConditions()
        {
            //指定列:分组
            GridColumn gcol = this.gridView2.Columns["CName"];
            if (this.barcbtnItemGroupByCN.Checked)
            {
                if (gcol != null)
                {
                    // GroupIndex 0 makes CName the first grouping level, and -1 below takes it out
                    // of grouping.
                    gcol.GroupIndex = 0;
                }
            }
            else
            {
                this.gridView2.Columns["CName"].GroupIndex = -1;
            }
        }
    }
}
