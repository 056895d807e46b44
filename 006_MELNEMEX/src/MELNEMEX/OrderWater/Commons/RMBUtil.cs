/*
 * Builds a text form of the absolute value of an amount, rounded to two decimals, one digit at a
 * time. Each digit of the value in hundredths picks a character from one table and a position unit
 * from a second table, both read through NativeLoader, and runs of zeros are collapsed. The string
 * overload parses its input and then calls the decimal overload.
 */
using System;
using NativeInterop;

namespace MELNEMEX.OrderWater.Commons
{
	public class RMBUtil
	{
		public static string CmycurD(decimal num)
		{
			string text = NativeLoader.ReadEncryptedString(42418);
			string text2 = NativeLoader.ReadEncryptedString(42442);
			string str = "";
			string text4 = "";
			string text3 = "";
			string text5 = "";
			string text6 = "";
			int zeroCount = 0;
			// With midpoint-to-even rounding, 12.345 becomes 12.34, so the later steps work on
			// 1234 hundredths.
			num = Math.Round(Math.Abs(num), 2);
			long num3 = (long)(num * 100m);
			text4 = num3.ToString();
			int num2 = text4.Length;
			// More than 15 digits would run past the unit table, so a fixed string from
			// NativeLoader is returned instead.
			if (num2 > 15)
			{
				return NativeLoader.ReadEncryptedString(42476);
			}
			// Keeps only the last num2 units so that unit i lines up with digit i; for 1234,
			// Substring(11) keeps the last four.
			text2 = text2.Substring(15 - num2);
			for (int i = 0; i < num2; i++)
			{
				str = text4.Substring(i, 1);
				int startIndex = Convert.ToInt32(str);
				// The positions num2-3, num2-7, num2-11 and num2-15 are group boundaries and are
				// handled by the else-if chain below. For 1234 this is i=1, the last whole-unit
				// digit.
				if (i != num2 - 3 && i != num2 - 7 && i != num2 - 11 && i != num2 - 15)
				{
					if (str == NativeLoader.ReadEncryptedString(42484))
					{
						text5 = "";
						text6 = "";
						// zeroCount counts the current run of skipped digits, so that a single
						// joining string is written before the next digit that is output.
						zeroCount++;
					}
					else if (str != NativeLoader.ReadEncryptedString(42490) && zeroCount != 0)
					{
						text5 = NativeLoader.ReadEncryptedString(42496) + text.Substring(startIndex, 1);
						text6 = text2.Substring(i, 1);
						zeroCount = 0;
					}
					else
					{
						text5 = text.Substring(startIndex, 1);
						text6 = text2.Substring(i, 1);
						zeroCount = 0;
					}
				}
				else if (str != NativeLoader.ReadEncryptedString(42502) && zeroCount != 0)
				{
					text5 = NativeLoader.ReadEncryptedString(42508) + text.Substring(startIndex, 1);
					text6 = text2.Substring(i, 1);
					zeroCount = 0;
				}
				else if (str != NativeLoader.ReadEncryptedString(42514) && zeroCount == 0)
				{
					text5 = text.Substring(startIndex, 1);
					text6 = text2.Substring(i, 1);
					zeroCount = 0;
				}
				else if (str == NativeLoader.ReadEncryptedString(42520) && zeroCount >= 3)
				{
					text5 = "";
					text6 = "";
					zeroCount++;
				}
				else if (num2 >= 11)
				{
					text5 = "";
					zeroCount++;
				}
				else
				{
					text5 = "";
					text6 = text2.Substring(i, 1);
					zeroCount++;
				}
				// At num2-11 and num2-3 the unit is always written, even when the digit itself was
				// suppressed.
				if (i == num2 - 11 || i == num2 - 3)
				{
					text6 = text2.Substring(i, 1);
				}
				text3 = text3 + text5 + text6;
				// After the last digit, '整' is appended when that digit matches a string from
				// NativeLoader.
				if (i == num2 - 1 && str == NativeLoader.ReadEncryptedString(42526))
				{
					text3 = text3 + '整';
				}
			}
			if (num == 0m)
			{
				// A zero amount replaces the whole built text with a fixed string.
				text3 = NativeLoader.ReadEncryptedString(42532);
			}
			return text3;
		}

		public static string CmycurD(string numstr)
		{
			try
			{
				// Input that cannot be parsed or is out of range lands in the catch block and
				// returns a fixed string.
				return CmycurD(Convert.ToDecimal(numstr));
			}
			catch
			{
				return NativeLoader.ReadEncryptedString(42542);
			}
		}
	}
}
