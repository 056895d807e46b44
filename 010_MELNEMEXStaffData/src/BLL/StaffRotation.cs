/******************************************************
* 使用T4模板自动生成,请勿手动修改代码
* 模板文件：BLLTemplate.tt
* 生成时间：2015/1/31
*******************************************************/
using System.Reflection;
using System.Data.Common;

using MELNEMEX.StaffData.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.StaffData.BLL
{
	 /// <summary>
    /// 业务逻辑类StaffRotation 的摘要说明
    /// </summary>
	 public class StaffRotation :						BaseBLL<StaffRotationInfo>					 	
	 {
        public StaffRotation()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "");
        }

        #region 扩展方法


        /// <summary>
        /// 互换两条记录的顺序号两个的序号
        /// </summary>
        /// <param name="sourceId">源Id号</param>
        /// <param name="targetId">目标Id号</param>
        /// <returns>执行结果</returns>
        public bool UpdateTwoSeq(string sourceId, string targetId)
        {
            bool result = false;
            // Both records are looked up by ID. If either one isn't found, nothing is written and
            // the method returns false.
            StaffRotationInfo source = baseDal.FindByID(sourceId);
            StaffRotationInfo target = baseDal.FindByID(targetId);
            if (source != null && target != null)
            {
                // Only the source record is changed: its Seq moves next to the target's. For
                // example, source 3 and target 5 gives source 6, while source 7 and target 5 gives
                // source 4.
                if (source.Seq < target.Seq)
                {
                    source.Seq = target.Seq + 1;
                    baseDal.Update(source, source.ID);
                }
                else
                {
                    // Equal Seq values also land here, so source 5 and target 5 gives source 4.
                    source.Seq = target.Seq - 1;
                    baseDal.Update(source, source.ID);
                }
                // True means both records were found. It is set after the Update call, without
                // looking at what that call returns.
                result = true;
            }
            return result;
        }


        #endregion
	}
}
