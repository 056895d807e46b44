/*
 * Staff records in table XT_Staff are read and written through the DAL object the base class keeps
 * in baseDal. The two image methods pass their arguments straight to that object's IStaff methods.
 * FindByName builds a SQL where clause as text and hands it to FindSingle.
 */
using System;
using System.Reflection;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.BLL
{
    /// <summary>
    /// 人员信息
    /// </summary>
    public class Staff : BaseBLL<StaffInfo>
    {
        public Staff()
        {
            // The table name is set after Init, on the object baseDal holds at that point; the
            // cast throws if that object is not an AbstractBaseDAL<StaffInfo>.
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, null, "DBWrite");
            ((AbstractBaseDAL<StaffInfo>)this.baseDal).TableName = "XT_Staff";
        }

        /// <summary>
        /// 获取用户图片信息
        /// </summary>
        /// <param name="imagetype">图片类型</param>
        /// <param name="staffId">人员ID</param>
        /// <returns>图片的字节数组</returns>
        public byte[] GetPersonImageBytes(MELNEMEX.StaffData.Entity.UserImageType imagetype, string staffId)
        {
            // The as cast gives null when baseDal does not implement IStaff, and the call below
            // then throws a NullReferenceException.
            IStaff idal = this.baseDal as IStaff;
            return idal.GetPersonImageBytes(imagetype, staffId);
        }

        /// <summary>
        /// 更改用户图片信息
        /// </summary>
        /// <param name="imagetype">图片类型</param>
        /// <param name="staffId">人员ID</param>
        /// <param name="imageBytes">图片的字节数组</param>
        /// <returns>更改成功返回true，否则为false</returns>
        public bool UpdatePersonImageBytes(MELNEMEX.StaffData.Entity.UserImageType imagetype, string staffId, byte[] imageBytes)
        {
            IStaff idal = this.baseDal as IStaff;
            return idal.UpdatePersonImageBytes(imagetype, staffId, imageBytes);
        }

        /// <summary>
        /// 根据姓名查询用户
        /// </summary>
        /// <param name="name">姓名</param>
        /// <returns>用户信息实体</returns>
        public StaffInfo FindByName(string name)
        {
            // Doubling each single quote keeps the name inside the SQL string literal, so O'Neil
            // becomes O''Neil; a null name is treated as an empty string.
            string safeName = (name ?? string.Empty).Replace("'", "''");
            // The percent signs make this a substring match, so "Li" gives " [Name] like '%Li%'";
            // an empty name gives '%%'.
            string strWhere = string.Format(" [Name] like '%{0}%'", safeName);
            return this.FindSingle(strWhere);
        }

    }
}
