/*
 * Business logic for StaffBusinessTripInfo records: it moves one record's sequence number next to
 * another's, reading and writing both through the inherited baseDal.
 */
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.IDAL;
using System.Data.Common;
using MELNEMEX.StaffData.Entity;

namespace MELNEMEX.StaffData.BLL
{
    /// <summary>
    /// StaffBusinessTrip业务逻辑
    /// </summary>
    public class StaffBusinessTrip : BaseBLL<StaffBusinessTripInfo>
	{
        public StaffBusinessTrip()
        {
            // Hands the base class this type's full name, the executing assembly's name and the
            // string "StaffBusinessTrip"; the null argument is passed on as given.
            Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, null, "StaffBusinessTrip");
        }

        /// <summary>
        /// 交换两行的次序
        /// </summary>
        /// <param name="sourceId"></param>
        /// <param name="targetId"></param>
        /// <returns></returns>
        public bool UpdateTwoSeq(string sourceId, string targetId)
        {
            bool b = false;

            //获得两行次序
            StaffBusinessTripInfo entity1 = baseDal.FindByID(sourceId);
            StaffBusinessTripInfo entity2 = baseDal.FindByID(targetId);

            //交换两行次序
            if (entity1 != null && entity2 != null)
            {
                // Only the source row moves to sit just before or after the target. With source
                // Seq 5 and target Seq 3 the source becomes 2; with 2 and 7 it becomes 8. The
                // target row is never written.
                if (entity1.Seq >= entity2.Seq)
                {
                    entity1.Seq = entity2.Seq - 1;
                    baseDal.Update(entity1, entity1.ID);                
                }
                else
                {
                    entity1.Seq = entity2.Seq + 1;
                    baseDal.Update(entity1, entity1.ID);
                }
                // The result is true as soon as both rows exist, whatever baseDal.Update did.
                b = true;
            }

            return b;
        }

	}
}
