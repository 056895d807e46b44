#pragma warning disable 1591

namespace MELNEMEX.CRM.UI
{
    partial class FrmMessageManage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ImageList imglstSmall;
        private DevExpress.XtraNavBar.NavBarControl nvMessage;
        private DevExpress.XtraNavBar.NavBarGroup nvBoxM;
        private DevExpress.XtraNavBar.NavBarItem nbiInBox;
        private DevExpress.XtraNavBar.NavBarItem nbiOutBox;
        private DevExpress.XtraNavBar.NavBarItem nbiRemainBox;
        private DevExpress.XtraNavBar.NavBarItem nbiDraftM;
        private DevExpress.XtraTab.XtraTabControl tabMessage;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private DevExpress.XtraNavBar.NavBarItem nbiSendBox;
        private DevExpress.XtraNavBar.NavBarItem nbiDeleteBox;
        private DevExpress.XtraNavBar.NavBarItem nbiClassify;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMessageManage));
            this.imglstSmall = new System.Windows.Forms.ImageList(this.components);
            this.nvMessage = new DevExpress.XtraNavBar.NavBarControl();
            this.nvBoxM = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiInBox = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiOutBox = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiRemainBox = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiDraftM = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiClassify = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiSendBox = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiDeleteBox = new DevExpress.XtraNavBar.NavBarItem();
            this.tabMessage = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.nvMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMessage)).BeginInit();
            this.tabMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // imglstSmall
            // 
            this.imglstSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstSmall.ImageStream")));
            this.imglstSmall.TransparentColor = System.Drawing.Color.Magenta;
            this.imglstSmall.Images.SetKeyName(0, "loginRK.ico");
            this.imglstSmall.Images.SetKeyName(1, "ID_CASE.ICO");
            this.imglstSmall.Images.SetKeyName(2, "MENUFAV.ICO");
            this.imglstSmall.Images.SetKeyName(3, "USERMNG.ICO");
            this.imglstSmall.Images.SetKeyName(4, "loginLP.ico");
            this.imglstSmall.Images.SetKeyName(5, "Start Sending.ico");
            this.imglstSmall.Images.SetKeyName(6, "loginTC.ico");
            this.imglstSmall.Images.SetKeyName(7, "loginW8.ico");
            this.imglstSmall.Images.SetKeyName(8, "loginQP.ico");
            this.imglstSmall.Images.SetKeyName(9, "loginH2.ico");
            this.imglstSmall.Images.SetKeyName(10, "ID_QUEST.ICO");
            this.imglstSmall.Images.SetKeyName(11, "Star_Person.ICO");
            this.imglstSmall.Images.SetKeyName(12, "UNDELETE.ICO");
            this.imglstSmall.Images.SetKeyName(13, "ID_LIST.ICO");
            this.imglstSmall.Images.SetKeyName(14, "flag_yello.ico");
            this.imglstSmall.Images.SetKeyName(15, "pic87.png");
            this.imglstSmall.Images.SetKeyName(16, "save.ico");
            this.imglstSmall.Images.SetKeyName(17, "AddTask.ico");
            this.imglstSmall.Images.SetKeyName(18, "del.png");
            this.imglstSmall.Images.SetKeyName(19, "zo1.ico");
            // 
            // nvMessage
            // 
            this.nvMessage.ActiveGroup = this.nvBoxM;
            this.nvMessage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.nvMessage.Dock = System.Windows.Forms.DockStyle.Left;
            this.nvMessage.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nvBoxM});
            this.nvMessage.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nbiOutBox,
            this.nbiInBox,
            this.nbiRemainBox,
            this.nbiDraftM,
            this.nbiSendBox,
            this.nbiDeleteBox,
            this.nbiClassify});
            this.nvMessage.LargeImages = this.imglstSmall;
            this.nvMessage.Location = new System.Drawing.Point(0, 0);
            this.nvMessage.Name = "nvMessage";
            this.nvMessage.NavigationPaneGroupClientHeight = 50;
            this.nvMessage.OptionsNavPane.ExpandedWidth = 180;
            this.nvMessage.OptionsNavPane.ShowOverflowPanel = false;
            this.nvMessage.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.nvMessage.Size = new System.Drawing.Size(180, 652);
            this.nvMessage.SmallImages = this.imglstSmall;
            this.nvMessage.TabIndex = 7;
            this.nvMessage.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinNavigationPaneViewInfoRegistrator("DevExpress Style");
            // 
            // nvBoxM
            // 
            this.nvBoxM.Appearance.BackColor = System.Drawing.Color.White;
            this.nvBoxM.Appearance.BackColor2 = System.Drawing.Color.White;
            this.nvBoxM.Appearance.Options.UseBackColor = true;
            this.nvBoxM.AppearanceBackground.BackColor = System.Drawing.Color.White;
            this.nvBoxM.AppearanceBackground.BackColor2 = System.Drawing.Color.White;
            this.nvBoxM.AppearanceBackground.Options.UseBackColor = true;
            this.nvBoxM.Caption = "消息分类";
            this.nvBoxM.Expanded = true;
            this.nvBoxM.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.nvBoxM.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiInBox),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiOutBox),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiRemainBox),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiDraftM),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiClassify),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSendBox),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiDeleteBox)});
            this.nvBoxM.LargeImageSize = new System.Drawing.Size(16, 16);
            this.nvBoxM.Name = "nvBoxM";
            this.nvBoxM.NavigationPaneVisible = false;
            this.nvBoxM.SmallImageIndex = 0;
            this.nvBoxM.SmallImageSize = new System.Drawing.Size(16, 16);
            // 
            // nbiInBox
            // 
            this.nbiInBox.Appearance.Options.UseImage = true;
            this.nbiInBox.Caption = "收件箱";
            this.nbiInBox.LargeImageIndex = 0;
            this.nbiInBox.Name = "nbiInBox";
            this.nbiInBox.SmallImageIndex = 0;
            this.nbiInBox.Visible = false;
            this.nbiInBox.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiInBox_LinkClicked);
            // 
            // nbiOutBox
            // 
            this.nbiOutBox.Appearance.Options.UseImage = true;
            this.nbiOutBox.AppearancePressed.Options.UseImage = true;
            this.nbiOutBox.Caption = "发件箱";
            this.nbiOutBox.LargeImageIndex = 1;
            this.nbiOutBox.Name = "nbiOutBox";
            this.nbiOutBox.SmallImageIndex = 1;
            this.nbiOutBox.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiOutBox_LinkClicked);
            // 
            // nbiRemainBox
            // 
            this.nbiRemainBox.Caption = "在线留言";
            this.nbiRemainBox.LargeImageIndex = 2;
            this.nbiRemainBox.Name = "nbiRemainBox";
            this.nbiRemainBox.SmallImageIndex = 2;
            this.nbiRemainBox.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiRemainBox_LinkClicked);
            // 
            // nbiDraftM
            // 
            this.nbiDraftM.Caption = "草稿箱";
            this.nbiDraftM.LargeImageIndex = 3;
            this.nbiDraftM.Name = "nbiDraftM";
            this.nbiDraftM.SmallImageIndex = 3;
            this.nbiDraftM.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiDraftM_LinkClicked);
            // 
            // nbiClassify
            // 
            this.nbiClassify.Caption = "搜索";
            this.nbiClassify.LargeImageIndex = 4;
            this.nbiClassify.Name = "nbiClassify";
            this.nbiClassify.SmallImageIndex = 4;
            this.nbiClassify.Visible = false;
            this.nbiClassify.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiClassify_LinkClicked);
            // 
            // nbiSendBox
            // 
            this.nbiSendBox.Caption = "已发送";
            this.nbiSendBox.LargeImageIndex = 5;
            this.nbiSendBox.Name = "nbiSendBox";
            this.nbiSendBox.SmallImageIndex = 5;
            this.nbiSendBox.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiSendBox_LinkClicked);
            // 
            // nbiDeleteBox
            // 
            this.nbiDeleteBox.Caption = "已删除";
            this.nbiDeleteBox.LargeImageIndex = 6;
            this.nbiDeleteBox.Name = "nbiDeleteBox";
            this.nbiDeleteBox.SmallImageIndex = 6;
            this.nbiDeleteBox.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiDeleteBox_LinkClicked);
            // 
            // tabMessage
            // 
            this.tabMessage.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.Blue;
            this.tabMessage.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.tabMessage.ClosePageButtonShowMode = ((DevExpress.XtraTab.ClosePageButtonShowMode)((DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeader | DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders)));
            this.tabMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMessage.Images = this.imglstSmall;
            this.tabMessage.Location = new System.Drawing.Point(180, 0);
            this.tabMessage.Name = "tabMessage";
            this.tabMessage.SelectedTabPage = this.tabPage1;
            this.tabMessage.Size = new System.Drawing.Size(833, 652);
            this.tabMessage.TabIndex = 8;
            this.tabMessage.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabPage2});
            this.tabMessage.CloseButtonClick += new System.EventHandler(this.tabMessage_CloseButtonClick);
            // 
            // tabPage1
            // 
            this.tabPage1.ImageIndex = 0;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(827, 613);
            this.tabPage1.Text = "tabPage1";
            // 
            // tabPage2
            // 
            this.tabPage2.ImageIndex = 1;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(827, 613);
            this.tabPage2.Text = "tabPage2";
            // 
            // FrmMessageManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 652);
            this.Controls.Add(this.tabMessage);
            this.Controls.Add(this.nvMessage);
            this.Name = "FrmMessageManage";
            this.Text = "消息管理";
            this.Load += new System.EventHandler(this.FrmMessageManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nvMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMessage)).EndInit();
            this.tabMessage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

#pragma warning restore 1591
