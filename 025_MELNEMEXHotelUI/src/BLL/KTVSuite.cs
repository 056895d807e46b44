using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class KTVSuite : BaseBLL<KTVSuiteInfo>
    {
    }
}
