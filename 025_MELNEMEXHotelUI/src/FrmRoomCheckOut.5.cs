/*
 * Adds two static layout helpers to the check-out form. Each takes an untyped object, casts it to
 * a WinForms Control and forwards one layout call.
 */
#region Using
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Security.Cryptography;
using WeifenLuo.WinFormsUI.Docking;

using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Security.BLL;
using MELNEMEX.Security.Entity;
using MELNEMEX.OrderWater.Commons;  
#endregion

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 退房管理
    /// </summary>
    public partial class FrmRoomCheckOut : BaseForm
    {
        /// <summary>
        /// NoInlining keeps this a separate call. An argument that is not a Control throws
        /// InvalidCastException at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Passing true also applies any pending layout requests at once. False only resumes layout
        /// logic after an earlier SuspendLayout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
