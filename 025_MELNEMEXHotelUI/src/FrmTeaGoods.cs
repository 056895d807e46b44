/*
 * Manages tea categories and tea items in two grids, with a category drop-down and a name box that
 * filter the item grid. BindData reloads the drop-down and both grids from the business layer.
 * Each add, edit or discount action opens a modal dialog, passing the selected row's ID from
 * column 0, and reloads only when the dialog returns OK. Delete and refresh actions always reload.
 * Context-menu items and cell double-clicks reuse the button handlers with null arguments, which
 * those handlers never read.
 */
namespace MELNEMEX.Hotel.UI
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;

    using MELNEMEX.Hotel.BLL;
    using MELNEMEX.Hotel.Entity;
    using MELNEMEX.OrderWater.Commons;
    using MELNEMEX.Pager.WinControl;

    /// <summary>
    /// 茶水类别
    /// </summary>
    public class FrmTeaGoods : BaseForm
    {
        public FrmTeaGoods()
        {
            // Builds the controls and wires the event handlers; no data is loaded until the Load
            // event runs BindData.
            InitializeComponent();
        }

        #region Fields

        /// <summary>
        /// Container that both context menus are created with, so disposing it in Dispose releases
        /// them.
        /// </summary>
        private IContainer components;
        private GroupBox gbTeaGoodsType;
        private GroupBox gbTeaGoods;
        private Button btnDeleteGoods;
        private Button btnEditGoods;
        private Button btnAddGoods;
        private ComboBox cbType;
        private Label label1;
        private Button btnDiscount;
        private Button btnDeleteType;
        private Button btnEditType;
        private Button btnAddType;
        private ContextMenuStrip cmsTeaGoodsType;
        private ContextMenuStrip cmsTeaGoods;
        private ToolStripMenuItem menuAddGoods;
        private ToolStripMenuItem menuEditGoods;
        private ToolStripMenuItem menuAddType;
        private ToolStripMenuItem menuEditType;
        private ToolStripMenuItem menuDeleteType;
        private ToolStripMenuItem menuDeleteGoods;
        private DataGridView dgvTeaGoodsType;
        private DataGridView dgvTeaGoods;
        private ToolStripSeparator menuSeparator1;
        private ToolStripMenuItem menuRefreshType;
        private ToolStripSeparator menuSeparator2;
        private ToolStripMenuItem menuRefreshGoods;
        private DataGridViewTextBoxColumn colTypeID;
        private DataGridViewTextBoxColumn colTypeName;
        private DataGridViewTextBoxColumn colTypeRemark;
        private DataGridViewCheckBoxColumn colTypeValid;
        private DataGridViewTextBoxColumn colTypeOperator;
        private ToolStripMenuItem menuDiscount;
        private DataGridViewTextBoxColumn colID;
        private DataGridViewTextBoxColumn colGoodsName;
        private DataGridViewTextBoxColumn colSalesPrice;
        private DataGridViewTextBoxColumn colCostPrice;
        private DataGridViewTextBoxColumn colValidatePeriod;
        private DataGridViewCheckBoxColumn colValid;
        private DataGridViewTextBoxColumn colTypeID2;
        private DataGridViewTextBoxColumn colRemark;
        private DataGridViewTextBoxColumn colLastOperator;
        private DataGridViewTextBoxColumn colLastOperTime;
        private DataGridViewTextBoxColumn colDiscount;
        private Label label2;
        private TextBox txtTeaName;

        #endregion Fields

        #region Methods

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose; the base call runs either
            // way.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns are added in a fixed order that BindData relies on, since it binds them by
        /// index: category columns 0 to 4 and item columns 0 to 10. Reordering or inserting a
        /// column here shifts which data field each column shows. The edit-item menu entry is wired
        /// straight to btnEditGoods_Click rather than through a menu handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.gbTeaGoodsType = new GroupBox();
            this.dgvTeaGoodsType = new DataGridView();
            this.colTypeID = new DataGridViewTextBoxColumn();
            this.colTypeName = new DataGridViewTextBoxColumn();
            this.colTypeRemark = new DataGridViewTextBoxColumn();
            this.colTypeValid = new DataGridViewCheckBoxColumn();
            this.colTypeOperator = new DataGridViewTextBoxColumn();
            this.cmsTeaGoodsType = new ContextMenuStrip(this.components);
            this.menuAddType = new ToolStripMenuItem();
            this.menuEditType = new ToolStripMenuItem();
            this.menuDeleteType = new ToolStripMenuItem();
            this.menuSeparator1 = new ToolStripSeparator();
            this.menuRefreshType = new ToolStripMenuItem();
            this.btnDeleteType = new Button();
            this.btnEditType = new Button();
            this.btnAddType = new Button();
            this.btnDiscount = new Button();
            this.gbTeaGoods = new GroupBox();
            this.txtTeaName = new TextBox();
            this.btnDeleteGoods = new Button();
            this.btnEditGoods = new Button();
            this.btnAddGoods = new Button();
            this.cbType = new ComboBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.dgvTeaGoods = new DataGridView();
            this.colID = new DataGridViewTextBoxColumn();
            this.colGoodsName = new DataGridViewTextBoxColumn();
            this.colSalesPrice = new DataGridViewTextBoxColumn();
            this.colCostPrice = new DataGridViewTextBoxColumn();
            this.colValidatePeriod = new DataGridViewTextBoxColumn();
            this.colValid = new DataGridViewCheckBoxColumn();
            this.colTypeID2 = new DataGridViewTextBoxColumn();
            this.colRemark = new DataGridViewTextBoxColumn();
            this.colLastOperator = new DataGridViewTextBoxColumn();
            this.colLastOperTime = new DataGridViewTextBoxColumn();
            this.colDiscount = new DataGridViewTextBoxColumn();
            this.cmsTeaGoods = new ContextMenuStrip(this.components);
            this.menuAddGoods = new ToolStripMenuItem();
            this.menuEditGoods = new ToolStripMenuItem();
            this.menuDeleteGoods = new ToolStripMenuItem();
            this.menuDiscount = new ToolStripMenuItem();
            this.menuSeparator2 = new ToolStripSeparator();
            this.menuRefreshGoods = new ToolStripMenuItem();
            this.gbTeaGoodsType.SuspendLayout();
            ((ISupportInitialize)this.dgvTeaGoodsType).BeginInit();
            this.cmsTeaGoodsType.SuspendLayout();
            this.gbTeaGoods.SuspendLayout();
            ((ISupportInitialize)this.dgvTeaGoods).BeginInit();
            this.cmsTeaGoods.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbTeaGoodsType
            // 
            this.gbTeaGoodsType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gbTeaGoodsType.Controls.Add(this.dgvTeaGoodsType);
            this.gbTeaGoodsType.Controls.Add(this.btnDeleteType);
            this.gbTeaGoodsType.Controls.Add(this.btnEditType);
            this.gbTeaGoodsType.Controls.Add(this.btnAddType);
            this.gbTeaGoodsType.Location = new Point(12, 12);
            this.gbTeaGoodsType.Name = "gbTeaGoodsType";
            this.gbTeaGoodsType.Size = new Size(896, 254);
            this.gbTeaGoodsType.TabIndex = 0;
            this.gbTeaGoodsType.TabStop = false;
            this.gbTeaGoodsType.Text = "茶水类别";
            // 
            // dgvTeaGoodsType
            // 
            this.dgvTeaGoodsType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvTeaGoodsType.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTeaGoodsType.Columns.AddRange(new DataGridViewColumn[] {
                this.colTypeID,
                this.colTypeName,
                this.colTypeRemark,
                this.colTypeValid,
                this.colTypeOperator});
            this.dgvTeaGoodsType.ContextMenuStrip = this.cmsTeaGoodsType;
            this.dgvTeaGoodsType.Location = new Point(6, 20);
            this.dgvTeaGoodsType.Name = "dgvTeaGoodsType";
            this.dgvTeaGoodsType.RowTemplate.Height = 23;
            this.dgvTeaGoodsType.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvTeaGoodsType.Size = new Size(782, 228);
            this.dgvTeaGoodsType.TabIndex = 0;
            this.dgvTeaGoodsType.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvTeaGoodsType_CellDoubleClick);
            // 
            // colTypeID
            // 
            this.colTypeID.HeaderText = "编号";
            this.colTypeID.Name = "colTypeID";
            this.colTypeID.Width = 60;
            // 
            // colTypeName
            // 
            this.colTypeName.HeaderText = "类别名称";
            this.colTypeName.Name = "colTypeName";
            // 
            // colTypeRemark
            // 
            this.colTypeRemark.HeaderText = "备注";
            this.colTypeRemark.Name = "colTypeRemark";
            // 
            // colTypeValid
            // 
            this.colTypeValid.HeaderText = "有效";
            this.colTypeValid.Name = "colTypeValid";
            this.colTypeValid.Resizable = DataGridViewTriState.True;
            this.colTypeValid.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colTypeValid.Width = 150;
            // 
            // colTypeOperator
            // 
            this.colTypeOperator.HeaderText = "操作员";
            this.colTypeOperator.Name = "colTypeOperator";
            this.colTypeOperator.Width = 120;
            // 
            // cmsTeaGoodsType
            // 
            this.cmsTeaGoodsType.Items.AddRange(new ToolStripItem[] {
                this.menuAddType,
                this.menuEditType,
                this.menuDeleteType,
                this.menuSeparator1,
                this.menuRefreshType});
            this.cmsTeaGoodsType.Name = "cmsTeaGoodsType";
            this.cmsTeaGoodsType.Size = new Size(137, 98);
            // 
            // menuAddType
            // 
            this.menuAddType.Name = "menuAddType";
            this.menuAddType.Size = new Size(136, 22);
            this.menuAddType.Text = "新建类别";
            this.menuAddType.Click += new EventHandler(this.menuAddType_Click);
            // 
            // menuEditType
            // 
            this.menuEditType.Name = "menuEditType";
            this.menuEditType.Size = new Size(136, 22);
            this.menuEditType.Text = "编辑类别";
            this.menuEditType.Click += new EventHandler(this.menuEditType_Click);
            // 
            // menuDeleteType
            // 
            this.menuDeleteType.Name = "menuDeleteType";
            this.menuDeleteType.Size = new Size(136, 22);
            this.menuDeleteType.Text = "删除类别";
            this.menuDeleteType.Click += new EventHandler(this.menuDeleteType_Click);
            // 
            // menuSeparator1
            // 
            this.menuSeparator1.Name = "menuSeparator1";
            this.menuSeparator1.Size = new Size(133, 6);
            // 
            // menuRefreshType
            // 
            this.menuRefreshType.Name = "menuRefreshType";
            this.menuRefreshType.Size = new Size(136, 22);
            this.menuRefreshType.Text = "刷新";
            this.menuRefreshType.Click += new EventHandler(this.menuRefreshType_Click);
            // 
            // btnDeleteType
            // 
            this.btnDeleteType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDeleteType.Location = new Point(811, 108);
            this.btnDeleteType.Name = "btnDeleteType";
            this.btnDeleteType.Size = new Size(75, 23);
            this.btnDeleteType.TabIndex = 2;
            this.btnDeleteType.Text = "删除类别";
            this.btnDeleteType.Click += new EventHandler(this.btnDeleteType_Click);
            // 
            // btnEditType
            // 
            this.btnEditType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnEditType.Location = new Point(811, 65);
            this.btnEditType.Name = "btnEditType";
            this.btnEditType.Size = new Size(75, 23);
            this.btnEditType.TabIndex = 1;
            this.btnEditType.Text = "编辑类别";
            this.btnEditType.Click += new EventHandler(this.btnEditType_Click);
            // 
            // btnAddType
            // 
            this.btnAddType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAddType.Location = new Point(811, 24);
            this.btnAddType.Name = "btnAddType";
            this.btnAddType.Size = new Size(75, 23);
            this.btnAddType.TabIndex = 0;
            this.btnAddType.Text = "新建类别";
            this.btnAddType.Click += new EventHandler(this.btnAddType_Click);
            // 
            // btnDiscount
            // 
            this.btnDiscount.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDiscount.Location = new Point(811, 186);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new Size(75, 23);
            this.btnDiscount.TabIndex = 3;
            this.btnDiscount.Text = "折扣设置";
            this.btnDiscount.Click += new EventHandler(this.btnDiscount_Click);
            // 
            // gbTeaGoods
            // 
            this.gbTeaGoods.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbTeaGoods.Controls.Add(this.txtTeaName);
            this.gbTeaGoods.Controls.Add(this.btnDiscount);
            this.gbTeaGoods.Controls.Add(this.btnDeleteGoods);
            this.gbTeaGoods.Controls.Add(this.btnEditGoods);
            this.gbTeaGoods.Controls.Add(this.btnAddGoods);
            this.gbTeaGoods.Controls.Add(this.cbType);
            this.gbTeaGoods.Controls.Add(this.label2);
            this.gbTeaGoods.Controls.Add(this.label1);
            this.gbTeaGoods.Controls.Add(this.dgvTeaGoods);
            this.gbTeaGoods.Location = new Point(12, 280);
            this.gbTeaGoods.Name = "gbTeaGoods";
            this.gbTeaGoods.Size = new Size(896, 410);
            this.gbTeaGoods.TabIndex = 0;
            this.gbTeaGoods.TabStop = false;
            this.gbTeaGoods.Text = "茶水信息";
            // 
            // txtTeaName
            // 
            this.txtTeaName.Location = new Point(338, 26);
            this.txtTeaName.Name = "txtTeaName";
            this.txtTeaName.Size = new Size(121, 21);
            this.txtTeaName.TabIndex = 5;
            this.txtTeaName.TextChanged += new EventHandler(this.txtTeaName_TextChanged);
            // 
            // btnDeleteGoods
            // 
            this.btnDeleteGoods.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDeleteGoods.Location = new Point(811, 146);
            this.btnDeleteGoods.Name = "btnDeleteGoods";
            this.btnDeleteGoods.Size = new Size(75, 23);
            this.btnDeleteGoods.TabIndex = 3;
            this.btnDeleteGoods.Text = "删除茶水";
            this.btnDeleteGoods.Click += new EventHandler(this.btnDeleteGoods_Click);
            // 
            // btnEditGoods
            // 
            this.btnEditGoods.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnEditGoods.Location = new Point(811, 107);
            this.btnEditGoods.Name = "btnEditGoods";
            this.btnEditGoods.Size = new Size(75, 23);
            this.btnEditGoods.TabIndex = 2;
            this.btnEditGoods.Text = "编辑茶水";
            this.btnEditGoods.Click += new EventHandler(this.btnEditGoods_Click);
            // 
            // btnAddGoods
            // 
            this.btnAddGoods.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAddGoods.Location = new Point(811, 66);
            this.btnAddGoods.Name = "btnAddGoods";
            this.btnAddGoods.Size = new Size(75, 23);
            this.btnAddGoods.TabIndex = 0;
            this.btnAddGoods.Text = "新建茶水";
            this.btnAddGoods.Click += new EventHandler(this.btnAddGoods_Click);
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbType.FormattingEnabled = true;
            this.cbType.Location = new Point(113, 26);
            this.cbType.Name = "cbType";
            this.cbType.Size = new Size(142, 20);
            this.cbType.TabIndex = 4;
            this.cbType.SelectedIndexChanged += new EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(273, 30);
            this.label2.Name = "label2";
            this.label2.Size = new Size(59, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "茶水名称：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(18, 29);
            this.label1.Name = "label1";
            this.label1.Size = new Size(89, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "茶水类别选择：";
            // 
            // dgvTeaGoods
            // 
            this.dgvTeaGoods.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvTeaGoods.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTeaGoods.Columns.AddRange(new DataGridViewColumn[] {
                this.colID,
                this.colGoodsName,
                this.colSalesPrice,
                this.colCostPrice,
                this.colValidatePeriod,
                this.colValid,
                this.colTypeID2,
                this.colRemark,
                this.colLastOperator,
                this.colLastOperTime,
                this.colDiscount});
            this.dgvTeaGoods.ContextMenuStrip = this.cmsTeaGoods;
            this.dgvTeaGoods.Location = new Point(6, 53);
            this.dgvTeaGoods.Name = "dgvTeaGoods";
            this.dgvTeaGoods.RowTemplate.Height = 23;
            this.dgvTeaGoods.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvTeaGoods.Size = new Size(782, 344);
            this.dgvTeaGoods.TabIndex = 0;
            this.dgvTeaGoods.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvTeaGoods_CellDoubleClick);
            // 
            // colID
            // 
            this.colID.HeaderText = "编号";
            this.colID.Name = "colID";
            this.colID.Width = 60;
            // 
            // colGoodsName
            // 
            this.colGoodsName.HeaderText = "茶水名称";
            this.colGoodsName.Name = "colGoodsName";
            // 
            // colSalesPrice
            // 
            this.colSalesPrice.HeaderText = "售价";
            this.colSalesPrice.Name = "colSalesPrice";
            this.colSalesPrice.Width = 150;
            // 
            // colCostPrice
            // 
            this.colCostPrice.HeaderText = "成本价";
            this.colCostPrice.Name = "colCostPrice";
            // 
            // colValidatePeriod
            // 
            this.colValidatePeriod.HeaderText = "有效期";
            this.colValidatePeriod.Name = "colValidatePeriod";
            // 
            // colValid
            // 
            this.colValid.HeaderText = "有效";
            this.colValid.Name = "colValid";
            this.colValid.Resizable = DataGridViewTriState.True;
            this.colValid.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // colTypeID2
            // 
            this.colTypeID2.HeaderText = "类别";
            this.colTypeID2.Name = "colTypeID2";
            // 
            // colRemark
            // 
            this.colRemark.HeaderText = "备注";
            this.colRemark.Name = "colRemark";
            // 
            // colLastOperator
            // 
            this.colLastOperator.HeaderText = "操作员";
            this.colLastOperator.Name = "colLastOperator";
            // 
            // colLastOperTime
            // 
            this.colLastOperTime.HeaderText = "操作时间";
            this.colLastOperTime.Name = "colLastOperTime";
            // 
            // colDiscount
            // 
            this.colDiscount.HeaderText = "折扣";
            this.colDiscount.Name = "colDiscount";
            // 
            // cmsTeaGoods
            // 
            this.cmsTeaGoods.Items.AddRange(new ToolStripItem[] {
                this.menuAddGoods,
                this.menuEditGoods,
                this.menuDeleteGoods,
                this.menuDiscount,
                this.menuSeparator2,
                this.menuRefreshGoods});
            this.cmsTeaGoods.Name = "cmsTeaGoods";
            this.cmsTeaGoods.Size = new Size(137, 120);
            // 
            // menuAddGoods
            // 
            this.menuAddGoods.Name = "menuAddGoods";
            this.menuAddGoods.Size = new Size(136, 22);
            this.menuAddGoods.Text = "新建茶水";
            this.menuAddGoods.Click += new EventHandler(this.menuAddGoods_Click);
            // 
            // menuEditGoods
            // 
            this.menuEditGoods.Name = "menuEditGoods";
            this.menuEditGoods.Size = new Size(136, 22);
            this.menuEditGoods.Text = "编辑茶水";
            this.menuEditGoods.Click += new EventHandler(this.btnEditGoods_Click);
            // 
            // menuDeleteGoods
            // 
            this.menuDeleteGoods.Name = "menuDeleteGoods";
            this.menuDeleteGoods.Size = new Size(136, 22);
            this.menuDeleteGoods.Text = "删除茶水";
            this.menuDeleteGoods.Click += new EventHandler(this.menuDeleteGoods_Click);
            // 
            // menuDiscount
            // 
            this.menuDiscount.Name = "menuDiscount";
            this.menuDiscount.Size = new Size(136, 22);
            this.menuDiscount.Text = "折扣设置";
            this.menuDiscount.Click += new EventHandler(this.menuDiscount_Click);
            // 
            // menuSeparator2
            // 
            this.menuSeparator2.Name = "menuSeparator2";
            this.menuSeparator2.Size = new Size(133, 6);
            // 
            // menuRefreshGoods
            // 
            this.menuRefreshGoods.Name = "menuRefreshGoods";
            this.menuRefreshGoods.Size = new Size(136, 22);
            this.menuRefreshGoods.Text = "刷新";
            this.menuRefreshGoods.Click += new EventHandler(this.menuRefreshGoods_Click);
            // 
            // FrmTeaGoods
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(920, 702);
            this.Controls.Add(this.gbTeaGoods);
            this.Controls.Add(this.gbTeaGoodsType);
            this.Name = "FrmTeaGoods";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TabText = "茶水管理";
            this.Text = "茶水管理";
            this.Load += new EventHandler(this.FrmTeaGoods_Load);
            this.gbTeaGoodsType.ResumeLayout(false);
            ((ISupportInitialize)this.dgvTeaGoodsType).EndInit();
            this.cmsTeaGoodsType.ResumeLayout(false);
            this.gbTeaGoods.ResumeLayout(false);
            this.gbTeaGoods.PerformLayout();
            ((ISupportInitialize)this.dgvTeaGoods).EndInit();
            this.cmsTeaGoods.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 按类别筛选茶水
        /// </summary>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection returns without touching the item grid.
            CListItem item = this.cbType.SelectedItem as CListItem;
            // The placeholder item inserted by BindData is still a CListItem with an empty Value;
            // AddCondition below leaves empty values out, so choosing it shows all items.
            if (item == null)
            {
                return;
            }

            SearchCondition condition = new SearchCondition();
            // The item's Value is the category's GoodsType text set in BindData, and it is
            // compared for equality with the typeid field.
            condition.AddCondition("typeid", item.Value, SqlOperator.Equal, true);
            // Replace strips any "WHERE " text from the generated SQL so only the condition
            // reaches FindToDataTable. The result replaces the item grid's data source, dropping
            // any name filter typed into txtTeaName.
            string typeid = condition.BuildConditionSql(DatabaseType.SqlServer).Replace("WHERE ", "");
            this.dgvTeaGoods.DataSource = BLLFactory<TeaGoods>.Instance.FindToDataTable(typeid);
        }

        /// <summary>
        /// 初始化茶水消费类别
        /// </summary>
        private void BindData()
        {
            // Turned off before any DataSource is set so the grids keep only the designer columns
            // instead of adding one per data column.
            this.dgvTeaGoods.AutoGenerateColumns = false;
            this.dgvTeaGoodsType.AutoGenerateColumns = false;

            List<TeaGoodsTypeInfo> list = BLLFactory<TeaGoodsType>.Instance.GetAll();
            // Clearing resets the selection; the placeholder is inserted at index 0 after the loop
            // so it sits above every category. Selecting it raises SelectedIndexChanged, which
            // runs cbType_SelectedIndexChanged before the item grid is rebound below.
            this.cbType.Items.Clear();
            foreach (TeaGoodsTypeInfo info in list)
            {
                // Text and value are both the category's GoodsType, so filtering matches on that
                // text, not on the category ID.
                CListItem listItem = new CListItem(info.GoodsType, info.GoodsType);
                this.cbType.Items.Add(listItem);
            }
            this.cbType.Items.Insert(0, new CListItem("请选择", ""));
            this.cbType.SelectedIndex = 0;

            this.dgvTeaGoodsType.DataSource = BLLFactory<TeaGoodsType>.Instance.GetAllToDataTable();
            // Columns map by position; column 0 gets ID, which the edit and delete handlers read
            // as the record key.
            this.dgvTeaGoodsType.Columns[0].DataPropertyName = "ID";
            this.dgvTeaGoodsType.Columns[1].DataPropertyName = "GoodsType";
            this.dgvTeaGoodsType.Columns[2].DataPropertyName = "Remark";
            this.dgvTeaGoodsType.Columns[3].DataPropertyName = "Valid";
            this.dgvTeaGoodsType.Columns[4].DataPropertyName = "LastOperator";

            // Assigned after the combo reset, so this unfiltered table is what the item grid ends
            // up showing, whatever the combo handler loaded a moment earlier.
            this.dgvTeaGoods.DataSource = BLLFactory<TeaGoods>.Instance.GetAllToDataTable();
            this.dgvTeaGoods.Columns[0].DataPropertyName = "ID";
            this.dgvTeaGoods.Columns[1].DataPropertyName = "Name";
            this.dgvTeaGoods.Columns[2].DataPropertyName = "Price";
            this.dgvTeaGoods.Columns[3].DataPropertyName = "CostPrice";
            this.dgvTeaGoods.Columns[4].DataPropertyName = "Validate_Period";
            this.dgvTeaGoods.Columns[5].DataPropertyName = "Valid";
            this.dgvTeaGoods.Columns[6].DataPropertyName = "TypeID";
            this.dgvTeaGoods.Columns[7].DataPropertyName = "Remark";
            this.dgvTeaGoods.Columns[8].DataPropertyName = "LastOperator";
            this.dgvTeaGoods.Columns[9].DataPropertyName = "LastOperTime";
            this.dgvTeaGoods.Columns[10].DataPropertyName = "Discount";
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmTeaGoods_Load(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// 新建茶水类别
        /// </summary>
        private void btnAddType_Click(object sender, EventArgs e)
        {
            FrmEditTeaGoodsType dlg = new FrmEditTeaGoodsType();
            // Cancelling the dialog leaves the grids untouched.
            if (DialogResult.OK == dlg.ShowDialog())
            {
                this.BindData();
            }
        }

        /// <summary>
        /// 编辑茶水类别
        /// </summary>
        private void btnEditType_Click(object sender, EventArgs e)
        {
            // Only the first selected row that is not the new-record row is edited: the loop
            // breaks after one dialog, whatever its result. With no selection nothing happens.
            foreach (DataGridViewRow row in this.dgvTeaGoodsType.SelectedRows)
            {
                FrmEditTeaGoodsType dlg = new FrmEditTeaGoodsType();
                // Column 0 holds the ID. The new-record row of the grid has a null Value here, so
                // it is skipped.
                if (row.IsNewRow)
                {
                    continue;
                }
                dlg.ID = row.Cells[0].Value.ToString();
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    this.BindData();
                }
                break;
            }
        }

        /// <summary>
        /// 删除茶水类别
        /// </summary>
        private void btnDeleteType_Click(object sender, EventArgs e)
        {
            // Any answer other than No goes on to delete.
            if (MessageUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }

            // Each selected row is deleted by its column-0 ID one call at a time, and the form is
            // reloaded once after the loop rather than per row. The prompt appears even if nothing
            // is selected.
            foreach (DataGridViewRow row in this.dgvTeaGoodsType.SelectedRows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                BLLFactory<TeaGoodsType>.Instance.Delete(row.Cells[0].Value.ToString());
            }
            this.BindData();
        }

        /// <summary>
        /// 茶水消费折扣设置
        /// </summary>
        private void btnDiscount_Click(object sender, EventArgs e)
        {
            // As with editing, only the first selected item row opens the discount dialog, and a
            // reload follows only on OK.
            foreach (DataGridViewRow row in this.dgvTeaGoods.SelectedRows)
            {
                FrmTeaGoodsDiscount dlg = new FrmTeaGoodsDiscount();
                dlg.ID = row.Cells[0].Value.ToString();
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    this.BindData();
                }
                break;
            }
        }

        /// <summary>
        /// 新建茶水
        /// </summary>
        private void btnAddGoods_Click(object sender, EventArgs e)
        {
            FrmEditTeaGoods dlg = new FrmEditTeaGoods();
            if (DialogResult.OK == dlg.ShowDialog())
            {
                this.BindData();
            }
        }

        /// <summary>
        /// 编辑茶水
        /// </summary>
        private void btnEditGoods_Click(object sender, EventArgs e)
        {
            // Same first-row-only pattern as category editing, applied to the item grid;
            // double-clicks and the edit menu entry also arrive here.
            foreach (DataGridViewRow row in this.dgvTeaGoods.SelectedRows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                FrmEditTeaGoods dlg = new FrmEditTeaGoods();
                dlg.ID = row.Cells[0].Value.ToString();
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    this.BindData();
                }
                break;
            }
        }

        /// <summary>
        /// 删除茶水
        /// </summary>
        private void btnDeleteGoods_Click(object sender, EventArgs e)
        {
            if (MessageUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }

            // Deletes items by the ID in column 0 of each selected row, then reloads the whole
            // form, including the category grid and combo.
            foreach (DataGridViewRow row in this.dgvTeaGoods.SelectedRows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                BLLFactory<TeaGoods>.Instance.Delete(row.Cells[0].Value.ToString());
            }
            this.BindData();
        }

        /// <summary>
        /// 新建类别
        /// </summary>
        private void menuAddType_Click(object sender, EventArgs e)
        {
            // Null sender and event args are passed because the button handlers never read them.
            this.btnAddType_Click(null, null);
        }

        /// <summary>
        /// 编辑类别
        /// </summary>
        private void menuEditType_Click(object sender, EventArgs e)
        {
            this.btnEditType_Click(null, null);
        }

        /// <summary>
        /// 删除类别
        /// </summary>
        private void menuDeleteType_Click(object sender, EventArgs e)
        {
            this.btnDeleteType_Click(null, null);
        }

        /// <summary>
        /// 新建茶水
        /// </summary>
        private void menuAddGoods_Click(object sender, EventArgs e)
        {
            this.btnAddGoods_Click(null, null);
        }

        /// <summary>
        /// 删除茶水
        /// </summary>
        private void menuDeleteGoods_Click(object sender, EventArgs e)
        {
            this.btnDeleteGoods_Click(null, null);
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void menuRefreshType_Click(object sender, EventArgs e)
        {
            // Reloads both grids and resets the category combo to its placeholder.
            this.BindData();
        }

        /// <summary>
        /// 茶水消费折扣设置
        /// </summary>
        private void menuDiscount_Click(object sender, EventArgs e)
        {
            this.btnDiscount_Click(null, null);
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void menuRefreshGoods_Click(object sender, EventArgs e)
        {
            // Refreshing items also reloads categories, since BindData has no item-only path.
            this.BindData();
        }

        /// <summary>
        /// 编辑茶水类别
        /// </summary>
        private void dgvTeaGoodsType_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The clicked cell in e is ignored; the edit goes to the first selected category row.
            this.btnEditType_Click(null, null);
        }

        /// <summary>
        /// 编辑茶水
        /// </summary>
        private void dgvTeaGoods_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Likewise works on the selected item row, not on the cell in e.
            this.btnEditGoods_Click(null, null);
        }

        /// <summary>
        /// 查询茶水
        /// </summary>
        private void txtTeaName_TextChanged(object sender, EventArgs e)
        {
            List<TeaGoodsInfo> goodss = new List<TeaGoodsInfo>();
            // An empty box lists all items; any other text queries FindByName on every keystroke.
            // The category combo's filter is not applied here.
            if (this.txtTeaName.Text.Length <= 0)
            {
                goodss = BLLFactory<TeaGoods>.Instance.GetAll();
            }
            else
            {
                goodss = BLLFactory<TeaGoods>.Instance.FindByName(this.txtTeaName.Text);
            }
            // The grid is bound to a list of TeaGoodsInfo objects rather than a DataTable, so the
            // columns' DataPropertyName values are matched against that type's properties.
            this.dgvTeaGoods.DataSource = goodss;
        }

        #endregion Methods
    }
}
