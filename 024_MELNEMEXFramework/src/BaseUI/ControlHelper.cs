using System.Collections.Generic;
using DevExpress.XtraEditors;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Framework.BaseUI
{
    /// <summary>
    /// 界面控件辅助: fills list controls from the data dictionary.
    /// </summary>
    public static partial class ControlHelper
    {
        /// <summary>Fills the list box with the entries of a dictionary type (text: the entry's name, value: its value).</summary>
        public static void BindListboxControl(ListBoxControl listBox, string dictTypeName)
        {
            Dictionary<string, string> dict = BLLFactory<DictData>.Instance.GetDictByDictType(dictTypeName);
            listBox.BeginUpdate();
            listBox.Items.Clear();
            foreach (string key in dict.Keys)
                listBox.Items.Add(new CListItem(key, dict[key]));
            listBox.EndUpdate();
        }
    }
}
