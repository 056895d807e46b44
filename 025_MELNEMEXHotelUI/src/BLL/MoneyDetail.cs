using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class MoneyDetail : BaseBLL<MoneyDetailInfo>
    {
    }
}
