// Stand-in for DevExpress.XtraTreeList (DevExpress WinForms, not served by any registry): a tree list on TreeView
// that builds its nodes from a DataSource with KeyFieldName/ParentFieldName, showing the first visible column's
// field. Only the members that the suite calls are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; public bool ReadOnly { get; set; } public bool EnableFiltering { get; set; } }
    public class TreeListOptionsView { public bool ShowIndicator { get; set; } = true; public bool ShowColumns { get; set; } = true; public bool ShowHorzLines { get; set; } = true; public bool ShowVertLines { get; set; } = true; public bool ShowIndentAsRowStyle { get; set; } }

    public class TreeListMouseEventArgs : EventArgs
    {
        public TreeListMouseEventArgs(DevExpress.XtraTreeList.Nodes.TreeListNode node) { Node = node; }
        public DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; }
    }

    public partial class TreeList : TreeView, ISupportInitialize
    {
        object dataSource;
        public TreeList() { HideSelection = false; }
        public DevExpress.XtraTreeList.Columns.TreeListColumnCollection Columns { get; } = new DevExpress.XtraTreeList.Columns.TreeListColumnCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public object SelectImageList { get; set; }
        public object StateImageList { get; set; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public object DataSource { get => dataSource; set { dataSource = value; BuildNodes(); } }
        public void BeginInit() { }
        public void EndInit() { }
        public void ExpandAll(bool dummy) { ExpandAll(); }

        void BuildNodes()
        {
            Nodes.Clear();
            IEnumerable rows = dataSource is DataTable t ? (IEnumerable)t.DefaultView : dataSource as IEnumerable;
            if (rows == null) return;
            string display = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Select(c => c.FieldName).FirstOrDefault();
            var byKey = new Dictionary<string, TreeNode>();
            var items = rows.Cast<object>().ToList();
            foreach (var row in items)
            {
                var props = TypeDescriptor.GetProperties(row);
                string key = Convert.ToString(props.Find(KeyFieldName, true)?.GetValue(row));
                byKey[key ?? ""] = new TreeNode(Convert.ToString(display != null ? props.Find(display, true)?.GetValue(row) : row)) { Tag = row, Name = key };
            }
            foreach (var row in items)
            {
                var props = TypeDescriptor.GetProperties(row);
                string key = Convert.ToString(props.Find(KeyFieldName, true)?.GetValue(row)) ?? "";
                string parent = Convert.ToString(props.Find(ParentFieldName, true)?.GetValue(row)) ?? "";
                if (parent != key && byKey.TryGetValue(parent, out var p)) p.Nodes.Add(byKey[key]); else Nodes.Add(byKey[key]);
            }
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
    }
    public class TreeListColumnCollection : List<TreeListColumn>
    {
        public TreeListColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        public TreeListNode(TreeNode node) { Node = node; }
        internal TreeNode Node { get; }
        public object Tag => Node?.Tag;
        public override string ToString() => Node?.Text ?? "";
    }
}
