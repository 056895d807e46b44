using System;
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
using static Enterprise.Tests.Privates;

namespace Enterprise.Tests.CRM
{
    /// <summary>
    /// The opportunity list (商机管理) opened as the Starter opens it: its search box filters the paged list, its tree
    /// and the dialogs list the seeded dictionary values.
    /// </summary>
    [Collection("Starter database")]
    public class CrmChanceScreenTests
    {
        [Fact]
        public void TheOpportunityListSearchesByTitle()
        {
            CrmScreen.LogInAdmin();
            string title = "chance " + Guid.NewGuid().ToString("N");
            CustomerInfo customer = CrmScreen.NewCustomer("chance customer");
            BLLFactory<Chance>.Instance.Insert(new ChanceInfo { Customer_ID = customer.ID, HandNo = "SJ1", Title = title + " a", CreateTime = DateTime.Now });
            BLLFactory<Chance>.Instance.Insert(new ChanceInfo { Customer_ID = customer.ID, HandNo = "SJ2", Title = title + " b", CreateTime = DateTime.Now });
            BLLFactory<Chance>.Instance.Insert(new ChanceInfo { Customer_ID = customer.ID, HandNo = "SJ3", Title = "other", CreateTime = DateTime.Now });

            using (FrmChance form = new FrmChance())
            {
                form.FormOnLoad();
                WinGridViewPager pager = Field<WinGridViewPager>(form, "grdMaster");
                Assert.True(pager.gridView1.RowCount >= 3);
                // the category tree lists the seeded dictionary values
                TreeNode categories = Field<TreeView>(form, "treeView1").Nodes.Cast<TreeNode>().Single(n => n.Text == "商机类型");
                Assert.Contains(categories.Nodes.Cast<TreeNode>(), n => n.Text == "续约");

                Field<TextEdit>(form, "txtChangeStageDesc").Text = title;
                // the search button's handler (the button clicks only on a shown form)
                Click(form, "btnSearch_Click");
                Assert.Equal(2, pager.gridView1.RowCount);
                Assert.Equal(2, pager.PagerInfo.RecordCount);
            }
        }

        [Fact]
        public void TheCustomerAndOpportunityDialogsListTheSeededDictionaryValues()
        {
            CrmScreen.LogInAdmin();
            using (FrmEditCustomer customer = new FrmEditCustomer())
            {
                customer.DisplayData();
                Assert.Contains("A级", Field<ComboBoxEdit>(customer, "txtGrade").Properties.Items.Cast<object>().Select(i => i.ToString()));
            }
            using (FrmEditChance chance = new FrmEditChance())
            {
                chance.InitFunction((LoginUserInfo)Cache.Instance["LoginUserInfo"], null);
                chance.DisplayData();
                Assert.Contains("赢单", Field<ComboBoxEdit>(chance, "txtStatus").Properties.Items.Cast<object>().Select(i => i.ToString()));
            }
        }
    }
}
