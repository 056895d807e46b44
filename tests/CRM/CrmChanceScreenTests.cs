using System;
using System.Reflection;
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
    /// The opportunity list (商机管理) opened as the Starter opens it: its search box filters the paged list.
    /// </summary>
    [Collection("Starter database")]
    public class CrmChanceScreenTests
    {
        [Fact]
        public void TheOpportunityListSearchesByTitle()
        {
            Enterprise.Tests.Starter.StarterDatabase.Reset();
            string title = "chance " + Guid.NewGuid().ToString("N");
            CustomerInfo customer = new CustomerInfo { Name = "chance customer", HandNo = "C1" };
            BLLFactory<Customer>.Instance.Insert(customer);
            BLLFactory<Chance>.Instance.Insert(new ChanceInfo { Customer_ID = customer.ID, HandNo = "SJ1", Title = title + " a", CreateTime = DateTime.Now });
            BLLFactory<Chance>.Instance.Insert(new ChanceInfo { Customer_ID = customer.ID, HandNo = "SJ2", Title = title + " b", CreateTime = DateTime.Now });
            BLLFactory<Chance>.Instance.Insert(new ChanceInfo { Customer_ID = customer.ID, HandNo = "SJ3", Title = "other", CreateTime = DateTime.Now });

            Cache.Instance["LoginUserInfo"] = new LoginUserInfo { ID = "1", Name = "admin" };
            using (FrmChance form = new FrmChance())
            {
                form.FormOnLoad();
                WinGridViewPager pager = Field<WinGridViewPager>(form, "grdMaster");
                Assert.True(pager.gridView1.RowCount >= 3);

                Field<TextEdit>(form, "txtChangeStageDesc").Text = title;
                // the search button's handler (the button clicks only on a shown form)
                typeof(FrmChance).GetMethod("btnSearch_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Equal(2, pager.gridView1.RowCount);
                Assert.Equal(2, pager.PagerInfo.RecordCount);
            }
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }
    }
}
