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
    /// The customer documents list (客户档案) opened as the Starter opens it, with its edit dialog.
    /// </summary>
    [Collection("Starter database")]
    public class CrmDocumentTests
    {
        private static CustomerInfo NewDocuments()
        {
            CrmScreen.LogInAdmin();
            // the CRM tables outlive the reset: the documents start empty
            BLLFactory<FileData>.Instance.DeleteByCondition("1=1");
            CustomerInfo customer = CrmScreen.NewCustomer("document customer");
            BLLFactory<FileData>.Instance.Insert(new FileDataInfo { Customer_ID = customer.ID, HandNo = "DA-1", Category = "合同", CreateTime = new DateTime(2015, 3, 1) });
            BLLFactory<FileData>.Instance.Insert(new FileDataInfo { Customer_ID = customer.ID, HandNo = "DA-2", Category = "资质", CreateTime = new DateTime(2016, 3, 1) });
            return customer;
        }

        /// <summary>Answers the dialogs the screen opens: the edit dialog gets a customer and a number and is saved,
        /// a question is answered yes.</summary>
        private static Timer AnswerDialogs(Form screen, CustomerInfo customer, string code)
        {
            return CrmScreen.AnswerDialogs(screen, dialog =>
            {
                ((FrmEditFileData)dialog).CustomerID = customer.ID;
                Field<TextEdit>(dialog, "txtCustomerName").Text = customer.Name;
                Field<TextEdit>(dialog, "txtCode").Text = code;
            });
        }

        [Fact]
        public void TheDocumentListSearchesByNumberAndByYear()
        {
            NewDocuments();
            using (FrmFileData form = new FrmFileData())
            {
                form.FormOnLoad();
                WinGridViewPager pager = Field<WinGridViewPager>(form, "pager");
                Assert.Equal(2, pager.gridView1.RowCount);

                Field<TextEdit>(form, "txtSearchKey").Text = "DA-2";
                Invoke(form, "btnSearch_Click", null, EventArgs.Empty);
                Assert.Equal(1, pager.gridView1.RowCount);
                Assert.Equal(1, pager.PagerInfo.RecordCount);

                // the year node of the tree lists that year's documents
                Field<TextEdit>(form, "txtSearchKey").Text = "";
                TreeView tree = Field<TreeView>(form, "treeViewData");
                TreeNode year = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "按年分类").Nodes.Cast<TreeNode>().Single(n => n.Text == "2015");
                Invoke(form, "treeView1_AfterSelect", tree, new TreeViewEventArgs(year));
                Assert.Equal(1, pager.gridView1.RowCount);
                Assert.Equal("DA-1", pager.gridView1.GetRowCellDisplayText(0, "HandNo"));
            }
        }

        [Fact]
        public void DocumentsAreAddedEditedAndDeletedThroughTheList()
        {
            CustomerInfo customer = NewDocuments();
            // each caption of the dialog stands beside the box it names
            using (FrmEditFileData dialog = new FrmEditFileData())
            {
                Assert.Equal("相关客户", Field<DevExpress.XtraLayout.LayoutControlItem>(dialog, "layoutCustomerName").Text);
                Assert.Equal("编号", Field<DevExpress.XtraLayout.LayoutControlItem>(dialog, "layoutCode").Text);
                Assert.Equal("修改时间", Field<DevExpress.XtraLayout.LayoutControlItem>(dialog, "layoutEditTime").Text);
            }
            using (FrmFileData form = new FrmFileData())
            using (Timer timer = AnswerDialogs(form, customer, "DA-3"))
            {
                form.Show();
                WinGridViewPager pager = Field<WinGridViewPager>(form, "pager");
                Assert.Equal(2, pager.gridView1.RowCount);

                Field<SimpleButton>(form, "btnAdd").PerformClick();
                Assert.Equal(3, pager.gridView1.RowCount);
                FileDataInfo added = BLLFactory<FileData>.Instance.GetAll().Single(f => f.HandNo == "DA-3");
                Assert.Equal(customer.ID, added.Customer_ID);
                Assert.Equal("1", added.Creator);

                // the edit dialog opens on the focused row and saves it under the number typed
                pager.gridView1.FocusedRowHandle = Enumerable.Range(0, 3).Single(i => pager.gridView1.GetRowCellDisplayText(i, "HandNo") == "DA-1");
                timer.Stop();
                using (Timer edit = AnswerDialogs(form, customer, "DA-1b"))
                    Field<SimpleButton>(form, "btnModify").PerformClick();
                Assert.Contains(BLLFactory<FileData>.Instance.GetAll(), f => f.HandNo == "DA-1b");
                Assert.DoesNotContain(BLLFactory<FileData>.Instance.GetAll(), f => f.HandNo == "DA-1");

                pager.gridView1.FocusedRowHandle = Enumerable.Range(0, 3).Single(i => pager.gridView1.GetRowCellDisplayText(i, "HandNo") == "DA-3");
                using (Timer yes = AnswerDialogs(form, customer, ""))
                    Field<SimpleButton>(form, "btnDelete").PerformClick();
                Assert.Equal(2, pager.gridView1.RowCount);
                Assert.DoesNotContain(BLLFactory<FileData>.Instance.GetAll(), f => f.HandNo == "DA-3");
            }
        }

        [Fact]
        public void TheExportHoldsEveryMatchAndItsRowsImportBack()
        {
            CustomerInfo customer = NewDocuments();
            using (FrmFileData form = new FrmFileData())
            {
                form.FormOnLoad();
                WinGridViewPager pager = Field<WinGridViewPager>(form, "pager");
                Invoke(form, "Pager_OnStartExport", null, EventArgs.Empty);
                DataTable export = pager.GetExportTable();
                Assert.Equal(2, export.Rows.Count);
                Assert.Contains("客户名称", export.Columns.Cast<DataColumn>().Select(c => c.ColumnName));

                // a row of the export goes back in as a new document of the customer it names
                DataRow row = export.Rows[0];
                Assert.Equal(customer.Name, row["客户名称"]);
                row["档案编号"] = "DA-9";
                Assert.True((bool)Invoke(form, "ImportRow", row));
                FileDataInfo imported = BLLFactory<FileData>.Instance.GetAll().Single(f => f.HandNo == "DA-9");
                Assert.Equal(customer.ID, imported.Customer_ID);
            }
        }

        [Fact]
        public void TheDictionaryBrowserListsEachTypeWithItsItems()
        {
            Enterprise.Tests.Starter.StarterDatabase.Reset();
            using (FrmDictManager form = new FrmDictManager())
            {
                form.FormOnLoad();
                TreeView tree = Field<TreeView>(form, "tvwDataDict");
                // the seeded type 政治面貌 with its five items, each shown as name/value
                TreeNode type = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "政治面貌");
                Assert.Equal(5, type.Nodes.Count);
                TreeNode item = type.Nodes.Cast<TreeNode>().Single(n => n.Text == "群众/群众");

                // choosing an item shows its name and value in the status line
                Invoke(form, "tvwDataDict_AfterSelect", tree, new TreeViewEventArgs(item));
                Assert.Equal("群众   Value:群众", Field<DevExpress.XtraBars.BarStaticItem>(form, "lblTips").Caption);
            }
        }
    }
}
