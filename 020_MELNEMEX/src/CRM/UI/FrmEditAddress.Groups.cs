/*
 * Lists the address groups for the form's address type in lstGroups, checks those the edited
 * address already belongs to, and saves the checked set back. InitTree reads the address's current
 * groups by addressInfo.ID, loads the available groups, and rebuilds the list. Save collects the
 * values of the checked items and passes them to ModifyAddressGroup for the same address ID. Two
 * selection handlers take the trimmed email text and, if it is valid, open either a mailto link or
 * a send-mail dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Notify.UI;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 编辑地址
    /// </summary>
    public partial class FrmEditAddress : MELNEMEX.Framework.BaseUI.BaseEditForm
    {
        /// <summary>
        /// 初始化树
        /// </summary>
        private void InitTree()
        {
            // The IDs of the groups the address already belongs to decide which list items start
            // checked.
            List<AddressGroupInfo> addressGroupInfos = MELNEMEX.Framework.ControlUtil.BLLFactory<AddressGroup>.Instance.GetByContact(addressInfo.ID);
            List<string> addressGroupCodes = new List<string>();
            foreach (AddressGroupInfo addressGroupInfo in addressGroupInfos)
            {
                addressGroupCodes.Add(addressGroupInfo.ID);
            }

            List<AddressGroupNodeInfo> addressGroups;
            // For the 个人 type, groups are fetched for the login user's ID; other types pass null
            // instead of a user.
            if (this.AddressType == AddressType.个人)
            {
                addressGroups = MELNEMEX.Framework.ControlUtil.BLLFactory<AddressGroup>.Instance.GetTree(this.AddressType.ToString(), this.LoginUserInfo.ID.ToString());
            }
            else
            {
                addressGroups = MELNEMEX.Framework.ControlUtil.BLLFactory<AddressGroup>.Instance.GetTree(this.AddressType.ToString(), null);
            }

            // Clearing lets repeated calls rebuild the list rather than append to it, and
            // BeginUpdate/EndUpdate hold off redrawing meanwhile.
            this.lstGroups.BeginUpdate();
            this.lstGroups.Items.Clear();

            foreach (AddressGroupNodeInfo addressGroupInfo in addressGroups)
            {
                // For example, if the address is in groups A and C and the tree returns A, B and
                // C, then A and C are added checked and B unchecked.
                bool flag = addressGroupCodes.Contains(addressGroupInfo.ID);
                MELNEMEX.Framework.Commons.CListItem node = new CListItem(addressGroupInfo.Name, addressGroupInfo.ID);
                this.lstGroups.Items.Add(node, flag);
            }
            this.lstGroups.EndUpdate();
        }

        /// <summary>
        /// 获取分组数据，并保存到用户-分组表中
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            List<string> addressGroupCodes = new List<string>();

            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.lstGroups.Items)
            {
                if (item.CheckState != CheckState.Checked)
                {
                    continue;
                }
                // Items whose value is not a CListItem are skipped even when checked.
                CListItem cItem = item.Value as CListItem;
                if (cItem == null)
                {
                    continue;
                }
                addressGroupCodes.Add(cItem.Value);
            }
            bool flag = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.Address>.Instance.ModifyAddressGroup(addressInfo.ID, addressGroupCodes);
            return flag;
        }

        private void CbMail_SelectedIndexChanged(object sender, EventArgs e)
        {
            string mail = this.txtEmail.Text.Trim();
            if (string.IsNullOrEmpty(mail))
            {
                return;
            }
            // An empty or invalid address returns silently.
            if (!ValidateUtil.IsEmail(mail))
            {
                return;
            }
            // Starting a mailto URI hands the address to the system's default mail handler.
            System.Diagnostics.Process.Start("mailto:" + mail);
        }

        private void CbMsn_SelectedIndexChanged(object sender, EventArgs e)
        {
            string mail = this.txtEmail.Text.Trim();
            if (string.IsNullOrEmpty(mail))
            {
                return;
            }
            if (!ValidateUtil.IsEmail(mail))
            {
                return;
            }
            FrmSendMail f = new FrmSendMail();
            f.InitFunction(this.LoginUserInfo, this.FunctionDict);

            // Only the last argument carries the address; the other three are empty.
            f.SetContact("", "", "", mail);
            f.ShowDialog();
        }
    }
}
