/*
 * Resumes suspended layout on a control passed as an object, optionally running a layout pass
 * immediately.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MELNEMEX.Hotel.UI
{
    public partial class FrmKTVCheckOut : BaseForm
    {
        /// <summary>
        /// Throws InvalidCastException if the argument is not a Control; NoInlining keeps this a
        /// separate call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
