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
    /// 业务逻辑类StaffResearch 的摘要说明
    /// </summary>
	 public class StaffResearch :						BaseBLL<StaffResearchInfo>					 	
	 {
        public StaffResearch()
        {
            // Passes the full name of the runtime type, so a subclass would pass its own name
            // rather than this one, plus the name of the assembly running this code; the third
            // argument is an empty string.
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "");
        }
	}
}
