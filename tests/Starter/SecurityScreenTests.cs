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
        public void TheIPListCountsTheRowsItLists()
        {
            Enterprise.Tests.CRM.CrmScreen.LogInAdmin();
            BLLFactory<BlackIP>.Instance.Insert(new BlackIPInfo { IP = "10.0.0.1", Auth = AuthrizeType.黑名单 });
            BLLFactory<BlackIP>.Instance.Insert(new BlackIPInfo { IP = "10.0.0.2", Auth = AuthrizeType.白名单 });
            using (FrmBlackIP form = new FrmBlackIP())
            {
                form.FormOnLoad();
                Assert.StartsWith("共 2 条记录", Field<Label>(Field<WinGridView>(form, "table1View"), "pagerLabel").Text);
            }
        }
    }
}
