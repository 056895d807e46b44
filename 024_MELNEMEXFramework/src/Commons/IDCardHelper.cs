using System;
using System.Globalization;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 身份证号码辅助类: checks a citizen ID number (18 digits with its check digit, or the older 15 digits) and
    /// reads the birthday and the sex from it.
    /// </summary>
    public static partial class IDCardHelper
    {
        private static readonly int[] Weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
        private const string CheckCodes = "10X98765432";

        /// <summary>An empty string when the number is valid, else what is wrong with it.</summary>
        public static string Validate(string idCard)
        {
            idCard = (idCard ?? "").Trim().ToUpperInvariant();
            if (idCard.Length != 18 && idCard.Length != 15)
                return "身份证号码必须为15位或18位";
            for (int i = 0; i < idCard.Length; i++)
            {
                if (!char.IsDigit(idCard[i]) && !(i == 17 && idCard[i] == 'X'))
                    return "身份证号码含有非法字符";
            }
            DateTime birthday;
            if (!TryBirthday(idCard, out birthday))
                return "身份证号码中的出生日期不正确";
            if (idCard.Length == 18)
            {
                int sum = 0;
                for (int i = 0; i < 17; i++)
                    sum += (idCard[i] - '0') * Weights[i];
                if (CheckCodes[sum % 11] != idCard[17])
                    return "身份证号码的校验位不正确";
            }
            return "";
        }

        public static DateTime GetBirthday(string idCard)
        {
            DateTime birthday;
            return TryBirthday((idCard ?? "").Trim(), out birthday) ? birthday : DateTime.MinValue;
        }

        /// <summary>男 or 女, from the sequence digit (odd for men)</summary>
        public static string GetSexName(string idCard)
        {
            idCard = (idCard ?? "").Trim();
            int index = idCard.Length == 18 ? 16 : idCard.Length == 15 ? 14 : -1;
            if (index < 0 || !char.IsDigit(idCard[index]))
                return "";
            return (idCard[index] - '0') % 2 == 1 ? "男" : "女";
        }

        private static bool TryBirthday(string idCard, out DateTime birthday)
        {
            string text = idCard.Length == 18 ? idCard.Substring(6, 8) : idCard.Length == 15 ? "19" + idCard.Substring(6, 6) : "";
            return DateTime.TryParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out birthday) && birthday <= DateTime.Today;
        }
    }
}
