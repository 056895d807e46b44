namespace MELNEMEX.Hotel.UI
{
    partial class FrmGoods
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
            this.components = new System.ComponentModel.Container();
            this.grpGoodsType = new System.Windows.Forms.GroupBox();
            this.dgvTypelist = new System.Windows.Forms.DataGridView();
            this.colTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeGoodsType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeName = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colTypeCreateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsGoodsType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.NewPriTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditPriTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeletePirTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.RefreshTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDelGType = new System.Windows.Forms.Button();
            this.btnEditGType = new System.Windows.Forms.Button();
            this.btnAddGType = new System.Windows.Forms.Button();
            this.btnDiscount = new System.Windows.Forms.Button();
            this.grpGoods = new System.Windows.Forms.GroupBox();
            this.txtGoodName = new System.Windows.Forms.TextBox();
            this.btnDelGoods = new System.Windows.Forms.Button();
            this.btnEditGoods = new System.Windows.Forms.Button();
            this.btnAddGoods = new System.Windows.Forms.Button();
            this.cbGoodType = new System.Windows.Forms.ComboBox();
            this.lblGoodName = new System.Windows.Forms.Label();
            this.lblGoodType = new System.Windows.Forms.Label();
            this.dgvGoods = new System.Windows.Forms.DataGridView();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGoodsNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGoodPrice = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colGoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGoodsType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDateCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsGoods = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.NewGoodsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditGoodsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteGoodsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NewDiscountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.RefreshGoodsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grpGoodsType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTypelist)).BeginInit();
            this.cmsGoodsType.SuspendLayout();
            this.grpGoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            this.cmsGoods.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpGoodsType
            // 
            this.grpGoodsType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpGoodsType.Controls.Add(this.dgvTypelist);
            this.grpGoodsType.Controls.Add(this.btnDelGType);
            this.grpGoodsType.Controls.Add(this.btnEditGType);
            this.grpGoodsType.Controls.Add(this.btnAddGType);
            this.grpGoodsType.Location = new System.Drawing.Point(12, 12);
            this.grpGoodsType.Name = "grpGoodsType";
            this.grpGoodsType.Size = new System.Drawing.Size(896, 254);
            this.grpGoodsType.TabIndex = 0;
            this.grpGoodsType.TabStop = false;
            this.grpGoodsType.Text = "商品类别";
            // 
            // dgvTypelist
            // 
            this.dgvTypelist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTypelist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTypelist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTypeID,
            this.colTypeNo,
            this.colTypeGoodsType,
            this.colTypeName,
            this.colTypeCreateDate});
            this.dgvTypelist.ContextMenuStrip = this.cmsGoodsType;
            this.dgvTypelist.Location = new System.Drawing.Point(6, 20);
            this.dgvTypelist.Name = "dgvTypelist";
            this.dgvTypelist.RowTemplate.Height = 23;
            this.dgvTypelist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTypelist.Size = new System.Drawing.Size(782, 228);
            this.dgvTypelist.TabIndex = 0;
            this.dgvTypelist.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTypelist_CellDoubleClick);
            // 
            // colTypeID
            // 
            this.colTypeID.HeaderText = "编号";
            this.colTypeID.Name = "colTypeID";
            this.colTypeID.Width = 60;
            // 
            // colTypeNo
            // 
            this.colTypeNo.HeaderText = "类别编码";
            this.colTypeNo.Name = "colTypeNo";
            // 
            // colTypeGoodsType
            // 
            this.colTypeGoodsType.HeaderText = "商品类别";
            this.colTypeGoodsType.Name = "colTypeGoodsType";
            // 
            // colTypeName
            // 
            this.colTypeName.HeaderText = "类别名称";
            this.colTypeName.Name = "colTypeName";
            this.colTypeName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTypeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colTypeName.Width = 150;
            // 
            // colTypeCreateDate
            // 
            this.colTypeCreateDate.HeaderText = "创建日期";
            this.colTypeCreateDate.Name = "colTypeCreateDate";
            this.colTypeCreateDate.Width = 120;
            // 
            // cmsGoodsType
            // 
            this.cmsGoodsType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewPriTypeToolStripMenuItem,
            this.EditPriTypeToolStripMenuItem,
            this.DeletePirTypeToolStripMenuItem,
            this.toolStripSeparator1,
            this.RefreshTypeToolStripMenuItem});
            this.cmsGoodsType.Name = "cmsGoodsType";
            this.cmsGoodsType.Size = new System.Drawing.Size(137, 98);
            // 
            // NewPriTypeToolStripMenuItem
            // 
            this.NewPriTypeToolStripMenuItem.Name = "NewPriTypeToolStripMenuItem";
            this.NewPriTypeToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.NewPriTypeToolStripMenuItem.Text = "新增类别";
            this.NewPriTypeToolStripMenuItem.Click += new System.EventHandler(this.NewPriTypeToolStripMenuItem_Click);
            // 
            // EditPriTypeToolStripMenuItem
            // 
            this.EditPriTypeToolStripMenuItem.Name = "EditPriTypeToolStripMenuItem";
            this.EditPriTypeToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.EditPriTypeToolStripMenuItem.Text = "编辑类别";
            this.EditPriTypeToolStripMenuItem.Click += new System.EventHandler(this.EditPriTypeToolStripMenuItem_Click);
            // 
            // DeletePirTypeToolStripMenuItem
            // 
            this.DeletePirTypeToolStripMenuItem.Name = "DeletePirTypeToolStripMenuItem";
            this.DeletePirTypeToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.DeletePirTypeToolStripMenuItem.Text = "删除类别";
            this.DeletePirTypeToolStripMenuItem.Click += new System.EventHandler(this.DeletePirTypeToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(133, 6);
            // 
            // RefreshTypeToolStripMenuItem
            // 
            this.RefreshTypeToolStripMenuItem.Name = "RefreshTypeToolStripMenuItem";
            this.RefreshTypeToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.RefreshTypeToolStripMenuItem.Text = "刷新";
            this.RefreshTypeToolStripMenuItem.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnDelGType
            // 
            this.btnDelGType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelGType.Location = new System.Drawing.Point(811, 108);
            this.btnDelGType.Name = "btnDelGType";
            this.btnDelGType.Size = new System.Drawing.Size(75, 23);
            this.btnDelGType.TabIndex = 2;
            this.btnDelGType.Text = "删除";
            this.btnDelGType.Click += new System.EventHandler(this.DeletePirTypeToolStripMenuItem_Click);
            // 
            // btnEditGType
            // 
            this.btnEditGType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditGType.Location = new System.Drawing.Point(811, 65);
            this.btnEditGType.Name = "btnEditGType";
            this.btnEditGType.Size = new System.Drawing.Size(75, 23);
            this.btnEditGType.TabIndex = 1;
            this.btnEditGType.Text = "编辑";
            this.btnEditGType.Click += new System.EventHandler(this.EditPriTypeToolStripMenuItem_Click);
            // 
            // btnAddGType
            // 
            this.btnAddGType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddGType.Location = new System.Drawing.Point(811, 24);
            this.btnAddGType.Name = "btnAddGType";
            this.btnAddGType.Size = new System.Drawing.Size(75, 23);
            this.btnAddGType.TabIndex = 0;
            this.btnAddGType.Text = "新增";
            this.btnAddGType.Click += new System.EventHandler(this.btnAddGType_Click);
            // 
            // btnDiscount
            // 
            this.btnDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDiscount.Location = new System.Drawing.Point(811, 186);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new System.Drawing.Size(75, 23);
            this.btnDiscount.TabIndex = 3;
            this.btnDiscount.Text = "设置折扣";
            this.btnDiscount.Click += new System.EventHandler(this.NewDiscountToolStripMenuItem_Click);
            // 
            // grpGoods
            // 
            this.grpGoods.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpGoods.Controls.Add(this.txtGoodName);
            this.grpGoods.Controls.Add(this.btnDiscount);
            this.grpGoods.Controls.Add(this.btnDelGoods);
            this.grpGoods.Controls.Add(this.btnEditGoods);
            this.grpGoods.Controls.Add(this.btnAddGoods);
            this.grpGoods.Controls.Add(this.cbGoodType);
            this.grpGoods.Controls.Add(this.lblGoodName);
            this.grpGoods.Controls.Add(this.lblGoodType);
            this.grpGoods.Controls.Add(this.dgvGoods);
            this.grpGoods.Location = new System.Drawing.Point(12, 280);
            this.grpGoods.Name = "grpGoods";
            this.grpGoods.Size = new System.Drawing.Size(896, 410);
            this.grpGoods.TabIndex = 0;
            this.grpGoods.TabStop = false;
            this.grpGoods.Text = "商品信息";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(338, 26);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(121, 21);
            this.txtGoodName.TabIndex = 5;
            this.txtGoodName.TextChanged += new System.EventHandler(this.txtGoodName_TextChanged);
            // 
            // btnDelGoods
            // 
            this.btnDelGoods.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelGoods.Location = new System.Drawing.Point(811, 146);
            this.btnDelGoods.Name = "btnDelGoods";
            this.btnDelGoods.Size = new System.Drawing.Size(75, 23);
            this.btnDelGoods.TabIndex = 3;
            this.btnDelGoods.Text = "删除";
            this.btnDelGoods.Click += new System.EventHandler(this.delGTsButton_Click);
            // 
            // btnEditGoods
            // 
            this.btnEditGoods.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditGoods.Location = new System.Drawing.Point(811, 107);
            this.btnEditGoods.Name = "btnEditGoods";
            this.btnEditGoods.Size = new System.Drawing.Size(75, 23);
            this.btnEditGoods.TabIndex = 2;
            this.btnEditGoods.Text = "编辑";
            this.btnEditGoods.Click += new System.EventHandler(this.editGTsButton_Click);
            // 
            // btnAddGoods
            // 
            this.btnAddGoods.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddGoods.Location = new System.Drawing.Point(811, 66);
            this.btnAddGoods.Name = "btnAddGoods";
            this.btnAddGoods.Size = new System.Drawing.Size(75, 23);
            this.btnAddGoods.TabIndex = 0;
            this.btnAddGoods.Text = "新增";
            this.btnAddGoods.Click += new System.EventHandler(this.newGTsNewButton_Click);
            // 
            // cbGoodType
            // 
            this.cbGoodType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGoodType.FormattingEnabled = true;
            this.cbGoodType.Location = new System.Drawing.Point(113, 26);
            this.cbGoodType.Name = "cbGoodType";
            this.cbGoodType.Size = new System.Drawing.Size(142, 20);
            this.cbGoodType.TabIndex = 4;
            this.cbGoodType.SelectedIndexChanged += new System.EventHandler(this.cbRoomType_SelectedIndexChanged);
            // 
            // lblGoodName
            // 
            this.lblGoodName.AutoSize = true;
            this.lblGoodName.Location = new System.Drawing.Point(273, 30);
            this.lblGoodName.Name = "lblGoodName";
            this.lblGoodName.Size = new System.Drawing.Size(59, 12);
            this.lblGoodName.TabIndex = 1;
            this.lblGoodName.Text = "商品名称：";
            // 
            // lblGoodType
            // 
            this.lblGoodType.AutoSize = true;
            this.lblGoodType.Location = new System.Drawing.Point(18, 29);
            this.lblGoodType.Name = "lblGoodType";
            this.lblGoodType.Size = new System.Drawing.Size(89, 12);
            this.lblGoodType.TabIndex = 1;
            this.lblGoodType.Text = "按商品类别查询：";
            // 
            // dgvGoods
            // 
            this.dgvGoods.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colGoodsNo,
            this.colUnit,
            this.colPrice,
            this.colDiscount,
            this.colGoodPrice,
            this.colGoodName,
            this.colGoodsType,
            this.colDateCreated,
            this.colCreator,
            this.colNote});
            this.dgvGoods.ContextMenuStrip = this.cmsGoods;
            this.dgvGoods.Location = new System.Drawing.Point(6, 53);
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.RowTemplate.Height = 23;
            this.dgvGoods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGoods.Size = new System.Drawing.Size(782, 344);
            this.dgvGoods.TabIndex = 0;
            this.dgvGoods.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGoods_CellDoubleClick);
            // 
            // colID
            // 
            this.colID.HeaderText = "编号";
            this.colID.Name = "colID";
            this.colID.Width = 60;
            // 
            // colGoodsNo
            // 
            this.colGoodsNo.HeaderText = "商品编码";
            this.colGoodsNo.Name = "colGoodsNo";
            // 
            // colUnit
            // 
            this.colUnit.HeaderText = "单位";
            this.colUnit.Name = "colUnit";
            this.colUnit.Width = 150;
            // 
            // colPrice
            // 
            this.colPrice.HeaderText = "价格";
            this.colPrice.Name = "colPrice";
            // 
            // colDiscount
            // 
            this.colDiscount.HeaderText = "折扣";
            this.colDiscount.Name = "colDiscount";
            // 
            // colGoodPrice
            // 
            this.colGoodPrice.HeaderText = "商品价格";
            this.colGoodPrice.Name = "colGoodPrice";
            this.colGoodPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colGoodPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colGoodName
            // 
            this.colGoodName.HeaderText = "商品名称";
            this.colGoodName.Name = "colGoodName";
            // 
            // colGoodsType
            // 
            this.colGoodsType.HeaderText = "商品类别";
            this.colGoodsType.Name = "colGoodsType";
            // 
            // colDateCreated
            // 
            this.colDateCreated.HeaderText = "创建日期";
            this.colDateCreated.Name = "colDateCreated";
            // 
            // colCreator
            // 
            this.colCreator.HeaderText = "创建人";
            this.colCreator.Name = "colCreator";
            // 
            // colNote
            // 
            this.colNote.HeaderText = "备注";
            this.colNote.Name = "colNote";
            // 
            // cmsGoods
            // 
            this.cmsGoods.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewGoodsToolStripMenuItem,
            this.EditGoodsToolStripMenuItem,
            this.DeleteGoodsToolStripMenuItem,
            this.NewDiscountToolStripMenuItem,
            this.toolStripSeparator2,
            this.RefreshGoodsToolStripMenuItem});
            this.cmsGoods.Name = "cmsGoods";
            this.cmsGoods.Size = new System.Drawing.Size(137, 120);
            // 
            // NewGoodsToolStripMenuItem
            // 
            this.NewGoodsToolStripMenuItem.Name = "NewGoodsToolStripMenuItem";
            this.NewGoodsToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.NewGoodsToolStripMenuItem.Text = "新增商品";
            this.NewGoodsToolStripMenuItem.Click += new System.EventHandler(this.NewGoodsToolStripMenuItem_Click);
            // 
            // EditGoodsToolStripMenuItem
            // 
            this.EditGoodsToolStripMenuItem.Name = "EditGoodsToolStripMenuItem";
            this.EditGoodsToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.EditGoodsToolStripMenuItem.Text = "编辑商品";
            this.EditGoodsToolStripMenuItem.Click += new System.EventHandler(this.editGTsButton_Click);
            // 
            // DeleteGoodsToolStripMenuItem
            // 
            this.DeleteGoodsToolStripMenuItem.Name = "DeleteGoodsToolStripMenuItem";
            this.DeleteGoodsToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.DeleteGoodsToolStripMenuItem.Text = "删除商品";
            this.DeleteGoodsToolStripMenuItem.Click += new System.EventHandler(this.DeleteGoodsToolStripMenuItem_Click);
            // 
            // NewDiscountToolStripMenuItem
            // 
            this.NewDiscountToolStripMenuItem.Name = "NewDiscountToolStripMenuItem";
            this.NewDiscountToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.NewDiscountToolStripMenuItem.Text = "设置折扣";
            this.NewDiscountToolStripMenuItem.Click += new System.EventHandler(this.NewDiscountToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(133, 6);
            // 
            // RefreshGoodsToolStripMenuItem
            // 
            this.RefreshGoodsToolStripMenuItem.Name = "RefreshGoodsToolStripMenuItem";
            this.RefreshGoodsToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.RefreshGoodsToolStripMenuItem.Text = "刷新";
            this.RefreshGoodsToolStripMenuItem.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // FrmGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 702);
            this.Controls.Add(this.grpGoods);
            this.Controls.Add(this.grpGoodsType);
            this.Name = "FrmGoods";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "商品管理";
            this.Text = "商品管理";
            this.Load += new System.EventHandler(this.FrmGoods_Load);
            this.grpGoodsType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTypelist)).EndInit();
            this.cmsGoodsType.ResumeLayout(false);
            this.grpGoods.ResumeLayout(false);
            this.grpGoods.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            this.cmsGoods.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpGoodsType;
        private System.Windows.Forms.GroupBox grpGoods;
        private System.Windows.Forms.Button btnDelGoods;
        private System.Windows.Forms.Button btnEditGoods;
        private System.Windows.Forms.Button btnAddGoods;
        private System.Windows.Forms.ComboBox cbGoodType;
        private System.Windows.Forms.Label lblGoodType;
        private System.Windows.Forms.Button btnDiscount;
        private System.Windows.Forms.Button btnDelGType;
        private System.Windows.Forms.Button btnEditGType;
        private System.Windows.Forms.Button btnAddGType;
        private System.Windows.Forms.ContextMenuStrip cmsGoodsType;
        private System.Windows.Forms.ContextMenuStrip cmsGoods;
        private System.Windows.Forms.ToolStripMenuItem NewGoodsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EditGoodsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NewPriTypeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EditPriTypeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeletePirTypeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeleteGoodsToolStripMenuItem;
        private System.Windows.Forms.DataGridView dgvTypelist;
        private System.Windows.Forms.DataGridView dgvGoods;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem RefreshTypeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem RefreshGoodsToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeGoodsType;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeCreateDate;
        private System.Windows.Forms.ToolStripMenuItem NewDiscountToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGoodsNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDiscount;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colGoodPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGoodsType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDateCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreator;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
        private System.Windows.Forms.Label lblGoodName;
        private System.Windows.Forms.TextBox txtGoodName;
    }
}
