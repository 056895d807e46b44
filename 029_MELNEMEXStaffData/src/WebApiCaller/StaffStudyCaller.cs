/*
 * Web API proxy for staff study records. The constructor tells the base service to use the
 * StaffStudy_WebApiConfig entry of WebApi.config. UpdateTwoSeq packs both ids into one JSON object
 * and sends it to the UpdateTwoSeq action.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Facade;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.StaffData.WebApiCaller
{
    /// <summary>
    /// StaffStudy´úÀí·â×°ÀàÄ£°å¡£
    /// <summary>
    public class StaffStudyCaller : BaseApiService<StaffStudyInfo>, IStaffStudyService
    {
        public  StaffStudyCaller()
        {
             this.ConfigurationPath = "WebApi.config";
            configurationName = "StaffStudy_WebApiConfig";

            
        }
 
         
         public bool UpdateTwoSeq(string sourceId, string targetId)
         {
             string fromUrl = "UpdateTwoSeq";
             var actionUrl = GetTokenUrl(fromUrl);
           
             string parameter = new { sourceId = sourceId, targetId = targetId }.ToJson();

             CommonResult result = JsonHelper<CommonResult>.ConvertJson(actionUrl, parameter);
             // If no result comes back, the null-conditional gives null and the method returns
             // false.
             return result?.Success ?? false;
         }
       
        

    }
}
