/*
 * Static helpers that take untyped object arguments and cast them to DevExpress bar or
 * advanced-search form types, then subscribe a condition-changed handler, read or set a bar's
 * visibility, or start runtime support; NoInlining keeps each one a separate call.
 */
using DevExpress.XtraBars;
using MELNEMEX.Framework.BaseUI;

namespace MELNEMEX.CRM.UI.CustomerPage
{
    public partial class ContactControl : BasePageControl
    {
        /// <summary>
        /// Both casts throw InvalidCastException if searchForm is not a FrmAdvanceSearch or handler
        /// is not its ConditionChangedEventHandler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SubscribeConditionChanged(object searchForm, object handler)
        {
            ((FrmAdvanceSearch)searchForm).ConditionChanged += (FrmAdvanceSearch.ConditionChangedEventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetBarVisible(object bar)
        {
            // A non-Bar argument fails the cast rather than returning false.
            return ((Bar)bar).Visible;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBarVisible(object bar, bool visible)
        {
            ((Bar)bar).Visible = visible;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            RuntimeSupport.Initializer.Initialize();
        }
    }
}
