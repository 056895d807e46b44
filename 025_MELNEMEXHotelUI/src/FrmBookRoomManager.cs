/*
 * Shows booking records in a paging grid filtered by the text in txtRoomNo, and handles the grid's
 * add, edit, delete, refresh, export and page-change events. SetAndBindDataSource is the one
 * reload path: it builds a condition from the box text, sets the column captions, fetches the
 * pager's current page through BLLFactory<Book> and rebinds the grid. The Load handler binds first
 * and only then subscribes the grid events, so the first fill does not depend on any handler. Most
 * handlers that change data finish by reloading, directly or through btnModify_Click. Both context
 * menu items act on the first selected row only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.Hotel.UI
{
    public partial class FrmBookRoomManager : BaseForm
    {        
        #region Method

        private void SetAndBindDataSource()
        {
            SearchCondition sc = new SearchCondition();
            // The same text is matched with Like against room number, customer name and customer
            // phone, all in the group "search", so one box searches three columns.
            sc = sc
                .AddCondition("RoomNo", txtRoomNo.Text, SqlOperator.Like, false, "search")
                .AddCondition("CustomerName", txtRoomNo.Text, SqlOperator.Like, false, "search")
                .AddCondition("CustomerTel", txtRoomNo.Text, SqlOperator.Like, false, "search");

            // The builder's output starts with a WHERE clause. Removing the "WHERE   (1 = 1) AND"
            // prefix leaves only the condition text, which is the form Find is given.
            string query = sc.BuildConditionSql(DatabaseType.SqlServer).Replace("WHERE   (1 = 1) AND", "");
            // These aliases map entity property names to the grid headers and are added again on
            // each reload. "IN" is the flag column that both menu handlers read.
            winGridViewPager1.AddColumnAlias("IN", "是否可以修改");
            winGridViewPager1.AddColumnAlias("RoomNo", "房间号");
            winGridViewPager1.AddColumnAlias("ID", "标号");
            winGridViewPager1.AddColumnAlias("CustomerName", "客户姓名");
            winGridViewPager1.AddColumnAlias("CustomerTel", "客户电话");
            winGridViewPager1.AddColumnAlias("CustomerTel2", "客户其他电话");
            winGridViewPager1.AddColumnAlias("CustomerSex", "客户性别");
            winGridViewPager1.AddColumnAlias("CustomerCompany", "客户单位");
            winGridViewPager1.AddColumnAlias("StayDay", "入住天数");
            winGridViewPager1.AddColumnAlias("StartTime", "入住时间");
            winGridViewPager1.AddColumnAlias("EndTime", "离开时间");
            winGridViewPager1.AddColumnAlias("Source", "订单来源");
            winGridViewPager1.AddColumnAlias("Operator", "操作员");
            winGridViewPager1.AddColumnAlias("CreateDate", "最后操作时间");
            winGridViewPager1.AddColumnAlias("ValidDate", "失效时间");            


            // Find uses the grid's own PagerInfo, so the page index and page size held by the
            // pager decide which rows come back. The sortable list lets the grid sort the rows of
            // that page.
            List<BookInfo> bookroomInfos = BLLFactory<Book>.Instance.Find(query, winGridViewPager1.PagerInfo);
            winGridViewPager1.DataSource = new SortableBindingList<BookInfo>(bookroomInfos);
            winGridViewPager1.dataGridView1.Refresh();
        }

        private void FrmBookRoomManager_Load(object sender, EventArgs e)
        {
            SetAndBindDataSource();
            winGridViewPager1.ProgressBar = toolStripProgressBar1.ProgressBar;
            winGridViewPager1.OnPageChanged += new EventHandler(winGridViewPager1_OnPageChanged);
            winGridViewPager1.OnStartExport += new EventHandler(winGridViewPager1_OnStartExport);
            winGridViewPager1.OnEditSelected += new EventHandler(winGridViewPager1_OnEditSelected);
            winGridViewPager1.OnAddNew += new EventHandler(winGridViewPager1_OnAddNew);
            winGridViewPager1.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);
            winGridViewPager1.OnDeleteSelected += new EventHandler(winGridViewPager1_OnDeleteSelected);
            winGridViewPager1.AppendedMenu = contextMenuStrip1;
        }
        /// <summary>
        /// Reloads with the current filter text. Enter in the box and the edit, add and delete
        /// handlers all reuse this.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            SetAndBindDataSource();
        }

        /// <summary>
        /// 修改标志位
        /// </summary>
        private void 修改标志位AllowToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (winGridViewPager1.dataGridView1.SelectedRows.Count<=0)
            {
                return;
            }
            // Only the first selected row is handled. A row whose IN cell is null ends the loop
            // with no change.
            int BookID = 0;
            
            foreach (DataGridViewRow item in winGridViewPager1.dataGridView1.SelectedRows)
            {
                if (item.Cells["IN"].Value == null)
                    break;
                BookID = Convert.ToInt32(item.Cells["ID"].Value.ToString());
                // Saves the opposite of the row's IN value, so a row showing true is stored as
                // false, then reloads the grid.
                BLLFactory<Book>.Instance.UpdateBookIn(BookID,!Convert.ToBoolean(item.Cells["IN"].Value));
                SetAndBindDataSource();//刷新DataGridView
                break;
            }
        }

        private void 修改订单信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Looks up the room from the row's RoomNo, lets FrmBookCondition choose a booking, and
            // then opens FrmEditRoomOrder for that room.
            DataGridView grid = winGridViewPager1.dataGridView1;
            if (grid.SelectedRows.Count <= 0)
                return;

            foreach (DataGridViewRow item in grid.SelectedRows)
            {
                if (item.Cells["IN"].Value == null)
                    break;

                string roomNo = item.Cells["RoomNo"].Value.ToString();
                RoomInfo roomInfo = BLLFactory<Room>.Instance.FindByRoomNo(roomNo);
                FrmBookCondition condition = new FrmBookCondition();
                condition.RoomInfo = roomInfo;
                if (condition.ShowDialog() != DialogResult.OK)
                    break;

                FrmEditRoomOrder order = new FrmEditRoomOrder();
                order.RoomInfo = roomInfo;
                if (condition.bookInfo != null)
                {
                    BookInfo book = condition.bookInfo;
                    order.txtCompanyName.Text = book.CustomerCompany;
                    order.txtName.Text = book.CustomerName;
                    order.txtSource.Text = book.Source;
                    order.txtTelephone.Text = book.CustomerTel;
                    // When the edit form returns OK, the chosen booking is deleted by its ID.
                    if (order.ShowDialog() == DialogResult.OK)
                    {
                        BLLFactory<Book>.Instance.Delete(book.ID.ToString());
                    }
                }
                else
                {
                    // With no booking chosen, the form opens with only the room set, and its
                    // result is ignored.
                    order.ShowDialog();
                }
                break;
            }
        }

        private void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            // Page 1 with PageSize int.MaxValue makes one page cover every row. No search text is
            // passed, so the export ignores the filter. The first table of the result becomes
            // AllToExport.
            PagerInfo page=new PagerInfo();
            page.CurrenetPageIndex = 1;
            page.PageSize = int.MaxValue;
            winGridViewPager1.AllToExport = BLLFactory<Book>.Instance.GetAllToDataSet(page).Tables[0];
        }

        private void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            SetAndBindDataSource();
        }
        #endregion

        private void txtRoomNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key runs the search. Other keys are left to the text box.
            if (e.KeyCode != Keys.Return)
                return;

            btnModify_Click(null, null);
        }

        private void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            DataGridView grid = winGridViewPager1.dataGridView1;
            if (grid == null)
            {
                return;
            }

            // The return after the dialog limits editing to the first selected row. The booking is
            // fetched again by ID, and the grid reloads only when the dialog returns OK.
            foreach (DataGridViewRow item in grid.SelectedRows)
            {
                BookInfo book = BLLFactory<Book>.Instance.FindByID(item.Cells["ID"].Value.ToString());
                if (book == null)
                {
                    // A null lookup ends the loop without opening a dialog.
                    break;
                }

                FrmBookRoom room = new FrmBookRoom();
                room.BookInfo = book;
                if (DialogResult.OK == room.ShowDialog())
                {
                    btnModify_Click(null, null);
                }
                return;
            }
        }


        private void winGridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            // The grid reloads whatever the dialog returns.
            FrmBookRoom room = new FrmBookRoom();
            room.ShowDialog();
            btnModify_Click(null, null);
        }

        private void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            SetAndBindDataSource();
        }

        private void winGridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user confirms.
            if (MessageUtil.ShowYesNoAndTips("您确定删除选定的记录吗？") == DialogResult.No)
            {
                return;
            }

            DataGridView grid = winGridViewPager1.dataGridView1;
            if (grid == null)
            {
                return;
            }

            // Each selected row is deleted by its ID in its own call, and the grid is reloaded
            // once after all of them.
            foreach (DataGridViewRow item in grid.SelectedRows)
            {
                BLLFactory<Book>.Instance.Delete(item.Cells["ID"].Value.ToString());
            }
            btnModify_Click(null, null);
        }
    }
}
