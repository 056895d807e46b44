using System.Windows.Forms;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DataColumn=System.Data.DataColumn;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using System.Data.Common;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmAddress : BaseDock
    {
    }
}
