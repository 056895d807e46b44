using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class KTVSuiteType : BaseBLL<KTVSuiteTypeInfo>
    {
    }
}
