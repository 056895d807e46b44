using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.UI;
using MELNEMEX.CRM.UI.CustomerPage;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using Xunit;
using static Enterprise.Tests.CRM.CrmScreen;
using static Enterprise.Tests.Privates;

namespace Enterprise.Tests.CRM
{
    /// <summary>
    /// The follow-up list (客户跟进, FrmFollow) opened as the Starter opens it, on its database: list and page, search,
    /// add and edit through its dialog, delete, import and export; the customer's opportunity, follow-up and contract
    /// pages as the CRM main window binds them.
    /// </summary>
    [Collection("Starter database")]
    public class CrmFollowContractTests
    {
        private static CustomerInfo Login()
        {
            CrmScreen.LogInAdmin();
            return CrmScreen.NewCustomer("follow");
        }

        [Fact]
        public void FollowUpsAreListedPagedSearchedExportedAndDeleted()
        {
            CustomerInfo customer = Login();
            string title = "follow " + Guid.NewGuid().ToString("N");
            for (int i = 0; i < 3; i++)
                BLLFactory<Follow>.Instance.Insert(new FollowInfo { Customer_ID = customer.ID, HandNo = "GJ" + i, Title = title, Status = "open" });
            BLLFactory<Follow>.Instance.Insert(new FollowInfo { Customer_ID = customer.ID, HandNo = "GJ9", Title = "other" });
            List<string> messages = new List<string>();
            using (FrmFollow form = new FrmFollow())
            using (Timer timer = AnswerDialogs(form, dialog => { }, messages))
            {
                form.Show();
                Assert.True(Field<WinGridViewPager>(form, "winGridViewPager1").PagerInfo.RecordCount >= 4, string.Join("\n", messages));
                // the dictionary nodes list the seeded values
                Assert.All(new[] { "FollowType", "FollowStage" }, type => Assert.NotEmpty(Field<TreeView>(form, "treeView1").Nodes.Cast<TreeNode>().Single(n => n.Text == type).Nodes));
                WinGridViewPager pager = SearchPaged(form, "txtTitle", title, "btnSearch_Click", "miExport_Click");

                string id = DeleteFirst(form, pager, "miDelete_Click");
                Assert.Null(BLLFactory<Follow>.Instance.FindByID(id));
            }
        }

        [Fact]
        public void AFollowUpIsAddedAndEditedThroughItsDialog()
        {
            CustomerInfo customer = Login();
            string title = "follow " + Guid.NewGuid().ToString("N");
            using (FrmFollow form = new FrmFollow())
            using (AnswerEditDialog(form, title, dialog =>
            {
                ((FrmEditFollow)dialog).CustomerID = customer.ID;
                Field<TextEdit>(dialog, "txtCustomer").Text = customer.Name;
                Field<TextEdit>(dialog, "txtHandNO").Text = "GJ-new";
                Field<ComboBoxEdit>(dialog, "cbbCategory").SelectedIndex = 0;
                Field<ComboBoxEdit>(dialog, "cbbStatus").SelectedIndex = 0;
            }))
            {
                form.Show();
                WinGridViewPager pager = Field<WinGridViewPager>(form, "winGridViewPager1");
                Field<TextEdit>(form, "txtTitle").Text = title;

                Click(form, "miAdd_Click");
                FollowInfo added = BLLFactory<Follow>.Instance.Find("Title = '" + title + "'").Single();
                Assert.Equal(customer.ID, added.Customer_ID);
                // the dialog's type and stage are the first values of the list's tree nodes
                TreeView tree = Field<TreeView>(form, "treeView1");
                Assert.Equal(new[] { "FollowType", "FollowStage" }.Select(t => tree.Nodes.Cast<TreeNode>().Single(n => n.Text == t).Nodes[0].Text), new[] { added.Category, added.Status });

                Click(form, "btnSearch_Click");
                Assert.Equal(1, pager.gridView1.RowCount);
                pager.gridView1.FocusedRowHandle = 0;
                Click(form, "miEdit_Click");
                Assert.Equal(title + " edited", BLLFactory<Follow>.Instance.FindByID(added.ID).Title);
            }
        }

        /// <summary>The customer's page hosted on a shown form and bound to the customer, its pager paged by two.</summary>
        private static WinGridViewPager ShowPage(Form host, BasePageControl page, string pagerName, CustomerInfo customer)
        {
            WinGridViewPager pager = Field<WinGridViewPager>(page, pagerName);
            pager.PagerInfo.PageSize = 2;
            page.Dock = DockStyle.Fill;
            page.InitFunction((LoginUserInfo)Cache.Instance["LoginUserInfo"], null);
            host.Controls.Add(page);
            host.Show();
            page.ApplyData(customer.ID);
            return pager;
        }

        [Fact]
        public void TheCustomersOpportunityAndFollowUpPagesShowNamesAndPage()
        {
            CustomerInfo customer = Login();
            for (int i = 0; i < 3; i++)
            {
                BLLFactory<Chance>.Instance.Insert(new ChanceInfo { Customer_ID = customer.ID, HandNo = "JH" + i, Title = "chance", Creator = "1" });
                BLLFactory<Follow>.Instance.Insert(new FollowInfo { Customer_ID = customer.ID, HandNo = "GJ" + i, Title = "follow", Operator = "1" });
            }
            foreach (var tab in new[] { Tuple.Create<BasePageControl, string, string>(new ChanceControl(), "pagerMain", "Creator"), Tuple.Create<BasePageControl, string, string>(new FollowControl(), "pager1", "Operator") })
            using (Form host = new Form())
            {
                WinGridViewPager pager = ShowPage(host, tab.Item1, tab.Item2, customer);
                Assert.Equal(customer.Name, pager.gridView1.GetRowCellDisplayText(0, "Customer_ID"));
                Assert.Equal("系统管理员", pager.gridView1.GetRowCellDisplayText(0, tab.Item3));
                Invoke(pager, "GoTo", 2);
                Assert.Equal(1, pager.gridView1.RowCount);
            }
        }

        [Fact]
        public void EachCustomerPageShowsAnotherCustomerFromPageOne()
        {
            CustomerInfo many = Login(), one = CrmScreen.NewCustomer("one");
            foreach (CustomerInfo customer in new[] { many, many, many, one })
            {
                BLLFactory<Chance>.Instance.Insert(new ChanceInfo { Customer_ID = customer.ID, Title = "chance" });
                BLLFactory<Follow>.Instance.Insert(new FollowInfo { Customer_ID = customer.ID, Title = "follow" });
                BLLFactory<Contract>.Instance.Insert(new ContractInfo { Customer_ID = customer.ID, ContractName = "contract" });
                BLLFactory<Invoice>.Instance.Insert(new InvoiceInfo { Customer_ID = customer.ID, InvoiceNo = "F", InvoiceDate = DateTime.Now });
                BLLFactory<Sell>.Instance.Insert(new SellInfo { Customer_ID = customer.ID, OrderNo = "SO", OrderDate = DateTime.Now });
            }
            foreach (var tab in new[] { Tuple.Create<BasePageControl, string>(new ChanceControl(), "pagerMain"), Tuple.Create<BasePageControl, string>(new FollowControl(), "pager1"),
                Tuple.Create<BasePageControl, string>(new ContractControl(), "pagerControl1"), Tuple.Create<BasePageControl, string>(new InvoiceControl(), "dataGridViewPager1"),
                Tuple.Create<BasePageControl, string>(new SellControl(), "winGridViewPager1") })
            using (Form host = new Form())
            {
                WinGridViewPager pager = ShowPage(host, tab.Item1, tab.Item2, many);
                Invoke(pager, "GoTo", 2);
                tab.Item1.ApplyData(one.ID);
                Assert.Equal(1, pager.PagerInfo.CurrenetPageIndex);
                Assert.Equal(1, pager.gridView1.RowCount);
            }
        }

        [Fact]
        public void TheCustomersContractPageShowsTheNumberAsTypedAndTheAmountAsAnAmount()
        {
            CustomerInfo customer = Login();
            BLLFactory<Contract>.Instance.Insert(new ContractInfo { Customer_ID = customer.ID, HandNo = "HT-001", ContractName = "pumps", ContractMoney = 1234.5m });
            using (Form host = new Form())
            {
                WinGridViewPager pager = ShowPage(host, new ContractControl(), "pagerControl1", customer);
                Assert.Equal("HT-001", pager.gridView1.GetRowCellDisplayText(0, "HandNo"));
                Assert.Equal("1,234.5", pager.gridView1.GetRowCellDisplayText(0, "ContractMoney"));
            }
        }

        [Fact]
        public void AnImportedFollowUpIsSavedForItsCustomer()
        {
            CustomerInfo customer = Login();
            string title = "follow " + Guid.NewGuid().ToString("N");
            using (FrmFollow form = new FrmFollow())
            {
                form.LoginUserInfo = (LoginUserInfo)Cache.Instance["LoginUserInfo"];
                Assert.True((bool)Invoke(form, "SaveFollowData", Row("Customer_ID,Title,Category,Status,Dept_ID,Content,Operator,Note",
                    customer.ID, title, "phone", "open", "9", "called", "1", "note")));
            }
            FollowInfo saved = BLLFactory<Follow>.Instance.Find("Title = '" + title + "'").Single();
            Assert.Equal(customer.ID, saved.Customer_ID);
            Assert.Equal("phone", saved.Category);
            Assert.Equal("called", saved.Content);
            Assert.Equal("1", saved.Creator);
        }
    }
}
