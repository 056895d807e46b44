using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.UI;
using MELNEMEX.CRM.UI.CustomerPage;
using MELNEMEX.Framework.ControlUtil;
using Xunit;

namespace Enterprise.Tests.CRM
{
    /// <summary>
    /// The CRM main window on the Starter's database: its customer pages come from the TAB70 rows and follow the
    /// customer shown.
    /// </summary>
    [Collection("Starter database")]
    public class CrmScreenTests
    {
        [Fact]
        public void TheCustomerPagesAreMadeFromTheTreeAndShowTheChosenCustomer()
        {
            Enterprise.Tests.Starter.StarterDatabase.Reset();
            CustomerInfo customer = new CustomerInfo { Name = "screen " + Guid.NewGuid(), HandNo = "S1" };
            BLLFactory<Customer>.Instance.Insert(customer);

            using (FrmMainCustomer form = new FrmMainCustomer())
            {
                form.FormOnLoad();
                XtraTabControl tabs = FindTabs(form);
                Assert.Equal(BLLFactory<SystemTree>.Instance.GetTree("TAB70").Count, tabs.TabPages.Count);

                form.customerID = customer.ID;
                XtraTabPage invoicePage = null;
                foreach (XtraTabPage page in tabs.TabPages)
                {
                    if (page.Name == "InvoiceControl")
                        invoicePage = page;
                }
                Assert.NotNull(invoicePage);
                BasePageControl control = Assert.IsAssignableFrom<BasePageControl>(Assert.Single(invoicePage.Controls.Cast<Control>()));
                Assert.Equal(customer.ID, control.CustomerID);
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
