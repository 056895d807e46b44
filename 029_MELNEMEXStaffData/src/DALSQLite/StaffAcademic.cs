/*
 * Maps the academic-organization posts that staff hold between database rows and StaffAcademicInfo
 * entities for the SQLite data layer, by overriding three hooks of BaseDALSQLite.
 * DataReaderToEntity reads one row into a new entity. GetHashByEntity turns an entity back into a
 * Hashtable keyed by the same StaffAcademicInfo field-name constants. GetColumnNameAlias pairs
 * those constants with display captions. All three methods list the same seven columns, so a
 * column added to the entity has to be added to each of them.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.StaffData.DALSQLite
{
    /// <summary>
    ///  职工学术组织兼职登记 StaffAcademic数据层
    /// </summary>
    public class StaffAcademic : BaseDALSQLite<StaffAcademicInfo> ,IStaffAcademic
    {

        /// <summary>
        /// 静态创建方法
        /// </summary>
        public static StaffAcademic Instance
        {
            // Each read of Instance builds a new StaffAcademic, so no object is cached or shared
            // between callers.
            get { return new StaffAcademic(); }
        }

        #region 重写方法

        /// <summary>
        /// 更具IDataReader 初始化实体
        /// </summary>
        protected override StaffAcademicInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffAcademicInfo entity = new StaffAcademicInfo();
            // Each value is fetched by column name rather than by position, so the select list may
            // order its columns freely; StartDate and EndDate are read as strings and Seq as an
            // int.
            SmartDataReader dr = new SmartDataReader(dataReader);
            //主键ID
            entity.ID = dr.GetString(StaffAcademicInfo.Field_ID);
            //职工编号
            entity.Staff_ID = dr.GetString(StaffAcademicInfo.Field_Staff_ID);
            //开始日期
            entity.StartDate = dr.GetString(StaffAcademicInfo.Field_StartDate);
            //结束日期
            entity.EndDate = dr.GetString(StaffAcademicInfo.Field_EndDate);
            //工作团体
            entity.ServeOraganize = dr.GetString(StaffAcademicInfo.Field_ServeOraganize);
            //团体职务
            entity.OfficeRank = dr.GetString(StaffAcademicInfo.Field_OfficeRank);
            //序号
            entity.Seq = dr.GetInt32(StaffAcademicInfo.Field_Seq);
            return entity;
        }

        /// <summary>
        /// 实体类转换为哈希表
        /// </summary>
        /// <param name="obj">实体类</param>
        protected override Hashtable GetHashByEntity(StaffAcademicInfo obj)
        {
            // The as-cast cannot fail for this parameter type, but a null obj leaves entity null,
            // and the first Add below then throws NullReferenceException.
            StaffAcademicInfo entity = obj as StaffAcademicInfo;
            Hashtable ht = new Hashtable();
            //主键ID
            ht.Add(StaffAcademicInfo.Field_ID,entity.ID);
            //职工编号
            ht.Add(StaffAcademicInfo.Field_Staff_ID,entity.Staff_ID);
            //开始日期
            ht.Add(StaffAcademicInfo.Field_StartDate,entity.StartDate);
            //结束日期
            ht.Add(StaffAcademicInfo.Field_EndDate,entity.EndDate);
            //工作团体
            ht.Add(StaffAcademicInfo.Field_ServeOraganize,entity.ServeOraganize);
            //团体职务
            ht.Add(StaffAcademicInfo.Field_OfficeRank,entity.OfficeRank);
            //序号
            ht.Add(StaffAcademicInfo.Field_Seq,entity.Seq);
            return ht;

        }
        /// <summary>
        /// 返回字段别名
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Dictionary.Add throws ArgumentException if two field constants share a value, so
            // every key here must name a distinct column.
            Dictionary<string, string> dic = new Dictionary<string, string>();

            dic.Add(StaffAcademicInfo.Field_ID, "");
            dic.Add(StaffAcademicInfo.Field_Staff_ID, "职工编号");
            dic.Add(StaffAcademicInfo.Field_StartDate, "开始日期");
            dic.Add(StaffAcademicInfo.Field_EndDate, "结束日期");
            dic.Add(StaffAcademicInfo.Field_ServeOraganize, "工作团体");
            dic.Add(StaffAcademicInfo.Field_OfficeRank, "团体职务");
            dic.Add(StaffAcademicInfo.Field_Seq, "序号");

            return dic;
        }
        #endregion 重写方法


        #region 自定义方法
        #endregion 自定义方法
    }
}
