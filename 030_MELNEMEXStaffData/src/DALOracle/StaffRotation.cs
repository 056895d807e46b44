/*
 * Maps staff rotation periods between Oracle rows and StaffRotationInfo objects for the generic
 * BaseDALOracle layer, and supplies export titles for the columns. DataReaderToEntity reads the
 * current row into an entity, GetHashByEntity writes an entity back to a Hashtable keyed by column
 * name, and GetColumnNameAlias gives each of the same eleven columns a display title. These three
 * lists must stay aligned. The duration column is the one place where the property name and the
 * column name differ.
 */
using System.Collections.Generic;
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
    /// 人员轮转经历，数据层Oracle实现
    /// </summary>
    public class StaffRotation : BaseDALOracle<StaffRotationInfo>, IStaffRotation
    {
        #region 构造函数
        /// <summary>
        /// 实例化本类的静态变量
        /// </summary>
        public static StaffRotation Instance
        {
            get { return new StaffRotation(); }
        }
        #endregion

        #region 获取实体


        /// <summary>
        /// 将DataReader的当前数据转换成实体对象.
        /// </summary>
        /// <returns>实体对象</returns>
        protected override StaffRotationInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffRotationInfo objEntity = new StaffRotationInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            objEntity.ID = dr.GetString("ID");
            objEntity.Staff_ID = dr.GetString("Staff_ID");
            objEntity.StartDate = dr.GetString("StartDate");
            objEntity.EndDate = dr.GetString("EndDate");
            // The property Months is read from the column Month_Duration, and the same column name
            // is used in GetHashByEntity and GetColumnNameAlias; a six-month rotation therefore
            // goes back out as Month_Duration = 6.
            objEntity.Months = dr.GetInt32("Month_Duration");
            objEntity.Department = dr.GetString("Department");
            objEntity.SubSpecialty = dr.GetString("SubSpecialty");
            objEntity.Witness = dr.GetString("Witness");
            objEntity.WitnessPhone = dr.GetString("WitnessPhone");
            objEntity.Note = dr.GetString("Note");
            objEntity.Seq = dr.GetInt32("Seq");
            return objEntity;
        }


        #endregion

        #region Hash与实体转换


        /// <summary>
        /// 根据实体类得到Hashtable数组
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffRotationInfo obj)
        {
            StaffRotationInfo entity = (StaffRotationInfo)obj;
            Hashtable ht = new Hashtable();
            ht.Add("ID", entity.ID);
            ht.Add("Staff_ID", entity.Staff_ID);
            ht.Add("StartDate", entity.StartDate);
            ht.Add("EndDate", entity.EndDate);
            ht.Add("Month_Duration", entity.Months);
            ht.Add("Department", entity.Department);
            ht.Add("SubSpecialty", entity.SubSpecialty);
            ht.Add("Witness", entity.Witness);
            ht.Add("WitnessPhone", entity.WitnessPhone);
            ht.Add("Note", entity.Note);
            ht.Add("Seq", entity.Seq);
            return ht;
        }

        #endregion
        #region 获取字段别名
        /// <summary>
        /// 获取字段别名 Dictionary键为字段名称，值为字段输出导出Excel时的标题
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Keys are column names matching the Hashtable keys above. ID gets an empty title,
            // while Staff_ID is titled as the doctor. Dictionary.Add throws on a repeated key.
            dic.Add("ID", "");
            dic.Add("Staff_ID", "医生");
            dic.Add("StartDate", "开始日期");
            dic.Add("EndDate", "结束日期");
            dic.Add("Month_Duration", "月份数");
            dic.Add("Department", "轮转科室");
            dic.Add("SubSpecialty", "亚专业");
            dic.Add("Witness", "证明人");
            dic.Add("WitnessPhone", "证明人电话");
            dic.Add("Note", "备注");
            dic.Add("Seq", "排序号");
            
            // A new dictionary is built on every call, so a caller may change it without affecting
            // other callers.
            return dic;
        }
        #endregion
    }
}
