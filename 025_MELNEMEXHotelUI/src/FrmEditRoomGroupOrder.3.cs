/*
 * Gives the room group order form a set of small static helpers. Each helper does one step: it
 * reads or writes a single property, converts or does arithmetic on a value, shows a message,
 * logs, or makes one call into a business object. Most of them take their arguments as object and
 * cast each one to a concrete type first, such as OrderInfo, CustomerInfo, ConsumerListInfo,
 * ListView or ComboBox. An argument of the wrong runtime type therefore throws
 * InvalidCastException before any work is done. The helpers keep no state of their own and need no
 * call order. Every one is marked NoInlining, so each stays a separate method call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Hotel.UI
{
    public partial class FrmEditRoomGroupOrder : BaseForm
    {
        /// <summary>
        /// Works for any Control, so text boxes, combo boxes and labels all go through this one
        /// reader.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object e) => ((Control)e).Text;
        /// <summary>
        /// Passes the two strings to RoomType.GetDiscountInfo in the same order and returns its
        /// result as object. GetDiscountRate expects a RoomDiscountInfo, so it is the natural
        /// reader for this result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRoomDiscountInfo(object e, object o, object x) => ((RoomType)e).GetDiscountInfo((string)o, (string)x);
        /// <summary>
        /// Returns the rate as a double, while prices in this form are decimal, so it goes through
        /// DoubleToDecimal before it can be multiplied with a price.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double GetDiscountRate(object e) => ((RoomDiscountInfo)e).DiscountRate;
        /// <summary>
        /// Convert.ToDecimal(double) keeps at most 15 significant digits, so 0.85 becomes exactly
        /// 0.85m rather than its binary approximation. NaN or infinity throws OverflowException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DoubleToDecimal(double e) => Convert.ToDecimal(e);
        /// <summary>
        /// In a decimal product the scales add up, so 200m times 0.85m gives 170.00m. A result
        /// outside the decimal range throws OverflowException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal MultiplyDecimal(decimal e, decimal o) => e * o;
        /// <summary>
        /// The Tag can hold any object, and GetListViewItemTag reads it back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListViewItemTag(object e, object o) => ((ListViewItem)e).Tag = o;
        /// <summary>
        /// Returns the same item that was added, now owned by the given item collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddListViewItem(object e, object o) => ((ListView.ListViewItemCollection)e).Add((ListViewItem)o);
        /// <summary>
        /// Both null and "" give true, but a string of spaces gives false. Pair it with TrimString
        /// when blank input should count as empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsNullOrEmptyString(object e) => string.IsNullOrEmpty((string)e);
        /// <summary>
        /// This getter and the other CustomerInfo getters below read one property and return it as
        /// object. A null customer passes the cast and then throws NullReferenceException when the
        /// property is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerAddress(object e) => ((CustomerInfo)e).Address;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerIDCarType(object e) => ((CustomerInfo)e).IDCarType;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerCompanyName(object e) => ((CustomerInfo)e).CompanyName;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerType(object e) => ((CustomerInfo)e).CustomerType;
        /// <summary>
        /// Returns the index of the first item whose whole text matches, or -1 when none does. Test
        /// the result against -1, not 0, because 0 is a valid index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int FindComboItemExact(object e, object o) => ((ComboBox)e).FindStringExact((string)o);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerIDNumber(object e) => ((CustomerInfo)e).IDNumber;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerName(object e) => ((CustomerInfo)e).Name;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerSex(object e) => ((CustomerInfo)e).Sex;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerTelephone(object e) => ((CustomerInfo)e).Telephone;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerSource(object e) => ((CustomerInfo)e).Source;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerNote(object e) => ((CustomerInfo)e).Note;
        /// <summary>
        /// Blocks until the given form closes, then returns the DialogResult it was closed with.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object e) => ((Form)e).ShowDialog();
        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it, and the value becomes
        /// what ShowFormDialog returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormDialogResult(object e, DialogResult o) => ((Form)e).DialogResult = o;
        /// <summary>
        /// A null string passes the cast and then throws NullReferenceException in Trim. For
        /// example, "  101 " becomes "101".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object e) => ((string)e).Trim();
        /// <summary>
        /// Run it after TrimString to get the length without surrounding blanks: "  101 " gives 6,
        /// its trimmed form gives 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetStringLength(object e) => ((string)e).Length;
        /// <summary>
        /// Returns the DialogResult from MessageUtil.ShowTips, so the caller can tell which button
        /// closed the message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowTipsMessage(object e) => MessageUtil.ShowTips((string)e);
        /// <summary>
        /// Hands both strings to Customer.CheckUser in the order given and returns whatever it
        /// produces as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CheckCustomerUser(object e, object o, object x) => ((Customer)e).CheckUser((string)o, (string)x);
        /// <summary>
        /// The second argument must be an object array. Formatting "{0}-{1}" with { "A", "101" }
        /// gives "A-101", and a placeholder with no matching element throws FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatString(object e, object o) => string.Format((string)e, (object[])o);
        /// <summary>
        /// The caller compares the returned DialogResult, for example with DialogResult.Yes, to
        /// learn the user's choice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowYesNoTipsMessage(object e) => MessageUtil.ShowYesNoAndTips((string)e);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowWarningMessage(object e) => MessageUtil.ShowWarning((string)e);
        /// <summary>
        /// Uses the LogHelper.Error overload that takes an exception; LogError below passes a
        /// message alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LogErrorWithException(object e, object o) => LogHelper.Error(e, (Exception)o);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderRoomNo(object e, object o) => ((OrderInfo)e).RoomNo = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderRoomType(object e, object o) => ((OrderInfo)e).RoomType = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsCheckBoxChecked(object e) => ((CheckBox)e).Checked;
        /// <summary>
        /// Parses with the current culture. A null string gives 0, while "" or "abc" throws
        /// FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal StringToDecimal(object e) => Convert.ToDecimal((string)e);
        /// <summary>
        /// Counts the entries of a string-keyed RoomInfo dictionary, and an empty one gives 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRoomCount(object e) => ((Dictionary<string, RoomInfo>)e).Count;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal IntToDecimal(int e) => (decimal)e;
        /// <summary>
        /// For example, 300m / 3 gives 100m and 100m / 3 gives 33.3333333333333333333333333333. A
        /// divisor of 0, such as a count from an empty room dictionary, throws
        /// DivideByZeroException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DivideDecimal(decimal e, decimal o) => e / o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderDepositMoney(object e, decimal o) => ((OrderInfo)e).DepositMoney = o;
        /// <summary>
        /// String == compares ordinally and is case-sensitive. Two nulls are equal, but null and ""
        /// are not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object e, object o) => (string)e == (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderOriginalPrice(object e, decimal o) => ((OrderInfo)e).OriginalPrice = o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderDiscountPrice(object e, decimal o) => ((OrderInfo)e).DiscountPrice = o;
        /// <summary>
        /// The order keeps its discount rate as a double, while its prices are decimal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderDiscountRate(object e, double o) => ((OrderInfo)e).DiscountRate = o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOrderRoomType(object e) => ((OrderInfo)e).RoomType;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOrderRoomNo(object e) => ((OrderInfo)e).RoomNo;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LogError(object e) => LogHelper.Error(e);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object e) => ((Exception)e).Message;
        /// <summary>
        /// string.Concat treats null as empty, so "Error: " joined with a null message gives
        /// "Error: ".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object e, object o) => string.Concat((string)e, (string)o);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowErrorMessage(object e) => MessageUtil.ShowError((string)e);
        /// <summary>
        /// This helper and the InitConsumerInfo getters below read one field each. They pair with
        /// the ConsumerListInfo setters so that a consumption line can be filled field by field
        /// from an initial item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetInitConsumerAmount(object e) => ((InitConsumerInfo)e).Amount;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConsumerAmount(object e, decimal o) => ((ConsumerListInfo)e).Amount = o;
        /// <summary>
        /// Reads the local clock on each call. BeginTime and EndTime set from two separate calls
        /// can differ slightly, while reading it once and passing the value to both setters gives
        /// identical times.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow() => DateTime.Now;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConsumerBeginTime(object e, DateTime o) => ((ConsumerListInfo)e).BeginTime = o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUserFullName(object e) => ((SimpleUserInfo)e).FullName;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConsumerCreator(object e, object o) => ((ConsumerListInfo)e).Creator = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double GetInitConsumerDiscount(object e) => ((InitConsumerInfo)e).Discount;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConsumerDiscount(object e, double o) => ((ConsumerListInfo)e).Discount = o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetInitConsumerDiscountPrice(object e) => ((InitConsumerInfo)e).DiscountPrice;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConsumerDiscountPrice(object e, decimal o) => ((ConsumerListInfo)e).DiscountPrice = o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConsumerEndTime(object e, DateTime o) => ((ConsumerListInfo)e).EndTime = o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetInitConsumerItemNo(object e) => ((InitConsumerInfo)e).ItemNo;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConsumerItemNo(object e, object o) => ((ConsumerListInfo)e).ItemNo = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetInitConsumerItemName(object e) => ((InitConsumerInfo)e).ItemName;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConsumerItemName(object e, object o) => ((ConsumerListInfo)e).ItemName = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetInitConsumerItemType(object e) => ((InitConsumerInfo)e).ItemType;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConsumerItemType(object e, object o) => ((ConsumerListInfo)e).ItemType = (string)o;
        /// <summary>
        /// Links the consumption line to its order through the integer Order_ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConsumerOrderID(object e, int o) => ((ConsumerListInfo)e).Order_ID = o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetInitConsumerPrice(object e) => ((InitConsumerInfo)e).Price;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConsumerPrice(object e, decimal o) => ((ConsumerListInfo)e).Price = o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double GetInitConsumerQuantity(object e) => ((InitConsumerInfo)e).Quantity;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConsumerQuantity(object e, double o) => ((ConsumerListInfo)e).Quantity = o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConsumerRoomNo(object e, object o) => ((ConsumerListInfo)e).RoomNo = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConsumerWaiter(object e, object o) => ((ConsumerListInfo)e).Waiter = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetConsumerItemNo(object e) => ((ConsumerListInfo)e).ItemNo;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetConsumerItemName(object e) => ((ConsumerListInfo)e).ItemName;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double GetConsumerQuantity(object e) => ((ConsumerListInfo)e).Quantity;
        /// <summary>
        /// Convert.ToInt32(double) rounds a half to the even number, so 2.5 gives 2, 3.5 gives 4
        /// and 2.6 gives 3. A value outside the int range throws OverflowException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int DoubleToInt32(double e) => Convert.ToInt32(e);
        /// <summary>
        /// Calls Goods.AddStockQuantiy with two strings and an int count and passes its bool result
        /// back. A double quantity must first go through DoubleToInt32, which rounds it as
        /// described above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AddGoodsStockQuantity(object e, object o, object x, int y) => ((Goods)e).AddStockQuantiy((string)o, (string)x, y);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderCreateDate(object e, DateTime o) => ((OrderInfo)e).CreateDate = o;
        /// <summary>
        /// Writes the Createor property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderCreator(object e, object o) => ((OrderInfo)e).Createor = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCustomerID(object e) => ((CustomerInfo)e).ID;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderCustomerID(object e, int o) => ((OrderInfo)e).Customer_ID = o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderCustomerName(object e, object o) => ((OrderInfo)e).CustomerName = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderIDNumber(object e, object o) => ((OrderInfo)e).IDNumber = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderNote(object e, object o) => ((OrderInfo)e).Note = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderMasterRoomNo(object e, object o) => ((OrderInfo)e).MasterRoomNo = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderNo(object e, object o) => ((OrderInfo)e).OrderNo = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderPayType(object e, object o) => ((OrderInfo)e).PayType = (string)o;
        /// <summary>
        /// A null string gives 0. Input with a decimal part, such as "3.0", throws FormatException,
        /// so values like Persons or PreLivedDays must be whole numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StringToInt32(object e) => Convert.ToInt32((string)e);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderPersons(object e, int o) => ((OrderInfo)e).Persons = o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderPreLivedDays(object e, int o) => ((OrderInfo)e).PreLivedDays = o;
        /// <summary>
        /// Sets the order's IsCheckOut flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrderIsCheckOut(object e, bool o) => ((OrderInfo)e).IsCheckOut = o;
        /// <summary>
        /// This setter and the other CustomerInfo setters below write one property. The string
        /// casts accept null, so an empty field can be stored as null unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerName(object e, object o) => ((CustomerInfo)e).Name = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerAddress(object e, object o) => ((CustomerInfo)e).Address = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerCompanyName(object e, object o) => ((CustomerInfo)e).CompanyName = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerType(object e, object o) => ((CustomerInfo)e).CustomerType = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerIDCarType(object e, object o) => ((CustomerInfo)e).IDCarType = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerIDNumber(object e, object o) => ((CustomerInfo)e).IDNumber = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerNote(object e, object o) => ((CustomerInfo)e).Note = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerRegistrationDate(object e, DateTime o) => ((CustomerInfo)e).RegistrationDate = o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerSex(object e, object o) => ((CustomerInfo)e).Sex = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerSource(object e, object o) => ((CustomerInfo)e).Source = (string)o;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerTelephone(object e, object o) => ((CustomerInfo)e).Telephone = (string)o;
        /// <summary>
        /// Returns null when no node is selected, and GetTreeNodeTag on that null then throws
        /// NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedTreeNode(object e) => ((TreeView)e).SelectedNode;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTreeNodeTag(object e) => ((TreeNode)e).Tag;
        /// <summary>
        /// Returns the live collection of selected items, which GetSelectedItemCount and
        /// GetSelectedItemAt read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedListItems(object e) => ((ListView)e).SelectedItems;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedItemCount(object e) => ((ListView.SelectedListViewItemCollection)e).Count;
        /// <summary>
        /// An index equal to or above GetSelectedItemCount throws ArgumentOutOfRangeException, so
        /// check that the count is above 0 before reading index 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedItemAt(object e, int o) => ((ListView.SelectedListViewItemCollection)e)[o];
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListViewItemTag(object e) => ((ListViewItem)e).Tag;
        /// <summary>
        /// This is the ordinal opposite of StringEquals, so null and "" count as different.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object e, object o) => (string)e != (string)o;
    }
}
