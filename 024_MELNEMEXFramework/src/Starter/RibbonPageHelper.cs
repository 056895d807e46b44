using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.BLL;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Framework.Starter
{
    /// <summary>
    /// 动态创建Ribbon页面: builds the logged-in user's ribbon pages from the Security module's menu rows. A top menu
    /// (PID "-1") is a page, its children are the page's groups, and their children are buttons that open the
    /// screen named by WinformType ("type, assembly") as a tab of the main window.
    /// </summary>
    public class RibbonPageHelper
    {
        private readonly RibbonControl control;
        private readonly Form mainForm;

        /// <summary>The menu rows' system type: appSettings "SystemType", else "Starter".</summary>
        public string SystemType { get; set; }

        public RibbonPageHelper(Form mainForm, ref RibbonControl control)
        {
            this.mainForm = mainForm;
            this.control = control;
            SystemType = new AppConfig().AppConfigGet("SystemType");
            if (string.IsNullOrEmpty(SystemType))
                SystemType = "Starter";
        }

        /// <summary>Adds the user's pages in front of the pages the ribbon already has.</summary>
        public void AddPages()
        {
            List<MenuInfo> menus = BLLFactory<MELNEMEX.Security.BLL.Menu>.Instance.GetMenusByUser(Portal.gc.UserInfo.ID, SystemType);
            int index = 0;
            foreach (MenuInfo top in menus.FindAll(m => m.PID == "-1" || string.IsNullOrEmpty(m.PID)))
            {
                RibbonPage page = new RibbonPage(top.Name);
                page.Name = top.ID;
                foreach (MenuInfo second in menus.FindAll(m => m.PID == top.ID))
                {
                    RibbonPageGroup group = new RibbonPageGroup(second.Name);
                    group.Name = second.ID;
                    foreach (MenuInfo third in menus.FindAll(m => m.PID == second.ID))
                    {
                        BarButtonItem button = new BarButtonItem();
                        button.Caption = third.Name;
                        button.Name = third.ID;
                        button.Tag = third.WinformType;
                        button.ItemClick += (sender, e) => LoadForm((string)e.Item.Tag);
                        control.Items.Add(button);
                        group.ItemLinks.Add(button);
                    }
                    page.Groups.Add(group);
                }
                control.Pages.Insert(index++, page);
            }
            if (control.Pages.Count > 0)
                control.SelectedPage = control.Pages[0];
        }

        /// <summary>打开菜单对应的界面</summary>
        private void LoadForm(string winformType)
        {
            Type type = string.IsNullOrEmpty(winformType) ? null : Type.GetType(winformType, false);
            if (type == null)
            {
                MessageUtil.ShowTips(string.Format("没有找到界面：{0}", winformType));
                return;
            }
            try
            {
                ChildWinManagement.LoadMdiForm(mainForm, type).Show();
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
            }
        }
    }
}
