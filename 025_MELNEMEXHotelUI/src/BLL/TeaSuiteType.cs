using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class TeaSuiteType : BaseBLL<TeaSuiteTypeInfo>
    {
        public TeaSuiteTypeInfo FindByName(string name)
        {
            return FindSingle("Name=@0", name);
        }
    }
}
