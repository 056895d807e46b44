/*
 * Calls the staff titles service over WCF. The constructor sets the endpoint name and
 * configuration path, and CreateStaffTitlesClient turns them into a new channel. The base class
 * reaches the service through the CreateClient override, and UpdateTwoSeq calls the helper
 * directly, so no channel is kept between calls.
 */
using System;
using System.ServiceModel;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;

namespace MELNEMEX.StaffData.ServiceCaller
{

    /// <summary>
    /// 服务调用类-(人事职称相关-StaffTitlesService)
    /// </summary>
    public class StaffTitlesCaller : BaseWCFService<StaffTitlesInfo>, IStaffTitlesService
    {
        /// <summary>
        /// 服务调用类 构造函数
        /// </summary>
        public StaffTitlesCaller() : base()
        {
            configurationPath = String.Empty;
            // CreateStaffTitlesClient reads these fields on every call, so changing them later
            // affects only channels created afterwards.
            endpointConfigurationName = "WSHttpBinding_IStaffTitlesService";
        }

        /// <summary>
        /// 创建WCF服务客户端
        /// </summary>
        /// <returns></returns>
        protected override IBaseService<StaffTitlesInfo> CreateClient()
        {
            return CreateStaffTitlesClient();
        }

        /// <summary>
        /// 创建人事职称相关WCF服务客户端
        /// </summary>
        /// <returns></returns>
        private IStaffTitlesService CreateStaffTitlesClient()
        {
            // A separate channel factory is created for each request rather than cached in a
            // field.
            var channelFactory = new CustomClientChannel<IStaffTitlesService>(endpointConfigurationName, configurationPath);
            return channelFactory.CreateChannel();
        }
        #region IStaffTitlesService 成员


        /// <summary>
        /// 更新系列顺序号
        /// </summary>
        /// <param name="sourceId">源编号</param>
        /// <param name="targetId">目标编号</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool UpdateTwoSeq(string sourceId, string targetId)
        {
            bool result = false;
            IStaffTitlesService service = CreateStaffTitlesClient() as IStaffTitlesService;
            ICommunicationObject comm = service as ICommunicationObject;
            // comm.Using wraps the remote call, and the closure copies the service's answer into
            // result. The method returns false when no answer is assigned.
            comm.Using(client => result = service.UpdateTwoSeq(sourceId, targetId));
            return result;
        }

        #endregion

    }
}
