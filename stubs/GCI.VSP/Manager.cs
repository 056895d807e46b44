// Stand-in for GCI.VSP.Framework.Taxi.Settings.Manager: the version and company of the running program,
// read from the entry assembly.
using System.Reflection;

namespace GCI.VSP.Framework.Taxi.Settings
{
    public static class Manager
    {
        public static string Company
        {
            get
            {
                Assembly asm = Assembly.GetEntryAssembly() ?? typeof(Manager).Assembly;
                object[] attrs = asm.GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                return attrs.Length > 0 ? ((AssemblyCompanyAttribute)attrs[0]).Company : string.Empty;
            }
        }

        public static string GetVersion()
        {
            Assembly asm = Assembly.GetEntryAssembly() ?? typeof(Manager).Assembly;
            return asm.GetName().Version.ToString();
        }
    }
}
