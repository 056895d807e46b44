using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.UI.CustomerPage;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using Xunit;
using static Enterprise.Tests.Privates;

namespace Enterprise.Tests.CRM
{
    /// <summary>
    /// The customer's sales-order page (销售订单, SellControl) and its order dialog (FrmEditSell), as the CRM main
    /// window joins them: the list of the customer's orders, add, edit, delete, ship and cancel, import and export.
    /// </summary>
    [Collection("Starter database")]
    public class CrmSalesTests
    {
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

        /// <summary>One order of a new customer, on the customer's page shown on the host, focused.</summary>
        private static SellControl ShowOneOrder(Form host, out SellInfo order)
        {
            Enterprise.Tests.Starter.StarterDatabase.Reset();
            CustomerInfo customer = CrmScreen.NewCustomer("sales");
            order = NewOrder(customer, "SO-1");
            SellControl page = ShowPage(host, customer);
            Pager(page).gridView1.FocusedRowHandle = 0;
            return page;
        }

        private static WinGridViewPager Pager(SellControl page)
        {
            return Field<WinGridViewPager>(page, "winGridViewPager1");
        }

        private static void SetText(BaseEditForm dialog, string field, string text)
        {
            Field<Control>(dialog, field).Text = text;
        }

        [Fact]
        public void AnOrderIsAddedAndEditedThroughItsDialog()
        {
            Enterprise.Tests.Starter.StarterDatabase.Reset();
            CustomerInfo customer = CrmScreen.NewCustomer("sales");
            using (Form host = new Form())
            using (Timer timer = CrmScreen.AnswerDialogs(host, dialog => { SetText(dialog, "txtContact", "Wang"); SetText(dialog, "txtAmount", "120.5"); }))
            {
                SellControl page = ShowPage(host, customer);
                Click(page, "addButton_Click");

                SellInfo added = OrdersOf(customer).Single();
                Assert.Equal(customer.ID, added.Customer_ID);
                Assert.Equal("Wang", added.Contact);
                Assert.Equal(120.5m, added.Amount);
                Assert.StartsWith("SO1", added.OrderNo);
                Assert.Equal(1, Pager(page).gridView1.RowCount);
            }

            using (Form host = new Form())
            using (Timer timer = CrmScreen.AnswerDialogs(host, dialog => SetText(dialog, "txtContact", "Zhao")))
            {
                SellControl page = ShowPage(host, customer);
                Click(page, "editButton_Click");
                Assert.Equal("Zhao", OrdersOf(customer).Single().Contact);
            }
        }

        [Fact]
        public void TheSelectedOrderIsDeleted()
        {
            SellInfo order;
            using (Form host = new Form())
            using (Timer timer = CrmScreen.AnswerDialogs(host, dialog => { }))
            {
                SellControl page = ShowOneOrder(host, out order);
                Pager(page).gridView1.SelectRow(0);
                Click(page, "delButton_Click");
                Assert.Null(BLLFactory<Sell>.Instance.FindByID(order.ID));
                Assert.Equal(0, Pager(page).gridView1.RowCount);
            }
        }

        [Fact]
        public void TheFocusedOrderIsShippedAndItsShippingCancelled()
        {
            SellInfo order;
            using (Form host = new Form())
            using (Timer timer = CrmScreen.AnswerDialogs(host, dialog => { }))
            {
                SellControl page = ShowOneOrder(host, out order);
                // the menu items 发货 and 取消发货
                Click(page, "barButtonItem7_ItemClick");
                Assert.True(BLLFactory<Sell>.Instance.FindByID(order.ID).IsShipped);
                Pager(page).gridView1.FocusedRowHandle = 0;
                Click(page, "barButtonItem8_ItemClick");
                Assert.False(BLLFactory<Sell>.Instance.FindByID(order.ID).IsShipped);
            }
        }

        [Fact]
        public void OrdersAreImportedToTheCustomerAndExportedFromIt()
        {
            Enterprise.Tests.Starter.StarterDatabase.Reset();
            CustomerInfo customer = CrmScreen.NewCustomer("sales");
            NewOrder(CrmScreen.NewCustomer("other"), "SO-9");
            DataTable sheet = new DataTable();
            foreach (string column in new[] { "订单号", "联系人", "联系方式", "订单金额", "订单状态", "下单时间", "备注" })
                sheet.Columns.Add(column);
            sheet.Rows.Add("SO-1", "Li", "555", "10", "新订单", "2026-01-02", "");
            sheet.Rows.Add("SO-2", "Wu", "556", "abc", "新订单", "", "");
            int failed = -1;
            using (Form host = new Form())
            using (Timer timer = CrmScreen.AnswerDialogs(host, dialog => { }, null, import => import.ImportRows(sheet, out failed)))
            {
                SellControl page = ShowPage(host, customer);
                Click(page, "importDataButtonItem_Click");
                Assert.Equal(0, failed);
                Assert.Equal(2, OrdersOf(customer).Count);

                Click(page, "pager_OnStartExport");
                DataTable export = Assert.IsType<DataTable>(Pager(page).AllToExport);
                Assert.Equal(new[] { "SO-1", "SO-2" }, export.Rows.Cast<DataRow>().Select(r => r["OrderNo"].ToString()).OrderBy(s => s));
            }
        }
    }
}
