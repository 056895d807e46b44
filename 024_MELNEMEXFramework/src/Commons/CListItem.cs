namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 下拉列表项: a text shown to the user and the value behind it.
    /// </summary>
    public partial class CListItem
    {
        public CListItem(string text, string value)
        {
            Text = text;
            Value = value;
        }

        public CListItem(string text) : this(text, text)
        {
        }

        public string Text { get; set; }

        public string Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
