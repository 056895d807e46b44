using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// What the CRM screens' written layouts and their import handlers share.
    /// </summary>
    internal static class CrmScreenHelper
    {
        /// <summary>
        /// One row of an edit dialog's two-column grid: caption, editor, caption, editor (the second pair may be
        /// left out with a null editor).
        /// </summary>
        public static void AddEditorRow(TableLayoutPanel panel, string caption1, Control editor1, string caption2, Control editor2)
        {
            int row = panel.RowCount++;
            panel.Controls.Add(new Label { Text = caption1, AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
            editor1.Dock = DockStyle.Fill;
            panel.Controls.Add(editor1, 1, row);
            if (editor2 == null)
                return;
            panel.Controls.Add(new Label { Text = caption2, AutoSize = true, Anchor = AnchorStyles.Left }, 2, row);
            editor2.Dock = DockStyle.Fill;
            panel.Controls.Add(editor2, 3, row);
        }

        /// <summary>A memo row of the same grid: caption, then the editor across the other three columns.</summary>
        public static void AddMemoRow(TableLayoutPanel panel, string caption, Control editor, int height)
        {
            int row = panel.RowCount++;
            panel.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
            editor.Dock = DockStyle.Fill;
            editor.Height = height;
            panel.Controls.Add(editor, 1, row);
            panel.SetColumnSpan(editor, 3);
        }

        /// <summary>A search field or button of a list screen's layout control, placed at (x, y).</summary>
        public static LayoutControlItem AddLayoutItem(LayoutControl layout, LayoutControlGroup group, LayoutControlItem item,
            Control control, string text, int x, int y, int width, int height = 30)
        {
            item.Control = control;
            item.Text = text;
            item.Location = new Point(x, y);
            item.Size = new Size(width, height);
            layout.Controls.Add(control);
            group.Items.Add(item);
            return item;
        }

        /// <summary>
        /// 导入一行: each non-empty cell of the row goes into the writable property of the same name (the list's
        /// export writes the columns under the property names); the ID column is skipped.
        /// </summary>
        public static void FillFromRow(DataRow row, object info)
        {
            foreach (DataColumn column in row.Table.Columns)
            {
                PropertyInfo property = info.GetType().GetProperty(column.ColumnName);
                if (property == null || !property.CanWrite || column.ColumnName == "ID" || row.IsNull(column) || row[column].ToString().Length == 0)
                    continue;
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                property.SetValue(info, Convert.ChangeType(row[column], type), null);
            }
        }
    }
}
