/*
 * Borderless, topmost splash form centred on screen; callers update its status label through
 * ISplashForm. On load it can swap its designer background for an image file named, relative to
 * the application folder, by the SplashImagePath config key, and resize to it.
 */
namespace MELNEMEX.Framework.Starter.SplashScreen
{
    using MELNEMEX.Framework.Commons;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class frmSplash : Form, ISplashForm
    {
        private IContainer components = null;
        private Label lblStateInfo;

        public frmSplash()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Explicit interface implementation, so this is only callable through an ISplashForm
        /// reference.
        /// </summary>
        void ISplashForm.SetStatusInfo(string NewStatusInfo)
        {
            this.lblStateInfo.Text = NewStatusInfo;
        }

        private void frmSplash_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            AppConfig config = new AppConfig();
            string str = config.AppConfigGet("SplashImagePath");
            // A missing key or missing file keeps the designer image and the 500 by 250 client
            // size.
            if (string.IsNullOrEmpty(str))
            {
                return;
            }

            string path = Path.Combine(Application.StartupPath, str);
            if (!File.Exists(path))
            {
                return;
            }

            this.BackgroundImage = Image.FromFile(path);
            Size size = this.BackgroundImage.Size;
            // Wide images are halved and stretched: a 1200 by 600 image gives a 600 by 300 form.
            if (this.BackgroundImage.Size.Width > 800)
            {
                size = new Size(this.BackgroundImage.Size.Width / 2, this.BackgroundImage.Size.Height / 2);
                this.BackgroundImageLayout = ImageLayout.Stretch;
            }
            this.Size = size;
            this.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmSplash));
            this.lblStateInfo = new Label();
            this.SuspendLayout();
            this.lblStateInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblStateInfo.AutoSize = true;
            this.lblStateInfo.BackColor = Color.Transparent;
            this.lblStateInfo.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.lblStateInfo.ForeColor = Color.Yellow;
            this.lblStateInfo.Location = new Point(35, 185);
            this.lblStateInfo.Name = "lblStateInfo";
            this.lblStateInfo.Size = new Size(164, 12);
            this.lblStateInfo.TabIndex = 0;
            this.lblStateInfo.Text = "";
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = (Image) manager.GetObject("$this.BackgroundImage");
            this.ClientSize = new Size(500, 250);
            this.Controls.Add(this.lblStateInfo);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.TopMost = true;
            this.Load += new EventHandler(this.frmSplash_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
