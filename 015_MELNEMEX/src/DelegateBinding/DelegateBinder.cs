/*
 * Fills a type's public fields, written as statics, with delegates of that same type, each bound
 * to the method whose token is the field's token plus a fixed offset; the static constructor first
 * sets the module used for every token lookup.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DelegateBinding
{
	internal class DelegateBinder
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BindDelegates(int typemdt)
		{
			// Adds a fixed offset to the small index to form the token for ResolveType; for
			// example, typemdt 5 gives token 33554437.
			Type type = DelegateBinder.MetadataModule.ResolveType(33554432 + typemdt);
			foreach (FieldInfo fieldInfo in type.GetFields())
			{
				MethodInfo method = (MethodInfo)DelegateBinder.MetadataModule.ResolveMethod(fieldInfo.MetadataToken + 100663296);
				fieldInfo.SetValue(null, Delegate.CreateDelegate(type, method));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DelegateBinder()
		{
			Bootstrap.Bootstrapper.Warmup();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static DelegateBinder()
		{
			Embedded.Compression.ResourceLoader.EnsureInitialized();
			Bootstrap.Bootstrapper.Warmup();
			DelegateBinder.MetadataModule = Type.GetTypeFromHandle(Metadata.MetadataResolver.GetTypeHandle(33554458)).Assembly.ManifestModule;
		}

		internal static Module MetadataModule;
	}
}
