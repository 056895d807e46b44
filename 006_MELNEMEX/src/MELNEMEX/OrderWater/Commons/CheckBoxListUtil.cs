/*
 * Converts between a comma-separated string and the checked state of a CheckedListBox, matching
 * items by their display text; GetCheckedItems produces the same format SetCheck reads.
 */
using System;
using System.Windows.Forms;

namespace MELNEMEX.OrderWater.Commons
{
    /// <summary>
    /// 选中指定checkboxlist中的指定checkbox
    /// </summary>
    public class CheckBoxListUtil
    {

        /// <summary>
        /// 通过字符串，选中CheckBoxList中某个选项,以','分格每个选项,例如:"value1,value2,value3"
        /// </summary>
        public static void SetCheck(CheckedListBox cblItems, string valueList)
        {
            string[] list = valueList.Split(',');//拆分字符串

            // Only adds checks: items already checked stay checked, and every item whose text
            // matches is checked, duplicates included.
            foreach (string v in list)
            {
                // Counts positions by hand because the foreach yields items, not indexes.
                int index = 0;
                foreach (var text in cblItems.Items)
                {
                    // Exact, case-sensitive comparison with no trimming, so " b" from "a, b" won't
                    // match "b".
                    if (cblItems.GetItemText(cblItems.Items[index]) == v)
                        cblItems.SetItemChecked(index, true);

                    index++;
                }
            }
            return;


        }
        /// <summary>
        /// 获取CheckBoxList中被选中的项并以','分割每个选项,0 个或则多个
        /// </summary>
        public static string GetCheckedItems(CheckedListBox cblItems)
        {
            string CheckedItemsList = "";

            for (int i = 0; i < cblItems.Items.Count; i++)
            {
                if (cblItems.GetItemChecked(i))
                {

                    // Each text gets a leading comma, e.g. checked "A" and "B" give ",A,B".
                    CheckedItemsList = CheckedItemsList + String.Format(",{0}", cblItems.GetItemText(cblItems.Items[i]));
                }
            }

            // Strips the leading comma, giving "A,B"; with nothing checked the result is empty.
            return CheckedItemsList.Trim(',');

        }


    }
}
