using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// 茶楼商品类别
    /// </summary>
    public class TeaGoodsType : BaseBLL<TeaGoodsTypeInfo>
    {
    }
}
