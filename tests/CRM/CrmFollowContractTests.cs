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

namespace Enterprise.Tests.CRM
{
    /// <summary>
    /// The follow-up list (客户跟进, FrmFollow) opened as the Starter opens it, on its database: list and page, search,
    /// add and edit through its dialog, delete, import and export.
    /// </summary>
    [Collection("Starter database")]
    public class CrmFollowContractTests
    {
        private static CustomerInfo Login()
        {
            Enterprise.Tests.Starter.StarterDatabase.Reset();
            Cache.Instance["LoginUserInfo"] = new LoginUserInfo { ID = "1", Name = "admin", FullName = "admin" };
            Cache.Instance["FunctionDict"] = BLLFactory<MELNEMEX.Security.BLL.Function>.Instance.GetFunctionDictByUser(1, "Starter");
            CustomerInfo customer = new CustomerInfo { Name = "follow " + Guid.NewGuid().ToString("N"), HandNo = "F1" };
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

        private static object Invoke(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        private static void Click(object form, string handler)
        {
            Invoke(form, handler, null, EventArgs.Empty);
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

        private static string NewFollowUps(CustomerInfo customer, int count)
        {
            string title = "follow " + Guid.NewGuid().ToString("N");
            for (int i = 0; i < count; i++)
                BLLFactory<Follow>.Instance.Insert(new FollowInfo { Customer_ID = customer.ID, HandNo = "GJ" + i, Title = title, Status = "open" });
            BLLFactory<Follow>.Instance.Insert(new FollowInfo { Customer_ID = customer.ID, HandNo = "GJ9", Title = "other" });
            return title;
        }

        [Fact]
        public void FollowUpsAreListedPagedAndSearchedByTitle()
        {
            CustomerInfo customer = Login();
            string title = NewFollowUps(customer, 3);
            List<string> messages = new List<string>();
            using (FrmFollow form = new FrmFollow())
            using (Timer timer = AnswerDialogs(form, dialog => { }, messages))
            {
                form.Show();
                WinGridViewPager pager = Field<WinGridViewPager>(form, "winGridViewPager1");
                Assert.True(pager.PagerInfo.RecordCount >= 4, string.Join("\n", messages));
                pager.PagerInfo.PageSize = 2;
                Field<TextEdit>(form, "txtTitle").Text = title;
                Click(form, "btnSearch_Click");
                Assert.Equal(2, pager.gridView1.RowCount);
                Assert.Equal(3, pager.PagerInfo.RecordCount);
            }
        }

        [Fact]
        public void AFollowUpIsAddedAndEditedThroughItsDialog()
        {
            CustomerInfo customer = Login();
            string title = "follow " + Guid.NewGuid().ToString("N");
            List<string> messages = new List<string>();
            using (FrmFollow form = new FrmFollow())
            using (Timer timer = AnswerDialogs(form, dialog =>
            {
                if (string.IsNullOrEmpty(dialog.ID))
                {
                    ((FrmEditFollow)dialog).CustomerID = customer.ID;
                    Field<TextEdit>(dialog, "txtCustomer").Text = customer.Name;
                    Field<TextEdit>(dialog, "txtHandNO").Text = "GJ-new";
                    Field<TextEdit>(dialog, "txtTitle").Text = title;
                }
                else
                    Field<TextEdit>(dialog, "txtTitle").Text = title + " edited";
            }, messages))
            {
                form.Show();
                WinGridViewPager pager = Field<WinGridViewPager>(form, "winGridViewPager1");
                Field<TextEdit>(form, "txtTitle").Text = title;

                Click(form, "miAdd_Click");
                FollowInfo added = BLLFactory<Follow>.Instance.Find("Title = '" + title + "'").Single();
                Assert.Equal(customer.ID, added.Customer_ID);

                Click(form, "btnSearch_Click");
                Assert.Equal(1, pager.gridView1.RowCount);
                pager.gridView1.FocusedRowHandle = 0;
                Click(form, "miEdit_Click");
                Assert.Equal(title + " edited", BLLFactory<Follow>.Instance.FindByID(added.ID).Title);
            }
        }

        [Fact]
        public void SelectedFollowUpsAreDeletedAndTheFilteredOnesExported()
        {
            CustomerInfo customer = Login();
            string title = NewFollowUps(customer, 3);
            List<string> messages = new List<string>();
            using (FrmFollow form = new FrmFollow())
            using (Timer timer = AnswerDialogs(form, dialog => { }, messages))
            {
                form.Show();
                WinGridViewPager pager = Field<WinGridViewPager>(form, "winGridViewPager1");
                Field<TextEdit>(form, "txtTitle").Text = title;
                Click(form, "btnSearch_Click");

                // the pager's export takes every filtered row, not only the page
                Click(form, "miExport_Click");
                Assert.Equal(3, Assert.IsType<DataTable>(pager.AllToExport).Rows.Count);

                string id = pager.gridView1.GetRowCellValue(0, "ID").ToString();
                pager.gridView1.SelectRow(0);
                Click(form, "miDelete_Click");
                Assert.Null(BLLFactory<Follow>.Instance.FindByID(id));
                Assert.Equal(2, pager.PagerInfo.RecordCount);
            }
        }

        [Fact]
        public void AnImportedFollowUpIsSavedForItsCustomer()
        {
            CustomerInfo customer = Login();
            string title = "follow " + Guid.NewGuid().ToString("N");
            DataTable sheet = new DataTable();
            foreach (string column in "Customer_ID,Title,Category,Status,Dept_ID,Content,Operator,Note".Split(','))
                sheet.Columns.Add(column);
            sheet.Rows.Add(customer.ID, title, "phone", "open", "9", "called", "1", "note");
            using (FrmFollow form = new FrmFollow())
            {
                form.LoginUserInfo = (LoginUserInfo)Cache.Instance["LoginUserInfo"];
                Assert.True((bool)Invoke(form, "SaveFollowData", sheet.Rows[0]));
            }
            FollowInfo saved = BLLFactory<Follow>.Instance.Find("Title = '" + title + "'").Single();
            Assert.Equal(customer.ID, saved.Customer_ID);
            Assert.Equal("phone", saved.Category);
            Assert.Equal("called", saved.Content);
            Assert.Equal("1", saved.Creator);
        }
    }
}
