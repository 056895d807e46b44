/*
 * Runs a customer-management shell whose left navigation pane opens feature screens as tabs in the
 * right-hand tab control. Each navigation click passes a screen type and an image index to
 * OpenTabPage. OpenTabPage reuses the tab whose Tag matches that type's name, or else creates the
 * screen, embeds it as a borderless child form and adds a new tab. The load handler empties the
 * tabs added in the designer, and the close handler closes the embedded form before removing its
 * tab.
 */
using System;
using MELNEMEX.Framework.BaseUI;
namespace MELNEMEX.CRM.UI
{
    public partial class FrmCustomerManage : BaseDock
    {
        public FrmCustomerManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 在指定的Tab控件中打开窗体，已打开的直接激活
        /// </summary>
        private void OpenTabPage(DevExpress.XtraTab.XtraTabControl tabControl, Type formType, int imageIndex)
        {
            // Tabs are matched by the short type name kept in Tag, so each screen type gets at
            // most one tab. Pages with a null Tag are never matched.
            bool isOpened = false;
            DevExpress.XtraTab.XtraTabPage page = null;
            foreach (DevExpress.XtraTab.XtraTabPage existPage in tabControl.TabPages)
            {
                if (existPage.Tag != null && existPage.Tag.ToString() == formType.Name)
                {
                    isOpened = true;
                    page = existPage;
                    break;
                }
            }

            if (!isOpened)
            {
                page = new DevExpress.XtraTab.XtraTabPage();

                // The screen type needs a public parameterless constructor, and the cast throws if
                // the type is not a BaseDock.
                BaseDock form = (BaseDock)Activator.CreateInstance(formType);
                form.Visible = true;
                form.Dock = System.Windows.Forms.DockStyle.Fill;
                form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                // A form must stop being top-level before it can be added to another control's
                // Controls, or WinForms throws.
                form.TopLevel = false;
                // Hands this shell's LoginUserInfo and FunctionDict to the new screen.
                form.InitFunction(LoginUserInfo, FunctionDict);

                page.Text = form.Text;
                page.ImageIndex = imageIndex;
                // form.GetType().Name equals formType.Name, so the lookup loop above finds this
                // tab on the next click.
                page.Tag = form.GetType().Name;
                page.Controls.Add(form);
                tabControl.TabPages.Add(page);
            }

            page.BringToFront();
            tabControl.SelectedTabPage = page;
        }

        #region 界面事件
        private void FrmCustomerManage_Load(object sender, EventArgs e)
        {
            // Removes the two designer tabs so the area starts empty. Their Tag is null, so they
            // would never be reused anyway.
            tabbedControlGroup.TabPages.Clear();
        }

        //客户档案
        private void navBarItemCustomerInfo_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The image index matches the item's own icon index in imgs. Every handler below does
            // the same, from 1 up to 9.
            OpenTabPage(tabbedControlGroup, typeof(UCManageCustomerInfo), 0);

        }

        //联系记录
        private void navBarItemCallRecord_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            OpenTabPage(tabbedControlGroup, typeof(UCCallRecord), 1);
        }

        //备忘记录
        private void navBarItemTaskRemind_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            OpenTabPage(tabbedControlGroup, typeof(UCTaskRemind), 2);
        }


        //拜访记录
        private void navBarItemMomAndDad_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            OpenTabPage(tabbedControlGroup, typeof(UCMomAndDad), 3);
        }

        //工单需求
        private void navBarItemProcessNotice_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            OpenTabPage(tabbedControlGroup, typeof(UCProcessNotice), 4);
        }

        //我的服务规则
        private void navBarItemSaleRuleInfo_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            OpenTabPage(tabbedControlGroup, typeof(UCSaleRule), 5);
        }

        //回访
        private void navBarItemCallList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            OpenTabPage(tabbedControlGroup, typeof(UCCallListBack), 6);
        }

        //提醒
        private void navBarItemCallListTaskInfo_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            OpenTabPage(tabbedControlGroup, typeof(UCCallListTaskInfo), 7);
        }

        //遗忘
        private void navBarItemCallListForghtInfo_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            OpenTabPage(tabbedControlGroup, typeof(UCCallListForghtInfo), 8);
        }
        //自动放弃规则
        private void navBarItemDiscardRuleSet_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            OpenTabPage(tabbedControlGroup, typeof(UCDiscardRuleSet), 9);
        }

        //关闭当前tabpage
        void tabbedControlGroup_CloseButtonClick(object sender, EventArgs e)
        {
            DevExpress.XtraTab.XtraTabPage page = tabbedControlGroup.SelectedTabPage;
            // The embedded screen is the page's first control, as added by OpenTabPage. If that
            // control is not a BaseForm, the tab is removed without closing anything.
            BaseForm form = page.Controls[0] as BaseForm;
            if (form != null)
            {
                form.Close();
                form.Dispose();
            }
            tabbedControlGroup.TabPages.RemoveAt(tabbedControlGroup.SelectedTabPageIndex);
        }

        #endregion


    }

}
