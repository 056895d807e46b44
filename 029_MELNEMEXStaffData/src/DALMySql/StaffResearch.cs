/*
 * Maps staff research records between data reader rows and column-keyed hashtables for the MySQL
 * base class it derives from. The seven column names are shared by both methods, so they must
 * change together. Instance returns a fresh object on each access, and no state is shared.
 */
using System.Collections;
using System.Data;
using System.Text;

using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALMySql
{
    /// <summary>
    /// 类名：StaffResearch
    /// 描述：StaffResearch数据访问类（MySql版）
    /// </summary>
    public class StaffResearch : MELNEMEX.Framework.ControlUtil.BaseDALMySql<StaffResearchInfo>, IStaffResearch
    {
        public static StaffResearch Instance
        {
            get { return new StaffResearch(); }
        }

        /// <summary>
        /// 将DataReader转成实体类
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override StaffResearchInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffResearchInfo entity = new StaffResearchInfo();
            // Every field but Seq is read as a string by column name; Seq is read as an integer.
            SmartDataReader dr = new SmartDataReader(dataReader);

            entity.ID = dr.GetString("ID");
            entity.Staff_ID = dr.GetString("Staff_ID");
            entity.Category = dr.GetString("Category");
            entity.Title = dr.GetString("Title");
            entity.Note = dr.GetString("Note");
            entity.AttachGUID = dr.GetString("AttachGUID");
            entity.Seq = dr.GetInt32("Seq");
            return entity;
        }

        /// <summary>
        /// 将实体类转成哈希表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(StaffResearchInfo obj)
        {
            StaffResearchInfo entity = obj;

            // Keys mirror the reader's columns one for one, with Seq stored as a boxed int so its
            // numeric type is kept.
            return new Hashtable() { {"ID",entity.ID},
                            {"Staff_ID",entity.Staff_ID},
                            {"Category",entity.Category},
                            {"Title",entity.Title},
                            {"Note",entity.Note},
                            {"AttachGUID",entity.AttachGUID},
                            {"Seq",entity.Seq}
                                          };
        }
    }
}
