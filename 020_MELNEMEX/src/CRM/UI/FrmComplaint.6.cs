using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.CRM.IBLL;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Model;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Attachment.BLL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Dictionary.IBLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Dictionary.Model;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using CrmEnumType;
using MELNEMEX.OrderWater.Commons;

#pragma warning disable 1591

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户投诉
    /// </summary>
    public partial class FrmComplaint : BaseDock
    {
    }
}
