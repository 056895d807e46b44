/*
 * Web API proxy for staff vacation records. The constructor binds the inherited base service to
 * the StaffVacation_WebApiConfig entry in WebApi.config. UpdateTwoSeq turns the two record ids
 * into one JSON object and sends it to the service's UpdateTwoSeq action.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Facade;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.StaffData.WebApiCaller
{
    /// <summary>
    /// StaffVacation代理封装类模板。
    /// <summary>
    public class StaffVacationCaller : BaseApiService<StaffVacationInfo>, IStaffVacationService
    {
        public  StaffVacationCaller()
        {
             this.ConfigurationPath = "WebApi.config";
            configurationName = "StaffVacation_WebApiConfig";

            
        }
 
         
         public bool UpdateTwoSeq(string sourceId, string targetId)
         {
             string fromUrl = "UpdateTwoSeq";
             var actionUrl = GetTokenUrl(fromUrl);
           
             string parameter = new { sourceId = sourceId, targetId = targetId }.ToJson();

             CommonResult result = JsonHelper<CommonResult>.ConvertJson(actionUrl, parameter);
             // Returns false whenever the call gives back a null result.
             return result?.Success ?? false;
         }
       
        

    }
}
