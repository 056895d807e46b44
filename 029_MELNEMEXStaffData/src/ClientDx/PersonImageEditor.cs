/*
 * Dialog that shows a picture zoomed to fit, in an editor anchored on all four sides so it resizes
 * with the window, plus a cancel button pinned to the bottom right. The editor's own context menu
 * is turned off, and a right-click on the picture closes the form.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.StaffData.ClientDx.Proprety;

namespace MELNEMEX.StaffData.ClientDx
{
    /// <sumary>
    /// ÈËÔ±ÕÕÆ¬±à¼­¡£
    /// </sumary>
    internal class PersonImageEditor : BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public, so code outside the form can set the picture it shows.
        /// </summary>
        public PictureEdit m_pictureImage;
        private SimpleButton btnCancel;

        public PersonImageEditor()
        {
            InitializeComponent();
        }
         
        private void m_pictureImage_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.m_pictureImage = new DevExpress.XtraEditors.PictureEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureImage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_pictureImage
            // 
            this.m_pictureImage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_pictureImage.Location = new System.Drawing.Point(12, 12);
            this.m_pictureImage.Name = "m_pictureImage";
            this.m_pictureImage.Properties.ShowMenu = false;
            this.m_pictureImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.m_pictureImage.Properties.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_pictureImage_MouseUp);
            this.m_pictureImage.Size = new System.Drawing.Size(395, 315);
            this.m_pictureImage.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(332, 350);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            // 
            // PersonImageEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(419, 385);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.m_pictureImage);
            this.Name = "PersonImageEditor";
            this.Text = "人员照片";
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureImage.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
