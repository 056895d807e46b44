using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.CRM.Entity;
using MELNEMEX.EmailPorter.UI;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Notify.BLL;
using MELNEMEX.Notify.Entity;
using MELNEMEX.Notify.UI;
using MELNEMEX.Security.BLL;
using Xunit;

namespace Enterprise.Tests.Notify
{
    /// <summary>
    /// Notify's screens: the broadcast dialog with its template dialogs, and the recipient lists of NotifyContactHelper.
    /// </summary>
    [Collection("Starter database")]
    public class NotifyScreenTests
    {
        /// <summary>Answers the dialogs the screen opens while the test clicks: the title dialog and the template
        /// list take OK (the list with its first template), a message box is closed.</summary>
        private static Timer AnswerDialogs(Form screen)
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open == screen || !open.Visible)
                        continue;
                    if (open is FrmBroadTemplate)
                        ((ListBox)open.Controls.Cast<Control>().First(c => c is ListBox)).SelectedIndex = 0;
                    if (open is FrmInputTitle || open is FrmBroadTemplate)
                        open.DialogResult = DialogResult.OK;
                    else
                        open.Close();
                }
            };
            timer.Start();
            return timer;
        }

        private static void Login()
        {
            Enterprise.Tests.TimingTaskService.MailServiceTests.ResetDatabase();
            AppSession.LoginSession = new LoginUserInfo { ID = "1", Name = "admin", DeptId = "3", CompanyId = "2" };
        }

        [Fact]
        public void SendingABroadcastStoresItForTheRecipient()
        {
            Login();
            using (FrmSendBroad form = new FrmSendBroad())
            using (Timer timer = AnswerDialogs(form))
            {
                form.Show();
                form.BindData("1", "Notice", "Meeting at ten");
                form.btnSend.PerformClick();

                BroadHistoryInfo sent = BLLFactory<BroadHistory>.Instance.GetAll().Single();
                Assert.Equal("1", sent.ToUser);
                Assert.Equal("1", sent.FromUser);
                Assert.Equal("Notice", sent.Title);
                Assert.Equal("Meeting at ten", sent.Content);
                Assert.Equal("2", sent.Company_ID);
            }
        }

        [Fact]
        public void ABroadcastSavedAsTemplateComesBackFromTheTemplateList()
        {
            Login();
            BLLFactory<NotifyTemplate>.Instance.Insert(new NotifyTemplateInfo { TemplateType = TemplateType.SMS, Title = "sms", Content = "not a broadcast" });
            using (FrmSendBroad form = new FrmSendBroad())
            using (Timer timer = AnswerDialogs(form))
            {
                form.Show();
                form.BindData("1", "Holiday", "The office is closed on Friday");
                form.btnSaveTemplate.PerformClick();
                form.BindData("1", "", "");

                form.btnFromTemplate.PerformClick();

                Assert.Equal("Holiday", form.Controls.Find("txtTitle", true).Single().Text);
                Assert.Equal("The office is closed on Friday", form.txtSendContent.Text);
            }
        }

        [Fact]
        public void PickingACompanyPutsItsStaffInTheRecipientList()
        {
            Login();
            User users = BLLFactory<User>.Instance;
            users.SqlExecute("UPDATE T_ACL_User SET Email='admin@localhost' WHERE ID=1");

            NotifyNodeInfo staff = new NotifyContactHelper().GetSecurityContactList();
            NotifyNodeInfo company = staff.Children.Single(c => c.ContactList.Count > 0);
            Assert.Equal("总公司", company.Category);

            using (FrmSelectMailUser form = new FrmSelectMailUser())
            {
                form.Show();
                form.BindTreeData(new List<NotifyNodeInfo> { staff });
                form.treeView1.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "总公司").Checked = true;
                Assert.Equal("admin@localhost;系统管理员", form.txtRecipient.Text);
            }
        }
    }
}
