/*
 * Part of the competitive product form that sends a control's load event into the form's own load
 * routine, so both start through one path.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Model;
using MELNEMEX.CRM.ModelCustom;
using MELNEMEX.Framework.BaseUI;
using DevExpress.XtraEditors.Repository;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.ExceptionMng;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraTab.ViewInfo;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 产品信息
    /// </summary>
    public partial class FrmCompetitiveProduct : BaseDock
    {
        /// <summary>
        /// Handles the load event of UcSetNo and ignores its own sender and event arguments.
        /// </summary>
        private void UcSetNo_Load(object sender, EventArgs e)
        {

            // Both arguments are null here, so the form load routine must work without reading
            // sender or e.
            FrmCompetitiveProduct_Load(null, null);
        }
    }
}
