using MELNEMEX.Framework.BaseUI;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 类名：FrmComplaint
    /// </summary>
    public partial class FrmComplaint : BaseDock
    {
    }
}
