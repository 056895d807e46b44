/*
 * Implements the address group service calls by building web API URLs and converting the JSON
 * replies into group objects. Each method asks GetTokenUrl for the base URL of a named action.
 * GetTree and GetByContact put their arguments in the query string and call ConvertJson with the
 * URL alone. GetAllWithAddressType sends its arguments in a JSON body instead. Every method
 * returns the ConvertJson result directly, so a null reply reaches the caller as null.
 */
using System.Collections.Generic;
using MELNEMEX.ContactBook.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.ContactBook.Entity;
using System.Runtime.CompilerServices;

namespace MELNEMEX.ContactBook.WebApiCaller
{
    /// <summary>
    /// 任务：WebApi的调用客户端
    /// 功能：地址组的客户端调用
    /// 创建时间：2014-6-30
    /// </summary>
    public class AddressGroupCaller : BaseApiService<AddressGroupInfo>, IAddressGroupService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AddressGroupCaller()
            : base()
        {
            // The configuration path string is the same one AddressCaller uses; only
            // configurationName differs.
            this.ConfigurationPath = @"DefaultConnection\AddressCaller";
            this.configurationName = "AddressGroupCaller";
        }
        #region 增删改查
        
        #endregion
        #region 自定义方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<AddressGroupNodeInfo> GetTree(string addressType,string creator)
        {
            string tokenUrl = "GetTree";
            // Here addressType is a string inserted as is, unlike the AddressType value that
            // GetAllWithAddressType serializes.
            string apiUrl = this.GetTokenUrl(tokenUrl) + string.Format("/?creator={0}&addressType={1}", creator, addressType);
            return JsonHelper<List<AddressGroupNodeInfo>>.ConvertJson(apiUrl);
        }
       
        /// <summary>
        /// 通过ContactId获取地址组列表
        /// </summary>
        /// <param name="contactId"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<AddressGroupInfo> GetByContact(string contactId)
        {
            string tokenUrl = "GetByContact";
            string apiUrl = this.GetTokenUrl(tokenUrl) + string.Format("/?contactId={0}", contactId);
            return JsonHelper<List<AddressGroupInfo>>.ConvertJson(apiUrl);
        }
         /// <summary>
        /// 查询地址组，带地址类型
        /// </summary>
        /// <param name="addressType"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<AddressGroupInfo> GetAllWithAddressType(AddressType addressType,string creator)
        {
            string tokenUrl = "GetAllWithAddressType";
            string apiUrl = this.GetTokenUrl(tokenUrl);
            // Both arguments go into the body, so this URL carries no query string.
            string jsonData = new { addressType = addressType, creator = creator }.ToJson();
            return JsonHelper<List<AddressGroupInfo>>.ConvertJson(apiUrl,jsonData);
            
        }
        #endregion
    }
}
