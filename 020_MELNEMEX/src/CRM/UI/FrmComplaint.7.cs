using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Pager.Entity;

using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;


namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户投诉管理页面
    /// </summary>
    public partial class FrmComplaint : BaseDock
    {
     
    }
}
