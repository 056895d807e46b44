// Stand-in for Enterprise Library's DatabaseFactory: builds a Database from a connection string of the
// program's config, on the provider factory that its providerName names.
using System;
using System.Configuration;
using System.Data.Common;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public static class DatabaseFactory
    {
        private static string machineNames;
        /// <summary>The connection string named by the config key "DefaultDatabase", else the first one the program's config declares.</summary>
        public static Database CreateDatabase()
        {
            string name = ConfigurationManager.AppSettings["DefaultDatabase"];
            if (!string.IsNullOrEmpty(name))
                return CreateDatabase(name);
            if (machineNames == null)
            {
                // machine.config's own entries (read once): the program's come after them
                string names = "|";
                foreach (ConnectionStringSettings setting in ConfigurationManager.OpenMachineConfiguration().ConnectionStrings.ConnectionStrings)
                    names += setting.Name + "|";
                machineNames = names;
            }
            ConnectionStringSettingsCollection all = ConfigurationManager.ConnectionStrings;
            for (int i = all.Count - 1; i >= 0; i--)
            {
                if (machineNames.IndexOf("|" + all[i].Name + "|", StringComparison.Ordinal) < 0)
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
