/*
 * Both handlers rebuild the customer folder tree from scratch by calling TreeViewFill with an
 * empty parent id. One runs when the tree search text changes and the other when the tree refresh
 * button is clicked.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.EmailPorter.Core;
using MELNEMEX.Pager.Entity;
using MELNEMEX.SecurityDx.BLL;
using DevExpress.XtraGrid.Columns;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户档案(资料管理)
    /// </summary>
    public partial class FrmFileData : BaseDock
    {
        #region 选择文件夹

        /// <summary>
        /// 查找
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treetxtSearch_TextChanged(object sender, EventArgs e)
        {
            // TreeViewFill maps only "0" to null, so an empty pid stays empty and the top-level
            // nodes are the customers whose PID equals the empty string.
            TreeViewFill(this.tvwFileFolder, "");
        }

        /// <summary>
        /// 刷新树型结构
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barbtnTreeRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TreeViewFill(this.tvwFileFolder, "");
        }
                
        #endregion
    }
}
