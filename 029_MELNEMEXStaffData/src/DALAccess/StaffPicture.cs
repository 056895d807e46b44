/*
 * Maps rows of the staff photo-album table to StaffPictureInfo entities and back through the
 * BaseDALAccess<StaffPictureInfo> hooks. DataReaderToEntity reads five string columns from the
 * current row, and GetHashByEntity writes the same five names into a Hashtable. Unlike most of its
 * sibling classes, it has no Seq column.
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
    /// StaffPicture
    /// 影集信息表数据层实现
    /// </summary>
    public class StaffPicture : BaseDALAccess<StaffPictureInfo>, IStaffPicture
    {
        public static StaffPicture Instance
        {
            // A new StaffPicture is constructed each time this property is read.
            get { return new StaffPicture(); }
        }

        #region IStaffPicture 成员

        /// <summary>
        /// 把dataReader转为实体对象
        /// </summary>
        /// <param name="dataReader">IDataReader</param>
        /// <returns>实体对象</returns>
        protected override StaffPictureInfo DataReaderToEntity(IDataReader dataReader)
        {
            // All five columns, including AttachGUID, are read as strings, so this entity has no
            // numeric field to convert.
            StaffPictureInfo entity = new StaffPictureInfo();
            SmartDataReader smartReader = new SmartDataReader(dataReader);
            //ID
            entity.ID = smartReader.GetString("ID");
            //Staff_ID
            entity.Staff_ID = smartReader.GetString("Staff_ID");
            //Category
            entity.Category = smartReader.GetString("Category");
            //Note
            entity.Note = smartReader.GetString("Note");
            //AttachGUID
            entity.AttachGUID = smartReader.GetString("AttachGUID");
            return entity;

        }

        /// <summary>
        /// The five keys repeat the column names read above, and none is Seq. A null obj throws
        /// NullReferenceException on the first property read.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffPictureInfo obj)
        {


            StaffPictureInfo currentEntity = obj;

            return new Hashtable
                   {
                        {"ID",currentEntity.ID},
                        {"Staff_ID",currentEntity.Staff_ID},
                        {"Category",currentEntity.Category},
                        {"Note",currentEntity.Note},
                        {"AttachGUID",currentEntity.AttachGUID}
          };
        }
        #endregion

    }

}
