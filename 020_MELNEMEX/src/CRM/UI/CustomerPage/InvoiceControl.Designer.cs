namespace MELNEMEX.CRM.UI.CustomerPage
{
    partial class InvoiceControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceControl));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.dockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.dockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.dockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.dockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Refresh = new DevExpress.XtraBars.BarButtonItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItem_Input = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.dataGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.barButtonItem_Delete = new DevExpress.XtraBars.BarButtonItem();
            this.dropdownMenuTattachment = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.ContextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.dockControl3);
            this.barManager1.DockControls.Add(this.dockControl1);
            this.barManager1.DockControls.Add(this.dockControl2);
            this.barManager1.DockControls.Add(this.dockControl4);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_Input,
            this.barButtonItem7,
            this.barButtonItem6,
            this.barButtonItem3,
            this.barButtonItem_Delete,
            this.barStaticItem1,
            this.barButtonItem_Refresh});
            this.barManager1.MaxItemId = 8;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 4";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Input),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Refresh)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.Text = "Custom 4";
            // 
            // dockControl4
            // 
            this.dockControl4.CausesValidation = false;
            this.dockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockControl4.Location = new System.Drawing.Point(800, 31);
            this.dockControl4.Size = new System.Drawing.Size(0, 369);
            // 
            // dockControl2
            // 
            this.dockControl2.CausesValidation = false;
            this.dockControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockControl2.Location = new System.Drawing.Point(0, 31);
            this.dockControl2.Size = new System.Drawing.Size(0, 369);
            // 
            // dockControl1
            // 
            this.dockControl1.CausesValidation = false;
            this.dockControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockControl1.Location = new System.Drawing.Point(0, 400);
            this.dockControl1.Size = new System.Drawing.Size(800, 0);
            // 
            // dockControl3
            // 
            this.dockControl3.CausesValidation = false;
            this.dockControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockControl3.Location = new System.Drawing.Point(0, 0);
            this.dockControl3.Size = new System.Drawing.Size(800, 31);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "打印";
            this.barButtonItem3.Id = 3;
            this.barButtonItem3.ImageIndex = 4;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Export_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Excel导入";
            this.barButtonItem6.Id = 2;
            this.barButtonItem6.ImageIndex = 3;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Import_ItemClick);
            // 
            // barButtonItem_Refresh
            // 
            this.barButtonItem_Refresh.Caption = "刷新";
            this.barButtonItem_Refresh.Id = 6;
            this.barButtonItem_Refresh.ImageIndex = 7;
            this.barButtonItem_Refresh.Name = "barButtonItem_Refresh";
            this.barButtonItem_Refresh.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Refresh_ItemClick);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "图标2.png");
            this.imageCollection1.Images.SetKeyName(1, "页面保存.png");
            this.imageCollection1.Images.SetKeyName(2, "导入.png");
            this.imageCollection1.Images.SetKeyName(3, "编辑.png");
            this.imageCollection1.Images.SetKeyName(4, "打印.png");
            this.imageCollection1.Images.SetKeyName(5, "排序.png");
            this.imageCollection1.Images.SetKeyName(6, "删除.png");
            this.imageCollection1.Images.SetKeyName(7, "导出.png");
            this.imageCollection1.Images.SetKeyName(8, "查询.png");
            this.imageCollection1.Images.SetKeyName(9, "添加文件.png");
            this.imageCollection1.Images.SetKeyName(10, "stmt_decimal_15.bmp");
            this.imageCollection1.Images.SetKeyName(11, "stmt_string_360.bmp");
            this.imageCollection1.Images.SetKeyName(12, "stmt_date_156.bmp");
            this.imageCollection1.Images.SetKeyName(13, "stmt_date_161.bmp");
            this.imageCollection1.Images.SetKeyName(14, "主从数据库数据.png");
            // 
            // barButtonItem_Input
            // 
            this.barButtonItem_Input.Caption = "新建";
            this.barButtonItem_Input.Id = 0;
            this.barButtonItem_Input.ImageIndex = 0;
            this.barButtonItem_Input.Name = "barButtonItem_Input";
            this.barButtonItem_Input.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem_Input.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Input_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.barStaticItem1.Caption = "barStaticItem1";
            this.barStaticItem1.Id = 5;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "编辑";
            this.barButtonItem7.Id = 1;
            this.barButtonItem7.ImageIndex = 1;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Edit_ItemClick);
            // 
            // dataGridViewPager1
            // 
            this.dataGridViewPager1.AppendedMenu = null;
            this.dataGridViewPager1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("dataGridViewPager1.ColumnNameAlias")));
            this.dataGridViewPager1.DataSource = null;
            this.dataGridViewPager1.DisplayColumns = "";
            this.dataGridViewPager1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewPager1.Location = new System.Drawing.Point(0, 31);
            this.dataGridViewPager1.MinimumSize = new System.Drawing.Size(540, 0);
            this.dataGridViewPager1.Name = "dataGridViewPager1";
            this.dataGridViewPager1.PrintTitle = "";
            this.dataGridViewPager1.ShowCheckBox = false;
            this.dataGridViewPager1.ShowExportButton = true;
            this.dataGridViewPager1.Size = new System.Drawing.Size(800, 369);
            this.dataGridViewPager1.TabIndex = 21;
            // 
            // barButtonItem_Delete
            // 
            this.barButtonItem_Delete.Caption = "删除";
            this.barButtonItem_Delete.Id = 4;
            this.barButtonItem_Delete.ImageIndex = 2;
            this.barButtonItem_Delete.Name = "barButtonItem_Delete";
            this.barButtonItem_Delete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Delete_ItemClick);
            // 
            // dropdownMenuTattachment
            // 
            this.dropdownMenuTattachment.Image = ((System.Drawing.Image)(resources.GetObject("dropdownMenuTattachment.Image")));
            this.dropdownMenuTattachment.Name = "dropdownMenuTattachment";
            this.dropdownMenuTattachment.Size = new System.Drawing.Size(180, 22);
            this.dropdownMenuTattachment.Text = "附件";
            this.dropdownMenuTattachment.Click += new System.EventHandler(this.dropdownMenuTattachment_Click);
            // 
            // ContextMenuStrip1
            // 
            this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dropdownMenuTattachment});
            this.ContextMenuStrip1.Name = "ContextMenuStrip1";
            this.ContextMenuStrip1.Size = new System.Drawing.Size(181, 48);
            // 
            // InvoiceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewPager1);
            this.Controls.Add(this.dockControl2);
            this.Controls.Add(this.dockControl4);
            this.Controls.Add(this.dockControl1);
            this.Controls.Add(this.dockControl3);
            this.Name = "InvoiceControl";
            this.Size = new System.Drawing.Size(800, 400);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ContextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarButtonItem barButtonItem_Input;
        private MELNEMEX.Pager.WinControl.WinGridViewPager dataGridViewPager1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Delete;
        private DevExpress.XtraBars.BarDockControl dockControl4;
        private DevExpress.XtraBars.BarDockControl dockControl2;
        private DevExpress.XtraBars.BarDockControl dockControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private System.Windows.Forms.ToolStripMenuItem dropdownMenuTattachment;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.ContextMenuStrip ContextMenuStrip1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarDockControl dockControl3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Refresh;

    }
}
