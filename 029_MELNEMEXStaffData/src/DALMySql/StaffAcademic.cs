/*
 * Maps rows of staff academic-position records between a data reader, a column-keyed hashtable and
 * display labels, on top of the generic MySQL base class it derives from. DataReaderToEntity reads
 * one row into a StaffAcademicInfo, and GetHashByEntity turns an entity back into column/value
 * pairs. Both use the same seven column names, so a column added to one method must be added to
 * the other. No state is held between calls.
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
    /// 类名：StaffAcademic
    /// 描述：StaffAcademic数据访问类（MySql版）
    /// </summary>
    public class StaffAcademic : MELNEMEX.Framework.ControlUtil.BaseDALMySql<StaffAcademicInfo>, IStaffAcademic
    {
        public static StaffAcademic Instance
        {
            // Each read of Instance builds a fresh object, so callers never share one.
            get { return new StaffAcademic(); }
        }

        /// <summary>
        /// 将DataReader转成实体类
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override StaffAcademicInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffAcademicInfo entity = new StaffAcademicInfo();
            // Every field is fetched by column name through the wrapper made for this row; only
            // Seq is read as a number, and the two dates stay strings.
            SmartDataReader dr = new SmartDataReader(dataReader);

            entity.ID = dr.GetString("ID");
            entity.Staff_ID = dr.GetString("Staff_ID");
            entity.StartDate = dr.GetString("StartDate");
            entity.EndDate = dr.GetString("EndDate");
            entity.ServeOraganize = dr.GetString("ServeOraganize");
            entity.OfficeRank = dr.GetString("OfficeRank");
            entity.Seq = dr.GetInt32("Seq");
            return entity;
        }

        /// <summary>
        /// 将实体类转成哈希表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(StaffAcademicInfo obj)
        {
            StaffAcademicInfo entity = obj;

            // Keys repeat the reader's column names one for one, and Seq goes in as a boxed int
            // rather than a string.
            return new Hashtable() { {"ID",entity.ID},
                            {"Staff_ID",entity.Staff_ID},
                            {"StartDate",entity.StartDate},
                            {"EndDate",entity.EndDate},
                            {"ServeOraganize",entity.ServeOraganize},
                            {"OfficeRank",entity.OfficeRank},
                            {"Seq",entity.Seq}
                                          };
        }

        /// <summary>
        /// 返回字段中文名称
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Labels are keyed by the same column names as above; a collection initializer throws
            // on a duplicate key, so each column may appear only once.
            return new Dictionary<string, string>() {
      {"ID",""},
      {"Staff_ID","员工ID"},
      {"StartDate","开始日期"},
      {"EndDate","结束日期"},
      {"ServeOraganize","服务机构"},
      {"OfficeRank","职务级别"},
      {"Seq","顺序号"}
            };
        }
    }
}
