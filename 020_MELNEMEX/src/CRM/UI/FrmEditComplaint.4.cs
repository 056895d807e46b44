/*
 * Sets up the complaint edit form: the constructor builds the form's designer controls and then
 * hides the save button.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using MELNEMEX.CRM.IBLL;
using MELNEMEX.CRM.Model;
using MELNEMEX.Dictionary.IBLL;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.UI.Controls;
using System.Windows.Forms;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Security.BLL;
using MELNEMEX.User.IBLL;
using MELNEMEX.Attachment.UI;
using MELNEMEX.User.BLL;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// FrmEdit 编辑页面的接口
    /// </summary>
    public partial class FrmEditComplaint : BaseEditForm
    {
        public FrmEditComplaint()
        {
            // Builds the controls declared in the designer part of this form; it has to run before
            // any of those controls are read or changed.
            InitializeComponent();
            // Hides the save button once the form is built, so it is not offered on this form.
            this.btnSave.Visible = false;
        }
    }
}
