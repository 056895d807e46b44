/*
 * Declares the editor and layout-item fields that InitializeComponent creates and places, and
 * frees the designer's component container when the form is disposed. Each editor is hosted by its
 * own LayoutControlItem under layoutControlGroup1.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// data edit view
    /// </summary>
    public partial class FrmEditFileData : BaseEditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Root layout control: every editor below is added to its Controls and positioned through
        /// a matching layout item.
        /// </summary>
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtCustomerName;
        private TextEdit txtCode;
        private TextEdit txtEditor;
        private DateEdit txtEditTime;
        private LayoutControlItem layoutCustomerName;
        private LayoutControlItem layoutCode;
        private LayoutControlItem layoutCategory;
        private LayoutControlItem layoutAbstract;
        private LayoutControlItem layoutNote;
        private LayoutControlItem layoutEditor;
        private LayoutControlItem layoutEditTime;
        private MELNEMEX.Attachment.UI.AttachmentControl txtAttachment;
        private LayoutControlItem layoutAttachment;
        private MemoEdit txtNote;
        private MemoEdit txtAbstract;
        private ComboBoxEdit txtCategory;
        private SimpleButton btnSelectCustomer;
        private LayoutControlItem layoutSelectCustomer;
        private MELNEMEX.CRM.UI.Controls.OperatorSelectControl txtOperator;
        private LayoutControlItem layoutOperator;

        /// <summary>
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds non-visual components, so the check
            // skips it then; when disposing is false, only the base class runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
