namespace MELNEMEX.Hotel.UI.Report
{
    partial class KFMoneyDetailReport
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grbCondition;
        private System.Windows.Forms.ComboBox cboStaff;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblBeginTime;
        private System.Windows.Forms.Label lblEndTime;
        private System.Windows.Forms.GroupBox gpbResult;
        private System.Windows.Forms.ComboBox cboPayType;
        private System.Windows.Forms.Label lblRoomNo;
        private System.Windows.Forms.Label lblRoomState;
        private System.Windows.Forms.DateTimePicker dtpBeginTime;
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        private System.Windows.Forms.Label lblOpTime;
        private System.Windows.Forms.Label lblSumAmount;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGrid;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ExportXMLMenuItem;
        private System.Windows.Forms.StatusStrip StatusInfo;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.TextBox txtRoomNo;
        private System.Windows.Forms.Label lblOpUserName;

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
            this.grbCondition = new System.Windows.Forms.GroupBox();
            this.lblSumAmount = new System.Windows.Forms.Label();
            this.txtRoomNo = new System.Windows.Forms.TextBox();
            this.cboStaff = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblRoomNo = new System.Windows.Forms.Label();
            this.lblRoomState = new System.Windows.Forms.Label();
            this.lblBeginTime = new System.Windows.Forms.Label();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.dtpBeginTime = new System.Windows.Forms.DateTimePicker();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.cboPayType = new System.Windows.Forms.ComboBox();
            this.lblOpTime = new System.Windows.Forms.Label();
            this.lblOpUserName = new System.Windows.Forms.Label();
            this.gpbResult = new System.Windows.Forms.GroupBox();
            this.winGrid = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ExportXMLMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusInfo = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.grbCondition.SuspendLayout();
            this.gpbResult.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.StatusInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbCondition
            // 
            this.grbCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbCondition.Controls.Add(this.txtRoomNo);
            this.grbCondition.Controls.Add(this.dtpEndTime);
            this.grbCondition.Controls.Add(this.dtpBeginTime);
            this.grbCondition.Controls.Add(this.cboStaff);
            this.grbCondition.Controls.Add(this.cboPayType);
            this.grbCondition.Controls.Add(this.lblRoomNo);
            this.grbCondition.Controls.Add(this.lblOpTime);
            this.grbCondition.Controls.Add(this.btnSearch);
            this.grbCondition.Controls.Add(this.lblRoomState);
            this.grbCondition.Controls.Add(this.lblSumAmount);
            this.grbCondition.Controls.Add(this.lblOpUserName);
            this.grbCondition.Controls.Add(this.lblEndTime);
            this.grbCondition.Controls.Add(this.lblBeginTime);
            this.grbCondition.Location = new System.Drawing.Point(8, 8);
            this.grbCondition.Name = "grbCondition";
            this.grbCondition.Size = new System.Drawing.Size(777, 79);
            this.grbCondition.TabIndex = 2;
            this.grbCondition.TabStop = false;
            // 
            // lblSumAmount
            // 
            this.lblSumAmount.AutoSize = true;
            this.lblSumAmount.ForeColor = System.Drawing.Color.Blue;
            this.lblSumAmount.Location = new System.Drawing.Point(498, 49);
            this.lblSumAmount.Name = "lblSumAmount";
            this.lblSumAmount.Size = new System.Drawing.Size(65, 12);
            this.lblSumAmount.TabIndex = 1;
            this.lblSumAmount.Text = "合计：";
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.Location = new System.Drawing.Point(500, 19);
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new System.Drawing.Size(100, 21);
            this.txtRoomNo.TabIndex = 5;
            // 
            // cboStaff
            // 
            this.cboStaff.FormattingEnabled = true;
            this.cboStaff.Location = new System.Drawing.Point(316, 45);
            this.cboStaff.Name = "cboStaff";
            this.cboStaff.Size = new System.Drawing.Size(121, 20);
            this.cboStaff.TabIndex = 3;
            this.cboStaff.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboStaff_KeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(619, 17);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblRoomNo
            // 
            this.lblRoomNo.AutoSize = true;
            this.lblRoomNo.Location = new System.Drawing.Point(452, 23);
            this.lblRoomNo.Name = "lblRoomNo";
            this.lblRoomNo.Size = new System.Drawing.Size(41, 12);
            this.lblRoomNo.TabIndex = 1;
            this.lblRoomNo.Text = "房间号";
            // 
            // lblRoomState
            // 
            this.lblRoomState.AutoSize = true;
            this.lblRoomState.Location = new System.Drawing.Point(257, 48);
            this.lblRoomState.Name = "lblRoomState";
            this.lblRoomState.Size = new System.Drawing.Size(53, 12);
            this.lblRoomState.TabIndex = 1;
            this.lblRoomState.Text = "收银员";
            // 
            // lblBeginTime
            // 
            this.lblBeginTime.AutoSize = true;
            this.lblBeginTime.Location = new System.Drawing.Point(14, 23);
            this.lblBeginTime.Name = "lblBeginTime";
            this.lblBeginTime.Size = new System.Drawing.Size(53, 12);
            this.lblBeginTime.TabIndex = 1;
            this.lblBeginTime.Text = "开始日期";
            // 
            // lblEndTime
            // 
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.Location = new System.Drawing.Point(14, 49);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(53, 12);
            this.lblEndTime.TabIndex = 1;
            this.lblEndTime.Text = "结束日期";
            // 
            // dtpBeginTime
            // 
            this.dtpBeginTime.CustomFormat = "yyyy/MM/dd";
            this.dtpBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBeginTime.Location = new System.Drawing.Point(73, 18);
            this.dtpBeginTime.Name = "dtpBeginTime";
            this.dtpBeginTime.Size = new System.Drawing.Size(161, 21);
            this.dtpBeginTime.TabIndex = 0;
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "yyyy/MM/dd";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(73, 45);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(161, 21);
            this.dtpEndTime.TabIndex = 1;
            // 
            // cboPayType
            // 
            this.cboPayType.FormattingEnabled = true;
            this.cboPayType.Location = new System.Drawing.Point(316, 19);
            this.cboPayType.Name = "cboPayType";
            this.cboPayType.Size = new System.Drawing.Size(121, 20);
            this.cboPayType.TabIndex = 2;
            this.cboPayType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboPayType_KeyDown);
            // 
            // lblOpTime
            // 
            this.lblOpTime.AutoSize = true;
            this.lblOpTime.Location = new System.Drawing.Point(257, 22);
            this.lblOpTime.Name = "lblOpTime";
            this.lblOpTime.Size = new System.Drawing.Size(53, 12);
            this.lblOpTime.TabIndex = 1;
            this.lblOpTime.Text = "付款方";
            // 
            // lblOpUserName
            // 
            this.lblOpUserName.AutoSize = true;
            this.lblOpUserName.Location = new System.Drawing.Point(451, 49);
            this.lblOpUserName.Name = "lblOpUserName";
            this.lblOpUserName.Size = new System.Drawing.Size(41, 12);
            this.lblOpUserName.TabIndex = 1;
            this.lblOpUserName.Text = "流水号";
            // 
            // gpbResult
            // 
            this.gpbResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpbResult.Controls.Add(this.winGrid);
            this.gpbResult.Location = new System.Drawing.Point(8, 93);
            this.gpbResult.Name = "gpbResult";
            this.gpbResult.Size = new System.Drawing.Size(777, 481);
            this.gpbResult.TabIndex = 3;
            this.gpbResult.TabStop = false;
            // 
            // winGrid
            // 
            this.winGrid.AppendedMenu = null;
            this.winGrid.DataSource = null;
            this.winGrid.DisplayColumns = "";
            this.winGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.winGrid.Location = new System.Drawing.Point(3, 17);
            this.winGrid.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGrid.Name = "winGrid";
            this.winGrid.PrintTitle = "";
            this.winGrid.Size = new System.Drawing.Size(771, 461);
            this.winGrid.TabIndex = 2;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExportXMLMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 26);
            // 
            // ExportXMLMenuItem
            // 
            this.ExportXMLMenuItem.Name = "ExportXMLMenuItem";
            this.ExportXMLMenuItem.Size = new System.Drawing.Size(136, 22);
            this.ExportXMLMenuItem.Text = "导出网站XML";
            this.ExportXMLMenuItem.Click += new System.EventHandler(this.ExportXMLMenuItem_Click);
            // 
            // StatusInfo
            // 
            this.StatusInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1});
            this.StatusInfo.Location = new System.Drawing.Point(0, 577);
            this.StatusInfo.Name = "StatusInfo";
            this.StatusInfo.Size = new System.Drawing.Size(792, 22);
            this.StatusInfo.TabIndex = 7;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar1.Visible = false;
            // 
            // KFMoneyDetailReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 599);
            this.Controls.Add(this.StatusInfo);
            this.Controls.Add(this.grbCondition);
            this.Controls.Add(this.gpbResult);
            this.Name = "KFMoneyDetailReport";
            this.Text = "收银员付款明细统计";
            this.Load += new System.EventHandler(this.KFMoneyDetailReport_Load);
            this.grbCondition.ResumeLayout(false);
            this.grbCondition.PerformLayout();
            this.gpbResult.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.StatusInfo.ResumeLayout(false);
            this.StatusInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
