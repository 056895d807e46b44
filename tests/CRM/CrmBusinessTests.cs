using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using Xunit;

namespace Enterprise.Tests.CRM
{
    /// <summary>
    /// The CRM jobs through the business layer on the SQLite database, made from the Starter's schema script
    /// (which holds the CRM tables).
    /// </summary>
    [Collection("Starter database")]
    public class CrmBusinessTests
    {
        static CrmBusinessTests()
        {
            Enterprise.Tests.Starter.StarterDatabase.Reset();
        }

        private static CustomerInfo NewCustomer(string name, string owner)
        {
            CustomerInfo customer = new CustomerInfo { Name = name, OwnerUser = owner, HandNo = Guid.NewGuid().ToString("N") };
            Assert.True(BLLFactory<Customer>.Instance.Insert(customer));
            return customer;
        }

        [Fact]
        public void CustomersAreListedByPageFoundByNameAndGroupAndSoftDeleted()
        {
            string owner = Guid.NewGuid().ToString();
            CustomerInfo first = NewCustomer("first " + owner, owner);
            NewCustomer("second " + owner, owner);
            NewCustomer("third " + owner, owner);

            PagerInfo pager = new PagerInfo { CurrenetPageIndex = 1, PageSize = 2 };
            List<CustomerInfo> page = BLLFactory<Customer>.Instance.FindWithPager(string.Format("OwnerUser='{0}'", owner), pager);
            Assert.Equal(2, page.Count);
            Assert.Equal(3, pager.RecordCount);
            Assert.Equal(first.ID, BLLFactory<Customer>.Instance.FindByName("first " + owner).ID);

            CustomerGroupInfo group = new CustomerGroupInfo { Name = "VIP " + owner, PID = "-1", Creator = owner };
            BLLFactory<CustomerGroup>.Instance.Insert(group);
            Assert.True(BLLFactory<Customer>.Instance.ModifyCustomerGroup(first.ID, new List<string> { group.ID }));
            List<CustomerInfo> inGroup = BLLFactory<Customer>.Instance.FindByGroupName(owner, group.Name);
            Assert.Equal(first.ID, Assert.Single(inGroup).ID);
            Assert.Equal(group.ID, Assert.Single(BLLFactory<CustomerGroup>.Instance.GetByCustomer(first.ID)).ID);

            Assert.True(BLLFactory<Customer>.Instance.SetDeletedFlag(first.ID));
            Assert.True(BLLFactory<Customer>.Instance.FindByID(first.ID).Deleted);
        }

        [Fact]
        public void AQuotationBecomesAnOrderThatShipsAndCancels()
        {
            CustomerInfo customer = NewCustomer("buyer " + Guid.NewGuid(), "1");
            QuotationInfo quotation = new QuotationInfo { Customer_ID = customer.ID, HandNo = "Q" + Guid.NewGuid().ToString("N"), Amount = 30 };
            BLLFactory<Quotation>.Instance.Insert(quotation);
            BLLFactory<QuotationDetail>.Instance.Insert(new QuotationDetailInfo { OrderNo = quotation.HandNo, ProductName = "pen", Quantity = 3, SalePrice = 10 });

            Assert.True(BLLFactory<Quotation>.Instance.ConvertToOrder(quotation.HandNo, 1));

            Assert.Equal("已签单", BLLFactory<Quotation>.Instance.FindByID(quotation.ID).OrderStatus);
            SellInfo order = Assert.Single(BLLFactory<Sell>.Instance.Find(string.Format("Customer_ID='{0}'", customer.ID)));
            Assert.Equal(30m, order.Amount);
            Assert.Equal("pen", Assert.Single(BLLFactory<OrderDetail>.Instance.FindByOrderNo(order.OrderNo)).ProductName);

            Assert.True(BLLFactory<Sell>.Instance.OrderShipped(order.OrderNo));
            Assert.True(BLLFactory<Sell>.Instance.FindByID(order.ID).IsShipped);
            Assert.True(BLLFactory<Sell>.Instance.OrderCancel(order.ID));
            Assert.False(BLLFactory<Sell>.Instance.FindByID(order.ID).IsShipped);

            Assert.False(BLLFactory<Quotation>.Instance.ConvertToOrder("Q" + Guid.NewGuid().ToString("N"), 1));
            Assert.Single(BLLFactory<Sell>.Instance.Find(string.Format("Customer_ID='{0}'", customer.ID)));
            DataTable stat = BLLFactory<Sell>.Instance.GetDetailStatData("Customer_ID", string.Format("OrderNo='{0}'", order.OrderNo));
            Assert.Equal(customer.ID, Assert.Single(stat.Rows.Cast<DataRow>())["Customer_ID"]);
        }

        [Fact]
        public void ContactAndAddressGroupsAreReadFromTheTablesTheyAreWrittenTo()
        {
            string owner = Guid.NewGuid().ToString();
            ContactInfo contact = new ContactInfo { Name = "Li", Creator = owner };
            BLLFactory<Contact>.Instance.Insert(contact);
            ContactGroupInfo contactGroup = new ContactGroupInfo { Name = "friends", PID = "-1" };
            BLLFactory<ContactGroup>.Instance.Insert(contactGroup);
            Assert.True(BLLFactory<Contact>.Instance.ModifyContactGroup(contact.ID, new List<string> { contactGroup.ID }));
            Assert.Equal(contactGroup.ID, Assert.Single(BLLFactory<ContactGroup>.Instance.GetByContact(contact.ID)).ID);
            Assert.Equal(contact.ID, Assert.Single(BLLFactory<Contact>.Instance.FindByGroupName(owner, contactGroup.Name)).ID);

            AddressInfo address = new AddressInfo { Name = "Wang", Editor = owner, AddressType = AddressType.个人 };
            BLLFactory<Address>.Instance.Insert(address);
            AddressGroupInfo addressGroup = new AddressGroupInfo { Name = "team " + owner, PID = "-1", AddressType = AddressType.个人 };
            BLLFactory<AddressGroup>.Instance.Insert(addressGroup);
            Assert.True(BLLFactory<Address>.Instance.ModifyAddressGroup(address.ID, new List<string> { addressGroup.ID }));
            Assert.Equal(addressGroup.ID, Assert.Single(BLLFactory<AddressGroup>.Instance.GetByContact(address.ID)).ID);
            Assert.Equal(address.ID, Assert.Single(BLLFactory<Address>.Instance.FindByGroupName(owner, addressGroup.Name)).ID);
        }

        [Fact]
        public void TheCustomerTabsComeFromTheSystemTreeAndTheUsersSetting()
        {
            List<SystemTreeNodeInfo> tabs = BLLFactory<SystemTree>.Instance.GetTree("TAB70");
            Assert.Contains(tabs, t => t.SpecialTag == "ContactControl");

            string user = Guid.NewGuid().ToString();
            Assert.Empty(BLLFactory<UserTreeSetting>.Instance.GetTreeSetting("TREESET", user));
            Assert.True(BLLFactory<UserTreeSetting>.Instance.SaveTreeSetting("TREESET", user, new List<string> { "a", "b" }));
            Assert.True(BLLFactory<UserTreeSetting>.Instance.SaveTreeSetting("TREESET", user, new List<string> { "c" }));
            Assert.Equal(new List<string> { "c" }, BLLFactory<UserTreeSetting>.Instance.GetTreeSetting("TREESET", user));
        }
    }
}
