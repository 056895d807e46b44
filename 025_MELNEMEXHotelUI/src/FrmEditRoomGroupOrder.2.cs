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
            // With nothing selected there is nothing to remove, and the refresh below is skipped
            // too.
            if (this.cqjV8Vvmr2A.SelectedItems.Count == 0)
            {
                return;
            }

            ListViewItem item = cqjV8Vvmr2A.SelectedItems[0];
            if (item != null && item.Tag != null)
            {
                RoomInfo room = item.Tag as RoomInfo;
                // Only the room whose number matches RoomInfo.RoomNo is taken out of UYEV8P80iel;
                // any other selected room skips this step.
                if (room != null && room.RoomNo == RoomInfo.RoomNo)
                {
                    UYEV8P80iel.Remove(room.RoomNo);
                }
            }

            // The refresh runs even when no room was removed.
            UcpV96gUg6H();
            M9LV9eHNROX();
        }
        #endregion

        #region  trvType_DoubleClick  双击添加房间号
        private void trvType_DoubleClick(object sender, System.EventArgs e)
        {
            X5iV9fjltkJ(null, null);
        }
        #endregion

        #region  lvwRooms_DoubleClick  双击移除房间号
        private void lvwRooms_DoubleClick(object sender, System.EventArgs e)
        {
            // Double-clicking a room in the list runs the same removal as the button, using the
            // current selection.
            btnRemove_Click(null, null);
        }
        #endregion
    }
}
