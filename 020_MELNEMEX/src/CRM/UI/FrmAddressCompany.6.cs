/*
 * Bridges untyped callers in the address-book form to the grid, pager, tree, dialog, data-table,
 * cache and business-layer APIs the form uses. Every member is an internal static method that
 * casts its object arguments to the concrete type it needs and forwards to one property, method,
 * operator or event, so a wrong argument type fails with InvalidCastException at the cast rather
 * than deeper inside the library. The methods hold no state of their own; state lives in the
 * objects passed in, such as the dock's login user, a tree view or a data row. Callers chain them,
 * for example reading a DataRow cell with GetRowValue and writing it into an AddressInfo through a
 * setter, or pairing BeginTreeUpdate with EndTreeUpdate around node changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using DevExpress.XtraGrid.Columns;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmAddressCompany : BaseDock
    {
        /// <summary>
        /// NoInlining on this and every method below keeps the JIT from folding the call into its
        /// caller, so each one keeps its own frame and shows by name in stack traces. The column
        /// collection is cast to GridColumnCollection and searched by the field name string, and
        /// the result is returned boxed as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnByFieldName(object columns, object fieldName) => ((DevExpress.XtraGrid.Columns.GridColumnCollection)columns).ColumnByFieldName((string)fieldName);

        /// <summary>
        /// Shows the framework's yes/no prompt with the message cast to string and hands back the
        /// DialogResult the user chose, so the caller decides what counts as confirmation by
        /// comparing against DialogResult.Yes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ConfirmYesNo(object message) => MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips((string)message);

        /// <summary>
        /// Reaches the inner grid view of the pager control; the pager argument must be a
        /// WinGridViewPager or the cast throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPagerGridView(object pager) => ((MELNEMEX.Pager.WinControl.WinGridViewPager)pager).GridView1;

        /// <summary>
        /// Returns the int array of selected row handles, boxed as object; these are grid row
        /// handles, not data source indexes, so they are meant to be passed back into view calls
        /// such as GetRowCellDisplayText.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedRows(object view) => ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetSelectedRows();

        /// <summary>
        /// Reads the formatted text shown in the cell, not the raw bound value, so a key read this
        /// way is whatever the column displays.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowCellDisplayText(object view, int rowHandle, object fieldName) => ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetRowCellDisplayText(rowHandle, (string)fieldName);

        /// <summary>
        /// Deletes one AddressInfo record by key through the business layer; the key stays typed as
        /// object, and a null transaction passes the cast unchanged, leaving what happens then to
        /// Delete.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DeleteAddress(object bll, object key, object transaction) => ((MELNEMEX.Framework.ControlUtil.BaseBLL<MELNEMEX.CRM.Entity.AddressInfo>)bll).Delete(key, (System.Data.Common.DbTransaction)transaction);

        /// <summary>
        /// Same as GetRowCellDisplayText but for the focused row only, so no row handle is needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFocusedRowCellDisplayText(object view, object fieldName) => ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetFocusedRowCellDisplayText((string)fieldName);

        /// <summary>
        /// Null and "" both return true; a non-string argument throws at the cast instead of
        /// returning false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsNullOrEmpty(object value) => string.IsNullOrEmpty((string)value);

        /// <summary>
        /// Uses += so the handler is added beside any existing subscribers; calling this twice on
        /// one form makes the handler run twice per save. The handler must be exactly an
        /// EventHandler or the cast throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddDataSavedHandler(object form, object handler) => ((MELNEMEX.Framework.BaseUI.BaseForm)form).OnDataSaved += (System.EventHandler)handler;

        /// <summary>
        /// Reads the login user held by the dock; SetLoginUserInfo further down writes the same
        /// property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetLoginUserInfo(object dock) => ((MELNEMEX.Framework.BaseUI.BaseDock)dock).LoginUserInfo;

        /// <summary>
        /// Opens the form modally, blocking the caller until it closes, and returns its
        /// DialogResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowFormDialog(object form) => ((System.Windows.Forms.Form)form).ShowDialog();

        /// <summary>
        /// Runs a query from a condition string, such as the output of BuildConditionSql, and
        /// returns the matching rows as a DataTable boxed as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FindAddressTable(object bll, object condition, object transaction) => ((MELNEMEX.Framework.ControlUtil.BaseBLL<MELNEMEX.CRM.Entity.AddressInfo>)bll).FindToDataTable((string)condition, (System.Data.Common.DbTransaction)transaction);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlText(object control) => ((System.Windows.Forms.Control)control).Text;

        /// <summary>
        /// A null text throws NullReferenceException, since Trim is called directly on the cast
        /// string; text that may be missing must be checked before trimming.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TrimText(object text) => ((string)text).Trim();

        /// <summary>
        /// The value stays untyped and is passed on as is, while the operator chooses how the field
        /// is compared. Whatever AddCondition returns is handed back as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AddSearchCondition(object condition, object fieldName, object value, MELNEMEX.Framework.Commons.SqlOperator sqlOperator) => ((MELNEMEX.Framework.Commons.SearchCondition)condition).AddCondition((string)fieldName, value, sqlOperator);

        /// <summary>
        /// Turns the conditions added so far into a SQL condition string, which FindAddressTable
        /// can take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object BuildConditionSql(object condition) => ((MELNEMEX.Framework.Commons.SearchCondition)condition).BuildConditionSql();

        /// <summary>
        /// Uses string.Replace, so every occurrence is replaced: "a-b-c" with "-" and "" gives
        /// "abc". An empty oldValue throws ArgumentException and a null one ArgumentNullException;
        /// a null newValue removes the matches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReplaceText(object text, object oldValue, object newValue) => ((string)text).Replace((string)oldValue, (string)newValue);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPagerInfo(object pager) => ((MELNEMEX.Pager.WinControl.WinGridViewPager)pager).PagerInfo;

        /// <summary>
        /// Reads only KeyCode, so modifier keys are dropped: Ctrl+Enter and Enter both yield
        /// Keys.Enter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.Keys GetKeyCode(object args) => ((System.Windows.Forms.KeyEventArgs)args).KeyCode;

        /// <summary>
        /// Because arg is typed object, this binds to the single-argument Format overload, even
        /// when arg holds an array, so only {0} is filled: "{0}.xls" with "Address" gives
        /// "Address.xls", and a {1} placeholder throws FormatException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FormatText(object format, object arg) => System.String.Format((string)format, arg);

        /// <summary>
        /// Folder of the running executable; it can be joined with a file name through CombinePath.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStartupPath() => System.Windows.Forms.Application.StartupPath;

        /// <summary>
        /// Path.Combine joins with a separator: "C:\\App" and "Template.xls" give
        /// "C:\\App\\Template.xls"; if path2 is rooted, path1 is dropped and path2 is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CombinePath(object path1, object path2) => System.IO.Path.Combine((string)path1, (string)path2);

        /// <summary>
        /// Hands the import form a template name and a template path; both arguments must be
        /// strings or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImportTemplate(object form, object template, object templatePath) => ((MELNEMEX.Framework.BaseUI.FrmImportExcelData)form).SetTemplate((string)template, (string)templatePath);

        /// <summary>
        /// The handler must already be a FrmImportExcelData.SaveDataHandler; any other delegate
        /// type, even one with the same signature, fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddImportDataSaveHandler(object form, object handler) => ((MELNEMEX.Framework.BaseUI.FrmImportExcelData)form).OnDataSave += (MELNEMEX.Framework.BaseUI.FrmImportExcelData.SaveDataHandler)handler;

        /// <summary>
        /// Adds a refresh handler with +=, so repeated calls stack subscriptions just as with
        /// AddDataSavedHandler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddImportRefreshHandler(object form, object handler) => ((MELNEMEX.Framework.BaseUI.FrmImportExcelData)form).OnRefreshData += (System.EventHandler)handler;

        /// <summary>
        /// The enum value arrives already typed, so only the target object is cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAddressType(object info, MELNEMEX.CRM.Entity.AddressType value) => ((MELNEMEX.CRM.Entity.AddressInfo)info).AddressType = value;

        /// <summary>
        /// Reads a DataRow cell by column name; an unknown column throws ArgumentException, and an
        /// empty cell comes back as DBNull.Value, not null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowValue(object row, object columnName) => ((System.Data.DataRow)row)[(string)columnName];

        /// <summary>
        /// The (string) cast here and in the string setters below accepts null but throws
        /// InvalidCastException on DBNull.Value, so a cell read with GetRowValue must be converted
        /// before it is passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetName(object info, object value) => ((MELNEMEX.CRM.Entity.AddressInfo)info).Name = (string)value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSex(object info, object value) => ((MELNEMEX.CRM.Entity.AddressInfo)info).Sex = (string)value;

        /// <summary>
        /// Strict comparison, so equal times return false. DateTime comparison looks only at ticks,
        /// so a local and a UTC value with the same clock reading compare as equal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsLaterThan(System.DateTime first, System.DateTime second) => first > second;

        /// <summary>
        /// Birthdate is a DateTime value, so the value needs no cast and has no null case.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBirthdate(object info, System.DateTime value) => ((MELNEMEX.CRM.Entity.AddressInfo)info).Birthdate = value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMobile(object info, object value) => ((MELNEMEX.CRM.Entity.AddressInfo)info).Mobile = (string)value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEmail(object info, object value) => ((MELNEMEX.CRM.Entity.AddressInfo)info).Email = (string)value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetQQ(object info, object value) => ((MELNEMEX.CRM.Entity.AddressInfo)info).QQ = (string)value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHomeTelephone(object info, object value) => ((MELNEMEX.CRM.Entity.AddressInfo)info).HomeTelephone = (string)value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetOfficeTelephone(object info, object value) => ((MELNEMEX.CRM.Entity.AddressInfo)info).OfficeTelephone = (string)value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHomeAddress(object info, object value) => ((MELNEMEX.CRM.Entity.AddressInfo)info).HomeAddress = (string)value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetOfficeAddress(object info, object value) => ((MELNEMEX.CRM.Entity.AddressInfo)info).OfficeAddress = (string)value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFax(object info, object value) => ((MELNEMEX.CRM.Entity.AddressInfo)info).Fax = (string)value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCompany(object info, object value) => ((MELNEMEX.CRM.Entity.AddressInfo)info).Company = (string)value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDept(object info, object value) => ((MELNEMEX.CRM.Entity.AddressInfo)info).Dept = (string)value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetOther(object info, object value) => ((MELNEMEX.CRM.Entity.AddressInfo)info).Other = (string)value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNote(object info, object value) => ((MELNEMEX.CRM.Entity.AddressInfo)info).Note = (string)value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCreator(object info, object value) => ((MELNEMEX.CRM.Entity.AddressInfo)info).Creator = (string)value;

        /// <summary>
        /// Same value-type handling as SetBirthdate: only the target is cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCreateTime(object info, System.DateTime value) => ((MELNEMEX.CRM.Entity.AddressInfo)info).CreateTime = value;

        /// <summary>
        /// Shows the framework's Excel save dialog with fileName as the suggested name; the result
        /// is returned untyped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SaveExcelDialog(object fileName) => MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel((string)fileName);

        /// <summary>
        /// SelectedNode is null when no node is selected, and passing that null on to GetNodeText
        /// throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedNode(object treeView) => ((System.Windows.Forms.TreeView)treeView).SelectedNode;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNodeText(object node) => ((System.Windows.Forms.TreeNode)node).Text;

        /// <summary>
        /// Both operands are cast to string, so the string != operator compares contents ordinally,
        /// not references: null vs null is false, null vs "" is true, and "A" vs "a" is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool TextDiffers(object first, object second) => (string)first != (string)second;

        /// <summary>
        /// Returns the login user's numeric ID; the argument must be a LoginUserInfo, such as the
        /// value from GetLoginUserInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetLoginUserId(object user) => ((MELNEMEX.Framework.BaseUI.LoginUserInfo)user).ID;

        /// <summary>
        /// Builds a DataTable from a column description string handed to
        /// DataTableHelper.CreateTable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CreateTable(object columns) => MELNEMEX.Framework.Commons.DataTableHelper.CreateTable((string)columns);

        /// <summary>
        /// The new row has the table's columns but is not part of the table until AddRow puts it
        /// into the Rows collection from GetRows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object NewRow(object table) => ((System.Data.DataTable)table).NewRow();

        /// <summary>
        /// Writes a cell by column name; an unknown column throws ArgumentException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowValue(object row, object columnName, object value) => ((System.Data.DataRow)row)[(string)columnName] = value;

        /// <summary>
        /// Each getter returns the property unchanged; string properties come back boxed as object,
        /// while the DateTime ones stay typed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetName(object info) => ((MELNEMEX.CRM.Entity.AddressInfo)info).Name;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSex(object info) => ((MELNEMEX.CRM.Entity.AddressInfo)info).Sex;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime GetBirthdate(object info) => ((MELNEMEX.CRM.Entity.AddressInfo)info).Birthdate;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMobile(object info) => ((MELNEMEX.CRM.Entity.AddressInfo)info).Mobile;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEmail(object info) => ((MELNEMEX.CRM.Entity.AddressInfo)info).Email;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetQQ(object info) => ((MELNEMEX.CRM.Entity.AddressInfo)info).QQ;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetHomeTelephone(object info) => ((MELNEMEX.CRM.Entity.AddressInfo)info).HomeTelephone;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetOfficeTelephone(object info) => ((MELNEMEX.CRM.Entity.AddressInfo)info).OfficeTelephone;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetHomeAddress(object info) => ((MELNEMEX.CRM.Entity.AddressInfo)info).HomeAddress;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetOfficeAddress(object info) => ((MELNEMEX.CRM.Entity.AddressInfo)info).OfficeAddress;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFax(object info) => ((MELNEMEX.CRM.Entity.AddressInfo)info).Fax;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCompany(object info) => ((MELNEMEX.CRM.Entity.AddressInfo)info).Company;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDept(object info) => ((MELNEMEX.CRM.Entity.AddressInfo)info).Dept;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetOther(object info) => ((MELNEMEX.CRM.Entity.AddressInfo)info).Other;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNote(object info) => ((MELNEMEX.CRM.Entity.AddressInfo)info).Note;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCreator(object info) => ((MELNEMEX.CRM.Entity.AddressInfo)info).Creator;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime GetCreateTime(object info) => ((MELNEMEX.CRM.Entity.AddressInfo)info).CreateTime;

        /// <summary>
        /// Returns the table's own row collection, so AddRow on it changes the table itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRows(object table) => ((System.Data.DataTable)table).Rows;

        /// <summary>
        /// Add throws if the row already belongs to this or another table, so each NewRow result
        /// can be added only once.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddRow(object rows, object row) => ((System.Data.DataRowCollection)rows).Add((System.Data.DataRow)row);

        /// <summary>
        /// Only a List&lt;AddressInfo&gt; passes the cast; an array or other list type throws even
        /// if it holds addresses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetAddressCount(object list) => ((System.Collections.Generic.List<MELNEMEX.CRM.Entity.AddressInfo>)list).Count;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowErrorMessage(object message) => MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError((string)message);

        /// <summary>
        /// Starts the given file name as a process; the returned Process, boxed as object, may be
        /// null when no new process was started.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object StartProcess(object fileName) => System.Diagnostics.Process.Start((string)fileName);

        /// <summary>
        /// Passes the error object unchanged to the text log helper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LogError(object error) => MELNEMEX.Framework.Commons.LogTextHelper.Error(error);

        /// <summary>
        /// Returns only Message, without the stack trace or any inner exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object exception) => ((System.Exception)exception).Message;

        /// <summary>
        /// Returns the business layer's field type list boxed as object; SetFieldTypeTable below
        /// accepts it only if it is a DataTable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFieldTypeList(object bll) => ((MELNEMEX.Framework.ControlUtil.BaseBLL<MELNEMEX.CRM.Entity.AddressInfo>)bll).GetFieldTypeList();

        /// <summary>
        /// The table must be a DataTable or null; anything else fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFieldTypeTable(object form, object table) => ((MELNEMEX.Framework.BaseUI.FrmAdvanceSearch)form).FieldTypeTable = (System.Data.DataTable)table;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDisplayColumns(object form, object columns) => ((MELNEMEX.Framework.BaseUI.FrmAdvanceSearch)form).DisplayColumns = (string)columns;

        /// <summary>
        /// Adds the condition-changed handler with +=, with the same stacking rule as the other
        /// event helpers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddConditionChangedHandler(object form, object handler) => ((MELNEMEX.Framework.BaseUI.FrmAdvanceSearch)form).ConditionChanged += (MELNEMEX.Framework.BaseUI.FrmAdvanceSearch.ConditionChangedEventHandler)handler;

        /// <summary>
        /// Returns the shared cache instance; GetCacheItem reads from it by string key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCacheInstance() => MELNEMEX.Framework.Commons.Cache.Instance;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCacheItem(object cache, object key) => ((MELNEMEX.Framework.Commons.Cache)cache)[(string)key];

        /// <summary>
        /// Assigns the dock's login user; the value must be a LoginUserInfo or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLoginUserInfo(object dock, object userInfo) => ((MELNEMEX.Framework.BaseUI.BaseDock)dock).LoginUserInfo = (MELNEMEX.Framework.BaseUI.LoginUserInfo)userInfo;

        /// <summary>
        /// Suspends tree repainting; each call must be matched by EndTreeUpdate, or the tree stays
        /// frozen. Clearing, adding and expanding nodes belong between the two calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginTreeUpdate(object treeView) => ((System.Windows.Forms.TreeView)treeView).BeginUpdate();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearNodes(object nodes) => ((System.Windows.Forms.TreeNodeCollection)nodes).Clear();

        /// <summary>
        /// Returns the index at which the node was added in the collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddNode(object nodes, object node) => ((System.Windows.Forms.TreeNodeCollection)nodes).Add((System.Windows.Forms.TreeNode)node);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ExpandAllNodes(object treeView) => ((System.Windows.Forms.TreeView)treeView).ExpandAll();

        /// <summary>
        /// Resumes repainting after BeginTreeUpdate, so the tree redraws once for all changes made
        /// in between.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndTreeUpdate(object treeView) => ((System.Windows.Forms.TreeView)treeView).EndUpdate();

        /// <summary>
        /// The node the tree event refers to, read from the event arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEventNode(object args) => ((System.Windows.Forms.TreeViewEventArgs)args).Node;

        /// <summary>
        /// Collapses every node in the tree, the counterpart of ExpandAllNodes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CollapseAllNodes(object treeView) => ((System.Windows.Forms.TreeView)treeView).CollapseAll();
    }
}
