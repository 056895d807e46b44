/*
 * Static pass-through helpers for a partial Windows Forms class that handles KTV suite checkout.
 * Each helper takes its arguments as object or as plain value types, casts them to one concrete
 * form, entity, business-logic or string type, and performs a single property access, call or
 * operator. Together they read suite, order and consumption-line fields, build tree and list
 * views, parse and compare text and decimals, show message boxes, fill a suite bill record and a
 * money-detail record field by field, and check a suite out through the bill business object. None
 * of them keeps state: values enter through parameters and leave through the return value or
 * through a change to the object passed in. Every helper is marked NoInlining, so each one stays a
 * separate call at run time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.Hotel.UI
{
    public partial class FrmKTVCheckOut : BaseForm
    {
        /// <summary>
        /// Forwards, with no arguments, to a static method of another type and returns nothing. It
        /// reads and changes no state of this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            vLTQpaNPsFNq39XENY.IZrkksFfuV4o4xDOaO.Y5KVQWLzXbhL0();
        }
        /// <summary>
        /// Returns the constant true regardless of any state. Because inlining is disabled, a
        /// caller that branches on it still makes a real call each time rather than seeing a
        /// literal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue()
        {
            return true;
        }
        /// <summary>
        /// Returns the constant false. As with AlwaysTrue, inlining is disabled, so each use is a
        /// real call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse()
        {
            return false;
        }
        /// <summary>
        /// Casts the argument to KTVSuiteInfo and reads RoomNo, returned as object. A null argument
        /// passes the cast and then throws NullReferenceException on the property read. Any other
        /// type throws InvalidCastException. The other entity and control getters below fail in the
        /// same two ways.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSuiteRoomNo(object e)
        {
            return ((MELNEMEX.Hotel.Entity.KTVSuiteInfo)e).RoomNo;
        }
        /// <summary>
        /// Calls string.Format with the first argument as the composite format and the next two as
        /// {0} and {1}. For example, format "{0}-{1}" with 5 and 7 gives "5-7". A null format
        /// throws ArgumentNullException, a placeholder above {1} throws FormatException, and null
        /// arguments render as empty text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FormatTwo(object e, object o, object x)
        {
            return string.Format((string)e, o, x);
        }
        /// <summary>
        /// Assigns Control.Text. The second argument must be a string or null, because it is cast
        /// to string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlText(object e, object o)
        {
            ((System.Windows.Forms.Control)e).Text = (string)o;
        }
        /// <summary>
        /// Single-argument form of FormatTwo. Only {0} may appear in the format; {1} or higher
        /// makes string.Format throw FormatException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FormatOne(object e, object o)
        {
            return string.Format((string)e, o);
        }
        /// <summary>
        /// Reads the suite's RoomType, returned untyped, so callers cast it back to its real type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSuiteRoomType(object e)
        {
            return ((MELNEMEX.Hotel.Entity.KTVSuiteInfo)e).RoomType;
        }
        /// <summary>
        /// Asks the KTVOrder business object for the current order of the key passed as a string.
        /// The result comes back as object, and whatever that method yields for an unknown key is
        /// passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentOrderOf(object e, object o)
        {
            return ((MELNEMEX.Hotel.BLL.KTVOrder)e).GetCurrentOrder((string)o);
        }
        /// <summary>
        /// Stores any object in Control.Tag without a cast, so a control can carry a record that
        /// GetControlTag later returns as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlTag(object e, object o)
        {
            ((System.Windows.Forms.Control)e).Tag = o;
        }
        /// <summary>
        /// Returns the order's DepositMoney as a typed decimal, unlike the object-returning
        /// getters, so no cast is needed for arithmetic.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetOrderDepositMoney(object e)
        {
            return ((MELNEMEX.Hotel.Entity.KTVOrderInfo)e).DepositMoney;
        }
        /// <summary>
        /// Returns the local clock time from DateTime.Now, not UTC. Two separate calls can return
        /// different values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime GetNow()
        {
            return DateTime.Now;
        }
        /// <summary>
        /// Returns the order's CreateDate as a typed DateTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime GetOrderCreateDate(object e)
        {
            return ((MELNEMEX.Hotel.Entity.KTVOrderInfo)e).CreateDate;
        }
        /// <summary>
        /// Returns the result of Control.Focus. It is false when the control cannot take focus, for
        /// instance while it is hidden or disabled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object e)
        {
            return ((System.Windows.Forms.Control)e).Focus();
        }
        /// <summary>
        /// Reads the order's OrderNo, returned as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetOrderNo(object e)
        {
            return ((MELNEMEX.Hotel.Entity.KTVOrderInfo)e).OrderNo;
        }
        /// <summary>
        /// True only for null or zero-length text. A string of spaces counts as not empty, so pass
        /// it through TrimText first if blanks should count as empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsNullOrEmptyText(object e)
        {
            return string.IsNullOrEmpty((string)e);
        }
        /// <summary>
        /// Asks KTVSuiteBill for a room bill number and returns it as object. SetBillNumber takes a
        /// string, so the value must be a string when it is stored on a bill.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNewRoomBillNumber(object e)
        {
            return ((MELNEMEX.Hotel.BLL.KTVSuiteBill)e).GetRoomBillNumber();
        }
        /// <summary>
        /// Returns the TreeView's root node collection. This is the tree's own collection, so
        /// ClearTreeNodes and AddTreeNode on it change the displayed tree directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTreeViewNodes(object e)
        {
            return ((System.Windows.Forms.TreeView)e).Nodes;
        }
        /// <summary>
        /// Removes every node in the collection, together with all of their children.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearTreeNodes(object e)
        {
            ((System.Windows.Forms.TreeNodeCollection)e).Clear();
        }
        /// <summary>
        /// Suspends repainting of the TreeView until EndTreeUpdate is called on the same tree. If
        /// an exception skips EndTreeUpdate, the tree stays unpainted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginTreeUpdate(object e)
        {
            ((System.Windows.Forms.TreeView)e).BeginUpdate();
        }
        /// <summary>
        /// Reads the suite type's Name, returned as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSuiteTypeName(object e)
        {
            return ((MELNEMEX.Hotel.Entity.KTVSuiteTypeInfo)e).Name;
        }
        /// <summary>
        /// Returns the suite type's Price as a typed decimal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetSuiteTypePrice(object e)
        {
            return ((MELNEMEX.Hotel.Entity.KTVSuiteTypeInfo)e).Price;
        }
        /// <summary>
        /// Appends the node and returns its index in the collection. A node that already belongs to
        /// a tree makes Add throw ArgumentException, so each node object can be added only once.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddTreeNode(object e, object o)
        {
            return ((System.Windows.Forms.TreeNodeCollection)e).Add((System.Windows.Forms.TreeNode)o);
        }
        /// <summary>
        /// Stores any object on a tree node, which GetTreeNodeTag returns later without changing
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTreeNodeTag(object e, object o)
        {
            ((System.Windows.Forms.TreeNode)e).Tag = o;
        }
        /// <summary>
        /// Returns the node's own child collection. Passing it to AddTreeNode nests nodes one level
        /// below that node.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTreeNodeChildren(object e)
        {
            return ((System.Windows.Forms.TreeNode)e).Nodes;
        }
        /// <summary>
        /// Resumes painting after BeginTreeUpdate and redraws the tree once with all changes made
        /// in between.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndTreeUpdate(object e)
        {
            ((System.Windows.Forms.TreeView)e).EndUpdate();
        }
        /// <summary>
        /// Expands every node at every level, so all nested children become visible.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ExpandTree(object e)
        {
            ((System.Windows.Forms.TreeView)e).ExpandAll();
        }
        /// <summary>
        /// Returns the ListView's item collection, which ClearListViewItems and AddListViewItem
        /// change directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetListViewItems(object e)
        {
            return ((System.Windows.Forms.ListView)e).Items;
        }
        /// <summary>
        /// Removes every row from the list view.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearListViewItems(object e)
        {
            ((System.Windows.Forms.ListView.ListViewItemCollection)e).Clear();
        }
        /// <summary>
        /// Reads RoomNo from a consumption line, returned as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetConsumerRoomNo(object e)
        {
            return ((MELNEMEX.Hotel.Entity.KTVConsumerListInfo)e).RoomNo;
        }
        /// <summary>
        /// Reads the consumption line's ItemName, returned as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetConsumerItemName(object e)
        {
            return ((MELNEMEX.Hotel.Entity.KTVConsumerListInfo)e).ItemName;
        }
        /// <summary>
        /// Ordinal, case-sensitive substring test. A null search string throws
        /// ArgumentNullException, and an empty search string always gives true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool TextContains(object e, object o)
        {
            return ((string)e).Contains((string)o);
        }
        /// <summary>
        /// Joins two strings, treating null on either side as empty. For example, "A" and null give
        /// "A".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatText(object e, object o)
        {
            return string.Concat((string)e, (string)o);
        }
        /// <summary>
        /// Returns the item's subitem collection. Entry 0 is the item's own text, so subitems added
        /// here fill the second column onward.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSubItems(object e)
        {
            return ((System.Windows.Forms.ListViewItem)e).SubItems;
        }
        /// <summary>
        /// Adds a text cell to the row and returns the new ListViewSubItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AddSubItem(object e, object o)
        {
            return ((System.Windows.Forms.ListViewItem.ListViewSubItemCollection)e).Add((string)o);
        }
        /// <summary>
        /// Returns the consumption line's Price as a typed decimal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetConsumerPrice(object e)
        {
            return ((MELNEMEX.Hotel.Entity.KTVConsumerListInfo)e).Price;
        }
        /// <summary>
        /// Returns Discount as a double, not a decimal. Mixing it into decimal arithmetic needs an
        /// explicit conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double GetConsumerDiscount(object e)
        {
            return ((MELNEMEX.Hotel.Entity.KTVConsumerListInfo)e).Discount;
        }
        /// <summary>
        /// Returns the line's DiscountPrice as a typed decimal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetConsumerDiscountPrice(object e)
        {
            return ((MELNEMEX.Hotel.Entity.KTVConsumerListInfo)e).DiscountPrice;
        }
        /// <summary>
        /// Decimal subtraction. For example, 500 and 320 give 180. A result beyond the decimal
        /// range throws OverflowException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal SubtractDecimal(decimal e, decimal o)
        {
            return e - o;
        }
        /// <summary>
        /// Decimal addition, with the same overflow rule as SubtractDecimal. For example, 180 and
        /// 20.5 give 200.5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal AddDecimal(decimal e, decimal o)
        {
            return e + o;
        }
        /// <summary>
        /// Returns Quantity as a double. DoubleToInt converts it when a whole number is needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double GetConsumerQuantity(object e)
        {
            return ((MELNEMEX.Hotel.Entity.KTVConsumerListInfo)e).Quantity;
        }
        /// <summary>
        /// Returns the consumption line's Amount as a typed decimal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetConsumerAmount(object e)
        {
            return ((MELNEMEX.Hotel.Entity.KTVConsumerListInfo)e).Amount;
        }
        /// <summary>
        /// Returns the consumption line's BeginTime as a typed DateTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime GetConsumerBeginTime(object e)
        {
            return ((MELNEMEX.Hotel.Entity.KTVConsumerListInfo)e).BeginTime;
        }
        /// <summary>
        /// Reads the consumption line's Creator, returned as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetConsumerCreator(object e)
        {
            return ((MELNEMEX.Hotel.Entity.KTVConsumerListInfo)e).Creator;
        }
        /// <summary>
        /// Attaches any object to a list row, such as the entity the row displays.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListViewItemTag(object e, object o)
        {
            ((System.Windows.Forms.ListViewItem)e).Tag = o;
        }
        /// <summary>
        /// Returns the predefined Color.Red.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetRedColor()
        {
            return Color.Red;
        }
        /// <summary>
        /// Sets the row's text color. Subitems share it while the item's UseItemStyleForSubItems
        /// stays true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListViewItemForeColor(object e, System.Drawing.Color o)
        {
            ((System.Windows.Forms.ListViewItem)e).ForeColor = o;
        }
        /// <summary>
        /// Adds the row and returns the same ListViewItem. An item already owned by a list view
        /// throws ArgumentException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AddListViewItem(object e, object o)
        {
            return ((System.Windows.Forms.ListView.ListViewItemCollection)e).Add((System.Windows.Forms.ListViewItem)o);
        }
        /// <summary>
        /// Returns the node the tree event refers to, for example the node just selected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEventNode(object e)
        {
            return ((System.Windows.Forms.TreeViewEventArgs)e).Node;
        }
        /// <summary>
        /// Returns whatever object SetTreeNodeTag stored on the node, or null if nothing was
        /// stored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTreeNodeTag(object e)
        {
            return ((System.Windows.Forms.TreeNode)e).Tag;
        }
        /// <summary>
        /// Reads Control.Text, returned as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlText(object e)
        {
            return ((System.Windows.Forms.Control)e).Text;
        }
        /// <summary>
        /// Trims the given characters from both ends. For example, "  12," with the set { ' ', ','
        /// } gives "12". A null array trims whitespace instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TrimChars(object e, object o)
        {
            return ((string)e).Trim((char[])o);
        }
        /// <summary>
        /// Returns the string's length. A null string throws NullReferenceException instead of
        /// giving 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetTextLength(object e)
        {
            return ((string)e).Length;
        }
        /// <summary>
        /// Parses text with Convert.ToDecimal using the current culture. Null gives 0, while "" or
        /// non-numeric text throws FormatException. For example, "12.50" gives 12.50 only where '.'
        /// is the decimal separator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal TextToDecimal(object e)
        {
            return Convert.ToDecimal((string)e);
        }
        /// <summary>
        /// Returns CheckBox.Checked. The argument must be a CheckBox, not just any control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object e)
        {
            return ((System.Windows.Forms.CheckBox)e).Checked;
        }
        /// <summary>
        /// Returns whatever object SetControlTag stored on the control, or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlTag(object e)
        {
            return ((System.Windows.Forms.Control)e).Tag;
        }
        /// <summary>
        /// Converts any object to decimal. Null gives 0, strings are parsed with the current
        /// culture, and a value that does not implement IConvertible throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal ObjectToDecimal(object e)
        {
            return Convert.ToDecimal(e);
        }
        /// <summary>
        /// Shows a MessageUtil yes/no prompt and returns the DialogResult chosen, for the caller to
        /// compare.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowYesNoTips(object e)
        {
            return MessageUtil.ShowYesNoAndTips((string)e);
        }
        /// <summary>
        /// Removes leading and trailing whitespace. Null throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TrimText(object e)
        {
            return ((string)e).Trim();
        }
        /// <summary>
        /// Ordinal, case-sensitive string equality. Two nulls are equal, but null and "" are not.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool TextEquals(object e, object o)
        {
            return ((string)e) == ((string)o);
        }
        /// <summary>
        /// Shows an informational MessageUtil message and returns its DialogResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowTipsMessage(object e)
        {
            return MessageUtil.ShowTips((string)e);
        }
        /// <summary>
        /// True only when the first decimal is strictly smaller. For example, 100 and 120 give
        /// true, while 120 and 120 give false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsLessThan(decimal e, decimal o)
        {
            return e < o;
        }
        /// <summary>
        /// Sets BillNumber on a KTVSuiteBillInfo. This and the bill setters after it write one
        /// field each and neither validate nor derive anything, so each value is stored exactly as
        /// the caller computed it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBillNumber(object e, object o)
        {
            ((MELNEMEX.Hotel.Entity.KTVSuiteBillInfo)e).BillNumber = (string)o;
        }
        /// <summary>
        /// Writes the bill's Cash amount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBillCash(object e, decimal o)
        {
            ((MELNEMEX.Hotel.Entity.KTVSuiteBillInfo)e).Cash = o;
        }
        /// <summary>
        /// Writes the bill's CheckStatus, which GetBillCheckStatus reads back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBillCheckStatus(object e, object o)
        {
            ((MELNEMEX.Hotel.Entity.KTVSuiteBillInfo)e).CheckStatus = (string)o;
        }
        /// <summary>
        /// Writes the bill's Consumption total.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBillConsumption(object e, decimal o)
        {
            ((MELNEMEX.Hotel.Entity.KTVSuiteBillInfo)e).Consumption = o;
        }
        /// <summary>
        /// Writes the bill's CreateDate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBillCreateDate(object e, System.DateTime o)
        {
            ((MELNEMEX.Hotel.Entity.KTVSuiteBillInfo)e).CreateDate = o;
        }
        /// <summary>
        /// Reads FullName from a SimpleUserInfo, returned as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetUserFullName(object e)
        {
            return ((MELNEMEX.Security.Entity.SimpleUserInfo)e).FullName;
        }
        /// <summary>
        /// Writes the bill's Creator, for example a name returned by GetUserFullName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBillCreator(object e, object o)
        {
            ((MELNEMEX.Hotel.Entity.KTVSuiteBillInfo)e).Creator = (string)o;
        }
        /// <summary>
        /// Writes the bill's Deposit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBillDeposit(object e, decimal o)
        {
            ((MELNEMEX.Hotel.Entity.KTVSuiteBillInfo)e).Deposit = o;
        }
        /// <summary>
        /// Writes the bill's InHotelDate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBillInHotelDate(object e, System.DateTime o)
        {
            ((MELNEMEX.Hotel.Entity.KTVSuiteBillInfo)e).InHotelDate = o;
        }
        /// <summary>
        /// Writes the bill's Invoice flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBillInvoice(object e, bool o)
        {
            ((MELNEMEX.Hotel.Entity.KTVSuiteBillInfo)e).Invoice = o;
        }
        /// <summary>
        /// Writes the bill's KeepChange amount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBillKeepChange(object e, decimal o)
        {
            ((MELNEMEX.Hotel.Entity.KTVSuiteBillInfo)e).KeepChange = o;
        }
        /// <summary>
        /// Writes the bill's Note text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBillNote(object e, object o)
        {
            ((MELNEMEX.Hotel.Entity.KTVSuiteBillInfo)e).Note = (string)o;
        }
        /// <summary>
        /// Writes the bill's OfferMoney amount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBillOfferMoney(object e, decimal o)
        {
            ((MELNEMEX.Hotel.Entity.KTVSuiteBillInfo)e).OfferMoney = o;
        }
        /// <summary>
        /// Writes the bill's PayMoney amount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBillPayMoney(object e, decimal o)
        {
            ((MELNEMEX.Hotel.Entity.KTVSuiteBillInfo)e).PayMoney = o;
        }
        /// <summary>
        /// Writes the bill's PayType text, which GetBillPayType reads back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBillPayType(object e, object o)
        {
            ((MELNEMEX.Hotel.Entity.KTVSuiteBillInfo)e).PayType = (string)o;
        }
        /// <summary>
        /// Writes the bill's RoomNo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBillRoomNo(object e, object o)
        {
            ((MELNEMEX.Hotel.Entity.KTVSuiteBillInfo)e).RoomNo = (string)o;
        }
        /// <summary>
        /// Writes the bill's CustomerName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBillCustomerName(object e, object o)
        {
            ((MELNEMEX.Hotel.Entity.KTVSuiteBillInfo)e).CustomerName = (string)o;
        }
        /// <summary>
        /// Reads CheckStatus back from a bill record, returned as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBillCheckStatus(object e)
        {
            return ((MELNEMEX.Hotel.Entity.KTVSuiteBillInfo)e).CheckStatus;
        }
        /// <summary>
        /// Converts with Convert.ToInt32, which rounds to the nearest integer and sends halves to
        /// the even neighbor. For example, 2.5 gives 2, 3.5 gives 4, and 2.4 gives 2. Values
        /// outside the int range throw OverflowException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int DoubleToInt(double e)
        {
            return Convert.ToInt32(e);
        }
        /// <summary>
        /// Returns the decimal with its sign flipped. For example, 12.5 gives -12.5, and zero stays
        /// zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal NegateDecimal(decimal e)
        {
            return -e;
        }
        /// <summary>
        /// Overwrites the consumption line's Amount in place on the object passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetConsumerAmount(object e, decimal o)
        {
            ((MELNEMEX.Hotel.Entity.KTVConsumerListInfo)e).Amount = o;
        }
        /// <summary>
        /// Overwrites the consumption line's Quantity in place, as a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetConsumerQuantity(object e, double o)
        {
            ((MELNEMEX.Hotel.Entity.KTVConsumerListInfo)e).Quantity = o;
        }
        /// <summary>
        /// Reads the consumption line's ItemNo, returned as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetConsumerItemNo(object e)
        {
            return ((MELNEMEX.Hotel.Entity.KTVConsumerListInfo)e).ItemNo;
        }
        /// <summary>
        /// Passes two strings and an int quantity to KTVGoods.AddStockQuantiy and returns its
        /// success flag. Fractional quantities must be converted to int first, for example with
        /// DoubleToInt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AddGoodsStock(object e, object o, object x, int y)
        {
            return ((MELNEMEX.Hotel.BLL.KTVGoods)e).AddStockQuantiy((string)o, (string)x, y);
        }
        /// <summary>
        /// Hands a filled bill record and its order record to KTVSuiteBill.CheckOutRoom and returns
        /// its result. A false result and an exception are separate outcomes, so callers must
        /// handle both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CheckOutSuite(object e, object o, object x)
        {
            return ((MELNEMEX.Hotel.BLL.KTVSuiteBill)e).CheckOutRoom((MELNEMEX.Hotel.Entity.KTVSuiteBillInfo)o, (MELNEMEX.Hotel.Entity.KTVOrderInfo)x);
        }
        /// <summary>
        /// Shows a MessageUtil warning and returns its DialogResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowWarningMessage(object e)
        {
            return MessageUtil.ShowWarning((string)e);
        }
        /// <summary>
        /// Decimal multiplication. For example, 3 and 15.5 give 46.5. Overflow throws
        /// OverflowException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal MultiplyDecimal(decimal e, decimal o)
        {
            return e * o;
        }
        /// <summary>
        /// Reads BillNumber back from a bill record, returned as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBillNumber(object e)
        {
            return ((MELNEMEX.Hotel.Entity.KTVSuiteBillInfo)e).BillNumber;
        }
        /// <summary>
        /// Reads PayType back from a bill record, returned as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBillPayType(object e)
        {
            return ((MELNEMEX.Hotel.Entity.KTVSuiteBillInfo)e).PayType;
        }
        /// <summary>
        /// Sets Form.DialogResult. On a form shown with ShowDialog, any value other than None
        /// closes the form and becomes the return value of ShowDialog.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormDialogResult(object e, System.Windows.Forms.DialogResult o)
        {
            ((System.Windows.Forms.Form)e).DialogResult = o;
        }
        /// <summary>
        /// Passes the object unchanged to LogHelper.Error, so an exception or a message string can
        /// be logged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LogHelperError(object e)
        {
            LogHelper.Error(e);
        }
        /// <summary>
        /// Returns Exception.Message, returned as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object e)
        {
            return ((System.Exception)e).Message;
        }
        /// <summary>
        /// Shows a MessageUtil error message and returns its DialogResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowErrorMessage(object e)
        {
            return MessageUtil.ShowError((string)e);
        }
        /// <summary>
        /// Compares decimals by value, ignoring scale. For example, 1.0 and 1.00 are equal, so this
        /// returns false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsNotEqual(decimal e, decimal o)
        {
            return e != o;
        }
        /// <summary>
        /// Writes Cash on a KTVMoneyDetailInfo. This and the money-detail setters after it each
        /// fill one field of a money record the caller supplies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMoneyCash(object e, decimal o)
        {
            ((MELNEMEX.Hotel.Entity.KTVMoneyDetailInfo)e).Cash = o;
        }
        /// <summary>
        /// Writes the money record's CashierType text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMoneyCashierType(object e, object o)
        {
            ((MELNEMEX.Hotel.Entity.KTVMoneyDetailInfo)e).CashierType = (string)o;
        }
        /// <summary>
        /// Writes the money record's Creator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMoneyCreator(object e, object o)
        {
            ((MELNEMEX.Hotel.Entity.KTVMoneyDetailInfo)e).Creator = (string)o;
        }
        /// <summary>
        /// Writes the money record's PayDate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMoneyPayDate(object e, System.DateTime o)
        {
            ((MELNEMEX.Hotel.Entity.KTVMoneyDetailInfo)e).PayDate = o;
        }
        /// <summary>
        /// Writes Customer_ID, which is a typed int, unlike the string fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMoneyCustomerId(object e, int o)
        {
            ((MELNEMEX.Hotel.Entity.KTVMoneyDetailInfo)e).Customer_ID = o;
        }
        /// <summary>
        /// Reads the order's CustomerName, returned as object, for example to copy onto a money
        /// record.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetOrderCustomerName(object e)
        {
            return ((MELNEMEX.Hotel.Entity.KTVOrderInfo)e).CustomerName;
        }
        /// <summary>
        /// Writes the money record's CustomerName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMoneyCustomerName(object e, object o)
        {
            ((MELNEMEX.Hotel.Entity.KTVMoneyDetailInfo)e).CustomerName = (string)o;
        }
        /// <summary>
        /// Reads the order's RoomNo, returned as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetOrderRoomNo(object e)
        {
            return ((MELNEMEX.Hotel.Entity.KTVOrderInfo)e).RoomNo;
        }
        /// <summary>
        /// Writes the money record's RoomNo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMoneyRoomNo(object e, object o)
        {
            ((MELNEMEX.Hotel.Entity.KTVMoneyDetailInfo)e).RoomNo = (string)o;
        }
        /// <summary>
        /// Writes the money record's PayType text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMoneyPayType(object e, object o)
        {
            ((MELNEMEX.Hotel.Entity.KTVMoneyDetailInfo)e).PayType = (string)o;
        }
        /// <summary>
        /// Writes the money record's Note text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMoneyNote(object e, object o)
        {
            ((MELNEMEX.Hotel.Entity.KTVMoneyDetailInfo)e).Note = (string)o;
        }
        /// <summary>
        /// Shows the form modally and blocks until it closes, then returns the DialogResult it
        /// closed with. The form is not disposed here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object e)
        {
            return ((System.Windows.Forms.Form)e).ShowDialog();
        }
        /// <summary>
        /// Writes the bill's Card amount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBillCard(object e, decimal o)
        {
            ((MELNEMEX.Hotel.Entity.KTVSuiteBillInfo)e).Card = o;
        }
        /// <summary>
        /// Writes the bill's CardNumber text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBillCardNumber(object e, object o)
        {
            ((MELNEMEX.Hotel.Entity.KTVSuiteBillInfo)e).CardNumber = (string)o;
        }
        /// <summary>
        /// Writes the bill's NationalCredit amount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBillNationalCredit(object e, decimal o)
        {
            ((MELNEMEX.Hotel.Entity.KTVSuiteBillInfo)e).NationalCredit = o;
        }
        /// <summary>
        /// Writes the bill's CreditCardNumber text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBillCreditCardNumber(object e, object o)
        {
            ((MELNEMEX.Hotel.Entity.KTVSuiteBillInfo)e).CreditCardNumber = (string)o;
        }
    }
}
