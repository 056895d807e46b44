using System.Windows.Forms;
using MELNEMEX.CRM.Service;
using MELNEMEX.CRM.Model;
using MELNEMEX.QuerierDx;
using MELNEMEX.Pager.Entity;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.UI.Controls;
using MELNEMEX.CRM.UI.Controls.Extenal.Query;
using DevExpress.XtraTab;
using MELNEMEX.CRM.UI.Controls.TabPagers;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;


namespace MELNEMEX.CRM.UI
{
    public partial class FrmContract : MELNEMEX.Framework.BaseUI.BaseDock
    {
    }
}
