using System;
using System.IO;
using System.Management;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 硬件信息: the processor ID that registrations are bound to.
    /// </summary>
    public static partial class HardwareInfoHelper
    {
        /// <summary>The processor ID from WMI; where there is no WMI (Mono), the machine's ID.</summary>
        public static string GetCPUId()
        {
            try
            {
                using (ManagementClass processors = new ManagementClass("Win32_Processor"))
                {
                    foreach (ManagementObject processor in processors.GetInstances())
                        return processor.Properties["ProcessorId"].Value.ToString();
                }
            }
            catch (Exception)
            {
            }
            const string machineId = "/etc/machine-id";
            return File.Exists(machineId) ? File.ReadAllText(machineId).Trim().ToUpperInvariant() : Environment.MachineName;
        }
    }
}
