using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;

namespace MELNEMEX.StaffData.ServiceCaller
{
	/// <summary>
	/// 服务调用类-(出国(境)记录-IStaffAbroadService), on the endpoint of the custom configuration file like its siblings.
	/// </summary>
	public class StaffAbroadCaller : BaseWCFService<StaffAbroadInfo>, IStaffAbroadService
	{
		public StaffAbroadCaller()
		{
			configurationPath = GlobalSet.CustomConfigPath;
			endpointConfigurationName = "NetTcpBinding_IStaffAbroadService";
		}

		protected override IBaseService<StaffAbroadInfo> CreateClient()
		{
			return CreateStaffAbroadClient();
		}

		private IStaffAbroadService CreateStaffAbroadClient()
		{
			var channelFactory = new CustomClientChannel<IStaffAbroadService>(endpointConfigurationName, configurationPath);
			return channelFactory.CreateChannel();
		}

		public bool UpdateTwoSeq(string sourceId, string targetId)
		{
			bool result = false;
			var service = CreateStaffAbroadClient();
			var client = service as ICommunicationObject;
			client.Using(clientProxy =>
			{
				result = service.UpdateTwoSeq(sourceId, targetId);
			});
			return result;
		}
	}
}
