using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;

namespace MELNEMEX.MyTimingPlugIn
{
    /// <summary>
    /// A task the timing service runs: once per cycle (service run) or once (console run).
    /// </summary>
    public interface ITimingPlugIn
    {
        string Name { get; set; }

        PlugInSetting Setting { get; set; }

        event ProgressChangedEventHandler ProgressChanged;

        bool Excute();
    }

    /// <summary>
    /// A plug-in's name and how often the service runs it.
    /// </summary>
    public class PlugInSetting
    {
        public string Name { get; set; }

        public int ServiceCycleSeconds { get; set; }
    }

    /// <summary>
    /// Loads the plug-ins named in the config: appSettings key "PlugIns" holds "TypeName,Seconds" pairs separated
    /// by ';', each type a class of this program that implements ITimingPlugIn.
    /// </summary>
    public static class PlugInConfig
    {
        public static Dictionary<string, ITimingPlugIn> LoadPlugIns()
        {
            Dictionary<string, ITimingPlugIn> plugIns = new Dictionary<string, ITimingPlugIn>();
            string list = ConfigurationManager.AppSettings["PlugIns"] ?? "";
            foreach (string entry in list.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = entry.Split(',');
                Type type = typeof(PlugInConfig).Assembly.GetType(parts[0].Trim(), true);
                ITimingPlugIn plugIn = (ITimingPlugIn)Activator.CreateInstance(type);
                plugIn.Name = type.Name;
                plugIn.Setting = new PlugInSetting { Name = type.Name, ServiceCycleSeconds = parts.Length > 1 ? int.Parse(parts[1].Trim()) : 60 };
                plugIns[type.Name] = plugIn;
            }
            return plugIns;
        }
    }
}
