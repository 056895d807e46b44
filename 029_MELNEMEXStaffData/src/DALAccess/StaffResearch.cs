/*
 * Maps rows of the staff research-results table to StaffResearchInfo entities and back through the
 * BaseDALAccess<StaffResearchInfo> hooks. DataReaderToEntity reads seven named columns from the
 * reader's current row, and GetHashByEntity writes the same seven names into a Hashtable. It does
 * not override GetColumnNameAlias.
 */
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
    /// StaffResearch
    /// 社科研究成果信息表数据层实现
    /// </summary>
    public class StaffResearch : BaseDALAccess<StaffResearchInfo>, IStaffResearch
    {
        public static StaffResearch Instance
        {
            // Each read returns a newly constructed StaffResearch, so no state is shared between
            // callers.
            get { return new StaffResearch(); }
        }

        #region IStaffResearch 成员

        /// <summary>
        /// 把dataReader转为实体对象
        /// </summary>
        /// <param name="dataReader">IDataReader</param>
        /// <returns>实体对象</returns>
        protected override StaffResearchInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffResearchInfo entity = new StaffResearchInfo();
            // Columns are read by name through the wrapper; Seq is the only one read as Int32, and
            // Category, Title, Note and AttachGUID are strings.
            SmartDataReader smartReader = new SmartDataReader(dataReader);
            //ID
            entity.ID = smartReader.GetString("ID");
            //Staff_ID
            entity.Staff_ID = smartReader.GetString("Staff_ID");
            //Category
            entity.Category = smartReader.GetString("Category");
            //Title
            entity.Title = smartReader.GetString("Title");
            //Note
            entity.Note = smartReader.GetString("Note");
            //AttachGUID
            entity.AttachGUID = smartReader.GetString("AttachGUID");
            //Seq
            entity.Seq = smartReader.GetInt32("Seq");
            return entity;

        }

        /// <summary>
        /// Seq is boxed as an int, so Seq 2 is stored as the object 2. The keys must stay equal to
        /// the names read in DataReaderToEntity, and a null obj throws on the first property
        /// access.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffResearchInfo obj)
        {


            StaffResearchInfo currentEntity = obj;

            return new Hashtable
                   {
                        {"ID",currentEntity.ID},
                        {"Staff_ID",currentEntity.Staff_ID},
                        {"Category",currentEntity.Category},
                        {"Title",currentEntity.Title},
                        {"Note",currentEntity.Note},
                        {"AttachGUID",currentEntity.AttachGUID},
                        {"Seq",currentEntity.Seq}
          };
        }
        #endregion

    }

}
