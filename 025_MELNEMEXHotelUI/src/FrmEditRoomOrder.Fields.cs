using System;
using System.Collections.Generic;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.UI
{
    public partial class FrmEditRoomOrder
    {
        /// <summary>
        /// 开房的主房间
        /// </summary>
        public RoomInfo RoomInfo;

        /// <summary>
        /// 本次开房的房间号（第一个为主房间）
        /// </summary>
        private List<string> orderRooms = new List<string>();

        public FrmEditRoomOrder()
        {
            InitializeComponent();
            InitDictItem();
        }

        private object[] GetOrderTypeItems()
        {
            return DictItemUtil.GetDepositType();
        }

        private object[] GetCustomerTypeItems()
        {
            return DictItemUtil.GetCustomerType();
        }

        private object[] GetPayTypeItems()
        {
            return DictItemUtil.GetPayType();
        }

        private object[] GetSourceItems()
        {
            return DictItemUtil.GetCustomerSource();
        }

        /// <summary>
        /// 折扣变化时重算折后价和房间列表
        /// </summary>
        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            decimal discount;
            if (!decimal.TryParse(txtDiscount.Text, out discount) || txtPrice.Text == "")
            {
                return;
            }
            txtDiscountPrice.Text = calculationPrice().ToString("F");
            Refurbish();
        }
    }
}
