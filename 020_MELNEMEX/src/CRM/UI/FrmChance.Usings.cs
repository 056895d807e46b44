using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Dictionary.Entity;
namespace MELNEMEX.CRM.UI
{
    public partial class FrmChance : BaseDock
    {
    }
}
