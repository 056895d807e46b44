/*
 * Builds two reports on one form, each on its own tab. On the cost tab, the selected warehouse
 * decides which consumer-list sources are queried with a date range and goods-type filter. Their
 * rows are merged and summed, and a totals row is added below them in the cost grid. On the
 * analysis tab, trade amounts and purchase fees for a date range are merged into one dictionary,
 * split into income and cost, and laid out as a summary table with profit and rate. Entering a
 * summary row queues a call that loads that item's detail rows into the lower grid.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;

using WeifenLuo.WinFormsUI.Docking;


namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 成本分析
    /// </summary>
    public class FrmCostAnalyze : BaseForm
    {
        /// <summary>
        /// Container created in InitializeComponent that owns the three context menus; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageCost;
        private System.Windows.Forms.GroupBox groupBoxCost;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewCost;
        private System.Windows.Forms.GroupBox groupBoxCostSearch;
        private System.Windows.Forms.ComboBox cmbCostWareHouse;
        private System.Windows.Forms.Label lblCostWareHouse;
        /// <summary>
        /// Holds the goods types of the selected cost warehouse, rebuilt by
        /// cmbCostWareHouse_SelectedIndexChanged with an all-types entry at index 0.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbGoodsType;
        private System.Windows.Forms.Label lblGoodsType;
        private System.Windows.Forms.DateTimePicker dtpCostEnd;
        private System.Windows.Forms.DateTimePicker dtpCostStart;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblCostEnd;
        private System.Windows.Forms.Label lblCostStart;
        private System.Windows.Forms.ContextMenuStrip contextMenuCost;
        private System.Windows.Forms.ToolStripMenuItem menuItemCost;
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// One progress bar, hidden by default, shared by all three paging grids once
        /// FrmCostAnalyze_Load hands it to them.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.TabPage tabPageAnalyze;
        private System.Windows.Forms.GroupBox groupBoxSummary;
        /// <summary>
        /// Summary grid whose row selection drives the detail grid through the RowEnter handler
        /// attached on load.
        /// </summary>
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewSummary;
        private System.Windows.Forms.GroupBox groupBoxDetail;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewDetail;
        private System.Windows.Forms.GroupBox groupBoxQuery;
        /// <summary>
        /// Warehouse filter for the analysis tab; its text picks the trade sources in
        /// BindSummaryData and is also passed to the purchase fee query.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbWareHouse;
        private System.Windows.Forms.Label lblWareHouse;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.ContextMenuStrip contextMenuSummary;
        private System.Windows.Forms.ContextMenuStrip contextMenuDetail;

        /// <summary>
        /// Only the controls are created here; pickers, combos and grid data are filled later, when
        /// the Load event runs.
        /// </summary>
        public FrmCostAnalyze()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化仓库及时间
        /// </summary>
        private void InitData()
        {
            // Each picker gets DateTime.Now formatted with its own format string and parsed back,
            // so the start and end values keep only what those formats keep.
            this.dtpCostStart.Value = Convert.ToDateTime(DateTime.Now.ToString(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23042)));
            this.dtpCostEnd.Value = Convert.ToDateTime(DateTime.Now.ToString(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23084)));
            this.dtpStart.Value = Convert.ToDateTime(DateTime.Now.ToString(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23126)));
            this.dtpEnd.Value = Convert.ToDateTime(DateTime.Now.ToString(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23168)));

            // Clearing first keeps repeated calls from stacking duplicate warehouse entries.
            this.cmbCostWareHouse.Items.Clear();
            this.cmbCostWareHouse.Items.AddRange(DictItemUtil.GetWareHouse(true));
            // Setting the index fires cmbCostWareHouse_SelectedIndexChanged, which fills the goods
            // types and runs the first cost query.
            this.cmbCostWareHouse.SelectedIndex = 0;

            // This Clear also removes the three items added in InitializeComponent, so this combo
            // only lists what GetWareHouse returns.
            this.cmbWareHouse.Items.Clear();
            this.cmbWareHouse.Items.AddRange(DictItemUtil.GetWareHouse(true));
            // Setting the index fires cmbWareHouse_SelectedIndexChanged, so the summary grid is
            // first bound during InitData.
            this.cmbWareHouse.SelectedIndex = 0;
        }

        private void FrmCostAnalyze_Load(object sender, EventArgs e)
        {
            // InitData runs before the grid wiring below, so the bindings its combo index changes
            // trigger happen before the summary grid's DataBindingComplete and RowEnter handlers
            // are attached.
            InitData();

            this.winGridViewCost.ProgressBar = this.toolStripProgressBar1.ProgressBar;
            this.winGridViewCost.AppendedMenu = this.contextMenuCost;

            this.winGridViewSummary.ProgressBar = this.toolStripProgressBar1.ProgressBar;
            this.winGridViewSummary.AppendedMenu = this.contextMenuSummary;
            // After every summary bind, column widths and red row colouring are applied.
            this.winGridViewSummary.dataGridView1.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            // Entering a summary row refreshes the detail grid for that row.
            this.winGridViewSummary.dataGridView1.RowEnter += new DataGridViewCellEventHandler(this.dataGridView1_RowEnter);

            this.winGridViewDetail.ProgressBar = this.toolStripProgressBar1.ProgressBar;
            this.winGridViewDetail.AppendedMenu = this.contextMenuDetail;
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void BindCostData()
        {
            // Column list and aliases are set on each query, before the data source is assigned.
            this.winGridViewCost.DisplayColumns = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23210);
            this.winGridViewCost.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23374), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23390));
            this.winGridViewCost.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23402), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23422));
            this.winGridViewCost.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23434), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23454));
            this.winGridViewCost.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23462), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23482));
            this.winGridViewCost.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23494), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23522));
            this.winGridViewCost.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23534), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23554));
            this.winGridViewCost.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23566), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23590));
            this.winGridViewCost.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23602), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23618));
            this.winGridViewCost.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23628), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23644));

            SearchCondition condition = new SearchCondition();
            // Both date bounds are inclusive; the picker values are passed as text through
            // DateTime.ToString.
            condition.AddCondition(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23652), this.dtpCostStart.Value.ToString(), SqlOperator.GreaterThanOrEqual);
            condition.AddCondition(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23674), this.dtpCostEnd.Value.ToString(), SqlOperator.LessThanOrEqual);
            // Index 0 is the all-types entry inserted by cmbCostWareHouse_SelectedIndexChanged,
            // and for it the value passed is an empty string. Any other selection passes the combo
            // text.
            condition.AddCondition(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23696), this.cmbGoodsType.SelectedIndex == 0 ? "" : this.cmbGoodsType.Text, SqlOperator.Equal, true);
            // The single WHERE text is reused unchanged for every source queried below.
            string Where = condition.BuildConditionSql(DatabaseType.SqlServer);

            DataTable newdt = new DataTable();

            // The warehouse text picks one source. Text matching none of the three fixed names
            // queries all three and merges them.
            if (this.cmbCostWareHouse.Text == goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23718))
            {
                newdt = BLLFactory<ConsumerList>.Instance.GetCostAnalyzeReport(Where);
            }
            else if (this.cmbCostWareHouse.Text == goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23730))
            {
                newdt = BLLFactory<KTVConsumerList>.Instance.GetCostAnalyzeReport(Where);
            }
            else if (this.cmbCostWareHouse.Text == goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23744))
            {
                newdt = BLLFactory<TeaConsumerList>.Instance.GetCostAnalyzeReport(Where);
            }
            else
            {
                newdt = BLLFactory<ConsumerList>.Instance.GetCostAnalyzeReport(Where);
                DataTable ktvdt = BLLFactory<KTVConsumerList>.Instance.GetCostAnalyzeReport(Where);
                DataTable teadt = BLLFactory<TeaConsumerList>.Instance.GetCostAnalyzeReport(Where);

                //Merge
                newdt.Merge(ktvdt);
                newdt.Merge(teadt);
            }

            // Three running sums, one per numeric column, for the totals row appended below.
            decimal total1 = 0;
            decimal total2 = 0;
            decimal total3 = 0;
            // The sums are taken before the blank and totals rows are added, so those rows are
            // never converted. Every data row must hold a value in all three columns that
            // Convert.ToDecimal accepts.
            foreach (DataRow dr in newdt.Rows)
            {
                total1 = total1 + Convert.ToDecimal(dr[goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23756)]);
                total2 = total2 + Convert.ToDecimal(dr[goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23780)]);
                total3 = total3 + Convert.ToDecimal(dr[goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23796)]);
            }

            // Two empty rows separate the data from the totals row in the grid and in print.
            newdt.Rows.Add(newdt.NewRow());
            newdt.Rows.Add(newdt.NewRow());

            // Totals row: only its three sum columns are filled. For example, row values 10 and 15
            // in the first column give 25.
            DataRow FNew = newdt.NewRow();
            FNew[goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23812)] = total1;
            FNew[goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23836)] = total2;
            FNew[goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23852)] = total3;
            newdt.Rows.Add(FNew);

            // The grid is bound to the table's default view; PrintTitle prefixes the report title
            // with the unit name from Portal.gc.
            this.winGridViewCost.DataSource = newdt.DefaultView;
            this.winGridViewCost.PrintTitle = Portal.gc.gAppUnit + goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23868);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Reruns the whole cost query with the current pickers, warehouse and goods type.
            BindCostData();
        }

        /// <summary>
        /// 按仓库加载商品类型
        /// </summary>
        private void cmbCostWareHouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is read as a CListItem; an item of another type gives null and leaves
            // only the all-types entry.
            CListItem item = this.cmbCostWareHouse.SelectedItem as CListItem;
            // The goods-type list is rebuilt from scratch on every warehouse change, so types from
            // the previous warehouse never remain.
            this.cmbGoodsType.Items.Clear();

            // A null item or an empty Value skips loading, and unmatched values add no goods types
            // either.
            if (item != null && !string.IsNullOrEmpty(item.Value))
            {
                if (item.Value == goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23892))
                {
                    List<GoodsTypeInfo> goodsTypeList = ((BaseBLL<GoodsTypeInfo>)BLLFactory<GoodsType>.Instance).GetAll();
                    foreach (GoodsTypeInfo info in goodsTypeList) //添加商品类型
                    {
                        this.cmbGoodsType.Items.Add(new CListItem(info.GoodsType));
                    }
                }
                else if (item.Value == goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23904))
                {
                    List<KTVGoodsTypeInfo> ktvGoodsTypeList = ((BaseBLL<KTVGoodsTypeInfo>)BLLFactory<KTVGoodsType>.Instance).GetAll();
                    foreach (KTVGoodsTypeInfo info in ktvGoodsTypeList) //添加商品类型
                    {
                        this.cmbGoodsType.Items.Add(new CListItem(info.GoodsType));
                    }
                }
                else if (item.Value == goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23918))
                {
                    List<TeaGoodsTypeInfo> teaGoodsTypeList = ((BaseBLL<TeaGoodsTypeInfo>)BLLFactory<TeaGoodsType>.Instance).GetAll();
                    foreach (TeaGoodsTypeInfo info in teaGoodsTypeList) //添加商品类型
                    {
                        this.cmbGoodsType.Items.Add(new CListItem(info.GoodsType));
                    }
                }
            }

            // The all-types entry goes in at index 0 after the loop, which BindCostData depends on
            // when it maps index 0 to an empty filter. The cost grid is then requeried for the new
            // warehouse.
            this.cmbGoodsType.Items.Insert(0, new CListItem(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23930), ""));
            BindCostData();
        }

        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Width is set only when columns exist. The code expects at least two columns, the
            // name and amount columns from BindSummaryData.
            if (this.winGridViewSummary.dataGridView1.Columns.Count > 0)
            {
                this.winGridViewSummary.dataGridView1.Columns[0].Width = 400;
                this.winGridViewSummary.dataGridView1.Columns[1].Width = 200;
            }

            // Each summary row is checked after binding. Rows whose cell text lacks the key
            // substring are painted red; other rows keep the default colour.
            for (int i = 0; i < this.winGridViewSummary.dataGridView1.Rows.Count; i++)
            {
                DataGridViewRow dr = this.winGridViewSummary.dataGridView1.Rows[i];
                string key = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23942);
                string value = dr.Cells[goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23966)].Value.ToString();

                if (!value.Contains(key))
                {
                    dr.DefaultCellStyle.ForeColor = Color.Red;
                }
            }
        }

        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // BeginInvoke queues BindDetailData to run after this event returns, by which time
            // SelectedRows holds the row just entered rather than the previous one.
            this.BeginInvoke(new MethodInvoker(BindDetailData));
        }

        /// <summary>
        /// 汇总
        /// </summary>
        private void BindSummaryData()
        {
            this.winGridViewSummary.DisplayColumns = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23986);
            this.winGridViewSummary.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24030), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24050));
            this.winGridViewSummary.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24082), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24108));

            // One dictionary gathers signed amounts from every source. Keys must be distinct
            // across sources because Dictionary.Add throws ArgumentException on a repeated key.
            Dictionary<string, decimal> amountDict;

            // The warehouse text picks the trade sources. Text matching none of the three names
            // loads all three and copies the KTV and tea entries into the first dictionary.
            if (this.cmbWareHouse.Text == goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24126))
            {
                amountDict = BLLFactory<RoomBill>.Instance.GetTradeAmount(this.dtpStart.Value, this.dtpEnd.Value);
            }
            else if (this.cmbWareHouse.Text == goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24138))
            {
                amountDict = BLLFactory<KTVSuiteBill>.Instance.GetTradeAmount(this.dtpStart.Value, this.dtpEnd.Value);
            }
            else if (this.cmbWareHouse.Text == goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24152))
            {
                amountDict = BLLFactory<TeaSuiteBill>.Instance.GetTradeAmount(this.dtpStart.Value, this.dtpEnd.Value);
            }
            else
            {
                amountDict = BLLFactory<RoomBill>.Instance.GetTradeAmount(this.dtpStart.Value, this.dtpEnd.Value);
                Dictionary<string, decimal> ktvDict = BLLFactory<KTVSuiteBill>.Instance.GetTradeAmount(this.dtpStart.Value, this.dtpEnd.Value);
                Dictionary<string, decimal> teaDict = BLLFactory<TeaSuiteBill>.Instance.GetTradeAmount(this.dtpStart.Value, this.dtpEnd.Value);

                foreach (string key in ktvDict.Keys)
                {
                    amountDict.Add(key, ktvDict[key]);
                }
                foreach (string key in teaDict.Keys)
                {
                    amountDict.Add(key, teaDict[key]);
                }
            }

            // Purchase fees are always added, whatever the warehouse choice, using the warehouse
            // text as an argument to GetFeeAmount.
            Dictionary<string, decimal> feeDict = BLLFactory<PurchaseHeader>.Instance.GetFeeAmount(this.dtpStart.Value, this.dtpEnd.Value, this.cmbWareHouse.Text);
            foreach (string key in feeDict.Keys)
            {
                amountDict.Add(key, feeDict[key]);
            }

            // A positive amount counts as income and anything else as cost, so costs stay
            // negative. For example, 500, 300 and -200 give income 800 and cost -200.
            decimal income = 0;
            decimal cost = 0;
            foreach (string key in amountDict.Keys)
            {
                if (amountDict[key] > 0)
                {
                    income = income + amountDict[key];
                }
                else
                {
                    cost = cost + amountDict[key];
                }
            }

            // Because cost is negative, adding it gives profit. In the example, 800 + (-200) =
            // 600.
            decimal profit = income + cost;
            decimal rate = 0;
            // With no income the rate stays 0 instead of dividing by zero; otherwise rate is
            // profit over income, here 600 / 800 = 0.75.
            if (income != 0)
            {
                rate = profit / income;
            }

            // Empty table built by Portal.gc.CreateTable from a column specification; rows are
            // added in display order below.
            DataTable newdt = Portal.gc.CreateTable(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24164)).Tables[0];

            // First row is the income total, followed by one row for each key that contains the
            // income substring.
            DataRow FNew = newdt.NewRow();
            FNew[goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24208)] = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24228);
            FNew[goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24238)] = income.ToString(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24264));
            newdt.Rows.Add(FNew);

            // Keys are listed in the dictionary's enumeration order, each with a fixed prefix.
            // Keys matching neither substring are counted in the totals but get no row of their
            // own.
            foreach (string key in amountDict.Keys)
            {
                if (key.Contains(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24272)))
                {
                    FNew = newdt.NewRow();
                    FNew[goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24280)] = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24300) + key;
                    FNew[goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24324)] = amountDict[key].ToString(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24350));
                    newdt.Rows.Add(FNew);
                }
            }

            // Cost total row, followed by each key that contains either of the two cost
            // substrings.
            FNew = newdt.NewRow();
            FNew[goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24358)] = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24378);
            FNew[goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24388)] = cost.ToString(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24414));
            newdt.Rows.Add(FNew);

            foreach (string key in amountDict.Keys)
            {
                if (key.Contains(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24422)) || key.Contains(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24430)))
                {
                    FNew = newdt.NewRow();
                    FNew[goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24438)] = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24458) + key;
                    FNew[goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24482)] = amountDict[key].ToString(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24508));
                    newdt.Rows.Add(FNew);
                }
            }

            // Profit and rate close the table, so the summary always has at least four rows, even
            // when every dictionary is empty.
            FNew = newdt.NewRow();
            FNew[goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24516)] = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24536);
            FNew[goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24544)] = profit.ToString(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24570));
            newdt.Rows.Add(FNew);

            FNew = newdt.NewRow();
            FNew[goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24578)] = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24598);
            FNew[goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24608)] = rate.ToString(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24634));
            newdt.Rows.Add(FNew);

            this.winGridViewSummary.DataSource = newdt.DefaultView;
            this.winGridViewSummary.PrintTitle = Portal.gc.gAppUnit + goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24642);
        }

        /// <summary>
        /// 明细
        /// </summary>
        private void BindDetailData()
        {
            // Aliases are applied on every call, including calls that return early below.
            this.winGridViewDetail.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24670), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24694));
            this.winGridViewDetail.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24702), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24722));
            this.winGridViewDetail.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24734), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24750));
            this.winGridViewDetail.AddColumnAlias(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24758), goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24776));

            // With no selected summary row, nothing is queried and the detail grid keeps its
            // current data.
            if (this.winGridViewSummary.dataGridView1.SelectedRows.Count <= 0)
            {
                return;
            }

            DataGridViewRow selectedRow = this.winGridViewSummary.dataGridView1.SelectedRows[0];
            // The item name cell is trimmed and compared exactly with the fixed names below. Blank
            // rows end the method without changing the grid.
            string itemName = selectedRow.Cells[goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24786)].Value.ToString().Trim();
            if (string.IsNullOrEmpty(itemName))
            {
                return;
            }

            this.winGridViewDetail.PrintTitle = Portal.gc.gAppUnit + goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24806) + string.Format(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24818), itemName);
            this.winGridViewDetail.DisplayColumns = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24848);

            // Starts from an empty table with the detail columns, so a name that matches no branch
            // still shows a grid holding only the blank and total rows.
            DataTable newdt = Portal.gc.CreateTable(goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24920)).Tables[0];

            // Each fixed name maps to one source: trade detail, trade cost detail, purchase detail
            // with a fixed string argument, or other-income detail with a true or false flag.
            if (itemName == goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(24992))
            {
                newdt = BLLFactory<RoomBill>.Instance.GetTradeDetail(this.dtpStart.Value, this.dtpEnd.Value);
            }
            else if (itemName == goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(25010))
            {
                newdt = BLLFactory<TeaSuiteBill>.Instance.GetTradeDetail(this.dtpStart.Value, this.dtpEnd.Value);
            }
            else if (itemName == goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(25028))
            {
                newdt = BLLFactory<KTVSuiteBill>.Instance.GetTradeDetail(this.dtpStart.Value, this.dtpEnd.Value);
            }
            else if (itemName == goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(25048))
            {
                newdt = BLLFactory<RoomBill>.Instance.GetTradeCostDetail(this.dtpStart.Value, this.dtpEnd.Value);
            }
            else if (itemName == goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(25066))
            {
                newdt = BLLFactory<TeaSuiteBill>.Instance.GetTradeCostDetail(this.dtpStart.Value, this.dtpEnd.Value);
            }
            else if (itemName == goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(25084))
            {
                newdt = BLLFactory<KTVSuiteBill>.Instance.GetTradeCostDetail(this.dtpStart.Value, this.dtpEnd.Value);
            }
            else if (itemName == goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(25104))
            {
                newdt = BLLFactory<PurchaseHeader>.Instance.GetTradeDetail(this.dtpStart.Value, this.dtpEnd.Value, goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(25124));
            }
            else if (itemName == goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(25136))
            {
                newdt = BLLFactory<PurchaseHeader>.Instance.GetTradeDetail(this.dtpStart.Value, this.dtpEnd.Value, goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(25156));
            }
            else if (itemName == goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(25168))
            {
                newdt = BLLFactory<PurchaseHeader>.Instance.GetTradeDetail(this.dtpStart.Value, this.dtpEnd.Value, goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(25190));
            }
            else if (itemName == goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(25204))
            {
                newdt = BLLFactory<OtherIncome>.Instance.GetTradeDetail(this.dtpStart.Value, this.dtpEnd.Value, true);
            }
            else if (itemName == goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(25222))
            {
                newdt = BLLFactory<TeaOtherIncome>.Instance.GetTradeDetail(this.dtpStart.Value, this.dtpEnd.Value, true);
            }
            else if (itemName == goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(25240))
            {
                newdt = BLLFactory<KTVOtherIncome>.Instance.GetTradeDetail(this.dtpStart.Value, this.dtpEnd.Value, true);
            }
            else if (itemName == goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(25260))
            {
                newdt = BLLFactory<OtherIncome>.Instance.GetTradeDetail(this.dtpStart.Value, this.dtpEnd.Value, false);
            }
            else if (itemName == goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(25278))
            {
                newdt = BLLFactory<TeaOtherIncome>.Instance.GetTradeDetail(this.dtpStart.Value, this.dtpEnd.Value, false);
            }
            else if (itemName == goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(25296))
            {
                newdt = BLLFactory<KTVOtherIncome>.Instance.GetTradeDetail(this.dtpStart.Value, this.dtpEnd.Value, false);
            }

            // Sums the amount column across the fetched rows. Each row's value is turned into a
            // string and then converted, so every row must hold text Convert.ToDecimal can parse.
            decimal ii = 0;
            foreach (DataRow dr in newdt.Rows)
            {
                ii = ii + Convert.ToDecimal(dr[goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(25316)].ToString());
            }

            // Two blank rows and then a row carrying only the total, the same layout as the cost
            // report.
            newdt.Rows.Add(newdt.NewRow());
            newdt.Rows.Add(newdt.NewRow());

            DataRow FNew = newdt.NewRow();
            FNew[goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(25332)] = ii.ToString();
            newdt.Rows.Add(FNew);

            // PrintTitle was already set above from the selected item name, so the printed title
            // matches the rows bound here.
            this.winGridViewDetail.DataSource = newdt.DefaultView;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Recomputes the whole summary from the current pickers and warehouse.
            BindSummaryData();
        }

        private void cmbWareHouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any warehouse change rebuilds the summary at once; the detail grid changes only when
            // a summary row is entered.
            BindSummaryData();
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the container, and with it the context menus it owns.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and lays out both tabs, the three paging grids, the search controls, the status
        /// strip and the context menus, and wires the combo, button and Load events. Data is bound
        /// later, in FrmCostAnalyze_Load and the handlers it triggers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageCost = new System.Windows.Forms.TabPage();
            this.groupBoxCost = new System.Windows.Forms.GroupBox();
            this.winGridViewCost = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.groupBoxCostSearch = new System.Windows.Forms.GroupBox();
            this.cmbCostWareHouse = new System.Windows.Forms.ComboBox();
            this.lblCostWareHouse = new System.Windows.Forms.Label();
            this.cmbGoodsType = new System.Windows.Forms.ComboBox();
            this.lblGoodsType = new System.Windows.Forms.Label();
            this.dtpCostEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpCostStart = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblCostEnd = new System.Windows.Forms.Label();
            this.lblCostStart = new System.Windows.Forms.Label();
            this.tabPageAnalyze = new System.Windows.Forms.TabPage();
            this.groupBoxSummary = new System.Windows.Forms.GroupBox();
            this.winGridViewSummary = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.groupBoxDetail = new System.Windows.Forms.GroupBox();
            this.winGridViewDetail = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.groupBoxQuery = new System.Windows.Forms.GroupBox();
            this.cmbWareHouse = new System.Windows.Forms.ComboBox();
            this.lblWareHouse = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.btnQuery = new System.Windows.Forms.Button();
            this.lblEnd = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.contextMenuCost = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemCost = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.contextMenuSummary = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuDetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPageCost.SuspendLayout();
            this.groupBoxCost.SuspendLayout();
            this.groupBoxCostSearch.SuspendLayout();
            this.tabPageAnalyze.SuspendLayout();
            this.groupBoxSummary.SuspendLayout();
            this.groupBoxDetail.SuspendLayout();
            this.groupBoxQuery.SuspendLayout();
            this.contextMenuCost.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageCost);
            this.tabControl1.Controls.Add(this.tabPageAnalyze);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21704);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(778, 637);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageCost
            // 
            this.tabPageCost.Controls.Add(this.groupBoxCost);
            this.tabPageCost.Controls.Add(this.groupBoxCostSearch);
            this.tabPageCost.Location = new System.Drawing.Point(4, 21);
            this.tabPageCost.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21730);
            this.tabPageCost.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCost.Size = new System.Drawing.Size(770, 612);
            this.tabPageCost.TabIndex = 0;
            this.tabPageCost.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21750);
            this.tabPageCost.UseVisualStyleBackColor = true;
            // 
            // groupBoxCost
            // 
            this.groupBoxCost.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCost.Controls.Add(this.winGridViewCost);
            this.groupBoxCost.Location = new System.Drawing.Point(3, 92);
            this.groupBoxCost.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21762);
            this.groupBoxCost.Size = new System.Drawing.Size(761, 499);
            this.groupBoxCost.TabIndex = 15;
            this.groupBoxCost.TabStop = false;
            this.groupBoxCost.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21784);
            // 
            // winGridViewCost
            // 
            this.winGridViewCost.AppendedMenu = null;
            this.winGridViewCost.DataSource = null;
            this.winGridViewCost.DisplayColumns = "";
            this.winGridViewCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.winGridViewCost.Location = new System.Drawing.Point(3, 17);
            this.winGridViewCost.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewCost.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21800);
            this.winGridViewCost.PrintTitle = "";
            this.winGridViewCost.Size = new System.Drawing.Size(755, 479);
            this.winGridViewCost.TabIndex = 2;
            // 
            // groupBoxCostSearch
            // 
            this.groupBoxCostSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCostSearch.Controls.Add(this.cmbCostWareHouse);
            this.groupBoxCostSearch.Controls.Add(this.lblCostWareHouse);
            this.groupBoxCostSearch.Controls.Add(this.cmbGoodsType);
            this.groupBoxCostSearch.Controls.Add(this.lblGoodsType);
            this.groupBoxCostSearch.Controls.Add(this.dtpCostEnd);
            this.groupBoxCostSearch.Controls.Add(this.dtpCostStart);
            this.groupBoxCostSearch.Controls.Add(this.btnSearch);
            this.groupBoxCostSearch.Controls.Add(this.lblCostEnd);
            this.groupBoxCostSearch.Controls.Add(this.lblCostStart);
            this.groupBoxCostSearch.Location = new System.Drawing.Point(8, 6);
            this.groupBoxCostSearch.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21828);
            this.groupBoxCostSearch.Size = new System.Drawing.Size(756, 80);
            this.groupBoxCostSearch.TabIndex = 14;
            this.groupBoxCostSearch.TabStop = false;
            this.groupBoxCostSearch.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21850);
            // 
            // cmbCostWareHouse
            // 
            this.cmbCostWareHouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCostWareHouse.FormattingEnabled = true;
            this.cmbCostWareHouse.Location = new System.Drawing.Point(321, 18);
            this.cmbCostWareHouse.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21862);
            this.cmbCostWareHouse.Size = new System.Drawing.Size(121, 20);
            this.cmbCostWareHouse.TabIndex = 4;
            this.cmbCostWareHouse.SelectedIndexChanged += new System.EventHandler(this.cmbCostWareHouse_SelectedIndexChanged);
            // 
            // lblCostWareHouse
            // 
            this.lblCostWareHouse.AutoSize = true;
            this.lblCostWareHouse.Location = new System.Drawing.Point(263, 21);
            this.lblCostWareHouse.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21902);
            this.lblCostWareHouse.Size = new System.Drawing.Size(53, 12);
            this.lblCostWareHouse.TabIndex = 12;
            this.lblCostWareHouse.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21920);
            // 
            // cmbGoodsType
            // 
            this.cmbGoodsType.FormattingEnabled = true;
            this.cmbGoodsType.Location = new System.Drawing.Point(321, 49);
            this.cmbGoodsType.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21932);
            this.cmbGoodsType.Size = new System.Drawing.Size(121, 20);
            this.cmbGoodsType.TabIndex = 3;
            // 
            // lblGoodsType
            // 
            this.lblGoodsType.AutoSize = true;
            this.lblGoodsType.Location = new System.Drawing.Point(262, 52);
            this.lblGoodsType.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21960);
            this.lblGoodsType.Size = new System.Drawing.Size(53, 12);
            this.lblGoodsType.TabIndex = 9;
            this.lblGoodsType.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21978);
            // 
            // dtpCostEnd
            // 
            this.dtpCostEnd.CustomFormat = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(21990);
            this.dtpCostEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCostEnd.Location = new System.Drawing.Point(73, 45);
            this.dtpCostEnd.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22032);
            this.dtpCostEnd.Size = new System.Drawing.Size(161, 21);
            this.dtpCostEnd.TabIndex = 1;
            // 
            // dtpCostStart
            // 
            this.dtpCostStart.CustomFormat = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22046);
            this.dtpCostStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCostStart.Location = new System.Drawing.Point(73, 18);
            this.dtpCostStart.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22088);
            this.dtpCostStart.Size = new System.Drawing.Size(161, 21);
            this.dtpCostStart.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(463, 46);
            this.btnSearch.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22106);
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22128);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblCostEnd
            // 
            this.lblCostEnd.AutoSize = true;
            this.lblCostEnd.Location = new System.Drawing.Point(14, 49);
            this.lblCostEnd.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22136);
            this.lblCostEnd.Size = new System.Drawing.Size(53, 12);
            this.lblCostEnd.TabIndex = 1;
            this.lblCostEnd.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22154);
            // 
            // lblCostStart
            // 
            this.lblCostStart.AutoSize = true;
            this.lblCostStart.Location = new System.Drawing.Point(14, 23);
            this.lblCostStart.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22166);
            this.lblCostStart.Size = new System.Drawing.Size(53, 12);
            this.lblCostStart.TabIndex = 1;
            this.lblCostStart.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22184);
            // 
            // tabPageAnalyze
            // 
            this.tabPageAnalyze.Controls.Add(this.groupBoxSummary);
            this.tabPageAnalyze.Controls.Add(this.groupBoxDetail);
            this.tabPageAnalyze.Controls.Add(this.groupBoxQuery);
            this.tabPageAnalyze.Location = new System.Drawing.Point(4, 21);
            this.tabPageAnalyze.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22196);
            this.tabPageAnalyze.Size = new System.Drawing.Size(770, 612);
            this.tabPageAnalyze.TabIndex = 1;
            this.tabPageAnalyze.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22216);
            this.tabPageAnalyze.UseVisualStyleBackColor = true;
            // 
            // groupBoxSummary
            // 
            this.groupBoxSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSummary.Controls.Add(this.winGridViewSummary);
            this.groupBoxSummary.Location = new System.Drawing.Point(3, 60);
            this.groupBoxSummary.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22232);
            this.groupBoxSummary.Size = new System.Drawing.Size(759, 295);
            this.groupBoxSummary.TabIndex = 10;
            this.groupBoxSummary.TabStop = false;
            this.groupBoxSummary.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22254);
            // 
            // winGridViewSummary
            // 
            this.winGridViewSummary.AppendedMenu = null;
            this.winGridViewSummary.DataSource = null;
            this.winGridViewSummary.DisplayColumns = "";
            this.winGridViewSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.winGridViewSummary.Location = new System.Drawing.Point(3, 17);
            this.winGridViewSummary.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewSummary.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22274);
            this.winGridViewSummary.PrintTitle = "";
            this.winGridViewSummary.Size = new System.Drawing.Size(753, 275);
            this.winGridViewSummary.TabIndex = 2;
            // 
            // groupBoxDetail
            // 
            this.groupBoxDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDetail.Controls.Add(this.winGridViewDetail);
            this.groupBoxDetail.Location = new System.Drawing.Point(3, 361);
            this.groupBoxDetail.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22302);
            this.groupBoxDetail.Size = new System.Drawing.Size(764, 230);
            this.groupBoxDetail.TabIndex = 9;
            this.groupBoxDetail.TabStop = false;
            this.groupBoxDetail.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22324);
            // 
            // winGridViewDetail
            // 
            this.winGridViewDetail.AppendedMenu = null;
            this.winGridViewDetail.DataSource = null;
            this.winGridViewDetail.DisplayColumns = "";
            this.winGridViewDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.winGridViewDetail.Location = new System.Drawing.Point(3, 17);
            this.winGridViewDetail.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewDetail.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22340);
            this.winGridViewDetail.PrintTitle = "";
            this.winGridViewDetail.Size = new System.Drawing.Size(758, 210);
            this.winGridViewDetail.TabIndex = 2;
            // 
            // groupBoxQuery
            // 
            this.groupBoxQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxQuery.Controls.Add(this.cmbWareHouse);
            this.groupBoxQuery.Controls.Add(this.lblWareHouse);
            this.groupBoxQuery.Controls.Add(this.dtpEnd);
            this.groupBoxQuery.Controls.Add(this.dtpStart);
            this.groupBoxQuery.Controls.Add(this.btnQuery);
            this.groupBoxQuery.Controls.Add(this.lblEnd);
            this.groupBoxQuery.Controls.Add(this.lblStart);
            this.groupBoxQuery.Location = new System.Drawing.Point(8, 3);
            this.groupBoxQuery.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22368);
            this.groupBoxQuery.Size = new System.Drawing.Size(754, 51);
            this.groupBoxQuery.TabIndex = 8;
            this.groupBoxQuery.TabStop = false;
            this.groupBoxQuery.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22390);
            // 
            // cmbWareHouse
            // 
            this.cmbWareHouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWareHouse.FormattingEnabled = true;
            this.cmbWareHouse.Items.AddRange(new object[] {
            goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22402),
            goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22414),
            goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22428)});
            this.cmbWareHouse.Location = new System.Drawing.Point(534, 18);
            this.cmbWareHouse.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22440);
            this.cmbWareHouse.Size = new System.Drawing.Size(121, 20);
            this.cmbWareHouse.TabIndex = 4;
            this.cmbWareHouse.SelectedIndexChanged += new System.EventHandler(this.cmbWareHouse_SelectedIndexChanged);
            // 
            // lblWareHouse
            // 
            this.lblWareHouse.AutoSize = true;
            this.lblWareHouse.Location = new System.Drawing.Point(476, 21);
            this.lblWareHouse.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22458);
            this.lblWareHouse.Size = new System.Drawing.Size(53, 12);
            this.lblWareHouse.TabIndex = 12;
            this.lblWareHouse.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22474);
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22486);
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(309, 18);
            this.dtpEnd.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22528);
            this.dtpEnd.Size = new System.Drawing.Size(161, 21);
            this.dtpEnd.TabIndex = 1;
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22552);
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(73, 18);
            this.dtpStart.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22594);
            this.dtpStart.Size = new System.Drawing.Size(161, 21);
            this.dtpStart.TabIndex = 0;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(661, 15);
            this.btnQuery.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22622);
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 5;
            this.btnQuery.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22654);
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(250, 22);
            this.lblEnd.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22662);
            this.lblEnd.Size = new System.Drawing.Size(53, 12);
            this.lblEnd.TabIndex = 1;
            this.lblEnd.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22678);
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(14, 23);
            this.lblStart.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22690);
            this.lblStart.Size = new System.Drawing.Size(53, 12);
            this.lblStart.TabIndex = 1;
            this.lblStart.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22706);
            // 
            // contextMenuCost
            // 
            this.contextMenuCost.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemCost});
            this.contextMenuCost.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22718);
            this.contextMenuCost.Size = new System.Drawing.Size(137, 26);
            // 
            // menuItemCost
            // 
            this.menuItemCost.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22756);
            this.menuItemCost.Size = new System.Drawing.Size(136, 22);
            this.menuItemCost.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22788);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 615);
            this.statusStrip1.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22808);
            this.statusStrip1.Size = new System.Drawing.Size(778, 22);
            this.statusStrip1.TabIndex = 15;
            this.statusStrip1.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22836);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22864);
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar1.Visible = false;
            // 
            // contextMenuSummary
            // 
            this.contextMenuSummary.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22910);
            this.contextMenuSummary.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuDetail
            // 
            this.contextMenuDetail.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22948);
            this.contextMenuDetail.Size = new System.Drawing.Size(61, 4);
            // 
            // FrmCostAnalyze
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 637);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControl1);
            this.Name = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(22986);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23018);
            this.Text = goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2.VT3Vkhe86xP(23030);
            this.Load += new System.EventHandler(this.FrmCostAnalyze_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPageCost.ResumeLayout(false);
            this.groupBoxCost.ResumeLayout(false);
            this.groupBoxCostSearch.ResumeLayout(false);
            this.groupBoxCostSearch.PerformLayout();
            this.tabPageAnalyze.ResumeLayout(false);
            this.groupBoxSummary.ResumeLayout(false);
            this.groupBoxDetail.ResumeLayout(false);
            this.groupBoxQuery.ResumeLayout(false);
            this.groupBoxQuery.PerformLayout();
            this.contextMenuCost.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
