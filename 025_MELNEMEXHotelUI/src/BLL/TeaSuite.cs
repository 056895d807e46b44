using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class TeaSuite : BaseBLL<TeaSuiteInfo>
    {
        public TeaSuiteInfo FindByRoomNo(string roomNo)
        {
            return FindSingle("RoomNo=@0", roomNo);
        }
    }
}
