/*
 * Business logic for StaffVacationInfo records, built on BaseBLL and working through the inherited
 * baseDal. The constructor calls Init with this type's name and its assembly's name, and
 * UpdateTwoSeq reorders records by moving only the source record's Seq.
 */
using MELNEMEX.Framework.ControlUtil;
using System.Data.Common;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DBHelper = MELNEMEX.StaffData.DALFactory.DbHelper;
using MELNEMEX.StaffData.Entity;

namespace MELNEMEX.StaffData.BLL
{
    /// <summary>
    /// 变更类型数据处理。
    /// </summary>
    public class StaffVacation : BaseBLL<StaffVacationInfo>
    {
        public StaffVacation()
        {
            Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
        }

        /// <summary>
        /// 交换2个记录的Seq值。
        /// </summary>
        /// <param name="sourceId">主键ID</param>
        /// <param name="targetId">主键ID</param>
        /// <returns>成功返回true，否则返回false。</returns>
        public bool UpdateTwoSeq(string sourceId, string targetId)
        {
            bool re = false;
            StaffVacationInfo source = baseDal.FindByID(sourceId);
            StaffVacationInfo target = baseDal.FindByID(targetId);
            // If either ID finds no record, nothing is written and false is returned.
            if (source != null && target != null)
            {
                //交换Seq
                if (source.Seq < target.Seq)
                {
                    // For example, source Seq 2 and target Seq 5 gives source 6, which places it
                    // after the target; the target record is never written.
                    source.Seq = target.Seq + 1;
                    baseDal.Update(source, source.ID);
                }
                else
                {
                    // Equal Seq values also land here. For example, source Seq 7 and target Seq 5
                    // gives source 4.
                    source.Seq = target.Seq - 1;
                    baseDal.Update(source, source.ID);
                }

                re = true;
            }

            return re;
        }

    }
}
