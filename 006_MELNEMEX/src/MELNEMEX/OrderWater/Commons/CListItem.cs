namespace MELNEMEX.OrderWater.Commons
{
    /// <summary>
    /// 列表项：显示文本和对应的值
    /// </summary>
    public class CListItem
    {
        public CListItem(string text) : this(text, text)
        {
        }

        public CListItem(string text, string value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }

        public string Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
