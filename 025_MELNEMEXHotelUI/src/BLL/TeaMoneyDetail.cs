using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// 茶楼收款明细
    /// </summary>
    public class TeaMoneyDetail : BaseBLL<TeaMoneyDetailInfo>
    {
    }
}
