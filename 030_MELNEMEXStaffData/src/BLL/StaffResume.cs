/*
 * Work history records live in XT_StaffResume. UpdateTwoSeq moves one entry's Seq to sit next to
 * another entry's, writing only the moved entry.
 */
using System.Reflection;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.BLL
{
    /// <summary>
    /// 工作经历，对应表：XT_StaffResume
    /// </summary>
    public class StaffResume : BaseBLL<StaffResumeInfo>
    {
        public StaffResume()
        {
            // Init is passed this class's full name and the assembly name; the cast that follows
            // throws unless baseDal is an AbstractBaseDAL<StaffResumeInfo>.
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, null, "DBWrite");
            ((AbstractBaseDAL<StaffResumeInfo>)this.baseDal).TableName = "XT_StaffResume";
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
            StaffResumeInfo source = this.baseDal.FindByID(sourceId);
            StaffResumeInfo target = this.baseDal.FindByID(targetId);
            // Either record missing means no update and a false result.
            if (source != null && target != null)
            {
                // Seq at or above the target's puts the source one below it (8 against 6 gives 5);
                // a lower Seq puts it one above (2 against 6 gives 7).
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
                // The target and other entries are left as they are; true reflects only that both
                // entries were found.
                bl = true;
            }
            return bl;
        }
    }
}
