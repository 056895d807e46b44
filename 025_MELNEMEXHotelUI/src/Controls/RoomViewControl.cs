using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 选中房间时通知房态窗体
    /// </summary>
    public delegate void ShowStatusHandler(RoomInfo roomInfo);

    /// <summary>
    /// 一种房型的房态图：按状态着色列出房间，右键菜单进入开房、登记、消费、结账和改房态
    /// </summary>
    public class RoomViewControl : UserControl
    {
        private ListView listView = new ListView();
        private ContextMenuStrip menu = new ContextMenuStrip();
        private string roomStatusFilter = "";

        public string RoomType { get; set; }

        public ShowStatusHandler OnShowStatus;

        public RoomViewControl()
        {
            listView.Dock = DockStyle.Fill;
            listView.View = View.LargeIcon;
            listView.MultiSelect = false;
            listView.FullRowSelect = true;
            listView.HideSelection = false;
            listView.Columns.Add("房号", 80);
            listView.Columns.Add("房型", 100);
            listView.Columns.Add("状态", 80);
            listView.Columns.Add("区域", 100);
            listView.Columns.Add("电话分机", 80);
            listView.ContextMenuStrip = menu;
            listView.SelectedIndexChanged += delegate
            {
                if (OnShowStatus != null && SelectedRoom != null)
                {
                    OnShowStatus(SelectedRoom);
                }
            };
            listView.DoubleClick += delegate { OpenOrderDialog(new FrmAddConsume()); };
            menu.Items.Add("开房", null, delegate { OpenRoomOrder(); });
            menu.Items.Add("团体开房", null, delegate { OpenGroupOrder(); });
            menu.Items.Add("住店登记", null, delegate { OpenOrderDialog(new FrmEditRoomRegister()); });
            menu.Items.Add("消费入账", null, delegate { OpenOrderDialog(new FrmAddConsume()); });
            menu.Items.Add("结账退房", null, delegate { OpenOrderDialog(new FrmRoomCheckOut()); });
            menu.Items.Add("更改房态", null, delegate { OpenDialog(new FrmChangeRoomStatus()); });
            menu.Items.Add(new ToolStripSeparator());
            menu.Items.Add("刷新", null, delegate { UpdateStatus(); });
            this.Controls.Add(listView);
            this.Load += delegate { UpdateStatus(); };
        }

        private RoomInfo SelectedRoom
        {
            get { return listView.SelectedItems.Count > 0 ? (RoomInfo)listView.SelectedItems[0].Tag : null; }
        }

        /// <summary>
        /// 重新读取房间和状态
        /// </summary>
        public void UpdateStatus()
        {
            RoomStatus status = RoomStatus.All;
            if (!string.IsNullOrEmpty(roomStatusFilter))
            {
                status = (RoomStatus)Enum.Parse(typeof(RoomStatus), roomStatusFilter);
            }
            listView.BeginUpdate();
            listView.Items.Clear();
            foreach (RoomInfo room in BLLFactory<Room>.Instance.FindRooms(RoomType, status))
            {
                ListViewItem item = new ListViewItem(new string[] { room.RoomNo, room.RoomType, room.Status.ToString(), room.Region, room.RoomTelephone });
                item.Tag = room;
                item.BackColor = StatusColor(room.Status);
                listView.Items.Add(item);
            }
            listView.EndUpdate();
        }

        private static Color StatusColor(RoomStatus status)
        {
            switch (status)
            {
                case RoomStatus.Occupy: return Color.LightCoral;
                case RoomStatus.BookIn: return Color.LightSkyBlue;
                case RoomStatus.Dirty: return Color.Khaki;
                case RoomStatus.Lock:
                case RoomStatus.Repair: return Color.Silver;
                default: return Color.PaleGreen;
            }
        }

        public void ChangeViewType(View viewType)
        {
            listView.View = viewType;
        }

        /// <summary>
        /// 只显示某状态的房间（空串为全部）
        /// </summary>
        public void ChangeRoomStatus(string roomStatus)
        {
            roomStatusFilter = roomStatus;
            UpdateStatus();
        }

        /// <summary>
        /// 开房：选中的空房为主房间
        /// </summary>
        private void OpenRoomOrder()
        {
            RoomInfo room = SelectedRoom;
            if (room == null || room.Status != RoomStatus.Available)
            {
                MELNEMEX.OrderWater.Commons.MessageUtil.ShowTips("请选择空房");
                return;
            }
            FrmEditRoomOrder dialog = new FrmEditRoomOrder();
            dialog.RoomInfo = room;
            dialog.ShowDialog();
            UpdateStatus();
        }

        /// <summary>
        /// 团体开房：选中的空房为主房间
        /// </summary>
        private void OpenGroupOrder()
        {
            RoomInfo room = SelectedRoom;
            if (room == null || room.Status != RoomStatus.Available)
            {
                MELNEMEX.OrderWater.Commons.MessageUtil.ShowTips("请选择空房");
                return;
            }
            FrmEditRoomGroupOrder dialog = new FrmEditRoomGroupOrder();
            dialog.RoomInfo = room;
            dialog.ShowDialog();
            UpdateStatus();
        }

        /// <summary>
        /// 消费、结账只对有未结订单的房间
        /// </summary>
        private void OpenOrderDialog(Form dialog)
        {
            RoomInfo room = SelectedRoom;
            if (room != null && BLLFactory<Order>.Instance.GetCurrentOrder(room.RoomNo) == null)
            {
                MELNEMEX.OrderWater.Commons.MessageUtil.ShowTips("该房间没有入住的订单");
                return;
            }
            OpenDialog(dialog);
        }

        private void OpenDialog(Form dialog)
        {
            RoomInfo room = SelectedRoom;
            if (room == null)
            {
                MELNEMEX.OrderWater.Commons.MessageUtil.ShowTips("请选择房间");
                return;
            }
            room.Order = BLLFactory<Order>.Instance.GetCurrentOrder(room.RoomNo);
            dialog.GetType().GetField("RoomInfo").SetValue(dialog, room);
            dialog.ShowDialog();
            UpdateStatus();
        }
    }
}
