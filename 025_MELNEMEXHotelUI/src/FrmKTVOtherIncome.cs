/*
 * Lists "other income" records in a paging grid, filtered by income type, content text and an
 * optional date range, and opens an edit dialog to add or change records. BindData is the single
 * reload path: search, refresh, paging, the RefreshForm override and every successful add, edit or
 * delete all end in it. BindData builds a condition string from the filter controls, fetches a
 * report table through the business layer, and appends a total row before binding. The Load
 * handler must run first, because it wires the grid's toolbar events to these handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.Hotel.UI
{
    public class FrmKTVOtherIncome : BaseForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.DateTimePicker dpStartTime;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.DateTimePicker dpEndTime;
        private System.Windows.Forms.Label lblEndTime;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ContextMenuStrip popDataRight;
        /// <summary>
        /// Hidden at design time; the Load handler hands its inner bar to the grid to use as the
        /// grid's progress bar.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar mspProcess;
        private System.Windows.Forms.CheckBox chkTime;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Label lblContent;
        private System.Windows.Forms.TextBox txtContent;
        private System.Windows.Forms.Label lblOperateType;
        public System.Windows.Forms.ComboBox cmbOperateType;
        /// <summary>
        /// Paging grid that raises add, edit, delete, page, export and refresh events, all wired in
        /// the Load handler.
        /// </summary>
        private MELNEMEX.Pager.WinControl.WinGridViewPager gridView1;

        public FrmKTVOtherIncome()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 重载刷新窗体方法
        /// </summary>
        public override void RefreshForm()
        {
            this.BindData();
        }

        #region  界面事件
        private void FrmKTVOtherIncome_Load(object sender, System.EventArgs e)
        {
            // The date pickers start disabled, matching the unchecked time box, so dates are only
            // editable and only filter once it is checked.
            SetEnable(false);
            this.gridView1.ProgressBar = this.mspProcess.ProgressBar;
            this.gridView1.OnAddNew += new System.EventHandler(gridView1_OnAddNew);
            this.gridView1.OnEditSelected += new System.EventHandler(gridView1_OnEditSelected);
            this.gridView1.OnDeleteSelected += new System.EventHandler(gridView1_OnDeleteSelected);
            this.gridView1.OnPageChanged += new System.EventHandler(gridView1_OnPageChanged);
            this.gridView1.OnStartExport += new System.EventHandler(gridView1_OnStartExport);
            this.gridView1.OnRefresh += new System.EventHandler(gridView1_OnRefresh);

            // Attaches the form's own context menu to the grid's menu.
            this.gridView1.AppendedMenu = this.popDataRight;
        }
        #endregion

        #region 菜单事件
        private void gridView1_OnAddNew(object sender, System.EventArgs e)
        {
            // Passes null arguments, which is fine because btnAddNew_Click never reads them.
            btnAddNew_Click(null, null);
        }

        private void gridView1_OnEditSelected(object sender, System.EventArgs e)
        {
            DataGridView gridview = sender as DataGridView;
            if (gridview == null) return;
            // Only the first selected row is edited: the loop breaks after one dialog, whether it
            // returned OK or not.
            foreach (DataGridViewRow dr in gridview.SelectedRows)
            {
                FrmEditKTVOtherIncome frm = new FrmEditKTVOtherIncome();
                frm.ID = dr.Cells["ID"].Value.ToString();
                if (DialogResult.OK == frm.ShowDialog())
                {
                    this.BindData();
                }
                break;
            }
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FrmEditKTVOtherIncome frm = new FrmEditKTVOtherIncome();
            // Cancelling the dialog skips the reload, so the grid is only re-queried after a save.
            if (DialogResult.OK != frm.ShowDialog())
            {
                return;
            }
            this.BindData();
        }

        private void gridView1_OnDeleteSelected(object sender, System.EventArgs e)
        {
            // One confirmation covers every selected row and is asked before the sender is
            // checked.
            if (MessageUtil.ShowYesNoAndTips("确认要删除吗？") == DialogResult.No)
                return;
            DataGridView gridview = sender as DataGridView;
            if (gridview == null) return;
            foreach (DataGridViewRow dr in gridview.SelectedRows)
            {
                // Each selected row is deleted by the string form of its ID cell; the grid reloads
                // once after all deletions.
                BLLFactory<KTVOtherIncome>.Instance.Delete(dr.Cells["ID"].Value.ToString());
            }
            this.BindData();
        }
        #endregion

        #region 分页事件
        /// <summary>
        ///     单击分页控件上的【刷新】按钮时触发
        /// </summary>
        private void gridView1_OnRefresh(object sender, System.EventArgs e)
        {
            btnSearch_Click(null, null);
        }

        /// <summary>
        ///     单击分页控件上的【导出数据】按钮时触发
        /// </summary>
        private void gridView1_OnStartExport(object sender, System.EventArgs e)
        {
            // Page 1 with a page size of int.MaxValue asks for every record in one page. No
            // condition string is passed, so the current search fields do not limit the export.
            PagerInfo pagerInfo = new PagerInfo();
            pagerInfo.CurrenetPageIndex = 1;
            pagerInfo.PageSize = int.MaxValue;
            gridView1.AllToExport = BLLFactory<KTVOtherIncome>.Instance.GetAllToDataSet(pagerInfo).Tables[0];
        }

        /// <summary>
        ///     分页控件的【上一页】、【下一页】时触发，重新查询数据并绑定
        /// </summary>
        private void gridView1_OnPageChanged(object sender, System.EventArgs e)
        {
            this.BindData();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 查询条件
        /// </summary>
        /// <returns></returns>
        private string GetSqlText()
        {
            SearchCondition condition = new SearchCondition();
            // Type and content are both matched with Like against the raw control text.
            condition.AddCondition("OperateType", cmbOperateType.Text, SqlOperator.Like);
            condition.AddCondition("Content", txtContent.Text, SqlOperator.Like);
            if (chkTime.Checked)
            {
                condition.AddCondition("OperateTime", dpStartTime.Value.ToString("yyyy-MM-dd"), SqlOperator.MoreThanOrEqual, true);
                // The end bound is the chosen day plus one, formatted without time. For an end day
                // D, rows timed during D fall below midnight of D+1 and pass the less-or-equal
                // test.
                condition.AddCondition("OperateTime", dpEndTime.Value.AddDays(1).ToString("yyyy-MM-dd"), SqlOperator.LessThanOrEqual, true);
            }
            return condition.BuildConditionSql();
        }

        public void BindData()
        {
            // Clearing and refilling on every bind replaces the two items set in the designer with
            // the dictionary list.
            this.cmbOperateType.Items.Clear();
            this.cmbOperateType.Items.AddRange(DictItemUtil.GetOtherIncomeType());

            this.gridView1.AddColumnAlias("ID", "编号");
            this.gridView1.AddColumnAlias("HandNo", "单号");
            this.gridView1.AddColumnAlias("OperateType", "收入类型");
            this.gridView1.AddColumnAlias("Memo", "说明");
            this.gridView1.AddColumnAlias("Dept_ID", "部门");
            this.gridView1.AddColumnAlias("Amont", "交易金额");
            this.gridView1.AddColumnAlias("Creator", "创建人");
            this.gridView1.AddColumnAlias("Content", "备注");
            this.gridView1.AddColumnAlias("OperateTime", "操作时间");
            this.gridView1.AddColumnAlias("OperateMan", "操作用户");
            this.gridView1.AddColumnAlias("CreateTime", "创建时间");

            this.gridView1.PrintTitle = "其它收入";

            string sqlText = GetSqlText();
            DataTable dataResult = BLLFactory<KTVOtherIncome>.Instance.GetOtherIncomeReport(sqlText);

            // The totals block only runs when the query returned rows, so an empty result binds an
            // empty table with no total line.
            if (dataResult.Rows.Count > 0)
            {
                decimal sumamont = 0;
                foreach (DataRow drTemp in dataResult.Rows)
                {
                    sumamont += Convert.ToDecimal(drTemp["Amont"]);
                }
                // Two blank rows separate the data from the total row. For amounts 10.5 and 20,
                // the bound table holds five rows, and the last one has Amont 30.5.
                dataResult.Rows.Add(dataResult.NewRow());
                dataResult.Rows.Add(dataResult.NewRow());

                DataRow dr = dataResult.NewRow();
                // The total row carries the label in Content and the sum in Amont; its other
                // columns stay empty.
                dr["Content"] = string.Format("合计", sumamont);
                dr["Amont"] = sumamont;
                dataResult.Rows.Add(dr);
            }

            // The total and blank rows are part of the bound data, so they show in the grid like
            // ordinary rows.
            this.gridView1.DataSource = dataResult.DefaultView;
        }

        private void SetEnable(bool value)
        {
            this.dpStartTime.Enabled = value;
            this.dpEndTime.Enabled = value;
        }

        private void chkTime_CheckedChanged(object sender, EventArgs e)
        {
            SetEnable(chkTime.Checked);
        }

        private void txtContent_KeyUp(object sender, KeyEventArgs e)
        {
            // Shared KeyUp handler for the type box, content box and both date pickers: only Enter
            // starts a search.
            if (e.KeyCode != Keys.Return)
                return;
            btnSearch_Click(null, null);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.BindData();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns popDataRight, then lets the base form release the
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// cmbOperateType, txtContent, dpStartTime and dpEndTime all route KeyUp to
        /// txtContent_KeyUp, and the form's Load event is wired to FrmKTVOtherIncome_Load here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbOperateType = new System.Windows.Forms.ComboBox();
            this.lblContent = new System.Windows.Forms.Label();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.lblOperateType = new System.Windows.Forms.Label();
            this.btnAddNew = new System.Windows.Forms.Button();
            this.chkTime = new System.Windows.Forms.CheckBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dpEndTime = new System.Windows.Forms.DateTimePicker();
            this.dpStartTime = new System.Windows.Forms.DateTimePicker();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.mspProcess = new System.Windows.Forms.ToolStripProgressBar();
            this.popDataRight = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gridView1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.cmbOperateType);
            this.groupBox1.Controls.Add(this.lblContent);
            this.groupBox1.Controls.Add(this.txtContent);
            this.groupBox1.Controls.Add(this.lblOperateType);
            this.groupBox1.Controls.Add(this.btnAddNew);
            this.groupBox1.Controls.Add(this.chkTime);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.dpEndTime);
            this.groupBox1.Controls.Add(this.dpStartTime);
            this.groupBox1.Controls.Add(this.lblEndTime);
            this.groupBox1.Controls.Add(this.lblStartTime);
            this.groupBox1.Location = new System.Drawing.Point(12, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(928, 60);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // cmbOperateType
            // 
            this.cmbOperateType.FormattingEnabled = true;
            this.cmbOperateType.Items.AddRange(new object[] {
            "包房收入",
            "其它收入"});
            this.cmbOperateType.Location = new System.Drawing.Point(66, 19);
            this.cmbOperateType.Name = "cmbOperateType";
            this.cmbOperateType.Size = new System.Drawing.Size(104, 20);
            this.cmbOperateType.TabIndex = 18;
            this.cmbOperateType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtContent_KeyUp);
            // 
            // lblContent
            // 
            this.lblContent.AutoSize = true;
            this.lblContent.Location = new System.Drawing.Point(176, 23);
            this.lblContent.Name = "lblContent";
            this.lblContent.Size = new System.Drawing.Size(53, 12);
            this.lblContent.TabIndex = 17;
            this.lblContent.Text = "备    注";
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(232, 20);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(104, 21);
            this.txtContent.TabIndex = 16;
            this.txtContent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtContent_KeyUp);
            // 
            // lblOperateType
            // 
            this.lblOperateType.AutoSize = true;
            this.lblOperateType.Location = new System.Drawing.Point(9, 23);
            this.lblOperateType.Name = "lblOperateType";
            this.lblOperateType.Size = new System.Drawing.Size(53, 12);
            this.lblOperateType.TabIndex = 15;
            this.lblOperateType.Text = "收入类型";
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(845, 18);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(75, 23);
            this.btnAddNew.TabIndex = 14;
            this.btnAddNew.Text = "新增";
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // chkTime
            // 
            this.chkTime.AutoSize = true;
            this.chkTime.Location = new System.Drawing.Point(710, 22);
            this.chkTime.Name = "chkTime";
            this.chkTime.Size = new System.Drawing.Size(48, 16);
            this.chkTime.TabIndex = 4;
            this.chkTime.Text = "时间";
            this.chkTime.CheckedChanged += new System.EventHandler(this.chkTime_CheckedChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(764, 18);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dpEndTime
            // 
            this.dpEndTime.Location = new System.Drawing.Point(583, 19);
            this.dpEndTime.Name = "dpEndTime";
            this.dpEndTime.Size = new System.Drawing.Size(121, 21);
            this.dpEndTime.TabIndex = 3;
            this.dpEndTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtContent_KeyUp);
            // 
            // dpStartTime
            // 
            this.dpStartTime.Location = new System.Drawing.Point(399, 19);
            this.dpStartTime.Name = "dpStartTime";
            this.dpStartTime.Size = new System.Drawing.Size(121, 21);
            this.dpStartTime.TabIndex = 2;
            this.dpStartTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtContent_KeyUp);
            // 
            // lblEndTime
            // 
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.Location = new System.Drawing.Point(526, 23);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(53, 12);
            this.lblEndTime.TabIndex = 2;
            this.lblEndTime.Text = "结束时间";
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.Location = new System.Drawing.Point(342, 23);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(53, 12);
            this.lblStartTime.TabIndex = 2;
            this.lblStartTime.Text = "开始时间";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mspProcess});
            this.statusStrip1.Location = new System.Drawing.Point(0, 658);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(952, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // mspProcess
            // 
            this.mspProcess.Name = "mspProcess";
            this.mspProcess.Size = new System.Drawing.Size(100, 16);
            this.mspProcess.Visible = false;
            // 
            // popDataRight
            // 
            this.popDataRight.Name = "popDataRight";
            this.popDataRight.Size = new System.Drawing.Size(61, 4);
            // 
            // gridView1
            // 
            this.gridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridView1.AppendedMenu = null;
            this.gridView1.DataSource = null;
            this.gridView1.DisplayColumns = "";
            this.gridView1.Location = new System.Drawing.Point(12, 69);
            this.gridView1.MinimumSize = new System.Drawing.Size(540, 0);
            this.gridView1.Name = "gridView1";
            this.gridView1.PrintTitle = "";
            this.gridView1.Size = new System.Drawing.Size(928, 586);
            this.gridView1.TabIndex = 3;
            // 
            // FrmKTVOtherIncome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 680);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.gridView1);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmKTVOtherIncome";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "其它收入";
            this.Text = "其它收入";
            this.Load += new System.EventHandler(this.FrmKTVOtherIncome_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
