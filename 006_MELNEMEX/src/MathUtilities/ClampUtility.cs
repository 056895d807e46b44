/*
 * Clamps integers and doubles into inclusive ranges, with fixed 0–255 and 0–1 shortcuts built on
 * the general clamps. It also rounds a double to an int using only its first two decimal places.
 */
using System;
using System.Runtime.CompilerServices;

namespace MathUtilities
{
	internal class ClampUtility
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double ClampUnit(double value)
		{
			double result = ClampUtility.ClampDouble(value, 0.0, 1.0);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int ClampByte(int value)
		{
			int result = ClampUtility.ClampInt(value, 0, 255);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int ClampInt(int value, int min, int max)
		{
			// Min is applied before Max, so when min exceeds max the result is always min.
			int result = Math.Max(Math.Min(value, max), min);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double ClampDouble(double value, double min, double max)
		{
			double result = Math.Max(Math.Min(value, max), min);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int RoundHalfUp(double value)
		{
			int num = (int)Math.Floor(value);
			int num2 = (int)Math.Floor(value * 100.0);
			// The hundredths above the floor decide the rounding. For 2.5, 250-200=50, which
			// rounds to 3. For 2.499 the difference is 49, so it stays 2. Digits past the
			// hundredths are ignored.
			bool flag = num2 - num * 100 >= 50;
			if (flag)
			{
				num++;
			}
			int result = num;
			return result;
		}
	}
}
