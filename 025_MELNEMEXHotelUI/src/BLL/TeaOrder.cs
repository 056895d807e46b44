using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class TeaOrder : BaseBLL<TeaOrderInfo>
    {
    }
}
