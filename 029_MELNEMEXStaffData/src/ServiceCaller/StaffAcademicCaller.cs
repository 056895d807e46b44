using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;

namespace MELNEMEX.StaffData.ServiceCaller
{
	/// <summary>
	/// 服务调用类-(学术交流-IStaffAcademicService), on the endpoint of the custom configuration file like its siblings.
	/// </summary>
	public class StaffAcademicCaller : BaseWCFService<StaffAcademicInfo>, IStaffAcademicService
	{
		public StaffAcademicCaller()
		{
			configurationPath = GlobalSet.CustomConfigPath;
			endpointConfigurationName = "NetTcpBinding_IStaffAcademicService";
		}

		protected override IBaseService<StaffAcademicInfo> CreateClient()
		{
			return CreateStaffAcademicClient();
		}

		private IStaffAcademicService CreateStaffAcademicClient()
		{
			var channelFactory = new CustomClientChannel<IStaffAcademicService>(endpointConfigurationName, configurationPath);
			return channelFactory.CreateChannel();
		}

		public bool UpdateTwoSeq(string sourceId, string targetId)
		{
			bool result = false;
			var service = CreateStaffAcademicClient();
			var client = service as ICommunicationObject;
			client.Using(clientProxy =>
			{
				result = service.UpdateTwoSeq(sourceId, targetId);
			});
			return result;
		}
	}
}
