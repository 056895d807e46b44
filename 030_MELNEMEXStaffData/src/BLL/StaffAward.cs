/*
 * Award records are mapped to table XT_StaffAwards, with no behaviour added beyond the base class.
 */
using System.Reflection;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.BLL
{
    /// <summary>
    /// 奖励，对应表：XT_StaffAwards。
    /// </summary>
    public class StaffAward : BaseBLL<StaffAwardInfo>
    {
        public StaffAward()
        {
            // Init gets the class and assembly names before the table name is set on baseDal.
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, null, "DBWrite");
            ((AbstractBaseDAL<StaffAwardInfo>)this.baseDal).TableName = "XT_StaffAwards";
        }
    }
}
