/*
 * Lists table-booking records from the TeaBook business class in a paged grid, filtered by a
 * keyword typed above it. On load, the form wires the pager's page, export, add, edit, refresh and
 * delete events to handlers and attaches a context menu with check-in and edit-record items. Those
 * handlers act on the first selected row, or on all selected rows for delete. Most of them reload
 * through InitData, which rebuilds the filter from the keyword box and the pager's current paging
 * state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.OrderWater.Commons;
namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 预约门房管理窗体
    /// </summary>
    public class FrmBookTeaManager : BaseForm
    {
        /// <summary>
        /// Only builds the controls; the pager events are subscribed later, in the Load handler.
        /// </summary>
        public FrmBookTeaManager()
        {
            InitializeComponent();
        }

        #region	定义变量
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabSettingPage;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Label lblKeyword;
        private System.Windows.Forms.Button btnQuery;
        private MELNEMEX.Pager.WinControl.WinGridViewPager myGridPager;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar progressBarExport;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menuEditRecord;
        private ToolStripMenuItem menuInRoom;
        #endregion

        #region	初始化
        /// <summary>
        /// The components container owns the context menu, so disposing it here releases that menu
        /// with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabSettingPage = new System.Windows.Forms.TabPage();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.progressBarExport = new System.Windows.Forms.ToolStripProgressBar();
            this.myGridPager = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.btnQuery = new System.Windows.Forms.Button();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.lblKeyword = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuInRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControlMain.SuspendLayout();
            this.tabSettingPage.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabSettingPage);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(856, 663);
            this.tabControlMain.TabIndex = 0;
            // 
            // tabSettingPage
            // 
            this.tabSettingPage.Controls.Add(this.statusStrip1);
            this.tabSettingPage.Controls.Add(this.myGridPager);
            this.tabSettingPage.Controls.Add(this.btnQuery);
            this.tabSettingPage.Controls.Add(this.txtKeyword);
            this.tabSettingPage.Controls.Add(this.lblKeyword);
            this.tabSettingPage.Location = new System.Drawing.Point(4, 21);
            this.tabSettingPage.Name = "tabSettingPage";
            this.tabSettingPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabSettingPage.Size = new System.Drawing.Size(848, 638);
            this.tabSettingPage.TabIndex = 0;
            this.tabSettingPage.Text = "预约门房房间";
            this.tabSettingPage.UseVisualStyleBackColor = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBarExport});
            this.statusStrip1.Location = new System.Drawing.Point(3, 613);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(842, 22);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // progressBarExport
            // 
            this.progressBarExport.Name = "progressBarExport";
            this.progressBarExport.Size = new System.Drawing.Size(100, 16);
            this.progressBarExport.Visible = false;
            // 
            // myGridPager
            // 
            this.myGridPager.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myGridPager.AppendedMenu = null;
            this.myGridPager.DataSource = null;
            this.myGridPager.DisplayColumns = "";
            this.myGridPager.Location = new System.Drawing.Point(3, 39);
            this.myGridPager.MinimumSize = new System.Drawing.Size(540, 0);
            this.myGridPager.Name = "myGridPager";
            this.myGridPager.PrintTitle = "";
            this.myGridPager.Size = new System.Drawing.Size(837, 571);
            this.myGridPager.TabIndex = 4;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(279, 10);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 3;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(115, 10);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(158, 21);
            this.txtKeyword.TabIndex = 2;
            this.txtKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_KeyDown);
            // 
            // lblKeyword
            // 
            this.lblKeyword.AutoSize = true;
            this.lblKeyword.Location = new System.Drawing.Point(8, 13);
            this.lblKeyword.Name = "lblKeyword";
            this.lblKeyword.Size = new System.Drawing.Size(101, 12);
            this.lblKeyword.TabIndex = 1;
            this.lblKeyword.Text = "预约人/房间号/类型:";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuInRoom,
            this.menuEditRecord});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 70);
            // 
            // menuInRoom
            // 
            this.menuInRoom.Name = "menuInRoom";
            this.menuInRoom.Size = new System.Drawing.Size(152, 22);
            this.menuInRoom.Text = "客人入住";
            this.menuInRoom.Click += new System.EventHandler(this.menuFetch_Click);
            // 
            // menuEditRecord
            // 
            this.menuEditRecord.Name = "menuEditRecord";
            this.menuEditRecord.Size = new System.Drawing.Size(152, 22);
            this.menuEditRecord.Text = "编辑预约记录";
            this.menuEditRecord.Click += new System.EventHandler(this.menuEditRecord_Click);
            // 
            // FrmBookTeaManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 663);
            this.Controls.Add(this.tabControlMain);
            this.Name = "FrmBookTeaManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "预约门房管理";
            this.Text = "预约门房管理";
            this.Load += new System.EventHandler(this.FrmBookTeaManager_Load);
            this.tabControlMain.ResumeLayout(false);
            this.tabSettingPage.ResumeLayout(false);
            this.tabSettingPage.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region	Event
        /// <summary>
        /// Loads the first page before subscribing to the pager events, then passes the progress
        /// bar and context menu to the pager for export progress and extra row actions.
        /// </summary>
        private void FrmBookTeaManager_Load(object sender, EventArgs e)
        {
            InitData();
            myGridPager.ProgressBar = this.progressBarExport.ProgressBar;
            myGridPager.OnPageChanged += new EventHandler(myGridPager_OnPageChanged);
            myGridPager.OnStartExport += new EventHandler(myGridPager_OnStartExport);
            myGridPager.OnEditSelected += new EventHandler(myGridPager_OnEditSelected);
            myGridPager.OnAddNew += new EventHandler(myGridPager_OnAddNew);
            myGridPager.OnRefresh += new EventHandler(myGridPager_OnRefresh);
            myGridPager.OnDeleteSelected += new EventHandler(myGridPager_OnDeleteSelected);
            myGridPager.AppendedMenu = this.contextMenuStrip1;
        }

        private void myGridPager_OnPageChanged(object sender, EventArgs e)
        {
            this.InitData();
        }

        /// <summary>
        /// Page 1 with PageSize int.MaxValue makes one page hold every record, so the export covers
        /// all bookings. No keyword condition is passed, so the export ignores the current filter.
        /// </summary>
        private void myGridPager_OnStartExport(object sender, EventArgs o)
        {
            PagerInfo queryPager = new PagerInfo();
            queryPager.CurrenetPageIndex = 1;
            queryPager.PageSize = int.MaxValue;
            myGridPager.AllToExport = BLLFactory<MELNEMEX.Hotel.BLL.TeaBook>.Instance.GetAllToDataSet(queryPager).Tables[0];
        }

        /// <summary>
        /// The unconditional break means only the first selected row is handled, even when FindByID
        /// returns null. The grid reloads only if the edit dialog returns OK.
        /// </summary>
        private void myGridPager_OnEditSelected(object sender, EventArgs o)
        {
            DataGridView dg = this.myGridPager.dataGridView1;
            if (dg == null) return;
            foreach (DataGridViewRow dataGridViewRow in dg.SelectedRows)
            {
                string id = dataGridViewRow.Cells["ID"].Value.ToString();
                TeaBookInfo info = BLLFactory<MELNEMEX.Hotel.BLL.TeaBook>.Instance.FindByID(id);
                if (info != null)
                {
                    FrmBookTeaSuite editForm = new FrmBookTeaSuite();
                    editForm.BookInfo = info;
                    if (editForm.ShowDialog() == DialogResult.OK)
                    {
                        this.InitData();
                    }
                }
                break;
            }
        }

        /// <summary>
        /// Reloads whatever the dialog result, so a cancelled add still refreshes the grid.
        /// </summary>
        private void myGridPager_OnAddNew(object sender, EventArgs o)
        {
            FrmBookTeaSuite editForm = new FrmBookTeaSuite();
            editForm.ShowDialog();
            this.InitData();
        }

        private void myGridPager_OnRefresh(object sender, EventArgs o)
        {
            this.InitData();
        }

        /// <summary>
        /// Once confirmed, deletes each selected row by its ID text, then reloads the grid once
        /// after the loop.
        /// </summary>
        private void myGridPager_OnDeleteSelected(object sender, EventArgs o)
        {
            if (MessageUtil.ShowYesNoAndTips("您确定要删除选择的行吗?") == DialogResult.No) return;
            DataGridView dg = this.myGridPager.dataGridView1;
            if (dg == null) return;
            foreach (DataGridViewRow dataGridViewRow in dg.SelectedRows)
            {
                BLLFactory<MELNEMEX.Hotel.BLL.TeaBook>.Instance.Delete(dataGridViewRow.Cells["ID"].Value.ToString());
            }
            this.InitData();


        }

        /// <summary>
        /// Looks up the room from the first selected row's RoomNo and shows the condition dialog,
        /// stopping if it is not confirmed. It then opens the order editor for that room. This
        /// handler does not call InitData, so the grid keeps its old rows afterwards.
        /// </summary>
        private void menuEditRecord_Click(object sender, EventArgs e)
        {
            DataGridView dg = this.myGridPager.dataGridView1;
            if (dg == null || dg.SelectedRows.Count <= 0) return;
            foreach (DataGridViewRow dataGridViewRow in dg.SelectedRows)
            {
                // A row with no ID value ends the loop, so nothing is opened for it.
                if (dataGridViewRow.Cells["ID"].Value == null) break;
                string roomNo = dataGridViewRow.Cells["RoomNo"].Value.ToString();
                TeaSuiteInfo roomInfo = BLLFactory<MELNEMEX.Hotel.BLL.TeaSuite>.Instance.FindByRoomNo(roomNo);
                FrmBookTeaCondition condition = new FrmBookTeaCondition();
                condition.RoomInfo = roomInfo;
                if (condition.ShowDialog() != DialogResult.OK) return;
                FrmEditTeaOrder editOrder = new FrmEditTeaOrder();
                editOrder.RoomInfo = roomInfo;
                // When the condition dialog produced a booking and the order is saved with OK,
                // that booking is deleted. Without a booking, the editor opens and its result is
                // ignored.
                if (condition.bookInfo != null)
                {
                    TeaBookInfo bookInfo = condition.bookInfo;
                    if (editOrder.ShowDialog() == DialogResult.OK)
                    {
                        //更新状态取消预约
                        BLLFactory<MELNEMEX.Hotel.BLL.TeaBook>.Instance.Delete(bookInfo.ID.ToString());
                    }
                }
                else
                {
                    editOrder.ShowDialog();
                }
                break;
            }
        }

        /// <summary>
        /// Marks the first selected row's booking as checked in, then reloads so the BookIn column
        /// shows the change.
        /// </summary>
        private void menuFetch_Click(object sender, EventArgs e)
        {
            DataGridView dg = this.myGridPager.dataGridView1;
            if (dg == null || dg.SelectedRows.Count <= 0) return;
            foreach (DataGridViewRow dataGridViewRow in dg.SelectedRows)
            {
                if (dataGridViewRow.Cells["ID"].Value == null) break;
                // The ID is parsed through its string form, so a non-numeric value throws here.
                Int32 id = Convert.ToInt32(dataGridViewRow.Cells["ID"].Value.ToString());
                // BookIn is set, not flipped. Running this on a guest who is already checked in
                // leaves them checked in.
                BLLFactory<TeaBook>.Instance.UpdateBookIn(id, true);
                this.InitData();
                break;
            }
        }
        #endregion

        #region	方法
        /// <summary>
        /// Sets Chinese header aliases for the columns, then queries the current page using the
        /// keyword filter.
        /// </summary>
        private void InitData()
        {
            //更改列头显示内容
            this.myGridPager.AddColumnAlias("ID", "编号");
            this.myGridPager.AddColumnAlias("UserName", "预约人");
            this.myGridPager.AddColumnAlias("RoomNo", "预约房号");
            this.myGridPager.AddColumnAlias("RoomTypeId", "预约房间类别");
            this.myGridPager.AddColumnAlias("Price", "房间价格");
            this.myGridPager.AddColumnAlias("BookStime", "预约时间");
            this.myGridPager.AddColumnAlias("BookEtime", "结束时间");
            this.myGridPager.AddColumnAlias("Telephone", "联系电话");
            this.myGridPager.AddColumnAlias("BookIn", "是否入住");
            this.myGridPager.AddColumnAlias("Note", "备注");
            this.myGridPager.AddColumnAlias("Creator", "创建人");
            this.myGridPager.AddColumnAlias("CreateTime", "创建时间");

            string condition;
            // Doubling single quotes keeps the keyword inside the SQL string literal; for example,
            // O'Neil becomes O''Neil.
            string keyword = txtKeyword.Text.Replace("'", "''");
            SearchCondition scTeaBook = new SearchCondition();
            // Adds Like conditions on UserName, RoomNo and RoomTypeName with the same keyword. The
            // leading WHERE is stripped so only the predicate text goes to Find.
            condition = scTeaBook.AddCondition("UserName", keyword, SqlOperator.Like).AddCondition("RoomNo", keyword, SqlOperator.Like).AddCondition("RoomTypeName", keyword, SqlOperator.Like).BuildConditionSql(DatabaseType.SqlServer).Replace("WHERE", "");
            // Passing the pager's own PagerInfo lets page index and size follow the pager.
            // SortableBindingList wraps the result so the grid can sort its columns.
            myGridPager.DataSource = new MELNEMEX.Pager.WinControl.SortableBindingList<TeaBookInfo>(BLLFactory<TeaBook>.Instance.Find(condition, (PagerInfo)myGridPager.PagerInfo));
            this.myGridPager.dataGridView1.Refresh();
        }
        private void btnQuery_Click(object sender, EventArgs e)
        {
            //开始预约门房管理查询.
            InitData();
        }
        /// <summary>
        /// Enter runs the same query as the button; the null arguments are fine because
        /// btnQuery_Click never reads them.
        /// </summary>
        private void txtKeyword_KeyDown(object sender, KeyEventArgs o)
        {
            if (o.KeyCode == Keys.Return)
            {
                btnQuery_Click(null, null);
            }
        }
        #endregion
    }
}
