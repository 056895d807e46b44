/*
 * Education records in XT_StaffStudy are ordered by a per-record Seq. UpdateTwoSeq moves one
 * record beside another by rewriting its Seq alone. UpdateSeq swaps Seq values with the nearest
 * record of the same staff member, using two separate updates.
 */
using System.Reflection;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.BLL
{
    /// <summary>
    /// 教育经历，对应表：XT_StaffStudy。
    /// </summary>
    public class StaffStudy : BaseBLL<StaffStudyInfo>
    {
        public StaffStudy()
        {
            // Init gets the class's full name and assembly name; the cast then throws if baseDal
            // is not an AbstractBaseDAL<StaffStudyInfo>.
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, null, "DBWrite");
            ((AbstractBaseDAL<StaffStudyInfo>)this.baseDal).TableName = "XT_StaffStudy";
        }

        /// <summary>
        /// 调整第一个教育经历的Seq，使其紧邻第二个教育经历
        /// </summary>
        /// <param name="sourceId">第一个教育经历的ID</param>
        /// <param name="targetId">第二个教育经历的ID</param>
        /// <returns>修改成功返回true，否则为false</returns>
        public bool UpdateTwoSeq(string sourceId, string targetId)
        {
            bool bl = false;
            StaffStudyInfo source = this.baseDal.FindByID(sourceId);
            StaffStudyInfo target = this.baseDal.FindByID(targetId);
            // If either ID is not found, nothing is written and false is returned.
            if (source != null && target != null)
            {
                // Seq 4 against target 2 gives 1, and a tie also lands one below; Seq 1 against
                // target 2 gives 3 in the else branch.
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
                bl = true;
            }
            return bl;
        }

        /// <summary>
        /// 与相邻的教育经历交换排序
        /// </summary>
        public bool UpdateSeq(StaffStudyInfo info, bool isUp)
        {
            bool bl = false;
            // isUp looks for the nearest larger Seq, otherwise the nearest smaller one; the sort
            // direction follows, so the first match is the adjacent record.
            string upDown = isUp ? ">" : "<";
            // Only records with the same Staff_ID are searched, e.g. Staff_ID 7, Seq 3 and isUp
            // give "Staff_ID=7 and Seq>3".
            string strWhere = string.Format("Staff_ID={0} and Seq{1}{2}", info.Staff_ID, upDown, info.Seq);
            string sortExpression = isUp ? " Seq Asc" : " Seq Desc";
            StaffStudyInfo currentData = this.baseDal.FindSingle(strWhere, sortExpression);
            // When info already holds the largest Seq (isUp) or the smallest, there is no
            // neighbour, so false is returned and nothing is written.
            if (currentData != null)
            {
                // Any exception thrown by either update is swallowed and the method returns false.
                try
                {
                    // The neighbour's Seq is saved first so that the two values can be exchanged:
                    // info Seq 3 and neighbour Seq 5 end with the neighbour at 3 and info at 5.
                    int currentOrderID = currentData.Seq; currentData.Seq = info.Seq; this.baseDal.Update(currentData, currentData.ID); info.Seq = currentOrderID; this.baseDal.Update(info, info.ID); bl = true;
                }
                catch
                { }
            }
            return bl;
        }
    }
}
