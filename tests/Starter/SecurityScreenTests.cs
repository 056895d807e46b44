using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Security.BLL;
using MELNEMEX.Security.Entity;
using MELNEMEX.Security.UI;
using Xunit;
using static Enterprise.Tests.Privates;

namespace Enterprise.Tests.Starter
{
    /// <summary>The Security module's screens as the Starter opens them, on the Starter's schema.</summary>
    [Collection("Starter database")]
    public class SecurityScreenTests
    {
        [Fact]
        public void TheIPListCountsTheRowsItListsAndADeleteIsLoggedWithItsUser()
        {
            Enterprise.Tests.CRM.CrmScreen.LogInAdmin();
            BLLFactory<BlackIP>.Instance.Insert(new BlackIPInfo { IP = "10.0.0.1", Auth = AuthrizeType.黑名单 });
            BLLFactory<BlackIP>.Instance.Insert(new BlackIPInfo { IP = "10.0.0.2", Auth = AuthrizeType.白名单 });
            using (FrmBlackIP form = new FrmBlackIP())
            using (Timer confirm = new Timer { Interval = 100 })
            {
                form.FormOnLoad();
                WinGridView list = Field<WinGridView>(form, "table1View");
                Assert.StartsWith("共 2 条记录", Field<Label>(list, "pagerLabel").Text);

                list.dataGridView1.Rows[0].Selected = true;
                typeof(WinGridViewPager).GetMethod("BuildMenu", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(list, null);
                confirm.Tick += delegate { Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal); if (box != null) box.DialogResult = DialogResult.Yes; };
                confirm.Start();
                Field<ContextMenuStrip>(list, "gridMenu").Items.Cast<ToolStripItem>().First(i => i.Text.StartsWith("删除")).PerformClick();
                Assert.StartsWith("共 1 条记录", Field<Label>(list, "pagerLabel").Text);
            }
            // the admin's company (2 in the seed) is what the administrators' log filter keeps
            OperationLogInfo log = Assert.Single(BLLFactory<OperationLog>.Instance.Find("TableName = 'T_ACL_BlackIP' AND OperationType = '删除'"));
            Assert.Equal("1", log.User_ID);
            Assert.Equal("2", log.Company_ID);
        }
    }
}
