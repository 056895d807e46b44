using System;
using System.Collections.Generic;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class OrderInfo
    {
        public int ID { get; set; }
        public string OrderNo { get; set; }
        public string RoomNo { get; set; }
        public string RoomType { get; set; }
        public string MasterRoomNo { get; set; }
        public int Customer_ID { get; set; }
        public string CustomerName { get; set; }
        public string CustomerTelephone { get; set; }
        public string CustomerIDCard { get; set; }
        public decimal OriginalPrice { get; set; }
        public decimal DiscountRate { get; set; }
        public decimal DiscountPrice { get; set; }
        public decimal DepositMoney { get; set; }
        public string PayType { get; set; }
        public int Persons { get; set; }
        public int PreLivedDays { get; set; }
        public bool IsPartTime { get; set; }
        public bool IsCheckOut { get; set; }
        public bool IsPreOrder { get; set; }
        public DateTime CreateDate { get; set; }
        public string Createor { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// 订单的消费记录（不保存到数据库）
        /// </summary>
        public List<ConsumerListInfo> ConsumList { get; set; }
    }
}
