using System.CodeDom.Compiler;
using System.Configuration;
using System.Runtime.CompilerServices;

namespace MELNEMEX.Attachment.Properties
{
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
	internal sealed class Settings : ApplicationSettingsBase
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Settings()
		{
			Bootstrap.Bootstrapper.Warmup();
		}

		public static Settings Default
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Settings.defaultInstance;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static Settings()
		{
			Embedded.Compression.ResourceLoader.EnsureInitialized();
			Bootstrap.Bootstrapper.Warmup();
			Settings.defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());
		}

		private static Settings defaultInstance;
	}
}
