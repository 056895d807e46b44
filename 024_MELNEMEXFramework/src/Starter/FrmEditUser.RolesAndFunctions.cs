/*
 * Fills parts of a user-edit form from an identity-card entry and from data held for a user ID. A
 * non-empty card is checked, and if accepted, the birthday and gender fields are set from it.
 * Organizational units and roles are listed for a user, and a function tree is built with one root
 * per system type. Each loader clears its control between BeginUpdate and EndUpdate, so calling it
 * again replaces the contents rather than appending to them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.BLL;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Framework.Starter
{
    public partial class FrmEditUser : BaseUI.BaseEditForm
    {
        private void ValidateIdentityCard()
        {
            string idCard = this.identityCardEdit.Text.Trim();
            // An empty card entry is accepted as is, and birthday and gender are left untouched.
            if (IsTextEmpty(idCard))
            {
                return;
            }

            string errorMessage = (string)ValidateIdCard(idCard);
            // A non-empty message means the card was rejected, so the tip is shown and focus
            // returns to the card field for correction.
            if (!IsTextEmpty(errorMessage))
            {
                ShowTipMessage(errorMessage);
                this.identityCardEdit.Focus();
                return;
            }

            DateTime birthday = GetBirthdayFromIdCard(idCard);
            string gender = (string)GetSexNameFromIdCard(idCard);
            SetDateEditDate(this.birthdayEdit, birthday);
            this.genderComboBox.Text = gender;
            // Focus moves on only after the derived fields are filled.
            this.officePhoneEdit.Focus();
        }

        private void LoadUserOUs(int UserID)
        {
            this.organizationListBox.BeginUpdate();
            this.organizationListBox.Items.Clear();
            // Adds one entry per returned unit, in the order returned, and an empty result leaves
            // the box empty.
            List<OUInfo> OUInfoList = BLLFactory<OU>.Instance.GetOUsByUser(UserID);/*----根据用id获取所用的OU----*/
            foreach (OUInfo item in OUInfoList)
            {
                this.organizationListBox.Items.Add(GetOuInfoName(item));
            }
            this.organizationListBox.EndUpdate();
        }

        private void LoadUserRoles(int UserID)
        {
            this.roleListBox.BeginUpdate();
            this.roleListBox.Items.Clear();
            List<RoleInfo> RoleInfoList = BLLFactory<Role>.Instance.GetRolesByUser(UserID);/*----根据用id获取拥有的角色----*/
            foreach (RoleInfo item in RoleInfoList)
            {
                this.roleListBox.Items.Add(GetRoleName(item));
            }
            this.roleListBox.EndUpdate();
        }

        public void RefreshFunction(int id)
        {
            functionTree.BeginUpdate();
            functionTree.Nodes.Clear();
            List<SystemTypeInfo> lstSystemType;
            lstSystemType = BLLFactory<SystemType>.Instance.GetAll();

            foreach (SystemTypeInfo systemType in lstSystemType)
            {
                // The root is keyed by the system type's OID with image index 0, and function
                // nodes use index 1.
                TreeNode trNode = functionTree.Nodes.Add((string)GetSystemTypeOid(systemType), (string)GetSystemTypeName(systemType), 0, 0);
                // Functions are fetched separately for each system type, filtered by the given
                // user ID.
                List<FunctionNodeInfo> lstFuncNode = BLLFactory<Function>.Instance.GetFunctionNodesByUser(id, (string)GetSystemTypeOid(systemType));
                AddChildrenNode(trNode, lstFuncNode);
            }
            functionTree.ExpandAll();
            functionTree.EndUpdate();
        }

        private void AddChildrenNode(TreeNode trNode, List<FunctionNodeInfo> list)
        {

            // Each function's Children are recursed into, so the tree follows their nesting to any
            // depth.
            foreach (FunctionNodeInfo funcNode in list)
            {
                TreeNode node = trNode.Nodes.Add(funcNode.ID, funcNode.Name, 1, 1);
                AddChildrenNode(node, funcNode.Children);
            }
        }

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            // The component container is released only on an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
