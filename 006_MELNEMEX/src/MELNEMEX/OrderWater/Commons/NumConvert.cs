namespace MELNEMEX.OrderWater.Commons
{
    /// <summary>
    /// 数值转换：不能转换的文本为 0
    /// </summary>
    public class NumConvert
    {
        public static double ToDouble(string text)
        {
            double value;
            return double.TryParse(text, out value) ? value : 0;
        }
    }
}
