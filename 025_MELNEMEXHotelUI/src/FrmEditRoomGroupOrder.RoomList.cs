/*
 * Lets the group check-in form remove rooms from its room list and add rooms from the type tree.
 * Removing takes the first selected list item out of selectedRooms, then rebuilds the room tree
 * and the order list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


using MELNEMEX.Pager.Entity;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.BLL;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 入住登记
    /// </summary>
    public partial class FrmEditRoomGroupOrder : BaseForm
    {
        #region  btnRemove_Click  移除房间号
        private void btnRemove_Click(object sender, System.EventArgs e)
        {
            // With nothing selected it returns early, so the tree and the order list are not
            // reloaded.
            if (this.lvRooms.SelectedItems.Count == 0)
            {
                return;
            }

            ListViewItem item = lvRooms.SelectedItems[0];
            if (item != null && item.Tag != null)
            {
                RoomInfo room = item.Tag as RoomInfo;
                // The main room (RoomInfo.RoomNo) stays in the order; any other selected room is
                // taken out of selectedRooms.
                if (room != null && room.RoomNo != RoomInfo.RoomNo)
                {
                    selectedRooms.Remove(room.RoomNo);
                }
            }

            // The reload runs even when nothing was removed, such as when the main room was
            // selected.
            LoadRoomTree();
            RefreshOrderList();
        }
        #endregion

        #region  trvType_DoubleClick  双击添加房间号
        private void trvType_DoubleClick(object sender, System.EventArgs e)
        {
            AddSelectedRoom(null, null);
        }
        #endregion

        #region  lvwRooms_DoubleClick  双击移除房间号
        private void lvwRooms_DoubleClick(object sender, System.EventArgs e)
        {
            // btnRemove_Click does not read sender or e, so passing nulls changes nothing.
            btnRemove_Click(null, null);
        }
        #endregion
    }
}
