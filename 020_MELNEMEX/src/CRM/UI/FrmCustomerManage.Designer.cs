using MELNEMEX.Framework.BaseUI;

namespace MELNEMEX.CRM.UI
{
    partial class FrmCustomerManage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(
            bool disposing
        )
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCustomerManage));
            this.imgs = new System.Windows.Forms.ImageList(this.components);
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemCustomerInfo = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemCallRecord = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemTaskRemind = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemMomAndDad = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemProcessNotice = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDiscardRuleSet = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemSaleRuleInfo = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemCallListBack = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemCallListTaskInfo = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemCallListForghtInfo = new DevExpress.XtraNavBar.NavBarItem();
            this.tabbedControlGroup = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageCustomerManage = new DevExpress.XtraTab.XtraTabPage();
            this.tabPagePotentialCustomer = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
            this.tabbedControlGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgs
            // 
            this.imgs.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgs.ImageStream")));
            this.imgs.TransparentColor = System.Drawing.Color.Magenta;
            this.imgs.Images.SetKeyName(0, "Daily Tasks.ico");
            this.imgs.Images.SetKeyName(1, "MonthlyKPI.ico");
            this.imgs.Images.SetKeyName(2, "Home.ico");
            this.imgs.Images.SetKeyName(3, "user.ico");
            this.imgs.Images.SetKeyName(4, "CallRecord.ico");
            this.imgs.Images.SetKeyName(5, "TaskRemind.ico");
            this.imgs.Images.SetKeyName(6, "MomAndDad.ico");
            this.imgs.Images.SetKeyName(7, "ProcessNotice.ico");
            this.imgs.Images.SetKeyName(8, "SaleRuleInfo.ico");
            this.imgs.Images.SetKeyName(9, "MonthlyKPI.gif");
            this.imgs.Images.SetKeyName(10, "CallList.ico");
            this.imgs.Images.SetKeyName(11, "CallListTaskInfo.ico");
            this.imgs.Images.SetKeyName(12, "CallListForghtInfo.ico");
            this.imgs.Images.SetKeyName(13, "DiscardRuleSet.ico");
            this.imgs.Images.SetKeyName(14, "ReportManage.ico");
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemCallRecord,
            this.navBarItemCustomerInfo,
            this.navBarItemTaskRemind,
            this.navBarItemMomAndDad,
            this.navBarItemSaleRuleInfo,
            this.navBarItemCallListBack,
            this.navBarItemCallListTaskInfo,
            this.navBarItemProcessNotice,
            this.navBarItemCallListForghtInfo,
            this.navBarItemDiscardRuleSet});
            this.navBarControl1.LargeImages = this.imgs;
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.NavigationPaneGroupClientHeight = 50;
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 180;
            this.navBarControl1.OptionsNavPane.ShowOverflowPanel = false;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl1.Size = new System.Drawing.Size(180, 652);
            this.navBarControl1.SmallImages = this.imgs;
            this.navBarControl1.TabIndex = 7;
            this.navBarControl1.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinNavigationPaneViewInfoRegistrator();
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.BackColor2 = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.AppearanceBackground.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.AppearanceBackground.BackColor2 = System.Drawing.Color.White;
            this.navBarGroup1.AppearanceBackground.Options.UseBackColor = true;
            this.navBarGroup1.Caption = "功能窗口";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCustomerInfo),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCallRecord),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemTaskRemind),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemMomAndDad),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemProcessNotice),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDiscardRuleSet),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSaleRuleInfo),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCallListBack),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCallListTaskInfo),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCallListForghtInfo)});
            this.navBarGroup1.LargeImageSize = new System.Drawing.Size(16, 16);
            this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroup1.NavigationPaneVisible = false;
            this.navBarGroup1.SmallImageIndex = 0;
            this.navBarGroup1.SmallImageSize = new System.Drawing.Size(16, 16);
            // 
            // navBarItemCustomerInfo
            // 
            this.navBarItemCustomerInfo.Appearance.Options.UseImage = true;
            this.navBarItemCustomerInfo.Caption = "客户档案";
            this.navBarItemCustomerInfo.LargeImageIndex = 0;
            this.navBarItemCustomerInfo.Name = "navBarItemCustomerInfo";
            this.navBarItemCustomerInfo.SmallImageIndex = 0;
            this.navBarItemCustomerInfo.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemCustomerInfo_LinkClicked);
            // 
            // navBarItemCallRecord
            // 
            this.navBarItemCallRecord.Appearance.Options.UseImage = true;
            this.navBarItemCallRecord.AppearancePressed.Options.UseImage = true;
            this.navBarItemCallRecord.Caption = "联系记录";
            this.navBarItemCallRecord.LargeImageIndex = 1;
            this.navBarItemCallRecord.Name = "navBarItemCallRecord";
            this.navBarItemCallRecord.SmallImageIndex = 1;
            this.navBarItemCallRecord.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemCallRecord_LinkClicked);
            // 
            // navBarItemTaskRemind
            // 
            this.navBarItemTaskRemind.Caption = "备忘计划";
            this.navBarItemTaskRemind.LargeImageIndex = 2;
            this.navBarItemTaskRemind.Name = "navBarItemTaskRemind";
            this.navBarItemTaskRemind.SmallImageIndex = 2;
            this.navBarItemTaskRemind.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemTaskRemind_LinkClicked);
            // 
            // navBarItemMomAndDad
            // 
            this.navBarItemMomAndDad.Caption = "拜访记录";
            this.navBarItemMomAndDad.LargeImageIndex = 3;
            this.navBarItemMomAndDad.Name = "navBarItemMomAndDad";
            this.navBarItemMomAndDad.SmallImageIndex = 3;
            this.navBarItemMomAndDad.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemMomAndDad_LinkClicked);
            // 
            // navBarItemProcessNotice
            // 
            this.navBarItemProcessNotice.Caption = "工单需求";
            this.navBarItemProcessNotice.LargeImageIndex = 4;
            this.navBarItemProcessNotice.Name = "navBarItemProcessNotice";
            this.navBarItemProcessNotice.SmallImageIndex = 4;
            this.navBarItemProcessNotice.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemProcessNotice_LinkClicked);
            // 
            // navBarItemSaleRuleInfo
            // 
            this.navBarItemSaleRuleInfo.Caption = "我的服务规则";
            this.navBarItemSaleRuleInfo.LargeImageIndex = 5;
            this.navBarItemSaleRuleInfo.Name = "navBarItemSaleRuleInfo";
            this.navBarItemSaleRuleInfo.SmallImageIndex = 5;
            this.navBarItemSaleRuleInfo.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemSaleRuleInfo_LinkClicked);
            // 
            // navBarItemCallListBack
            // 
            this.navBarItemCallListBack.Caption = "回访";
            this.navBarItemCallListBack.LargeImageIndex = 6;
            this.navBarItemCallListBack.Name = "navBarItemCallListBack";
            this.navBarItemCallListBack.SmallImageIndex = 6;
            this.navBarItemCallListBack.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemCallList_LinkClicked);
            // 
            // navBarItemCallListTaskInfo
            // 
            this.navBarItemCallListTaskInfo.Caption = "提醒";
            this.navBarItemCallListTaskInfo.LargeImageIndex = 7;
            this.navBarItemCallListTaskInfo.Name = "navBarItemCallListTaskInfo";
            this.navBarItemCallListTaskInfo.SmallImageIndex = 7;
            this.navBarItemCallListTaskInfo.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemCallListTaskInfo_LinkClicked);
            // 
            // navBarItemCallListForghtInfo
            // 
            this.navBarItemCallListForghtInfo.Caption = "遗忘";
            this.navBarItemCallListForghtInfo.LargeImageIndex = 8;
            this.navBarItemCallListForghtInfo.Name = "navBarItemCallListForghtInfo";
            this.navBarItemCallListForghtInfo.SmallImageIndex = 8;
            this.navBarItemCallListForghtInfo.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemCallListForghtInfo_LinkClicked);
            // 
            // navBarItemDiscardRuleSet
            // 
            this.navBarItemDiscardRuleSet.Caption = "自动放弃规则";
            this.navBarItemDiscardRuleSet.LargeImageIndex = 9;
            this.navBarItemDiscardRuleSet.Name = "navBarItemDiscardRuleSet";
            this.navBarItemDiscardRuleSet.SmallImageIndex = 9;
            this.navBarItemDiscardRuleSet.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDiscardRuleSet_LinkClicked);
            // 
            // tabbedControlGroup
            // 
            this.tabbedControlGroup.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.Blue;
            this.tabbedControlGroup.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.tabbedControlGroup.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeader;
            this.tabbedControlGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabbedControlGroup.Images = this.imgs;
            this.tabbedControlGroup.Location = new System.Drawing.Point(180, 0);
            this.tabbedControlGroup.Name = "tabbedControlGroup";
            this.tabbedControlGroup.SelectedTabPage = this.tabPageCustomerManage;
            this.tabbedControlGroup.Size = new System.Drawing.Size(833, 652);
            this.tabbedControlGroup.TabIndex = 8;
            this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageCustomerManage,
            this.tabPagePotentialCustomer});
            this.tabbedControlGroup.CloseButtonClick += new System.EventHandler(this.tabbedControlGroup_CloseButtonClick);
            // 
            // tabPageCustomerManage
            // 
            this.tabPageCustomerManage.ImageIndex = 0;
            this.tabPageCustomerManage.Name = "tabPageCustomerManage";
            this.tabPageCustomerManage.Size = new System.Drawing.Size(827, 613);
            this.tabPageCustomerManage.Text = "客户档案管理";
            // 
            // tabPagePotentialCustomer
            // 
            this.tabPagePotentialCustomer.ImageIndex = 1;
            this.tabPagePotentialCustomer.Name = "tabPagePotentialCustomer";
            this.tabPagePotentialCustomer.Size = new System.Drawing.Size(827, 613);
            this.tabPagePotentialCustomer.Text = "潜在客户";
            // 
            // FrmCustomerManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 652);
            this.Controls.Add(this.tabbedControlGroup);
            this.Controls.Add(this.navBarControl1);
            this.Name = "FrmCustomerManage";
            this.Text = "客户管理";
            this.Load += new System.EventHandler(this.FrmCustomerManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
            this.tabbedControlGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.ImageList imgs;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarItem navBarItemCustomerInfo;
        private DevExpress.XtraNavBar.NavBarItem navBarItemCallRecord;
        private DevExpress.XtraNavBar.NavBarItem navBarItemTaskRemind;
        private DevExpress.XtraNavBar.NavBarItem navBarItemMomAndDad;
        private DevExpress.XtraNavBar.NavBarItem navBarItemProcessNotice;
        private DevExpress.XtraNavBar.NavBarItem navBarItemSaleRuleInfo;
        private DevExpress.XtraTab.XtraTabControl tabbedControlGroup;
        private DevExpress.XtraTab.XtraTabPage tabPageCustomerManage;
        private DevExpress.XtraTab.XtraTabPage tabPagePotentialCustomer;
        private DevExpress.XtraNavBar.NavBarItem navBarItemCallListBack;
        private DevExpress.XtraNavBar.NavBarItem navBarItemCallListTaskInfo;
        private DevExpress.XtraNavBar.NavBarItem navBarItemCallListForghtInfo;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDiscardRuleSet;
    }
}
