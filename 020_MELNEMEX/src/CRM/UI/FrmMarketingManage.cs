/*
 * Hosts marketing screens as tabs beside a navigation bar. Each visible navigation item calls
 * OpenForm with a form type and an icon index. OpenForm first looks for a tab whose Tag equals the
 * type's simple name and selects it; otherwise it creates the form, embeds it as a child control
 * in a new tab and stores the name in that tab's Tag for later lookups. CloseTab disposes the
 * embedded form and removes its page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using System.Resources;
using Aspose.Cells;
using System.Drawing.Printing;

namespace MELNEMEX.CRM.UI
{
    public class FrmMarketingManage : BaseDock
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmMarketingManage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 在选项卡中打开指定类型的窗体，已打开则切换到该页
        /// </summary>
        /// <param name="tabCtrl">选项卡控件</param>
        /// <param name="formType">窗体类型</param>
        /// <param name="Opeateindex">选项卡图标序号</param>
        private void OpenForm(XtraTabControl tabCtrl, Type formType, int Opeateindex)
        {
            BaseDock bf = null;
            // Tabs are matched by the type's simple name stored in Tag, so a second click on the
            // same item selects the existing tab and creates no new instance.
            foreach (XtraTabPage item in tabCtrl.TabPages)
            {
                if (item.Tag != null)
                {
                    if (item.Tag.ToString() == formType.Name)
                    {
                        item.BringToFront();
                        tabCtrl.SelectedTabPage = item;
                        return;
                    }
                }
            }
            XtraTabPage p = new XtraTabPage();
            // The cast requires formType to derive from BaseDock; any other type throws
            // InvalidCastException here.
            bf = (BaseDock)Activator.CreateInstance(formType);
            bf.Visible = true;
            bf.Dock = System.Windows.Forms.DockStyle.Fill;
            bf.FormBorderStyle = FormBorderStyle.None;
            // A Form must stop being top-level before it can be added to another control's
            // Controls collection; otherwise WinForms throws when the form is added to the page.
            bf.TopLevel = false;
            // The child receives this host's login user and function dictionary, so it runs with
            // the same session context.
            bf.InitFunction(this.LoginUserInfo, base.FunctionDict);
            p.Text = bf.Text;
            // The index selects an icon from imageList1, which the tab control also uses for its
            // images.
            p.ImageIndex = Opeateindex;
            // This Tag value is what the search loop above compares against on later calls.
            p.Tag = formType.Name;
            p.Controls.Add(bf);
            tabCtrl.TabPages.Add(p);
            p.BringToFront();
            tabCtrl.SelectedTabPage = p;
        }

        private void FrmMarketingManage_Load(object sender, EventArgs e)
        {
            // Removes the two designer placeholder pages, so the control starts empty and only
            // holds forms opened through OpenForm.
            xtraTabControl1.TabPages.Clear();
        }

        private void CloseTab(object sender, EventArgs e)
        {
            // Uses the selected page because the close button is configured to appear only on the
            // active tab header.
            XtraTabPage tp = xtraTabControl1.SelectedTabPage;
            // The hosted form is the page's first control, as added in OpenForm; if it is not a
            // BaseForm, the page is removed without closing anything.
            if (tp.Controls[0] is BaseForm)
            {
                BaseForm f = tp.Controls[0] as BaseForm;
                f.Close();
                f.Dispose();
            }
            xtraTabControl1.TabPages.RemoveAt(xtraTabControl1.SelectedTabPageIndex);
        }

        private void navCRMManager_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Passes 17, the same icon index as navCRMManager's images, so the tab shows the
            // navigation item's icon; the other handlers follow the same pattern.
            OpenForm(xtraTabControl1, typeof(FrmMarketingCompaignManager), 17);
        }

        private void navSmsSend_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            OpenForm(xtraTabControl1, typeof(frmSmsSendManager), 20);
        }

        private void navLinkRetpReport_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            OpenForm(xtraTabControl1, typeof(frmCompaignReport), 1);
        }

        private void navLinkSmsReport_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            OpenForm(xtraTabControl1, typeof(frmSmsManageReport), 15);
        }

        private void navSms_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            OpenForm(xtraTabControl1, typeof(frmSmsSsend), 3);
        }

        private void navEmailSend_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }

        private void navLinkCustomer_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            OpenForm(xtraTabControl1, typeof(frmRptCus), 5);
        }

        private void navLinkResend_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            OpenForm(xtraTabControl1, typeof(frmResendEmailManager), 6);
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMarketingManage));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.navCRMManager = new DevExpress.XtraNavBar.NavBarItem();
            this.navSmsSend = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.navLinkRetpReport = new DevExpress.XtraNavBar.NavBarItem();
            this.navLinkSmsReport = new DevExpress.XtraNavBar.NavBarItem();
            this.navSms = new DevExpress.XtraNavBar.NavBarItem();
            this.navEmailSend = new DevExpress.XtraNavBar.NavBarItem();
            this.navLinkCustomer = new DevExpress.XtraNavBar.NavBarItem();
            this.navLinkResend = new DevExpress.XtraNavBar.NavBarItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "image0");
            this.imageList1.Images.SetKeyName(1, "image1");
            this.imageList1.Images.SetKeyName(2, "image2");
            this.imageList1.Images.SetKeyName(3, "image3");
            this.imageList1.Images.SetKeyName(4, "image4");
            this.imageList1.Images.SetKeyName(5, "image5");
            this.imageList1.Images.SetKeyName(6, "image6");
            this.imageList1.Images.SetKeyName(7, "image7");
            this.imageList1.Images.SetKeyName(8, "image8");
            this.imageList1.Images.SetKeyName(9, "image9");
            this.imageList1.Images.SetKeyName(10, "image10");
            this.imageList1.Images.SetKeyName(11, "image11");
            this.imageList1.Images.SetKeyName(12, "image12");
            this.imageList1.Images.SetKeyName(13, "image13");
            this.imageList1.Images.SetKeyName(14, "image14");
            this.imageList1.Images.SetKeyName(15, "image15");
            this.imageList1.Images.SetKeyName(16, "image16");
            this.imageList1.Images.SetKeyName(17, "image17");
            this.imageList1.Images.SetKeyName(18, "image18");
            this.imageList1.Images.SetKeyName(19, "image19");
            this.imageList1.Images.SetKeyName(20, "image20");
            this.imageList1.Images.SetKeyName(21, "image21");
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navCRMManager,
            this.navBarItem1,
            this.navSmsSend,
            this.navLinkCustomer,
            this.navLinkResend,
            this.navBarItem2,
            this.navLinkRetpReport,
            this.navLinkSmsReport,
            this.navSms,
            this.navEmailSend});
            this.navBarControl1.LargeImages = this.imageList1;
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.NavigationPaneGroupClientHeight = 50;
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 180;
            this.navBarControl1.OptionsNavPane.ShowOverflowPanel = false;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl1.Size = new System.Drawing.Size(180, 652);
            this.navBarControl1.SmallImages = this.imageList1;
            this.navBarControl1.TabIndex = 7;
            this.navBarControl1.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinNavigationPaneViewInfoRegistrator("DevExpress Style");
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.BackColor2 = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.AppearanceBackground.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.AppearanceBackground.BackColor2 = System.Drawing.Color.White;
            this.navBarGroup1.AppearanceBackground.Options.UseBackColor = true;
            this.navBarGroup1.Caption = "营销管理";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsList;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navCRMManager),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navSmsSend),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navLinkRetpReport),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navLinkSmsReport),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navSms),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navEmailSend),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navLinkCustomer),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navLinkResend)});
            this.navBarGroup1.LargeImageSize = new System.Drawing.Size(16, 16);
            this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroup1.NavigationPaneVisible = false;
            this.navBarGroup1.SmallImageIndex = 0;
            this.navBarGroup1.SmallImageSize = new System.Drawing.Size(16, 16);
            // 
            // navBarItem1
            // 
            this.navBarItem1.Appearance.Options.UseImage = true;
            this.navBarItem1.Caption = "navBarItem1";
            this.navBarItem1.LargeImageIndex = 0;
            this.navBarItem1.Name = "navBarItem1";
            this.navBarItem1.SmallImageIndex = 0;
            this.navBarItem1.Visible = false;
            // 
            // navCRMManager
            // 
            this.navCRMManager.Appearance.Options.UseImage = true;
            this.navCRMManager.AppearancePressed.Options.UseImage = true;
            this.navCRMManager.Caption = "营销活动管理";
            this.navCRMManager.LargeImageIndex = 17;
            this.navCRMManager.Name = "navCRMManager";
            this.navCRMManager.SmallImageIndex = 17;
            this.navCRMManager.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navCRMManager_LinkClicked);
            // 
            // navSmsSend
            // 
            this.navSmsSend.Caption = "短信发送管理";
            this.navSmsSend.LargeImageIndex = 20;
            this.navSmsSend.Name = "navSmsSend";
            this.navSmsSend.SmallImageIndex = 20;
            this.navSmsSend.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navSmsSend_LinkClicked);
            // 
            // navBarItem2
            // 
            this.navBarItem2.Caption = "navBarItem2";
            this.navBarItem2.LargeImageIndex = 4;
            this.navBarItem2.Name = "navBarItem2";
            this.navBarItem2.SmallImageIndex = 4;
            this.navBarItem2.Visible = false;
            // 
            // navLinkRetpReport
            // 
            this.navLinkRetpReport.Caption = "营销活动报表";
            this.navLinkRetpReport.LargeImageIndex = 1;
            this.navLinkRetpReport.Name = "navLinkRetpReport";
            this.navLinkRetpReport.SmallImageIndex = 1;
            this.navLinkRetpReport.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navLinkRetpReport_LinkClicked);
            // 
            // navLinkSmsReport
            // 
            this.navLinkSmsReport.Caption = "短信报表";
            this.navLinkSmsReport.LargeImageIndex = 15;
            this.navLinkSmsReport.Name = "navLinkSmsReport";
            this.navLinkSmsReport.SmallImageIndex = 15;
            this.navLinkSmsReport.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navLinkSmsReport_LinkClicked);
            // 
            // navSms
            // 
            this.navSms.Caption = "短信发送";
            this.navSms.LargeImageIndex = 3;
            this.navSms.Name = "navSms";
            this.navSms.SmallImageIndex = 3;
            this.navSms.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navSms_LinkClicked);
            // 
            // navEmailSend
            // 
            this.navEmailSend.Caption = "邮件发送";
            this.navEmailSend.LargeImageIndex = 21;
            this.navEmailSend.Name = "navEmailSend";
            this.navEmailSend.SmallImageIndex = 21;
            this.navEmailSend.Visible = false;
            this.navEmailSend.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navEmailSend_LinkClicked);
            // 
            // navLinkCustomer
            // 
            this.navLinkCustomer.Caption = "客户报表";
            this.navLinkCustomer.LargeImageIndex = 5;
            this.navLinkCustomer.Name = "navLinkCustomer";
            this.navLinkCustomer.SmallImageIndex = 5;
            this.navLinkCustomer.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navLinkCustomer_LinkClicked);
            // 
            // navLinkResend
            // 
            this.navLinkResend.Caption = "邮件重发";
            this.navLinkResend.LargeImageIndex = 6;
            this.navLinkResend.Name = "navLinkResend";
            this.navLinkResend.SmallImageIndex = 6;
            this.navLinkResend.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navLinkResend_LinkClicked);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.Blue;
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.xtraTabControl1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeader;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Images = this.imageList1;
            this.xtraTabControl1.Location = new System.Drawing.Point(180, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(833, 652);
            this.xtraTabControl1.TabIndex = 8;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.CloseButtonClick += new System.EventHandler(this.CloseTab);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.ImageIndex = 0;
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(827, 613);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.ImageIndex = 1;
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(827, 613);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // FrmMarketingManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 652);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.navBarControl1);
            this.Name = "FrmMarketingManage";
            this.Text = "营销管理";
            this.Load += new System.EventHandler(this.FrmMarketingManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// imageList1 is created in this container, so disposing components also releases the image
        /// list.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraNavBar.NavBarItem navCRMManager;
        private DevExpress.XtraNavBar.NavBarItem navSmsSend;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraNavBar.NavBarItem navLinkCustomer;
        private DevExpress.XtraNavBar.NavBarItem navLinkResend;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        private DevExpress.XtraNavBar.NavBarItem navLinkRetpReport;
        private DevExpress.XtraNavBar.NavBarItem navLinkSmsReport;
        private DevExpress.XtraNavBar.NavBarItem navSms;
        private DevExpress.XtraNavBar.NavBarItem navEmailSend;
    }
}
