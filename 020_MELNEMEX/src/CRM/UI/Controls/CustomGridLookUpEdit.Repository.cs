using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace MELNEMEX.CRM.UI.Controls
{
    /// <summary>
    /// 可新增内容的下拉表格编辑器的属性: registered under the editor's type name, so that a CustomGridLookUpEdit
    /// is made with these properties.
    /// </summary>
    public class RepositoryItemCustomGridLookUpEdit : RepositoryItemGridLookUpEdit
    {
        public static void RegisterCustomGridLookUpEdit()
        {
            EditorRegistry.Register("CustomGridLookUpEdit", () => new RepositoryItemCustomGridLookUpEdit());
        }

        public override string EditorTypeName
        {
            get { return "CustomGridLookUpEdit"; }
        }
    }

    /// <summary>
    /// 下拉表格编辑器的表格视图.
    /// </summary>
    public class CustomGridView : GridView
    {
    }
}
