namespace MELNEMEX.CRM.UI
{
    partial class FrmAddressCompany
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("客户公司/职员");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddressCompany));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtFilterText = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.tvCompany = new System.Windows.Forms.TreeView();
            this.cmCompany = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuCompany_CompanyPerson = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCompany_UpdateLink_Company = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCompany_UpdateLink_CompanyPerson = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCompany_UpdateLink_CompanyTask = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCompany_ClearLink = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCompanyData_CompanyPerson = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCompanyData_CompanyPerson_UpdateLink_Company = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCompanyData_CompanyPerson_UpdateLink_Person = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCompanyData_CompanyPerson_UpdateLink_Task = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pagerCompany = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            this.cmCompany.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.pagerCompany);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(916, 562);
            this.splitContainerControl1.SplitterPosition = 214;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.layoutControl2);
            this.groupControl1.Controls.Add(this.txtFilterText);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(214, 562);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "图解";
            // 
            // txtFilterText
            // 
            this.txtFilterText.Location = new System.Drawing.Point(3, 35);
            this.txtFilterText.Name = "txtFilterText";
            this.txtFilterText.Properties.Mask.EditMask = "d";
            this.txtFilterText.Properties.NullValuePrompt = "输入快速查找内容...";
            this.txtFilterText.Size = new System.Drawing.Size(212, 25);
            this.txtFilterText.TabIndex = 3;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.tvCompany);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 23);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(210, 537);
            this.layoutControl2.TabIndex = 4;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // tvCompany
            // 
            this.tvCompany.ContextMenuStrip = this.cmCompany;
            this.tvCompany.FullRowSelect = true;
            this.tvCompany.HideSelection = false;
            this.tvCompany.ImageIndex = 0;
            this.tvCompany.ImageList = this.imageList;
            this.tvCompany.Location = new System.Drawing.Point(0, 0);
            this.tvCompany.Name = "tvCompany";
            treeNode4.ImageIndex = 5;
            treeNode4.Name = "0_0_0";
            treeNode4.SelectedImageIndex = 5;
            treeNode4.Text = "客户公司/职员";
            this.tvCompany.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode4});
            this.tvCompany.SelectedImageIndex = 1;
            this.tvCompany.Size = new System.Drawing.Size(210, 537);
            this.tvCompany.TabIndex = 4;
            this.tvCompany.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCompany_AfterSelect);
            // 
            // cmCompany
            // 
            this.cmCompany.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuCompany_CompanyPerson,
            this.MenuCompany_UpdateLink_Company,
            this.MenuCompany_UpdateLink_CompanyPerson,
            this.MenuCompany_UpdateLink_CompanyTask,
            this.MenuCompany_ClearLink,
            this.MenuCompanyData_CompanyPerson,
            this.MenuCompanyData_CompanyPerson_UpdateLink_Company,
            this.MenuCompanyData_CompanyPerson_UpdateLink_Person,
            this.MenuCompanyData_CompanyPerson_UpdateLink_Task});
            this.cmCompany.Name = "cmCompany";
            this.cmCompany.Size = new System.Drawing.Size(262, 202);
            // 
            // MenuCompany_CompanyPerson
            // 
            this.MenuCompany_CompanyPerson.Image = ((System.Drawing.Image)(resources.GetObject("MenuCompany_CompanyPerson.Image")));
            this.MenuCompany_CompanyPerson.Name = "MenuCompany_CompanyPerson";
            this.MenuCompany_CompanyPerson.Size = new System.Drawing.Size(261, 22);
            this.MenuCompany_CompanyPerson.Text = "显示地址簿管理";
            this.MenuCompany_CompanyPerson.Click += new System.EventHandler(this.MenuCompany_CompanyPerson_Click);
            // 
            // MenuCompany_UpdateLink_Company
            // 
            this.MenuCompany_UpdateLink_Company.Name = "MenuCompany_UpdateLink_Company";
            this.MenuCompany_UpdateLink_Company.Size = new System.Drawing.Size(261, 22);
            this.MenuCompany_UpdateLink_Company.Text = "设置公司关联";
            this.MenuCompany_UpdateLink_Company.Click += new System.EventHandler(this.MenuCompany_UpdateLink_Company_Click);
            // 
            // MenuCompany_UpdateLink_CompanyPerson
            // 
            this.MenuCompany_UpdateLink_CompanyPerson.Name = "MenuCompany_UpdateLink_CompanyPerson";
            this.MenuCompany_UpdateLink_CompanyPerson.Size = new System.Drawing.Size(261, 22);
            this.MenuCompany_UpdateLink_CompanyPerson.Text = "设置公司关联该公司的客户联系人";
            this.MenuCompany_UpdateLink_CompanyPerson.Click += new System.EventHandler(this.MenuCompany_UpdateLink_CompanyPerson_Click);
            // 
            // MenuCompany_UpdateLink_CompanyTask
            // 
            this.MenuCompany_UpdateLink_CompanyTask.Name = "MenuCompany_UpdateLink_CompanyTask";
            this.MenuCompany_UpdateLink_CompanyTask.Size = new System.Drawing.Size(261, 22);
            this.MenuCompany_UpdateLink_CompanyTask.Text = "设置公司关联该公司的业务任务";
            this.MenuCompany_UpdateLink_CompanyTask.Click += new System.EventHandler(this.MenuCompany_UpdateLink_CompanyTask_Click);
            // 
            // MenuCompany_ClearLink
            // 
            this.MenuCompany_ClearLink.Image = ((System.Drawing.Image)(resources.GetObject("MenuCompany_ClearLink.Image")));
            this.MenuCompany_ClearLink.Name = "MenuCompany_ClearLink";
            this.MenuCompany_ClearLink.Size = new System.Drawing.Size(261, 22);
            this.MenuCompany_ClearLink.Text = "清除所有客戶地址关联";
            this.MenuCompany_ClearLink.Click += new System.EventHandler(this.MenuCompany_ClearLink_Click);
            // 
            // MenuCompanyData_CompanyPerson
            // 
            this.MenuCompanyData_CompanyPerson.Image = ((System.Drawing.Image)(resources.GetObject("MenuCompanyData_CompanyPerson.Image")));
            this.MenuCompanyData_CompanyPerson.Name = "MenuCompanyData_CompanyPerson";
            this.MenuCompanyData_CompanyPerson.Size = new System.Drawing.Size(261, 22);
            this.MenuCompanyData_CompanyPerson.Text = "显示地址簿管理";
            this.MenuCompanyData_CompanyPerson.Click += new System.EventHandler(this.MeanCompanyData_CompanyPerson_Click);
            // 
            // MenuCompanyData_CompanyPerson_UpdateLink_Company
            // 
            this.MenuCompanyData_CompanyPerson_UpdateLink_Company.Name = "MenuCompanyData_CompanyPerson_UpdateLink_Company";
            this.MenuCompanyData_CompanyPerson_UpdateLink_Company.Size = new System.Drawing.Size(261, 22);
            this.MenuCompanyData_CompanyPerson_UpdateLink_Company.Text = "设置联系人关联公司";
            this.MenuCompanyData_CompanyPerson_UpdateLink_Company.Click += new System.EventHandler(this.MenuCompanyData_CompanyPerson_UpdateLink_Company_Click);
            // 
            // MenuCompanyData_CompanyPerson_UpdateLink_Person
            // 
            this.MenuCompanyData_CompanyPerson_UpdateLink_Person.Name = "MenuCompanyData_CompanyPerson_UpdateLink_Person";
            this.MenuCompanyData_CompanyPerson_UpdateLink_Person.Size = new System.Drawing.Size(261, 22);
            this.MenuCompanyData_CompanyPerson_UpdateLink_Person.Text = "设置联系人关联该公司的其他联系人";
            this.MenuCompanyData_CompanyPerson_UpdateLink_Person.Click += new System.EventHandler(this.MenuCompanyData_CompanyPerson_UpdateLink_Person_Click);
            // 
            // MenuCompanyData_CompanyPerson_UpdateLink_Task
            // 
            this.MenuCompanyData_CompanyPerson_UpdateLink_Task.Name = "MenuCompanyData_CompanyPerson_UpdateLink_Task";
            this.MenuCompanyData_CompanyPerson_UpdateLink_Task.Size = new System.Drawing.Size(261, 22);
            this.MenuCompanyData_CompanyPerson_UpdateLink_Task.Text = "设置联系人关联该公司的业务任务";
            this.MenuCompanyData_CompanyPerson_UpdateLink_Task.Click += new System.EventHandler(this.MenuCompanyData_CompanyPerson_UpdateLink_Task_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Desktop.ico");
            this.imageList.Images.SetKeyName(1, "Desktop.ico");
            this.imageList.Images.SetKeyName(2, "Blank.ico");
            this.imageList.Images.SetKeyName(3, "check.ico");
            this.imageList.Images.SetKeyName(4, "Group.ico");
            this.imageList.Images.SetKeyName(5, "Group_All.ico");
            this.imageList.Images.SetKeyName(6, "Group_OnLine.ico");
            this.imageList.Images.SetKeyName(7, "Group_OnLine_add.ico");
            this.imageList.Images.SetKeyName(8, "Group_OnLine_all.ico");
            this.imageList.Images.SetKeyName(9, "User.ico");
            this.imageList.Images.SetKeyName(10, "Grid.ICO");
            this.imageList.Images.SetKeyName(11, "Task.ico");
            this.imageList.Images.SetKeyName(12, "Version.ico");
            this.imageList.Images.SetKeyName(13, "Template.ico");
            this.imageList.Images.SetKeyName(14, "New_Mail.ICO");
            this.imageList.Images.SetKeyName(15, "Draft.ico");
            this.imageList.Images.SetKeyName(16, "Folder.ico");
            this.imageList.Images.SetKeyName(17, "ghost.ico");
            this.imageList.Images.SetKeyName(18, "Send.ico");
            this.imageList.Images.SetKeyName(19, "Trash.ico");
            this.imageList.Images.SetKeyName(20, "Upgrade-MyWord.ico");
            this.imageList.Images.SetKeyName(21, "Code.ico");
            this.imageList.Images.SetKeyName(22, "Format.ico");
            this.imageList.Images.SetKeyName(23, "Text.ico");
            this.imageList.Images.SetKeyName(24, "Make.ico");
            this.imageList.Images.SetKeyName(25, "Box.ico");
            this.imageList.Images.SetKeyName(26, "Boxg.ico");
            this.imageList.Images.SetKeyName(27, "Boxs.ico");
            this.imageList.Images.SetKeyName(28, "Boxyellow.ico");
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(210, 537);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.tvCompany;
            this.layoutControlItem2.CustomizationFormText = "tvCompany";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "tvCompanyItem";
            this.layoutControlItem2.Size = new System.Drawing.Size(210, 537);
            this.layoutControlItem2.Text = "tvCompanyItem";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AllowHotTrack = true;
            this.layoutControlItem1.Control = this.layoutControl2;
            this.layoutControlItem1.CustomizationFormText = "tvLayout";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem1.Name = "tvLayout";
            this.layoutControlItem1.Size = new System.Drawing.Size(210, 537);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "tvLayout";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // pagerCompany
            // 
            this.pagerCompany.AppendedMenu = this.cmCompany;
            this.pagerCompany.DataSource = null;
            this.pagerCompany.DisplayColumns = "CompanyShortName,CompanyFullName,CompanyTypeName,CompanyPhone,CompanyFax,Country,Ma" +
    "nagerLevel,Ability,LoveLevel,Credit,CompanyVIP,InputUserName,InputDate,UpdateDat" +
    "e";
            this.pagerCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagerCompany.DockPadding.All = 2;
            this.pagerCompany.EnableAutoSort = true;
            this.pagerCompany.GridType = MELNEMEX.Pager.WinControl.WinGridViewPager.GridEnum.GridView;
            this.pagerCompany.Location = new System.Drawing.Point(0, 0);
            this.pagerCompany.MinimumSize = new System.Drawing.Size(500, 250);
            this.pagerCompany.Name = "pagerCompany";
            this.pagerCompany.PrintTitle = "公司地址簿信息管理";
            this.pagerCompany.ShowCheckBox = true;
            this.pagerCompany.ShowExportButton = false;
            this.pagerCompany.Size = new System.Drawing.Size(695, 562);
            this.pagerCompany.TabIndex = 0;
            // 
            // FrmAddressCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 562);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FrmAddressCompany";
            this.Text = "地址簿管理";
            this.Load += new System.EventHandler(this.FrmAddressBook_Load);
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            this.cmCompany.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TreeView tvCompany;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private MELNEMEX.Pager.WinControl.WinGridViewPager pagerCompany;
        private DevExpress.XtraEditors.TextEdit txtFilterText;
        private System.Windows.Forms.ContextMenuStrip cmCompany;
        private System.Windows.Forms.ToolStripMenuItem MenuCompany_CompanyPerson;
        private System.Windows.Forms.ToolStripMenuItem MenuCompanyData_CompanyPerson;
        private System.Windows.Forms.ToolStripMenuItem MenuCompanyData_CompanyPerson_UpdateLink_Company;
        private System.Windows.Forms.ToolStripMenuItem MenuCompanyData_CompanyPerson_UpdateLink_Person;
        private System.Windows.Forms.ToolStripMenuItem MenuCompanyData_CompanyPerson_UpdateLink_Task;
        private System.Windows.Forms.ToolStripMenuItem MenuCompany_UpdateLink_Company;
        private System.Windows.Forms.ToolStripMenuItem MenuCompany_UpdateLink_CompanyPerson;
        private System.Windows.Forms.ToolStripMenuItem MenuCompany_UpdateLink_CompanyTask;
        private System.Windows.Forms.ToolStripMenuItem MenuCompany_ClearLink;
    }
}
