/*
 * Static helpers that take every argument as object, cast it to the concrete type, and forward one
 * member access or library call. They cover reading competitive product fields, adding rows to a
 * data table, showing errors, starting a process and logging. They also cover setting up the
 * advanced search dialog and reading tree view events. Each is marked NoInlining so it stays a
 * separate call, and a wrongly typed argument fails at the cast with InvalidCastException before
 * any member is touched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using MELNEMEX.Dictionary;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 竞争对手产品列表窗体
    /// </summary>
    public partial class FrmCompetitiveProduct : BaseDock
    {
        #region 实体属性读取
        /// <summary>
        /// The entity readers expect a CompetitiveProductInfo; a null argument passes the cast and
        /// then throws NullReferenceException on the property read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetProductSize(object info) => ((CompetitiveProductInfo)info).ProductSize;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetPurchasePrice(object info) => ((CompetitiveProductInfo)info).PurchasePrice;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSalePrice(object info) => ((CompetitiveProductInfo)info).SalePrice;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetManufacture(object info) => ((CompetitiveProductInfo)info).Manufacture;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNote(object info) => ((CompetitiveProductInfo)info).Note;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetStatus(object info) => ((CompetitiveProductInfo)info).Status;
        #endregion

        #region 数据表操作
        /// <summary>
        /// Returns the table's live row collection, so rows added through AddRow appear in the
        /// table itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRows(object table) => ((DataTable)table).Rows;

        /// <summary>
        /// The row should come from the same table's NewRow; DataRowCollection.Add rejects a row
        /// that already belongs to another table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRow(object rows, object row) => ((DataRowCollection)rows).Add((DataRow)row);

        /// <summary>
        /// Only a List&lt;CompetitiveProductInfo&gt; is accepted; any other list type fails the
        /// cast even if it holds the same items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCount(object list) => ((List<CompetitiveProductInfo>)list).Count;
        #endregion

        #region 其他
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowError(object message)
        {
            return MessageDxUtil.ShowError((string)message);
        }

        /// <summary>
        /// Process.Start can return null when no new process is started, so a caller cannot count
        /// on getting a Process back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StartProcess(object fileName)
        {
            return System.Diagnostics.Process.Start((string)fileName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LogError(object message)
        {
            LogTextHelper.Error(message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object ex) => ((Exception)ex).Message;
        #endregion

        #region 高级检索
        /// <summary>
        /// SetFieldTypeTable casts its table argument to DataTable, so this result can only be
        /// passed there if it is one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFieldTypeList(object bll) => ((BaseBLL<CompetitiveProductInfo>)bll).GetFieldTypeList();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFieldTypeTable(object dialog, object table) => ((FrmAdvanceSearch)dialog).FieldTypeTable = (DataTable)table;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayColumns(object dialog, object columns) => ((FrmAdvanceSearch)dialog).DisplayColumns = (string)columns;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDictByDictType(object dictType)
        {
            return DictItemUtil.GetDictByDictType((string)dictType);
        }

        /// <summary>
        /// Each call adds another subscription, so calling twice with the same handler makes it run
        /// twice per change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddConditionChanged(object dialog, object handler) => ((FrmAdvanceSearch)dialog).ConditionChanged += (FrmAdvanceSearch.ConditionChangedEventHandler)handler;
        #endregion

        #region 树节点操作
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNode(object e) => ((TreeViewEventArgs)e).Node;

        /// <summary>
        /// Tag holds whatever object was attached to the node and is null when nothing was set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTag(object node) => ((TreeNode)node).Tag;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CollapseAll(object treeView) => ((TreeView)treeView).CollapseAll();
        #endregion
    }
}
