/*
 * Implements the address service calls by building web API URLs and converting the JSON replies
 * into address objects. Each method asks GetTokenUrl for the base URL of a named action and
 * appends query-string arguments. Some methods also serialize a body to JSON, and JsonHelper
 * receives the URL and body and returns the result type. The two paged finders read the server's
 * total count back into the caller's PagerInfo, so that ref argument both sends the paging request
 * and receives the record count. A null reply becomes an empty list or false in some methods but
 * is returned unchanged by GetAllByAddressType.
 */
using System.Collections.Generic;
using MELNEMEX.ContactBook.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using MELNEMEX.ContactBook.Facade;
using System.Runtime.CompilerServices;

namespace MELNEMEX.ContactBook.WebApiCaller
{
    /// <summary>
    /// 任务：WebApi的调用客户端
    /// 功能：地址的客户端调用
    /// 创建时间：2014-6-30
    /// </summary>
    public class AddressCaller: BaseApiService<AddressInfo>, IAddressService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AddressCaller()
            : base()
        {
            this.ConfigurationPath = @"DefaultConnection\AddressCaller";
            this.configurationName = "AddressCaller";
        }

        #region 增删改查

        #endregion

        #region 主要方法

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<AddressInfo> FindByGroupName(string ownerUser, string groupName, ref PagerInfo pagerInfo)
        {
            string tokenUrl = "FindByGroupName";
            // The query values are inserted as given. For example, ownerUser "admin" and groupName
            // "Friends" give the action URL followed by "/?ownerUser=admin&groupName=Friends".
            string apiUrl = this.GetTokenUrl(tokenUrl) + string.Format("/?ownerUser={0}&groupName={1}", ownerUser, groupName);
            // The paging settings travel as the JSON body, while the filters travel in the query
            // string.
            string jsonData = pagerInfo.ToJson();
            // This empty list is the default, so a null reply returns an empty list and leaves
            // pagerInfo.RecordCount unchanged.
            List<AddressInfo> resultList = new List<AddressInfo>();
            var pagedList = JsonHelper<PagedList<AddressInfo>>.ConvertJson(apiUrl, jsonData);
            if (pagedList != null)
            {
                // The total is written back through the ref parameter. resultList then takes
                // pagedList.list as given, without a null check.
                pagerInfo.RecordCount = pagedList.total_count;
                resultList = pagedList.list;
            }
            return resultList;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<AddressInfo> FindByGroupNamePublic(string groupName, ref PagerInfo pagerInfo)
        {
            string tokenUrl = "FindByGroupNamePublic";
            // This is the same flow as FindByGroupName, but with no ownerUser filter in the query.
            string apiUrl = this.GetTokenUrl(tokenUrl) + string.Format("/?groupName={0}", groupName);
            string jsonData = pagerInfo.ToJson();
            List<AddressInfo> resultList = new List<AddressInfo>();
            var pagedList = JsonHelper<PagedList<AddressInfo>>.ConvertJson(apiUrl, jsonData);
            if (pagedList != null)
            {
                pagerInfo.RecordCount = pagedList.total_count;
                resultList = pagedList.list;
            }
            return resultList;
        }

        /// <summary>
        /// 根据Id查询地址名称
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetAddressName(string id)
        {
            string tokenUrl = "GetAddressName";
            string apiUrl = this.GetTokenUrl(tokenUrl) + string.Format("/?id={0}", id);
            // The reply is converted to a string directly rather than read from a list or a
            // Success flag.
            return JsonHelper<CommonResult>.ConvertString(apiUrl);
        }

        #endregion

        

        #region 外部调用

        /// <summary>
        /// 地址添加到多个分组
        /// </summary>
        /// <param name="contactId"></param>
        /// <param name="groupIdList"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ModifyAddressGroup(string contactId, List<string> groupIdList)
        {
            string tokenUrl = "ModifyAddressGroup";
            string apiUrl = this.GetTokenUrl(tokenUrl);
            // The anonymous object's property names, contactId and groupIdList, give the body's
            // field names.
            string jsonData = new { contactId = contactId, groupIdList = groupIdList }.ToJson();
            var result = JsonHelper<CommonResult>.ConvertJson(apiUrl, jsonData);
            // A null reply is reported as false, the same as a reply whose Success is false.
            return result != null ? result.Success : false;
        }

        /// <summary>
        /// 查询地址类型下的数据，不带组
        /// </summary>
        /// <param name="addressType"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<AddressInfo> GetAllByAddressType(AddressType addressType,string creator)
        {
            string tokenUrl = "GetAllByAddressType";
            string apiUrl = this.GetTokenUrl(tokenUrl) + string.Format("/?creator={0}", creator);
            // The creator goes in the query string and the AddressType value is serialized as the
            // body. A null conversion result is returned as is, not replaced by an empty list.
            string jsonData = addressType.ToJson();
            return JsonHelper<List<AddressInfo>>.ConvertJson(apiUrl, jsonData);
        }
        #endregion
    }
}
