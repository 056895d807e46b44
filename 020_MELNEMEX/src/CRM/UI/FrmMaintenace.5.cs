using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.SecurityDx;
using MELNEMEX.Security.IBLL;
using MELNEMEX.Security.Model;
using MELNEMEX.BaseUIDx;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Microsoft.Practices.Unity;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.IBLL;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using MELNEMEX.Framework.Controls;
using Aspose.Cells;
using DevExpress.XtraGrid.Views.Grid;
using System.Web.Script.Serialization;
using System.Web;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmMaintenace : BaseDock
    {
    }
}
