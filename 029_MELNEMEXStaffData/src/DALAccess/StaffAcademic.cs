/*
 * Maps rows of the staff post table to StaffAcademicInfo entities and back by overriding the hooks
 * of BaseDALAccess<StaffAcademicInfo>. DataReaderToEntity builds an entity from the reader's
 * current row, and GetHashByEntity flattens an entity into a Hashtable keyed by column name.
 * GetColumnNameAlias gives grid captions for the same seven names. A column that is added or
 * renamed must change in all three methods together.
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
    /// StaffAcademic
    /// 职务信息表数据层实现
    /// </summary>
    public class StaffAcademic : BaseDALAccess<StaffAcademicInfo>, IStaffAcademic
    {
        /// <summary>
        /// Each access constructs a new StaffAcademic, so callers share no instance state through
        /// this property.
        /// </summary>
        public static StaffAcademic Instance
        {
            get { return new StaffAcademic(); }
        }

        #region IStaffAcademic 成员

        /// <summary>
        /// 把dataReader转为实体对象
        /// </summary>
        /// <param name="dataReader">IDataReader</param>
        /// <returns>实体对象</returns>
        protected override StaffAcademicInfo DataReaderToEntity(IDataReader dataReader)
        {
            // StartDate and EndDate are read as strings, not DateTime, so the entity keeps
            // whatever text the reader returns; Seq is the only integer column.
            StaffAcademicInfo entity = new StaffAcademicInfo();
            // The wrapper looks columns up by name, so the column order in the result set does not
            // matter.
            SmartDataReader smartReader = new SmartDataReader(dataReader);
            //ID
            entity.ID = smartReader.GetString("ID");
            //Staff_ID
            entity.Staff_ID = smartReader.GetString("Staff_ID");
            //StartDate
            entity.StartDate = smartReader.GetString("StartDate");
            //EndDate
            entity.EndDate = smartReader.GetString("EndDate");
            //ServeOraganize
            entity.ServeOraganize = smartReader.GetString("ServeOraganize");
            //OfficeRank
            entity.OfficeRank = smartReader.GetString("OfficeRank");
            //Seq
            entity.Seq = smartReader.GetInt32("Seq");
            return entity;

        }

        /// <summary>
        /// The keys repeat the column names read in DataReaderToEntity. A null obj throws
        /// NullReferenceException at the first property read. Seq is boxed as an int, so Seq 3 is
        /// stored as the object 3, not the text "3".
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffAcademicInfo obj)
        {


            StaffAcademicInfo currentEntity = obj;

            return new Hashtable
                   {
                        {"ID",currentEntity.ID},
                        {"Staff_ID",currentEntity.Staff_ID},
                        {"StartDate",currentEntity.StartDate},
                        {"EndDate",currentEntity.EndDate},
                        {"ServeOraganize",currentEntity.ServeOraganize},
                        {"OfficeRank",currentEntity.OfficeRank},
                        {"Seq",currentEntity.Seq}
          };
        }

        /// <summary>
        /// 获取默认的列名、显示名 Hash表,用在GridControl中
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // ID gets an empty caption while the other six keys get display names; the keys match
            // the two mappings above.
            return new Dictionary<string, string>
                   {
                        {"ID",""},
                        {"Staff_ID","级联人员Id"},
                        {"StartDate","开始时间"},
                        {"EndDate","结束时间"},
                        {"ServeOraganize","服务机构"},
                        {"OfficeRank","职务级别"},
                        {"Seq","序号"}
          };
        }
        #endregion

    }

}
