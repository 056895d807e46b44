/*
 * Thin static wrappers that let callers pass every value as a plain object; each one casts its
 * arguments to the concrete type (activity lists, the activity business object, the advanced
 * search dialog, the cache, tree views and nodes, dictionary entries) and performs exactly one
 * operation on it. An argument of the wrong type fails the cast with InvalidCastException instead
 * of being ignored, so callers must pass the expected runtime types.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.Entity;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmActivity : BaseDock
    {
        /// <summary>
        /// The cast succeeds only for a List of ActivityInfo; a null list passes the cast and then
        /// throws on Count.
        /// </summary>
        internal static int GetActivityCount(object list) { return ((List<ActivityInfo>)list).Count; }

        internal static DialogResult ShowErrorMessage(object message) { return MessageDxUtil.ShowError((string)message); }

        internal static object StartProcess(object fileName) { return System.Diagnostics.Process.Start((string)fileName); }

        internal static void LogError(object error) { LogTextHelper.Error(error); }

        internal static object GetExceptionMessage(object exception) { return ((Exception)exception).Message; }

        internal static object GetFieldTypeList(object bll) { return ((BaseBLL<ActivityInfo>)bll).GetFieldTypeList(); }

        internal static void SetFieldTypeTable(object dlg, object table) { ((FrmAdvanceSearch)dlg).FieldTypeTable = (DataTable)table; }

        internal static void SetDisplayColumns(object dlg, object columns) { ((FrmAdvanceSearch)dlg).DisplayColumns = (string)columns; }

        /// <summary>
        /// Each call adds another subscription, so calling it twice for one dialog raises the
        /// handler twice per condition change.
        /// </summary>
        internal static void AddConditionChanged(object dlg, object handler)
        { ((FrmAdvanceSearch)dlg).ConditionChanged += (FrmAdvanceSearch.ConditionChangedEventHandler)handler; }

        internal static object GetCacheInstance() { return Cache.Instance; }

        internal static object GetCacheItem(object cache, object key) { return ((Cache)cache)[(string)key]; }

        internal static void SetLoginUserInfo(object dock, object userInfo) { ((BaseDock)dock).LoginUserInfo = (LoginUserInfo)userInfo; }

        /// <summary>
        /// Suppresses repainting until EndTreeUpdate is called; if the two calls are not paired,
        /// the tree stops redrawing.
        /// </summary>
        internal static void BeginTreeUpdate(object treeView) { ((TreeView)treeView).BeginUpdate(); }

        internal static void ClearNodes(object nodes) { ((TreeNodeCollection)nodes).Clear(); }

        /// <summary>
        /// Returns the index the node received in the collection.
        /// </summary>
        internal static int AddNode(object nodes, object node) { return ((TreeNodeCollection)nodes).Add((TreeNode)node); }

        internal static void SetNodeTag(object node, object tag) { ((TreeNode)node).Tag = tag; }

        internal static object GetChildNodes(object node) { return ((TreeNode)node).Nodes; }

        internal static void ExpandTree(object treeView) { ((TreeView)treeView).ExpandAll(); }

        internal static void EndTreeUpdate(object treeView) { ((TreeView)treeView).EndUpdate(); }

        internal static object GetNodeText(object node) { return ((TreeNode)node).Text; }

        internal static object GetDictName(object info) { return ((DictDataInfo)info).Name; }

        internal static object GetDictValue(object info) { return ((DictDataInfo)info).Value; }

        /// <summary>
        /// For example, the format "{0}({1})" with "Open" and 3 gives "Open(3)".
        /// </summary>
        internal static object FormatString(object format, object arg0, object arg1) { return string.Format((string)format, arg0, arg1); }

        internal static object GetEventNode(object args) { return ((TreeViewEventArgs)args).Node; }

        internal static object GetNodeTag(object node) { return ((TreeNode)node).Tag; }

        /// <summary>
        /// The path joins node texts from the root using the tree's path separator and requires the
        /// node to belong to a TreeView.
        /// </summary>
        internal static object GetNodeFullPath(object node) { return ((TreeNode)node).FullPath; }

        internal static bool StringContains(object text, object value) { return ((string)text).Contains((string)value); }

        /// <summary>
        /// A null string converts to 0, while a non-numeric string such as "abc" throws
        /// FormatException.
        /// </summary>
        internal static int ToInt32(object value) { return System.Convert.ToInt32((string)value); }

        internal static void CollapseTree(object treeView) { ((TreeView)treeView).CollapseAll(); }
    }
}
