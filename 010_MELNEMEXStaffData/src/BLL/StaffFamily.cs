/*
 * Reorders family-member records by giving one record a new Seq next to another record's Seq. It
 * reads and writes through the base class's data-access object, which the constructor prepares by
 * calling Init.
 */
using System.Data.Common;
using System.Reflection;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;

namespace MELNEMEX.StaffData.BLL
{
    /// <summary>
    /// 表WHC_StaffFamilyInfo的BLL类
    /// 注：本代码由CodeTool生成，请根据需要增删改方法或属性
    /// </summary>
    public class StaffFamily : BaseBLL<StaffFamilyInfo>
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public StaffFamily()
        {
            // Passes this class's full type name and the name of the assembly that contains this
            // code to the base Init. The base class uses them to set up baseDal, which
            // UpdateTwoSeq depends on.
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
        }

        /// <summary>
        /// 交换家庭成员顺序
        /// </summary>
        /// <param name="sourceId"></param>
        /// <param name="targetId"></param>
        public bool UpdateTwoSeq(string sourceId, string targetId)
        {
            bool returnValue = false;
            StaffFamilyInfo sourceInfo = this.baseDal.FindByID(sourceId);
            StaffFamilyInfo targetInfo = this.baseDal.FindByID(targetId);
            if (sourceInfo != null && targetInfo != null)
            {
                // Only the source record is written, and the target keeps its Seq. Example: source
                // Seq 2 and target Seq 5 gives source Seq 6. Source Seq 7 and target Seq 5 gives
                // source Seq 4. If either ID is not found, nothing is updated and the method
                // returns false.
                if (sourceInfo.Seq < targetInfo.Seq)
                {
                    sourceInfo.Seq = targetInfo.Seq + 1;
                    this.baseDal.Update(sourceInfo, sourceInfo.ID);
                }
                else
                {
                    sourceInfo.Seq = targetInfo.Seq - 1;
                    this.baseDal.Update(sourceInfo, sourceInfo.ID);
                }
                returnValue = true;
            }
            return returnValue;
        }
    }
}
