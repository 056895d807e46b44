using System;
using System.ServiceProcess;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.MyTimingService
{
    static class Program
    {
        /// <summary>
        /// Runs as a Windows service (mono-service on Linux); with the config key "debug" set to true, or the
        /// argument -console, runs each plug-in once in the console instead.
        /// </summary>
        static void Main(string[] args)
        {
            bool debug;
            bool.TryParse(new AppConfig().AppConfigGet("debug"), out debug);
            ServiceManager manager = new ServiceManager();
            if (debug || Array.IndexOf(args, "-console") >= 0)
                manager.ExecuteOnce();
            else
                ServiceBase.Run(manager);
        }
    }
}
