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
            string name = ConfigurationManager.AppSettings["DefaultDatabase"];
            if (!string.IsNullOrEmpty(name))
                return CreateDatabase(name);
            ConnectionStringSettingsCollection machine = ConfigurationManager.OpenMachineConfiguration().ConnectionStrings.ConnectionStrings;
            ConnectionStringSettingsCollection all = ConfigurationManager.ConnectionStrings;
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
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
            if (settings == null)
                throw new ConfigurationErrorsException("The connection string '" + name + "' is not configured.");
            return Create(settings);
        }

        public static Database Create(ConnectionStringSettings settings)
        {
            string provider = string.IsNullOrEmpty(settings.ProviderName) ? "System.Data.SqlClient" : settings.ProviderName;
            DbProviderFactory factory = DbProviderFactories.GetFactory(provider);
            return new Database(settings.ConnectionString, factory);
        }
    }
}
