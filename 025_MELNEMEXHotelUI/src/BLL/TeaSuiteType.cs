using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class TeaSuiteType : BaseBLL<TeaSuiteTypeInfo>
    {
    }
}
