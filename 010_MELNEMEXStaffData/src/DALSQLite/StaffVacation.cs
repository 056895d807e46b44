/*
 * Maps StaffVacation rows to StaffVacationInfo objects and back for the SQLite data layer, using
 * the generic BaseDALSQLite base and the IStaffVacation interface. DataReaderToEntity reads ten
 * named columns of one row through SmartDataReader. GetHashByEntity puts the same names into a
 * Hashtable. GetColumnNameAlias pairs each of those names with a display caption. All three lists
 * use one set of column names and must be kept in step when a column changes.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;

using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.StaffData.DALSQLite
{
    /// <summary>
    /// 表:StaffVacation 的数据库访问类
    /// </summary>
    public class StaffVacation : MELNEMEX.Framework.ControlUtil.BaseDALSQLite<StaffVacationInfo>, MELNEMEX.StaffData.IDAL.IStaffVacation 
    {
        /// <summary>
        /// 获取当前数据操作对象
        /// </summary>
        public static StaffVacation Instance
        {
            // A fresh instance is created on every access, so nothing is shared between callers
            // through it.
            get
            {
                return new StaffVacation();
            }
        }	
        #region  基本方法

        protected override StaffVacationInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffVacationInfo entity = new StaffVacationInfo();			
			SmartDataReader dr = new SmartDataReader(dataReader);
			entity.ID= dr.GetString("ID");
            entity.Staff_ID= dr.GetString("Staff_ID");
            entity.StartDate = dr.GetString("StartDate");
            entity.EndDate= dr.GetString("EndDate");
            // Days is read as stored and is not computed from StartDate and EndDate here. Days and
            // Seq are the only integer columns read.
            entity.Days = dr.GetInt32("Days");
            entity.VacationLocation = dr.GetString("VacationLocation");//休假地点
            entity.Country = dr.GetString("Country");//国家
            entity.EmergencyPhone = dr.GetString("EmergencyPhone");//应急电话
            entity.Note  = dr.GetString("Note");
            entity.Seq = dr.GetInt32("Seq");//显示顺序
            return entity;
        }

        protected override System.Collections.Hashtable GetHashByEntity(StaffVacationInfo obj)
        {
            StaffVacationInfo entity = obj;
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            // These keys match the columns read in DataReaderToEntity and the keys of
            // GetColumnNameAlias. Hashtable.Add throws on a repeated key.
            ht.Add("ID", entity.ID);
            ht.Add("Staff_ID", entity.Staff_ID);
            ht.Add("StartDate", entity.StartDate);
            ht.Add("EndDate", entity.EndDate);
            ht.Add("Days", entity.Days);
            ht.Add("VacationLocation", entity.VacationLocation);//休假地点
            ht.Add("Country", entity.Country);//国家
            ht.Add("EmergencyPhone", entity.EmergencyPhone);//应急电话
            ht.Add("Note", entity.Note);
            ht.Add("Seq", entity.Seq);//显示顺序
            return ht;
        }
        #endregion  基本方法

        #region  扩展方法
        /// <summary>
        /// Builds a new dictionary on each call that maps every column name to its caption. ID and
        /// Staff_ID keep their own names as captions. Dictionary.Add would throw if a key were
        /// added twice.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> customDict = new Dictionary<string, string>();
            customDict.Add("ID", "ID");
            customDict.Add("Staff_ID", "Staff_ID");
            customDict.Add("StartDate", "开始时间");
            customDict.Add("EndDate", "结束时间");
            customDict.Add("Days", "天数");
            customDict.Add("VacationLocation", "休假地点");
            customDict.Add("Country", "国家");
            customDict.Add("EmergencyPhone", "应急电话");
            customDict.Add("Note", "备注");
            customDict.Add("Seq", "显示顺序");
            return customDict;
        }
        #endregion  扩展方法
    }
}
