/*
 * Job rotation records live in XT_StaffRotation. UpdateTwoSeq sets one record's Seq to sit one
 * step before or after another record's, depending on which of the two currently comes first.
 */
using System.Reflection;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.BLL
{
    /// <summary>
    /// 岗位轮训，对应表：XT_StaffRotation
    /// </summary>
    public class StaffRotation : BaseBLL<StaffRotationInfo>
    {
        public StaffRotation()
        {
            // Init takes the class's full name and assembly name; the cast then throws if baseDal
            // is not an AbstractBaseDAL<StaffRotationInfo>.
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, null, "DBWrite");
            ((AbstractBaseDAL<StaffRotationInfo>)this.baseDal).TableName = "XT_StaffRotation";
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
            StaffRotationInfo source = this.baseDal.FindByID(sourceId);
            StaffRotationInfo target = this.baseDal.FindByID(targetId);
            // When either ID is not found, nothing is saved and false is returned.
            if (source != null && target != null)
            {
                // Equal or greater Seq moves the source just before the target (4 against 4 gives
                // 3); a smaller one moves it just after (1 against 4 gives 5).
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
                // Only the source row is updated, and the result does not depend on what Update
                // returns.
                bl = true;
            }
            return bl;
        }
    }
}
