/*
 * Shows the bookings for one KTV room in a checkable list so the caller can pick one. The caller
 * sets RoomInfo before the form loads, and Load fills the list through SetResult. The query button
 * stores the first checked booking, or null, in bookInfo and sets DialogResult to OK. The
 * context-menu actions act on the first checked row, then reload the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 预订查询
    /// </summary>
    public partial class FrmBookKTVCondition : BaseForm
    {
        public FrmBookKTVCondition()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the rows from the business layer and does nothing when RoomInfo is null. Each
        /// row keeps its KTVBookInfo in Tag, which the handlers read back.
        /// </summary>
        private void SetResult()
        {
            if (RoomInfo != null)
            {
                lstShow.Items.Clear();
                List<MELNEMEX.Hotel.Entity.KTVBookInfo> list = MELNEMEX.Hotel.BLL.BLLFactory<MELNEMEX.Hotel.BLL.KTVBook>.Instance.FindByRoomNo(RoomInfo.RoomNo);
                foreach (var info in list)
                {
                    var item = new ListViewItem(info.CustomerName);
                    item.Tag = info;
                    item.SubItems.Add((string)info.PreArrivalTime.ToString());
                    item.SubItems.Add((string)info.CustomerTel);
                    lstShow.Items.Add(item);
                }
            }

        }

        private void btnQuery_Click(object sender, System.EventArgs e)
        {
            // Checked boxes, not the highlighted selection, decide the result, so with none
            // checked the caller gets null.
            if (lstShow.CheckedItems.Count <= 0)
            {
                this.bookInfo = null;
            }
            else
            {
                // If several rows are checked, only the first in CheckedItems is used.
                ListViewItem item = (ListViewItem)lstShow.CheckedItems[0];
                this.bookInfo = item.Tag as MELNEMEX.Hotel.Entity.KTVBookInfo;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void FrmBookQuery_Load(object sender, System.EventArgs e)
        {
            SetResult();
        }

        public MELNEMEX.Hotel.Entity.KTVSuiteInfo RoomInfo;

        public MELNEMEX.Hotel.Entity.KTVBookInfo bookInfo;

        private void miUpdate_Click(object sender, System.EventArgs e)
        {
            // Also leaves this booking in bookInfo; the list reloads even when nothing was
            // checked.
            if (lstShow.CheckedItems.Count > 0)
            {
                ListViewItem item = (ListViewItem)lstShow.CheckedItems[0];
                this.bookInfo = item.Tag as MELNEMEX.Hotel.Entity.KTVBookInfo;
                MELNEMEX.Hotel.BLL.BLLFactory<MELNEMEX.Hotel.BLL.KTVBook>.Instance.UpdateBookIn(bookInfo.ID, true);
            }
            this.SetResult();
        }

        private void miDel_Click(object sender, System.EventArgs e)
        {
            if (lstShow.CheckedItems.Count > 0)
            {
                ListViewItem item = (ListViewItem)lstShow.CheckedItems[0];
                this.bookInfo = item.Tag as MELNEMEX.Hotel.Entity.KTVBookInfo;
                // The ID is passed as a string here.
                MELNEMEX.Hotel.BLL.BLLFactory<MELNEMEX.Hotel.BLL.KTVBook>.Instance.Delete(bookInfo.ID.ToString());
            }
            this.SetResult();
        }
    }
}
