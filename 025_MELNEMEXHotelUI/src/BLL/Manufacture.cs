using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// 生产厂家（供应商）
    /// </summary>
    public class Manufacture : BaseBLL<ManufactureInfo>
    {
    }
}
