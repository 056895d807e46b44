/*
 * Handles patient picture data for the edit form: stores a picture path under a patient ID and
 * type, and shows a path passed as an object in a text box.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.ValvaRix.BLL;
using MELNEMEX.ValvaRix.Entity;
using MELNEMEX.Framework.Commons;


namespace MELNEMEX.ValvaRix.UI
{
    public partial class FrmEditPatient: Form
    {
        /// <summary>
        /// 更新数据库中患者图片路径
        /// </summary>
        void UpdateDb(string ID,string type,string path)
        {
            new Patient().UpdatePicturePath(ID,type,path);
        }


     
        void AsyncUploadImage(object arg)
        {
            // A non-string argument becomes null here.
            string realPath = arg as string;
            // Invoke runs the assignment on the thread that owns the form's handle and blocks
            // until it finishes.
            Invoke(new MethodInvoker(() => { this.ContactNameBox.Text = realPath; }));
        }


     
        private void PictureBoxMRI_術前MRI_Click(object sender, EventArgs e)
        {

        }
    }



}
