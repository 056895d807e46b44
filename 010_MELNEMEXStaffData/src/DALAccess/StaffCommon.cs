/*
 * Helpers that check a value against a fixed list of sex labels, and that fill a DevExpress combo
 * box or list box with the entries of one dictionary type fetched through BLLFactory<DictData>.
 */
using System;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

using DevExpress.XtraEditors.Repository;
using MELNEMEX.StaffData.BLL;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.StaffData.DALAccess
{
    internal class StaffCommon
    {
        //男|女
        public static bool IsSex(string key)
        {
            // Only the Latin entries match case-insensitively: the key is lowercased, so "M" and
            // "F" match but "Male" does not, and a null key throws NullReferenceException.
            List<string> lstSex = new List<string>() { "男", "女", "男性", "女性", "m", "f" };
            return lstSex.Contains(key.ToLower());

        }

        public static void CreateSex(DevExpress.XtraEditors.ComboBoxEdit sender, string dictType)
        {
            // Clearing first means repeated calls replace the list instead of appending to it.
            sender.Properties.Items.Clear();

            Dictionary<string, string> dictItems = BLLFactory<DictData>.Instance.GetDictByDictType(dictType);
            foreach (string key in dictItems.Keys)
            {
                sender.Properties.Items.Add(new CListItem(key, dictItems[key]));
            }
        }
        public static void CreateSex(DevExpress.XtraEditors.ListBoxControl sender, string dictType)
        {
            sender.Items.Clear();

            Dictionary<string, string> dictItems = BLLFactory<DictData>.Instance.GetDictByDictType(dictType);
            foreach (string key in dictItems.Keys)
            {
                sender.Items.Add(new CListItem(key, dictItems[key]));
            }
        }

    }
}
