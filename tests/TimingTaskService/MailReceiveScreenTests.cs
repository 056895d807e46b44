using System.Linq;
using System.Windows.Forms;
using MELNEMEX.EmailPorter.BLL;
using MELNEMEX.EmailPorter.Entity;
using MELNEMEX.EmailPorter.UI;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using Xunit;

namespace Enterprise.Tests.TimingTaskService
{
    public class MailReceiveScreenTests
    {
        private static T Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                T found = child as T ?? Find<T>(child);
                if (found != null)
                    return found;
            }
            return null;
        }

        [Fact]
        public void TheInboxListsTheReceivedMailOfTheChosenMailbox()
        {
            MailServiceTests.ResetDatabase();
            Cache.Instance["LoginUserInfo"] = new LoginUserInfo { ID = "2", Name = "admin" };
            int first = MailServiceTests.AddMailbox();
            int second = BLLFactory<MailConfig>.Instance.Insert2(new MailConfigInfo { User_ID = 2, Email = "other@localhost", Pop3Server = "127.0.0.1" });
            BLLFactory<MailReceive>.Instance.Insert(new MailReceiveInfo { MailConfig_ID = first, MailUid = "a", Title = "one", Email = "mailtest@localhost" });
            BLLFactory<MailReceive>.Instance.Insert(new MailReceiveInfo { MailConfig_ID = second, MailUid = "b", Title = "two", Email = "other@localhost" });

            using (FrmMailReceive form = new FrmMailReceive())
            {
                form.FormOnLoad();
                WinGridViewPager pager = Find<WinGridViewPager>(form);
                Assert.Equal(2, ((System.Collections.IList)pager.DataSource).Count);

                TreeView tree = Find<TreeView>(form);
                form.Show();
                Assert.Equal(new[] { "mailtest@localhost", "other@localhost" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
                tree.SelectedNode = tree.Nodes[0].Nodes[1];
                MailReceiveInfo shown = ((System.Collections.Generic.IList<MailReceiveInfo>)pager.DataSource).Single();
                Assert.Equal("two", shown.Title);
            }
        }
    }
}
