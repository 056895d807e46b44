using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Notify.UI;
using MELNEMEX.Dictionary.IBLL;
using MELNEMEX.Notify.IBLL;
using MELNEMEX.Notify.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmEditAddress : BaseEditForm
    {
    }

}
