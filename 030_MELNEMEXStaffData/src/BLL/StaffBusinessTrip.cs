/*
 * Training and business trip records live in XT_StaffBusinessTrip. UpdateTwoSeq shifts one
 * record's Seq so that it sits directly beside a second record.
 */
using System.Reflection;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.BLL
{
    /// <summary>
    /// 培训(出差)，对应表：XT_StaffBusinessTrip
    /// </summary>
    public class StaffBusinessTrip : BaseBLL<StaffBusinessTripInfo>
    {
        public StaffBusinessTrip()
        {
            // Init is given this class's full name and assembly name; the cast after it throws
            // unless baseDal holds an AbstractBaseDAL<StaffBusinessTripInfo>.
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, null, "DBWrite");
            ((AbstractBaseDAL<StaffBusinessTripInfo>)this.baseDal).TableName = "XT_StaffBusinessTrip";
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
            StaffBusinessTripInfo source = this.baseDal.FindByID(sourceId);
            StaffBusinessTripInfo target = this.baseDal.FindByID(targetId);
            // If either lookup returns null, nothing is updated and false comes back.
            if (source != null && target != null)
            {
                // Ties go to this branch: source 3 and target 3 give source 2, and source 7 and
                // target 3 also give 2; source 1 and target 3 give 4 below.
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
                // Only the source row is written; the result is true once both records exist,
                // independent of what Update returns.
                bl = true;
            }
            return bl;
        }
    }
}
