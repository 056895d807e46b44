/*
 * Research records are mapped to table XT_StaffResearch, with all operations coming from the base
 * class.
 */
using System.Reflection;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.BLL
{
    /// <summary>
    /// 科学研究，对应表：XT_StaffResearch
    /// </summary>
    public class StaffResearch : BaseBLL<StaffResearchInfo>
    {
        public StaffResearch()
        {
            // Init receives the class and assembly names before baseDal is cast to set the table
            // name.
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, null, "DBWrite");
            ((AbstractBaseDAL<StaffResearchInfo>)this.baseDal).TableName = "XT_StaffResearch";
        }
    }
}
