using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class RoomTempDiscount : BaseBLL<RoomTempDiscountInfo>
    {
    }
}
