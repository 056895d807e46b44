/*
 * Web API proxy for staff title records. Its constructor selects the StaffTitles_WebApiConfig
 * entry in WebApi.config for the base service. UpdateTwoSeq serializes the source and target ids
 * to JSON and sends them to the UpdateTwoSeq action.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Facade;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.StaffData.WebApiCaller
{
    /// <summary>
    /// StaffTitles代理封装类模板。
    /// <summary>
    public class StaffTitlesCaller : BaseApiService<StaffTitlesInfo>, IStaffTitlesService
    {
        public  StaffTitlesCaller()
        {
             this.ConfigurationPath = "WebApi.config";
            configurationName = "StaffTitles_WebApiConfig";

            
        }
 
         
         public bool UpdateTwoSeq(string sourceId, string targetId)
         {
             string fromUrl = "UpdateTwoSeq";
             var actionUrl = GetTokenUrl(fromUrl);
           
             string parameter = new { sourceId = sourceId, targetId = targetId }.ToJson();

             CommonResult result = JsonHelper<CommonResult>.ConvertJson(actionUrl, parameter);
             // A missing or null reply is treated as a failed update and returns false.
             return result?.Success ?? false;
         }
       
        

    }
}
