// Stand-in for DevExpress.Utils.ImageCollection (DevExpress WinForms, not served by any registry): the
// designer code of the CRM customer pages brackets the collection's set-up with ISupportInitialize.
using System.ComponentModel;

namespace DevExpress.Utils
{
    public partial class ImageCollection : ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }
}
