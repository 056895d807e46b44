/*
 * Family member records live in XT_StaffFamily. UpdateTwoSeq repositions one member's Seq right
 * next to another member's by updating only the first record.
 */
using System.Reflection;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.BLL
{
    /// <summary>
    /// 家庭成员，对应表：XT_StaffFamily
    /// </summary>
    public class StaffFamily : BaseBLL<StaffFamilyInfo>
    {
        public StaffFamily()
        {
            // Init is given the class's full name and the assembly name, then the table name is
            // set through a cast that throws for any other DAL type.
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, null, "DBWrite");
            ((AbstractBaseDAL<StaffFamilyInfo>)this.baseDal).TableName = "XT_StaffFamily";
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
            StaffFamilyInfo source = this.baseDal.FindByID(sourceId);
            StaffFamilyInfo target = this.baseDal.FindByID(targetId);
            // An unknown source or target ID writes nothing and returns false.
            if (source != null && target != null)
            {
                // A source at or after the target moves one before it (5 against 3 gives 2); a
                // source before the target moves one after it (1 against 3 gives 4).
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
                // Only the source is saved, and true is returned regardless of Update's return
                // value.
                bl = true;
            }
            return bl;
        }
    }
}
