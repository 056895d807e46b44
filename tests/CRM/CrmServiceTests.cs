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
using static Enterprise.Tests.CRM.CrmScreen;
using static Enterprise.Tests.Privates;

namespace Enterprise.Tests.CRM
{
    /// <summary>
    /// The service screens (maintenance requests, activities, after-sales service, complaints, visits) opened as the
    /// Starter opens them, on its database: list and page, search, add and edit through their dialogs, delete,
    /// export.
    /// </summary>
    [Collection("Starter database")]
    public class CrmServiceTests
    {
        private static CustomerInfo Login()
        {
            CrmScreen.LogInAdmin();
            return CrmScreen.NewCustomer("service");
        }

        private static void Focus(WinGridViewPager pager, string id)
        {
            for (int i = 0; i < pager.gridView1.RowCount; i++)
            {
                if (pager.gridView1.GetRowCellValue(i, "ID").ToString() == id)
                    pager.gridView1.FocusedRowHandle = i;
            }
            Assert.Equal(id, pager.gridView1.GetFocusedRowCellValue("ID"));
        }

        [Fact]
        public void MaintenanceRequestsAreListedPagedSearchedAndExported()
        {
            CustomerInfo customer = Login();
            string title = "repair " + Guid.NewGuid().ToString("N");
            for (int i = 0; i < 3; i++)
                BLLFactory<Maintenace>.Instance.Insert(new MaintenaceInfo { Customer_ID = customer.ID, HandNo = "WX" + i, Title = title, OperateDate = new DateTime(2015, 3, 1), CreateTime = DateTime.Now });
            BLLFactory<Maintenace>.Instance.Insert(new MaintenaceInfo { Customer_ID = customer.ID, HandNo = "WX9", Title = "other", OperateDate = new DateTime(2016, 3, 1), CreateTime = DateTime.Now });

            using (FrmMaintenace form = new FrmMaintenace())
            {
                // on open the year tree and the list fill
                form.FormOnLoad();
                TreeNode years = Field<TreeView>(form, "treeView1").Nodes.Cast<TreeNode>().Single(n => n.Text == "保养年列表");
                Assert.Equal(new[] { "2016", "2015" }, years.Nodes.Cast<TreeNode>().Select(n => n.Text).Intersect(new[] { "2015", "2016" }));
                // the dictionary nodes list the seeded values
                Assert.All(new[] { "保养类别", "保养级别" }, type => Assert.NotEmpty(Field<TreeView>(form, "treeView1").Nodes.Cast<TreeNode>().Single(n => n.Text == type).Nodes));
                Assert.True(Field<WinGridViewPager>(form, "winGridViewPager1").PagerInfo.RecordCount >= 4);
                WinGridViewPager pager = SearchPaged(form, "txtTitle", title, "btnFind_Click");

                Click(form, "winGridViewPager1_OnFindSQL");
                DataTable all = Assert.IsType<DataTable>(pager.AllToExport);
                Assert.Equal(3, all.Rows.Count);
                Assert.All(all.Rows.Cast<DataRow>(), r => Assert.Equal(title, r["Title"]));
            }
        }

        [Fact]
        public void AMaintenanceRequestIsAddedEditedAndDeletedThroughTheList()
        {
            CustomerInfo customer = Login();
            string title = "repair " + Guid.NewGuid().ToString("N");
            using (FrmMaintenace form = new FrmMaintenace())
            using (AnswerEditDialog(form, title, dialog =>
            {
                ((FrmEditMaintenace)dialog).CustomerID = customer.ID;
                Field<TextEdit>(dialog, "txtCustomer").Text = customer.Name;
                Field<TextEdit>(dialog, "txtHandNo").Text = "WX-new";
            }))
            {
                form.Show();
                WinGridViewPager pager = Field<WinGridViewPager>(form, "winGridViewPager1");
                Field<TextEdit>(form, "txtTitle").Text = title;

                Click(form, "btnNew_Click");
                MaintenaceInfo added = BLLFactory<Maintenace>.Instance.Find("Title = '" + title + "'").Single();
                Assert.Equal(customer.ID, added.Customer_ID);
                Assert.Equal(1, pager.gridView1.RowCount);

                Focus(pager, added.ID);
                Click(form, "tsmiEdit_Click");
                Assert.Equal(title + " edited", BLLFactory<Maintenace>.Instance.FindByID(added.ID).Title);

                Field<TextEdit>(form, "txtTitle").Text = title;
                Click(form, "btnFind_Click");
                Focus(pager, added.ID);
                pager.gridView1.SelectRow(pager.gridView1.FocusedRowHandle);
                Click(form, "winGridViewPager1_OnDeleteSelected");
                Assert.Null(BLLFactory<Maintenace>.Instance.FindByID(added.ID));
            }
        }

        [Fact]
        public void ANewMaintenanceRequestPicksItsCustomerAndIsSaved()
        {
            CustomerInfo customer = Login();
            string title = "repair " + Guid.NewGuid().ToString("N");
            using (FrmEditMaintenace dialog = new FrmEditMaintenace())
            using (Timer timer = new Timer { Interval = 200 })
            {
                // the customer chooser finds the customer and takes it; the box of the hidden number's failure is closed
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != dialog && f.Visible).ToList())
                    {
                        if (open is SelectCustomer)
                        {
                            Field<TextBox>(open, "txtSearch").Text = customer.Name;
                            Invoke(open, "BindData");
                            Invoke(open, "Choose");
                        }
                        else
                            open.Close();
                    }
                };
                timer.Start();
                dialog.InitFunction((LoginUserInfo)Cache.Instance["LoginUserInfo"], (Dictionary<string, string>)Cache.Instance["FunctionDict"]);
                dialog.Show();
                Assert.True(Field<DevExpress.XtraLayout.LayoutControlItem>(dialog, "layoutItemSelectCustomer").Visible);
                // each caption stands beside the box it names
                Assert.Equal("联系电话", Field<DevExpress.XtraLayout.LayoutControlItem>(dialog, "layoutItemContactPhone").Text);
                Assert.Equal("联系人手机", Field<DevExpress.XtraLayout.LayoutControlItem>(dialog, "layoutItemContactMobile").Text);
                Assert.Equal("最后修改时间", Field<DevExpress.XtraLayout.LayoutControlItem>(dialog, "layoutItemEditTime").Text);
                // the category and status boxes list the seeded dictionary values
                Assert.All(new[] { "txtCategory", "txtStatus" }, box => Assert.NotEqual(0, Field<ComboBoxEdit>(dialog, box).Properties.Items.Count));
                // the pick shows the customer and keeps the other fields (it makes no new number)
                Click(dialog, "btnSelectCustomer_Click");
                Assert.Equal(customer.Name, Field<TextEdit>(dialog, "txtCustomer").Text);
                Field<TextEdit>(dialog, "txtHandNo").Text = "WX-pick";
                Field<TextEdit>(dialog, "txtTitle").Text = title;
                Field<SimpleButton>(dialog, "btnOK").PerformClick();
            }
            Assert.Equal(customer.ID, BLLFactory<Maintenace>.Instance.Find("Title = '" + title + "'").Single().Customer_ID);
        }

        [Fact]
        public void AnImportedMaintenanceRowIsSavedForTheNamedCustomer()
        {
            CustomerInfo customer = Login();
            string title = "repair " + Guid.NewGuid().ToString("N");
            using (FrmMaintenace form = new FrmMaintenace())
            {
                form.LoginUserInfo = (LoginUserInfo)Cache.Instance["LoginUserInfo"];
                Assert.True((bool)Invoke(form, "SaveItem", Row("CustomerName,HandNo,Title,Category,Contact,ContactPhone,Content,Status,Operator,Note,OperateDate",
                    customer.Name, "WX-imp", title, "", "Li", "123", "", "", "", "", "2024-05-06")));
            }
            MaintenaceInfo saved = BLLFactory<Maintenace>.Instance.Find("Title = '" + title + "'").Single();
            Assert.Equal(customer.ID, saved.Customer_ID);
            Assert.Equal(new DateTime(2024, 5, 6), saved.OperateDate);
        }

        [Fact]
        public void ActivitiesAreListedPagedAndSearched()
        {
            CustomerInfo customer = Login();
            string title = "visit " + Guid.NewGuid().ToString("N");
            for (int i = 0; i < 3; i++)
                BLLFactory<Activity>.Instance.Insert(new ActivityInfo { Customer_ID = customer.ID, HandNo = "HD" + i, Title = title, StartTime = DateTime.Now, CreateTime = DateTime.Now });
            BLLFactory<Activity>.Instance.Insert(new ActivityInfo { Customer_ID = customer.ID, HandNo = "HD9", Title = "other", StartTime = DateTime.Now, CreateTime = DateTime.Now });

            using (FrmActivity form = new FrmActivity())
            {
                form.FormOnLoad();
                Assert.True(Field<WinGridViewPager>(form, "winGridViewPager1").PagerInfo.RecordCount >= 4);
                SearchPaged(form, "txtTitle", title, "btnQuery_Click", "exportButton_Click");
            }
        }

        [Fact]
        public void AnActivityIsAddedAndEditedThroughItsDialog()
        {
            CustomerInfo customer = Login();
            string title = "visit " + Guid.NewGuid().ToString("N");
            using (FrmActivity form = new FrmActivity())
            using (AnswerEditDialog(form, title, dialog =>
            {
                ((FrmEditActivity)dialog).CustomerID = customer.ID;
                Field<TextEdit>(dialog, "txtCustomerName").Text = customer.Name;
                Field<TextEdit>(dialog, "txtHelper").Text = "HD-new";
            }))
            {
                form.Show();
                WinGridViewPager pager = Field<WinGridViewPager>(form, "winGridViewPager1");
                Field<TextEdit>(form, "txtTitle").Text = title;

                Click(form, "btnAdd_Click");
                ActivityInfo added = BLLFactory<Activity>.Instance.Find("Title = '" + title + "'").Single();
                Assert.Equal(customer.ID, added.Customer_ID);
                Assert.Equal(1, pager.gridView1.RowCount);

                Focus(pager, added.ID);
                Click(form, "btnModify_Click");
                Assert.Equal(title + " edited", BLLFactory<Activity>.Instance.FindByID(added.ID).Title);
            }
        }
    
        [Fact]
        public void AfterSalesServiceIsListedPagedSearchedAndDeleted()
        {
            CustomerInfo customer = Login();
            string title = "service " + Guid.NewGuid().ToString("N");
            for (int i = 0; i < 3; i++)
                BLLFactory<AfterSell>.Instance.Insert(new AfterSellInfo { Customer_ID = customer.ID, HandNo = "FW" + i, Title = title, OperateDate = DateTime.Now, CreateTime = DateTime.Now });
            List<string> messages = new List<string>();
            using (FrmAfterSell form = new FrmAfterSell())
            using (Timer timer = AnswerDialogs(form, dialog => { }, messages))
            {
                form.Show();
                Assert.True(Field<WinGridViewPager>(form, "winGridViewPager1").PagerInfo.RecordCount >= 3, string.Join("\n", messages));
                WinGridViewPager pager = SearchPaged(form, "txtTitle", title, "btnSearch_Click", "btnQuery_Click");

                string id = DeleteFirst(form, pager, "btnDel_Click");
                Assert.Null(BLLFactory<AfterSell>.Instance.FindByID(id));
            }
        }

        [Fact]
        public void AnImportedAfterSalesRowIsSavedForTheNamedCustomer()
        {
            CustomerInfo customer = Login();
            string title = "contract " + Guid.NewGuid().ToString("N");
            using (FrmAfterSell form = new FrmAfterSell())
            {
                form.LoginUserInfo = (LoginUserInfo)Cache.Instance["LoginUserInfo"];
                Assert.True((bool)Invoke(form, "BindAfterSell", Row("客户单位,客户联系人,客户联系电话,频率,发货点,执行人,日期,备注,使用状态,合同编号",
                    customer.Name, "Wang", "555", "monthly", "FW-imp", "1", "2024-03-04", "note", "open", title)));
            }
            AfterSellInfo saved = BLLFactory<AfterSell>.Instance.Find("Title = '" + title + "'").Single();
            Assert.Equal(customer.ID, saved.Customer_ID);
            Assert.Equal("Wang", saved.Contact);
            Assert.Equal(new DateTime(2024, 3, 4), saved.OperateDate);
        }
    
        [Fact]
        public void VisitsAreListedPagedSearchedExportedAndDeleted()
        {
            CustomerInfo customer = Login();
            string contact = "visitor " + Guid.NewGuid().ToString("N");
            for (int i = 0; i < 3; i++)
                BLLFactory<Visit>.Instance.Insert(new VisitInfo { Customer_ID = customer.ID, HandNo = "BF" + i, Title = "visit", Contact = contact, StartTime = new DateTime(2023, 6, 1), CreateTime = DateTime.Now });
            List<string> messages = new List<string>();
            using (FrmVisit form = new FrmVisit())
            using (Timer timer = AnswerDialogs(form, dialog => { }, messages))
            {
                form.Show();
                Assert.True(Field<WinGridViewPager>(form, "winGridViewPager1").PagerInfo.RecordCount >= 3, string.Join("\n", messages));
                WinGridViewPager pager = SearchPaged(form, "txtContact", contact, "btnSearch_Click", "pager_OnStartExport");

                string id = DeleteFirst(form, pager, "pager_OnDeleteSelected");
                Assert.Null(BLLFactory<Visit>.Instance.FindByID(id));
            }
        }

        [Fact]
        public void AVisitIsAddedAndEditedThroughItsDialog()
        {
            CustomerInfo customer = Login();
            string title = "visit " + Guid.NewGuid().ToString("N");
            using (FrmVisit form = new FrmVisit())
            using (AnswerEditDialog(form, title, dialog =>
            {
                ((FrmEditVisit)dialog).CustomerID = customer.ID;
                Field<TextEdit>(dialog, "txtCustomerName").Text = customer.Name;
                Field<TextEdit>(dialog, "txtHandNo").Text = "BF-new";
                Field<TextEdit>(dialog, "txtContact").Text = title;
            }))
            {
                form.Show();
                WinGridViewPager pager = Field<WinGridViewPager>(form, "winGridViewPager1");
                Field<TextEdit>(form, "txtContact").Text = title;

                Click(form, "btnAddNew_Click");
                VisitInfo added = BLLFactory<Visit>.Instance.Find("Title = '" + title + "'").Single();
                Assert.Equal(customer.ID, added.Customer_ID);
                Assert.Equal(1, pager.gridView1.RowCount);

                Focus(pager, added.ID);
                Click(form, "pager_OnEditSelected");
                Assert.Equal(title + " edited", BLLFactory<Visit>.Instance.FindByID(added.ID).Title);
            }
        }
    
        [Fact]
        public void ComplaintsAreListedPagedSearchedAndExported()
        {
            CustomerInfo customer = Login();
            string title = "complaint " + Guid.NewGuid().ToString("N");
            for (int i = 0; i < 3; i++)
                BLLFactory<Complaint>.Instance.Insert(new ComplaintInfo { Customer_ID = customer.ID, HandNo = "TS" + i, Title = title, ComplaintDate = DateTime.Now, CreateTime = DateTime.Now });
            List<string> messages = new List<string>();
            using (FrmComplaint form = new FrmComplaint())
            using (Timer timer = AnswerDialogs(form, dialog => { }, messages))
            {
                form.Show();
                Assert.True(Field<WinGridViewPager>(form, "winGridViewPager1").PagerInfo.RecordCount >= 3, string.Join("\n", messages));
                SearchPaged(form, "txtTitle", title, "btnInti_Click", "btnExcel_Click");
            }
        }

        [Fact]
        public void AComplaintIsAddedWithItsNumberEditedAndDeletedThroughTheList()
        {
            CustomerInfo customer = Login();
            string title = "complaint " + Guid.NewGuid().ToString("N");
            using (FrmComplaint form = new FrmComplaint())
            using (AnswerEditDialog(form, title, dialog =>
            {
                ((FrmEditComplaint)dialog).CustomerID = customer.ID;
                Field<TextEdit>(dialog, "txtCustomer").Text = customer.Name;
            }))
            {
                form.Show();
                WinGridViewPager pager = Field<WinGridViewPager>(form, "winGridViewPager1");
                Field<TextEdit>(form, "txtTitle").Text = title;

                Click(form, "btnAdd_Click");
                ComplaintInfo added = BLLFactory<Complaint>.Instance.Find("Title = '" + title + "'").Single();
                Assert.Equal(customer.ID, added.Customer_ID);
                Assert.StartsWith("ZB0001" + DateTime.Now.ToString("yyyyMMdd"), added.HandNo);
                Assert.Equal(1, pager.gridView1.RowCount);

                // another user's complaint keeps its creator when edited
                added.Creator = "7";
                BLLFactory<Complaint>.Instance.Update(added, added.ID);
                Focus(pager, added.ID);
                Click(form, "btnEdit_Click");
                Assert.Equal(title + " edited", BLLFactory<Complaint>.Instance.FindByID(added.ID).Title);
                Assert.Equal("7", BLLFactory<Complaint>.Instance.FindByID(added.ID).Creator);

                Field<TextEdit>(form, "txtTitle").Text = title;
                Click(form, "btnInti_Click");
                Focus(pager, added.ID);
                pager.gridView1.SelectRow(pager.gridView1.FocusedRowHandle);
                Click(form, "btnDelete_Click");
                Assert.Null(BLLFactory<Complaint>.Instance.FindByID(added.ID));
            }
        }
    
        [Fact]
        public void AStoredComplaintTakesAnotherPickedCustomerAndKeepsTheEdits()
        {
            CustomerInfo first = Login();
            CustomerInfo other = CrmScreen.NewCustomer("other");
            ComplaintInfo stored = new ComplaintInfo { Customer_ID = first.ID, HandNo = "TS-pick", Title = "old", ComplaintDate = DateTime.Now, CreateTime = DateTime.Now };
            BLLFactory<Complaint>.Instance.Insert(stored);
            using (FrmEditComplaint dialog = new FrmEditComplaint { ID = stored.ID })
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (SelectCustomer open in Application.OpenForms.OfType<SelectCustomer>().Where(f => f.Visible).ToList())
                    {
                        Field<TextBox>(open, "txtSearch").Text = other.Name;
                        Invoke(open, "BindData");
                        Invoke(open, "Choose");
                    }
                };
                timer.Start();
                dialog.InitFunction((LoginUserInfo)Cache.Instance["LoginUserInfo"], (Dictionary<string, string>)Cache.Instance["FunctionDict"]);
                dialog.DisplayData();
                Field<TextEdit>(dialog, "txtTitle").Text = "new";
                Click(dialog, "btnSelectCustomer_Click");
                Assert.Equal(other.Name, Field<TextEdit>(dialog, "txtCustomer").Text);
                Assert.Equal("new", Field<TextEdit>(dialog, "txtTitle").Text);
                Assert.True(dialog.SaveUpdated());
            }
            Assert.Equal(other.ID, BLLFactory<Complaint>.Instance.FindByID(stored.ID).Customer_ID);
        }
    
        [Fact]
        public void ImportedActivityVisitAndComplaintRowsAreSavedForTheirCustomer()
        {
            CustomerInfo customer = Login();
            LoginUserInfo user = (LoginUserInfo)Cache.Instance["LoginUserInfo"];
            string title = "import " + Guid.NewGuid().ToString("N");
            using (FrmActivity form = new FrmActivity())
            {
                form.LoginUserInfo = user;
                Assert.True((bool)Invoke(form, "importData_SaveDataToDB", Row("CustomerName,Title,Category,Place,Contact,StartTime,EndTime,Content,Note",
                    customer.Name, title, "", "Beijing", "Zhao", "2024-01-02", "", "", "")));
            }
            using (FrmVisit form = new FrmVisit())
            {
                form.LoginUserInfo = user;
                Assert.True((bool)Invoke(form, "GetVisitInfo", Row("Customer_ID,Title,HandNo,Contact,ContactPhone,ContactMobile,StartTime,EndTime,Content,Note,Address,Category",
                    customer.ID, title, "BF-imp", "Qian", "", "", "2024-02-03", "", "", "", "", "")));
            }
            using (FrmComplaint form = new FrmComplaint())
            {
                form.LoginUserInfo = user;
                Assert.True((bool)Invoke(form, "BindDataRow", Row("Customer_ID,HandNo,Title,ComplaintDate,Importance,Category,Channel,DealOpinion,Status,Content,Note,Contact",
                    customer.ID, "TS-imp", title, "2024-03-04", "", "", "", "", "", "", "", "Sun")));
            }
            Assert.Equal("Beijing", BLLFactory<Activity>.Instance.Find("Title = '" + title + "'").Single().Place);
            Assert.Equal(new DateTime(2024, 2, 3), BLLFactory<Visit>.Instance.Find("Title = '" + title + "'").Single().StartTime);
            ComplaintInfo complaint = BLLFactory<Complaint>.Instance.Find("Title = '" + title + "'").Single();
            Assert.Equal(customer.ID, complaint.Customer_ID);
            Assert.Equal(new DateTime(2024, 3, 4), complaint.ComplaintDate);
        }
    }
}
