/*
 * Converts staff award records between data reader rows and column-keyed hashtables for the MySQL
 * base class it derives from. Both directions use the same five columns: ID, Staff_ID, Note,
 * AttachGUID and Seq. Instance gives a new object on each call, so nothing is shared.
 */
using System.Collections;
using System.Data;
using System.Text;

using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALMySql
{
    /// <summary>
    /// 类名：StaffAward
    /// 描述：StaffAward数据访问类（MySql版）
    /// </summary>
    public class StaffAward : MELNEMEX.Framework.ControlUtil.BaseDALMySql<StaffAwardInfo>, IStaffAward
    {
        public static StaffAward Instance
        {
            get { return new StaffAward(); }
        }

        /// <summary>
        /// 将DataReader转成实体类
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override StaffAwardInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffAwardInfo entity = new StaffAwardInfo();
            // Fields are fetched by column name; Seq is the only one read as an integer, and the
            // rest are read as strings.
            SmartDataReader dr = new SmartDataReader(dataReader);

            entity.ID = dr.GetString("ID");
            entity.Staff_ID = dr.GetString("Staff_ID");
            entity.Note = dr.GetString("Note");
            entity.AttachGUID = dr.GetString("AttachGUID");
            entity.Seq = dr.GetInt32("Seq");
            return entity;
        }

        /// <summary>
        /// 将实体类转成哈希表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(StaffAwardInfo obj)
        {
            StaffAwardInfo entity = obj;

            // These keys must match the names read above, so that an entity maps to the same
            // columns it was filled from.
            return new Hashtable() { {"ID",entity.ID},
                            {"Staff_ID",entity.Staff_ID},
                            {"Note",entity.Note},
                            {"AttachGUID",entity.AttachGUID},
                            {"Seq",entity.Seq}
                                          };
        }
    }
}
