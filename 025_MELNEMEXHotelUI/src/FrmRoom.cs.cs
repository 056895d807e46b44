/*
 * A room administration screen shows room types in the upper grid (dgVew) and rooms in the lower
 * grid (dgRoom). Buttons, the two context menus and double-clicks open modal editing dialogs or
 * delete through the business layer. Most changes end in InitData, which rebuilds the room type
 * filter list and rebinds both grids. Menu items and double-clicks reuse the button handlers,
 * passing null sender and args, so those handlers must not read their parameters. The room type
 * combo box filters the lower grid by type name through a SearchCondition where clause.
 */
namespace MELNEMEX.Hotel.UI
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using MELNEMEX.Hotel.BLL;
    using MELNEMEX.Hotel.Entity;
    using MELNEMEX.OrderWater.Commons;
    using MELNEMEX.Pager.WinControl;

    public partial class FrmRoom : BaseForm
    {
        /// <summary>
        /// Holds both context menus, which are created with it as their container, so Dispose
        /// releases them with it.
        /// </summary>
        private IContainer components;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Button btnConfig;
        private Button btnQuery;
        private Button btnDisable;
        private Button btnAdd;
        private ComboBox ddlRoomType;
        private Label label1;
        private Button btnDelete;
        private Button btnUpdate;
        private Button btnMulti;
        private Button btnInit;
        private ContextMenuStrip cmsOpt;
        private ContextMenuStrip cmsOptSystem;
        private ToolStripMenuItem tsmAddRoom;
        private ToolStripMenuItem tsmAddRoomMulti;
        private ToolStripMenuItem tsmEditRoom;
        private ToolStripMenuItem tsmAddRoomType;
        private ToolStripMenuItem tsmEditRoomType;
        private ToolStripMenuItem tsmDeleteRoomType;
        private ToolStripMenuItem tsmRoomDiscount;
        private ToolStripMenuItem tsmDeleteRoom;
        /// <summary>
        /// Upper grid of room types; InitData binds its columns by index, and handlers read cell 0
        /// as the type ID.
        /// </summary>
        private DataGridView dgVew;
        /// <summary>
        /// Lower grid of rooms; cell 0 is bound to the room ID, which the configure and delete
        /// handlers read.
        /// </summary>
        private DataGridView dgRoom;
        private DataGridViewTextBoxColumn RoomID;
        private DataGridViewTextBoxColumn RoomNO;
        private DataGridViewTextBoxColumn RoomName;
        private DataGridViewTextBoxColumn TypeName;
        private DataGridViewTextBoxColumn ArticleName;
        private DataGridViewTextBoxColumn strEloc;
        private DataGridViewTextBoxColumn strStatus;
        private DataGridViewCheckBoxColumn IsPostPay;
        private DataGridViewTextBoxColumn Remark;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private ToolStripSeparator tssLine2;
        private ToolStripMenuItem tsmRefreshRoomType;
        private ToolStripSeparator tssLine3;
        private ToolStripMenuItem tsmRefreshRoom;
        private Button btnDiscount;
        private ToolStripMenuItem tsmInitConsumer;

        /// <summary>
        /// Only builds the controls; data is first loaded by the Load event handler.
        /// </summary>
        public FrmRoom()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Opens the room dialog with no ID set, so it starts empty; both grids reload only when it
        /// returns OK.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            FrmEditRoom room = new FrmEditRoom();
            if (DialogResult.OK == room.ShowDialog())
            {
                this.InitData();
            }
        }

        private void btnDiscount_Click(object sender, EventArgs e)
        {
            // The break after the first pass means only one selected row is handled; with no
            // selection nothing opens.
            foreach (DataGridViewRow row in this.dgVew.SelectedRows)
            {
                FrmRoomDiscount discount = new FrmRoomDiscount {
                    ID = row.Cells[0].Value.ToString()
                };
                if (DialogResult.OK == discount.ShowDialog())
                {
                    this.InitData();
                }
                break;
            }
        }

        private void btnInit_Click(object sender, EventArgs e)
        {
            // A row whose cell 0 text is empty is skipped and the next selected row is tried; the
            // first usable row ends the loop.
            foreach (DataGridViewRow row in this.dgVew.SelectedRows)
            {
                string id = row.Cells[0].Value.ToString();
                if (string.IsNullOrEmpty(id))
                {
                    continue;
                }
                // The dialog receives the type's Name, not its ID, and its result is not checked,
                // so no reload follows.
                RoomTypeInfo type = BLLFactory<RoomType>.Instance.FindByID(id);
                FrmEditInitConsumer consumer = new FrmEditInitConsumer();
                consumer.RoomType = type.Name;
                consumer.ShowDialog();
                break;
            }
        }

        private void btnMulti_Click(object sender, EventArgs e)
        {
            FrmEditRoomType type = new FrmEditRoomType();
            if (DialogResult.OK == type.ShowDialog())
            {
                this.InitData();
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Only the first entry of SelectedRows is edited, and the new-row placeholder is
            // excluded so a real ID is passed.
            if (this.dgVew.SelectedRows.Count > 0 && !this.dgVew.SelectedRows[0].IsNewRow)
            {
                DataGridViewRow row = this.dgVew.SelectedRows[0];
                FrmEditRoomType type = new FrmEditRoomType {
                    ID = row.Cells[0].Value.ToString()
                };
                if (DialogResult.OK == type.ShowDialog())
                {
                    this.InitData();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reloads the filter list and both grids; every dialog that returns OK and every delete
        /// calls it.
        /// </summary>
        private void InitData()
        {
            // With auto generation off only the designer columns show, so the DataPropertyName
            // values set below decide which field appears in each.
            this.dgRoom.AutoGenerateColumns = false;
            this.dgVew.AutoGenerateColumns = false;
            List<RoomTypeInfo> list = BLLFactory<RoomType>.Instance.GetAll();
            // Cleared first so repeated reloads do not stack duplicate type names.
            this.ddlRoomType.Items.Clear();
            foreach (RoomTypeInfo info in list)
            {
                CListItem listItem = new CListItem(info.Name, info.Name);
                this.ddlRoomType.Items.Add(listItem);
            }
            // The first entry carries an empty value, which the filter handler treats as no type
            // filter.
            this.ddlRoomType.Items.Insert(0, new CListItem("全部", ""));
            // Clear left the index at -1, so this change raises SelectedIndexChanged and runs the
            // filter once; the dgRoom binding below then replaces that result with all rooms.
            this.ddlRoomType.SelectedIndex = 0;
            this.dgVew.DataSource = BLLFactory<RoomType>.Instance.GetAllToDataTable();
            // Bindings go by column position and must follow the designer's column order; for
            // example column 0, RoomID, shows the ID field.
            this.dgVew.Columns[0].DataPropertyName = "ID";
            this.dgVew.Columns[1].DataPropertyName = "Code";
            this.dgVew.Columns[2].DataPropertyName = "Name";
            this.dgVew.Columns[3].DataPropertyName = "ShortName";
            this.dgVew.Columns[4].DataPropertyName = "EntryInfo";
            this.dgVew.Columns[5].DataPropertyName = "Eloc";
            this.dgVew.Columns[6].DataPropertyName = "Status";
            this.dgVew.Columns[7].DataPropertyName = "IsPostPay";
            this.dgVew.Columns[8].DataPropertyName = "Note";
            // Bound to every room, matching the first entry just selected in the combo box.
            this.dgRoom.DataSource = BLLFactory<Room>.Instance.GetAllToDataTable();
            // Designer order here is Column2, Column6, Column7, Column1, Column3, Column4,
            // Column5, so for example Column4 (the room number header) shows RoomNo.
            this.dgRoom.Columns[0].DataPropertyName = "ID";
            this.dgRoom.Columns[1].DataPropertyName = "RoomType";
            this.dgRoom.Columns[2].DataPropertyName = "EntryInfo";
            this.dgRoom.Columns[3].DataPropertyName = "Eloc";
            this.dgRoom.Columns[4].DataPropertyName = "Status";
            this.dgRoom.Columns[5].DataPropertyName = "RoomNo";
            this.dgRoom.Columns[6].DataPropertyName = "Note";
        }

        /// <summary>
        /// Designer layout and event wiring. The btnQuery button's Click runs the combo box filter
        /// handler, so it re-applies the current filter.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupBox1 = new GroupBox();
            this.btnInit = new Button();
            this.btnDiscount = new Button();
            this.dgVew = new DataGridView();
            this.RoomID = new DataGridViewTextBoxColumn();
            this.RoomNO = new DataGridViewTextBoxColumn();
            this.RoomName = new DataGridViewTextBoxColumn();
            this.TypeName = new DataGridViewTextBoxColumn();
            this.ArticleName = new DataGridViewTextBoxColumn();
            this.strEloc = new DataGridViewTextBoxColumn();
            this.strStatus = new DataGridViewTextBoxColumn();
            this.IsPostPay = new DataGridViewCheckBoxColumn();
            this.Remark = new DataGridViewTextBoxColumn();
            this.cmsOpt = new ContextMenuStrip(this.components);
            this.tsmAddRoomType = new ToolStripMenuItem();
            this.tsmEditRoomType = new ToolStripMenuItem();
            this.tsmDeleteRoomType = new ToolStripMenuItem();
            this.tsmRoomDiscount = new ToolStripMenuItem();
            this.tssLine2 = new ToolStripSeparator();
            this.tsmRefreshRoomType = new ToolStripMenuItem();
            this.btnDelete = new Button();
            this.btnUpdate = new Button();
            this.btnMulti = new Button();
            this.groupBox2 = new GroupBox();
            this.btnQuery = new Button();
            this.btnConfig = new Button();
            this.btnDisable = new Button();
            this.btnAdd = new Button();
            this.ddlRoomType = new ComboBox();
            this.label1 = new Label();
            this.dgRoom = new DataGridView();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.cmsOptSystem = new ContextMenuStrip(this.components);
            this.tsmAddRoom = new ToolStripMenuItem();
            this.tsmAddRoomMulti = new ToolStripMenuItem();
            this.tsmEditRoom = new ToolStripMenuItem();
            this.tsmDeleteRoom = new ToolStripMenuItem();
            this.tssLine3 = new ToolStripSeparator();
            this.tsmRefreshRoom = new ToolStripMenuItem();
            this.tsmInitConsumer = new ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize) this.dgVew).BeginInit();
            this.cmsOpt.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize) this.dgRoom).BeginInit();
            this.cmsOptSystem.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.btnInit);
            this.groupBox1.Controls.Add(this.btnDiscount);
            this.groupBox1.Controls.Add(this.dgVew);
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Controls.Add(this.btnUpdate);
            this.groupBox1.Controls.Add(this.btnMulti);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(896, 0xfe);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "房间类型";
            this.btnInit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnInit.Location = new Point(0x32b, 190);
            this.btnInit.Name = "btnInit";
            this.btnInit.Size = new Size(0x4b, 0x17);
            this.btnInit.TabIndex = 4;
            this.btnInit.Text = "初始金额";
            this.btnInit.UseVisualStyleBackColor = true;
            this.btnInit.Click += new EventHandler(this.btnInit_Click);
            this.btnDiscount.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDiscount.Location = new Point(0x32b, 147);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new Size(0x4b, 0x17);
            this.btnDiscount.TabIndex = 3;
            this.btnDiscount.Text = "房间折扣";
            this.btnDiscount.UseVisualStyleBackColor = true;
            this.btnDiscount.Click += new EventHandler(this.btnDiscount_Click);
            this.btnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDelete.Location = new Point(0x32b, 106);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(0x4b, 0x17);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "删除类型";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.BtnDelete_Click);
            this.btnUpdate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnUpdate.Location = new Point(0x32b, 65);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(0x4b, 0x17);
            this.btnUpdate.TabIndex = 1;
            this.btnUpdate.Text = "修改类型";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            this.btnMulti.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnMulti.Location = new Point(0x32b, 24);
            this.btnMulti.Name = "btnMulti";
            this.btnMulti.Size = new Size(0x4b, 0x17);
            this.btnMulti.TabIndex = 0;
            this.btnMulti.Text = "添加类型";
            this.btnMulti.UseVisualStyleBackColor = true;
            this.btnMulti.Click += new EventHandler(this.btnMulti_Click);
            this.dgVew.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dgVew.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgVew.Columns.AddRange(new DataGridViewColumn[] { this.RoomID, this.RoomNO, this.RoomName, this.TypeName, this.ArticleName, this.strEloc, this.strStatus, this.IsPostPay, this.Remark });
            this.dgVew.ContextMenuStrip = this.cmsOpt;
            this.dgVew.Location = new Point(6, 20);
            this.dgVew.Name = "dgVew";
            this.dgVew.RowTemplate.Height = 0x17;
            this.dgVew.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgVew.Size = new Size(782, 228);
            this.dgVew.TabIndex = 0;
            this.dgVew.CellDoubleClick += new DataGridViewCellEventHandler(this.dgVew_CellDoubleClick);
            this.RoomID.HeaderText = "房间类型ID";
            this.RoomID.Name = "RoomID";
            this.RoomID.Width = 60;
            this.RoomNO.HeaderText = "房间类型编码";
            this.RoomNO.Name = "RoomNO";
            this.RoomName.HeaderText = "类型名称";
            this.RoomName.Name = "RoomName";
            this.RoomName.Width = 80;
            this.TypeName.HeaderText = "类型简称";
            this.TypeName.Name = "TypeName";
            this.ArticleName.HeaderText = "入账标识";
            this.ArticleName.Name = "ArticleName";
            this.strEloc.HeaderText = "房间特征";
            this.strEloc.Name = "strEloc";
            this.strStatus.HeaderText = "状态";
            this.strStatus.Name = "strStatus";
            this.strStatus.Width = 120;
            this.IsPostPay.HeaderText = "入账方式";
            this.IsPostPay.Name = "IsPostPay";
            this.IsPostPay.Resizable = DataGridViewTriState.True;
            this.IsPostPay.Width = 120;
            this.IsPostPay.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Remark.HeaderText = "备注";
            this.Remark.Name = "Remark";
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.btnQuery);
            this.groupBox2.Controls.Add(this.btnConfig);
            this.groupBox2.Controls.Add(this.btnDisable);
            this.groupBox2.Controls.Add(this.btnAdd);
            this.groupBox2.Controls.Add(this.ddlRoomType);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.dgRoom);
            this.groupBox2.Location = new Point(12, 280);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(896, 410);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "房间管理";
            this.btnQuery.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnQuery.Location = new Point(0x32b, 189);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(0x4b, 0x17);
            this.btnQuery.TabIndex = 3;
            this.btnQuery.Text = "查询过滤";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new EventHandler(this.ddlRoomType_SelectedIndexChanged);
            this.btnConfig.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnConfig.Location = new Point(0x32b, 148);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Size = new Size(0x4b, 0x17);
            this.btnConfig.TabIndex = 2;
            this.btnConfig.Text = "房间配置";
            this.btnConfig.UseVisualStyleBackColor = true;
            this.btnConfig.Click += new EventHandler(this.btnConfig_Click);
            this.btnDisable.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDisable.Location = new Point(0x32b, 107);
            this.btnDisable.Name = "btnDisable";
            this.btnDisable.Size = new Size(0x4b, 0x17);
            this.btnDisable.TabIndex = 1;
            this.btnDisable.Text = "停用/启用";
            this.btnDisable.UseVisualStyleBackColor = true;
            this.btnDisable.Click += new EventHandler(this.btnDisableRoom_Click);
            this.btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAdd.Location = new Point(0x32b, 66);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(0x4b, 0x17);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "添加房间";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.BtnAdd_Click);
            this.ddlRoomType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlRoomType.FormattingEnabled = true;
            this.ddlRoomType.Location = new Point(0x71, 0x1a);
            this.ddlRoomType.Name = "ddlRoomType";
            this.ddlRoomType.Size = new Size(0x8e, 20);
            this.ddlRoomType.TabIndex = 4;
            this.ddlRoomType.SelectedIndexChanged += new EventHandler(this.ddlRoomType_SelectedIndexChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(18, 0x1d);
            this.label1.Name = "label1";
            this.label1.Size = new Size(89, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "房间类型：";
            this.dgRoom.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgRoom.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgRoom.Columns.AddRange(new DataGridViewColumn[] { this.Column2, this.Column6, this.Column7, this.Column1, this.Column3, this.Column4, this.Column5 });
            this.dgRoom.ContextMenuStrip = this.cmsOptSystem;
            this.dgRoom.Location = new Point(6, 0x35);
            this.dgRoom.Name = "dgRoom";
            this.dgRoom.RowTemplate.Height = 0x17;
            this.dgRoom.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgRoom.Size = new Size(782, 344);
            this.dgRoom.TabIndex = 0;
            this.dgRoom.CellDoubleClick += new DataGridViewCellEventHandler(this.dgRoom_CellDoubleClick);
            this.Column2.HeaderText = "房间ID";
            this.Column2.Name = "Column2";
            this.Column2.Width = 60;
            this.Column6.HeaderText = "类型名称";
            this.Column6.Name = "Column6";
            this.Column7.HeaderText = "入账标识";
            this.Column7.Name = "Column7";
            this.Column1.HeaderText = "房间特征";
            this.Column1.Name = "Column1";
            this.Column3.HeaderText = "状态";
            this.Column3.Name = "Column3";
            this.Column4.HeaderText = "房间号";
            this.Column4.Name = "Column4";
            this.Column5.HeaderText = "备注";
            this.Column5.Name = "Column5";
            this.cmsOpt.Items.AddRange(new ToolStripItem[] { this.tsmAddRoomType, this.tsmEditRoomType, this.tsmDeleteRoomType, this.tsmRoomDiscount, this.tsmInitConsumer, this.tssLine2, this.tsmRefreshRoomType });
            this.cmsOpt.Name = "cmsOpt";
            this.cmsOpt.Size = new Size(0x99, 164);
            this.tsmAddRoomType.Name = "tsmAddRoomType";
            this.tsmAddRoomType.Size = new Size(0x98, 0x16);
            this.tsmAddRoomType.Text = "添加类型";
            this.tsmAddRoomType.Click += new EventHandler(this.tsmAddRoomType_Click);
            this.tsmEditRoomType.Name = "tsmEditRoomType";
            this.tsmEditRoomType.Size = new Size(0x98, 0x16);
            this.tsmEditRoomType.Text = "修改房间类型";
            this.tsmEditRoomType.Click += new EventHandler(this.tsmEditRoomType_Click);
            this.tsmDeleteRoomType.Name = "tsmDeleteRoomType";
            this.tsmDeleteRoomType.Size = new Size(0x98, 0x16);
            this.tsmDeleteRoomType.Text = "删除房间类型";
            this.tsmDeleteRoomType.Click += new EventHandler(this.tsmDeleteRoomType_Click);
            this.tsmRoomDiscount.Name = "tsmRoomDiscount";
            this.tsmRoomDiscount.Size = new Size(0x98, 0x16);
            this.tsmRoomDiscount.Text = "房间折扣";
            this.tsmRoomDiscount.Click += new EventHandler(this.tsmRoomDiscount_Click);
            this.tsmInitConsumer.Name = "tsmInitConsumer";
            this.tsmInitConsumer.Size = new Size(0x98, 0x16);
            this.tsmInitConsumer.Text = "房间初始化";
            this.tsmInitConsumer.Click += new EventHandler(this.tsmInitConsumer_Click);
            this.tssLine2.Name = "tssLine2";
            this.tssLine2.Size = new Size(0x95, 6);
            this.tsmRefreshRoomType.Name = "tsmRefreshRoomType";
            this.tsmRefreshRoomType.Size = new Size(0x98, 0x16);
            this.tsmRefreshRoomType.Text = "刷新";
            this.tsmRefreshRoomType.Click += new EventHandler(this.tsmRefreshRoomType_Click);
            this.cmsOptSystem.Items.AddRange(new ToolStripItem[] { this.tsmAddRoom, this.tsmAddRoomMulti, this.tsmEditRoom, this.tsmDeleteRoom, this.tssLine3, this.tsmRefreshRoom });
            this.cmsOptSystem.Name = "cmsOptSystem";
            this.cmsOptSystem.Size = new Size(0x89, 120);
            this.tsmAddRoom.Name = "tsmAddRoom";
            this.tsmAddRoom.Size = new Size(0x88, 0x16);
            this.tsmAddRoom.Text = "添加房间";
            this.tsmAddRoom.Click += new EventHandler(this.tsmAddRoom_Click);
            this.tsmAddRoomMulti.Name = "tsmAddRoomMulti";
            this.tsmAddRoomMulti.Size = new Size(0x88, 0x16);
            this.tsmAddRoomMulti.Text = "批量添加房间";
            this.tsmAddRoomMulti.Click += new EventHandler(this.tsmAddRoomMulti_Click);
            this.tsmEditRoom.Name = "tsmEditRoom";
            this.tsmEditRoom.Size = new Size(0x88, 0x16);
            this.tsmEditRoom.Text = "房间配置";
            this.tsmEditRoom.Click += new EventHandler(this.tsmEditRoom_Click);
            this.tsmDeleteRoom.Name = "tsmDeleteRoom";
            this.tsmDeleteRoom.Size = new Size(0x88, 0x16);
            this.tsmDeleteRoom.Text = "删除房间";
            this.tsmDeleteRoom.Click += new EventHandler(this.tsmDeleteRoom_Click);
            this.tssLine3.Name = "tssLine3";
            this.tssLine3.Size = new Size(0x85, 6);
            this.tsmRefreshRoom.Name = "tsmRefreshRoom";
            this.tsmRefreshRoom.Size = new Size(0x88, 0x16);
            this.tsmRefreshRoom.Text = "刷新";
            this.tsmRefreshRoom.Click += new EventHandler(this.tsmRefreshRoom_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(920, 702);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.Name = "FrmRoom";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.TabText = "房间管理";
            this.Text = "房间管理";
            base.Load += new EventHandler(this.FrmRoom_Load);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize) this.dgVew).EndInit();
            this.cmsOpt.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize) this.dgRoom).EndInit();
            this.cmsOptSystem.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void ddlRoomType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast yields null when nothing is selected, as right after Clear, and the handler
            // then does nothing.
            CListItem listItem = this.ddlRoomType.SelectedItem as CListItem;
            if (listItem == null)
            {
                return;
            }
            SearchCondition condition = new SearchCondition();
            // listItem.Value is the type Name set in InitData; rooms keep their type by name. For
            // the first entry it is the empty string, which leaves the filter out.
            condition.AddCondition("RoomType", listItem.Value, SqlOperator.Equal, true);
            // The WHERE keyword is cut from the built clause before the text is handed to
            // FindToDataTable, and the grid is rebound to its result.
            string where = condition.BuildConditionSql(DatabaseType.SqlServer).Replace("WHERE", "");
            this.dgRoom.DataSource = BLLFactory<Room>.Instance.FindToDataTable(where);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // One confirmation covers the whole selection; a No answer deletes nothing.
            if (DialogResult.No == MessageUtil.ShowYesNoAndTips("确定要删除吗"))
            {
                return;
            }
            foreach (DataGridViewRow row in this.dgVew.SelectedRows)
            {
                // Each selected type is deleted by the ID in cell 0, and the view is reloaded
                // once all of them are deleted. The empty new-row placeholder is passed over.
                if (row.IsNewRow) continue;
                BLLFactory<RoomType>.Instance.Delete(row.Cells[0].Value.ToString());
            }
            // A single reload runs after all deletes, and it runs even when no rows were selected.
            this.InitData();
        }

        private void btnConfig_Click(object sender, EventArgs e)
        {
            // Edits only the first selected room; the new-row placeholder is excluded so the
            // dialog receives an existing ID.
            if (this.dgRoom.SelectedRows.Count > 0 && !this.dgRoom.SelectedRows[0].IsNewRow)
            {
                DataGridViewRow row = this.dgRoom.SelectedRows[0];
                FrmEditRoom room = new FrmEditRoom {
                    ID = row.Cells[0].Value.ToString()
                };
                if (DialogResult.OK == room.ShowDialog())
                {
                    this.InitData();
                }
            }
        }

        /// <summary>
        /// Opens the multi-room edit dialog from the bulk add menu item.
        /// </summary>
        private void btnDisable_Click(object sender, EventArgs e)
        {
            FrmEditRoomMulti multi = new FrmEditRoomMulti();
            if (DialogResult.OK == multi.ShowDialog())
            {
                // Both grids are reloaded only when the dialog returns OK.
                this.InitData();
            }
        }

        /// <summary>
        /// Deletes the selected rooms after a single confirmation, from the lower grid's delete
        /// menu item.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (DialogResult.No == MessageUtil.ShowYesNoAndTips("确定要删除吗"))
            {
                return;
            }
            foreach (DataGridViewRow row in this.dgRoom.SelectedRows)
            {
                // Each real row is deleted by its room ID in cell 0, and the grids are reloaded
                // once after the loop.
                if (row.IsNewRow) continue;
                BLLFactory<Room>.Instance.Delete(row.Cells[0].Value.ToString());
            }
            this.InitData();
        }

        /// <summary>
        /// The event args are ignored, so a double-click anywhere, even on a header, edits the
        /// currently selected room.
        /// </summary>
        private void dgRoom_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btnConfig_Click(null, null);
        }

        /// <summary>
        /// Same as editing from the button: the selected type, not the clicked cell, decides what
        /// is edited.
        /// </summary>
        private void dgVew_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btnUpdate_Click(null, null);
        }

        /// <summary>
        /// The only initial load; the constructor does not fill the grids.
        /// </summary>
        private void FrmRoom_Load(object sender, EventArgs e)
        {
            this.InitData();
        }

        /// <summary>
        /// The context menu items below forward to the matching button handlers, passing null
        /// arguments.
        /// </summary>
        private void tsmAddRoomType_Click(object sender, EventArgs e)
        {
            this.btnMulti_Click(null, null);
        }

        private void tsmEditRoomType_Click(object sender, EventArgs e)
        {
            this.btnUpdate_Click(null, null);
        }

        private void tsmDeleteRoomType_Click(object sender, EventArgs e)
        {
            this.BtnDelete_Click(null, null);
        }

        private void tsmRoomDiscount_Click(object sender, EventArgs e)
        {
            this.btnDiscount_Click(null, null);
        }

        private void tsmInitConsumer_Click(object sender, EventArgs e)
        {
            this.btnInit_Click(null, null);
        }

        /// <summary>
        /// Refreshing also resets the filter to the first entry, because InitData rebuilds the
        /// combo box.
        /// </summary>
        private void tsmRefreshRoomType_Click(object sender, EventArgs e)
        {
            this.InitData();
        }

        private void tsmAddRoom_Click(object sender, EventArgs e)
        {
            this.BtnAdd_Click(null, null);
        }

        /// <summary>
        /// Bulk adding goes through btnDisable_Click, which opens the multi-room dialog.
        /// </summary>
        private void tsmAddRoomMulti_Click(object sender, EventArgs e)
        {
            this.btnDisable_Click(null, null);
        }

        private void tsmEditRoom_Click(object sender, EventArgs e)
        {
            this.btnConfig_Click(null, null);
        }

        /// <summary>
        /// Deleting a room goes through btnQuery_Click, not through the btnQuery button, whose
        /// Click re-filters instead.
        /// </summary>
        private void tsmDeleteRoom_Click(object sender, EventArgs e)
        {
            this.btnQuery_Click(null, null);
        }

        /// <summary>
        /// Reloads both grids, not just the room grid.
        /// </summary>
        private void tsmRefreshRoom_Click(object sender, EventArgs e)
        {
            this.InitData();
        }
    }
}
