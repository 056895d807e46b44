namespace MELNEMEX.Framework.Starter
{
    partial class FrmFirst
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFirst));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.userSwitch1 = new HslCommunication.Controls.UserSwitch();
            this.userLanternsend = new HslCommunication.Controls.UserLantern();
            this.userLanternrev = new HslCommunication.Controls.UserLantern();
            this.userLanternreport = new HslCommunication.Controls.UserLantern();
            this.userLanternSystem = new HslCommunication.Controls.UserLantern();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.listViewMain = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupControl1.CaptionImage = ((System.Drawing.Image)(resources.GetObject("groupControl1.CaptionImage")));
            this.groupControl1.Controls.Add(this.userSwitch1);
            this.groupControl1.Controls.Add(this.userLanternsend);
            this.groupControl1.Controls.Add(this.userLanternrev);
            this.groupControl1.Controls.Add(this.userLanternreport);
            this.groupControl1.Controls.Add(this.userLanternSystem);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(931, 102);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "运行状态";
            // 
            // userSwitch1
            // 
            this.userSwitch1.BackColor = System.Drawing.Color.Transparent;
            this.userSwitch1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.userSwitch1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.userSwitch1.Location = new System.Drawing.Point(104, 17);
            this.userSwitch1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.userSwitch1.Name = "userSwitch1";
            this.userSwitch1.Size = new System.Drawing.Size(79, 79);
            this.userSwitch1.SwitchForeground = System.Drawing.Color.FromArgb(36, 36, 36);
            this.userSwitch1.SwitchStatusDescription = new string[] { "Off", "On" };
            this.userSwitch1.TabIndex = 14;
            this.userSwitch1.OnSwitchChanged += new System.Action<object, bool>(this.userSwitch1_OnSwitchChanged);
            // 
            // userLanternsend
            // 
            this.userLanternsend.BackColor = System.Drawing.Color.Transparent;
            this.userLanternsend.LanternBackground = System.Drawing.Color.Red;
            this.userLanternsend.Location = new System.Drawing.Point(801, 24);
            this.userLanternsend.Name = "userLanternsend";
            this.userLanternsend.Size = new System.Drawing.Size(61, 54);
            this.userLanternsend.TabIndex = 13;
            // 
            // userLanternrev
            // 
            this.userLanternrev.BackColor = System.Drawing.Color.Transparent;
            this.userLanternrev.LanternBackground = System.Drawing.Color.Red;
            this.userLanternrev.Location = new System.Drawing.Point(640, 24);
            this.userLanternrev.Name = "userLanternrev";
            this.userLanternrev.Size = new System.Drawing.Size(61, 54);
            this.userLanternrev.TabIndex = 12;
            // 
            // userLanternreport
            // 
            this.userLanternreport.BackColor = System.Drawing.Color.Transparent;
            this.userLanternreport.LanternBackground = System.Drawing.Color.Red;
            this.userLanternreport.Location = new System.Drawing.Point(472, 24);
            this.userLanternreport.Name = "userLanternreport";
            this.userLanternreport.Size = new System.Drawing.Size(61, 54);
            this.userLanternreport.TabIndex = 11;
            // 
            // userLanternSystem
            // 
            this.userLanternSystem.BackColor = System.Drawing.Color.Transparent;
            this.userLanternSystem.LanternBackground = System.Drawing.Color.Red;
            this.userLanternSystem.Location = new System.Drawing.Point(306, 24);
            this.userLanternSystem.Name = "userLanternSystem";
            this.userLanternSystem.Size = new System.Drawing.Size(61, 54);
            this.userLanternSystem.TabIndex = 10;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(736, 55);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "发送网络：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(575, 55);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "接收网络：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(390, 55);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "报文处理引擎：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(226, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "系统运行状态：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "处理引擎启停：";
            // 
            // groupControl2
            // 
            this.groupControl2.AutoSize = true;
            this.groupControl2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupControl2.CaptionImage = ((System.Drawing.Image)(resources.GetObject("groupControl2.CaptionImage")));
            this.groupControl2.Controls.Add(this.layoutControl2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 102);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(931, 509);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "消息通知";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.listViewMain);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 24);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(858, 139, 250, 587);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(927, 483);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // listViewMain
            // 
            this.listViewMain.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listViewMain.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.listViewMain.GridLines = true;
            this.listViewMain.Location = new System.Drawing.Point(12, 12);
            this.listViewMain.Name = "listViewMain";
            this.listViewMain.Size = new System.Drawing.Size(903, 459);
            this.listViewMain.TabIndex = 4;
            this.listViewMain.TileSize = new System.Drawing.Size(208, 55);
            this.listViewMain.UseCompatibleStateImageBehavior = false;
            this.listViewMain.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "日志信息";
            this.columnHeader1.Width = 897;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Root";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(927, 483);
            this.layoutControlGroup2.Text = "Root";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.listViewMain;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(907, 463);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.CustomizationFormText = "邮件账号";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem1";
            this.layoutControlItem2.Size = new System.Drawing.Size(570, 24);
            this.layoutControlItem2.Text = "邮件账号";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(67, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Custom 1";
            // 
            // FrmFirst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(931, 611);
            this.ControlBox = false;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmFirst";
            this.Text = "起始页";
            this.Load += new System.EventHandler(this.FrmFirst_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.ListView listViewMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private HslCommunication.Controls.UserLantern userLanternrev;
        private HslCommunication.Controls.UserLantern userLanternreport;
        private HslCommunication.Controls.UserLantern userLanternSystem;
        private HslCommunication.Controls.UserLantern userLanternsend;
        private HslCommunication.Controls.UserSwitch userSwitch1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private DevExpress.XtraBars.Bar bar1;
    }
}
