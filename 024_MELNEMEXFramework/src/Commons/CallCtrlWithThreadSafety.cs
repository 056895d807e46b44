using System.Windows.Forms;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 线程安全地设置控件: from a worker thread the change is handed to the form's own thread.
    /// </summary>
    public static partial class CallCtrlWithThreadSafety
    {
        public static void SetText<TObject>(TObject control, string text, Control form) where TObject : Control
        {
            if (control == null)
                return;
            if (form != null && form.InvokeRequired)
                form.Invoke(new MethodInvoker(delegate { control.Text = text; }));
            else
                control.Text = text;
        }
    }
}
