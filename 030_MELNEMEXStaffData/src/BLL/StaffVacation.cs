/*
 * Vacation records live in XT_StaffVacation. UpdateTwoSeq positions one record's Seq directly next
 * to another's by rewriting only the first record.
 */
using System.Reflection;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.BLL
{
    /// <summary>
    /// 休假，对应表：XT_StaffVacation
    /// </summary>
    public class StaffVacation : BaseBLL<StaffVacationInfo>
    {
        public StaffVacation()
        {
            // Init is given the class's full name and the assembly name, and the following cast
            // throws if baseDal is not an AbstractBaseDAL<StaffVacationInfo>.
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, null, "DBWrite");
            ((AbstractBaseDAL<StaffVacationInfo>)this.baseDal).TableName = "XT_StaffVacation";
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
            StaffVacationInfo source = this.baseDal.FindByID(sourceId);
            StaffVacationInfo target = this.baseDal.FindByID(targetId);
            // If either record is missing, no update happens and false is returned.
            if (source != null && target != null)
            {
                // Seq equal to or above the target's becomes the target's minus one (6 against 2
                // gives 1); a lower Seq becomes the target's plus one (1 against 2 gives 3).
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
                // Only the source row is saved; true is returned whatever Update reports.
                bl = true;
            }
            return bl;
        }
    }
}
