/*
 * Maps staff picture records between data reader rows and column-keyed hashtables for the MySQL
 * base class it derives from. Its five columns are all read as strings, and unlike the other staff
 * mappers it has no Seq column. Both methods use the same names, and Instance creates a new object
 * per call.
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
    /// 类名：StaffPicture
    /// 描述：StaffPicture数据访问类（MySql版）
    /// </summary>
    public class StaffPicture : MELNEMEX.Framework.ControlUtil.BaseDALMySql<StaffPictureInfo>, IStaffPicture
    {
        public static StaffPicture Instance
        {
            get { return new StaffPicture(); }
        }

        /// <summary>
        /// 将DataReader转成实体类
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override StaffPictureInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffPictureInfo entity = new StaffPictureInfo();
            // Category, Note and AttachGUID are read by name alongside the two IDs; there is no
            // ordering column to fill.
            SmartDataReader dr = new SmartDataReader(dataReader);

            entity.ID = dr.GetString("ID");
            entity.Staff_ID = dr.GetString("Staff_ID");
            entity.Category = dr.GetString("Category");
            entity.Note = dr.GetString("Note");
            entity.AttachGUID = dr.GetString("AttachGUID");
            return entity;
        }

        /// <summary>
        /// 将实体类转成哈希表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(StaffPictureInfo obj)
        {
            StaffPictureInfo entity = obj;

            // Exactly the five keys read above, which keeps the two methods in step.
            return new Hashtable() { {"ID",entity.ID},
                            {"Staff_ID",entity.Staff_ID},
                            {"Category",entity.Category},
                            {"Note",entity.Note},
                            {"AttachGUID",entity.AttachGUID}
                                          };
        }
    }
}
