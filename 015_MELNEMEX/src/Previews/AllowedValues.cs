/*
 * Checks a string against a fixed set of six allowed values, lowercasing the input first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Previews
{
	internal class AllowedValues
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsAllowed(string value)
		{
			List<string> allowed;
			// Rebuilt on each call; nothing is cached.
			global::System.Collections.Generic.List<string> list = new List<string>
			{
				StringPool.ResourceStrings.sYug5tA4Jt(4612),
				StringPool.ResourceStrings.sYug5tA4Jt(4624),
				StringPool.ResourceStrings.sYug5tA4Jt(4636),
				StringPool.ResourceStrings.sYug5tA4Jt(4648),
				StringPool.ResourceStrings.sYug5tA4Jt(4660),
				StringPool.ResourceStrings.sYug5tA4Jt(4674)
			};
			allowed = list;
			// Lowercases with the current culture before an ordinal list lookup, so only lowercase
			// entries can match; a null value throws.
			return allowed.Contains(value.ToLower());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AllowedValues()
		{
			Bootstrap.Bootstrapper.Warmup();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static AllowedValues()
		{
			Embedded.Compression.ResourceLoader.EnsureInitialized();
		}
	}
}
