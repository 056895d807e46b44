/*
 * Converts between rows of the StaffTitles table and StaffTitlesInfo objects for the SQL data
 * layer, on top of the generic BaseDALSQL base and the IStaffTitles interface. DataReaderToEntity
 * reads six named columns from one row through SmartDataReader. GetHashByEntity writes the same
 * six names into a Hashtable, so both must be edited together.
 */
using System.Text;
using System.Data;

using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.StaffData.DALSQL
{
    /// <summary>
    /// 表:StaffTitles 的数据库访问类
    /// </summary>
    public class StaffTitles : MELNEMEX.Framework.ControlUtil.BaseDALSQL<StaffTitlesInfo>, MELNEMEX.StaffData.IDAL.IStaffTitles 
    {
        /// <summary>
        /// 获取当前数据操作对象
        /// </summary>
        public static StaffTitles Instance
        {
            // Returns a newly built object each time rather than a cached one.
            get
            {
                return new StaffTitles();
            }
        }
        #region  基本方法

        protected override StaffTitlesInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffTitlesInfo entity = new StaffTitlesInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetString("ID");
            entity.Staff_ID = dr.GetString("Staff_ID");
            entity.Titles = dr.GetString("Titles");//职称类别
            // Both dates are read as strings, so no date conversion takes place in this mapping.
            entity.ObtainDate = dr.GetString("ObtainDate");//首次取得日期
            entity.AppointDate = dr.GetString("AppointDate");//聘用日期
            entity.Seq = dr.GetInt32("Seq");//显示顺序
            return entity;
        }

        protected override System.Collections.Hashtable GetHashByEntity(StaffTitlesInfo obj)
        {
            StaffTitlesInfo entity = obj;
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            // The key names mirror the columns read above. Hashtable.Add throws on a repeated key.
            ht.Add("ID", entity.ID);
            ht.Add("Staff_ID", entity.Staff_ID);
            ht.Add("Titles", entity.Titles);//职称类别
            ht.Add("ObtainDate", entity.ObtainDate);//首次取得日期
            ht.Add("AppointDate", entity.AppointDate);//聘用日期
            ht.Add("Seq", entity.Seq);//显示顺序
            return ht;
        }
        #endregion  基本方法
    }
}
