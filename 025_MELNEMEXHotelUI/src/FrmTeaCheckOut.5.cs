/*
 * Gives the checkout form a static helper that resumes layout on a control passed in as a plain
 * object.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using MELNEMEX.Pager.WinControl;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using System.Data.SqlClient;

namespace MELNEMEX.Hotel.UI
{
	public partial class FrmTeaCheckOut : BaseForm
	{
		/// <summary>
		/// The argument is cast to Control, so passing anything else throws InvalidCastException;
		/// NoInlining keeps this method a separate call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object control, bool performLayout)
		{
			((Control)control).ResumeLayout(performLayout);
		}
	}
}
