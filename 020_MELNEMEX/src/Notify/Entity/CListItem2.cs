/*
 * Pairs a display text with an arbitrary value for list entries, and marks both for data-contract
 * serialization. Its string form is the text.
 */
using System.Runtime.Serialization;


namespace MELNEMEX.Notify.Entity    
{
    [DataContractAttribute]
    public class CListItem2 
    {
        public CListItem2(string text, object value)
        {
            this.text = text;
            this.value = value;
        }

        public CListItem2(string text)
        {
            this.text = text;
            // With no separate value given, the text string itself becomes the value, so Value and
            // Text hold the same string.
            this.value = text;
        }
        private string text;
        [DataMemberAttribute]
        public string Text
        {
            get { return this.text; }
            set { text = value; }
        }

        private object value;
        [DataMemberAttribute]
        public object Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        public override string ToString()
        {
            // Returns Text unchanged. If Text is null, this call throws NullReferenceException.
            return this.Text.ToString();
        }
    }
}
