/*
 * Frees the form's designer-created components on explicit disposal, then hands off to the base
 * form's disposal; warning 1591 for missing XML docs is suppressed here.
 */
#pragma warning disable 1591

namespace MELNEMEX.Hotel.UI
{
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    /// <summary>
    /// FrmKTVCheckOut 的摘要说明。
    /// </summary>
    public partial class FrmKTVCheckOut : MELNEMEX.Hotel.UI.BaseForm
	{
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose call, not from a finalizer.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			// Runs whether or not disposing is true, so base cleanup is never skipped.
			base.Dispose( disposing );
		}
    }
}

#pragma warning restore 1591
