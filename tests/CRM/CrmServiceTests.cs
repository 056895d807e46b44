using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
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
    /// The service screens (maintenance requests, activities, after-sales service, complaints, visits) opened as the
    /// Starter opens them, on its database: list and page, search, add and edit through their dialogs, delete,
    /// export.
    /// </summary>
    [Collection("Starter database")]
    public class CrmServiceTests
    {
        private static CustomerInfo Login()
        {
            Enterprise.Tests.Starter.StarterDatabase.Reset();
            LoginUserInfo user = new LoginUserInfo { ID = "1", Name = "admin", FullName = "admin" };
            Cache.Instance["LoginUserInfo"] = user;
            Cache.Instance["FunctionDict"] = BLLFactory<MELNEMEX.Security.BLL.Function>.Instance.GetFunctionDictByUser(1, "Starter");
            CustomerInfo customer = new CustomerInfo { Name = "service " + Guid.NewGuid().ToString("N"), HandNo = "S1" };
            BLLFactory<Customer>.Instance.Insert(customer);
            return customer;
        }

        /// <summary>While the screen runs a handler: the edit dialog gets <paramref name="fill"/> and then OK, a
        /// question is answered Yes, any other message box is closed.</summary>
        private static Timer AnswerDialogs(Form screen, Action<BaseEditForm> fill, List<string> messages)
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open == screen || !open.Visible)
                        continue;
                    BaseEditForm dialog = open as BaseEditForm;
                    if (dialog != null)
                    {
                        fill(dialog);
                        Field<SimpleButton>(dialog, "btnOK").PerformClick();
                        if (dialog.Visible)
                            dialog.Close();
                        continue;
                    }
                    messages.Add(open.Text + ":" + string.Join("|", open.Controls.Cast<Control>().Select(c => c.Text)));
                    open.DialogResult = DialogResult.Yes;
                    open.Close();
                }
            };
            timer.Start();
            return timer;
        }

        private static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static object Invoke(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        private static T Field<T>(object form, string name)
        {
            for (Type type = form.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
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
        public void MaintenanceRequestsAreListedPagedAndSearched()
        {
            CustomerInfo customer = Login();
            string title = "repair " + Guid.NewGuid().ToString("N");
            for (int i = 0; i < 3; i++)
                BLLFactory<Maintenace>.Instance.Insert(new MaintenaceInfo { Customer_ID = customer.ID, HandNo = "WX" + i, Title = title, CreateTime = DateTime.Now });
            BLLFactory<Maintenace>.Instance.Insert(new MaintenaceInfo { Customer_ID = customer.ID, HandNo = "WX9", Title = "other", CreateTime = DateTime.Now });

            using (FrmMaintenace form = new FrmMaintenace())
            {
                WinGridViewPager pager = Field<WinGridViewPager>(form, "winGridViewPager1");
                pager.PagerInfo.PageSize = 2;
                Field<TextEdit>(form, "txtTitle").Text = title;
                Click(form, "btnFind_Click");
                Assert.Equal(2, pager.gridView1.RowCount);
                Assert.Equal(3, pager.PagerInfo.RecordCount);
            }
        }

        [Fact]
        public void AMaintenanceRequestIsAddedEditedAndDeletedThroughTheList()
        {
            CustomerInfo customer = Login();
            string title = "repair " + Guid.NewGuid().ToString("N");
            List<string> messages = new List<string>();
            using (FrmMaintenace form = new FrmMaintenace())
            using (Timer timer = AnswerDialogs(form, dialog =>
            {
                if (string.IsNullOrEmpty(dialog.ID))
                {
                    ((FrmEditMaintenace)dialog).CustomerID = customer.ID;
                    Field<TextEdit>(dialog, "txtCustomer").Text = customer.Name;
                    Field<TextEdit>(dialog, "txtHandNo").Text = "WX-new";
                    Field<TextEdit>(dialog, "txtTitle").Text = title;
                }
                else
                    Field<TextEdit>(dialog, "txtTitle").Text = title + " edited";
            }, messages))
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
        public void MaintenanceRequestsAreExportedForTheSearch()
        {
            CustomerInfo customer = Login();
            string title = "repair " + Guid.NewGuid().ToString("N");
            BLLFactory<Maintenace>.Instance.Insert(new MaintenaceInfo { Customer_ID = customer.ID, HandNo = "WX1", Title = title, CreateTime = DateTime.Now });
            using (FrmMaintenace form = new FrmMaintenace())
            {
                Field<TextEdit>(form, "txtTitle").Text = title;
                Click(form, "winGridViewPager1_OnFindSQL");
                DataTable all = Assert.IsType<DataTable>(Field<WinGridViewPager>(form, "winGridViewPager1").AllToExport);
                Assert.Equal(title, Assert.Single(all.Rows.Cast<DataRow>())["Title"]);
            }
        }

        [Fact]
        public void AnImportedMaintenanceRowIsSavedForTheNamedCustomer()
        {
            CustomerInfo customer = Login();
            string title = "repair " + Guid.NewGuid().ToString("N");
            DataTable sheet = new DataTable();
            foreach (string column in "CustomerName,HandNo,Title,Category,Contact,ContactPhone,Content,Status,Operator,Note,OperateDate".Split(','))
                sheet.Columns.Add(column);
            sheet.Rows.Add(customer.Name, "WX-imp", title, "", "Li", "123", "", "", "", "", "2024-05-06");
            using (FrmMaintenace form = new FrmMaintenace())
            {
                form.LoginUserInfo = (LoginUserInfo)Cache.Instance["LoginUserInfo"];
                Assert.True((bool)Invoke(form, "SaveItem", sheet.Rows[0]));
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
                WinGridViewPager pager = Field<WinGridViewPager>(form, "winGridViewPager1");
                Assert.True(pager.PagerInfo.RecordCount >= 4);
                pager.PagerInfo.PageSize = 2;
                Field<TextEdit>(form, "txtTitle").Text = title;
                Click(form, "btnQuery_Click");
                Assert.Equal(2, pager.gridView1.RowCount);
                Assert.Equal(3, pager.PagerInfo.RecordCount);

                Click(form, "exportButton_Click");
                Assert.Equal(3, Assert.IsType<DataTable>(pager.AllToExport).Rows.Count);
            }
        }

        [Fact]
        public void AnActivityIsAddedAndEditedThroughItsDialog()
        {
            CustomerInfo customer = Login();
            string title = "visit " + Guid.NewGuid().ToString("N");
            List<string> messages = new List<string>();
            using (FrmActivity form = new FrmActivity())
            using (Timer timer = AnswerDialogs(form, dialog =>
            {
                if (string.IsNullOrEmpty(dialog.ID))
                {
                    ((FrmEditActivity)dialog).CustomerID = customer.ID;
                    Field<TextEdit>(dialog, "txtCustomerName").Text = customer.Name;
                    Field<TextEdit>(dialog, "txtHelper").Text = "HD-new";
                    Field<TextEdit>(dialog, "txtTitle").Text = title;
                }
                else
                    Field<TextEdit>(dialog, "txtTitle").Text = title + " edited";
            }, messages))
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
                WinGridViewPager pager = Field<WinGridViewPager>(form, "winGridViewPager1");
                Assert.True(pager.PagerInfo.RecordCount >= 3, string.Join("\n", messages));
                pager.PagerInfo.PageSize = 2;
                Field<TextEdit>(form, "txtTitle").Text = title;
                Click(form, "btnSearch_Click");
                Assert.Equal(2, pager.gridView1.RowCount);
                Assert.Equal(3, pager.PagerInfo.RecordCount);

                Click(form, "btnQuery_Click");
                Assert.Equal(3, Assert.IsType<DataTable>(pager.AllToExport).Rows.Count);

                string id = pager.gridView1.GetRowCellValue(0, "ID").ToString();
                pager.gridView1.SelectRow(0);
                Click(form, "btnDel_Click");
                Assert.Null(BLLFactory<AfterSell>.Instance.FindByID(id));
                Assert.Equal(2, pager.PagerInfo.RecordCount);
            }
        }

        [Fact]
        public void AnImportedAfterSalesRowIsSavedForTheNamedCustomer()
        {
            CustomerInfo customer = Login();
            string title = "contract " + Guid.NewGuid().ToString("N");
            DataTable sheet = new DataTable();
            foreach (string column in "客户单位,客户联系人,客户联系电话,频率,发货点,执行人,日期,备注,使用状态,合同编号".Split(','))
                sheet.Columns.Add(column);
            sheet.Rows.Add(customer.Name, "Wang", "555", "monthly", "FW-imp", "1", "2024-03-04", "note", "open", title);
            using (FrmAfterSell form = new FrmAfterSell())
            {
                form.LoginUserInfo = (LoginUserInfo)Cache.Instance["LoginUserInfo"];
                Assert.True((bool)Invoke(form, "BindAfterSell", sheet.Rows[0]));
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
                WinGridViewPager pager = Field<WinGridViewPager>(form, "winGridViewPager1");
                Assert.True(pager.PagerInfo.RecordCount >= 3, string.Join("\n", messages));
                pager.PagerInfo.PageSize = 2;
                Field<TextEdit>(form, "txtContact").Text = contact;
                Click(form, "btnSearch_Click");
                Assert.Equal(2, pager.gridView1.RowCount);
                Assert.Equal(3, pager.PagerInfo.RecordCount);

                Click(form, "pager_OnStartExport");
                Assert.Equal(3, Assert.IsType<DataTable>(pager.AllToExport).Rows.Count);

                string id = pager.gridView1.GetRowCellValue(0, "ID").ToString();
                pager.gridView1.SelectRow(0);
                Click(form, "pager_OnDeleteSelected");
                Assert.Null(BLLFactory<Visit>.Instance.FindByID(id));
                Assert.Equal(2, pager.PagerInfo.RecordCount);
            }
        }

        [Fact]
        public void AVisitIsAddedAndEditedThroughItsDialog()
        {
            CustomerInfo customer = Login();
            string title = "visit " + Guid.NewGuid().ToString("N");
            List<string> messages = new List<string>();
            using (FrmVisit form = new FrmVisit())
            using (Timer timer = AnswerDialogs(form, dialog =>
            {
                if (string.IsNullOrEmpty(dialog.ID))
                {
                    ((FrmEditVisit)dialog).CustomerID = customer.ID;
                    Field<TextEdit>(dialog, "txtCustomerName").Text = customer.Name;
                    Field<TextEdit>(dialog, "txtHandNo").Text = "BF-new";
                    Field<TextEdit>(dialog, "txtTitle").Text = title;
                    Field<TextEdit>(dialog, "txtContact").Text = title;
                }
                else
                    Field<TextEdit>(dialog, "txtTitle").Text = title + " edited";
            }, messages))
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
                WinGridViewPager pager = Field<WinGridViewPager>(form, "winGridViewPager1");
                Assert.True(pager.PagerInfo.RecordCount >= 3, string.Join("\n", messages));
                pager.PagerInfo.PageSize = 2;
                Field<TextEdit>(form, "txtTitle").Text = title;
                Click(form, "btnInti_Click");
                Assert.Equal(2, pager.gridView1.RowCount);
                Assert.Equal(3, pager.PagerInfo.RecordCount);

                Click(form, "btnExcel_Click");
                Assert.Equal(3, Assert.IsType<DataTable>(pager.AllToExport).Rows.Count);
            }
        }

        [Fact]
        public void AComplaintIsAddedWithItsNumberEditedAndDeletedThroughTheList()
        {
            CustomerInfo customer = Login();
            string title = "complaint " + Guid.NewGuid().ToString("N");
            List<string> messages = new List<string>();
            using (FrmComplaint form = new FrmComplaint())
            using (Timer timer = AnswerDialogs(form, dialog =>
            {
                if (string.IsNullOrEmpty(dialog.ID))
                {
                    ((FrmEditComplaint)dialog).CustomerID = customer.ID;
                    Field<TextEdit>(dialog, "txtCustomer").Text = customer.Name;
                    Field<TextEdit>(dialog, "txtTitle").Text = title;
                }
                else
                    Field<TextEdit>(dialog, "txtTitle").Text = title + " edited";
            }, messages))
            {
                form.Show();
                WinGridViewPager pager = Field<WinGridViewPager>(form, "winGridViewPager1");
                Field<TextEdit>(form, "txtTitle").Text = title;

                Click(form, "btnAdd_Click");
                ComplaintInfo added = BLLFactory<Complaint>.Instance.Find("Title = '" + title + "'").Single();
                Assert.Equal(customer.ID, added.Customer_ID);
                Assert.StartsWith("ZB0001" + DateTime.Now.ToString("yyyyMMdd"), added.HandNo);
                Assert.Equal(1, pager.gridView1.RowCount);

                Focus(pager, added.ID);
                Click(form, "btnEdit_Click");
                Assert.Equal(title + " edited", BLLFactory<Complaint>.Instance.FindByID(added.ID).Title);

                Field<TextEdit>(form, "txtTitle").Text = title;
                Click(form, "btnInti_Click");
                Focus(pager, added.ID);
                pager.gridView1.SelectRow(pager.gridView1.FocusedRowHandle);
                Click(form, "btnDelete_Click");
                Assert.Null(BLLFactory<Complaint>.Instance.FindByID(added.ID));
            }
        }
    
        private static DataRow Row(string columns, params object[] values)
        {
            DataTable sheet = new DataTable();
            foreach (string column in columns.Split(','))
                sheet.Columns.Add(column);
            return sheet.Rows.Add(values);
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
