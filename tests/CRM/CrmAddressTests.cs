using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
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
    /// The two address books (个人通讯录 FrmAddress, 公司通讯录 FrmAddressCompany) opened as the Starter opens them,
    /// with their edit dialog and their group dialog. Each test logs in as a new user, so the entries it keeps are its own.
    /// </summary>
    [Collection("Starter database")]
    public class CrmAddressTests
    {
        [Fact]
        public void ThePersonalBookListsTheUsersOwnEntriesPagedSearchesAndExportsThem()
        {
            LoginUserInfo user = LogIn();
            Entry(user, AddressType.个人, "amy");
            Entry(user, AddressType.个人, "bob");
            Entry(user, AddressType.个人, "bonnie");
            Entry(user, AddressType.公共, "public bob");
            Entry(new LoginUserInfo { ID = "someone else" }, AddressType.个人, "other bob");

            using (FrmAddress form = new FrmAddress())
            {
                form.FormOnLoad();
                WinGridViewPager pager = Field<WinGridViewPager>(form, "pagerControl");
                Assert.Equal(3, pager.PagerInfo.RecordCount);

                pager.PagerInfo.PageSize = 2;
                Click(form, "gridViewPager1_OnPageChanged");
                Assert.Equal(2, pager.gridView1.RowCount);

                pager.PagerInfo.PageSize = 10;
                Field<TextEdit>(form, "txtCompanyFName").Text = "bo";
                Click(form, "m_btnSerach_Click");
                Assert.Equal(2, pager.PagerInfo.RecordCount);
                Assert.Equal(new[] { "bob", "bonnie" }, Names(pager));

                // the export of all takes every entry the search finds, past the page
                pager.PagerInfo.PageSize = 1;
                Click(form, "m_btnSerach_Click");
                Click(form, "gridViewPager1_OnExprotAllClick");
                Assert.Equal(new[] { "bob", "bonnie" }, ((IEnumerable<AddressInfo>)pager.AllToExport).Select(a => a.Name).OrderBy(n => n).ToArray());
            }
        }

        [Fact]
        public void ThePersonalGroupTreeShowsTheUsersGroupsAndAGroupListsItsMembers()
        {
            LoginUserInfo user = LogIn();
            AddressGroupInfo friends = Group(user, AddressType.个人, "friends", "-1");
            Group(user, AddressType.个人, "old friends", friends.ID);
            Group(new LoginUserInfo { ID = "someone else" }, AddressType.个人, "not mine", "-1");
            AddressInfo amy = Entry(user, AddressType.个人, "amy");
            Entry(user, AddressType.个人, "bob");
            BLLFactory<Address>.Instance.ModifyAddressGroup(amy.ID, new List<string> { friends.ID });

            using (FrmAddress form = new FrmAddress())
            {
                form.FormOnLoad();
                TreeView tree = Field<TreeView>(form, "treeViewLX");
                Assert.Equal(new[] { "个人联系人数据", "企业基础数据" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
                TreeNode group = tree.Nodes[0].Nodes.Cast<TreeNode>().Single();
                Assert.Equal("friends", group.Text);
                Assert.Equal("old friends", group.Nodes[0].Text);

                WinGridViewPager pager = Field<WinGridViewPager>(form, "pagerControl");
                Invoke(form, "tvwOrg_AfterSelect", tree, new TreeViewEventArgs(group));
                Assert.Equal(new[] { "amy" }, Names(pager));
                // a search after the group, typed or advanced, exports what it lists, not the group
                tree.SelectedNode = group;
                Field<TextEdit>(form, "txtCompanyFName").Text = "bob";
                Click(form, "m_btnSerach_Click");
                Assert.Equal(new[] { "bob" }, ExportedNames(form, "btnExport_Click", "Name"));
                Invoke(form, "tvwOrg_AfterSelect", tree, new TreeViewEventArgs(group));
                Invoke(form, "frmAdvanceSearch_ConditionChanged", new SearchCondition().AddCondition("Name", "bob", SqlOperator.Equal));
                Assert.Equal(new[] { "bob" }, ExportedNames(form, "btnExport_Click", "Name"));
                Field<TextEdit>(form, "txtCompanyFName").Text = "";
                Click(form, "m_btnSerach_Click");
                // the root node of the personal entries lists them all again, and its export writes them all
                Invoke(form, "tvwOrg_AfterSelect", tree, new TreeViewEventArgs(tree.Nodes[0]));
                Assert.Equal(2, pager.PagerInfo.RecordCount);
                tree.SelectedNode = tree.Nodes[0];
                Assert.Equal(2, CrmScreen.ExportThroughSaveDialog(form, "btnExport_Click", System.IO.Path.GetFullPath("Address通讯录.xls")));
            }
        }

        [Fact]
        public void TheNewButtonAddsAPersonalEntryWithItsGroupsThroughTheEditDialog()
        {
            LoginUserInfo user = LogIn();
            AddressGroupInfo friends = Group(user, AddressType.个人, "friends", "-1");
            using (FrmAddress form = new FrmAddress())
            using (CrmScreen.AnswerDialogs(form, dialog =>
            {
                Field<TextEdit>(dialog, "txtName").Text = "carol";
                Field<TextEdit>(dialog, "txtMobile").Text = "13900000000";
                Field<CheckedListBox>(dialog, "lstGroups").SetItemChecked(0, true);
            }))
            {
                form.Show();
                Click(form, "m_btnAdd_Click");

                AddressInfo carol = BLLFactory<Address>.Instance.GetAll().Single(a => a.Name == "carol" && a.Creator == user.ID);
                Assert.Equal(AddressType.个人, carol.AddressType);
                Assert.Equal(user.ID, carol.Creator);
                Assert.Equal("13900000000", carol.Mobile);
                Assert.Equal(new[] { friends.ID }, BLLFactory<AddressGroup>.Instance.GetByContact(carol.ID).Select(g => g.ID).ToArray());
                Assert.Equal(new[] { "carol" }, Names(Field<WinGridViewPager>(form, "pagerControl")));
            }
        }

        [Fact]
        public void TheEditDialogShowsAnEntryAndSavesItsChanges()
        {
            LoginUserInfo user = LogIn();
            AddressInfo amy = Entry(user, AddressType.个人, "amy");
            using (FrmEditAddress dialog = new FrmEditAddress())
            {
                dialog.ID = amy.ID;
                dialog.InitFunction(user, null);
                dialog.FormOnLoad();
                Assert.Equal("amy", Field<TextEdit>(dialog, "txtName").Text);
                Field<TextEdit>(dialog, "txtPosition").Text = "manager";
                Field<TextEdit>(dialog, "txtOfficeAddress").Text = "1 Main Street";
                Assert.True(dialog.SaveUpdated());
            }
            AddressInfo saved = BLLFactory<Address>.Instance.FindByID(amy.ID);
            Assert.Equal("manager", saved.Position);
            Assert.Equal("1 Main Street", saved.OfficeAddress);
            Assert.Equal(user.ID, saved.Editor);
        }

        [Fact]
        public void TheDeleteActionRemovesTheSelectedEntryAfterAsking()
        {
            LoginUserInfo user = LogIn();
            Entry(user, AddressType.个人, "amy");
            Entry(user, AddressType.个人, "bob");
            using (FrmAddress form = new FrmAddress())
            using (CrmScreen.AnswerDialogs(form, dialog => { }))
            {
                form.Show();
                WinGridViewPager pager = Field<WinGridViewPager>(form, "pagerControl");
                int bob = Enumerable.Range(0, pager.gridView1.RowCount).Single(i => (string)pager.gridView1.GetRowCellValue(i, "Name") == "bob");
                pager.gridView1.ClearSelection();
                pager.gridView1.SelectRow(bob);
                Click(form, "gridViewPager1_OnDeleteSelected");
                Assert.Equal(new[] { "amy" }, Names(pager));
            }
        }

        [Fact]
        public void TheImportSavesEachSheetRowAsAPersonalEntryOfTheUser()
        {
            LoginUserInfo user = LogIn();
            DataTable sheet = CrmScreen.Row("CONTACTNAME,OFFICENAME,ADDRESS,TELEPHONE,MOBILE,EMAIL,QQ,SEX,BIRTHDATE,HOMETELEPHONE,HOMEADDRESS,FAX,DEPT,POSITION,NOTE,CREATETIME",
                "dan", "ACME", "2 High Street", "010-1", "139", "dan@example.com", "123", "男", "1980-05-01", "010-2", "home", "010-3", "sales", "clerk", "note", "").Table;
            using (FrmAddress form = new FrmAddress())
            using (CrmScreen.AnswerDialogs(form, dialog => { }, null, dialog =>
            {
                int failed;
                dialog.ImportRows(sheet, out failed);
            }))
            {
                form.Show();
                Click(form, "m_btnImport_Click");
            }
            AddressInfo dan = BLLFactory<Address>.Instance.GetAll().Single(a => a.Name == "dan" && a.Creator == user.ID);
            Assert.Equal(AddressType.个人, dan.AddressType);
            Assert.Equal(user.ID, dan.Creator);
            Assert.Equal("ACME", dan.Company);
            Assert.Equal("2 High Street", dan.OfficeAddress);
            Assert.Equal(new DateTime(1980, 5, 1), dan.Birthdate);
            Assert.Equal("clerk", dan.Position);
        }

        [Fact]
        public void TheCompanyBookListsThePublicEntriesAndItsGroupsAndAddsPublicOnes()
        {
            LoginUserInfo user = LogIn();
            Entry(user, AddressType.公共, "acme sales " + user.ID);
            AddressInfo support = Entry(user, AddressType.公共, "acme support " + user.ID);
            Entry(user, AddressType.个人, "my own");
            AddressGroupInfo suppliers = Group(user, AddressType.公共, "suppliers " + user.ID, "-1");
            BLLFactory<Address>.Instance.ModifyAddressGroup(support.ID, new List<string> { suppliers.ID });

            using (FrmAddressCompany form = new FrmAddressCompany())
            using (Timer answers = CrmScreen.AnswerDialogs(form, dialog => Field<TextEdit>(dialog, "txtName").Text = "acme billing " + user.ID))
            {
                form.Show();
                WinGridViewPager pager = Field<WinGridViewPager>(form, "winGridViewPager1");
                Assert.Contains("acme sales " + user.ID, Names(pager));
                Assert.DoesNotContain("my own", Names(pager));

                Field<TextEdit>(form, "txtName").Text = "support " + user.ID;
                Click(form, "SearchToolButton_Click");
                Assert.Equal(new[] { "acme support " + user.ID }, Names(pager));

                TreeView tree = Field<TreeView>(form, "treeView1");
                TreeNode group = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "suppliers " + user.ID);
                Field<TextEdit>(form, "txtName").Text = "";
                Invoke(form, "NodeTree_AfterSelect", tree, new TreeViewEventArgs(group));
                Assert.Equal(new[] { "acme support " + user.ID }, Names(pager));
                // a search after the group, typed or advanced, exports what it lists, not the group
                answers.Stop();
                tree.SelectedNode = group;
                Field<TextEdit>(form, "txtName").Text = "sales " + user.ID;
                Click(form, "SearchToolButton_Click");
                Assert.Equal(new[] { "acme sales " + user.ID }, ExportedNames(form, "ExportToolButton_Click", "姓名"));
                Invoke(form, "NodeTree_AfterSelect", tree, new TreeViewEventArgs(group));
                Invoke(form, "AdvanceSearchControl_ConditionChanged", new SearchCondition().AddCondition("Name", "acme sales " + user.ID, SqlOperator.Equal));
                Assert.Equal(new[] { "acme sales " + user.ID }, ExportedNames(form, "ExportToolButton_Click", "姓名"));
                Field<TextEdit>(form, "txtName").Text = "";
                Click(form, "SearchToolButton_Click");
                answers.Start();

                Click(form, "btnAddNew_Click");
                Assert.Equal(AddressType.公共, BLLFactory<Address>.Instance.GetAll().Single(a => a.Name == "acme billing " + user.ID).AddressType);
                Click(form, "PagerPager_ExportClick");
                Assert.Contains("acme billing " + user.ID, ((IEnumerable<AddressInfo>)pager.AllToExport).Select(a => a.Name));
            }
        }

        [Fact]
        public void TheGroupDialogAddsRenamesAndDeletesTheGroupsOfItsKind()
        {
            LoginUserInfo user = LogIn();
            int completed = 0;
            using (FrmAddressGroup dialog = new FrmAddressGroup())
            using (CrmScreen.AnswerDialogs(dialog, d => { }))
            {
                dialog.AddressType = AddressType.公共;
                dialog.InitFunction(user, null);
                dialog.Completed += delegate { completed++; };
                dialog.Show();
                TreeView tree = Field<TreeView>(dialog, "treeGroup");
                TextEdit name = Field<TextEdit>(dialog, "txtName");

                string partnersName = "partners " + user.ID;
                tree.SelectedNode = null;
                name.Text = partnersName;
                dialog.btnAdd_Click(null, EventArgs.Empty);
                AddressGroupInfo partners = BLLFactory<AddressGroup>.Instance.GetAllWithAddressType(AddressType.公共).Single(g => g.Name == partnersName);
                Assert.Equal("-1", partners.PID);

                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == partnersName);
                name.Text = "key " + partnersName;
                dialog.btnRename_Click(null, EventArgs.Empty);
                Assert.Equal("key " + partnersName, BLLFactory<AddressGroup>.Instance.FindByID(partners.ID).Name);

                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "key " + partnersName);
                dialog.btnDelete_Click(null, EventArgs.Empty);
                Assert.Null(BLLFactory<AddressGroup>.Instance.FindByID(partners.ID));
                Assert.Equal(3, completed);
            }
        }

        private static LoginUserInfo LogIn()
        {
            // the administrator's functions, under a user of the test's own
            CrmScreen.LogInAdmin();
            // the CRM tables outlive the reset: the books start empty (the company book pages all public entries)
            BLLFactory<Address>.Instance.DeleteByCondition("1=1");
            LoginUserInfo user = new LoginUserInfo { ID = Guid.NewGuid().ToString("N"), Name = "admin", FullName = "admin" };
            Cache.Instance["LoginUserInfo"] = user;
            AppSession.LoginSession = user;
            return user;
        }

        private static AddressInfo Entry(LoginUserInfo owner, AddressType type, string name)
        {
            AddressInfo info = new AddressInfo { AddressType = type, Name = name, Creator = owner.ID, Editor = owner.ID };
            BLLFactory<Address>.Instance.Insert(info);
            return info;
        }

        private static AddressGroupInfo Group(LoginUserInfo owner, AddressType type, string name, string pid)
        {
            AddressGroupInfo info = new AddressGroupInfo { AddressType = type, Name = name, PID = pid, Creator = owner.ID };
            BLLFactory<AddressGroup>.Instance.Insert(info);
            return info;
        }

        private static string[] ExportedNames(Form form, string export, string column)
        {
            string file = System.IO.Path.GetFullPath("Address通讯录.xls");
            CrmScreen.ExportThroughSaveDialog(form, export, file);
            return AsposeExcelTools.ExcelToDataTable(file).Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToArray();
        }

        private static string[] Names(WinGridViewPager pager)
        {
            return Enumerable.Range(0, pager.gridView1.RowCount).Select(i => Convert.ToString(pager.gridView1.GetRowCellValue(i, "Name"))).OrderBy(n => n).ToArray();
        }
    }
}
