using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.UI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using Xunit;
using static Enterprise.Tests.Privates;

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
            CrmScreen.LogInAdmin();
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

        /// <summary>Chooses the competitor's node in the tree (the handler runs, as on a click).</summary>
        private static void ChooseCompetitor(FrmCompetitiveProduct form, CompetitorInfo competitor)
        {
            TreeView tree = Field<TreeView>(form, "treeView1");
            TreeNode node = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == competitor.Name);
            tree.SelectedNode = node;
            Invoke(form, "treeView1_AfterSelect", tree, new TreeViewEventArgs(node));
        }

        /// <summary>Answers what the screen opens while a handler runs: the product dialog gets the model typed in
        /// (and the name, when empty) and is saved, a message box is answered Yes.</summary>
        private static Timer AnswerDialogs(Form screen, string model)
        {
            return CrmScreen.AnswerDialogs(screen, dialog =>
            {
                TextEdit name = Field<TextEdit>(dialog, "txtProductName");
                if (name.Text.Length == 0)
                    name.Text = "new product";
                Field<TextEdit>(dialog, "txtModel").Text = model;
            });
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
                Click(form, "btnSearch_Click");
                Assert.Equal(2, pager.gridView1.RowCount);
                Assert.Equal(3, pager.PagerInfo.RecordCount);
                pager.PagerInfo.PageSize = 50;

                ChooseCompetitor(form, first);
                Assert.Equal(2, pager.gridView1.RowCount);

                Field<TextEdit>(form, "txtModel").Text = "X-3";
                Click(form, "btnSearch_Click");
                Assert.Equal(1, pager.gridView1.RowCount);
                Assert.Equal("pipe", pager.gridView1.GetRowCellValue(0, "ProductName"));

                Field<TextEdit>(form, "txtModel").Text = "";
                Field<TextEdit>(form, "txtProductName").Text = "valv";
                Click(form, "btnSearch_Click");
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
                    Click(form, "btnAdd_Click");
                CompetitiveProductInfo added = BLLFactory<CompetitiveProduct>.Instance.Find("ProductName='new product'").Single();
                Assert.Equal(second.ID, added.Competitor_ID);
                Assert.Equal("N-1", added.Model);
                Assert.Equal("1", added.Creator);
                Assert.Equal(2, pager.gridView1.RowCount);

                int row = Enumerable.Range(0, pager.gridView1.RowCount).Single(i => (string)pager.gridView1.GetRowCellValue(i, "ID") == added.ID);
                pager.gridView1.FocusedRowHandle = row;
                using (AnswerDialogs(form, "N-2"))
                    Click(form, "btnEdit_Click");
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
                Click(form, "btnSearch_Click");
                pager.gridView1.FocusedRowHandle = 0;
                using (AnswerDialogs(form, null))
                    Click(form, "btnDel_Click");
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
                Click(form, "winGridViewPager1_OnStartExport");
                DataTable exported = Assert.IsType<DataTable>(pager.AllToExport);
                Assert.Equal(new[] { "pump", "valve" }, exported.Rows.Cast<DataRow>().Select(r => (string)r["ProductName"]).OrderBy(n => n).ToArray());

                DataRow row = exported.Rows[0];
                row["ProductName"] = "imported";
                bool saved = (bool)Invoke(form, "ExcelData_OnDataSave", row);
                Assert.True(saved);
                CompetitiveProductInfo imported = BLLFactory<CompetitiveProduct>.Instance.Find("ProductName='imported'").Single();
                Assert.Equal(first.ID, imported.Competitor_ID);
                Assert.NotEqual((string)row["ID"], imported.ID);
                Assert.Equal(4, BLLFactory<CompetitiveProduct>.Instance.GetRecordCount());
            }
        }

        private static FrmInvoice OpenInvoices(out CustomerInfo customer)
        {
            CrmScreen.LogInAdmin();
            BLLFactory<Invoice>.Instance.DeleteByCondition("1=1");
            customer = CrmScreen.NewCustomer("invoice customer");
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
                Click(form, "btnSearch_Click");
                Assert.Equal(2, pager.gridView1.RowCount);
                Assert.Equal(2, pager.PagerInfo.PageCount);

                TreeView tree = Field<TreeView>(form, "treeView1");
                TreeNode numbers = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "按发票编号");
                // the dictionary nodes list the seeded values
                Assert.All(new[] { "发票类型", "发票状态" }, type => Assert.NotEmpty(Field<TreeView>(form, "treeView1").Nodes.Cast<TreeNode>().Single(n => n.Text == type).Nodes));
                // a type node filters on the invoice's InvoiceType column, which none of these has set
                Invoke(form, "tvCategoryInfo_AfterSelect", tree, new TreeViewEventArgs(tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "发票类型").Nodes[0]));
                Assert.Equal(0, pager.gridView1.RowCount);
                TreeNode second = numbers.Nodes.Cast<TreeNode>().Single(n => n.Text == "F-2");
                Invoke(form, "tvCategoryInfo_AfterSelect", tree, new TreeViewEventArgs(second));
                Assert.Equal(1, pager.gridView1.RowCount);
                Assert.Equal("F-2", pager.gridView1.GetRowCellValue(0, "InvoiceNo"));

                Click(form, "winGridViewPager1_OnStartExport");
                Assert.Equal("F-2", Assert.Single(Assert.IsAssignableFrom<System.Collections.Generic.List<InvoiceInfo>>(pager.AllToExport)).InvoiceNo);
            }
        }

        [Fact]
        public void AnInvoiceAddedFromTheListIsSavedForTheChosenCustomer()
        {
            CustomerInfo customer;
            using (FrmInvoice form = OpenInvoices(out customer))
            using (CrmScreen.AnswerDialogs(form, dialog =>
            {
                // what the dialog's customer picker sets
                ((FrmEditInvoice)dialog).CustomerID = customer.ID;
                Field<TextEdit>(dialog, "txtInvoiceTitle").Text = "added title";
                Field<TextEdit>(dialog, "txtInvoiceNo").Text = "F-4";
            }))
            {
                Click(form, "BtnAdd_ItemClick");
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
                Assert.True((bool)Invoke(form, "frmInvImport_OnSaveData", CrmScreen.Row("Customer_ID,InvoiceNo,TotalMoney", customer.ID, "F-9", "12.5")));
                Assert.False((bool)Invoke(form, "frmInvImport_OnSaveData", CrmScreen.Row("Customer_ID,InvoiceNo,TotalMoney", "", "F-10", "1")));
                InvoiceInfo imported = BLLFactory<Invoice>.Instance.Find("InvoiceNo='F-9'").Single();
                Assert.Equal(customer.ID, imported.Customer_ID);
                Assert.Equal(12.5m, imported.TotalMoney);
                Assert.Equal("1", imported.Creator);
                Assert.Empty(BLLFactory<Invoice>.Instance.Find("InvoiceNo='F-10'"));
            }
        }
    }
}
