/*
 * Academic exchange records live in XT_StaffAcademics. UpdateTwoSeq places one record's Seq
 * directly beside another's by rewriting the Seq of the source record alone.
 */
using System.Reflection;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.BLL
{
    /// <summary>
    /// 学术交流，对应表：XT_StaffAcademics。
    /// </summary>
    public class StaffAcademic : BaseBLL<StaffAcademicInfo>
    {
        public StaffAcademic()
        {
            // Init receives this class's full name and the assembly name; the following cast
            // throws if baseDal is not an AbstractBaseDAL<StaffAcademicInfo>.
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, null, "DBWrite");
            ((AbstractBaseDAL<StaffAcademicInfo>)this.baseDal).TableName = "XT_StaffAcademics";
        }

        /// <summary>
        /// 调整第一条记录的Seq，使其紧邻第二条记录
        /// </summary>
        /// <param name="sourceId">第一条记录的ID</param>
        /// <param name="targetId">第二条记录的ID</param>
        /// <returns>修改成功返回true，否则为false</returns>
        public bool UpdateTwoSeq(string sourceId, string targetId)
        {
            bool bl = false;
            StaffAcademicInfo source = this.baseDal.FindByID(sourceId);
            StaffAcademicInfo target = this.baseDal.FindByID(targetId);
            // A missing source or target ID means no write and a false result.
            if (source != null && target != null)
            {
                // Equal or larger Seq lands the source one below the target, e.g. 6 against 4
                // gives 3; a smaller Seq such as 2 against 4 gives 5.
                if (source.Seq >= target.Seq)
                {
                    source.Seq = target.Seq - 1;
                    this.baseDal.Update(source, source.ID);
                }
                else
                {
                    source.Seq = target.Seq + 1;
                    this.baseDal.Update(source, source.ID);
                }
                // True only says both records were found; the target and all other rows keep their
                // Seq.
                bl = true;
            }
            return bl;
        }
    }
}
