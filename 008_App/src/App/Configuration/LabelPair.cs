/*
 * Pairs an internal name with a display label, which defaults to the name, and converts to text as
 * the name.
 */
using System.Windows.Forms;

namespace App.Configuration
{
    class LabelPair
    {
        private string name;
        private string displayName;
        public LabelPair(string name, string displayName)
        {
            this.name = name;
            this.displayName = displayName;
        }
        /// <summary>
        /// Copies the name into the display name, so both start equal and can then be set
        /// separately.
        /// </summary>
        public LabelPair(string name)
        {
            this.name = name;
            this.displayName = name;
        }
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        public string DisplayName
        {
            get
            {
                return displayName;
            }
            set
            {
                displayName = value;
            }
        }
        /// <summary>
        /// Returns Name, not DisplayName, and throws when Name is null.
        /// </summary>
        public override string ToString()
        {
            return Name.ToString();
        }
    }
}
