namespace MELNEMEX.Hotel.UI
{
    partial class FrmCustomer
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Label lblCustomerType;
        private System.Windows.Forms.TextBox txtFilter1;
        private System.Windows.Forms.Label lblFilter1;
        private System.Windows.Forms.ComboBox cmbSource;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.ComboBox cmbCustomerType;
        private System.Windows.Forms.TextBox txtFilter5;
        private System.Windows.Forms.Label lblFilter5;
        private System.Windows.Forms.TextBox txtFilter3;
        private System.Windows.Forms.Label lblFilter3;
        private System.Windows.Forms.TextBox txtFilter2;
        private System.Windows.Forms.Label lblFilter2;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnAdd;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.TextBox txtFilter4;
        private System.Windows.Forms.Label lblFilter4;
        private System.Windows.Forms.ToolStripMenuItem menuItemOption;
        private System.Windows.Forms.CheckBox chkDate;
        private System.Windows.Forms.DateTimePicker dtEnd;
        private System.Windows.Forms.DateTimePicker dtStart;
        private System.Windows.Forms.Label lblDateTo;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.TextBox txtFilter6;
        private System.Windows.Forms.Label lblFilter6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuRecent;
        private System.Windows.Forms.ToolStripMenuItem menuRecent10;
        private System.Windows.Forms.ToolStripMenuItem menuRecent20;
        private System.Windows.Forms.ToolStripMenuItem menuRecent30;
        private System.Windows.Forms.ToolStripMenuItem menuRecentOld;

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkDate = new System.Windows.Forms.CheckBox();
            this.dtEnd = new System.Windows.Forms.DateTimePicker();
            this.dtStart = new System.Windows.Forms.DateTimePicker();
            this.lblDateTo = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.cmbSource = new System.Windows.Forms.ComboBox();
            this.lblSource = new System.Windows.Forms.Label();
            this.cmbCustomerType = new System.Windows.Forms.ComboBox();
            this.lblCustomerType = new System.Windows.Forms.Label();
            this.txtFilter6 = new System.Windows.Forms.TextBox();
            this.lblFilter6 = new System.Windows.Forms.Label();
            this.txtFilter5 = new System.Windows.Forms.TextBox();
            this.lblFilter5 = new System.Windows.Forms.Label();
            this.txtFilter4 = new System.Windows.Forms.TextBox();
            this.lblFilter4 = new System.Windows.Forms.Label();
            this.txtFilter3 = new System.Windows.Forms.TextBox();
            this.lblFilter3 = new System.Windows.Forms.Label();
            this.txtFilter2 = new System.Windows.Forms.TextBox();
            this.lblFilter2 = new System.Windows.Forms.Label();
            this.txtFilter1 = new System.Windows.Forms.TextBox();
            this.lblFilter1 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemOption = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuRecent = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRecent10 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRecent20 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRecent30 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRecentOld = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkDate);
            this.groupBox1.Controls.Add(this.dtEnd);
            this.groupBox1.Controls.Add(this.dtStart);
            this.groupBox1.Controls.Add(this.lblDateTo);
            this.groupBox1.Controls.Add(this.lblDate);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.cmbSource);
            this.groupBox1.Controls.Add(this.lblSource);
            this.groupBox1.Controls.Add(this.cmbCustomerType);
            this.groupBox1.Controls.Add(this.lblCustomerType);
            this.groupBox1.Controls.Add(this.txtFilter6);
            this.groupBox1.Controls.Add(this.lblFilter6);
            this.groupBox1.Controls.Add(this.txtFilter5);
            this.groupBox1.Controls.Add(this.lblFilter5);
            this.groupBox1.Controls.Add(this.txtFilter4);
            this.groupBox1.Controls.Add(this.lblFilter4);
            this.groupBox1.Controls.Add(this.txtFilter3);
            this.groupBox1.Controls.Add(this.lblFilter3);
            this.groupBox1.Controls.Add(this.txtFilter2);
            this.groupBox1.Controls.Add(this.lblFilter2);
            this.groupBox1.Controls.Add(this.txtFilter1);
            this.groupBox1.Controls.Add(this.lblFilter1);
            this.groupBox1.Location = new System.Drawing.Point(12, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(812, 104);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.Location = new System.Drawing.Point(333, 71);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(48, 16);
            this.chkDate.TabIndex = 8;
            this.chkDate.Text = "启用";
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // dtEnd
            // 
            this.dtEnd.Location = new System.Drawing.Point(206, 68);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(121, 21);
            this.dtEnd.TabIndex = 14;
            this.dtEnd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Condition_KeyUp);
            // 
            // dtStart
            // 
            this.dtStart.Location = new System.Drawing.Point(64, 68);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(121, 21);
            this.dtStart.TabIndex = 13;
            this.dtStart.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Condition_KeyUp);
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.Location = new System.Drawing.Point(189, 72);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(17, 12);
            this.lblDateTo.TabIndex = 11;
            this.lblDateTo.Text = "至";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(7, 72);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(53, 12);
            this.lblDate.TabIndex = 12;
            this.lblDate.Text = "日期：";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(719, 67);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(634, 67);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cmbSource
            // 
            this.cmbSource.FormattingEnabled = true;
            this.cmbSource.Location = new System.Drawing.Point(473, 14);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(121, 20);
            this.cmbSource.TabIndex = 2;
            this.cmbSource.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Condition_KeyUp);
            this.cmbSource.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Condition_KeyDown);
            // 
            // lblSource
            // 
            this.lblSource.AutoSize = true;
            this.lblSource.Location = new System.Drawing.Point(417, 20);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(53, 12);
            this.lblSource.TabIndex = 0;
            this.lblSource.Text = "客户来源";
            // 
            // cmbCustomerType
            // 
            this.cmbCustomerType.FormattingEnabled = true;
            this.cmbCustomerType.Location = new System.Drawing.Point(266, 14);
            this.cmbCustomerType.Name = "cmbCustomerType";
            this.cmbCustomerType.Size = new System.Drawing.Size(121, 20);
            this.cmbCustomerType.TabIndex = 1;
            this.cmbCustomerType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Condition_KeyUp);
            this.cmbCustomerType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Condition_KeyDown);
            // 
            // lblCustomerType
            // 
            this.lblCustomerType.AutoSize = true;
            this.lblCustomerType.Location = new System.Drawing.Point(214, 20);
            this.lblCustomerType.Name = "lblCustomerType";
            this.lblCustomerType.Size = new System.Drawing.Size(53, 12);
            this.lblCustomerType.TabIndex = 0;
            this.lblCustomerType.Text = "客户类型";
            // 
            // txtFilter6
            // 
            this.txtFilter6.Location = new System.Drawing.Point(673, 41);
            this.txtFilter6.Name = "txtFilter6";
            this.txtFilter6.Size = new System.Drawing.Size(121, 21);
            this.txtFilter6.TabIndex = 7;
            this.txtFilter6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Condition_KeyDown);
            this.txtFilter6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Condition_KeyUp);
            // 
            // lblFilter6
            // 
            this.lblFilter6.AutoSize = true;
            this.lblFilter6.Location = new System.Drawing.Point(620, 44);
            this.lblFilter6.Name = "lblFilter6";
            this.lblFilter6.Size = new System.Drawing.Size(53, 12);
            this.lblFilter6.TabIndex = 0;
            this.lblFilter6.Text = "备注";
            // 
            // txtFilter5
            // 
            this.txtFilter5.Location = new System.Drawing.Point(673, 14);
            this.txtFilter5.Name = "txtFilter5";
            this.txtFilter5.Size = new System.Drawing.Size(121, 21);
            this.txtFilter5.TabIndex = 3;
            this.txtFilter5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Condition_KeyDown);
            this.txtFilter5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Condition_KeyUp);
            // 
            // lblFilter5
            // 
            this.lblFilter5.AutoSize = true;
            this.lblFilter5.Location = new System.Drawing.Point(620, 17);
            this.lblFilter5.Name = "lblFilter5";
            this.lblFilter5.Size = new System.Drawing.Size(53, 12);
            this.lblFilter5.TabIndex = 0;
            this.lblFilter5.Text = "地址";
            // 
            // txtFilter4
            // 
            this.txtFilter4.Location = new System.Drawing.Point(473, 41);
            this.txtFilter4.Name = "txtFilter4";
            this.txtFilter4.Size = new System.Drawing.Size(121, 21);
            this.txtFilter4.TabIndex = 6;
            this.txtFilter4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Condition_KeyDown);
            this.txtFilter4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Condition_KeyUp);
            // 
            // lblFilter4
            // 
            this.lblFilter4.AutoSize = true;
            this.lblFilter4.Location = new System.Drawing.Point(420, 44);
            this.lblFilter4.Name = "lblFilter4";
            this.lblFilter4.Size = new System.Drawing.Size(53, 12);
            this.lblFilter4.TabIndex = 0;
            this.lblFilter4.Text = "单位名称";
            // 
            // txtFilter3
            // 
            this.txtFilter3.Location = new System.Drawing.Point(266, 41);
            this.txtFilter3.Name = "txtFilter3";
            this.txtFilter3.Size = new System.Drawing.Size(121, 21);
            this.txtFilter3.TabIndex = 5;
            this.txtFilter3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Condition_KeyDown);
            this.txtFilter3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Condition_KeyUp);
            // 
            // lblFilter3
            // 
            this.lblFilter3.AutoSize = true;
            this.lblFilter3.Location = new System.Drawing.Point(213, 47);
            this.lblFilter3.Name = "lblFilter3";
            this.lblFilter3.Size = new System.Drawing.Size(53, 12);
            this.lblFilter3.TabIndex = 0;
            this.lblFilter3.Text = "证件号码";
            // 
            // txtFilter2
            // 
            this.txtFilter2.Location = new System.Drawing.Point(64, 41);
            this.txtFilter2.Name = "txtFilter2";
            this.txtFilter2.Size = new System.Drawing.Size(121, 21);
            this.txtFilter2.TabIndex = 4;
            this.txtFilter2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Condition_KeyDown);
            this.txtFilter2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Condition_KeyUp);
            // 
            // lblFilter2
            // 
            this.lblFilter2.AutoSize = true;
            this.lblFilter2.Location = new System.Drawing.Point(11, 44);
            this.lblFilter2.Name = "lblFilter2";
            this.lblFilter2.Size = new System.Drawing.Size(53, 12);
            this.lblFilter2.TabIndex = 0;
            this.lblFilter2.Text = "电话";
            // 
            // txtFilter1
            // 
            this.txtFilter1.Location = new System.Drawing.Point(64, 14);
            this.txtFilter1.Name = "txtFilter1";
            this.txtFilter1.Size = new System.Drawing.Size(121, 21);
            this.txtFilter1.TabIndex = 0;
            this.txtFilter1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Condition_KeyDown);
            this.txtFilter1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Condition_KeyUp);
            // 
            // lblFilter1
            // 
            this.lblFilter1.AutoSize = true;
            this.lblFilter1.Location = new System.Drawing.Point(11, 17);
            this.lblFilter1.Name = "lblFilter1";
            this.lblFilter1.Size = new System.Drawing.Size(53, 12);
            this.lblFilter1.TabIndex = 0;
            this.lblFilter1.Text = "客户姓名";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 658);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(836, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar1.Visible = false;
            // 
            // winGridViewPager1
            // 
            this.winGridViewPager1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridViewPager1.AppendedMenu = null;
            this.winGridViewPager1.DataSource = null;
            this.winGridViewPager1.DisplayColumns = "";
            this.winGridViewPager1.Location = new System.Drawing.Point(12, 112);
            this.winGridViewPager1.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager1.Name = "winGridViewPager1";
            this.winGridViewPager1.PrintTitle = "";
            this.winGridViewPager1.Size = new System.Drawing.Size(812, 543);
            this.winGridViewPager1.TabIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemOption,
            this.toolStripSeparator1,
            this.menuRecent});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(143, 54);
            // 
            // menuItemOption
            // 
            this.menuItemOption.Name = "menuItemOption";
            this.menuItemOption.Size = new System.Drawing.Size(142, 22);
            this.menuItemOption.Text = "选项";
            this.menuItemOption.Click += new System.EventHandler(this.menuItemOption_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(139, 6);
            // 
            // menuRecent
            // 
            this.menuRecent.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRecent10,
            this.menuRecent20,
            this.menuRecent30,
            this.menuRecentOld});
            this.menuRecent.Name = "menuRecent";
            this.menuRecent.Size = new System.Drawing.Size(142, 22);
            this.menuRecent.Text = "最近记录";
            // 
            // menuRecent10
            // 
            this.menuRecent10.Name = "menuRecent10";
            this.menuRecent10.Size = new System.Drawing.Size(160, 22);
            this.menuRecent10.Text = "最近10天";
            this.menuRecent10.Click += new System.EventHandler(this.menuRecent10_Click);
            // 
            // menuRecent20
            // 
            this.menuRecent20.Name = "menuRecent20";
            this.menuRecent20.Size = new System.Drawing.Size(160, 22);
            this.menuRecent20.Text = "最近20天";
            this.menuRecent20.Click += new System.EventHandler(this.menuRecent20_Click);
            // 
            // menuRecent30
            // 
            this.menuRecent30.Name = "menuRecent30";
            this.menuRecent30.Size = new System.Drawing.Size(160, 22);
            this.menuRecent30.Text = "最近30天";
            this.menuRecent30.Click += new System.EventHandler(this.menuRecent30_Click);
            // 
            // menuRecentOld
            // 
            this.menuRecentOld.Name = "menuRecentOld";
            this.menuRecentOld.Size = new System.Drawing.Size(160, 22);
            this.menuRecentOld.Text = "30天以前";
            this.menuRecentOld.Click += new System.EventHandler(this.menuRecentOld_Click);
            // 
            // FrmCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 680);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.winGridViewPager1);
            this.Name = "FrmCustomer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "客户信息";
            this.Text = "客户信息";
            this.Load += new System.EventHandler(this.FrmCustomer_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
