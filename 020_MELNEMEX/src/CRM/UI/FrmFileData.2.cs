using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmFileData : BaseDock
    {
       
    }
}
