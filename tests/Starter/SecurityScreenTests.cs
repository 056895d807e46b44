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
                WinGridView list = Field<WinGridView>(form, "blackIPGrid");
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

        [Fact]
        public void TheOperationLogsLevelBoxListsTheRowsOfTheLevelPicked()
        {
            StarterDatabase.Reset();
            Portal.gc.SetLoginUser(BLLFactory<User>.Instance.VerifyUser("admin", "admin"));
            BLLFactory<OperationLog>.Instance.Insert(new OperationLogInfo { Note = "a", OperationType = "增加", Level = "普通", Company_ID = "2" });
            BLLFactory<OperationLog>.Instance.Insert(new OperationLogInfo { Note = "b", OperationType = "修改", Level = "重要", Company_ID = "2" });
            using (FrmOperationLog form = new FrmOperationLog())
            {
                form.FormOnLoad();
                Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "comboBoxEdit_Level").SelectedItem = "重要";
                Click(form, "btnSearch_Click");
                WinGridViewPager list = Field<WinGridViewPager>(form, "winGridViewPager1");
                Assert.Equal(1, list.PagerInfo.RecordCount);
                Assert.Equal("b", list.gridView1.GetRowCellDisplayText(0, "Note"));
            }
        }
    }
}
