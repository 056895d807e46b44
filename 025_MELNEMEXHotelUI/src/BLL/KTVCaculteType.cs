using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class KTVCaculteType : BaseBLL<KTVCaculteTypeInfo>
    {
    }
}
