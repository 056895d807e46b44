using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Starter;
using MELNEMEX.Security.BLL;
using MELNEMEX.Security.Entity;
using Xunit;

namespace Enterprise.Tests.Starter
{
    [Collection("Starter database")]
    public class RibbonPageHelperTests
    {
        private static RibbonControl RibbonOf(UserInfo user)
        {
            MELNEMEX.Security.UI.Portal.gc.SetLoginUser(user);
            RibbonControl ribbon = new RibbonControl();
            new RibbonPageHelper(new Form { IsMdiContainer = true }, ref ribbon).AddPages();
            return ribbon;
        }

        [Fact]
        public void TheRibbonHasTheUsersMenuPagesAndEachButtonNamesAScreenThatExists()
        {
            StarterDatabase.Reset();
            RibbonControl admin = RibbonOf(BLLFactory<User>.Instance.VerifyUser("admin", "admin"));
            Assert.Equal("系统首页", admin.Pages[0].Text);
            Assert.Contains(admin.Pages, p => p.Text == "权限管理");
            Assert.Equal(typeof(FrmUser), Type.GetType((string)admin.Items.First(i => i.Caption == "用户管理").Tag));
            // the screens of the Starter and of the modules in the framework library (the other modules' rows are theirs)
            foreach (BarItem item in admin.Items.Where(i => i.Tag is string && (((string)i.Tag).EndsWith(", Starter") || ((string)i.Tag).EndsWith(", MELNEMEX.Framework"))))
                Assert.True(Type.GetType((string)item.Tag) != null, item.Caption + ": " + item.Tag);

            UserInfo clerk = new UserInfo { Name = "clerk", Password = "", Company_ID = "2", Dept_ID = "3" };
            clerk.ID = BLLFactory<User>.Instance.Insert2(clerk);
            RibbonControl clerkRibbon = RibbonOf(clerk);
            Assert.DoesNotContain(clerkRibbon.Pages, p => p.Text == "权限管理");
            Assert.Contains(clerkRibbon.Pages, p => p.Text == "系统首页");
        }
    }
}
