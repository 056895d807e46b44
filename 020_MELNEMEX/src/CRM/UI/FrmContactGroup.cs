using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 联系人分组: the current user's contact groups, added, renamed and deleted by name (opened from the contact
    /// list and the contact dialog; the first commit calls it but holds no file of it). AddOperationClick is raised
    /// after a group is added, OnDataSaved after every change.
    /// </summary>
    public class FrmContactGroup : BaseForm
    {
        private readonly ListBox lstGroup = new ListBox();
        private readonly TextEdit txtName = new TextEdit();
        private readonly SimpleButton btnAddGroup = new SimpleButton();
        private readonly SimpleButton btnRename = new SimpleButton();
        private readonly SimpleButton btnDeleteGroup = new SimpleButton();
        private readonly SimpleButton btnClose = new SimpleButton();

        /// <summary>新增分组后</summary>
        public event EventHandler AddOperationClick;

        public FrmContactGroup()
        {
            this.Text = "联系人分组";
            this.ClientSize = new Size(360, 320);
            this.StartPosition = FormStartPosition.CenterParent;
            lstGroup.SetBounds(12, 12, 220, 296);
            lstGroup.SelectedIndexChanged += delegate
            {
                CListItem item = lstGroup.SelectedItem as CListItem;
                txtName.Text = item == null ? "" : item.Text;
            };
            txtName.SetBounds(244, 12, 104, 21);
            int y = 42;
            foreach (SimpleButton button in new SimpleButton[] { btnAddGroup, btnRename, btnDeleteGroup, btnClose })
            {
                button.SetBounds(244, y, 104, 23);
                y += 30;
                this.Controls.Add(button);
            }
            btnAddGroup.Text = "添加";
            btnAddGroup.Click += new EventHandler(btnAddGroup_Click);
            btnRename.Text = "修改";
            btnRename.Click += new EventHandler(btnRename_Click);
            btnDeleteGroup.Text = "删除";
            btnDeleteGroup.Click += new EventHandler(btnDeleteGroup_Click);
            btnClose.Text = "关闭";
            btnClose.DialogResult = DialogResult.OK;
            this.CancelButton = btnClose;
            this.Controls.Add(lstGroup);
            this.Controls.Add(txtName);
        }

        public override void FormOnLoad()
        {
            base.FormOnLoad();
            BindGroups();
        }

        private string UserId
        {
            get { return LoginUserInfo == null ? "" : LoginUserInfo.ID; }
        }

        private void BindGroups()
        {
            lstGroup.Items.Clear();
            AddNodes(BLLFactory<ContactGroup>.Instance.GetTree(UserId), "");
        }

        private void AddNodes(List<ContactGroupNodeInfo> nodes, string indent)
        {
            foreach (ContactGroupNodeInfo node in nodes)
            {
                lstGroup.Items.Add(new CListItem(node.Name, node.ID));
                AddNodes(node.Children, indent + "  ");
            }
        }

        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name.Length == 0)
            {
                MessageDxUtil.ShowTips("请输入分组名称");
                txtName.Focus();
                return;
            }
            ContactGroupInfo info = new ContactGroupInfo();
            info.Name = name;
            info.PID = "-1";
            info.Creator = UserId;
            info.CreateTime = DateTime.Now;
            info.Editor = UserId;
            info.EditTime = DateTime.Now;
            if (LoginUserInfo != null)
            {
                info.Dept_ID = LoginUserInfo.DeptId;
                info.Company_ID = LoginUserInfo.CompanyId;
            }
            if (BLLFactory<ContactGroup>.Instance.Insert(info))
            {
                BindGroups();
                if (AddOperationClick != null)
                    AddOperationClick(this, EventArgs.Empty);
                ProcessDataSaved(this, EventArgs.Empty);
            }
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            CListItem item = lstGroup.SelectedItem as CListItem;
            string name = txtName.Text.Trim();
            if (item == null || name.Length == 0)
                return;
            ContactGroupInfo info = BLLFactory<ContactGroup>.Instance.FindByID(item.Value);
            if (info == null)
                return;
            info.Name = name;
            info.Editor = UserId;
            info.EditTime = DateTime.Now;
            if (BLLFactory<ContactGroup>.Instance.Update(info, info.ID))
            {
                BindGroups();
                ProcessDataSaved(this, EventArgs.Empty);
            }
        }

        private void btnDeleteGroup_Click(object sender, EventArgs e)
        {
            CListItem item = lstGroup.SelectedItem as CListItem;
            if (item == null || MessageDxUtil.ShowYesNoAndTips("确定删除选定的分组吗？") == DialogResult.No)
                return;
            if (BLLFactory<ContactGroup>.Instance.Delete(item.Value))
            {
                BindGroups();
                ProcessDataSaved(this, EventArgs.Empty);
            }
        }
    }
}
