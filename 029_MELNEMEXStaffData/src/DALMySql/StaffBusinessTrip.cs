/*
 * Maps staff business-trip records between reader rows, column-keyed hashtables and display labels
 * for the MySQL base class it derives from. The reader mapping, the hashtable and the label
 * dictionary all use the same ten column names, so any new column needs an entry in each. Instance
 * returns a new object every time, and no state is kept.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;

using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALMySql
{
    /// <summary>
    /// 类名：StaffBusinessTrip
    /// 描述：StaffBusinessTrip数据访问类（MySql版）
    /// </summary>
    public class StaffBusinessTrip : MELNEMEX.Framework.ControlUtil.BaseDALMySql<StaffBusinessTripInfo>, IStaffBusinessTrip
    {
        public static StaffBusinessTrip Instance
        {
            get { return new StaffBusinessTrip(); }
        }

        /// <summary>
        /// 将DataReader转成实体类
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override StaffBusinessTripInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffBusinessTripInfo entity = new StaffBusinessTripInfo();
            // The dates come back as strings, not DateTime values; Days and Seq are the only
            // integer reads.
            SmartDataReader dr = new SmartDataReader(dataReader);

            entity.ID = dr.GetString("ID");
            entity.Staff_ID = dr.GetString("Staff_ID");
            entity.StartDate = dr.GetString("StartDate");
            entity.EndDate = dr.GetString("EndDate");
            // Days is read from its own column. Nothing here computes it from StartDate and
            // EndDate, so it is taken as stored rather than derived from the dates.
            entity.Days = dr.GetInt32("Days");
            entity.Destination = dr.GetString("Destination");
            entity.Country = dr.GetString("Country");
            entity.Reason = dr.GetString("Reason");
            entity.Note = dr.GetString("Note");
            entity.Seq = dr.GetInt32("Seq");
            return entity;
        }

        /// <summary>
        /// 将实体类转成哈希表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(StaffBusinessTripInfo obj)
        {
            StaffBusinessTripInfo entity = obj;

            // Entries follow the reader's columns one for one; Days and Seq go in as boxed ints.
            return new Hashtable() { {"ID",entity.ID},
                            {"Staff_ID",entity.Staff_ID},
                            {"StartDate",entity.StartDate},
                            {"EndDate",entity.EndDate},
                            {"Days",entity.Days},
                            {"Destination",entity.Destination},
                            {"Country",entity.Country},
                            {"Reason",entity.Reason},
                            {"Note",entity.Note},
                            {"Seq",entity.Seq}
                                          };
        }

        /// <summary>
        /// 返回字段中文名称
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Display labels per column, keyed exactly as above; a duplicate key would make the
            // initializer throw.
            return new Dictionary<string, string>() {
      {"ID",""},
      {"Staff_ID","员工ID"},
      {"StartDate","开始日期"},
      {"EndDate","结束日期"},
      {"Days","天数"},
      {"Destination","目的地"},
      {"Country","国家"},
      {"Reason","事由"},
      {"Note","备注"},
      {"Seq","顺序号"}
            };
        }
    }
}
