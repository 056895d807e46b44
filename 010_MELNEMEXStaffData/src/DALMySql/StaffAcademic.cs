/*
 * MySQL data access for StaffAcademicInfo rows, built on the generic base class. One method turns
 * a reader row into an entity, another flattens an entity into a column-keyed Hashtable for
 * writes, and a third gives each column a Chinese caption. All three use the same seven column
 * names, so a change to the table must be made in every one of them.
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

namespace MELNEMEX.StaffData.DALMySql
{
    /// <summary>
    /// StaffAcademic数据访问MySql层
    /// </summary>
    public class StaffAcademic : BaseDALMySql<StaffAcademicInfo>, IStaffAcademic
    {
        #region Instance
        public static StaffAcademic Instance
        {
            get
            {
                // Each access creates a new instance rather than returning a shared one.
                return new StaffAcademic();
            }
        }
        #endregion

        #region IStaffAcademic 成员
        /// <summary>
        /// 通过DataReader创建实体类(字段的对应关系与数据库字段对应,修改数据库需要做对应的修改)
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override StaffAcademicInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffAcademicInfo entity = new StaffAcademicInfo();
            SmartDataReader smartReader = new SmartDataReader(dataReader);

            entity.ID = smartReader.GetString("ID");
            entity.Staff_ID = smartReader.GetString("Staff_ID");
            // Dates are read and kept as strings, with no parsing here. Seq is the only column
            // read as an integer.
            entity.StartDate = smartReader.GetString("StartDate");
            entity.EndDate = smartReader.GetString("EndDate");
            entity.ServeOraganize = smartReader.GetString("ServeOraganize");
            entity.OfficeRank = smartReader.GetString("OfficeRank");
            entity.Seq = smartReader.GetInt32("Seq");
            return entity;
        }

        /// <summary>
        /// 通过传入entity参数,获取字典参数(字典参数的key名称与数据库字段对应)
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        override protected Hashtable GetHashByEntity(StaffAcademicInfo obj)
        {
            StaffAcademicInfo entity = obj;
            Hashtable hash = new Hashtable();
            // Keys must equal the column names read in DataReaderToEntity. Hashtable.Add throws if
            // a key is added twice.
            hash.Add("ID", entity.ID);
            hash.Add("Staff_ID", entity.Staff_ID);
            hash.Add("StartDate", entity.StartDate);
            hash.Add("EndDate", entity.EndDate);
            hash.Add("ServeOraganize", entity.ServeOraganize);
            hash.Add("OfficeRank", entity.OfficeRank);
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
            // ID gets no caption text, unlike the other six columns. Dictionary.Add also throws on
            // a repeated key.
            dicAlias.Add("ID", "");
            dicAlias.Add("Staff_ID", "所属员工");
            dicAlias.Add("StartDate", "起始日期");
            dicAlias.Add("EndDate", "结束日期");
            dicAlias.Add("ServeOraganize", "任职单位");
            dicAlias.Add("OfficeRank", "职务级别");
            dicAlias.Add("Seq", "顺序");
            return dicAlias;
        }
        #endregion
    }
}
