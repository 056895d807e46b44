/*
 * Reorders staff study records by their Seq value on top of the generic BaseBLL, reading records
 * through baseDal and writing changed ones back with baseDal.Update.
 */
namespace MELNEMEX.StaffData.BLL
{
    using System;
    using System.Reflection;
    using System.Data.Common;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.StaffData.Entity;
    using MELNEMEX.StaffData.IDAL;

    public class StaffStudy : MELNEMEX.Framework.ControlUtil.BaseBLL<MELNEMEX.StaffData.Entity.StaffStudyInfo>
    {
        public StaffStudy()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, null, "Staff_ID");

        }
        /// <summary>
        /// Only the source record is written. If either ID is not found, it returns false. Example:
        /// source Seq 2 and target 5 sets the source to 6; source 7 and target 5 sets it to 4.
        /// Equal Seq values take the else branch.
        /// </summary>
        public bool UpdateTwoSeq(string sourceId, string targetId)
        {
            bool flag = false;
            MELNEMEX.StaffData.Entity.StaffStudyInfo sourceInfo = baseDal.FindByID(sourceId);
            MELNEMEX.StaffData.Entity.StaffStudyInfo targetInfo = baseDal.FindByID(targetId);
            if (sourceInfo != null && targetInfo != null)
            {
                if (sourceInfo.Seq < targetInfo.Seq)
                {
                    sourceInfo.Seq = targetInfo.Seq + 1;
                    baseDal.Update(sourceInfo, sourceInfo.ID);
                }
                else
                {
                    sourceInfo.Seq = targetInfo.Seq - 1;
                    baseDal.Update(sourceInfo, sourceInfo.ID);
                }
                flag = true;
            }
            return flag;
        }
        public bool UpdateSeq(StaffStudyInfo info, bool isUp)
        {
            bool retBool = false;
            // Moving up matches smaller Seq values sorted descending, and moving down matches
            // larger ones sorted ascending. Either way FindSingle yields the nearest neighbour
            // within the same Staff_ID. Quotes in Staff_ID are doubled before it goes into the SQL
            // text.
            string compareOperator = isUp ? "<" : ">";
            string condition = string.Format("Staff_ID='{0}' and Seq{1}{2}",
                (info.Staff_ID ?? "").Replace("'", "''"), compareOperator, info.Seq);
            string sortExpression = "Seq" + (isUp ? " desc" : "");

            //查询出序号小于traget的最大的一条记录
            StaffStudyInfo prevInfo = baseDal.FindSingle(condition, sortExpression);
            if (prevInfo != null)
            {
                //交换
                try
                {
                    // Example: info Seq 5 and neighbour Seq 3 means the neighbour is saved with 5,
                    // then info with 3. Any exception yields false.
                    int tempSeq = prevInfo.Seq;
                    prevInfo.Seq = info.Seq;
                    baseDal.Update(prevInfo, prevInfo.ID);
                    info.Seq = tempSeq; //注意先后顺序
                    baseDal.Update(info, info.ID);
                    retBool = true;
                }
                catch { }
            }
            return retBool;
        }
    }
}
