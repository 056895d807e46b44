/*
 * The four chart toolbar buttons each store a code in iChartDataType and then call ChangeType.
 * Industry sets 0, area sets 1, source sets 2 and portfolio sets 3.
 */
using System.Windows.Forms;
using MELNEMEX.AttachmentDx;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.EmailPorter.Core;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.Entity;
using MELNEMEX.SecurityDx.BLL;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户档案
    /// </summary>
    public partial class FrmFileData : BaseDock
    {
        #region 统计图

        private void barbtnPortfolio_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The code is stored before ChangeType is called, so ChangeType sees the newly chosen
            // type.
            iChartDataType = 3;
            ChangeType();
        }

        private void barbtnArea_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            iChartDataType = 1;
            ChangeType();
        }

        private void barbtnIndustry_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            iChartDataType = 0;
            ChangeType();
        }

        private void barbtnSource_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            iChartDataType = 2;
            ChangeType();
        }
        #endregion
    }
}
