using System.Collections.Generic;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// 客房预订
    /// </summary>
    public class Book : BaseBLL<BookInfo>
    {
        /// <summary>
        /// 设置预订是否已入住
        /// </summary>
        public bool UpdateBookIn(object id, bool bookIn)
        {
            return HotelDb.ExecuteNonQuery("UPDATE Book SET [IN]=@in WHERE ID=@id",
                new Dictionary<string, object> { { "@in", bookIn }, { "@id", id } }) > 0;
        }
    }
}
