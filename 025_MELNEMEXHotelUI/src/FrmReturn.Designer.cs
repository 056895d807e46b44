namespace MELNEMEX.Hotel.UI
{
    partial class FrmReturn
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtReturn = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cboStore = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboSupply = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numEdit1 = new System.Windows.Forms.NumEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.numEdit2 = new System.Windows.Forms.NumEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cboOperator = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lvDetail = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.dtDt1 = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.dtDt2 = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.cboQuerySupply = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cboQueryOperator = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cboQueryStore = new System.Windows.Forms.ComboBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.GvRtnHeader = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.GvRtnDetail = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.prgBar = new System.Windows.Forms.ToolStripProgressBar();
            this.menuList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuListItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRtn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuRtnItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRtnDt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuRtnDtItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // tabPage1: a new return bill
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage1.Text = "商品退货";
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.lvDetail);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.button3);
            this.tabPage1.Controls.Add(this.btnSave);
            this.tabPage1.Controls.Add(this.btnClose);
            this.groupBox1.Text = "退货单";
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Size = new System.Drawing.Size(700, 110);
            System.Windows.Forms.Control[] head = { this.label4, this.txtCode, this.label1, this.dtReturn, this.label3, this.cboSupply,
                this.label2, this.cboStore, this.label8, this.cboOperator, this.label9, this.label5, this.numEdit1, this.label6, this.numEdit2, this.label7, this.txtNote };
            this.label4.Text = "单据编号：";
            this.label1.Text = "退货日期：";
            this.label3.Text = "供应商：";
            this.label2.Text = "仓库：";
            this.label8.Text = "经手人：";
            this.label9.Text = "";
            this.label5.Text = "应收金额：";
            this.label6.Text = "实收金额：";
            this.label7.Text = "备注：";
            int[,] place = { { 10, 22, 75 }, { 85, 20, 130 }, { 230, 22, 70 }, { 300, 20, 150 }, { 465, 22, 60 }, { 525, 20, 160 },
                { 10, 52, 75 }, { 85, 50, 130 }, { 230, 52, 70 }, { 300, 50, 150 }, { 465, 52, 10 }, { 10, 82, 75 }, { 85, 80, 130 },
                { 230, 82, 70 }, { 300, 80, 150 }, { 465, 82, 60 }, { 525, 80, 160 } };
            for (int i = 0; i < head.Length; i++)
            {
                head[i].Location = new System.Drawing.Point(place[i, 0], place[i, 1]);
                head[i].Size = new System.Drawing.Size(place[i, 2], 21);
                this.groupBox1.Controls.Add(head[i]);
            }
            this.cboStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.numEdit1.InputType = System.Windows.Forms.NumEdit.NumEditType.Currency;
            this.numEdit2.InputType = System.Windows.Forms.NumEdit.NumEditType.Currency;
            this.lvDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4, this.columnHeader5, this.columnHeader6, this.columnHeader7, this.columnHeader8 });
            this.columnHeader1.Text = "商品编号";
            this.columnHeader1.Width = 90;
            this.columnHeader2.Text = "商品名称";
            this.columnHeader2.Width = 130;
            this.columnHeader3.Text = "单位";
            this.columnHeader4.Text = "单价";
            this.columnHeader5.Text = "数量";
            this.columnHeader6.Text = "金额";
            this.columnHeader7.Text = "折扣";
            this.columnHeader8.Text = "有效期";
            this.columnHeader8.Width = 100;
            this.lvDetail.Location = new System.Drawing.Point(8, 122);
            this.lvDetail.Size = new System.Drawing.Size(700, 230);
            this.lvDetail.View = System.Windows.Forms.View.Details;
            this.lvDetail.FullRowSelect = true;
            this.lvDetail.GridLines = true;
            this.button1.Location = new System.Drawing.Point(300, 360);
            this.button1.Size = new System.Drawing.Size(75, 25);
            this.button1.Text = "添加商品";
            this.button1.Click += new System.EventHandler(this.btnAddGoods_Click);
            this.button2.Location = new System.Drawing.Point(380, 360);
            this.button2.Size = new System.Drawing.Size(60, 25);
            this.button2.Text = "删除";
            this.button2.Click += new System.EventHandler(this.btnDelete_Click);
            this.button3.Location = new System.Drawing.Point(445, 360);
            this.button3.Size = new System.Drawing.Size(60, 25);
            this.button3.Text = "有效期";
            this.button3.Click += new System.EventHandler(this.EditExpiredDate);
            this.btnSave.Location = new System.Drawing.Point(560, 360);
            this.btnSave.Size = new System.Drawing.Size(70, 25);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnADD_Click);
            this.btnClose.Location = new System.Drawing.Point(638, 360);
            this.btnClose.Size = new System.Drawing.Size(70, 25);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += delegate { this.Close(); };
            // 
            // tabPage2: returns query
            // 
            this.tabPage2.Text = "退货查询";
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.groupBox2.Text = "查询条件";
            this.groupBox2.Location = new System.Drawing.Point(8, 6);
            this.groupBox2.Size = new System.Drawing.Size(700, 80);
            System.Windows.Forms.Control[] query = { this.label10, this.dtDt1, this.label11, this.dtDt2, this.label12, this.cboQuerySupply,
                this.label13, this.cboQueryOperator, this.label14, this.cboQueryStore, this.btnQuery };
            this.label10.Text = "从：";
            this.label11.Text = "到：";
            this.label12.Text = "供应商：";
            this.label13.Text = "经手人：";
            this.label14.Text = "仓库：";
            this.btnQuery.Text = "查询";
            int[,] qplace = { { 10, 22, 30 }, { 40, 20, 130 }, { 180, 22, 30 }, { 210, 20, 130 }, { 350, 22, 60 }, { 410, 20, 130 },
                { 10, 50, 60 }, { 70, 48, 130 }, { 210, 50, 45 }, { 255, 48, 130 }, { 410, 46, 80 } };
            for (int i = 0; i < query.Length; i++)
            {
                query[i].Location = new System.Drawing.Point(qplace[i, 0], qplace[i, 1]);
                query[i].Size = new System.Drawing.Size(qplace[i, 2], i == query.Length - 1 ? 25 : 21);
                this.groupBox2.Controls.Add(query[i]);
            }
            this.btnQuery.Click += new System.EventHandler(this.QueryButton_Click);
            this.groupBox3.Text = "退货单";
            this.groupBox3.Location = new System.Drawing.Point(8, 90);
            this.groupBox3.Size = new System.Drawing.Size(700, 160);
            this.groupBox3.Controls.Add(this.GvRtnHeader);
            this.GvRtnHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Text = "退货明细";
            this.groupBox4.Location = new System.Drawing.Point(8, 255);
            this.groupBox4.Size = new System.Drawing.Size(700, 130);
            this.groupBox4.Controls.Add(this.GvRtnDetail);
            this.GvRtnDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuList.Items.Add(this.menuListItem);
            this.menuListItem.Text = "刷新明细";
            this.menuListItem.Click += new System.EventHandler(this.ReloadDetail);
            this.menuRtn.Items.Add(this.menuRtnItem);
            this.menuRtnItem.Text = "修改收付款";
            this.menuRtnItem.Click += new System.EventHandler(this.EditPayReceived);
            this.menuRtnDt.Items.Add(this.menuRtnDtItem);
            this.menuRtnDtItem.Text = "刷新";
            this.menuRtnDtItem.Click += new System.EventHandler(this.RefreshCurrentCell);
            this.lvDetail.ContextMenuStrip = this.menuList;
            this.statusStrip1.Items.Add(this.prgBar);
            // 
            // FrmReturn
            // 
            this.ClientSize = new System.Drawing.Size(725, 445);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "FrmReturn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "商品退货";
            this.Load += new System.EventHandler(this.FrmReturn_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public FrmReturn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 仓库列表（查询时首项为“全部”）
        /// </summary>
        private object[] GetStoreItems(bool withAll)
        {
            System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object>();
            if (withAll)
            {
                items.Add("全部");
            }
            items.Add(MELNEMEX.OrderWater.Commons.Global.GoodsDepartment);
            items.Add(MELNEMEX.OrderWater.Commons.Global.KTVDepartment);
            items.Add(MELNEMEX.OrderWater.Commons.Global.TeaDepartment);
            return items.ToArray();
        }
    }
}
