using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace MELNEMEX.Attachment.Properties
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[DebuggerNonUserCode]
	internal class Resources
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Resources()
		{
			Bootstrap.Bootstrapper.Warmup();
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (object.ReferenceEquals(Properties.Resources.resourceMan, null))
				{
					ResourceManager resourceManager = new ResourceManager("MELNEMEX.Attachment.Properties.Resources", Type.GetTypeFromHandle(Metadata.MetadataResolver.GetTypeHandle(33554455)).Assembly);
					Properties.Resources.resourceMan = resourceManager;
				}
				return Properties.Resources.resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo ResourceCulture
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Properties.Resources.resourceCulture;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				Properties.Resources.resourceCulture = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static Resources()
		{
			Embedded.Compression.ResourceLoader.EnsureInitialized();
		}

		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;
	}
}
