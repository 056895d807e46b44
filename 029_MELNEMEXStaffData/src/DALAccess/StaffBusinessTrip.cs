/*
 * Maps rows of the staff business-trip table to StaffBusinessTripInfo entities and back by
 * overriding the BaseDALAccess<StaffBusinessTripInfo> hooks. DataReaderToEntity reads ten named
 * columns from the current row, and GetHashByEntity writes the same ten into a Hashtable keyed by
 * column name. GetColumnNameAlias pairs those names with grid captions. The three lists share one
 * set of names and must be edited together.
 */
using System.Collections.Generic;
using System.Text;

using System.Collections;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using System.Data;
using MELNEMEX.Framework.Commons;

using MELNEMEX.Pager.Entity;

namespace MELNEMEX.StaffData.DALAccess
{
    /// <summary>
    /// StaffBusinessTrip
    /// 出差信息表数据层实现
    /// </summary>
    public class StaffBusinessTrip : BaseDALAccess<StaffBusinessTripInfo>, IStaffBusinessTrip
    {
        public static StaffBusinessTrip Instance
        {
            // Every read of this property yields a fresh StaffBusinessTrip, so there is no shared
            // instance.
            get { return new StaffBusinessTrip(); }
        }

        #region IStaffBusinessTrip 成员

        /// <summary>
        /// 把dataReader转为实体对象
        /// </summary>
        /// <param name="dataReader">IDataReader</param>
        /// <returns>实体对象</returns>
        protected override StaffBusinessTripInfo DataReaderToEntity(IDataReader dataReader)
        {
            // Days is read from its own column rather than computed from StartDate and EndDate,
            // which are strings. A row with Days 5 gives entity.Days == 5 whatever the dates say,
            // and nothing here keeps the three consistent.
            StaffBusinessTripInfo entity = new StaffBusinessTripInfo();
            SmartDataReader smartReader = new SmartDataReader(dataReader);
            //ID
            entity.ID = smartReader.GetString("ID");
            //Staff_ID
            entity.Staff_ID = smartReader.GetString("Staff_ID");
            //StartDate
            entity.StartDate = smartReader.GetString("StartDate");
            //EndDate
            entity.EndDate = smartReader.GetString("EndDate");
            //Days
            entity.Days = smartReader.GetInt32("Days");
            //Destination
            entity.Destination = smartReader.GetString("Destination");
            //Country
            entity.Country = smartReader.GetString("Country");
            //Reason
            entity.Reason = smartReader.GetString("Reason");
            //Note
            entity.Note = smartReader.GetString("Note");
            //Seq
            entity.Seq = smartReader.GetInt32("Seq");
            return entity;

        }

        /// <summary>
        /// Days and Seq go into the Hashtable as boxed ints and the rest as strings. A null obj
        /// throws NullReferenceException on the first property read.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffBusinessTripInfo obj)
        {


            StaffBusinessTripInfo currentEntity = obj;

            return new Hashtable
                   {
                        {"ID",currentEntity.ID},
                        {"Staff_ID",currentEntity.Staff_ID},
                        {"StartDate",currentEntity.StartDate},
                        {"EndDate",currentEntity.EndDate},
                        {"Days",currentEntity.Days},
                        {"Destination",currentEntity.Destination},
                        {"Country",currentEntity.Country},
                        {"Reason",currentEntity.Reason},
                        {"Note",currentEntity.Note},
                        {"Seq",currentEntity.Seq}
          };
        }

        /// <summary>
        /// 获取默认的列名、显示名 Hash表,用在GridControl中
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // ID maps to an empty caption, and the other nine keys get display names; the keys
            // follow the column names of the two mappings above.
            return new Dictionary<string, string>
                   {
                        {"ID",""},
                        {"Staff_ID","级联人员Id"},
                        {"StartDate","开始时间"},
                        {"EndDate","结束时间"},
                        {"Days","天数"},
                        {"Destination","目的地"},
                        {"Country","国家"},
                        {"Reason","出差事由"},
                        {"Note","备注"},
                        {"Seq","序号"}
          };
        }
        #endregion

    }

}
