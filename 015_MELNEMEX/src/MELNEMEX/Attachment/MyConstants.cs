/*
 * Lazily finds the config file in the application base directory and reads the license from it,
 * with setters that let callers supply either value directly.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.Attachment
{
	public class MyConstants
	{
		public static string ConfigFile
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// An empty cache starts a top-level search, and the first match whose path lacks
				// the excluded text is kept; with no match the value stays empty, so the search
				// runs again on the next call.
				if (string.IsNullOrEmpty(MyConstants.configFile))
				{
					string str = StringPool.ResourceStrings.sYug5tA4Jt(4686);
					foreach (string fileName in System.IO.Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, str, SearchOption.TopDirectoryOnly))
					{
						if (!fileName.Contains(StringPool.ResourceStrings.sYug5tA4Jt(4714)))
						{
							MyConstants.configFile = fileName;
							break;
						}
					}
				}
				return MyConstants.configFile;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				MyConstants.configFile = value;
			}
		}

		public static string License
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The value read from the config is returned but not stored, so each call reads it
				// again until the setter supplies a non-empty license.
				if (string.IsNullOrEmpty(MyConstants.license))
				{
					AppConfig appConfig = new AppConfig(MyConstants.ConfigFile);
					string result = appConfig.AppConfigGet(StringPool.ResourceStrings.sYug5tA4Jt(4732));
					return result;
				}
				return MyConstants.license;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				MyConstants.license = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MyConstants()
		{
			Bootstrap.Bootstrapper.Warmup();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static MyConstants()
		{
			Embedded.Compression.ResourceLoader.EnsureInitialized();
			Bootstrap.Bootstrapper.Warmup();
			MyConstants.configFile = "";
			MyConstants.license = "";
		}

		private static string configFile;

		private static string license;
	}
}
