// Stand-in for Enterprise Library's DatabaseFactory: builds a Database from a connection string of the
// program's config, on the provider factory that its providerName names.
using System;
using System.Configuration;
using System.Data.Common;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public static class DatabaseFactory
    {
        /// <summary>The connection string named by the config key "DefaultDatabase", else the first one the program's config declares.</summary>
        public static Database CreateDatabase()
        {
            Configuration program = ProgramConfiguration();
            KeyValueConfigurationElement defaultName = program.AppSettings.Settings["DefaultDatabase"];
            if (defaultName != null && !string.IsNullOrEmpty(defaultName.Value))
                return CreateDatabase(defaultName.Value);
            ConnectionStringSettingsCollection machine = ConfigurationManager.OpenMachineConfiguration().ConnectionStrings.ConnectionStrings;
            ConnectionStringSettingsCollection all = program.ConnectionStrings.ConnectionStrings;
            for (int i = all.Count - 1; i >= 0; i--)
            {
                // machine.config's own entries come first; the program's come last
                if (machine[all[i].Name] == null)
                    return Create(all[i]);
            }
            throw new ConfigurationErrorsException("No connection string is configured.");
        }

        public static Database CreateDatabase(string name)
        {
            ConnectionStringSettings settings = ProgramConfiguration().ConnectionStrings.ConnectionStrings[name];
            if (settings == null)
                throw new ConfigurationErrorsException("The connection string '" + name + "' is not configured.");
            return Create(settings);
        }

        /// <summary>
        /// The program's config file as the application domain names it (read afresh, so that a host which swaps
        /// the configuration system, as a test host does, still finds the program's connection strings).
        /// </summary>
        private static Configuration ProgramConfiguration()
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
        }

        public static Database Create(ConnectionStringSettings settings)
        {
            string provider = string.IsNullOrEmpty(settings.ProviderName) ? "System.Data.SqlClient" : settings.ProviderName;
            DbProviderFactory factory = DbProviderFactories.GetFactory(provider);
            return new Database(settings.ConnectionString, factory);
        }
    }
}
