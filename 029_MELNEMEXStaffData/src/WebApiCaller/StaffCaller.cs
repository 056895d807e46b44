/*
 * Calls the staff Web API for staff records and their images. Each method gets an action address
 * from GetTokenUrl. The image methods send their arguments as a JSON body, while FindByName puts
 * the name in the URL path and sends no body. Null responses become null or false rather than
 * exceptions.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.StaffData.WebApiCaller
{
	/// <summary>
	/// 服务调用类-(人事-人员管理)
	/// </summary>
	public class StaffCaller :BaseApiService<StaffInfo>,IStaffService
	{ 
		/// <summary>
        /// 服务调用类 构造函数
        /// </summary>
        public StaffCaller()
            : base()
        {
            ConfigurationPath = "Api/StaffData/";
            configurationName = "StaffApiController";
        }
		#region IStaffService 成员



		/// <summary>
		/// 获取用户图片，包括头像、签名、印章
		/// </summary>
		/// <param name="imagetype">图片类型</param>
		/// <param name="staffId">用户ID</param>
		/// <returns>成功返回图片流,失败返回null</returns>
		public byte[] GetPersonImageBytes(UserImageType imagetype, string staffId)
		{
			const string actionName = "GetPersonImageBytes";
			var param = new { imagetype = imagetype, staffId = staffId }.ToJson();
			string token = GetTokenUrl(actionName);
			// The image arrives as a JSON list of bytes and is copied into an array. A null list
			// gives null, which callers must treat as "no image".
			List<byte> list = JsonHelper<List<byte>>.ConvertJson(token, param);
			return list != null ? list.ToArray() : null;
		}



		/// <summary>
		/// 更新用户图片，包括头像，签名，印章
		/// </summary>
		/// <param name="imagetype">图片类型</param>
		/// <param name="staffId">用户ID</param>
		/// <param name="imageBytes">图片流</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool UpdatePersonImageBytes(UserImageType imagetype, string staffId, byte[] imageBytes)
		{
			const string actionName = "UpdatePersonImageBytes";
			// The image bytes go inside the same JSON object as the image type and staff id, so
			// the whole image is part of the request body.
			var param = new { imagetype = imagetype, staffId = staffId, imageBytes = imageBytes }.ToJson();
			string token = GetTokenUrl(actionName);
			CommonResult result = JsonHelper<CommonResult>.ConvertJson(token, param);
			// A missing CommonResult is reported as false, the same as an explicit failure.
			return result != null ? result.Success : false;
		}



		#endregion

		#region  IStaffService 成员

		/// <summary>
		/// 根据名称查询人员信息
		/// </summary>
		/// <param name="name">名称</param>
		/// <returns>成功返回实体对象,失败返回null</returns>
		public StaffInfo FindByName(string name)
		{
			// The server action used is "Find", not the method's name, and the name travels in the
			// path rather than in a body.
			const string actionName = "Find";
			string url = string.Format("/{0}/", name);
			// The name is appended after the action address: for a name of abc, the request goes
			// to GetTokenUrl("Find") followed by "/abc/".
			var token = GetTokenUrl(actionName) + url;
			var entity = JsonHelper<StaffInfo>.ConvertJson(token);
			return entity;
		}

		#endregion
	}
}
