using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// KTV 收款明细
    /// </summary>
    public class KTVMoneyDetail : BaseBLL<KTVMoneyDetailInfo>
    {
    }
}
