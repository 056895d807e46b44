/*
 * Shows a dialog for booking one or more KTV rooms for a customer, or for editing one existing
 * booking, through the BLLFactory business-layer instances. Choosing a suite type fills the room
 * combo. Choosing a room lists that room's bookings, and the context menu can mark one of them as
 * checked in or delete it. Rooms added with the add button collect in a list of room numbers that
 * the lower list view mirrors. On OK each collected room gets its own booking and its status is
 * set to booked; if BookInfo was supplied, only that record is updated instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// Callers set RoomInfo or BookInfo before the form loads; Load checks RoomInfo first, so
    /// BookInfo prefills the form only when RoomInfo is null.
    /// </summary>
    public class FrmBookKTVSuite : BaseForm
    {
        /// <summary>
        /// 当前包间信息
        /// </summary>
        public KTVSuiteInfo RoomInfo;
        /// <summary>
        /// Room numbers chosen for a new booking, in the order added. btnAdd keeps entries unique,
        /// lvKTVSuite is rebuilt from this list, and btnOK inserts one booking per entry.
        /// </summary>
        private List<string> SelKTVSuite = new List<string>();
        /// <summary>
        /// 预约信息
        /// </summary>
        public KTVBookInfo BookInfo;

        /// <summary>
        /// 初始化
        /// </summary>
        public FrmBookKTVSuite()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the type combo must exist before it can be
            // filled.
            InitKTVSuiteType();
        }

        /// <summary>
        /// KTV套房类型
        /// </summary>
        private void InitKTVSuiteType()
        {
            cmbKTVSuiteType.Items.Clear();
            List<KTVSuiteTypeInfo> listKTVSuiteType = BLLFactory<KTVSuiteType>.Instance.GetAll();
            foreach (KTVSuiteTypeInfo typeInfo in listKTVSuiteType)
            {
                this.cmbKTVSuiteType.Items.Add(new CListItem(typeInfo.Name));
            }
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        private void FrmBookKTVSuite_Load(object sender, EventArgs e)
        {
            if (RoomInfo != null)
            {
                // The type is set before the room because selecting a type runs
                // cmbKTVSuiteType_SelectedIndexChanged, which fills cmbRoomNo; with a drop-down
                // list, the room text can then match an entry and trigger GetBookList.
                cmbKTVSuiteType.Text = RoomInfo.RoomType;
                cmbRoomNo.Text = RoomInfo.RoomNo;
                this.SelKTVSuite.Add(RoomInfo.RoomNo);
                SelectedKTVSuiteList();
            }
            else if (this.BookInfo != null)
            {
                cmbRoomNo.Text = BookInfo.RoomNo;
                KTVSuiteInfo kTVSuiteInfo = (KTVSuiteInfo)BLLFactory<KTVSuite>.Instance.FindByRoomNo(BookInfo.RoomNo);
                // The type comes from the room record because the booking only stores a room
                // number; the room number is set again on the next line once the type handler has
                // refilled the room combo.
                cmbKTVSuiteType.Text = kTVSuiteInfo.RoomType;
                cmbRoomNo.Text = kTVSuiteInfo.RoomNo;
                txtBookNo.Text = BookInfo.BookNo;
                txtCustomerName.Text = BookInfo.CustomerName;
                txtMemo.Text = BookInfo.Note;
                dtpRecTime.Value = BookInfo.PreArrivalTime;
                dtpLeaveTime.Value = BookInfo.PreOffTime;
                dtpRetentionTime.Value = BookInfo.RetentionTime;
                txtCustomerTel.Text = BookInfo.CustomerTel;
                // Adding rooms is disabled when editing, since the update path in btnOK saves only
                // BookInfo and ignores SelKTVSuite.
                btnAdd.Enabled = false;
                this.SelKTVSuite.Add(BookInfo.RoomNo);
                SelectedKTVSuiteList();
            }
        }

        /// <summary>
        /// 选择的预约房信息列表
        /// </summary>
        private void SelectedKTVSuiteList()
        {
            this.lvKTVSuite.Items.Clear();
            foreach (string no in this.SelKTVSuite)
            {
                ListViewItem item;
                // A room number whose lookup returns null is not shown, but it stays in
                // SelKTVSuite and is still booked on OK.
                KTVSuiteInfo info = (KTVSuiteInfo)BLLFactory<KTVSuite>.Instance.FindByRoomNo(no);
                if (info != null)
                {
                    item = new ListViewItem(info.RoomType);
                    item.SubItems.Add(no);
                    this.lvKTVSuite.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// 获取包间房
        /// </summary>
        private void cmbKTVSuiteType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CListItem typeItem = cmbKTVSuiteType.SelectedItem as CListItem;
            // Returns when nothing is selected, for example after Items.Clear resets the
            // selection.
            if (typeItem == null) return;

            this.cmbRoomNo.Items.Clear();
            // The room list is replaced, not merged, so changing the type drops rooms of the
            // previous type from the combo.
            List<KTVSuiteInfo> list = BLLFactory<KTVSuite>.Instance.FindRooms(typeItem.Value, "");
            foreach (KTVSuiteInfo item in list)
            {
                this.cmbRoomNo.Items.Add(item.RoomNo);
            }
        }

        /// <summary>
        /// 选择的房间事件
        /// </summary>
        private void cmbRoomNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string roomNo = cmbRoomNo.Text;
            GetBookList(roomNo);
        }

        /// <summary>
        /// 房间处理
        /// </summary>
        /// <param name="roomNo"></param>
        private void GetBookList(string roomNo)
        {
            this.lblBookRoom.Text = string.Format("", roomNo);
            // Lists every booking the business layer returns for this room. The list view is
            // cleared first, so repeated calls after check-in or cancel do not duplicate rows.
            List<KTVBookInfo> list = BLLFactory<KTVBook>.Instance.FindByRoomNo(roomNo);
            this.lvBookList.Items.Clear();
            foreach (KTVBookInfo item in list)
            {
                ListViewItem objListItem = new ListViewItem(item.CustomerName);
                objListItem.SubItems.Add(item.PreArrivalTime.ToString());
                objListItem.SubItems.Add(item.CustomerTel);
                // The booking record is kept on the row so the context-menu handlers can read its
                // ID without another lookup.
                objListItem.Tag = item;
                this.lvBookList.Items.Add(objListItem);
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Both a type and a room must be chosen; with DropDownList combos the text is empty
            // until an item is selected.
            if (cmbKTVSuiteType.Text.Length <= 0 || cmbRoomNo.Text.Length <= 0) return;

            // Adding the same room twice has no effect, which prevents a second booking for one
            // room in the same save.
            bool exist = this.SelKTVSuite.Contains(cmbRoomNo.Text);
            if (!exist)
            {
                this.SelKTVSuite.Add(cmbRoomNo.Text);
            }
            this.SelectedKTVSuiteList();
        }

        /// <summary>
        /// 预约登记
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Reset to None so that returning early after a failed check keeps the modal dialog
            // open; setting OK later closes it.
            this.DialogResult = DialogResult.None;
            if (txtCustomerName.Text.Length == 0)
            {
                MessageUtil.ShowTips("");
                txtCustomerName.Focus();
                return;
            }
            try
            {
                // A non-null BookInfo selects edit mode even if RoomInfo was also set.
                if (BookInfo != null)
                {
                    BookInfo.BookNo = txtBookNo.Text;
                    BookInfo.CustomerName = txtCustomerName.Text;
                    BookInfo.CustomerTel = txtCustomerTel.Text;
                    BookInfo.Note = txtMemo.Text;

                    BookInfo.PreArrivalTime = dtpRecTime.Value;
                    BookInfo.PreOffTime = dtpLeaveTime.Value;
                    BookInfo.RetentionTime = dtpRetentionTime.Value;

                    // The record is updated in place, so the caller's BookInfo object holds the
                    // edited values after the dialog closes.
                    BLLFactory<KTVBook>.Instance.Update(BookInfo, BookInfo.ID.ToString());
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // Every selected room gets its own record with the same customer fields and
                    // times. For example, rooms A and B selected give two inserts and two status
                    // changes. If SelKTVSuite is empty, nothing is saved and DialogResult stays
                    // None, so the dialog stays open.
                    foreach (string no in this.SelKTVSuite)
                    {
                        KTVBookInfo bookInfo = new KTVBookInfo();
                        bookInfo.BookNo = txtBookNo.Text;
                        bookInfo.CustomerName = txtCustomerName.Text;
                        bookInfo.CustomerTel = txtCustomerTel.Text;
                        bookInfo.Note = txtMemo.Text;
                        bookInfo.PreArrivalTime = dtpRecTime.Value;
                        bookInfo.PreOffTime = dtpLeaveTime.Value;
                        bookInfo.RetentionTime = dtpRetentionTime.Value;
                        bookInfo.RoomNo = no;
                        BLLFactory<KTVBook>.Instance.Insert(bookInfo);
                        // The status is passed as the enum member's name string.
                        BLLFactory<KTVSuite>.Instance.SetRoomStatus(no, KTVSuiteStatus.已预约.ToString());
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged and shown. If it is thrown before DialogResult becomes OK,
                // the dialog stays open for another try.
                LogHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 移除
        /// </summary>
        private void lvKTVSuite_DoubleClick(object sender, EventArgs e)
        {
            if (lvKTVSuite.SelectedItems.Count > 0)
            {
                ListViewItem item = lvKTVSuite.SelectedItems[0];
                if (item != null)
                {
                    // SubItems[1] is the room-number column added in SelectedKTVSuiteList;
                    // List.Remove drops its single matching entry before the view is rebuilt.
                    this.SelKTVSuite.Remove(item.SubItems[1].Text);
                }
                this.SelectedKTVSuiteList();
            }
        }

        /// <summary>
        /// 订单入住
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemIn_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used, even when several rows are selected.
            if (lvBookList.SelectedItems.Count <= 0) return;
            ListViewItem item = lvBookList.SelectedItems[0];
            KTVBookInfo info = item.Tag as KTVBookInfo;
            if (info == null) return;
            BLLFactory<KTVBook>.Instance.UpdateBookIn(info.ID, true);
            // The list is reloaded for the room in cmbRoomNo, which is the room whose bookings are
            // currently shown.
            GetBookList(cmbRoomNo.Text);
        }

        /// <summary>
        /// 取消预约
        /// </summary>
        private void toolStripMenuItemCancel_Click(object sender, EventArgs e)
        {
            if (lvBookList.SelectedItems.Count <= 0) return;
            ListViewItem item = lvBookList.SelectedItems[0];
            KTVBookInfo info = item.Tag as KTVBookInfo;
            if (info == null) return;
            // The record is deleted by its ID; the room status set at booking time is not changed
            // here.
            BLLFactory<KTVBook>.Instance.Delete(info.ID.ToString());
            GetBookList(cmbRoomNo.Text);
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds contextMenuStrip1, which was created with it, so the menu is
            // disposed here as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dtpRetentionTime = new System.Windows.Forms.DateTimePicker();
            this.dtpLeaveTime = new System.Windows.Forms.DateTimePicker();
            this.dtpRecTime = new System.Windows.Forms.DateTimePicker();
            this.lblRetentionTime = new System.Windows.Forms.Label();
            this.cmbRoomNo = new System.Windows.Forms.ComboBox();
            this.lblLeaveTime = new System.Windows.Forms.Label();
            this.cmbKTVSuiteType = new System.Windows.Forms.ComboBox();
            this.lblRecTime = new System.Windows.Forms.Label();
            this.lblRoomNo = new System.Windows.Forms.Label();
            this.lblKTVSuiteType = new System.Windows.Forms.Label();
            this.txtMemo = new System.Windows.Forms.TextBox();
            this.txtBookNo = new System.Windows.Forms.TextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.lblBookNo = new System.Windows.Forms.Label();
            this.txtCustomerTel = new System.Windows.Forms.TextBox();
            this.lblCustomerTel = new System.Windows.Forms.Label();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.lblCustomerName = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblBookRoom = new System.Windows.Forms.Label();
            this.lvBookList = new System.Windows.Forms.ListView();
            this.colCustomerName = new System.Windows.Forms.ColumnHeader();
            this.colPreArrivalTime = new System.Windows.Forms.ColumnHeader();
            this.colCustomerTel = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemIn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lvKTVSuite = new System.Windows.Forms.ListView();
            this.colKTVSuiteType = new System.Windows.Forms.ColumnHeader();
            this.colRoomNo = new System.Windows.Forms.ColumnHeader();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.dtpRetentionTime);
            this.groupBox1.Controls.Add(this.dtpLeaveTime);
            this.groupBox1.Controls.Add(this.dtpRecTime);
            this.groupBox1.Controls.Add(this.lblRetentionTime);
            this.groupBox1.Controls.Add(this.cmbRoomNo);
            this.groupBox1.Controls.Add(this.lblLeaveTime);
            this.groupBox1.Controls.Add(this.cmbKTVSuiteType);
            this.groupBox1.Controls.Add(this.lblRecTime);
            this.groupBox1.Controls.Add(this.lblRoomNo);
            this.groupBox1.Controls.Add(this.lblKTVSuiteType);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.txtBookNo);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.lblBookNo);
            this.groupBox1.Controls.Add(this.txtCustomerTel);
            this.groupBox1.Controls.Add(this.lblCustomerTel);
            this.groupBox1.Controls.Add(this.txtCustomerName);
            this.groupBox1.Controls.Add(this.lblCustomerName);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(236, 381);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(45, 299);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(181, 23);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dtpRetentionTime
            // 
            this.dtpRetentionTime.CustomFormat = "";
            this.dtpRetentionTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRetentionTime.Location = new System.Drawing.Point(77, 191);
            this.dtpRetentionTime.Name = "dtpRetentionTime";
            this.dtpRetentionTime.Size = new System.Drawing.Size(149, 21);
            this.dtpRetentionTime.TabIndex = 8;
            // 
            // dtpLeaveTime
            // 
            this.dtpLeaveTime.CustomFormat = "";
            this.dtpLeaveTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLeaveTime.Location = new System.Drawing.Point(77, 164);
            this.dtpLeaveTime.Name = "dtpLeaveTime";
            this.dtpLeaveTime.Size = new System.Drawing.Size(149, 21);
            this.dtpLeaveTime.TabIndex = 7;
            // 
            // dtpRecTime
            // 
            this.dtpRecTime.CustomFormat = "";
            this.dtpRecTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRecTime.Location = new System.Drawing.Point(77, 137);
            this.dtpRecTime.Name = "dtpRecTime";
            this.dtpRecTime.Size = new System.Drawing.Size(149, 21);
            this.dtpRecTime.TabIndex = 6;
            // 
            // lblRetentionTime
            // 
            this.lblRetentionTime.AutoSize = true;
            this.lblRetentionTime.Location = new System.Drawing.Point(18, 195);
            this.lblRetentionTime.Name = "lblRetentionTime";
            this.lblRetentionTime.Size = new System.Drawing.Size(53, 12);
            this.lblRetentionTime.TabIndex = 0;
            this.lblRetentionTime.Text = "";
            // 
            // cmbRoomNo
            // 
            this.cmbRoomNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRoomNo.FormattingEnabled = true;
            this.cmbRoomNo.Location = new System.Drawing.Point(78, 104);
            this.cmbRoomNo.Name = "cmbRoomNo";
            this.cmbRoomNo.Size = new System.Drawing.Size(149, 20);
            this.cmbRoomNo.TabIndex = 5;
            this.cmbRoomNo.SelectedIndexChanged += new System.EventHandler(this.cmbRoomNo_SelectedIndexChanged);
            // 
            // lblLeaveTime
            // 
            this.lblLeaveTime.AutoSize = true;
            this.lblLeaveTime.Location = new System.Drawing.Point(18, 168);
            this.lblLeaveTime.Name = "lblLeaveTime";
            this.lblLeaveTime.Size = new System.Drawing.Size(53, 12);
            this.lblLeaveTime.TabIndex = 0;
            this.lblLeaveTime.Text = "";
            // 
            // cmbKTVSuiteType
            // 
            this.cmbKTVSuiteType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKTVSuiteType.FormattingEnabled = true;
            this.cmbKTVSuiteType.Location = new System.Drawing.Point(78, 78);
            this.cmbKTVSuiteType.Name = "cmbKTVSuiteType";
            this.cmbKTVSuiteType.Size = new System.Drawing.Size(149, 20);
            this.cmbKTVSuiteType.TabIndex = 4;
            this.cmbKTVSuiteType.SelectedIndexChanged += new System.EventHandler(this.cmbKTVSuiteType_SelectedIndexChanged);
            // 
            // lblRecTime
            // 
            this.lblRecTime.AutoSize = true;
            this.lblRecTime.Location = new System.Drawing.Point(18, 141);
            this.lblRecTime.Name = "lblRecTime";
            this.lblRecTime.Size = new System.Drawing.Size(53, 12);
            this.lblRecTime.TabIndex = 0;
            this.lblRecTime.Text = "";
            // 
            // lblRoomNo
            // 
            this.lblRoomNo.AutoSize = true;
            this.lblRoomNo.Location = new System.Drawing.Point(18, 107);
            this.lblRoomNo.Name = "lblRoomNo";
            this.lblRoomNo.Size = new System.Drawing.Size(53, 12);
            this.lblRoomNo.TabIndex = 0;
            this.lblRoomNo.Text = "";
            // 
            // lblKTVSuiteType
            // 
            this.lblKTVSuiteType.AutoSize = true;
            this.lblKTVSuiteType.Location = new System.Drawing.Point(18, 81);
            this.lblKTVSuiteType.Name = "lblKTVSuiteType";
            this.lblKTVSuiteType.Size = new System.Drawing.Size(53, 12);
            this.lblKTVSuiteType.TabIndex = 0;
            this.lblKTVSuiteType.Text = "";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(20, 266);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMemo.Size = new System.Drawing.Size(207, 28);
            this.txtMemo.TabIndex = 10;
            // 
            // txtBookNo
            // 
            this.txtBookNo.Location = new System.Drawing.Point(77, 218);
            this.txtBookNo.Name = "txtBookNo";
            this.txtBookNo.Size = new System.Drawing.Size(149, 21);
            this.txtBookNo.TabIndex = 9;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(17, 251);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(53, 12);
            this.lblMemo.TabIndex = 0;
            this.lblMemo.Text = "";
            // 
            // lblBookNo
            // 
            this.lblBookNo.AutoSize = true;
            this.lblBookNo.Location = new System.Drawing.Point(17, 221);
            this.lblBookNo.Name = "lblBookNo";
            this.lblBookNo.Size = new System.Drawing.Size(53, 12);
            this.lblBookNo.TabIndex = 0;
            this.lblBookNo.Text = "";
            // 
            // txtCustomerTel
            // 
            this.txtCustomerTel.Location = new System.Drawing.Point(77, 51);
            this.txtCustomerTel.Name = "txtCustomerTel";
            this.txtCustomerTel.Size = new System.Drawing.Size(149, 21);
            this.txtCustomerTel.TabIndex = 1;
            // 
            // lblCustomerTel
            // 
            this.lblCustomerTel.AutoSize = true;
            this.lblCustomerTel.Location = new System.Drawing.Point(17, 54);
            this.lblCustomerTel.Name = "lblCustomerTel";
            this.lblCustomerTel.Size = new System.Drawing.Size(53, 12);
            this.lblCustomerTel.TabIndex = 0;
            this.lblCustomerTel.Text = "";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(77, 24);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(149, 21);
            this.txtCustomerName.TabIndex = 0;
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Location = new System.Drawing.Point(17, 27);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(53, 12);
            this.lblCustomerName.TabIndex = 0;
            this.lblCustomerName.Text = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblBookRoom);
            this.groupBox2.Controls.Add(this.lvBookList);
            this.groupBox2.Location = new System.Drawing.Point(257, 11);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(331, 184);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            // 
            // lblBookRoom
            // 
            this.lblBookRoom.AutoSize = true;
            this.lblBookRoom.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBookRoom.ForeColor = System.Drawing.Color.Blue;
            this.lblBookRoom.Location = new System.Drawing.Point(113, 1);
            this.lblBookRoom.Name = "lblBookRoom";
            this.lblBookRoom.Size = new System.Drawing.Size(57, 12);
            this.lblBookRoom.TabIndex = 1;
            this.lblBookRoom.Text = "";
            // 
            // lvBookList
            // 
            this.lvBookList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCustomerName,
            this.colPreArrivalTime,
            this.colCustomerTel});
            this.lvBookList.ContextMenuStrip = this.contextMenuStrip1;
            this.lvBookList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvBookList.FullRowSelect = true;
            this.lvBookList.GridLines = true;
            this.lvBookList.HideSelection = false;
            this.lvBookList.Location = new System.Drawing.Point(3, 17);
            this.lvBookList.Name = "lvBookList";
            this.lvBookList.Size = new System.Drawing.Size(325, 164);
            this.lvBookList.TabIndex = 0;
            this.lvBookList.UseCompatibleStateImageBehavior = false;
            this.lvBookList.View = System.Windows.Forms.View.Details;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Text = "";
            this.colCustomerName.Width = 80;
            // 
            // colPreArrivalTime
            // 
            this.colPreArrivalTime.Text = "";
            this.colPreArrivalTime.Width = 130;
            // 
            // colCustomerTel
            // 
            this.colCustomerTel.Text = "";
            this.colCustomerTel.Width = 107;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemIn,
            this.toolStripMenuItemCancel});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 48);
            // 
            // toolStripMenuItemIn
            // 
            this.toolStripMenuItemIn.Name = "toolStripMenuItemIn";
            this.toolStripMenuItemIn.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItemIn.Text = "";
            this.toolStripMenuItemIn.Click += new System.EventHandler(this.toolStripMenuItemIn_Click);
            // 
            // toolStripMenuItemCancel
            // 
            this.toolStripMenuItemCancel.Name = "toolStripMenuItemCancel";
            this.toolStripMenuItemCancel.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItemCancel.Text = "";
            this.toolStripMenuItemCancel.Click += new System.EventHandler(this.toolStripMenuItemCancel_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lvKTVSuite);
            this.groupBox3.Location = new System.Drawing.Point(257, 201);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(331, 191);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "";
            // 
            // lvKTVSuite
            // 
            this.lvKTVSuite.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colKTVSuiteType,
            this.colRoomNo});
            this.lvKTVSuite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvKTVSuite.FullRowSelect = true;
            this.lvKTVSuite.GridLines = true;
            this.lvKTVSuite.HideSelection = false;
            this.lvKTVSuite.Location = new System.Drawing.Point(3, 17);
            this.lvKTVSuite.Name = "lvKTVSuite";
            this.lvKTVSuite.Size = new System.Drawing.Size(325, 171);
            this.lvKTVSuite.TabIndex = 1;
            this.lvKTVSuite.UseCompatibleStateImageBehavior = false;
            this.lvKTVSuite.View = System.Windows.Forms.View.Details;
            this.lvKTVSuite.DoubleClick += new System.EventHandler(this.lvKTVSuite_DoubleClick);
            // 
            // colKTVSuiteType
            // 
            this.colKTVSuiteType.Text = "";
            this.colKTVSuiteType.Width = 208;
            // 
            // colRoomNo
            // 
            this.colRoomNo.Text = "";
            this.colRoomNo.Width = 109;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(406, 409);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(513, 409);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "";
            // 
            // FrmBookKTVSuite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 456);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmBookKTVSuite";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmBookKTVSuite_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Container passed to the context menu's constructor; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Filled only by the type handler; a change in its selection reloads lvBookList.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbRoomNo;
        private System.Windows.Forms.ComboBox cmbKTVSuiteType;
        private System.Windows.Forms.Label lblRoomNo;
        private System.Windows.Forms.Label lblKTVSuiteType;
        private System.Windows.Forms.TextBox txtCustomerTel;
        private System.Windows.Forms.Label lblCustomerTel;
        private System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.Label lblCustomerName;
        private System.Windows.Forms.DateTimePicker dtpRetentionTime;
        private System.Windows.Forms.DateTimePicker dtpLeaveTime;
        private System.Windows.Forms.DateTimePicker dtpRecTime;
        private System.Windows.Forms.Label lblRetentionTime;
        private System.Windows.Forms.Label lblLeaveTime;
        private System.Windows.Forms.Label lblRecTime;
        private System.Windows.Forms.TextBox txtBookNo;
        private System.Windows.Forms.Label lblBookNo;
        private System.Windows.Forms.TextBox txtMemo;
        private System.Windows.Forms.Label lblMemo;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Each row's Tag holds its KTVBookInfo; the context menu acts on the first selected row.
        /// </summary>
        private System.Windows.Forms.ListView lvBookList;
        private System.Windows.Forms.ColumnHeader colCustomerName;
        private System.Windows.Forms.ColumnHeader colPreArrivalTime;
        private System.Windows.Forms.ColumnHeader colCustomerTel;
        /// <summary>
        /// Rebuilt from SelKTVSuite by SelectedKTVSuiteList; double-clicking a row removes that
        /// room from the selection.
        /// </summary>
        private System.Windows.Forms.ListView lvKTVSuite;
        private System.Windows.Forms.ColumnHeader colKTVSuiteType;
        private System.Windows.Forms.ColumnHeader colRoomNo;
        private System.Windows.Forms.Label lblBookRoom;
        /// <summary>
        /// Disabled in edit mode by FrmBookKTVSuite_Load.
        /// </summary>
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Marks the selected booking as checked in through UpdateBookIn.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemIn;
        /// <summary>
        /// Deletes the selected booking.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCancel;
    }
}
