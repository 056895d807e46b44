/*
 * Maps a staff member's professional titles, with the dates each was obtained and appointed,
 * between Oracle rows and StaffTitlesInfo objects for the generic BaseDALOracle layer.
 * DataReaderToEntity reads the current row into an entity, and GetHashByEntity writes it back as a
 * Hashtable keyed by the same six column names, so any column change must be made in both.
 */
using System.Text;
using System.Data;
using System.Collections;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

using MELNEMEX.StaffData.IDAL;
using MELNEMEX.StaffData.Entity;

namespace MELNEMEX.StaffData.DALOracle
{
    /// <summary>
    /// 人员职称信息，数据层Oracle实现
    /// </summary>
    public class StaffTitles : BaseDALOracle<StaffTitlesInfo>, IStaffTitles
    {
        #region 构造函数
        /// <summary>
        /// 实例化本类的静态变量
        /// </summary>
        public static StaffTitles Instance
        {
            get { return new StaffTitles(); }
        }
        #endregion

        #region 获取实体


        /// <summary>
        /// 将DataReader的当前数据转换成实体对象.
        /// </summary>
        /// <returns>实体对象</returns>
        protected override StaffTitlesInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffTitlesInfo objEntity = new StaffTitlesInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            objEntity.ID = dr.GetString("ID");
            objEntity.Staff_ID = dr.GetString("Staff_ID");
            objEntity.Titles = dr.GetString("Titles");
            // ObtainDate and AppointDate stay as strings, so no date check or ordering between
            // them is enforced here.
            objEntity.ObtainDate = dr.GetString("ObtainDate");
            objEntity.AppointDate = dr.GetString("AppointDate");
            objEntity.Seq = dr.GetInt32("Seq");
            return objEntity;
        }


        #endregion

        #region Hash与实体转换


        /// <summary>
        /// 根据实体类得到Hashtable数组
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffTitlesInfo obj)
        {
            StaffTitlesInfo entity = (StaffTitlesInfo)obj;
            Hashtable ht = new Hashtable();
            // Keys must match the column names read above; a repeated key would make Hashtable.Add
            // throw.
            ht.Add("ID", entity.ID);
            ht.Add("Staff_ID", entity.Staff_ID);
            ht.Add("Titles", entity.Titles);
            ht.Add("ObtainDate", entity.ObtainDate);
            ht.Add("AppointDate", entity.AppointDate);
            ht.Add("Seq", entity.Seq);
            return ht;
        }

        #endregion
    }
}
