// Stand-in for DevExpress.XtraEditors (DevExpress WinForms, not available here): the designer initialization
// brackets of the panel, group box and list box that HeartPatientMis's report screens call; they do nothing.
using System.ComponentModel;

namespace DevExpress.XtraEditors
{
    public partial class PanelControl : ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    public partial class GroupControl : ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    public partial class BaseListBoxControl : ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }
}
