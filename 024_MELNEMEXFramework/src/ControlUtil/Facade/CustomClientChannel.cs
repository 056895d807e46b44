using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;

namespace MELNEMEX.Framework.ControlUtil.Facade
{
    /// <summary>
    /// A channel factory whose client endpoint is read from a given config file (the endpoint of that name in
    /// its system.serviceModel/client section, with its binding configuration) instead of the program's own
    /// config; with no file given it reads the program's config as ChannelFactory does.
    /// </summary>
    public partial class CustomClientChannel<T> : ChannelFactory<T>
    {
        private readonly string configurationPath;

        public CustomClientChannel(string endpointConfigurationName, string configurationPath)
            : base(typeof(T))
        {
            this.configurationPath = configurationPath;
            InitializeEndpoint(endpointConfigurationName, null);
        }

        protected override void ApplyConfiguration(string configurationName)
        {
            string path = ConfigFile();
            if (path == null)
            {
                base.ApplyConfiguration(configurationName);
                return;
            }
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = path }, ConfigurationUserLevel.None);
            ServiceModelSectionGroup group = ServiceModelSectionGroup.GetSectionGroup(config);
            foreach (ChannelEndpointElement endpoint in group.Client.Endpoints)
            {
                if (endpoint.Name == configurationName)
                {
                    Endpoint.Binding = CreateBinding(group, endpoint.Binding, endpoint.BindingConfiguration);
                    Endpoint.Address = new EndpointAddress(endpoint.Address);
                    return;
                }
            }
            throw new InvalidOperationException(string.Format("The endpoint {0} is not in {1}.", configurationName, path));
        }

        private string ConfigFile()
        {
            if (string.IsNullOrEmpty(configurationPath))
                return null;
            string path = Path.IsPathRooted(configurationPath) ? configurationPath : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, configurationPath);
            return File.Exists(path) ? path : null;
        }

        private static Binding CreateBinding(ServiceModelSectionGroup group, string bindingName, string bindingConfiguration)
        {
            BindingCollectionElement collection = group.Bindings[bindingName];
            Binding binding = (Binding)Activator.CreateInstance(collection.BindingType);
            foreach (IBindingConfigurationElement element in collection.ConfiguredBindings)
            {
                if (element.Name == bindingConfiguration)
                    element.ApplyConfiguration(binding);
            }
            return binding;
        }
    }
}
