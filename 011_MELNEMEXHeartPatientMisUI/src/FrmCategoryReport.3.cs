using System.Windows.Forms;
using MELNEMEX.Pager.Entity;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraCharts;
using System.Drawing.Imaging;
using MELNEMEX.Dictionary;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data.Linq.Helpers;
using MELNEMEX.Pager.WinControlDx;
using MELNEMEX.Security.BLL;

namespace MELNEMEX.HeartPatientMis.UI
{
    public partial class FrmCategoryReport : DevExpress.XtraEditors.XtraUserControl
    {
       
    }
}
