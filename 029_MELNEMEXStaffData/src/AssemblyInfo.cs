using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
[assembly: AssemblyTrademark("")]
[assembly: AssemblyDelaySign(false)]
[assembly: AssemblyProduct("MELNEMEX.StaffData.ClientDx")]
[assembly: AssemblyCopyright("Copyright ©  2018")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: AssemblyDescription("")]
[assembly: ComVisible(false)]
[assembly: NeutralResourcesLanguage("")]
[assembly: AssemblyTitle("MELNEMEX.StaffData.ClientDx")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyVersion("1.0.0.0")]
