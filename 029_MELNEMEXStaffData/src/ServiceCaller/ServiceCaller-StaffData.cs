/*
 * Client-side proxies for staff data services reached over WCF, one class per entity type and
 * service contract. Each class inherits the shared operations from BaseWCFService and supplies a
 * channel by overriding CreateClient. The constructor stores GlobalSet.CustomConfigPath and an
 * endpoint name, and the private factory method reads both fields to build a CustomClientChannel
 * and open a new channel. Operations specific to a contract build their own channel per call, run
 * the remote method inside the Using helper on that channel viewed as ICommunicationObject, and
 * return the value captured in a local.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;


namespace MELNEMEX.StaffData.ServiceCaller
{
	/// <summary>
	/// Declares no public members of its own, so every member of IStaffAwardService is satisfied by
	/// what BaseWCFService&lt;StaffAwardInfo&gt; provides.
	/// </summary>
	public class StaffAwardCaller : BaseWCFService <MELNEMEX.StaffData.Entity.StaffAwardInfo>, MELNEMEX.StaffData.Facade.IStaffAwardService
	{
		public StaffAwardCaller()
		{
				
			// Both fields are read later when CustomClientChannel is constructed, so they must be
			// set here before any service call builds a channel.
			configurationPath =GlobalSet.CustomConfigPath;
			endpointConfigurationName = "NetTcpBinding_IStaffAwardService";

		}

		/// <summary>
		/// The contract-typed channel is returned as IBaseService&lt;StaffAwardInfo&gt;, which
		/// compiles only because IStaffAwardService converts to that base contract.
		/// </summary>
		protected override IBaseService<MELNEMEX.StaffData.Entity.StaffAwardInfo> CreateClient()
		{
			 return CreateStaffAwardClient();
		}

		private IStaffAwardService CreateStaffAwardClient()
		{
			// A fresh factory and channel are made on each call; nothing is cached, so callers
			// never share a channel through this method.
			var channelFactory = new CustomClientChannel<MELNEMEX.StaffData.Facade.IStaffAwardService>
				(endpointConfigurationName, configurationPath);
			return channelFactory.CreateChannel();
		}

	}
  
   
	/// <summary>
	/// Same pattern as the award caller, plus UpdateTwoSeq, which the base class does not supply.
	/// </summary>
	public class StaffBusinessTripCaller : BaseWCFService <MELNEMEX.StaffData.Entity.StaffBusinessTripInfo>, MELNEMEX.StaffData.Facade.IStaffBusinessTripService
	{
		public StaffBusinessTripCaller()
		{
				
			configurationPath =GlobalSet.CustomConfigPath;
			// The endpoint name differs per class and selects the business trip contract's
			// endpoint within the shared configuration file.
			endpointConfigurationName = "NetTcpBinding_IStaffBusinessTripService";

		}

		protected override IBaseService<MELNEMEX.StaffData.Entity.StaffBusinessTripInfo> CreateClient()
		{
			 return CreateStaffBusinessTripClient();
		}

		private IStaffBusinessTripService CreateStaffBusinessTripClient()
		{
			var channelFactory = new CustomClientChannel<MELNEMEX.StaffData.Facade.IStaffBusinessTripService>
				(endpointConfigurationName, configurationPath);
			return channelFactory.CreateChannel();
		}
		
	    
		/// <summary>
		/// Forwards both ids unchanged to the remote UpdateTwoSeq; result starts at false and keeps
		/// that value unless the callback assigns it.
		/// </summary>
		public bool UpdateTwoSeq(string sourceId, string targetId)
		{
			bool result = false;
			var service = CreateStaffBusinessTripClient();
			// The channel is viewed as ICommunicationObject so the Using extension can wrap the
			// call, while the remote method is still invoked through the typed service reference.
			var client = service as ICommunicationObject;
			client.Using(clientProxy =>
			{
				result = service.UpdateTwoSeq(sourceId , targetId);
			});

			return result;
		}
	  
	}
  
   
	/// <summary>
	/// Adds image transfer and lookup by name to the inherited staff operations, each opening its
	/// own channel.
	/// </summary>
	public class StaffCaller : BaseWCFService <MELNEMEX.StaffData.Entity.StaffInfo>, MELNEMEX.StaffData.Facade.IStaffService
	{
		public StaffCaller()
		{
				
			configurationPath =GlobalSet.CustomConfigPath;
			endpointConfigurationName = "NetTcpBinding_IStaffService";

		}

		protected override IBaseService<MELNEMEX.StaffData.Entity.StaffInfo> CreateClient()
		{
			 return CreateStaffClient();
		}

		private IStaffService CreateStaffClient()
		{
			var channelFactory = new CustomClientChannel<MELNEMEX.StaffData.Facade.IStaffService>
				(endpointConfigurationName, configurationPath);
			return channelFactory.CreateChannel();
		}
		
	    
		/// <summary>
		/// Returns the bytes from the service; result starts at null and stays null if the callback
		/// does not assign it.
		/// </summary>
		public byte[] GetPersonImageBytes(MELNEMEX.StaffData.Entity.UserImageType imagetype , string staffId)
		{
			byte[] result = null;
			var service = CreateStaffClient();
			var client = service as ICommunicationObject;
			client.Using(clientProxy =>
			{
				result = service.GetPersonImageBytes(imagetype , staffId);
			});

			return result;
		}
	    
		/// <summary>
		/// Sends the whole image as one byte array in a single remote call and returns the
		/// service's boolean, or false if no value is captured.
		/// </summary>
		public bool UpdatePersonImageBytes(MELNEMEX.StaffData.Entity.UserImageType imagetype , string staffId , byte[] imageBytes)
		{
			bool result = false;
			var service = CreateStaffClient();
			var client = service as ICommunicationObject;
			client.Using(clientProxy =>
			{
				result = service.UpdatePersonImageBytes(imagetype , staffId , imageBytes);
			});

			return result;
		}
	    
		/// <summary>
		/// Returns the single StaffInfo the service reports for the name, or the initial null when
		/// nothing is assigned inside Using.
		/// </summary>
		public MELNEMEX.StaffData.Entity.StaffInfo FindByName(string name)
		{
			StaffInfo result = null;
			var service = CreateStaffClient();
			var client = service as ICommunicationObject;
			client.Using(clientProxy =>
			{
				result = service.FindByName(name);
			});

			return result;
		}
	  
	}
  
   
	/// <summary>
	/// Family records follow the same wiring, with UpdateTwoSeq routed through a family-contract
	/// channel.
	/// </summary>
	public class StaffFamilyCaller : BaseWCFService <MELNEMEX.StaffData.Entity.StaffFamilyInfo>, MELNEMEX.StaffData.Facade.IStaffFamilyService
	{
		public StaffFamilyCaller()
		{
				
			configurationPath =GlobalSet.CustomConfigPath;
			endpointConfigurationName = "NetTcpBinding_IStaffFamilyService";

		}

		protected override IBaseService<MELNEMEX.StaffData.Entity.StaffFamilyInfo> CreateClient()
		{
			 return CreateStaffFamilyClient();
		}

		private IStaffFamilyService CreateStaffFamilyClient()
		{
			var channelFactory = new CustomClientChannel<MELNEMEX.StaffData.Facade.IStaffFamilyService>
				(endpointConfigurationName, configurationPath);
			return channelFactory.CreateChannel();
		}
		
	    
		/// <summary>
		/// Identical in shape to the business trip version, but the ids go to IStaffFamilyService,
		/// so they are interpreted by that service.
		/// </summary>
		public bool UpdateTwoSeq(string sourceId, string targetId)
		{
			bool result = false;
			var service = CreateStaffFamilyClient();
			var client = service as ICommunicationObject;
			client.Using(clientProxy =>
			{
				result = service.UpdateTwoSeq(sourceId , targetId);
			});

			return result;
		}
	  
	}
  
   
	/// <summary>
	/// Declares no extra members, so IStaffPictureService is implemented entirely by the inherited
	/// base members.
	/// </summary>
	public class StaffPictureCaller : BaseWCFService <MELNEMEX.StaffData.Entity.StaffPictureInfo>, MELNEMEX.StaffData.Facade.IStaffPictureService
	{
		public StaffPictureCaller()
		{
				
			configurationPath =GlobalSet.CustomConfigPath;
			endpointConfigurationName = "NetTcpBinding_IStaffPictureService";

		}

		protected override IBaseService<MELNEMEX.StaffData.Entity.StaffPictureInfo> CreateClient()
		{
			 return CreateStaffPictureClient();
		}

		private IStaffPictureService CreateStaffPictureClient()
		{
			var channelFactory = new CustomClientChannel<MELNEMEX.StaffData.Facade.IStaffPictureService>
				(endpointConfigurationName, configurationPath);
			return channelFactory.CreateChannel();
		}

	}
  
   
	/// <summary>
	/// Like the picture caller, this relies only on inherited operations and differs only in entity
	/// type and endpoint name.
	/// </summary>
	public class StaffResearchCaller : BaseWCFService <MELNEMEX.StaffData.Entity.StaffResearchInfo>, MELNEMEX.StaffData.Facade.IStaffResearchService
	{
		public StaffResearchCaller()
		{
				
			configurationPath =GlobalSet.CustomConfigPath;
			endpointConfigurationName = "NetTcpBinding_IStaffResearchService";

		}

		protected override IBaseService<MELNEMEX.StaffData.Entity.StaffResearchInfo> CreateClient()
		{
			 return CreateStaffResearchClient();
		}

		private IStaffResearchService CreateStaffResearchClient()
		{
			var channelFactory = new CustomClientChannel<MELNEMEX.StaffData.Facade.IStaffResearchService>
				(endpointConfigurationName, configurationPath);
			return channelFactory.CreateChannel();
		}

	}
  
   
	/// <summary>
	/// Resume records add UpdateTwoSeq on top of the inherited operations.
	/// </summary>
	public class StaffResumeCaller : BaseWCFService <MELNEMEX.StaffData.Entity.StaffResumeInfo>, MELNEMEX.StaffData.Facade.IStaffResumeService
	{
		public StaffResumeCaller()
		{
				
			configurationPath =GlobalSet.CustomConfigPath;
			endpointConfigurationName = "NetTcpBinding_IStaffResumeService";

		}

		protected override IBaseService<MELNEMEX.StaffData.Entity.StaffResumeInfo> CreateClient()
		{
			 return CreateStaffResumeClient();
		}

		private IStaffResumeService CreateStaffResumeClient()
		{
			var channelFactory = new CustomClientChannel<MELNEMEX.StaffData.Facade.IStaffResumeService>
				(endpointConfigurationName, configurationPath);
			return channelFactory.CreateChannel();
		}
		
	    
		/// <summary>
		/// Opens a resume-contract channel for this one call and returns false unless the remote
		/// result is captured.
		/// </summary>
		public bool UpdateTwoSeq(string sourceId, string targetId)
		{
			bool result = false;
			var service = CreateStaffResumeClient();
			var client = service as ICommunicationObject;
			client.Using(clientProxy =>
			{
				result = service.UpdateTwoSeq(sourceId , targetId);
			});

			return result;
		}
	  
	}
  
   
	/// <summary>
	/// Rotation records use the same constructor, factory and UpdateTwoSeq pattern as the resume
	/// caller.
	/// </summary>
	public class StaffRotationCaller : BaseWCFService <MELNEMEX.StaffData.Entity.StaffRotationInfo>, MELNEMEX.StaffData.Facade.IStaffRotationService
	{
		public StaffRotationCaller()
		{
				
			configurationPath =GlobalSet.CustomConfigPath;
			endpointConfigurationName = "NetTcpBinding_IStaffRotationService";

		}

		protected override IBaseService<MELNEMEX.StaffData.Entity.StaffRotationInfo> CreateClient()
		{
			 return CreateStaffRotationClient();
		}

		private IStaffRotationService CreateStaffRotationClient()
		{
			var channelFactory = new CustomClientChannel<MELNEMEX.StaffData.Facade.IStaffRotationService>
				(endpointConfigurationName, configurationPath);
			return channelFactory.CreateChannel();
		}
		
	    
		/// <summary>
		/// The two ids are passed through without checks; any validation happens on the service
		/// side, if anywhere.
		/// </summary>
		public bool UpdateTwoSeq(string sourceId, string targetId)
		{
			bool result = false;
			var service = CreateStaffRotationClient();
			var client = service as ICommunicationObject;
			client.Using(clientProxy =>
			{
				result = service.UpdateTwoSeq(sourceId , targetId);
			});

			return result;
		}
	  
	}
  
}
