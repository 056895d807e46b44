/*
 * When the form loads, the status dropdown gets five check-status entries, each pairing a display
 * string with an enum name as its value. The entry whose value matches lblCheckStatus.Text is then
 * preselected. Since that label is public, its text must be set before the form first shows for
 * the match to apply.
 */
using System;

using System.Windows.Forms;

using MELNEMEX.Pager.WinControl;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.BLL;
using WeifenLuo.WinFormsUI.Docking;

namespace MELNEMEX.Hotel.UI.Report
{
    public partial class FrmEditCheckStatus : BaseForm
    {
        private void FrmEditCheckStatus_Load(object sender, EventArgs e)
        {
            txtStatus.Items.Clear();
            txtStatus.Items.Add(new CListItem(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21662), CheckStatus.NotChecked.ToString()));
            txtStatus.Items.Add(new CListItem(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21672), CheckStatus.Checked.ToString()));
            txtStatus.Items.Add(new CListItem(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21680), CheckStatus.OnCredit.ToString()));
            txtStatus.Items.Add(new CListItem(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21688), CheckStatus.Refunded.ToString()));
            txtStatus.Items.Add(new CListItem(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21696), CheckStatus.Cancelled.ToString()));

            // An empty status label falls back to index 0, which is the NotChecked entry.
            if (string.IsNullOrEmpty(lblCheckStatus.Text))
            {
                txtStatus.SelectedIndex = 0;
                return;
            }

            // The label text is compared with each stored enum name. If nothing matches,
            // SelectedIndex stays at -1 and the dropdown shows no choice.
            for (int i = 0; i < txtStatus.Items.Count; i++)
            {
                CListItem item = txtStatus.Items[i] as CListItem;
                if (item != null && item.Value == lblCheckStatus.Text)
                {
                    txtStatus.SelectedIndex = i;
                    break;
                }
            }
        }
    }
}
