// Stand-in for DevExpress.Utils (DevExpress WinForms, not available here): the image collection's designer
// initialization brackets that HeartPatientMis's main window calls; they do nothing.
using System.ComponentModel;

namespace DevExpress.Utils
{
    public partial class ImageCollection : ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }
}
