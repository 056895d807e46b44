using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Configuration;

namespace MELNEMEX.StaffData.WCFLibrary
{
    /// <summary>
    /// 人事资料WCF服务宿主: opens a ServiceHost for each service that the config's system.serviceModel/services
    /// section names (the service classes of this library, and the local callers that serve the other facades; both
    /// stand in the StaffData assembly), and closes them when Enter is pressed.
    /// </summary>
    public static class Host
    {
        public static void Main(string[] args)
        {
            ServicesSection services = (ServicesSection)ConfigurationManager.GetSection("system.serviceModel/services");
            List<ServiceHost> hosts = new List<ServiceHost>();
            foreach (ServiceElement service in services.Services)
            {
                ServiceHost host = new ServiceHost(typeof(StaffStudyService).Assembly.GetType(service.Name, true));
                host.Open();
                hosts.Add(host);
                foreach (var endpoint in host.Description.Endpoints)
                    Console.WriteLine("{0}: {1}", service.Name, endpoint.Address);
            }
            Console.WriteLine("Press Enter to stop.");
            Console.ReadLine();
            foreach (ServiceHost host in hosts)
                host.Close();
        }
    }
}
