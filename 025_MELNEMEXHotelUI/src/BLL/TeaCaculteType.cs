using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class TeaCaculteType : BaseBLL<TeaCaculteTypeInfo>
    {
    }
}
