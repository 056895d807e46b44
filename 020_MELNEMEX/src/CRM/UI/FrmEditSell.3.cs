/*
 * Asks the user to confirm template use when the QsDSGi4gmC checkbox is ticked, unticking it if
 * they decline, and disposes XSIhABrSWA along with the form.
 */
using System;
using DevExpress.XtraEditors.Controls;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.SecurityManager.BLL;
using System.Windows.Forms;
using MELNEMEX.Attachment;
using MELNEMEX.Dictionary;
using MELNEMEX.SecurityManager.WinUI;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmEditSell : BaseEditForm
    {
        /// <summary>
        /// 是否使用模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            // Only an enabled box being ticked goes on to the prompt, so the untick below
            // re-enters this handler and returns here without asking again.
            if (QsDSGi4gmC.Enabled == false || QsDSGi4gmC.Checked == false)
            {
                return;
            }

            // A Tag that is set but empty skips the prompt, while a null Tag does not.
            if (QsDSGi4gmC.Tag != null && String.IsNullOrEmpty(QsDSGi4gmC.Tag.ToString()))
            {
                return;
            }

            string msg = ResourceLoader.GetString2("CHOOSETEMPLATE");
            if (System.Windows.Forms.DialogResult.No == ShowCompleteMessageBoxYesNo(msg))
            {
                QsDSGi4gmC.Checked = false;
            }
        }

        /// <summary>
        /// 资源释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // XSIhABrSWA is released only on explicit disposal, before the base form cleans up.
            if (disposing && (XSIhABrSWA != null))
            {
                XSIhABrSWA.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
