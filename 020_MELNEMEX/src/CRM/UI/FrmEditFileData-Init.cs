/*
 * Gives the edit form its constructor, which only builds the designer controls and layout.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using MELNEMEX.CRM.BLL;
using DevExpress.Data.Filtering;
using DevExpress.XtraNavBar;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.Entity;
using DevExpress.XtraRichEdit.API.Native;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// data edit view
    /// </summary>
    public partial class FrmEditFileData : BaseEditForm
    {
        /// <summary>
        /// 构造函数。
        /// </summary>
        public FrmEditFileData()
        {
            // Must run first; the control fields stay null until it does.
            InitializeComponent();
        }
    }
}
