/*
 * Maps rows of the staff award and penalty table to StaffAwardInfo and back through the
 * BaseDALAccess<StaffAwardInfo> hooks. DataReaderToEntity builds an entity from the current reader
 * row, and GetHashByEntity flattens one into a Hashtable keyed by the same five column names.
 * Unlike the post and trip classes, it does not override GetColumnNameAlias.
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
    /// StaffAward
    /// 奖惩信息表数据层实现
    /// </summary>
    public class StaffAward : BaseDALAccess<StaffAwardInfo>, IStaffAward
    {
        public static StaffAward Instance
        {
            // A new StaffAward is built on every access, so no instance is shared.
            get { return new StaffAward(); }
        }

        #region IStaffAward 成员

        /// <summary>
        /// 把dataReader转为实体对象
        /// </summary>
        /// <param name="dataReader">IDataReader</param>
        /// <returns>实体对象</returns>
        protected override StaffAwardInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffAwardInfo entity = new StaffAwardInfo();
            // AttachGUID is read as a plain string, and Seq is the only column read as Int32.
            SmartDataReader smartReader = new SmartDataReader(dataReader);
            //ID
            entity.ID = smartReader.GetString("ID");
            //Staff_ID
            entity.Staff_ID = smartReader.GetString("Staff_ID");
            //Note
            entity.Note = smartReader.GetString("Note");
            //AttachGUID
            entity.AttachGUID = smartReader.GetString("AttachGUID");
            //Seq
            entity.Seq = smartReader.GetInt32("Seq");
            return entity;

        }

        /// <summary>
        /// The keys must stay equal to the column names read above so both directions agree; a null
        /// obj throws on the first property access.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffAwardInfo obj)
        {


            StaffAwardInfo currentEntity = obj;

            return new Hashtable
                   {
                        {"ID",currentEntity.ID},
                        {"Staff_ID",currentEntity.Staff_ID},
                        {"Note",currentEntity.Note},
                        {"AttachGUID",currentEntity.AttachGUID},
                        {"Seq",currentEntity.Seq}
          };
        }
        #endregion

    }

}
