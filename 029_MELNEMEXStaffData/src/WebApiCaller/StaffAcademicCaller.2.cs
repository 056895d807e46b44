/*
 * Web API proxy for staff academic records. The constructor points the inherited base service at
 * the StaffAcademic_WebApiConfig entry in WebApi.config. UpdateTwoSeq sends the two given record
 * ids as a JSON object to the service's UpdateTwoSeq action.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Facade;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.StaffData.WebApiCaller
{
    /// <summary>
    /// StaffAcademic代理封装类模板。
    /// <summary>
    public class StaffAcademicCaller : BaseApiService<StaffAcademicInfo>, IStaffAcademicService
    {
        public  StaffAcademicCaller()
        {
             this.ConfigurationPath = "WebApi.config";
            configurationName = "StaffAcademic_WebApiConfig";

            
        }
 
         
         public bool UpdateTwoSeq(string sourceId, string targetId)
         {
             string fromUrl = "UpdateTwoSeq";
             var actionUrl = GetTokenUrl(fromUrl);
           
             string parameter = new { sourceId = sourceId, targetId = targetId }.ToJson();

             CommonResult result = JsonHelper<CommonResult>.ConvertJson(actionUrl, parameter);
             // A null reply counts as failure, so the method returns false.
             return result?.Success ?? false;
         }
       
        

    }
}
