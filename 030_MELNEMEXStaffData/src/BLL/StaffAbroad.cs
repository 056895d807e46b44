/*
 * Trips abroad are stored in XT_StaffAbroad and handled through the base class's DAL. UpdateTwoSeq
 * moves one record's Seq so that it sits right next to another record's.
 */
using System.Reflection;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.BLL
{
    /// <summary>
    /// 出国(境)记录，对应表：XT_StaffAbroad
    /// </summary>
    public class StaffAbroad : BaseBLL<StaffAbroadInfo>
    {
        public StaffAbroad()
        {
            // Init gets this class's full name and the assembly name; the cast that follows throws
            // if baseDal does not hold an AbstractBaseDAL<StaffAbroadInfo>.
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, null, "DBWrite");
            ((AbstractBaseDAL<StaffAbroadInfo>)this.baseDal).TableName = "XT_StaffAbroad";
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
            StaffAbroadInfo source = this.baseDal.FindByID(sourceId);
            StaffAbroadInfo target = this.baseDal.FindByID(targetId);
            // If either ID is not found, nothing is written and false is returned.
            if (source != null && target != null)
            {
                // An equal or larger Seq puts the source just before the target: source 5 and
                // target 3 give source 2, while source 1 and target 3 take the other branch and
                // give 4.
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
                // Only the source row is written; true means both rows were found, whatever the
                // Update call returns.
                bl = true;
            }
            return bl;
        }
    }
}
