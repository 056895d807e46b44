using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// 界面控件扩展: filling combo boxes from the data dictionary and from lists, choosing and reading their values,
    /// grid column widths and layout item visibility.
    /// </summary>
    public static partial class ControlExtension
    {
        /// <summary>Fills the combo with the entries of a dictionary type (text: the entry's name, value: its value).</summary>
        public static void BindDictItems(this ComboBoxEdit combo, string dictTypeName)
        {
            Dictionary<string, string> dict = BLLFactory<DictData>.Instance.GetDictByDictType(dictTypeName);
            combo.Properties.BeginUpdate();
            combo.Properties.Items.Clear();
            foreach (string key in dict.Keys)
                combo.Properties.Items.Add(new CListItem(key, dict[key]));
            combo.Properties.EndUpdate();
        }

        /// <summary>Fills the checked combo with the entries of a dictionary type.</summary>
        public static void BindDictItems(this CheckedComboBoxEdit combo, string dictTypeName)
        {
            Dictionary<string, string> dict = BLLFactory<DictData>.Instance.GetDictByDictType(dictTypeName);
            combo.Properties.Items.BeginUpdate();
            combo.Properties.Items.Clear();
            foreach (string key in dict.Keys)
                combo.Properties.Items.Add(new CheckedListBoxItem(dict[key], key));
            combo.Properties.Items.EndUpdate();
        }

        /// <summary>Fills the combo from the reference-data dictionary of that name.</summary>
        public static void InitReferData(this ComboBoxEdit combo, string dictTypeName)
        {
            BindDictItems(combo, dictTypeName);
        }

        /// <summary>Fills the combo with the items of a list given as text ("a,b,c"; ',' '|' ';' separate).</summary>
        public static void BindComboxList(this ComboBoxEdit combo, string lookupString)
        {
            combo.Properties.BeginUpdate();
            combo.Properties.Items.Clear();
            if (!string.IsNullOrEmpty(lookupString))
            {
                foreach (string item in lookupString.Split(new char[] { ',', '|', ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (item.Trim().Length > 0)
                        combo.Properties.Items.Add(item.Trim());
                }
            }
            combo.Properties.EndUpdate();
        }

        /// <summary>Chooses the item whose value (or text) is the one given; an unknown value is shown as text.</summary>
        public static void SetComboBoxItem(this ComboBoxEdit combo, string value)
        {
            for (int i = 0; i < combo.Properties.Items.Count; i++)
            {
                object item = combo.Properties.Items[i];
                CListItem listItem = item as CListItem;
                string itemValue = listItem != null ? listItem.Value : Convert.ToString(item);
                if (itemValue == value || (listItem != null && listItem.Text == value))
                {
                    combo.SelectedIndex = i;
                    return;
                }
            }
            combo.EditValue = value;
        }

        /// <summary>Chooses the item shown with that text (or holding that value).</summary>
        public static void SetDropDownValue(this ComboBoxEdit combo, string value)
        {
            for (int i = 0; i < combo.Properties.Items.Count; i++)
            {
                object item = combo.Properties.Items[i];
                CListItem listItem = item as CListItem;
                if (Convert.ToString(item) == value || (listItem != null && listItem.Value == value))
                {
                    combo.SelectedIndex = i;
                    return;
                }
            }
            combo.EditValue = value;
        }

        /// <summary>The value of the chosen item (its text when it carries none).</summary>
        public static string GetComboBoxValue(this ComboBoxEdit combo)
        {
            CListItem item = combo.SelectedItem as CListItem;
            if (item != null && combo.SelectedIndex >= 0)
                return item.Value;
            return combo.Text;
        }

        /// <summary>Sets the width of the column of a field, when the grid has that column.</summary>
        public static void SetGridColumWidth(this GridView gridView, string fieldName, int width)
        {
            if (gridView == null || string.IsNullOrEmpty(fieldName))
                return;
            DevExpress.XtraGrid.Columns.GridColumn column = gridView.Columns.ColumnByFieldName(fieldName);
            if (column != null)
                column.Width = width;
        }

        /// <summary>Shows or hides a layout item.</summary>
        public static void ToVisibility(this LayoutControlItem item, bool visible)
        {
            item.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }
    }
}
