/*
 * Loads and stores a staff member's picture bytes in one of five image columns of the staff table,
 * chosen from a UserImageType value. Both public methods first turn the type into a column name
 * through UserImageTypeToString. They then build SQL around that name and a named ID parameter,
 * and only touch rows whose DELETED flag is 0.
 */
using System;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.StaffData.DALOracle
{
	public partial class Staff 
	{
        #region 职员照片等图片的加载和保存
        /// <summary>
        /// 获取职员图片
        /// </summary>
        /// <param name="imagetype"></param>
        /// <param name="staffId"></param>
        /// <returns></returns>
        public byte[] GetPersonImageBytes(UserImageType imagetype, string staffId)
        {
            // The column name goes into the SQL text itself rather than a parameter, so it must
            // come from the fixed set returned by UserImageTypeToString.
            string type = UserImageTypeToString(imagetype);

            var db = CreateDatabase();
            string sql = string.Format("SELECT {0} FROM {1} WHERE ID ={2} AND DELETED=0"
                , type, tableName, db.BuildParameterName("ID"));
            var cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "ID", DbType.String, staffId);

            byte[] bytes = null;

            using (IDataReader reader = db.ExecuteReader(cmd))
            {
                // Only the first matching row is read. With no row, a deleted row or a NULL
                // column, the method returns null.
                if (reader.Read())
                {
                    if (!reader.IsDBNull(reader.GetOrdinal(type)))
                    {
                        // Index 0 is the same column as type, since the SELECT names only that one
                        // column.
                        bytes = (byte[])(reader[0]);
                    }
                }
            }

            return bytes;
        }

        /// <summary>
        /// 职员图片类型
        /// </summary>
        /// <param name="imagetype"></param>
        /// <returns></returns>
        private string UserImageTypeToString(UserImageType imagetype)
        {
            // Any value without a case, as well as 个人肖像, falls back to the ICON column; for
            // example, 名片2 gives BusinCardImage2.
            string type = "ICON";
            switch (imagetype)
            {
                case UserImageType.个人肖像:
                    type = "ICON";
                    break;
                case UserImageType.身份证照片1:
                    type = "IDCardImage1";
                    break;
                case UserImageType.身份证照片2:
                    type = "IDCardImage2";
                    break;
                case UserImageType.名片1:
                    type = "BusinCardImage1";
                    break;
                case UserImageType.名片2:
                    type = "BusinCardImage2";
                    break;
                default:
                    break;
            }
            return type;
        }

        /// <summary>
        /// 更新职员图片到数据库
        /// </summary>
        /// <param name="imagetype">图片类型</param>
        /// <param name="staffId">职员ID</param>
        /// <param name="imageBytes">图片字节流</param>
        /// <returns></returns>
        public bool UpdatePersonImageBytes(UserImageType imagetype, string staffId, byte[] imageBytes)
        {
            string type = UserImageTypeToString(imagetype);

            var db = CreateDatabase();
            // The image value and ID both use named markers; the image parameter is added first,
            // as on the next two lines, to match the order of the markers.
            string sql = string.Format("UPDATE {0} SET {1}={3} WHERE ID = {2} AND DELETED=0"
                , tableName,type, db.BuildParameterName("ID"), db.BuildParameterName("Param1"));

            var cmd = db.GetSqlStringCommand(sql);

            db.AddInParameter(cmd, "Param1", DbType.Binary, imageBytes);
            db.AddInParameter(cmd, "ID", DbType.String, staffId);

            int rtn = db.ExecuteNonQuery(cmd);

            // True when at least one row was updated; false when no undeleted row has that ID.
            return rtn > 0;
        }
        #endregion
        
	}
}
