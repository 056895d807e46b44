/*
 * Professional title records live in XT_StaffTitles. UpdateTwoSeq sets one title's Seq one step
 * before or after another's, saving only the first record.
 */
using System.Reflection;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.BLL
{
    /// <summary>
    /// 职称，对应XT_StaffTitles表。
    /// </summary>
    public class StaffTitles : BaseBLL<StaffTitlesInfo>
    {
        public StaffTitles()
        {
            // Init receives the class's full name and the assembly name; the cast afterwards
            // throws for any DAL other than AbstractBaseDAL<StaffTitlesInfo>.
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, null, "DBWrite");
            ((AbstractBaseDAL<StaffTitlesInfo>)this.baseDal).TableName = "XT_StaffTitles";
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
            StaffTitlesInfo source = this.baseDal.FindByID(sourceId);
            StaffTitlesInfo target = this.baseDal.FindByID(targetId);
            // A missing source or target leaves the table unchanged and returns false.
            if (source != null && target != null)
            {
                // A source at or after the target goes one before it (9 against 5 gives 4); a
                // source before it goes one after (3 against 5 gives 6).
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
                // True means both titles were found; only the source's Seq was changed.
                bl = true;
            }
            return bl;
        }
    }
}
