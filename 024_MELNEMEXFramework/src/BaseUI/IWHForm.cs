namespace MELNEMEX.Framework.BaseUI
{
    /// <summary>
    /// 框架窗体接口: what the framework's screens (BaseForm, BaseDock) have in common.
    /// </summary>
    public interface IWHForm
    {
        /// <summary>The menu row the screen was opened from; its button permissions are looked up by it.</summary>
        string MenuID { get; set; }
    }
}

namespace MELNEMEX.Framework.WinFormUI
{
    internal static class NamespaceMarker { }
}
