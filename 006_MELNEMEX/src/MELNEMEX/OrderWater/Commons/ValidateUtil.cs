namespace MELNEMEX.OrderWater.Commons
{
    /// <summary>
    /// 输入验证
    /// </summary>
    public class ValidateUtil
    {
        /// <summary>
        /// 是否为数值（整数或小数，可带负号）
        /// </summary>
        public static bool IsNumeric(string input)
        {
            decimal value;
            return !string.IsNullOrEmpty(input) && decimal.TryParse(input.Trim(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out value);
        }
    }
}
