using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.UI;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using Xunit;
using static Enterprise.Tests.Privates;

namespace Enterprise.Tests.CRM
{
    /// <summary>
    /// Contacts and customers on the Starter's database: the contact list with its groups (联系人), the contact
    /// dialog, and the customer dialog as the customer screen opens it. Each test keeps its rows apart with a user
    /// of its own (the CRM tables are not emptied between tests).
    /// </summary>
    [Collection("Starter database")]
    public class CrmContactTests
    {
        /// <summary>A fresh Starter database and a user of the test's own.</summary>
        private static LoginUserInfo NewUser()
        {
            Enterprise.Tests.Starter.StarterDatabase.Reset();
            LoginUserInfo user = new LoginUserInfo { ID = Guid.NewGuid().ToString("N"), Name = "admin", FullName = "admin" };
            Cache.Instance["LoginUserInfo"] = user;
            return user;
        }

        private static ContactInfo AddContact(LoginUserInfo user, string name, string customerId = null)
        {
            ContactInfo info = new ContactInfo { Name = name, HandNo = name, Customer_ID = customerId, Creator = user.ID, CreateTime = DateTime.Now };
            BLLFactory<Contact>.Instance.Insert(info);
            return info;
        }

        private static ContactGroupInfo AddGroup(LoginUserInfo user, string name)
        {
            ContactGroupInfo group = new ContactGroupInfo { Name = name, PID = "-1", Creator = user.ID, CreateTime = DateTime.Now };
            BLLFactory<ContactGroup>.Instance.Insert(group);
            return group;
        }

        [Fact]
        public void TheContactListShowsTheUsersGroupsAndTheContactsOfAChosenGroup()
        {
            LoginUserInfo user = NewUser();
            ContactGroupInfo friends = AddGroup(user, "friends");
            AddGroup(user, "suppliers");
            ContactInfo a = AddContact(user, "contact a");
            AddContact(user, "contact b");
            BLLFactory<Contact>.Instance.ModifyContactGroup(a.ID, new List<string> { friends.ID });

            using (FrmContact form = new FrmContact())
            {
                form.InitFunction(user, null);
                form.FormOnLoad();
                TreeView tree = Field<TreeView>(form, "treeGroup");
                TreeNode mine = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "我的联系人");
                Assert.Equal(new[] { "friends", "suppliers" }, mine.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());

                WinGridViewPager pager = Field<WinGridViewPager>(form, "winGridViewPager1");
                tree.SelectedNode = mine.Nodes[0];
                Invoke(form, "treeGroup_AfterSelect", tree, new TreeViewEventArgs(mine.Nodes[0]));
                Assert.Equal(1, pager.gridView1.RowCount);
                Assert.Equal("contact a", pager.gridView1.GetRowCellValue(0, "Name"));

                // the personal root lists all of the user's contacts, and its export writes them all
                Invoke(form, "treeGroup_AfterSelect", tree, new TreeViewEventArgs(mine));
                Assert.Equal(2, pager.gridView1.RowCount);
                tree.SelectedNode = mine;
                Assert.Equal(2, CrmScreen.ExportThroughSaveDialog(form, "ExportData", System.IO.Path.GetFullPath("联系人mine.xls")));
            }
        }

        [Fact]
        public void TheContactListSearchesByNameAndDeletesTheChosenContact()
        {
            LoginUserInfo user = NewUser();
            string tag = Guid.NewGuid().ToString("N");
            AddContact(user, "search " + tag + " 1");
            AddContact(user, "search " + tag + " 2");

            using (FrmContact form = new FrmContact())
            using (CrmScreen.AnswerDialogs(form, dialog => { }))
            {
                form.InitFunction(user, null);
                form.FormOnLoad();
                WinGridViewPager pager = Field<WinGridViewPager>(form, "winGridViewPager1");
                Field<TextEdit>(form, "txtName").Text = tag;
                Click(form, "BtnQuery_Click");
                Assert.Equal(2, pager.gridView1.RowCount);

                pager.gridView1.FocusedRowHandle = 0;
                string id = (string)pager.gridView1.GetRowCellValue(0, "ID");
                Click(form, "winGridViewPager1_OnDeleteSelected");
                Assert.Null(BLLFactory<Contact>.Instance.FindByID(id));
                Assert.Equal(1, pager.gridView1.RowCount);
            }
        }

        [Fact]
        public void TheContactDialogSavesANewContactWithItsGroupsAndShowsThemAgain()
        {
            LoginUserInfo user = NewUser();
            ContactGroupInfo group = AddGroup(user, "vip");
            CustomerInfo customer = new CustomerInfo { Name = "contact customer", HandNo = "CC" + Guid.NewGuid().ToString("N") };
            BLLFactory<Customer>.Instance.Insert(customer);
            string name = "new contact " + Guid.NewGuid().ToString("N");

            using (FrmEditContact dlg = new FrmEditContact())
            {
                dlg.CustomerID = customer.ID;
                dlg.InitFunction(user, null);
                dlg.DisplayData();
                Assert.Equal("contact customer", Field<TextEdit>(dlg, "txtCustomer").Text);
                Field<TextEdit>(dlg, "txtName").Text = name;
                Field<TextEdit>(dlg, "txtHandNo").Text = "N1";
                Field<TextEdit>(dlg, "txtMobile").Text = "13800000000";
                CheckedListBoxControl groups = Field<CheckedListBoxControl>(dlg, "checkedListBoxControl1");
                Assert.Equal(1, groups.Items.Count);
                groups.SetItemChecked(0, true);
                Assert.True(dlg.CheckInput());
                Assert.True(dlg.SaveAddNew());
            }

            ContactInfo saved = BLLFactory<Contact>.Instance.FindByName(customer.ID, name);
            Assert.NotNull(saved);
            Assert.Equal("13800000000", saved.Mobile);
            Assert.Equal(user.ID, saved.Creator);
            Assert.Equal(group.ID, Assert.Single(BLLFactory<ContactGroup>.Instance.GetByContact(saved.ID)).ID);

            using (FrmEditContact dlg = new FrmEditContact())
            {
                dlg.ID = saved.ID;
                dlg.InitFunction(user, null);
                dlg.DisplayData();
                Assert.Equal(name, Field<TextEdit>(dlg, "txtName").Text);
                Assert.Equal("13800000000", Field<TextEdit>(dlg, "txtMobile").Text);
                CheckedListBoxControl groups = Field<CheckedListBoxControl>(dlg, "checkedListBoxControl1");
                Assert.True(groups.GetItemChecked(0));
            }
        }

        [Fact]
        public void TheContactImportTakesTheColumnsTheExportWritesAndFindsTheCustomerByName()
        {
            LoginUserInfo user = NewUser();
            string customerName = "import customer " + Guid.NewGuid().ToString("N");
            CustomerInfo customer = new CustomerInfo { Name = customerName, HandNo = "IC" };
            BLLFactory<Customer>.Instance.Insert(customer);

            DataTable table = new DataTable();
            foreach (string column in new[] { "t_FullName", "t_Mobile", "t_Email", "t_Cutomer" })
                table.Columns.Add(column);
            DataRow named = table.Rows.Add("imported contact", "139", "a@b.cn", customerName);
            DataRow unnamed = table.Rows.Add("", "139", "", customerName);

            using (FrmContact form = new FrmContact())
            {
                form.InitFunction(user, null);
                Assert.False((bool)Invoke(form, "SaveDataToDb", unnamed));
                Assert.True((bool)Invoke(form, "SaveDataToDb", named));
            }
            ContactInfo saved = BLLFactory<Contact>.Instance.FindByName(customer.ID, "imported contact");
            Assert.NotNull(saved);
            Assert.Equal("a@b.cn", saved.Email);
        }

        [Fact]
        public void TheCustomerScreenAddsACustomerThroughItsDialogAndRefusesATakenCode()
        {
            LoginUserInfo user = NewUser();
            string code = "K" + Guid.NewGuid().ToString("N");

            using (FrmMainCustomer form = new FrmMainCustomer())
            using (CrmScreen.AnswerDialogs(form, dlg =>
            {
                Field<TextEdit>(dlg, "txtHandNo").Text = code;
                Field<TextEdit>(dlg, "txtName").Text = "added customer";
                Field<TextEdit>(dlg, "txtTelephone").Text = "010-1";
            }))
            {
                form.InitFunction(user, null);
                form.FormOnLoad();
                Click(form, "btnAddNew_Click");
            }
            CustomerInfo added = BLLFactory<Customer>.Instance.FindByCode(code);
            Assert.NotNull(added);
            Assert.Equal("added customer", added.Name);
            Assert.Equal(user.ID, added.Creator);

            // editing keeps what the dialog does not show, and another customer may not take the code
            added.BusinessScope = "scope";
            BLLFactory<Customer>.Instance.Update(added, added.ID);
            using (FrmEditCustomer dlg = new FrmEditCustomer())
            {
                dlg.ID = added.ID;
                dlg.InitFunction(user, null);
                dlg.DisplayData();
                Field<TextEdit>(dlg, "txtName").Text = "renamed customer";
                Assert.True(dlg.CheckInput());
                Assert.True(dlg.SaveUpdated());
            }
            CustomerInfo edited = BLLFactory<Customer>.Instance.FindByID(added.ID);
            Assert.Equal("renamed customer", edited.Name);
            Assert.Equal("scope", edited.BusinessScope);

            using (FrmEditCustomer dlg = new FrmEditCustomer())
            using (CrmScreen.AnswerDialogs(dlg, dialog => { }))
            {
                dlg.InitFunction(user, null);
                dlg.DisplayData();
                Field<TextEdit>(dlg, "txtHandNo").Text = code;
                Field<TextEdit>(dlg, "txtName").Text = "second customer";
                Assert.False(dlg.CheckInput());
            }
        }
    }
}
