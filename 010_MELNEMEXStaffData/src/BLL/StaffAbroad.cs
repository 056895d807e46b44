/*
 * Business logic for StaffAbroadInfo records. The constructor initialises the base class with type
 * and assembly names, and UpdateTwoSeq moves one record's Seq next to another's through the base
 * data-access object.
 */
using System.Reflection;
using System.Data.Common;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

using MELNEMEX.StaffData.IDAL;
using MELNEMEX.StaffData.Entity;

namespace MELNEMEX.StaffData.BLL
{
    /// <summary>
    /// StaffAbroadBLL    
    /// </summary>
    public class StaffAbroad : BaseBLL<StaffAbroadInfo>
    {
        #region Constructor
        /// <summary>
        /// constructor
        /// </summary>
        public StaffAbroad()
        { 
            // The type and assembly names are read at run time rather than written as literals, so
            // they still match if the class is renamed or moved.
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, null, "MELNEMEX.StaffData.DALFactory.DALHelper");        
        }
        #endregion

        #region 交换序号
        /// <summary>
        /// 交换两条记录的序号
        /// </summary>
        /// <param name="sourceId">主键ID</param>
        /// <param name="targetId">主键ID</param>
        /// <returns></returns>
        public bool UpdateTwoSeq(string sourceId, string targetId)
        {
            bool result = false;
            StaffAbroadInfo sourceEntity = this.baseDal.FindByID(sourceId) as StaffAbroadInfo;
            StaffAbroadInfo targetEntity = this.baseDal.FindByID(targetId) as StaffAbroadInfo;

            if (sourceEntity == null || targetEntity == null)
            {
                return result;
            }

            // Only the source record is written. With source Seq 3 and target Seq 5, source
            // becomes 6. When both are 5, the else branch runs and source becomes 4.
            if (sourceEntity.Seq < targetEntity.Seq)
            {
                sourceEntity.Seq = targetEntity.Seq + 1;
                baseDal.Update(sourceEntity, sourceEntity.ID);
            }
            else
            {
                sourceEntity.Seq = targetEntity.Seq - 1;
                baseDal.Update(sourceEntity, sourceEntity.ID);
            }

            result = true;
            return result;
        }
        #endregion
    }
}
