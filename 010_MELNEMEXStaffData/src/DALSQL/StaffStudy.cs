/*
 * Converts between rows of the StaffStudy table and StaffStudyInfo objects for the SQL data layer,
 * building on the generic BaseDALSQL base and the IStaffStudy interface. DataReaderToEntity fills
 * an entity from one row by reading its ten columns by name through SmartDataReader.
 * GetHashByEntity goes the other way, putting the same ten names into a Hashtable. Both lists have
 * to stay aligned, because a name present in only one of them makes that field either unread or
 * unwritten.
 */
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.StaffData.DALSQL
{
    /// <summary>
    /// 表:StaffStudy 的数据库访问类
    /// </summary>
    public class StaffStudy : MELNEMEX.Framework.ControlUtil.BaseDALSQL<StaffStudyInfo>, MELNEMEX.StaffData.IDAL.IStaffStudy 
    {
        /// <summary>
        /// 获取当前数据操作对象
        /// </summary>
        public static StaffStudy Instance
        {
            // Each access constructs a separate instance, so there is no cached singleton to
            // share.
            get
            {
                return new StaffStudy();
            }
        }	
        #region  基本方法

        protected override StaffStudyInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffStudyInfo entity = new StaffStudyInfo();			
			SmartDataReader dr = new SmartDataReader(dataReader);
			entity.ID= dr.GetString("ID");
            entity.Staff_ID= dr.GetString("Staff_ID");
            // The dates and IsFullTime are read with GetString, so the entity holds them as text
            // and no date or flag parsing happens here.
            entity.StartDate = dr.GetString("StartDate");//开始时间
            entity.EndDate = dr.GetString("EndDate");//结束时间
            entity.School = dr.GetString("School");//学校
            entity.Specialty = dr.GetString("Specialty");//专业
            entity.Education = dr.GetString("Education");//学历
            entity.Degree = dr.GetString("Degree");//学位
            entity.IsFullTime = dr.GetString("IsFullTime");//全年制
            // Seq is the only column read as an integer in this mapping.
            entity.Seq = dr.GetInt32("Seq");//显示顺序
            return entity;
        }

        protected override System.Collections.Hashtable GetHashByEntity(StaffStudyInfo obj)
        {
            StaffStudyInfo entity = obj;
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            // The keys repeat the column names used in DataReaderToEntity. A duplicate key would
            // make Hashtable.Add throw.
            ht.Add("ID", entity.ID);
            ht.Add("Staff_ID", entity.Staff_ID);
            ht.Add("StartDate", entity.StartDate);//开始时间
            ht.Add("EndDate", entity.EndDate);//结束时间
            ht.Add("School", entity.School);//学校
            ht.Add("Specialty", entity.Specialty);//专业
            ht.Add("Education", entity.Education);//学历
            ht.Add("Degree", entity.Degree);//学位
            ht.Add("IsFullTime", entity.IsFullTime);//全年制
            ht.Add("Seq", entity.Seq);//显示顺序
            return ht;
        }
        #endregion  基本方法
    }
}
