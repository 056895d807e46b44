using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class TeaSuite : BaseBLL<TeaSuiteInfo>
    {
    }
}
