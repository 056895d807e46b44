namespace MELNEMEX.Hotel.UI
{
    using System;
    using System.Windows.Forms;
    using MELNEMEX.Hotel.BLL;
    using MELNEMEX.Hotel.Entity;

    public partial class FrmRoom
    {
        /// <summary>
        /// 停用/启用：选中的空房停用（锁房），停用的房间恢复为空房
        /// </summary>
        private void btnDisableRoom_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in this.dgRoom.SelectedRows)
            {
                RoomInfo room = BLLFactory<Room>.Instance.FindByID(row.Cells[0].Value.ToString());
                if (room == null)
                {
                    continue;
                }
                if (room.Status == RoomStatus.Available)
                {
                    BLLFactory<Room>.Instance.SetRoomStatus(room.RoomNo, RoomStatus.Lock.ToString());
                }
                else if (room.Status == RoomStatus.Lock)
                {
                    BLLFactory<Room>.Instance.SetRoomStatus(room.RoomNo, RoomStatus.Available.ToString());
                }
            }
            this.InitData();
        }
    }
}
