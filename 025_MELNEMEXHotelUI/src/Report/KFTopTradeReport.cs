/*
 * Shows two ranked goods reports on separate tabs, both fetched through the same top-trade query
 * on the ConsumerList business object. A search button, a context menu item or, on the second tab,
 * the goods picker dialog starts a load. Each load builds a SQL Server condition from its tab's
 * date pickers and combo box, reads the shared top count, fetches a table, numbers its rows and
 * appends a totals row. The Load handler fills the combo boxes, attaches the shared progress bar
 * and menus to the grids, and sets the dates to today. Goods picked in the dialog are kept in a
 * field between loads of the second tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Hotel.UI.Report
{
    public class KFTopTradeReport : MELNEMEX.Hotel.UI.VipCenter.BaseForm
    {
        /// <summary>
        /// Goods picked in the dialog; null until the dialog first closes with OK, and an "all"
        /// entry in it turns off the goods filter in the consume report.
        /// </summary>
        private List<string> selectedGoods;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageSales;
        private System.Windows.Forms.TabPage tabPageConsume;
        private System.Windows.Forms.GroupBox groupBoxSearch1;
        private System.Windows.Forms.DateTimePicker dtpEnd1;
        private System.Windows.Forms.DateTimePicker dtpStart1;
        private System.Windows.Forms.Button btnSearch1;
        private System.Windows.Forms.Label lblEnd1;
        private System.Windows.Forms.Label lblStart1;
        private System.Windows.Forms.GroupBox groupBoxSales;
        private System.Windows.Forms.GroupBox groupBoxSearch2;
        private System.Windows.Forms.DateTimePicker dtpEnd2;
        private System.Windows.Forms.DateTimePicker dtpStart2;
        private System.Windows.Forms.Button btnSearch2;
        private System.Windows.Forms.Label lblEnd2;
        private System.Windows.Forms.Label lblStart2;
        private System.Windows.Forms.GroupBox groupBoxConsume;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbGoodsName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbConsumeType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSelectItems;
        private MELNEMEX.Pager.WinControl.WinGridViewPager gridSales;
        private MELNEMEX.Pager.WinControl.WinGridViewPager gridConsume;
        private System.Windows.Forms.ContextMenuStrip contextMenu1;
        private System.Windows.Forms.ToolStripMenuItem menuItemRefreshSales;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar progressBar1;
        private System.Windows.Forms.ContextMenuStrip contextMenu2;
        private System.Windows.Forms.ToolStripMenuItem menuItemRefreshConsume;
        public System.Windows.Forms.NumEdit txtTopCount;

        #region 搜索项相关
        /// <summary>
        /// 初始化搜索条件
        /// </summary>
        private void InitCondition()
        {
            #region 消费类型
            cmbConsumeType.Items.Clear();
            // The consume-type list is filled with each user's full name, and its text later
            // filters the JFTypeName column.
            foreach (UserInfo o in MELNEMEX.Security.BLL.BLLFactory<MELNEMEX.Security.BLL.User>.Instance.GetAll())
            {
                cmbConsumeType.Items.Add(o.FullName);
            }
            #endregion
            #region 商品名
            cmbGoodsName.Items.Clear();
            // The goods combo on the sales tab lists the same goods types that the picker dialog
            // offers.
            List<string> lst = BLLFactory<ConsumerList>.Instance.GetGoodsType();
            cmbGoodsName.Items.AddRange(lst.ToArray());
            #endregion
        }
        #endregion

        private void btnSearch1_Click(object sender, EventArgs e)
        {
            LoadSalesReport();
        }
        private void btnSearch2_Click(object sender, EventArgs e)
        {
            LoadConsumeReport();
        }

        private void KFTopTradeReport_Load(object sender, EventArgs e)
        {
            InitCondition();

            // Both grids report progress through the one status-strip bar, while each gets its own
            // context menu.
            gridSales.ProgressBar = progressBar1.ProgressBar;
            gridSales.AppendedMenu = contextMenu1;
            gridConsume.ProgressBar = progressBar1.ProgressBar;
            gridConsume.AppendedMenu = contextMenu2;

            // Formatting to a date string and parsing it back drops the time, so each picker
            // starts at midnight of today.
            dtpStart1.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
            dtpEnd1.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
            dtpStart2.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
            dtpEnd2.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
        }

        private void btnSelectItems_Click(object sender, EventArgs e)
        {
            FrmStatisticItems frm = new FrmStatisticItems();
            frm.cbxItems.Items.Clear();
            List<string> lst_GoodsTypes = BLLFactory<ConsumerList>.Instance.GetGoodsType();
            frm.cbxItems.Items.AddRange(lst_GoodsTypes.ToArray());
            frm.cbxItems.Items.Insert(0, "all");
            // The previous selection goes to the dialog before it is shown, so it can start from
            // it; on the first call this is null.
            frm.ItemList = selectedGoods;
            // On cancel the earlier selection stays in place and the report is not reloaded.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The list is rebuilt from the checked items and duplicate texts are skipped, so each
            // goods name appears once in the IN list.
            selectedGoods = new List<string>();
            for (int i = 0; i < frm.cbxItems.CheckedItems.Count; i++)
            {
                string goods = frm.cbxItems.GetItemText(frm.cbxItems.CheckedItems[i]);
                if (!selectedGoods.Contains(goods))
                {
                    selectedGoods.Add(goods);
                }
            }
            LoadConsumeReport();
        }

        private void menuItemRefreshSales_Click(object sender, EventArgs e)
        {
            LoadSalesReport();
        }

        private void menuItemRefreshConsume_Click(object sender, EventArgs e)
        {
            LoadConsumeReport();
        }

        /// <summary>
        /// Fills top with the whole part of the parsed text, truncated toward zero, so "20.9" gives
        /// 20 and "-3.7" gives -3; a number outside the int range throws OverflowException on the
        /// cast. On failure top is 0, the user is told, and focus returns to the box.
        /// </summary>
        private bool TryGetTopCount(out int top)
        {
            decimal value;
            if (!decimal.TryParse(txtTopCount.Text, out value))
            {
                top = 0;
                MessageBox.Show("请输入有效的排行数量");
                txtTopCount.Focus();
                return false;
            }
            top = (int)decimal.Truncate(value);
            return true;
        }

        /// <summary>
        /// 商品销售排行报表
        /// </summary>
        private void LoadSalesReport()
        {
            gridSales.AddColumnAlias("NO", "编号");
            gridSales.AddColumnAlias("GoodsName", "商品名称");
            gridSales.AddColumnAlias("Classify", "商品类型");
            gridSales.AddColumnAlias("Num", "销售份额");
            gridSales.AddColumnAlias("totalmoney", "金额");

            SearchCondition sc = new SearchCondition();
            // The sales tab filters on one exact goods name taken from the combo text.
            sc.AddCondition("GoodsName", cmbGoodsName.Text, SqlOperator.Equal);
            // The start bound keeps the picker's time of day; after Load that time is midnight.
            sc.AddCondition("submitDate", dtpStart1.Value.ToString(), SqlOperator.GreaterThanOrEqual);
            // The end bound is the last second of the chosen day: whatever time the end picker
            // shows, Date drops it, one day is added and one second taken away, giving 23:59:59 of
            // that date.
            sc.AddCondition("submitDate", dtpEnd1.Value.Date.AddDays(1).AddSeconds(-1).ToString(), SqlOperator.LessThanOrEqual);

            string condition = sc.BuildConditionSql(DatabaseType.SqlServer);
            // The top count text must parse as a number. Decimal input such as "20.5" is truncated,
            // and text that is not a number stops the search.
            int top;
            if (!TryGetTopCount(out top))
            {
                return;
            }
            // The table must have a 名次 column, or setting it below throws.
            DataTable dt = BLLFactory<ConsumerList>.Instance.GetTopTradeReport(top, condition);

            int index = 1;
            // Ranks run 1, 2, 3 in the order the query returned the rows; this happens before the
            // blank and total rows are added, so those rows get no rank.
            foreach (DataRow row in dt.Rows)
            {
                row["名次"] = index++;
            }

            // An empty result gets no totals row.
            if (dt.Rows.Count > 0)
            {
                DataRow drr = dt.NewRow();
                drr["GoodsName"] = string.Format("【总计】 ", dt.Rows.Count);
                decimal NUM = 0;
                decimal spend = 0;
                decimal spend2 = 0;
                // Every data row needs Num, totalmoney and totalmoneypro values that
                // Convert.ToDecimal accepts; a DBNull value throws here. For example, rows with
                // Num 3 and 5 give a total row with Num 8.
                foreach (DataRow row in dt.Rows)
                {
                    NUM += Convert.ToDecimal(row["Num"]);
                    spend += Convert.ToDecimal(row["totalmoney"]);
                    spend2 += Convert.ToDecimal(row["totalmoneypro"]);
                }
                drr["Num"] = NUM;
                drr["totalmoney"] = spend;
                drr["totalmoneypro"] = spend2;
                // The sums are taken before these rows are added, so the two blank spacer rows and
                // the total row are never counted; the total row ends up last.
                dt.Rows.Add(dt.NewRow());
                dt.Rows.Add(dt.NewRow());
                dt.Rows.Add(drr);
            }

            gridSales.DataSource = dt.DefaultView;
            gridSales.PrintTitle = Portal.gc.gAppUnit + "商品销售排行报表";
        }

        /// <summary>
        /// 消费帐务报表
        /// </summary>
        private void LoadConsumeReport()
        {
            gridConsume.AddColumnAlias("NO", "编号");
            gridConsume.AddColumnAlias("GoodsName", "商品名称");
            gridConsume.AddColumnAlias("Classify", "商品类型");
            gridConsume.AddColumnAlias("Num", "销售份额");
            gridConsume.AddColumnAlias("totalmoney", "金额");

            SearchCondition sc = new SearchCondition();
            // The consume tab filters on the consume-type combo text instead of a goods name.
            sc.AddCondition("JFTypeName", cmbConsumeType.Text, SqlOperator.Equal);//消费类型
            sc.AddCondition("submitDate", dtpStart2.Value.ToString(), SqlOperator.GreaterThanOrEqual);
            sc.AddCondition("submitDate", dtpEnd2.Value.Date.AddDays(1).AddSeconds(-1).ToString(), SqlOperator.LessThanOrEqual);

            //选中的商品
            string strCondition = "";
            // With no selection made yet, the null field is treated as an empty list, so no goods
            // condition is added.
            foreach (string s in selectedGoods ?? new List<string>())
            {
                if (s == "all")
                {
                    // Meeting "all" wipes out any names gathered so far and stops, so the report
                    // covers every goods type.
                    strCondition = "";
                    break;
                }
                // Each name is wrapped in single quotes with inner quotes doubled, so "Tom's"
                // becomes 'Tom''s', and ends with a comma. Two names a and b build 'a','b', once
                // the trailing comma is trimmed.
                strCondition += string.Format("'{0}',", s.Replace("'", "''"));
            }
            strCondition = strCondition.Trim(',');
            // An empty list leaves the goods filter out of the query altogether.
            if (!string.IsNullOrEmpty(strCondition))
            {
                sc.AddCondition("GoodsName", strCondition, SqlOperator.In);
            }

            string condition = sc.BuildConditionSql(DatabaseType.SqlServer);
            // The top count comes from the box on the sales tab; a bad value stops this report
            // too.
            int top;
            if (!TryGetTopCount(out top))
            {
                return;
            }
            DataTable dt = BLLFactory<ConsumerList>.Instance.GetTopTradeReport(top, condition);

            int index = 1;
            foreach (DataRow row in dt.Rows)
            {
                row["名次"] = index++;
            }

            // The totals step works exactly as in the sales report: sum over the data rows, then
            // two blank rows, then the total row.
            if (dt.Rows.Count > 0)
            {
                DataRow drr = dt.NewRow();
                drr["GoodsName"] = string.Format("【总计】 ", dt.Rows.Count);
                decimal NUM = 0;
                decimal spend = 0;
                decimal spend2 = 0;
                foreach (DataRow row in dt.Rows)
                {
                    NUM += Convert.ToDecimal(row["Num"]);
                    spend += Convert.ToDecimal(row["totalmoney"]);
                    spend2 += Convert.ToDecimal(row["totalmoneypro"]);
                }
                drr["Num"] = NUM;
                drr["totalmoney"] = spend;
                drr["totalmoneypro"] = spend2;
                dt.Rows.Add(dt.NewRow());
                dt.Rows.Add(dt.NewRow());
                dt.Rows.Add(drr);
            }

            gridConsume.DataSource = dt.DefaultView;
            gridConsume.PrintTitle = Portal.gc.gAppUnit + "商品消费帐务报表";
        }

        #region 自然生成的代码

        /// <summary>
        /// Releases the container that owns the two context menus before the base form cleans up
        /// its controls.
        /// </summary>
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
            components = new System.ComponentModel.Container();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPageSales = new System.Windows.Forms.TabPage();
            groupBoxSearch1 = new System.Windows.Forms.GroupBox();
            txtTopCount = new System.Windows.Forms.NumEdit();
            cmbGoodsName = new System.Windows.Forms.ComboBox();
            dtpEnd1 = new System.Windows.Forms.DateTimePicker();
            dtpStart1 = new System.Windows.Forms.DateTimePicker();
            btnSearch1 = new System.Windows.Forms.Button();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            lblEnd1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            lblStart1 = new System.Windows.Forms.Label();
            groupBoxSales = new System.Windows.Forms.GroupBox();
            gridSales = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            tabPageConsume = new System.Windows.Forms.TabPage();
            groupBoxSearch2 = new System.Windows.Forms.GroupBox();
            btnSelectItems = new System.Windows.Forms.Button();
            cmbConsumeType = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            dtpEnd2 = new System.Windows.Forms.DateTimePicker();
            dtpStart2 = new System.Windows.Forms.DateTimePicker();
            btnSearch2 = new System.Windows.Forms.Button();
            lblEnd2 = new System.Windows.Forms.Label();
            lblStart2 = new System.Windows.Forms.Label();
            groupBoxConsume = new System.Windows.Forms.GroupBox();
            gridConsume = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            contextMenu1 = new System.Windows.Forms.ContextMenuStrip(components);
            menuItemRefreshSales = new System.Windows.Forms.ToolStripMenuItem();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            progressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            contextMenu2 = new System.Windows.Forms.ContextMenuStrip(components);
            menuItemRefreshConsume = new System.Windows.Forms.ToolStripMenuItem();
            tabControl1.SuspendLayout();
            tabPageSales.SuspendLayout();
            groupBoxSearch1.SuspendLayout();
            groupBoxSales.SuspendLayout();
            tabPageConsume.SuspendLayout();
            groupBoxSearch2.SuspendLayout();
            groupBoxConsume.SuspendLayout();
            contextMenu1.SuspendLayout();
            statusStrip1.SuspendLayout();
            contextMenu2.SuspendLayout();
            SuspendLayout();
            // 
            // kryptonNavigator1
            // 
            tabControl1.Controls.Add(tabPageSales);
            tabControl1.Controls.Add(tabPageConsume);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.Location = new System.Drawing.Point(0, 0);
            tabControl1.Name = "kryptonNavigator1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(792, 599);
            tabControl1.TabIndex = 0;
            // 
            // kryptonPage10
            // 
            tabPageSales.Controls.Add(groupBoxSearch1);
            tabPageSales.Controls.Add(groupBoxSales);
            tabPageSales.Location = new System.Drawing.Point(4, 21);
            tabPageSales.Name = "kryptonPage10";
            tabPageSales.Padding = new System.Windows.Forms.Padding(3);
            tabPageSales.Size = new System.Drawing.Size(784, 574);
            tabPageSales.TabIndex = 0;
            tabPageSales.Text = "主要项目统计";
            tabPageSales.UseVisualStyleBackColor = true;
            // 
            // kryptonGroupBox4
            // 
            groupBoxSearch1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBoxSearch1.Controls.Add(txtTopCount);
            groupBoxSearch1.Controls.Add(cmbGoodsName);
            groupBoxSearch1.Controls.Add(dtpEnd1);
            groupBoxSearch1.Controls.Add(dtpStart1);
            groupBoxSearch1.Controls.Add(btnSearch1);
            groupBoxSearch1.Controls.Add(label4);
            groupBoxSearch1.Controls.Add(label5);
            groupBoxSearch1.Controls.Add(lblEnd1);
            groupBoxSearch1.Controls.Add(label3);
            groupBoxSearch1.Controls.Add(lblStart1);
            groupBoxSearch1.Location = new System.Drawing.Point(8, 6);
            groupBoxSearch1.Name = "kryptonGroupBox4";
            groupBoxSearch1.Size = new System.Drawing.Size(770, 80);
            groupBoxSearch1.TabIndex = 4;
            groupBoxSearch1.TabStop = false;
            groupBoxSearch1.Text = "高级搜索";
            // 
            // txtTopCount
            // 
            txtTopCount.InputType = System.Windows.Forms.NumEdit.NumEditType.Decimal;
            txtTopCount.Location = new System.Drawing.Point(309, 46);
            txtTopCount.Name = "txtTopCount";
            txtTopCount.Size = new System.Drawing.Size(78, 21);
            txtTopCount.TabIndex = 10;
            // 
            // kryptonComboBox1
            // 
            cmbGoodsName.FormattingEnabled = true;
            cmbGoodsName.Location = new System.Drawing.Point(309, 19);
            cmbGoodsName.Name = "kryptonComboBox1";
            cmbGoodsName.Size = new System.Drawing.Size(112, 20);
            cmbGoodsName.TabIndex = 8;
            // 
            // dateTimeInput1
            // 
            dtpEnd1.CustomFormat = null;
            dtpEnd1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpEnd1.Location = new System.Drawing.Point(73, 45);
            dtpEnd1.Name = "dateTimeInput1";
            dtpEnd1.Size = new System.Drawing.Size(161, 21);
            dtpEnd1.TabIndex = 1;
            // 
            // dateTimeInput2
            // 
            dtpStart1.CustomFormat = null;
            dtpStart1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpStart1.Location = new System.Drawing.Point(73, 18);
            dtpStart1.Name = "dateTimeInput2";
            dtpStart1.Size = new System.Drawing.Size(161, 21);
            dtpStart1.TabIndex = 0;
            // 
            // kryptonButton1
            // 
            btnSearch1.Location = new System.Drawing.Point(428, 43);
            btnSearch1.Name = "kryptonButton1";
            btnSearch1.Size = new System.Drawing.Size(75, 23);
            btnSearch1.TabIndex = 6;
            btnSearch1.Text = "查询1";
            btnSearch1.Click += new System.EventHandler(btnSearch1_Click);
            // 
            // kryptonLabel4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(393, 49);
            label4.Name = "kryptonLabel4";
            label4.Size = new System.Drawing.Size(17, 12);
            label4.TabIndex = 1;
            label4.Text = "...";
            // 
            // kryptonLabel5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(250, 48);
            label5.Name = "kryptonLabel5";
            label5.Size = new System.Drawing.Size(53, 12);
            label5.TabIndex = 1;
            label5.Text = "商品名称";
            // 
            // label2
            // 
            lblEnd1.AutoSize = true;
            lblEnd1.Location = new System.Drawing.Point(14, 49);
            lblEnd1.Name = "label2";
            lblEnd1.Size = new System.Drawing.Size(53, 12);
            lblEnd1.TabIndex = 1;
            lblEnd1.Text = "结束日期";
            // 
            // kryptonLabel1
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(250, 22);
            label3.Name = "kryptonLabel1";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 1;
            label3.Text = "消费类型";
            // 
            // label4
            // 
            lblStart1.AutoSize = true;
            lblStart1.Location = new System.Drawing.Point(14, 23);
            lblStart1.Name = "label4";
            lblStart1.Size = new System.Drawing.Size(53, 12);
            lblStart1.TabIndex = 1;
            lblStart1.Text = "开始日期";
            // 
            // kryptonGroupBox7
            // 
            groupBoxSales.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBoxSales.Controls.Add(gridSales);
            groupBoxSales.Location = new System.Drawing.Point(8, 92);
            groupBoxSales.Name = "kryptonGroupBox7";
            groupBoxSales.Size = new System.Drawing.Size(770, 461);
            groupBoxSales.TabIndex = 5;
            groupBoxSales.TabStop = false;
            groupBoxSales.Text = "商品销售排行前20名";
            // 
            // visualGrid1
            // 
            gridSales.AppendedMenu = null;
            gridSales.DataSource = null;
            gridSales.DisplayColumns = "";
            gridSales.Dock = System.Windows.Forms.DockStyle.Fill;
            gridSales.Location = new System.Drawing.Point(3, 17);
            gridSales.MinimumSize = new System.Drawing.Size(540, 0);
            gridSales.Name = "visualGrid1";
            gridSales.PrintTitle = "";
            gridSales.Size = new System.Drawing.Size(764, 441);
            gridSales.TabIndex = 0;
            // 
            // kryptonPage11
            // 
            tabPageConsume.Controls.Add(groupBoxSearch2);
            tabPageConsume.Controls.Add(groupBoxConsume);
            tabPageConsume.Location = new System.Drawing.Point(4, 21);
            tabPageConsume.Name = "kryptonPage11";
            tabPageConsume.Padding = new System.Windows.Forms.Padding(3);
            tabPageConsume.Size = new System.Drawing.Size(784, 574);
            tabPageConsume.TabIndex = 1;
            tabPageConsume.Text = "消费排行前20名";
            tabPageConsume.UseVisualStyleBackColor = true;
            // 
            // kryptonGroupBox1
            // 
            groupBoxSearch2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBoxSearch2.Controls.Add(btnSelectItems);
            groupBoxSearch2.Controls.Add(cmbConsumeType);
            groupBoxSearch2.Controls.Add(label1);
            groupBoxSearch2.Controls.Add(dtpEnd2);
            groupBoxSearch2.Controls.Add(dtpStart2);
            groupBoxSearch2.Controls.Add(btnSearch2);
            groupBoxSearch2.Controls.Add(lblEnd2);
            groupBoxSearch2.Controls.Add(lblStart2);
            groupBoxSearch2.Location = new System.Drawing.Point(7, 7);
            groupBoxSearch2.Name = "kryptonGroupBox1";
            groupBoxSearch2.Size = new System.Drawing.Size(770, 80);
            groupBoxSearch2.TabIndex = 6;
            groupBoxSearch2.TabStop = false;
            groupBoxSearch2.Text = "高级搜索";
            // 
            // kryptonButton1
            // 
            btnSelectItems.Location = new System.Drawing.Point(264, 44);
            btnSelectItems.Name = "kryptonButton1";
            btnSelectItems.Size = new System.Drawing.Size(157, 23);
            btnSelectItems.TabIndex = 11;
            btnSelectItems.Text = "查询";
            btnSelectItems.Click += new System.EventHandler(btnSelectItems_Click);
            // 
            // cmbConsumeType
            // 
            cmbConsumeType.FormattingEnabled = true;
            cmbConsumeType.Location = new System.Drawing.Point(309, 19);
            cmbConsumeType.Name = "cmbConsumeType";
            cmbConsumeType.Size = new System.Drawing.Size(112, 20);
            cmbConsumeType.TabIndex = 10;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(262, 22);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(41, 12);
            label1.TabIndex = 9;
            label1.Text = "label1";
            // 
            // dateTimeInput1
            // 
            dtpEnd2.CustomFormat = null;
            dtpEnd2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpEnd2.Location = new System.Drawing.Point(73, 45);
            dtpEnd2.Name = "dateTimeInput1";
            dtpEnd2.Size = new System.Drawing.Size(161, 21);
            dtpEnd2.TabIndex = 1;
            // 
            // dateTimeInput2
            // 
            dtpStart2.CustomFormat = null;
            dtpStart2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpStart2.Location = new System.Drawing.Point(73, 18);
            dtpStart2.Name = "dateTimeInput2";
            dtpStart2.Size = new System.Drawing.Size(161, 21);
            dtpStart2.TabIndex = 0;
            // 
            // kryptonButton1
            // 
            btnSearch2.Location = new System.Drawing.Point(442, 44);
            btnSearch2.Name = "kryptonButton1";
            btnSearch2.Size = new System.Drawing.Size(75, 23);
            btnSearch2.TabIndex = 6;
            btnSearch2.Text = "查询2";
            btnSearch2.Click += new System.EventHandler(btnSearch2_Click);
            // 
            // kryptonLabel2
            // 
            lblEnd2.AutoSize = true;
            lblEnd2.Location = new System.Drawing.Point(14, 49);
            lblEnd2.Name = "kryptonLabel2";
            lblEnd2.Size = new System.Drawing.Size(53, 12);
            lblEnd2.TabIndex = 1;
            lblEnd2.Text = "结束日期";
            // 
            // kryptonLabel1
            // 
            lblStart2.AutoSize = true;
            lblStart2.Location = new System.Drawing.Point(14, 23);
            lblStart2.Name = "kryptonLabel1";
            lblStart2.Size = new System.Drawing.Size(53, 12);
            lblStart2.TabIndex = 1;
            lblStart2.Text = "开始日期";
            // 
            // kryptonGroupBox5
            // 
            groupBoxConsume.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBoxConsume.Controls.Add(gridConsume);
            groupBoxConsume.Location = new System.Drawing.Point(7, 93);
            groupBoxConsume.Name = "kryptonGroupBox5";
            groupBoxConsume.Size = new System.Drawing.Size(770, 460);
            groupBoxConsume.TabIndex = 7;
            groupBoxConsume.TabStop = false;
            groupBoxConsume.Text = "消费帐务";
            // 
            // visualGrid2
            // 
            gridConsume.AppendedMenu = null;
            gridConsume.DataSource = null;
            gridConsume.DisplayColumns = "";
            gridConsume.Dock = System.Windows.Forms.DockStyle.Fill;
            gridConsume.Location = new System.Drawing.Point(3, 17);
            gridConsume.MinimumSize = new System.Drawing.Size(540, 0);
            gridConsume.Name = "visualGrid2";
            gridConsume.PrintTitle = "";
            gridConsume.Size = new System.Drawing.Size(764, 440);
            gridConsume.TabIndex = 0;
            // 
            // visualContextMenu1
            // 
            contextMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { menuItemRefreshSales });
            contextMenu1.Name = "visualContextMenu1";
            contextMenu1.Size = new System.Drawing.Size(137, 26);
            // 
            // 菜单打印设置ToolStripMenuItem
            // 
            menuItemRefreshSales.Name = "菜单打印设置ToolStripMenuItem";
            menuItemRefreshSales.Size = new System.Drawing.Size(152, 22);
            menuItemRefreshSales.Text = "菜单打印设置";
            menuItemRefreshSales.Click += new System.EventHandler(menuItemRefreshSales_Click);
            // 
            // kryptonStatusStrip1
            // 
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { progressBar1 });
            statusStrip1.Location = new System.Drawing.Point(0, 577);
            statusStrip1.Name = "kryptonStatusStrip1";
            statusStrip1.Size = new System.Drawing.Size(792, 22);
            statusStrip1.TabIndex = 9;
            // 
            // kryptonProgressBar1
            // 
            progressBar1.Name = "kryptonProgressBar1";
            progressBar1.Size = new System.Drawing.Size(100, 16);
            progressBar1.Visible = false;
            // 
            // visualContextMenu2
            // 
            contextMenu2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { menuItemRefreshConsume });
            contextMenu2.Name = "visualContextMenu2";
            contextMenu2.Size = new System.Drawing.Size(153, 48);
            // 
            // 设置此项可见性ToolStripMenuItem
            // 
            menuItemRefreshConsume.Name = "设置此项可见性ToolStripMenuItem";
            menuItemRefreshConsume.Size = new System.Drawing.Size(152, 22);
            menuItemRefreshConsume.Text = "设置此项可见性";
            menuItemRefreshConsume.Click += new System.EventHandler(menuItemRefreshConsume_Click);
            // 
            // KFTopTradeReport
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(792, 599);
            Controls.Add(statusStrip1);
            Controls.Add(tabControl1);
            Name = "KFTopTradeReport";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "商品销售排行想表";
            Load += new System.EventHandler(KFTopTradeReport_Load);
            tabControl1.ResumeLayout(false);
            tabPageSales.ResumeLayout(false);
            groupBoxSearch1.ResumeLayout(false);
            groupBoxSearch1.PerformLayout();
            groupBoxSales.ResumeLayout(false);
            tabPageConsume.ResumeLayout(false);
            groupBoxSearch2.ResumeLayout(false);
            groupBoxSearch2.PerformLayout();
            groupBoxConsume.ResumeLayout(false);
            contextMenu1.ResumeLayout(false);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            contextMenu2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
        #endregion
    }
}
