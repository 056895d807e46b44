namespace MELNEMEX.CRM.UI.CustomerPage
{
    partial class ContactControl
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContactControl));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItemSelect = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUnSelect = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClose = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemTip = new DevExpress.XtraBars.BarStaticItem();
            this.dockPanel1 = new DevExpress.XtraBars.BarDockControl();
            this.IBarDockControlPagerBottom = new DevExpress.XtraBars.BarDockControl();
            this.dockPanel4 = new DevExpress.XtraBars.BarDockControl();
            this.pager = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCustomerInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.dockPanel2 = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemAssignTo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSetTag = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.dockPanel1);
            this.barManager1.DockControls.Add(this.IBarDockControlPagerBottom);
            this.barManager1.DockControls.Add(this.dockPanel2);
            this.barManager1.DockControls.Add(this.dockPanel4);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemSelect,
            this.barButtonItemAssignTo,
            this.barButtonItemExport,
            this.barButtonItemClose,
            this.barButtonItemSetTag,
            this.barStaticItemTip,
            this.barButtonItemUnSelect});
            this.barManager1.MaxItemId = 8;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSelect),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemTip),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAssignTo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemTip),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSetTag),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemTip),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemTip),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemTip),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUnSelect)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.Text = "Tools";
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            this.imageCollection.Images.SetKeyName(0, "customer_complaint_security.ico");
            this.imageCollection.Images.SetKeyName(1, "time.ico");
            this.imageCollection.Images.SetKeyName(2, "phone.ico");
            this.imageCollection.Images.SetKeyName(3, "fax.ico");
            this.imageCollection.Images.SetKeyName(4, "mobile.ico");
            this.imageCollection.Images.SetKeyName(5, "mail.ico");
            this.imageCollection.Images.SetKeyName(6, "gender_male_security.ico");
            this.imageCollection.Images.SetKeyName(7, "customer_page.ico");
            this.imageCollection.Images.SetKeyName(8, "customer_transfer.ico");
            this.imageCollection.Images.SetKeyName(9, "customer_lock_security.ico");
            this.imageCollection.Images.SetKeyName(10, "customer_unlock_security.ico");
            this.imageCollection.Images.SetKeyName(11, "customer_view.ico");
            this.imageCollection.Images.SetKeyName(12, "data_chart.ico");
            this.imageCollection.Images.SetKeyName(13, "customer_detail.ico");
            this.imageCollection.Images.SetKeyName(14, ".ico");
            // 
            // barButtonItemSelect
            // 
            this.barButtonItemSelect.Caption = "全部选中";
            this.barButtonItemSelect.Id = 0;
            this.barButtonItemSelect.ImageIndex = 0;
            this.barButtonItemSelect.Name = "barButtonItemSelect";
            this.barButtonItemSelect.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSelect_ItemClick);
            // 
            // barButtonItemUnSelect
            // 
            this.barButtonItemUnSelect.Caption = "取消选择";
            this.barButtonItemUnSelect.Id = 6;
            this.barButtonItemUnSelect.ImageIndex = 7;
            this.barButtonItemUnSelect.Name = "barButtonItemUnSelect";
            this.barButtonItemUnSelect.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemUnSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUnSelect_ItemClick);
            // 
            // barButtonItemExport
            // 
            this.barButtonItemExport.Caption = "导出";
            this.barButtonItemExport.Id = 2;
            this.barButtonItemExport.ImageIndex = 3;
            this.barButtonItemExport.Name = "barButtonItemExport";
            this.barButtonItemExport.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExport_ItemClick);
            // 
            // barButtonItemClose
            // 
            this.barButtonItemClose.Caption = "关闭";
            this.barButtonItemClose.Id = 3;
            this.barButtonItemClose.ImageIndex = 4;
            this.barButtonItemClose.Name = "barButtonItemClose";
            this.barButtonItemClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClose_ItemClick);
            // 
            // barStaticItemTip
            // 
            this.barStaticItemTip.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItemTip.Caption = "barStaticItem1";
            this.barStaticItemTip.Id = 5;
            this.barStaticItemTip.Name = "barStaticItemTip";
            this.barStaticItemTip.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItemTip.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // dockPanel1
            // 
            this.dockPanel1.CausesValidation = false;
            this.dockPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Size = new System.Drawing.Size(933, 31);
            // 
            // IBarDockControlPagerBottom
            // 
            this.IBarDockControlPagerBottom.CausesValidation = false;
            this.IBarDockControlPagerBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.IBarDockControlPagerBottom.Location = new System.Drawing.Point(0, 467);
            this.IBarDockControlPagerBottom.Size = new System.Drawing.Size(933, 0);
            // 
            // dockPanel4
            // 
            this.dockPanel4.CausesValidation = false;
            this.dockPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockPanel4.Location = new System.Drawing.Point(933, 31);
            this.dockPanel4.Size = new System.Drawing.Size(0, 436);
            // 
            // pager
            // 
            this.pager.AppendedMenu = null;
            this.pager.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("pager.ColumnNameAlias")));
            this.pager.DataSource = null;
            this.pager.DisplayColumns = "";
            this.pager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pager.Location = new System.Drawing.Point(0, 31);
            this.pager.MinimumSize = new System.Drawing.Size(540, 0);
            this.pager.Name = "pager";
            this.pager.PrintTitle = "";
            this.pager.ShowCheckBox = false;
            this.pager.ShowExportButton = true;
            this.pager.Size = new System.Drawing.Size(933, 436);
            this.pager.TabIndex = 21;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCustomerInfo});
            this.contextMenuStrip.Name = "contextMenuStrip_MyCustomer";
            this.contextMenuStrip.Size = new System.Drawing.Size(181, 26);
            // 
            // toolStripMenuItemCustomerInfo
            // 
            this.toolStripMenuItemCustomerInfo.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemCustomerInfo.Image")));
            this.toolStripMenuItemCustomerInfo.Name = "toolStripMenuItemCustomerInfo";
            this.toolStripMenuItemCustomerInfo.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemCustomerInfo.Text = "账号信息";
            this.toolStripMenuItemCustomerInfo.Click += new System.EventHandler(this.toolStripMenuItemCustomerInfo_Click);
            // 
            // dockPanel2
            // 
            this.dockPanel2.CausesValidation = false;
            this.dockPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockPanel2.Location = new System.Drawing.Point(0, 31);
            this.dockPanel2.Size = new System.Drawing.Size(0, 436);
            // 
            // barButtonItemAssignTo
            // 
            this.barButtonItemAssignTo.Caption = "批量移交";
            this.barButtonItemAssignTo.Id = 1;
            this.barButtonItemAssignTo.ImageIndex = 1;
            this.barButtonItemAssignTo.Name = "barButtonItemAssignTo";
            this.barButtonItemAssignTo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemAssignTo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAssignTo_ItemClick);
            // 
            // barButtonItemSetTag
            // 
            this.barButtonItemSetTag.Caption = "操作标记";
            this.barButtonItemSetTag.Id = 4;
            this.barButtonItemSetTag.ImageIndex = 2;
            this.barButtonItemSetTag.Name = "barButtonItemSetTag";
            this.barButtonItemSetTag.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemSetTag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSetTag_ItemClick);
            // 
            // ContactControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pager);
            this.Controls.Add(this.dockPanel2);
            this.Controls.Add(this.dockPanel4);
            this.Controls.Add(this.IBarDockControlPagerBottom);
            this.Controls.Add(this.dockPanel1);
            this.Name = "ContactControl";
            this.Size = new System.Drawing.Size(933, 467);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelect;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnSelect;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClose;
        private DevExpress.XtraBars.BarStaticItem barStaticItemTip;
        private DevExpress.XtraBars.BarDockControl dockPanel1;
        private DevExpress.XtraBars.BarDockControl IBarDockControlPagerBottom;
        private DevExpress.XtraBars.BarDockControl dockPanel4;
        private MELNEMEX.Pager.WinControl.WinGridViewPager pager;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCustomerInfo;
        private DevExpress.XtraBars.BarDockControl dockPanel2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAssignTo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSetTag;
    }
}
