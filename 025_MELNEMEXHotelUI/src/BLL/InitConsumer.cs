using System.Collections.Generic;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// 房型的入住初始消费（客账赠送）
    /// </summary>
    public class InitConsumer : BaseBLL<InitConsumerInfo>
    {
        public List<InitConsumerInfo> FindByRoomType(string roomType)
        {
            return Find(string.Format("RoomType='{0}'", (roomType ?? "").Replace("'", "''")));
        }
    }
}
