/*
 * Extends the text/value list item with a serialized checked flag. The flag starts false and
 * changes only through IsChecked.
 */
using System.Runtime.Serialization;


namespace MELNEMEX.Notify.Entity  
{
   /// <summary>
    /// 带Checkbox的列表
   /// </summary>
    [DataContractAttribute]
    public class CheckboxListItem2 : CListItem2
    {
        /// <summary>
        /// No constructor sets this, so every new item starts unchecked.
        /// </summary>
        private bool isChecked = false;
        [DataMemberAttribute]
        public bool IsChecked
        {
            get { return this.isChecked; }
            set { this.isChecked = value; }
        }

        public CheckboxListItem2(string text, object value)
            : base(text, value)
        {
            
        }
    }
}
