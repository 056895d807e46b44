using System;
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

namespace Enterprise.Tests.CRM
{
    /// <summary>
    /// The competitive product list (竞争产品) and the invoice list (发票管理) opened as the Starter opens them: the
    /// product list's competitor tree and search boxes filter the paged list, its dialog adds and edits, and it
    /// deletes, exports and imports products; the invoice list pages, its tree filters it, it exports and imports.
    /// </summary>
    [Collection("Starter database")]
    public class CrmRecordsTests
    {
        private CompetitorInfo first;
        private CompetitorInfo second;

        private FrmCompetitiveProduct OpenList()
        {
            Enterprise.Tests.Starter.StarterDatabase.Reset();
            AppSession.LoginSession = new LoginUserInfo { ID = "1", Name = "admin", FullName = "admin", DeptId = "3", CompanyId = "2" };
            BLLFactory<Competitor>.Instance.DeleteByCondition("1=1");
            BLLFactory<CompetitiveProduct>.Instance.DeleteByCondition("1=1");
            first = new CompetitorInfo { Name = "competitor one" };
            second = new CompetitorInfo { Name = "competitor two" };
            BLLFactory<Competitor>.Instance.Insert(first);
            BLLFactory<Competitor>.Instance.Insert(second);
            BLLFactory<CompetitiveProduct>.Instance.Insert(new CompetitiveProductInfo { Competitor_ID = first.ID, ProductName = "pump", Model = "P-100" });
            BLLFactory<CompetitiveProduct>.Instance.Insert(new CompetitiveProductInfo { Competitor_ID = first.ID, ProductName = "valve", Model = "V-200" });
            BLLFactory<CompetitiveProduct>.Instance.Insert(new CompetitiveProductInfo { Competitor_ID = second.ID, ProductName = "pipe", Model = "X-300" });
            FrmCompetitiveProduct form = new FrmCompetitiveProduct();
            form.FormOnLoad();
            return form;
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static void Invoke(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Chooses the competitor's node in the tree (the handler runs, as on a click).</summary>
        private static void ChooseCompetitor(FrmCompetitiveProduct form, CompetitorInfo competitor)
        {
            TreeView tree = Field<TreeView>(form, "treeView1");
            TreeNode node = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == competitor.Name);
            tree.SelectedNode = node;
            typeof(FrmCompetitiveProduct).GetMethod("treeView1_AfterSelect", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { tree, new TreeViewEventArgs(node) });
        }

        /// <summary>Answers what the screen opens while a handler runs: the product dialog gets the model typed in
        /// (and the name, when empty) and is saved, a message box is answered Yes.</summary>
        private static Timer AnswerDialogs(Form screen, string model)
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open == screen || !open.Visible)
                        continue;
                    if (open is FrmEditCompetitiveProduct)
                    {
                        TextEdit name = Field<TextEdit>(open, "txtProductName");
                        if (name.Text.Length == 0)
                            name.Text = "new product";
                        Field<TextEdit>(open, "txtModel").Text = model;
                        ((SimpleButton)typeof(BaseEditForm).GetField("btnOK", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open)).PerformClick();
                    }
                    else
                        open.DialogResult = DialogResult.Yes;
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void TheListPagesAndFiltersByCompetitorAndSearchBoxes()
        {
            using (FrmCompetitiveProduct form = OpenList())
            {
                WinGridViewPager pager = Field<WinGridViewPager>(form, "winGridViewPager1");
                Assert.Equal(3, pager.gridView1.RowCount);
                Assert.Equal(2, Field<TreeView>(form, "treeView1").Nodes[0].Nodes.Count);

                pager.PagerInfo.PageSize = 2;
                Invoke(form, "btnSearch_Click");
                Assert.Equal(2, pager.gridView1.RowCount);
                Assert.Equal(3, pager.PagerInfo.RecordCount);
                pager.PagerInfo.PageSize = 50;

                ChooseCompetitor(form, first);
                Assert.Equal(2, pager.gridView1.RowCount);

                Field<TextEdit>(form, "txtModel").Text = "X-3";
                Invoke(form, "btnSearch_Click");
                Assert.Equal(1, pager.gridView1.RowCount);
                Assert.Equal("pipe", pager.gridView1.GetRowCellValue(0, "ProductName"));

                Field<TextEdit>(form, "txtModel").Text = "";
                Field<TextEdit>(form, "txtProductName").Text = "valv";
                Invoke(form, "btnSearch_Click");
                Assert.Equal("valve", pager.gridView1.GetRowCellValue(0, "ProductName"));
                Assert.Equal(1, pager.gridView1.RowCount);
            }
        }

        [Fact]
        public void TheDialogAddsAProductToTheChosenCompetitorAndEditsIt()
        {
            using (FrmCompetitiveProduct form = OpenList())
            {
                WinGridViewPager pager = Field<WinGridViewPager>(form, "winGridViewPager1");
                ChooseCompetitor(form, second);
                using (AnswerDialogs(form, "N-1"))
                    Invoke(form, "btnAdd_Click");
                CompetitiveProductInfo added = BLLFactory<CompetitiveProduct>.Instance.Find("ProductName='new product'").Single();
                Assert.Equal(second.ID, added.Competitor_ID);
                Assert.Equal("N-1", added.Model);
                Assert.Equal("1", added.Creator);
                Assert.Equal(2, pager.gridView1.RowCount);

                int row = Enumerable.Range(0, pager.gridView1.RowCount).Single(i => (string)pager.gridView1.GetRowCellValue(i, "ID") == added.ID);
                pager.gridView1.FocusedRowHandle = row;
                using (AnswerDialogs(form, "N-2"))
                    Invoke(form, "btnEdit_Click");
                CompetitiveProductInfo edited = BLLFactory<CompetitiveProduct>.Instance.FindByID(added.ID);
                Assert.Equal("N-2", edited.Model);
                Assert.Equal("new product", edited.ProductName);
                Assert.Equal(second.ID, edited.Competitor_ID);
            }
        }

        [Fact]
        public void DeleteRemovesTheSelectedProducts()
        {
            using (FrmCompetitiveProduct form = OpenList())
            {
                WinGridViewPager pager = Field<WinGridViewPager>(form, "winGridViewPager1");
                Field<TextEdit>(form, "txtProductName").Text = "pump";
                Invoke(form, "btnSearch_Click");
                pager.gridView1.FocusedRowHandle = 0;
                using (AnswerDialogs(form, null))
                    Invoke(form, "btnDel_Click");
                Assert.Empty(BLLFactory<CompetitiveProduct>.Instance.Find("ProductName='pump'"));
                Assert.Equal(2, BLLFactory<CompetitiveProduct>.Instance.GetRecordCount());
                Assert.Equal(0, pager.gridView1.RowCount);
            }
        }

        [Fact]
        public void ExportWritesEveryProductOfTheFilterAndImportReadsTheExportedColumns()
        {
            using (FrmCompetitiveProduct form = OpenList())
            {
                WinGridViewPager pager = Field<WinGridViewPager>(form, "winGridViewPager1");
                pager.PagerInfo.PageSize = 1;
                ChooseCompetitor(form, first);
                Invoke(form, "winGridViewPager1_OnStartExport");
                DataTable exported = Assert.IsType<DataTable>(pager.AllToExport);
                Assert.Equal(new[] { "pump", "valve" }, exported.Rows.Cast<DataRow>().Select(r => (string)r["ProductName"]).OrderBy(n => n).ToArray());

                DataRow row = exported.Rows[0];
                row["ProductName"] = "imported";
                bool saved = (bool)typeof(FrmCompetitiveProduct).GetMethod("ExcelData_OnDataSave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { row });
                Assert.True(saved);
                CompetitiveProductInfo imported = BLLFactory<CompetitiveProduct>.Instance.Find("ProductName='imported'").Single();
                Assert.Equal(first.ID, imported.Competitor_ID);
                Assert.NotEqual((string)row["ID"], imported.ID);
                Assert.Equal(4, BLLFactory<CompetitiveProduct>.Instance.GetRecordCount());
            }
        }

        private static FrmInvoice OpenInvoices(out CustomerInfo customer)
        {
            Enterprise.Tests.Starter.StarterDatabase.Reset();
            LoginUserInfo user = new LoginUserInfo { ID = "1", Name = "admin", FullName = "admin", DeptId = "3", CompanyId = "2" };
            AppSession.LoginSession = user;
            Cache.Instance["LoginUserInfo"] = user;
            BLLFactory<Invoice>.Instance.DeleteByCondition("1=1");
            customer = new CustomerInfo { Name = "invoice customer", HandNo = "C1" };
            BLLFactory<Customer>.Instance.Insert(customer);
            foreach (string number in new[] { "F-1", "F-2", "F-3" })
                BLLFactory<Invoice>.Instance.Insert(new InvoiceInfo { Customer_ID = customer.ID, InvoiceNo = number, InvoiceTitle = "title " + number, InvoiceDate = DateTime.Now });
            FrmInvoice form = new FrmInvoice();
            form.FormOnLoad();
            return form;
        }

        [Fact]
        public void TheInvoiceListPagesAndItsNumberNodesFilterIt()
        {
            CustomerInfo customer;
            using (FrmInvoice form = OpenInvoices(out customer))
            {
                WinGridViewPager pager = Field<WinGridViewPager>(form, "winGridViewPager1");
                Assert.Equal(3, pager.gridView1.RowCount);

                pager.PagerInfo.PageSize = 2;
                Invoke(form, "btnSearch_Click");
                Assert.Equal(2, pager.gridView1.RowCount);
                Assert.Equal(2, pager.PagerInfo.PageCount);

                TreeView tree = Field<TreeView>(form, "treeView1");
                TreeNode numbers = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "按发票编号");
                TreeNode second = numbers.Nodes.Cast<TreeNode>().Single(n => n.Text == "F-2");
                typeof(FrmInvoice).GetMethod("tvCategoryInfo_AfterSelect", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { tree, new TreeViewEventArgs(second) });
                Assert.Equal(1, pager.gridView1.RowCount);
                Assert.Equal("F-2", pager.gridView1.GetRowCellValue(0, "InvoiceNo"));

                Invoke(form, "winGridViewPager1_OnStartExport");
                Assert.Equal("F-2", Assert.Single(Assert.IsAssignableFrom<System.Collections.Generic.List<InvoiceInfo>>(pager.AllToExport)).InvoiceNo);
            }
        }

        [Fact]
        public void AnInvoiceAddedFromTheListIsSavedForTheChosenCustomer()
        {
            CustomerInfo customer;
            using (FrmInvoice form = OpenInvoices(out customer))
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (FrmEditInvoice dialog in Application.OpenForms.OfType<FrmEditInvoice>().Where(f => f.Visible).ToList())
                    {
                        // what the dialog's customer picker sets
                        dialog.CustomerID = customer.ID;
                        Field<TextEdit>(dialog, "txtInvoiceTitle").Text = "added title";
                        Field<TextEdit>(dialog, "txtInvoiceNo").Text = "F-4";
                        ((SimpleButton)typeof(BaseEditForm).GetField("btnOK", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
                    }
                };
                timer.Start();
                Invoke(form, "BtnAdd_ItemClick");
                InvoiceInfo added = BLLFactory<Invoice>.Instance.Find("InvoiceNo='F-4'").Single();
                Assert.Equal(customer.ID, added.Customer_ID);
                Assert.Equal("added title", added.InvoiceTitle);
                Assert.Equal(4, Field<WinGridViewPager>(form, "winGridViewPager1").gridView1.RowCount);
            }
        }

        [Fact]
        public void AnImportedInvoiceRowIsSavedForItsCustomer()
        {
            CustomerInfo customer;
            using (FrmInvoice form = OpenInvoices(out customer))
            {
                DataTable sheet = new DataTable();
                sheet.Columns.Add("Customer_ID");
                sheet.Columns.Add("InvoiceNo");
                sheet.Columns.Add("TotalMoney");
                sheet.Rows.Add(customer.ID, "F-9", "12.5");
                sheet.Rows.Add("", "F-10", "1");
                MethodInfo save = typeof(FrmInvoice).GetMethod("frmInvImport_OnSaveData", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.True((bool)save.Invoke(form, new object[] { sheet.Rows[0] }));
                Assert.False((bool)save.Invoke(form, new object[] { sheet.Rows[1] }));
                InvoiceInfo imported = BLLFactory<Invoice>.Instance.Find("InvoiceNo='F-9'").Single();
                Assert.Equal(customer.ID, imported.Customer_ID);
                Assert.Equal(12.5m, imported.TotalMoney);
                Assert.Equal("1", imported.Creator);
                Assert.Empty(BLLFactory<Invoice>.Instance.Find("InvoiceNo='F-10'"));
            }
        }
    }
}
