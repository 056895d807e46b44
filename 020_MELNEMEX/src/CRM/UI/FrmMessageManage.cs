/*
 * Shows message views as closable tabs next to a navigation pane. Each visible navigation item's
 * click handler passes a form type and an image index to tabSetTie. tabSetTie reuses the tab whose
 * Tag matches the type's name, or else creates that form, embeds it in a new page and selects it.
 * Load empties the tab control, so every tab comes from a click, and closing a tab closes and
 * disposes its form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using MELNEMEX.Framework.BaseUI;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 消息管理界面。
    /// </summary>
    public partial class FrmMessageManage : BaseDock
    {
        public FrmMessageManage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Tabs are matched by Type.Name, not by full type, so one click never opens a second copy
        /// of the same view; pages with a null Tag are skipped.
        /// </summary>
        private void tabSetTie(DevExpress.XtraTab.XtraTabControl tab, Type myType, int tabIndex)
        {
            DevExpress.XtraTab.XtraTabPage tabPage = null;
            foreach (DevExpress.XtraTab.XtraTabPage item in tab.TabPages)
            {
                if (item.Tag == null)
                    continue;
                if (item.Tag.ToString() == myType.Name)
                {
                    tabPage = item;
                    break;                
                }
            }
            if (tabPage == null)
            {
                tabPage = new DevExpress.XtraTab.XtraTabPage();
                // myType must derive from BaseDock and have a parameterless constructor, or
                // CreateInstance or the cast throws.
                BaseDock dockFrom = (BaseDock)Activator.CreateInstance(myType);
                dockFrom.Visible = true;
                dockFrom.Dock = DockStyle.Fill;
                dockFrom.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                // A form can only be added to another control's Controls once TopLevel is false.
                dockFrom.TopLevel = false;
                // Hands the child this form's login user and function dictionary.
                dockFrom.InitFunction(this.LoginUserInfo, this.FunctionDict);
                tabPage.Text = dockFrom.Text;
                tabPage.ImageIndex = tabIndex;
                tabPage.Tag = myType.Name;
                tabPage.Controls.Add(dockFrom);
                tab.TabPages.Add(tabPage);
            }
            tabPage.BringToFront();
            tab.SelectedTabPage = tabPage;
        }
        private void tabMessage_CloseButtonClick(object sender, System.EventArgs e)
        {
            // tabSetTie adds exactly one control per page, so Controls[0] is the embedded form.
            DevExpress.XtraTab.XtraTabPage tabPage = ((ClosePageButtonEventArgs)e).Page as DevExpress.XtraTab.XtraTabPage;
            BaseForm form = tabPage.Controls[0] as BaseForm;
            if (form != null)
            {
                form.Close();
                form.Dispose();
            }
            tabMessage.TabPages.Remove(tabPage);
        }
        private void FrmMessageManage_Load(object sender, System.EventArgs e)
        {
            // Drops the designer's two placeholder pages before any view is opened.
            tabMessage.TabPages.Clear();
        }

        /// <summary>
        /// The last argument is a position in imglstSmall and becomes the tab's icon.
        /// </summary>
        private void nbiInBox_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            //收件箱
            tabSetTie(tabMessage, typeof(UserControls.MessageUserControl), 0);
        }

        private void nbiOutBox_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            tabSetTie(tabMessage, typeof(UserControls.MessageDraft), 1);
        }

        private void nbiRemainBox_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            tabSetTie(tabMessage, typeof(UserControls.MessageOut), 2);
        }

        private void nbiDraftM_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            tabSetTie(tabMessage, typeof(UserControls.MessageOnline), 3);
        }

        private void nbiClassify_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
        }

        private void nbiSendBox_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            tabSetTie(tabMessage, typeof(UserControls.MessageDelete), 5);
        }

        private void nbiDeleteBox_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            tabSetTie(tabMessage, typeof(UserControls.MessageSend), 6);
        }
    }
}
