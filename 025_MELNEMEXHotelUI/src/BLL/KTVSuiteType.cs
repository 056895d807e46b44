using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class KTVSuiteType : BaseBLL<KTVSuiteTypeInfo>
    {
        public KTVSuiteTypeInfo FindByName(string name)
        {
            return FindSingle("Name=@0", name);
        }
    }
}
