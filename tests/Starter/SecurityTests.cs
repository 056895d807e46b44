using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.BLL;
using MELNEMEX.Security.Entity;
using Xunit;
using static Enterprise.Tests.Privates;

namespace Enterprise.Tests.Starter
{
    /// <summary>The Starter's schema script, run afresh on the tests' database.</summary>
    internal static class StarterDatabase
    {
        private static readonly string[] Tables = { "T_ACL_User", "T_ACL_OU", "T_ACL_Role", "T_ACL_Function", "T_ACL_SystemType", "T_ACL_Menu",
            "T_ACL_MenuPermission", "T_ACL_OperationLog", "T_ACL_BlackIP", "T_ACL_OU_User", "T_ACL_User_Role", "T_ACL_Role_Function",
            "TB_DictType", "TB_DictData", "TB_Province", "TB_City", "TB_District", "TB_TransmissionReport", "TB_FileUpload", "TB_Settings" };

        public static void Reset()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "024_MELNEMEXFramework", "Starter.sql")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            User users = BLLFactory<User>.Instance;
            foreach (string table in Tables)
                users.SqlExecute("DROP TABLE IF EXISTS " + table);
            users.SqlExecute(File.ReadAllText(Path.Combine(dir, "024_MELNEMEXFramework", "Starter.sql")));
        }
    }

    [Collection("Starter database")]
    public class SecurityTests
    {
        [Fact]
        public void TheSeededAdminLogsInAndSavingHimWritesTheOperationLog()
        {
            StarterDatabase.Reset();
            User users = BLLFactory<User>.Instance;
            Assert.Null(users.VerifyUser("admin", "wrong"));
            UserInfo admin = users.VerifyUser("admin", "admin");
            Assert.NotNull(admin);

            admin.Nickname = "boss";
            admin.CurrentLoginUserId = admin.ID.ToString();
            Assert.True(users.Update(admin, admin.ID));

            List<OperationLogInfo> log = BLLFactory<OperationLog>.Instance.Find("TableName = 'T_ACL_User'");
            Assert.Single(log);
            Assert.Equal("admin", log[0].LoginName);
            Assert.Equal("总公司", log[0].CompanyName);
            Assert.Equal("修改", log[0].OperationType);
        }

        [Fact]
        public void TheAdminsFunctionsAndMenusComeFromHisRole()
        {
            StarterDatabase.Reset();
            List<FunctionNodeInfo> nodes = BLLFactory<Function>.Instance.GetFunctionNodesByUser(1, "Starter");
            Assert.Equal("Security", Assert.Single(nodes).ControlID);
            Assert.Equal("系统管理员", Assert.Single(BLLFactory<Role>.Instance.GetRolesByUser(1)).Name);

            UserInfo clerk = new UserInfo { Name = "clerk", FullName = "Clerk", Company_ID = "2", Dept_ID = "3" };
            int clerkId = BLLFactory<User>.Instance.Insert2(clerk);
            List<MenuInfo> adminMenus = BLLFactory<Menu>.Instance.GetMenusByUser(1, "Starter");
            List<MenuInfo> clerkMenus = BLLFactory<Menu>.Instance.GetMenusByUser(clerkId, "Starter");
            Assert.Contains(adminMenus, m => m.FunctionId == "Security");
            Assert.DoesNotContain(clerkMenus, m => m.FunctionId == "Security");
            Assert.Contains(clerkMenus, m => m.WinformType.StartsWith("MELNEMEX.Framework.Starter.FrmFirst"));
        }

        [Fact]
        public void TheOperationLogsButtonsStandInsideItsListPanel()
        {
            StarterDatabase.Reset();
            MELNEMEX.Security.UI.Portal.gc.SetLoginUser(BLLFactory<User>.Instance.VerifyUser("admin", "admin"));
            using (MELNEMEX.Security.UI.FrmOperationLog form = new MELNEMEX.Security.UI.FrmOperationLog { Size = new Size(1280, 900) })
            {
                form.Show();
                System.Windows.Forms.Control panel = Field<SplitContainerControl>(form, "splitContainerControl1").Panel2;
                foreach (string button in new[] { "Button_Query", "Button_export", "btnNormalQuery" })
                    Assert.True(panel.ClientRectangle.Contains(Field<SimpleButton>(form, button).Bounds), button);
            }
        }
    }
}
