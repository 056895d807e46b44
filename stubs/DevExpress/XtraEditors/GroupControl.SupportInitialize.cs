// Stand-in for DevExpress.XtraEditors.GroupControl (part of the DevExpress stand-in): designer code of the
// Starter's start page brackets the group's set-up with BeginInit/EndInit.
namespace DevExpress.XtraEditors
{
    public partial class GroupControl : System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
