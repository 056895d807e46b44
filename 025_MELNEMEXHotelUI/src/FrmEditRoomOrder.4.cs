/*
 * Sets single fields of a customer record through static helpers that take the record as a plain
 * object, cast it to CustomerInfo and assign one property each; all but the registration date also
 * take the value untyped and cast it to string.
 */
namespace MELNEMEX.Hotel.UI
{
    using log4net;
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FrmEditRoomOrder : BaseForm
    {
        /// <summary>
        /// A null value casts to a null string and is stored; a non-string value or a target that
        /// isn't a CustomerInfo throws InvalidCastException, and a null target throws
        /// NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerAddress(object e, object o) => ((MELNEMEX.Hotel.Entity.CustomerInfo)e).Address = (string)o;
        /// <summary>
        /// NoInlining keeps the JIT from folding each helper into its caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerCompanyName(object e, object o) => ((MELNEMEX.Hotel.Entity.CustomerInfo)e).CompanyName = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerType(object e, object o) => ((MELNEMEX.Hotel.Entity.CustomerInfo)e).CustomerType = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerIDCarType(object e, object o) => ((MELNEMEX.Hotel.Entity.CustomerInfo)e).IDCarType = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerIDNumber(object e, object o) => ((MELNEMEX.Hotel.Entity.CustomerInfo)e).IDNumber = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerNote(object e, object o) => ((MELNEMEX.Hotel.Entity.CustomerInfo)e).Note = (string)o;
        /// <summary>
        /// The value arrives as a typed DateTime, so no cast applies to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerRegistrationDate(object e, DateTime o) => ((MELNEMEX.Hotel.Entity.CustomerInfo)e).RegistrationDate = o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerSex(object e, object o) => ((MELNEMEX.Hotel.Entity.CustomerInfo)e).Sex = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerSource(object e, object o) => ((MELNEMEX.Hotel.Entity.CustomerInfo)e).Source = (string)o;
        /// <summary>
        /// The address setter's casting rules apply here too.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerTelephone(object e, object o) => ((MELNEMEX.Hotel.Entity.CustomerInfo)e).Telephone = (string)o;
    }
}
