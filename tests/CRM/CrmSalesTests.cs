using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.UI;
using MELNEMEX.CRM.UI.CustomerPage;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using Xunit;

namespace Enterprise.Tests.CRM
{
    /// <summary>
    /// The customer's sales-order page (销售订单, SellControl) and its order dialog (FrmEditSell), as the CRM main
    /// window joins them: the list of the customer's orders, add, edit, delete, ship and cancel, import and export.
    /// </summary>
    [Collection("Starter database")]
    public class CrmSalesTests
    {
        private static CustomerInfo NewCustomer(string name)
        {
            CustomerInfo customer = new CustomerInfo { Name = name + " " + Guid.NewGuid().ToString("N"), HandNo = name };
            BLLFactory<Customer>.Instance.Insert(customer);
            return customer;
        }

        private static SellInfo NewOrder(CustomerInfo customer, string orderNo)
        {
            SellInfo order = new SellInfo { Customer_ID = customer.ID, OrderNo = orderNo, Contact = "Li", OrderDate = DateTime.Now, CreateTime = DateTime.Now };
            BLLFactory<Sell>.Instance.Insert(order);
            return order;
        }

        private static System.Collections.Generic.List<SellInfo> OrdersOf(CustomerInfo customer)
        {
            return BLLFactory<Sell>.Instance.GetAll().Where(o => o.Customer_ID == customer.ID).ToList();
        }

        /// <summary>The page hosted on a shown form, bound to the customer as the main window binds it.</summary>
        private static SellControl ShowPage(Form host, CustomerInfo customer)
        {
            SellControl page = new SellControl { Dock = DockStyle.Fill };
            page.InitFunction(new LoginUserInfo { ID = "1", Name = "admin", FullName = "admin" }, null);
            host.Controls.Add(page);
            host.Show();
            page.ApplyData(customer.ID);
            return page;
        }

        private static WinGridViewPager Pager(SellControl page)
        {
            return (WinGridViewPager)typeof(SellControl).GetField("winGridViewPager1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
        }

        private static void Invoke(object target, string handler)
        {
            target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Answers each dialog the page opens while a handler runs: the order dialog gets the changes and
        /// its OK, a question gets Yes, any other window is closed.</summary>
        private static Timer AnswerDialogs(Form host, Action<FrmEditSell> fill, Action<FrmImportExcelData> import = null)
        {
            Timer timer = new Timer { Interval = 200 };
            System.Collections.Generic.HashSet<Form> answered = new System.Collections.Generic.HashSet<Form>();
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open == host || !open.Visible || !answered.Add(open))
                        continue;
                    if (open is FrmEditSell)
                    {
                        fill((FrmEditSell)open);
                        ((Button)typeof(BaseEditForm).GetField("btnOK", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open)).PerformClick();
                    }
                    else if (open is FrmImportExcelData)
                    {
                        import((FrmImportExcelData)open);
                        open.Close();
                    }
                    else
                    {
                        open.DialogResult = DialogResult.Yes;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        private static void SetText(FrmEditSell dialog, string field, string text)
        {
            ((Control)typeof(FrmEditSell).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = text;
        }

        [Fact]
        public void TheSalesOrderPageOfTheMainWindowListsTheChosenCustomersOrders()
        {
            Enterprise.Tests.Starter.StarterDatabase.Reset();
            CustomerInfo customer = NewCustomer("sales");
            CustomerInfo other = NewCustomer("other");
            NewOrder(customer, "SO-1");
            NewOrder(customer, "SO-2");
            NewOrder(other, "SO-3");

            using (FrmMainCustomer form = new FrmMainCustomer())
            {
                form.FormOnLoad();
                form.customerID = customer.ID;
                XtraTabPage sellPage = FindTabs(form).TabPages.Cast<XtraTabPage>().Single(p => p.Name == "SellControl");
                SellControl page = Assert.IsType<SellControl>(sellPage.Controls.Cast<Control>().Single());
                WinGridViewPager pager = Pager(page);
                Assert.Equal(2, pager.PagerInfo.RecordCount);
                Assert.Equal(2, pager.gridView1.RowCount);
            }
        }

        [Fact]
        public void AnOrderIsAddedAndEditedThroughItsDialog()
        {
            Enterprise.Tests.Starter.StarterDatabase.Reset();
            CustomerInfo customer = NewCustomer("sales");
            using (Form host = new Form())
            using (Timer timer = AnswerDialogs(host, dialog => { SetText(dialog, "txtContact", "Wang"); SetText(dialog, "txtAmount", "120.5"); }))
            {
                SellControl page = ShowPage(host, customer);
                Invoke(page, "addButton_Click");

                SellInfo added = OrdersOf(customer).Single();
                Assert.Equal(customer.ID, added.Customer_ID);
                Assert.Equal("Wang", added.Contact);
                Assert.Equal(120.5m, added.Amount);
                Assert.StartsWith("SO1", added.OrderNo);
                Assert.Equal(1, Pager(page).gridView1.RowCount);
            }

            using (Form host = new Form())
            using (Timer timer = AnswerDialogs(host, dialog => SetText(dialog, "txtContact", "Zhao")))
            {
                SellControl page = ShowPage(host, customer);
                Invoke(page, "editButton_Click");
                Assert.Equal("Zhao", OrdersOf(customer).Single().Contact);
            }
        }

        [Fact]
        public void TheSelectedOrderIsDeleted()
        {
            Enterprise.Tests.Starter.StarterDatabase.Reset();
            CustomerInfo customer = NewCustomer("sales");
            SellInfo order = NewOrder(customer, "SO-1");
            using (Form host = new Form())
            using (Timer timer = AnswerDialogs(host, dialog => { }))
            {
                SellControl page = ShowPage(host, customer);
                Pager(page).gridView1.FocusedRowHandle = 0;
                Pager(page).gridView1.SelectRow(0);
                Invoke(page, "delButton_Click");
                Assert.Null(BLLFactory<Sell>.Instance.FindByID(order.ID));
                Assert.Equal(0, Pager(page).gridView1.RowCount);
            }
        }

        [Fact]
        public void TheFocusedOrderIsShippedAndItsShippingCancelled()
        {
            Enterprise.Tests.Starter.StarterDatabase.Reset();
            CustomerInfo customer = NewCustomer("sales");
            SellInfo order = NewOrder(customer, "SO-1");
            using (Form host = new Form())
            using (Timer timer = AnswerDialogs(host, dialog => { }))
            {
                SellControl page = ShowPage(host, customer);
                Pager(page).gridView1.FocusedRowHandle = 0;
                // the menu items 发货 and 取消发货
                Invoke(page, "barButtonItem7_ItemClick");
                Assert.True(BLLFactory<Sell>.Instance.FindByID(order.ID).IsShipped);
                Pager(page).gridView1.FocusedRowHandle = 0;
                Invoke(page, "barButtonItem8_ItemClick");
                Assert.False(BLLFactory<Sell>.Instance.FindByID(order.ID).IsShipped);
            }
        }

        [Fact]
        public void OrdersAreImportedToTheCustomerAndExportedFromIt()
        {
            Enterprise.Tests.Starter.StarterDatabase.Reset();
            CustomerInfo customer = NewCustomer("sales");
            NewOrder(NewCustomer("other"), "SO-9");
            DataTable sheet = new DataTable();
            foreach (string column in new[] { "订单号", "联系人", "联系方式", "订单金额", "订单状态", "下单时间", "备注" })
                sheet.Columns.Add(column);
            sheet.Rows.Add("SO-1", "Li", "555", "10", "新订单", "2026-01-02", "");
            sheet.Rows.Add("SO-2", "Wu", "556", "abc", "新订单", "", "");
            int failed = -1;
            using (Form host = new Form())
            using (Timer timer = AnswerDialogs(host, dialog => { }, import => import.ImportRows(sheet, out failed)))
            {
                SellControl page = ShowPage(host, customer);
                Invoke(page, "importDataButtonItem_Click");
                Assert.Equal(0, failed);
                Assert.Equal(2, OrdersOf(customer).Count);

                Invoke(page, "pager_OnStartExport");
                DataTable export = Assert.IsType<DataTable>(Pager(page).AllToExport);
                Assert.Equal(new[] { "SO-1", "SO-2" }, export.Rows.Cast<DataRow>().Select(r => r["OrderNo"].ToString()).OrderBy(s => s));
            }
        }

        private static XtraTabControl FindTabs(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is XtraTabControl)
                    return (XtraTabControl)child;
                XtraTabControl found = FindTabs(child);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
