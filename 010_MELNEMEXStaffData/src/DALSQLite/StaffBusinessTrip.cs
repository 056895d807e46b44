/*
 * SQLite data access for StaffBusinessTripInfo rows, following the same pattern on its generic
 * base. DataReaderToEntity maps a reader row to an entity, GetHashByEntity maps an entity back to
 * column-keyed values for writes, and GetColumnNameAlias supplies Chinese column captions. The ten
 * column names must agree across all three methods and with the SQLite table.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

using MELNEMEX.StaffData.IDAL;
using MELNEMEX.StaffData.Entity;

namespace MELNEMEX.StaffData.DALSQLite
{
    /// <summary>
    /// StaffBusinessTrip数据访问SQLite层
    /// </summary>
    public class StaffBusinessTrip : BaseDALSQLite<StaffBusinessTripInfo>, IStaffBusinessTrip
    {
        #region Instance
        public static StaffBusinessTrip Instance
        {
            get
            {
                // A new object is returned on every read of Instance, and nothing is cached.
                return new StaffBusinessTrip();
            }
        }
        #endregion

        #region IStaffBusinessTrip 成员
        /// <summary>
        /// 通过DataReader创建实体类(字段的对应关系与数据库字段对应,修改数据库需要做对应的修改)
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override StaffBusinessTripInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffBusinessTripInfo entity = new StaffBusinessTripInfo();
            SmartDataReader smartReader = new SmartDataReader(dataReader);

            entity.ID = smartReader.GetString("ID");
            entity.Staff_ID = smartReader.GetString("Staff_ID");
            entity.StartDate = smartReader.GetString("StartDate");
            entity.EndDate = smartReader.GetString("EndDate");
            // Days and Seq are read as 32-bit integers. Days is taken from the table as stored,
            // not computed from StartDate and EndDate, which stay strings.
            entity.Days = smartReader.GetInt32("Days");
            entity.Destination = smartReader.GetString("Destination");
            entity.Country = smartReader.GetString("Country");
            entity.Reason = smartReader.GetString("Reason");
            entity.Note = smartReader.GetString("Note");
            entity.Seq = smartReader.GetInt32("Seq");
            return entity;
        }

        /// <summary>
        /// 通过传入entity参数,获取字典参数(字典参数的key名称与数据库字段对应)
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        override protected Hashtable GetHashByEntity(StaffBusinessTripInfo obj)
        {
            StaffBusinessTripInfo entity = obj;
            Hashtable hash = new Hashtable();
            // Each key must match a column name exactly, since it is the only link between an
            // entity property and a table column. Days and Seq go in as boxed ints.
            hash.Add("ID", entity.ID);
            hash.Add("Staff_ID", entity.Staff_ID);
            hash.Add("StartDate", entity.StartDate);
            hash.Add("EndDate", entity.EndDate);
            hash.Add("Days", entity.Days);
            hash.Add("Destination", entity.Destination);
            hash.Add("Country", entity.Country);
            hash.Add("Reason", entity.Reason);
            hash.Add("Note", entity.Note);
            hash.Add("Seq", entity.Seq);
            return hash;
        }

        /// <summary>
        /// 获取数据表的列名和列名中文描述
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dicAlias = new Dictionary<string, string>();
            // Captions are keyed by the same names as the hash, so a new column needs an entry
            // here too. A duplicate key would make Add throw.
            dicAlias.Add("ID", "");
            dicAlias.Add("Staff_ID", "所属员工");
            dicAlias.Add("StartDate", "起始日期");
            dicAlias.Add("EndDate", "结束日期");
            dicAlias.Add("Days", "天数");
            dicAlias.Add("Destination", "目的地");
            dicAlias.Add("Country", "国家/地区");
            dicAlias.Add("Reason", "出差事由");
            dicAlias.Add("Note", "备注");
            dicAlias.Add("Seq", "顺序");
            return dicAlias;
        }
        #endregion
    }
}
