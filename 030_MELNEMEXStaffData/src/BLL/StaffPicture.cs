/*
 * Staff ID photos are mapped to table XT_StaffPictures, with everything else inherited from the
 * base class.
 */
using System.Reflection;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.BLL
{
    /// <summary>
    /// 人员证件照，对应表：XT_StaffPictures
    /// </summary>
    public class StaffPicture : BaseBLL<StaffPictureInfo>
    {
        public StaffPicture()
        {
            // Init gets the class and assembly names; the table name is then set on baseDal.
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, null, "DBWrite");
            ((AbstractBaseDAL<StaffPictureInfo>)this.baseDal).TableName = "XT_StaffPictures";
        }

    }
}
