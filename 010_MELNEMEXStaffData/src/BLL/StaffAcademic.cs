/*
 * Moves one record in the sort order of the staff further-training list by changing its Seq so it
 * lands next to another record. The constructor hands the class's full name and assembly name to
 * Init, and UpdateTwoSeq then uses the inherited baseDal to load both records and write back only
 * the source record.
 */
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.Framework.ControlUtil.AttributeUtil;
using System.Reflection;
using System.Data.Common;

namespace MELNEMEX.StaffData.BLL
{
	/// <summary>
    /// 名称:StaffAcademic
	/// 描述:医师进修记录
	/// </summary>
    public class StaffAcademic: BaseBLL<StaffAcademicInfo>
    {
        public StaffAcademic()
		{
			this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name); //通过本类，可以初始化BLL对应的实体类 对应的IDAL  对应的DALClass
		}

        #region UpdateTwoSeq 调整二个记录的Seq
        /// <summary>
        /// 调整二个记录的Seq
        /// </summary>
        /// <param name="sourceId">要调整的ID</param>
        /// <param name="targetId">目标ID</param>
        /// <returns></returns>
        public bool UpdateTwoSeq(string sourceId, string targetId)
        {
            bool result = false;
            StaffAcademicInfo source = baseDal.FindByID(sourceId);
            StaffAcademicInfo target = baseDal.FindByID(targetId);

            // If either ID is not found, nothing is written and false is returned.
            if (source == null || target == null)
            {
                return result;
            }

            // The source is placed just after a target that sorts later, or just before one that
            // sorts earlier. Source 2 and target 5 gives source 6; source 7 and target 3 gives 2.
            // Equal values take the else branch, so 4 and 4 gives 3. The target row is never
            // written.
            if (source.Seq < target.Seq)
            {
                source.Seq = target.Seq + 1;
                baseDal.Update(source, source.ID);
            }
            else
            {
                source.Seq = target.Seq - 1;
                baseDal.Update(source, source.ID);
            }


            result = true;

            return result;
        }

        #endregion       
    }
}
