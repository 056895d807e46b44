/*
 * Shows a best-selling goods report in two tabs. Each tab turns a date range and its filters into
 * a SQL Server WHERE clause, sends it with a row limit to TeaConsumerList.GetTopTradeReport, and
 * binds the returned table to a paging grid. On load, the combo boxes are filled from the operator
 * list and the goods-type list, both grids share the status-bar progress bar, and all four date
 * pickers are set to cover today. The first tab filters on one goods type; the second filters on
 * an operator name and on goods types checked in a dialog, kept in goodsTypeList between queries.
 * Every button and grid menu item runs one of the two bind methods; the checklist button does so
 * only after its dialog returns OK.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Pager.WinControl;

using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Hotel.UI;

namespace MELNEMEX.Hotel.UI.Report
{
    /// <summary>
    /// 热销商品统计
    /// </summary>
    public class TeaTopTradeReport : BaseForm
    {
        public TeaTopTradeReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Container that owns the two context menus created with it; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabTopTrade;
        private System.Windows.Forms.TabPage tabParam;
        private System.Windows.Forms.TabPage tabResultData;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker DTPEndTime;
        private System.Windows.Forms.DateTimePicker DTPBeginTime;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Label lblEndTime;
        private System.Windows.Forms.Label lblBeginTime;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DateTimePicker dtpFinalDate;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblFinalDate;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lblShowTopCount;
        private System.Windows.Forms.Label lblCardArea;
        /// <summary>
        /// Holds goods types from GetGoodsType, not card areas; its text becomes the T.Attribute
        /// filter on the first tab.
        /// </summary>
        private System.Windows.Forms.ComboBox cboCardArea;
        private System.Windows.Forms.Label lblCardType;
        /// <summary>
        /// Holds operator full names; its text becomes the R.TypeFlag filter on the second tab.
        /// </summary>
        private System.Windows.Forms.ComboBox cboCardType;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Button btnQryResult;
        private WinGridViewPager dgvTopTradeReport;
        private WinGridViewPager dgvQryResult;
        private System.Windows.Forms.ContextMenuStrip mnuDataResult;
        private System.Windows.Forms.ToolStripMenuItem menuItemCancelPrint;
        private System.Windows.Forms.StatusStrip statusBar;
        private System.Windows.Forms.ToolStripProgressBar progressBar;
        private System.Windows.Forms.ContextMenuStrip menuItemPrint;
        private System.Windows.Forms.ToolStripMenuItem menuItemPrint1;
        /// <summary>
        /// Row limit read by both bind methods, so the second tab also depends on this first-tab
        /// box.
        /// </summary>
        public System.Windows.Forms.NumEdit txtTopCount;
        /// <summary>
        /// Goods types checked in the last confirmed dialog, shared by btnQryResult_Click and
        /// BindQryResult; while empty, the second tab adds no goods-type filter.
        /// </summary>
        private List<string> goodsTypeList = new List<string>();


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only when disposing is true, never during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabTopTrade = new System.Windows.Forms.TabControl();
            this.tabParam = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtTopCount = new System.Windows.Forms.NumEdit();
            this.cboCardArea = new System.Windows.Forms.ComboBox();
            this.DTPEndTime = new System.Windows.Forms.DateTimePicker();
            this.DTPBeginTime = new System.Windows.Forms.DateTimePicker();
            this.btnQuery = new System.Windows.Forms.Button();
            this.lblCardArea = new System.Windows.Forms.Label();
            this.lblShowTopCount = new System.Windows.Forms.Label();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.lblCardType = new System.Windows.Forms.Label();
            this.lblBeginTime = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvTopTradeReport = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.tabResultData = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnQryResult = new System.Windows.Forms.Button();
            this.cboCardType = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.dtpFinalDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lblFinalDate = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dgvQryResult = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.mnuDataResult = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemCancelPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.menuItemPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemPrint1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabTopTrade.SuspendLayout();
            this.tabParam.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabResultData.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.mnuDataResult.SuspendLayout();
            this.statusBar.SuspendLayout();
            this.menuItemPrint.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabTopTrade
            // 
            this.tabTopTrade.Controls.Add(this.tabParam);
            this.tabTopTrade.Controls.Add(this.tabResultData);
            this.tabTopTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTopTrade.Location = new System.Drawing.Point(0, 0);
            this.tabTopTrade.Name = "tabTopTrade";
            this.tabTopTrade.SelectedIndex = 0;
            this.tabTopTrade.Size = new System.Drawing.Size(792, 599);
            this.tabTopTrade.TabIndex = 0;
            // 
            // tabParam
            // 
            this.tabParam.Controls.Add(this.groupBox1);
            this.tabParam.Controls.Add(this.groupBox2);
            this.tabParam.Location = new System.Drawing.Point(4, 21);
            this.tabParam.Name = "tabParam";
            this.tabParam.Padding = new System.Windows.Forms.Padding(3);
            this.tabParam.Size = new System.Drawing.Size(784, 574);
            this.tabParam.TabIndex = 0;
            this.tabParam.Text = "参数输入";
            this.tabParam.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txtTopCount);
            this.groupBox1.Controls.Add(this.cboCardArea);
            this.groupBox1.Controls.Add(this.DTPEndTime);
            this.groupBox1.Controls.Add(this.DTPBeginTime);
            this.groupBox1.Controls.Add(this.btnQuery);
            this.groupBox1.Controls.Add(this.lblCardArea);
            this.groupBox1.Controls.Add(this.lblShowTopCount);
            this.groupBox1.Controls.Add(this.lblEndTime);
            this.groupBox1.Controls.Add(this.lblCardType);
            this.groupBox1.Controls.Add(this.lblBeginTime);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(770, 80);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "条件";
            // 
            // txtTopCount
            // 
            this.txtTopCount.InputType = System.Windows.Forms.NumEdit.NumEditType.IntegerPositive;
            this.txtTopCount.Location = new System.Drawing.Point(309, 46);
            this.txtTopCount.Name = "txtTopCount";
            this.txtTopCount.Size = new System.Drawing.Size(78, 21);
            this.txtTopCount.TabIndex = 10;
            this.txtTopCount.Text = "10";
            // 
            // cboCardArea
            // 
            this.cboCardArea.FormattingEnabled = true;
            this.cboCardArea.Location = new System.Drawing.Point(309, 19);
            this.cboCardArea.Name = "cboCardArea";
            this.cboCardArea.Size = new System.Drawing.Size(112, 20);
            this.cboCardArea.TabIndex = 8;
            // 
            // DTPEndTime
            // 
            this.DTPEndTime.CustomFormat = "yyyy-MM-dd";
            this.DTPEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTPEndTime.Location = new System.Drawing.Point(73, 45);
            this.DTPEndTime.Name = "DTPEndTime";
            this.DTPEndTime.Size = new System.Drawing.Size(161, 21);
            this.DTPEndTime.TabIndex = 1;
            // 
            // DTPBeginTime
            // 
            this.DTPBeginTime.CustomFormat = "yyyy-MM-dd";
            this.DTPBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTPBeginTime.Location = new System.Drawing.Point(73, 18);
            this.DTPBeginTime.Name = "DTPBeginTime";
            this.DTPBeginTime.Size = new System.Drawing.Size(161, 21);
            this.DTPBeginTime.TabIndex = 0;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(428, 43);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 6;
            this.btnQuery.Text = "生成";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lblCardArea
            // 
            this.lblCardArea.AutoSize = true;
            this.lblCardArea.Location = new System.Drawing.Point(393, 49);
            this.lblCardArea.Name = "lblCardArea";
            this.lblCardArea.Size = new System.Drawing.Size(17, 12);
            this.lblCardArea.TabIndex = 1;
            this.lblCardArea.Text = "条";
            // 
            // lblShowTopCount
            // 
            this.lblShowTopCount.AutoSize = true;
            this.lblShowTopCount.Location = new System.Drawing.Point(250, 48);
            this.lblShowTopCount.Name = "lblShowTopCount";
            this.lblShowTopCount.Size = new System.Drawing.Size(53, 12);
            this.lblShowTopCount.TabIndex = 1;
            this.lblShowTopCount.Text = "显示条数";
            // 
            // lblEndTime
            // 
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.Location = new System.Drawing.Point(14, 49);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(53, 12);
            this.lblEndTime.TabIndex = 1;
            this.lblEndTime.Text = "结束时间：";
            // 
            // lblCardType
            // 
            this.lblCardType.AutoSize = true;
            this.lblCardType.Location = new System.Drawing.Point(250, 22);
            this.lblCardType.Name = "lblCardType";
            this.lblCardType.Size = new System.Drawing.Size(53, 12);
            this.lblCardType.TabIndex = 1;
            this.lblCardType.Text = "商品类别";
            // 
            // lblBeginTime
            // 
            this.lblBeginTime.AutoSize = true;
            this.lblBeginTime.Location = new System.Drawing.Point(14, 23);
            this.lblBeginTime.Name = "lblBeginTime";
            this.lblBeginTime.Size = new System.Drawing.Size(53, 12);
            this.lblBeginTime.TabIndex = 1;
            this.lblBeginTime.Text = "开始时间：";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.dgvTopTradeReport);
            this.groupBox2.Location = new System.Drawing.Point(8, 92);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(770, 461);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "生成统计选项";
            // 
            // dgvTopTradeReport
            // 
            this.dgvTopTradeReport.AppendedMenu = null;
            this.dgvTopTradeReport.DataSource = null;
            this.dgvTopTradeReport.DisplayColumns = "";
            this.dgvTopTradeReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTopTradeReport.Location = new System.Drawing.Point(3, 17);
            this.dgvTopTradeReport.MinimumSize = new System.Drawing.Size(540, 0);
            this.dgvTopTradeReport.Name = "dgvTopTradeReport";
            this.dgvTopTradeReport.PrintTitle = "";
            this.dgvTopTradeReport.Size = new System.Drawing.Size(764, 441);
            this.dgvTopTradeReport.TabIndex = 0;
            // 
            // tabResultData
            // 
            this.tabResultData.Controls.Add(this.groupBox3);
            this.tabResultData.Controls.Add(this.groupBox4);
            this.tabResultData.Location = new System.Drawing.Point(4, 21);
            this.tabResultData.Name = "tabResultData";
            this.tabResultData.Padding = new System.Windows.Forms.Padding(3);
            this.tabResultData.Size = new System.Drawing.Size(784, 574);
            this.tabResultData.TabIndex = 1;
            this.tabResultData.Text = "统计结果";
            this.tabResultData.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.btnQryResult);
            this.groupBox3.Controls.Add(this.cboCardType);
            this.groupBox3.Controls.Add(this.lblName);
            this.groupBox3.Controls.Add(this.dtpFinalDate);
            this.groupBox3.Controls.Add(this.dtpStartDate);
            this.groupBox3.Controls.Add(this.btnPrint);
            this.groupBox3.Controls.Add(this.lblFinalDate);
            this.groupBox3.Controls.Add(this.lblStartDate);
            this.groupBox3.Location = new System.Drawing.Point(7, 7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(770, 80);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "统计日期";
            // 
            // btnQryResult
            // 
            this.btnQryResult.Location = new System.Drawing.Point(264, 44);
            this.btnQryResult.Name = "btnQryResult";
            this.btnQryResult.Size = new System.Drawing.Size(157, 23);
            this.btnQryResult.TabIndex = 11;
            this.btnQryResult.Text = "查看详细统计";
            this.btnQryResult.Click += new System.EventHandler(this.btnQryResult_Click);
            // 
            // cboCardType
            // 
            this.cboCardType.FormattingEnabled = true;
            this.cboCardType.Location = new System.Drawing.Point(309, 19);
            this.cboCardType.Name = "cboCardType";
            this.cboCardType.Size = new System.Drawing.Size(112, 20);
            this.cboCardType.TabIndex = 10;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(262, 22);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 12);
            this.lblName.TabIndex = 9;
            this.lblName.Text = "统计项";
            // 
            // dtpFinalDate
            // 
            this.dtpFinalDate.CustomFormat = "yyyy-MM-dd";
            this.dtpFinalDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFinalDate.Location = new System.Drawing.Point(73, 45);
            this.dtpFinalDate.Name = "dtpFinalDate";
            this.dtpFinalDate.Size = new System.Drawing.Size(161, 21);
            this.dtpFinalDate.TabIndex = 1;
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate.Location = new System.Drawing.Point(73, 18);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(161, 21);
            this.dtpStartDate.TabIndex = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(442, 44);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblFinalDate
            // 
            this.lblFinalDate.AutoSize = true;
            this.lblFinalDate.Location = new System.Drawing.Point(14, 49);
            this.lblFinalDate.Name = "lblFinalDate";
            this.lblFinalDate.Size = new System.Drawing.Size(53, 12);
            this.lblFinalDate.TabIndex = 1;
            this.lblFinalDate.Text = "截止日期";
            // 
            // lblStartDate
            // 
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Location = new System.Drawing.Point(14, 23);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(53, 12);
            this.lblStartDate.TabIndex = 1;
            this.lblStartDate.Text = "起始日期";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.dgvQryResult);
            this.groupBox4.Location = new System.Drawing.Point(7, 93);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(770, 460);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "统计结果";
            // 
            // dgvQryResult
            // 
            this.dgvQryResult.AppendedMenu = null;
            this.dgvQryResult.DataSource = null;
            this.dgvQryResult.DisplayColumns = "";
            this.dgvQryResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvQryResult.Location = new System.Drawing.Point(3, 17);
            this.dgvQryResult.MinimumSize = new System.Drawing.Size(540, 0);
            this.dgvQryResult.Name = "dgvQryResult";
            this.dgvQryResult.PrintTitle = "";
            this.dgvQryResult.Size = new System.Drawing.Size(764, 440);
            this.dgvQryResult.TabIndex = 0;
            // 
            // mnuDataResult
            // 
            this.mnuDataResult.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemCancelPrint});
            this.mnuDataResult.Name = "contextMenuStrip1";
            this.mnuDataResult.Size = new System.Drawing.Size(137, 26);
            // 
            // menuItemCancelPrint
            // 
            this.menuItemCancelPrint.Name = "menuItemCancelPrint";
            this.menuItemCancelPrint.Size = new System.Drawing.Size(152, 22);
            this.menuItemCancelPrint.Text = "取消查看结果";
            this.menuItemCancelPrint.Click += new System.EventHandler(this.menuItemCancelPrint_Click);
            // 
            // statusBar
            // 
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBar});
            this.statusBar.Location = new System.Drawing.Point(0, 577);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(792, 22);
            this.statusBar.TabIndex = 9;
            this.statusBar.Text = "statusStrip1";
            // 
            // progressBar
            // 
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(100, 16);
            this.progressBar.Visible = false;
            // 
            // menuItemPrint
            // 
            this.menuItemPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemPrint1});
            this.menuItemPrint.Name = "menuItemPrint";
            this.menuItemPrint.Size = new System.Drawing.Size(153, 48);
            // 
            // menuItemPrint1
            // 
            this.menuItemPrint1.Name = "menuItemPrint1";
            this.menuItemPrint1.Size = new System.Drawing.Size(152, 22);
            this.menuItemPrint1.Text = "直接打印结果";
            this.menuItemPrint1.Click += new System.EventHandler(this.menuItemPrint1_Click);
            // 
            // TeaTopTradeReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 599);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.tabTopTrade);
            this.Name = "TeaTopTradeReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "热销商品统计";
            this.Text = "热销商品统计";
            this.Load += new System.EventHandler(this.TeaTopTradeReport_Load);
            this.tabTopTrade.ResumeLayout(false);
            this.tabParam.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tabResultData.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.mnuDataResult.ResumeLayout(false);
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.menuItemPrint.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// 绑定下拉列表数据
        /// </summary>
        private void PopUpData()
        {
            // Both combo boxes are cleared first so repeated calls do not duplicate entries.
            this.cboCardType.Items.Clear();
            List<MELNEMEX.Security.Entity.UserInfo> userList = BLLFactory<Operator>.Instance.GetAll();
            foreach (MELNEMEX.Security.Entity.UserInfo item in userList)
            {
                this.cboCardType.Items.Add(item.FullName);
            }
            this.cboCardArea.Items.Clear();
            // The same goods-type list is fetched again in btnQryResult_Click for the checklist
            // dialog.
            List<string> goodTypeLst = BLLFactory<TeaConsumerList>.Instance.GetGoodsType();
            this.cboCardArea.Items.AddRange(goodTypeLst.ToArray());
        }

        private void TeaTopTradeReport_Load(object sender, EventArgs e)
        {
            PopUpData();

            // Both grids report paging progress through the single status-bar progress bar and get
            // their own context menu.
            dgvTopTradeReport.ProgressBar = this.progressBar.ProgressBar;
            dgvTopTradeReport.AppendedMenu = this.mnuDataResult;
            dgvQryResult.ProgressBar = this.progressBar.ProgressBar;
            dgvQryResult.AppendedMenu = this.menuItemPrint;

            // Formatting to text and parsing back drops the current time, so at 14:35 the range
            // becomes today 00:00:00 to 23:59:59.
            DTPBeginTime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
            DTPEndTime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
            dtpStartDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
            dtpFinalDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
        }

        /// <summary>
        /// 热销商品统计
        /// </summary>
        private void BindTopTradeReport()
        {
            dgvTopTradeReport.AddColumnAlias("no", "序号");
            dgvTopTradeReport.AddColumnAlias("GoodsName", "商品名称");
            dgvTopTradeReport.AddColumnAlias("VipOrderCount", "销售数量");
            dgvTopTradeReport.AddColumnAlias("VipOrderPrice", "销售金额");
            dgvTopTradeReport.AddColumnAlias("VipOrderCost", "成本金额");
            dgvTopTradeReport.AddColumnAlias("VipOrderProfit", "利润金额");
            dgvTopTradeReport.AddColumnAlias("VipOrderDis", "优惠金额");

            // Dates are passed as DateTime.ToString() text, so the SQL comparison receives the
            // current culture's date format.
            string sqlWhere = new SearchCondition()
                .AddCondition("T.Attribute", cboCardArea.Text, SqlOperator.Equal)
                .AddCondition("T.BalDate", DTPBeginTime.Value.ToString(), SqlOperator.GreaterThanOrEqual)
                .AddCondition("T.BalDate", DTPEndTime.Value.ToString(), SqlOperator.LessThanOrEqual)
                .BuildConditionSql(DatabaseType.SqlServer);

            // txtTopCount only takes positive integers; an empty box stops the search with a
            // message.
            int top;
            if (!int.TryParse(txtTopCount.Text, out top))
            {
                MessageUtil.ShowTips("请输入有效的排行数量");
                return;
            }
            // The returned table must contain a writable "no" column and the five numeric columns
            // read below.
            DataTable dt = BLLFactory<TeaConsumerList>.Instance.GetTopTradeReport(top, sqlWhere);

            // Numbers data rows 1..N in the order returned, before any padding rows exist.
            int number = 1;
            foreach (DataRow row in dt.Rows)
            {
                row["no"] = number++;
            }
            if (dt.Rows.Count > 0)
            {
                DataRow newRow = dt.NewRow();
                // The count is taken before padding, so three result rows give "合计:3项" although
                // the table ends with six rows.
                newRow["GoodsName"] = string.Format("合计:{0}项", dt.Rows.Count);

                decimal dcTotalCount = 0;//购买数量总数
                decimal dcTotalTotal = 0;//总金额
                decimal dcTotalCost = 0;//总成本
                decimal dcTotalProfit = 0;//总利润
                decimal dcTotalActive = 0;//总优惠
                // Sums each numeric column over the data rows; the totals row is not yet in the
                // table, so it is not counted into itself.
                foreach (DataRow row in dt.Rows)
                {
                    dcTotalCount += Convert.ToDecimal(row["VipOrderCount"]);
                    dcTotalTotal += Convert.ToDecimal(row["VipOrderPrice"]);
                    dcTotalCost += Convert.ToDecimal(row["VipOrderCost"]);
                    dcTotalProfit += Convert.ToDecimal(row["VipOrderProfit"]);
                    dcTotalActive += Convert.ToDecimal(row["VipOrderDis"]);
                }
                newRow["VipOrderCount"] = dcTotalCount;
                newRow["VipOrderPrice"] = dcTotalTotal;
                newRow["VipOrderCost"] = dcTotalCost;
                newRow["VipOrderProfit"] = dcTotalProfit;
                newRow["VipOrderDis"] = dcTotalActive;

                // Two empty rows separate the data from the totals row, which is added last so it
                // appears at the bottom.
                dt.Rows.Add(dt.NewRow());
                dt.Rows.Add(dt.NewRow());
                dt.Rows.Add(newRow);
            }

            // Binding the default view lets the pager grid display the padded table as it stands.
            dgvTopTradeReport.DataSource = dt.DefaultView;
            dgvTopTradeReport.PrintTitle = Portal.gc.gAppUnit + "热销商品统计";
        }

        /// <summary>
        /// 按选定商品类别统计
        /// </summary>
        private void BindQryResult()
        {
            dgvQryResult.AddColumnAlias("no", "序号");
            dgvQryResult.AddColumnAlias("GoodsName", "商品名称");
            dgvQryResult.AddColumnAlias("VipOrderCount", "销售数量");
            dgvQryResult.AddColumnAlias("VipOrderPrice", "销售金额");
            dgvQryResult.AddColumnAlias("VipOrderCost", "成本金额");
            dgvQryResult.AddColumnAlias("VipOrderProfit", "利润金额");
            dgvQryResult.AddColumnAlias("VipOrderDis", "优惠金额");

            // Builds the same report as BindTopTradeReport but filtered by operator name and a
            // list of goods types instead of one type.
            SearchCondition condition = new SearchCondition();
            condition.AddCondition("R.TypeFlag", cboCardType.Text, SqlOperator.Equal)
                .AddCondition("T.BalDate", dtpStartDate.Value.ToString(), SqlOperator.GreaterThanOrEqual)
                .AddCondition("T.BalDate", dtpFinalDate.Value.ToString(), SqlOperator.LessThanOrEqual);

            // Quotes each type for an IN list and doubles embedded apostrophes; "全部" anywhere
            // clears the list and stops the loop, so no type filter is added.
            string goodsTypes = "";
            foreach (string goodsType in goodsTypeList)
            {
                if (goodsType == "全部")
                {
                    goodsTypes = "";
                    break;
                }
                goodsTypes += string.Format("'{0}',", goodsType.Replace("'", "''"));
            }
            // Removes the trailing comma, so ["A", "B'"] becomes "'A','B'''".
            goodsTypes = goodsTypes.Trim(',');
            if (!string.IsNullOrEmpty(goodsTypes))
            {
                // Skipped when the list is empty, which leaves all goods types included.
                condition.AddCondition("P.TeaAttribute", goodsTypes, SqlOperator.In);
            }
            string sqlWhere = condition.BuildConditionSql(DatabaseType.SqlServer);

            // Uses the first tab's txtTopCount, so an invalid value there also blocks this tab.
            int top;
            if (!int.TryParse(txtTopCount.Text, out top))
            {
                MessageUtil.ShowTips("请输入有效的排行数量");
                return;
            }
            DataTable dt = BLLFactory<TeaConsumerList>.Instance.GetTopTradeReport(top, sqlWhere);

            // Numbering and totals follow the same steps as BindTopTradeReport.
            int number = 1;
            foreach (DataRow row in dt.Rows)
            {
                row["no"] = number++;
            }
            if (dt.Rows.Count > 0)
            {
                DataRow newRow = dt.NewRow();
                newRow["GoodsName"] = string.Format("合计:{0}项", dt.Rows.Count);

                decimal dcTotalCount = 0;
                decimal dcTotalTotal = 0;
                decimal dcTotalCost = 0;
                decimal dcTotalProfit = 0;
                decimal dcTotalActive = 0;
                foreach (DataRow row in dt.Rows)
                {
                    dcTotalCount += Convert.ToDecimal(row["VipOrderCount"]);
                    dcTotalTotal += Convert.ToDecimal(row["VipOrderPrice"]);
                    dcTotalCost += Convert.ToDecimal(row["VipOrderCost"]);
                    dcTotalProfit += Convert.ToDecimal(row["VipOrderProfit"]);
                    dcTotalActive += Convert.ToDecimal(row["VipOrderDis"]);
                }
                newRow["VipOrderCount"] = dcTotalCount;
                newRow["VipOrderPrice"] = dcTotalTotal;
                newRow["VipOrderCost"] = dcTotalCost;
                newRow["VipOrderProfit"] = dcTotalProfit;
                newRow["VipOrderDis"] = dcTotalActive;

                dt.Rows.Add(dt.NewRow());
                dt.Rows.Add(dt.NewRow());
                dt.Rows.Add(newRow);
            }

            dgvQryResult.DataSource = dt.DefaultView;
            // Gives the printed result its own title, prefixed with the unit name.
            dgvQryResult.PrintTitle = Portal.gc.gAppUnit + "充值排行统计";
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            BindTopTradeReport();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            BindQryResult();
        }

        private void btnQryResult_Click(object sender, EventArgs e)
        {
            // The checklist shows every goods type with "全部" inserted at index 0, and receives the
            // current selection through ItemList.
            FrmStatisticItems smlSltItm = new FrmStatisticItems();
            smlSltItm.cbxItems.Items.Clear();
            List<string> goodTypeLst = BLLFactory<TeaConsumerList>.Instance.GetGoodsType();
            smlSltItm.cbxItems.Items.AddRange(goodTypeLst.ToArray());
            smlSltItm.cbxItems.Items.Insert(0, "全部");
            smlSltItm.ItemList = goodsTypeList;
            // On cancel the previous selection stays and nothing is re-queried.
            if (smlSltItm.ShowDialog() != DialogResult.OK) return;

            // A new list replaces the old one rather than mutating the list handed to the dialog;
            // Contains keeps each checked text once.
            goodsTypeList = new List<string>();
            string strItem;
            for (int i = 0; i < smlSltItm.cbxItems.CheckedItems.Count; i++)
            {
                strItem = smlSltItm.cbxItems.GetItemText(smlSltItm.cbxItems.CheckedItems[i]);
                if (!goodsTypeList.Contains(strItem))
                {
                    goodsTypeList.Add(strItem);
                }
            }
            // Refreshes the second tab immediately with the new selection.
            BindQryResult();
        }

        /// <summary>
        /// Context-menu entry on the second grid; it repeats the second-tab query with the current
        /// settings.
        /// </summary>
        private void menuItemPrint1_Click(object sender, EventArgs e)
        {
            BindQryResult();
        }

        /// <summary>
        /// Context-menu entry on the first grid; it repeats the first-tab query with the current
        /// settings.
        /// </summary>
        private void menuItemCancelPrint_Click(object sender, EventArgs e)
        {
            BindTopTradeReport();
        }
    }
}
