/*
 * Calls the staff resume Web API. The constructor sets the prefix and controller name that the
 * base class combines into request addresses, and UpdateTwoSeq adds a reorder call that returns a
 * bool.
 */
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.StaffData.WebApiCaller
{
	/// <summary>
	/// 服务调用类-(个人简历)
	/// </summary>
	public class StaffResumeCaller :BaseApiService<StaffResumeInfo>,IStaffResumeService
	{ 
		/// <summary>
        /// 服务调用类 构造函数
        /// </summary>
        public StaffResumeCaller()
            : base()
        {
            ConfigurationPath = "Api/StaffData/";
            configurationName = "StaffResumeApiController";
        }
		#region  IStaffResumeService 成员

		/// <summary>
		/// 更新系列顺序号
		/// </summary>
		/// <param name="sourceId">源编号</param>
		/// <param name="targetId">目标编号</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool UpdateTwoSeq(string sourceId, string targetId)
		{
			const string actionName ="UpdateTwoSeq";
			var token=GetTokenUrl(actionName);
			var param = new { sourceId = sourceId, targetId = targetId }.ToJson();
			// The two ids are serialized as one JSON object and sent to the "UpdateTwoSeq"
			// address. Only a non-null CommonResult can yield true, through its Success flag.
			var result = JsonHelper<CommonResult>.ConvertJson(token, param);
			return result != null ? result.Success : false;
		}

		#endregion
	}
}
