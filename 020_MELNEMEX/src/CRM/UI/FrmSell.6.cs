/*
 * Wraps single member accesses on the sales-order form's grids, pager, menus, editors, import
 * dialog and order entities in static methods whose parameters are typed as object. Each method
 * casts its arguments to the concrete type before the call. The methods fall into groups:
 * subscribing event handlers, reading grid cells, columns and event arguments, setting cell
 * colors, converting and comparing strings and dates, building search SQL and tables, and filling
 * SellInfo fields one at a time. No method keeps state, so call order matters only where the
 * underlying object needs it, as with enumerators. An argument of the wrong run-time type fails
 * its cast with InvalidCastException.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 销售订单管理界面
    /// </summary>
    public partial class FrmSell : BaseDock
    {
        /// <summary>
        /// The handler must be an EventHandler instance itself; a delegate of another type with the
        /// same signature still fails the cast. Subscribing the same handler twice makes it run
        /// twice per refresh.
        /// </summary>
        internal static void AddPagerRefreshHandler(object pager, object handler)
        {
            ((WinGridViewPager)pager).OnRefresh += (EventHandler)handler;
        }

        /// <summary>
        /// DataSourceChanged is declared on BaseView, so any view type is accepted here, while the
        /// next two helpers need the narrower ColumnView and GridView.
        /// </summary>
        internal static void AddDataSourceChangedHandler(object view, object handler)
        {
            ((BaseView)view).DataSourceChanged += (EventHandler)handler;
        }

        internal static void AddCustomColumnDisplayTextHandler(object view, object handler)
        {
            ((ColumnView)view).CustomColumnDisplayText += (CustomColumnDisplayTextEventHandler)handler;
        }

        internal static void AddRowCellStyleHandler(object view, object handler)
        {
            ((GridView)view).RowCellStyle += (RowCellStyleEventHandler)handler;
        }

        internal static object GetContextMenuStrip(object control)
        {
            // Returns null when no menu is assigned; passing that null to AddOpeningHandler ends
            // in a NullReferenceException at the subscription.
            return ((Control)control).ContextMenuStrip;
        }

        /// <summary>
        /// Opening passes CancelEventArgs, so the handler can set Cancel to keep the menu from
        /// showing.
        /// </summary>
        internal static void AddOpeningHandler(object dropDown, object handler)
        {
            ((ToolStripDropDown)dropDown).Opening += (System.ComponentModel.CancelEventHandler)handler;
        }

        internal static object GetElementEnumerator(object collection)
        {
            // Together with EnumeratorMoveNext and GetEnumeratorCurrent this follows the
            // IEnumerator protocol: call EnumeratorMoveNext first and read Current only while it
            // returned true, because before the first move the position sits ahead of the first
            // element.
            return ((ArrangedElementCollection)collection).GetEnumerator();
        }

        internal static object GetEnumeratorCurrent(object enumerator)
        {
            // Reading Current does not advance the position; repeated reads return the same
            // element until the next MoveNext.
            return ((System.Collections.IEnumerator)enumerator).Current;
        }

        internal static void AddKeyUpHandler(object control, object handler)
        {
            ((Control)control).KeyUp += (KeyEventHandler)handler;
        }

        internal static bool EnumeratorMoveNext(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }

        internal static void SetControlEnabled(object control, bool enabled)
        {
            ((Control)control).Enabled = enabled;
        }

        internal static object GetFocusedRowCellValue(object view, object fieldName)
        {
            // Returns the stored value of the focused row, while the next helper returns the
            // formatted text the grid shows for the same cell.
            return ((ColumnView)view).GetFocusedRowCellValue((string)fieldName);
        }

        internal static object GetFocusedRowCellDisplayText(object view, object fieldName)
        {
            return ((ColumnView)view).GetFocusedRowCellDisplayText((string)fieldName);
        }

        internal static bool StringToBoolean(object text)
        {
            bool result = StringExtensionMethod.ToBoolean((string)text);
            return result;
        }

        internal static void SetToolStripItemEnabled(object item, bool enabled)
        {
            ((ToolStripItem)item).Enabled = enabled;
        }

        internal static object GetRowCellColumn(object args)
        {
            return ((CustomRowCellEventArgs)args).Column;
        }

        internal static object GetColumnFieldName(object column)
        {
            return ((GridColumn)column).FieldName;
        }

        internal static bool StringEquals(object s, object t)
        {
            // String == compares characters ordinally and case-sensitively; two nulls are equal,
            // and null never equals empty text.
            return (string)s == (string)t;
        }

        internal static int GetRowCellRowHandle(object args)
        {
            return ((CustomRowCellEventArgs)args).RowHandle;
        }

        internal static object GetRowCellValue(object view, int rowHandle, object fieldName)
        {
            // Reads by row handle rather than by focus, so it works for any row an event argument
            // points at.
            return ((ColumnView)view).GetRowCellValue(rowHandle, (string)fieldName);
        }

        internal static System.Drawing.Color GetWhiteColor()
        {
            return System.Drawing.Color.White;
        }

        internal static object GetRowCellAppearance(object args)
        {
            // The returned appearance belongs to the cell being painted, so colors set on it
            // affect only that cell in that paint pass.
            return ((RowCellStyleEventArgs)args).Appearance;
        }

        internal static System.Drawing.Color GetYellowColor()
        {
            return System.Drawing.Color.Yellow;
        }

        internal static void SetBackColor(object appearance, System.Drawing.Color color)
        {
            ((AppearanceObject)appearance).BackColor = color;
        }

        internal static System.Drawing.Color GetLightCyanColor()
        {
            return System.Drawing.Color.LightCyan;
        }

        /// <summary>
        /// BackColor2 is the end color of the gradient drawn from BackColor on the same appearance.
        /// </summary>
        internal static void SetBackColor2(object appearance, System.Drawing.Color color)
        {
            ((AppearanceObject)appearance).BackColor2 = color;
        }

        internal static System.Drawing.Color GetPurpleColor()
        {
            return System.Drawing.Color.Purple;
        }

        internal static System.Drawing.Color GetRedColor()
        {
            return System.Drawing.Color.Red;
        }

        internal static System.Drawing.Color GetGreenColor()
        {
            return System.Drawing.Color.Green;
        }

        internal static object GetDisplayTextColumn(object args)
        {
            return ((CustomColumnDisplayTextEventArgs)args).Column;
        }

        internal static System.Type GetColumnType(object column)
        {
            return ((GridColumn)column).ColumnType;
        }

        /// <summary>
        /// Type equality is exact: typeof(DateTime?) does not equal typeof(DateTime), and a derived
        /// type does not equal its base.
        /// </summary>
        internal static bool TypeEquals(System.Type s, System.Type t)
        {
            return s == t;
        }

        internal static object GetDisplayTextValue(object args)
        {
            // This is the raw cell value and may be null or DBNull.Value, which ObjectToDateTime
            // treats differently.
            return ((CustomColumnDisplayTextEventArgs)args).Value;
        }

        internal static DateTime ObjectToDateTime(object value)
        {
            // Convert.ToDateTime(object) turns null into DateTime.MinValue, throws
            // InvalidCastException for DBNull.Value and parses strings with the current culture.
            return Convert.ToDateTime(value);
        }

        internal static DateTime StringToDateTime(object text)
        {
            // A null string gives DateTime.MinValue; text that cannot be parsed throws
            // FormatException.
            return Convert.ToDateTime((string)text);
        }

        internal static bool DateLessOrEqual(DateTime first, DateTime second)
        {
            // The comparison uses ticks only and ignores Kind, so a local and a UTC value with the
            // same clock reading compare equal.
            return first <= second;
        }

        internal static void SetDisplayText(object args, object text)
        {
            ((CustomColumnDisplayTextEventArgs)args).DisplayText = (string)text;
        }

        internal static decimal StringToDecimal(object text, decimal defaultValue)
        {
            return StringExtensionMethod.ToDecimal((string)text, defaultValue);
        }

        internal static object GetViewColumns(object view)
        {
            return ((ColumnView)view).Columns;
        }

        internal static int GetCollectionCount(object collection)
        {
            // The collection must derive from CollectionBase at run time or the cast fails.
            return ((System.Collections.CollectionBase)collection).Count;
        }

        internal static int GetRowCount(object view)
        {
            return ((BaseView)view).RowCount;
        }

        internal static object GetCollectionEnumerator(object collection)
        {
            // The returned enumerator is meant for EnumeratorMoveNext and GetEnumeratorCurrent.
            return ((System.Collections.CollectionBase)collection).GetEnumerator();
        }

        internal static void SetColumnWidth(object column, int width)
        {
            ((GridColumn)column).Width = width;
        }

        internal static object GetColumnByFieldName(object columns, object fieldName)
        {
            // ColumnByFieldName returns null when no column has that field name, and
            // SetColumnWidth on that null throws NullReferenceException.
            return ((GridColumnCollection)columns).ColumnByFieldName((string)fieldName);
        }

        internal static void BindComboDictItems(object edit, object dictTypeName)
        {
            ExtensionMethod.BindDictItems((ComboBoxEdit)edit, (string)dictTypeName);
        }

        internal static DialogResult ShowYesNoAndTips(object message)
        {
            // Callers compare the result against DialogResult.Yes to go ahead.
            return MessageDxUtil.ShowYesNoAndTips((string)message);
        }

        internal static object GetPagerGridView(object pager)
        {
            return ((WinGridViewPager)pager).GridView1;
        }

        internal static object GetSelectedRows(object view)
        {
            return ((ColumnView)view).GetSelectedRows();
        }

        internal static object GetRowCellDisplayText(object view, int rowHandle, object fieldName)
        {
            return ((ColumnView)view).GetRowCellDisplayText(rowHandle, (string)fieldName);
        }

        internal static bool DeleteOrderRelated(object bll, object id)
        {
            // The business layer's boolean result is returned unchanged; an id that is not a
            // string fails the cast.
            return ((Sell)bll).DeleteOrderRelated((string)id);
        }

        internal static bool IsNullOrEmpty(object text)
        {
            // Both null and "" give true; whitespace-only text gives false.
            return string.IsNullOrEmpty((string)text);
        }

        internal static void AddDataSavedHandler(object form, object handler)
        {
            ((BaseForm)form).OnDataSaved += (EventHandler)handler;
        }

        internal static object GetLoginUserInfo(object dock)
        {
            // Reads the login user from the dock instance passed in, not from this form.
            return ((BaseDock)dock).LoginUserInfo;
        }

        internal static DialogResult ShowDialogForm(object form)
        {
            // ShowDialog blocks until the form closes and throws InvalidOperationException if the
            // form is already visible.
            return ((Form)form).ShowDialog();
        }

        internal static object FindToDataTable(object bll, object condition, object transaction)
        {
            // A null transaction passes the cast as null.
            return ((BaseBLL<SellInfo>)bll).FindToDataTable((string)condition, (DbTransaction)transaction);
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        internal static object TrimString(object text)
        {
            // Removes leading and trailing whitespace; null text throws NullReferenceException.
            return ((string)text).Trim();
        }

        internal static object AddSearchCondition(object condition, object fieldName, object value, SqlOperator op)
        {
            return ((SearchCondition)condition).AddCondition((string)fieldName, value, op);
        }

        internal static object AddSearchDateCondition(object condition, object fieldName, object startEdit, object endEdit)
        {
            return ExtensionMethod.AddDateCondition((SearchCondition)condition, (string)fieldName, (DateEdit)startEdit, (DateEdit)endEdit);
        }

        internal static object BuildConditionSql(object condition)
        {
            return ((SearchCondition)condition).BuildConditionSql();
        }

        internal static object ReplaceString(object text, object oldValue, object newValue)
        {
            // Every occurrence is replaced; an empty oldValue throws ArgumentException, and a null
            // newValue removes the matches.
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        internal static object GetPagerInfo(object pager)
        {
            return ((WinGridViewPager)pager).PagerInfo;
        }

        internal static Keys GetKeyCode(object args)
        {
            // KeyCode holds the key without modifier flags, so Ctrl+F and F both report Keys.F.
            return ((KeyEventArgs)args).KeyCode;
        }

        internal static object FormatString(object format, object arg)
        {
            // With a single argument, a null arg formats {0} as empty text, a null format throws
            // ArgumentNullException, and a format naming {1} throws FormatException.
            return string.Format((string)format, arg);
        }

        internal static object GetStartupPath()
        {
            // The directory of the executable, without the file name.
            return Application.StartupPath;
        }

        internal static object CombinePath(object path1, object path2)
        {
            // If path2 is rooted, Path.Combine discards path1 and returns path2.
            return System.IO.Path.Combine((string)path1, (string)path2);
        }

        internal static void SetImportTemplate(object form, object templateFile, object templatePath)
        {
            ((FrmImportExcelData)form).SetTemplate((string)templateFile, (string)templatePath);
        }

        /// <summary>
        /// The handler must be a FrmImportExcelData.SaveDataHandler instance; other delegate types
        /// fail the cast.
        /// </summary>
        internal static void AddImportDataSaveHandler(object form, object handler)
        {
            ((FrmImportExcelData)form).OnDataSave += (FrmImportExcelData.SaveDataHandler)handler;
        }

        internal static void AddImportRefreshHandler(object form, object handler)
        {
            ((FrmImportExcelData)form).OnRefreshData += (EventHandler)handler;
        }

        internal static object GetRowItem(object row, object columnName)
        {
            // A missing column name throws ArgumentException, and database nulls come back as
            // DBNull.Value rather than null, so passing them to the string-taking helpers here
            // fails their cast.
            return ((DataRow)row)[(string)columnName];
        }

        internal static object FindCustomerByName(object bll, object name)
        {
            return ((Customer)bll).FindByName((string)name);
        }

        internal static object GetCustomerId(object info)
        {
            // If the lookup found nothing and passed null here, reading ID throws
            // NullReferenceException.
            return ((CustomerInfo)info).ID;
        }

        internal static object FindContactByName(object bll, object customerId, object name)
        {
            // Takes the customer id before the contact name, so the customer lookup has to come
            // first.
            return ((Contact)bll).FindByName((string)customerId, (string)name);
        }

        internal static object GetContactId(object info)
        {
            return ((ContactInfo)info).ID;
        }

        internal static void SetCustomerId(object info, object customerId)
        {
            ((SellInfo)info).Customer_ID = (string)customerId;
        }

        /// <summary>
        /// The property is named Conatct_ID on SellInfo.
        /// </summary>
        internal static void SetContactId(object info, object contactId)
        {
            ((SellInfo)info).Conatct_ID = (string)contactId;
        }

        internal static void SetOrderNo(object info, object orderNo)
        {
            ((SellInfo)info).OrderNo = (string)orderNo;
        }

        internal static void SetContact(object info, object contact)
        {
            ((SellInfo)info).Contact = (string)contact;
        }

        internal static void SetContactPhone(object info, object phone)
        {
            ((SellInfo)info).ContactPhone = (string)phone;
        }

        internal static void SetContactMobile(object info, object mobile)
        {
            ((SellInfo)info).ContactMobile = (string)mobile;
        }

        internal static int StringToInt32(object text, int defaultValue)
        {
            return StringExtensionMethod.ToInt32((string)text, defaultValue);
        }

        internal static void SetQuantity(object info, int quantity)
        {
            ((SellInfo)info).Quantity = quantity;
        }

        /// <summary>
        /// Amount, DiscountAmount and ReceivedMoney are decimal, matching StringToDecimal's result.
        /// </summary>
        internal static void SetAmount(object info, decimal amount)
        {
            ((SellInfo)info).Amount = amount;
        }

        internal static void SetDiscountAmount(object info, decimal amount)
        {
            ((SellInfo)info).DiscountAmount = amount;
        }

        internal static void SetReceivedMoney(object info, decimal amount)
        {
            ((SellInfo)info).ReceivedMoney = amount;
        }

        internal static void SetDiscountNote(object info, object discountNote)
        {
            ((SellInfo)info).DiscountNote = (string)discountNote;
        }

        internal static void SetPaymentType(object info, object paymentType)
        {
            ((SellInfo)info).PaymentType = (string)paymentType;
        }

        internal static void SetOperator(object info, object operatorName)
        {
            ((SellInfo)info).Operator = (string)operatorName;
        }

        /// <summary>
        /// Strictly greater: equal values give false, so together with DateLessOrEqual every pair
        /// of dates falls into exactly one of the two.
        /// </summary>
        internal static bool DateGreaterThan(DateTime first, DateTime second)
        {
            return first > second;
        }

        internal static void SetOrderDate(object info, DateTime orderDate)
        {
            ((SellInfo)info).OrderDate = orderDate;
        }

        internal static void SetOrderStatus(object info, object status)
        {
            ((SellInfo)info).OrderStatus = (string)status;
        }

        internal static void SetIsShipped(object info, bool shipped)
        {
            ((SellInfo)info).IsShipped = shipped;
        }

        internal static void SetRequiredDate(object info, DateTime requiredDate)
        {
            ((SellInfo)info).RequiredDate = requiredDate;
        }

        internal static void SetShipAddress(object info, object address)
        {
            ((SellInfo)info).ShipAddress = (string)address;
        }

        internal static void SetShipTelephone(object info, object telephone)
        {
            ((SellInfo)info).ShipTelephone = (string)telephone;
        }

        internal static void SetReceiveMan(object info, object receiveMan)
        {
            ((SellInfo)info).ReceiveMan = (string)receiveMan;
        }

        internal static void SetNote(object info, object note)
        {
            ((SellInfo)info).Note = (string)note;
        }

        internal static int GetLoginUserId(object loginUser)
        {
            // Returns an int, while SetCreator takes a string, so the id must be turned into text
            // before it can be passed there.
            return ((LoginUserInfo)loginUser).ID;
        }

        internal static void SetCreator(object info, object creator)
        {
            ((SellInfo)info).Creator = (string)creator;
        }

        internal static DateTime GetNow()
        {
            // Local time, with Kind set to Local.
            return DateTime.Now;
        }

        internal static void SetCreateTime(object info, DateTime createTime)
        {
            ((SellInfo)info).CreateTime = createTime;
        }

        internal static object GetLoginDeptId(object loginUser)
        {
            // SetDeptId casts this value to string, so it must be a string at run time.
            return ((LoginUserInfo)loginUser).DeptId;
        }

        internal static void SetDeptId(object info, object deptId)
        {
            ((SellInfo)info).Dept_ID = (string)deptId;
        }

        internal static object GetLoginCompanyId(object loginUser)
        {
            // SetCompanyId casts this value to string, so the same run-time type rule holds.
            return ((LoginUserInfo)loginUser).CompanyId;
        }

        internal static void SetCompanyId(object info, object companyId)
        {
            ((SellInfo)info).Company_ID = (string)companyId;
        }

        internal static object SaveExcelDialog(object fileName)
        {
            return FileDialogHelper.SaveExcel((string)fileName);
        }

        internal static object CreateTable(object columns)
        {
            // The column description is passed on unchanged; its format is defined by
            // DataTableHelper.
            return DataTableHelper.CreateTable((string)columns);
        }
    }
}
