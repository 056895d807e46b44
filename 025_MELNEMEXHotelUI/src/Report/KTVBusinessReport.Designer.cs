namespace MELNEMEX.Hotel.UI.Report
{
    partial class KTVBusinessReport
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
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageCheckOut = new System.Windows.Forms.TabPage();
            this.groupBoxCheckOutQuery = new System.Windows.Forms.GroupBox();
            this.rbKtv = new System.Windows.Forms.RadioButton();
            this.rbRoom = new System.Windows.Forms.RadioButton();
            this.rbDrink = new System.Windows.Forms.RadioButton();
            this.rbAllCost = new System.Windows.Forms.RadioButton();
            this.dtpCheckOutEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpCheckOutStart = new System.Windows.Forms.DateTimePicker();
            this.btnCheckOutSearch = new System.Windows.Forms.Button();
            this.lblCheckOutEnd = new System.Windows.Forms.Label();
            this.lblCheckOutStart = new System.Windows.Forms.Label();
            this.groupBoxCheckOutResult = new System.Windows.Forms.GroupBox();
            this.winGridViewCheckOut = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.tabPageMonth = new System.Windows.Forms.TabPage();
            this.groupBoxMonthQuery = new System.Windows.Forms.GroupBox();
            this.rbRechargeCard = new System.Windows.Forms.RadioButton();
            this.rbCustom = new System.Windows.Forms.RadioButton();
            this.rbPublicPlace = new System.Windows.Forms.RadioButton();
            this.rbKtvStat = new System.Windows.Forms.RadioButton();
            this.dtpMonthEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpMonthStart = new System.Windows.Forms.DateTimePicker();
            this.btnMonthSearch = new System.Windows.Forms.Button();
            this.lblMonthEnd = new System.Windows.Forms.Label();
            this.lblMonthStart = new System.Windows.Forms.Label();
            this.groupBoxMonthResult = new System.Windows.Forms.GroupBox();
            this.winGridViewMonth = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.contextMenuCheckOut = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuExportCheckOut = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.contextMenuMonth = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuExportMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl.SuspendLayout();
            this.tabPageCheckOut.SuspendLayout();
            this.groupBoxCheckOutQuery.SuspendLayout();
            this.groupBoxCheckOutResult.SuspendLayout();
            this.tabPageMonth.SuspendLayout();
            this.groupBoxMonthQuery.SuspendLayout();
            this.groupBoxMonthResult.SuspendLayout();
            this.contextMenuCheckOut.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.contextMenuMonth.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabPageCheckOut);
            this.tabControl.Controls.Add(this.tabPageMonth);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(792, 574);
            this.tabControl.TabIndex = 0;
            // 
            // tabPageCheckOut
            // 
            this.tabPageCheckOut.Controls.Add(this.groupBoxCheckOutQuery);
            this.tabPageCheckOut.Controls.Add(this.groupBoxCheckOutResult);
            this.tabPageCheckOut.Location = new System.Drawing.Point(4, 21);
            this.tabPageCheckOut.Name = "tabPageCheckOut";
            this.tabPageCheckOut.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCheckOut.Size = new System.Drawing.Size(784, 549);
            this.tabPageCheckOut.TabIndex = 0;
            this.tabPageCheckOut.Text = "KTV统计明细";
            this.tabPageCheckOut.UseVisualStyleBackColor = true;
            // 
            // groupBoxCheckOutQuery
            // 
            this.groupBoxCheckOutQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCheckOutQuery.Controls.Add(this.rbKtv);
            this.groupBoxCheckOutQuery.Controls.Add(this.rbRoom);
            this.groupBoxCheckOutQuery.Controls.Add(this.rbDrink);
            this.groupBoxCheckOutQuery.Controls.Add(this.rbAllCost);
            this.groupBoxCheckOutQuery.Controls.Add(this.dtpCheckOutEnd);
            this.groupBoxCheckOutQuery.Controls.Add(this.dtpCheckOutStart);
            this.groupBoxCheckOutQuery.Controls.Add(this.btnCheckOutSearch);
            this.groupBoxCheckOutQuery.Controls.Add(this.lblCheckOutEnd);
            this.groupBoxCheckOutQuery.Controls.Add(this.lblCheckOutStart);
            this.groupBoxCheckOutQuery.Location = new System.Drawing.Point(8, 6);
            this.groupBoxCheckOutQuery.Name = "groupBoxCheckOutQuery";
            this.groupBoxCheckOutQuery.Size = new System.Drawing.Size(770, 80);
            this.groupBoxCheckOutQuery.TabIndex = 4;
            this.groupBoxCheckOutQuery.TabStop = false;
            this.groupBoxCheckOutQuery.Text = "查询";
            // 
            // rbKtv
            // 
            this.rbKtv.AutoSize = true;
            this.rbKtv.Location = new System.Drawing.Point(328, 50);
            this.rbKtv.Name = "rbKtv";
            this.rbKtv.Size = new System.Drawing.Size(59, 16);
            this.rbKtv.TabIndex = 5;
            this.rbKtv.TabStop = true;
            this.rbKtv.Text = "KTV类";
            this.rbKtv.CheckedChanged += new System.EventHandler(this.CheckOutItem_CheckedChanged);
            // 
            // rbRoom
            // 
            this.rbRoom.AutoSize = true;
            this.rbRoom.Location = new System.Drawing.Point(251, 50);
            this.rbRoom.Name = "rbRoom";
            this.rbRoom.Size = new System.Drawing.Size(71, 16);
            this.rbRoom.TabIndex = 4;
            this.rbRoom.TabStop = true;
            this.rbRoom.Text = "包房类";
            this.rbRoom.CheckedChanged += new System.EventHandler(this.CheckOutItem_CheckedChanged);
            // 
            // rbDrink
            // 
            this.rbDrink.AutoSize = true;
            this.rbDrink.Location = new System.Drawing.Point(328, 20);
            this.rbDrink.Name = "rbDrink";
            this.rbDrink.Size = new System.Drawing.Size(71, 16);
            this.rbDrink.TabIndex = 3;
            this.rbDrink.TabStop = true;
            this.rbDrink.Text = "酒水类";
            this.rbDrink.CheckedChanged += new System.EventHandler(this.CheckOutItem_CheckedChanged);
            // 
            // rbAllCost
            // 
            this.rbAllCost.AutoSize = true;
            this.rbAllCost.Checked = true;
            this.rbAllCost.Location = new System.Drawing.Point(251, 21);
            this.rbAllCost.Name = "rbAllCost";
            this.rbAllCost.Size = new System.Drawing.Size(71, 16);
            this.rbAllCost.TabIndex = 2;
            this.rbAllCost.TabStop = true;
            this.rbAllCost.Text = "所有费用";
            this.rbAllCost.CheckedChanged += new System.EventHandler(this.CheckOutItem_CheckedChanged);
            // 
            // dtpCheckOutEnd
            // 
            this.dtpCheckOutEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpCheckOutEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCheckOutEnd.Location = new System.Drawing.Point(73, 45);
            this.dtpCheckOutEnd.Name = "dtpCheckOutEnd";
            this.dtpCheckOutEnd.Size = new System.Drawing.Size(161, 21);
            this.dtpCheckOutEnd.TabIndex = 1;
            // 
            // dtpCheckOutStart
            // 
            this.dtpCheckOutStart.CustomFormat = "yyyy-MM-dd";
            this.dtpCheckOutStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCheckOutStart.Location = new System.Drawing.Point(73, 18);
            this.dtpCheckOutStart.Name = "dtpCheckOutStart";
            this.dtpCheckOutStart.Size = new System.Drawing.Size(161, 21);
            this.dtpCheckOutStart.TabIndex = 0;
            // 
            // btnCheckOutSearch
            // 
            this.btnCheckOutSearch.Location = new System.Drawing.Point(418, 44);
            this.btnCheckOutSearch.Name = "btnCheckOutSearch";
            this.btnCheckOutSearch.Size = new System.Drawing.Size(75, 23);
            this.btnCheckOutSearch.TabIndex = 6;
            this.btnCheckOutSearch.Text = "查询";
            this.btnCheckOutSearch.Click += new System.EventHandler(this.btnCheckOutSearch_Click);
            // 
            // lblCheckOutEnd
            // 
            this.lblCheckOutEnd.AutoSize = true;
            this.lblCheckOutEnd.Location = new System.Drawing.Point(14, 49);
            this.lblCheckOutEnd.Name = "lblCheckOutEnd";
            this.lblCheckOutEnd.Size = new System.Drawing.Size(53, 12);
            this.lblCheckOutEnd.TabIndex = 1;
            this.lblCheckOutEnd.Text = "结束日期";
            // 
            // lblCheckOutStart
            // 
            this.lblCheckOutStart.AutoSize = true;
            this.lblCheckOutStart.Location = new System.Drawing.Point(14, 23);
            this.lblCheckOutStart.Name = "lblCheckOutStart";
            this.lblCheckOutStart.Size = new System.Drawing.Size(53, 12);
            this.lblCheckOutStart.TabIndex = 1;
            this.lblCheckOutStart.Text = "开始日期";
            // 
            // groupBoxCheckOutResult
            // 
            this.groupBoxCheckOutResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCheckOutResult.Controls.Add(this.winGridViewCheckOut);
            this.groupBoxCheckOutResult.Location = new System.Drawing.Point(8, 92);
            this.groupBoxCheckOutResult.Name = "groupBoxCheckOutResult";
            this.groupBoxCheckOutResult.Size = new System.Drawing.Size(770, 449);
            this.groupBoxCheckOutResult.TabIndex = 5;
            this.groupBoxCheckOutResult.TabStop = false;
            this.groupBoxCheckOutResult.Text = "统计";
            // 
            // winGridViewCheckOut
            // 
            this.winGridViewCheckOut.AppendedMenu = null;
            this.winGridViewCheckOut.DataSource = null;
            this.winGridViewCheckOut.DisplayColumns = "";
            this.winGridViewCheckOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.winGridViewCheckOut.Location = new System.Drawing.Point(3, 17);
            this.winGridViewCheckOut.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewCheckOut.Name = "winGridViewCheckOut";
            this.winGridViewCheckOut.PrintTitle = "";
            this.winGridViewCheckOut.Size = new System.Drawing.Size(764, 429);
            this.winGridViewCheckOut.TabIndex = 0;
            // 
            // tabPageMonth
            // 
            this.tabPageMonth.Controls.Add(this.groupBoxMonthQuery);
            this.tabPageMonth.Controls.Add(this.groupBoxMonthResult);
            this.tabPageMonth.Location = new System.Drawing.Point(4, 21);
            this.tabPageMonth.Name = "tabPageMonth";
            this.tabPageMonth.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMonth.Size = new System.Drawing.Size(784, 549);
            this.tabPageMonth.TabIndex = 1;
            this.tabPageMonth.Text = "统计汇总";
            this.tabPageMonth.UseVisualStyleBackColor = true;
            // 
            // groupBoxMonthQuery
            // 
            this.groupBoxMonthQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMonthQuery.Controls.Add(this.rbRechargeCard);
            this.groupBoxMonthQuery.Controls.Add(this.rbCustom);
            this.groupBoxMonthQuery.Controls.Add(this.rbPublicPlace);
            this.groupBoxMonthQuery.Controls.Add(this.rbKtvStat);
            this.groupBoxMonthQuery.Controls.Add(this.dtpMonthEnd);
            this.groupBoxMonthQuery.Controls.Add(this.dtpMonthStart);
            this.groupBoxMonthQuery.Controls.Add(this.btnMonthSearch);
            this.groupBoxMonthQuery.Controls.Add(this.lblMonthEnd);
            this.groupBoxMonthQuery.Controls.Add(this.lblMonthStart);
            this.groupBoxMonthQuery.Location = new System.Drawing.Point(7, 7);
            this.groupBoxMonthQuery.Name = "groupBoxMonthQuery";
            this.groupBoxMonthQuery.Size = new System.Drawing.Size(770, 80);
            this.groupBoxMonthQuery.TabIndex = 6;
            this.groupBoxMonthQuery.TabStop = false;
            this.groupBoxMonthQuery.Text = "统计项";
            // 
            // rbRechargeCard
            // 
            this.rbRechargeCard.AutoSize = true;
            this.rbRechargeCard.Location = new System.Drawing.Point(328, 50);
            this.rbRechargeCard.Name = "rbRechargeCard";
            this.rbRechargeCard.Size = new System.Drawing.Size(59, 16);
            this.rbRechargeCard.TabIndex = 5;
            this.rbRechargeCard.TabStop = true;
            this.rbRechargeCard.Text = "充值卡";
            this.rbRechargeCard.CheckedChanged += new System.EventHandler(this.MonthItem_CheckedChanged);
            // 
            // rbCustom
            // 
            this.rbCustom.AutoSize = true;
            this.rbCustom.Location = new System.Drawing.Point(251, 50);
            this.rbCustom.Name = "rbCustom";
            this.rbCustom.Size = new System.Drawing.Size(71, 16);
            this.rbCustom.TabIndex = 4;
            this.rbCustom.TabStop = true;
            this.rbCustom.Text = "自定义";
            this.rbCustom.CheckedChanged += new System.EventHandler(this.MonthItem_CheckedChanged);
            // 
            // rbPublicPlace
            // 
            this.rbPublicPlace.AutoSize = true;
            this.rbPublicPlace.Location = new System.Drawing.Point(328, 20);
            this.rbPublicPlace.Name = "rbPublicPlace";
            this.rbPublicPlace.Size = new System.Drawing.Size(71, 16);
            this.rbPublicPlace.TabIndex = 3;
            this.rbPublicPlace.TabStop = true;
            this.rbPublicPlace.Text = "公共场所";
            this.rbPublicPlace.CheckedChanged += new System.EventHandler(this.MonthItem_CheckedChanged);
            // 
            // rbKtvStat
            // 
            this.rbKtvStat.AutoSize = true;
            this.rbKtvStat.Checked = true;
            this.rbKtvStat.Location = new System.Drawing.Point(251, 21);
            this.rbKtvStat.Name = "rbKtvStat";
            this.rbKtvStat.Size = new System.Drawing.Size(71, 16);
            this.rbKtvStat.TabIndex = 2;
            this.rbKtvStat.TabStop = true;
            this.rbKtvStat.Text = "KTV统计";
            this.rbKtvStat.CheckedChanged += new System.EventHandler(this.MonthItem_CheckedChanged);
            // 
            // dtpMonthEnd
            // 
            this.dtpMonthEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpMonthEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMonthEnd.Location = new System.Drawing.Point(73, 45);
            this.dtpMonthEnd.Name = "dtpMonthEnd";
            this.dtpMonthEnd.Size = new System.Drawing.Size(161, 21);
            this.dtpMonthEnd.TabIndex = 1;
            // 
            // dtpMonthStart
            // 
            this.dtpMonthStart.CustomFormat = "yyyy-MM-dd";
            this.dtpMonthStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMonthStart.Location = new System.Drawing.Point(73, 18);
            this.dtpMonthStart.Name = "dtpMonthStart";
            this.dtpMonthStart.Size = new System.Drawing.Size(161, 21);
            this.dtpMonthStart.TabIndex = 0;
            // 
            // btnMonthSearch
            // 
            this.btnMonthSearch.Location = new System.Drawing.Point(412, 43);
            this.btnMonthSearch.Name = "btnMonthSearch";
            this.btnMonthSearch.Size = new System.Drawing.Size(75, 23);
            this.btnMonthSearch.TabIndex = 6;
            this.btnMonthSearch.Text = "统计";
            this.btnMonthSearch.Click += new System.EventHandler(this.btnMonthSearch_Click);
            // 
            // lblMonthEnd
            // 
            this.lblMonthEnd.AutoSize = true;
            this.lblMonthEnd.Location = new System.Drawing.Point(14, 49);
            this.lblMonthEnd.Name = "lblMonthEnd";
            this.lblMonthEnd.Size = new System.Drawing.Size(53, 12);
            this.lblMonthEnd.TabIndex = 1;
            this.lblMonthEnd.Text = "结束日期";
            // 
            // lblMonthStart
            // 
            this.lblMonthStart.AutoSize = true;
            this.lblMonthStart.Location = new System.Drawing.Point(14, 23);
            this.lblMonthStart.Name = "lblMonthStart";
            this.lblMonthStart.Size = new System.Drawing.Size(53, 12);
            this.lblMonthStart.TabIndex = 1;
            this.lblMonthStart.Text = "开始日期";
            // 
            // groupBoxMonthResult
            // 
            this.groupBoxMonthResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMonthResult.Controls.Add(this.winGridViewMonth);
            this.groupBoxMonthResult.Location = new System.Drawing.Point(7, 93);
            this.groupBoxMonthResult.Name = "groupBoxMonthResult";
            this.groupBoxMonthResult.Size = new System.Drawing.Size(770, 449);
            this.groupBoxMonthResult.TabIndex = 7;
            this.groupBoxMonthResult.TabStop = false;
            this.groupBoxMonthResult.Text = "结果统计";
            // 
            // winGridViewMonth
            // 
            this.winGridViewMonth.AppendedMenu = null;
            this.winGridViewMonth.DataSource = null;
            this.winGridViewMonth.DisplayColumns = "";
            this.winGridViewMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.winGridViewMonth.Location = new System.Drawing.Point(3, 17);
            this.winGridViewMonth.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewMonth.Name = "winGridViewMonth";
            this.winGridViewMonth.PrintTitle = "";
            this.winGridViewMonth.Size = new System.Drawing.Size(764, 429);
            this.winGridViewMonth.TabIndex = 0;
            // 
            // contextMenuCheckOut
            // 
            this.contextMenuCheckOut.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuExportCheckOut});
            this.contextMenuCheckOut.Name = "contextMenuCheckOut";
            this.contextMenuCheckOut.Size = new System.Drawing.Size(137, 26);
            // 
            // menuExportCheckOut
            // 
            this.menuExportCheckOut.Name = "menuExportCheckOut";
            this.menuExportCheckOut.Size = new System.Drawing.Size(136, 22);
            this.menuExportCheckOut.Text = "导出到excel";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar});
            this.statusStrip.Location = new System.Drawing.Point(0, 577);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(792, 22);
            this.statusStrip.TabIndex = 8;
            this.statusStrip.Text = "statusStrip";
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.toolStripProgressBar.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar.Visible = false;
            // 
            // contextMenuMonth
            // 
            this.contextMenuMonth.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuExportMonth});
            this.contextMenuMonth.Name = "contextMenuMonth";
            this.contextMenuMonth.Size = new System.Drawing.Size(137, 26);
            // 
            // menuExportMonth
            // 
            this.menuExportMonth.Name = "menuExportMonth";
            this.menuExportMonth.Size = new System.Drawing.Size(136, 22);
            this.menuExportMonth.Text = "导出到excel";
            // 
            // KTVBusinessReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 599);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.tabControl);
            this.Name = "KTVBusinessReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "KTV统计";
            this.Text = "KTV统计";
            this.Load += new System.EventHandler(this.KTVBusinessReport_Load);
            this.tabControl.ResumeLayout(false);
            this.tabPageCheckOut.ResumeLayout(false);
            this.groupBoxCheckOutQuery.ResumeLayout(false);
            this.groupBoxCheckOutQuery.PerformLayout();
            this.groupBoxCheckOutResult.ResumeLayout(false);
            this.tabPageMonth.ResumeLayout(false);
            this.groupBoxMonthQuery.ResumeLayout(false);
            this.groupBoxMonthQuery.PerformLayout();
            this.groupBoxMonthResult.ResumeLayout(false);
            this.contextMenuCheckOut.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.contextMenuMonth.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageCheckOut;
        private System.Windows.Forms.TabPage tabPageMonth;
        private System.Windows.Forms.GroupBox groupBoxCheckOutQuery;
        private System.Windows.Forms.DateTimePicker dtpCheckOutEnd;
        private System.Windows.Forms.DateTimePicker dtpCheckOutStart;
        private System.Windows.Forms.Button btnCheckOutSearch;
        private System.Windows.Forms.Label lblCheckOutEnd;
        private System.Windows.Forms.Label lblCheckOutStart;
        private System.Windows.Forms.GroupBox groupBoxCheckOutResult;
        private System.Windows.Forms.RadioButton rbKtv;
        private System.Windows.Forms.RadioButton rbRoom;
        private System.Windows.Forms.RadioButton rbDrink;
        private System.Windows.Forms.RadioButton rbAllCost;
        private System.Windows.Forms.GroupBox groupBoxMonthQuery;
        private System.Windows.Forms.RadioButton rbRechargeCard;
        private System.Windows.Forms.RadioButton rbCustom;
        private System.Windows.Forms.RadioButton rbPublicPlace;
        private System.Windows.Forms.RadioButton rbKtvStat;
        private System.Windows.Forms.DateTimePicker dtpMonthEnd;
        private System.Windows.Forms.DateTimePicker dtpMonthStart;
        private System.Windows.Forms.Button btnMonthSearch;
        private System.Windows.Forms.Label lblMonthEnd;
        private System.Windows.Forms.Label lblMonthStart;
        private System.Windows.Forms.GroupBox groupBoxMonthResult;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewCheckOut;
        private System.Windows.Forms.ContextMenuStrip contextMenuCheckOut;
        private System.Windows.Forms.ToolStripMenuItem menuExportCheckOut;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
        private System.Windows.Forms.ContextMenuStrip contextMenuMonth;
        private System.Windows.Forms.ToolStripMenuItem menuExportMonth;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewMonth;
    }
}
