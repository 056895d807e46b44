using System;
using System.Collections.Generic;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.UI
{
    public partial class FrmEditRoomGroupOrder
    {
        /// <summary>
        /// 团体开房的主房间
        /// </summary>
        public RoomInfo RoomInfo;

        /// <summary>
        /// 本次开房的房间：房号 → 房间
        /// </summary>
        private Dictionary<string, RoomInfo> selectedRooms = new Dictionary<string, RoomInfo>();

        public FrmEditRoomGroupOrder()
        {
            InitializeComponent();
            InitComboBoxes();
        }

        private object[] GetPayTypeList()
        {
            return DictItemUtil.GetPayType();
        }

        private object[] GetCustomerTypeList()
        {
            return DictItemUtil.GetCustomerType();
        }

        private object[] GetCertificateTypeList()
        {
            return DictItemUtil.GetIDCarType();
        }

        private object[] GetNationalityList()
        {
            return DictItemUtil.GetDictByDictType("国籍");
        }
    }
}
