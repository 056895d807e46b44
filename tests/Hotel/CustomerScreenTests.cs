using System;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.UI;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Pager.WinControl;
using Xunit;
using static Enterprise.Tests.Privates;

namespace Enterprise.Tests.Hotel
{
    // The customer list, driven through its grid's right-click menu on a database made fresh from Hotel.sql.
    public class CustomerScreenTests
    {
        [Fact]
        public void DeleteFromTheGridsMenuRemovesTheSelectedCustomer()
        {
            HotelDatabase.Fresh();
            BLLFactory<Customer>.Instance.Insert(new CustomerInfo { Name = "Wang", RegistrationDate = DateTime.Now });
            using (FrmCustomer form = new FrmCustomer())
            using (Timer confirm = new Timer { Interval = 100 })
            {
                Click(form, "FrmCustomer_Load");
                WinGridViewPager pager = Field<WinGridViewPager>(form, "winGridViewPager1");
                pager.dataGridView1.Rows[0].Selected = true;
                Invoke(pager, "BuildMenu");
                confirm.Tick += delegate { Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal); if (box != null) box.DialogResult = DialogResult.Yes; };
                confirm.Start();
                Field<ContextMenuStrip>(pager, "gridMenu").Items.Cast<ToolStripItem>().First(i => i.Text.StartsWith("删除")).PerformClick();
            }
            Assert.Empty(BLLFactory<Customer>.Instance.GetAll());
        }
    }
}
