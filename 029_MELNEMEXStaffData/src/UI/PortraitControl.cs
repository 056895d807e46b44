/*
 * Shows one staff member's portrait in a picture editor, with a small button bar to load a file,
 * take a camera photo, reset to a default image or save. BindPicture and SavePicture both set
 * StaffID, and the save button reuses that value, so an ID must be bound or saved first before
 * that button can store anything. Images travel to and from IStaffService as byte arrays through
 * ImageHelper. The load, clear and accepted camera actions set the dirty flag that ImageIsDirty
 * exposes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;

namespace MELNEMEX.StaffData.UI
{
    /// <summary>
    /// 人脸图像设置窗体。
    /// </summary>
    public class PortraitControl : XtraUserControl
    {  
        /// <summary>
        /// Backing field for ShowEditTool; the constructor sets it to true without touching the
        /// panel, so the getter reports true until the setter first runs.
        /// </summary>
        private bool is_showEdit;

        /// <summary>
        /// Overwritten by SavePicture and BindPicture; it stays empty until one of them runs, and
        /// while empty the save button only shows the save-staff-first tip.
        /// </summary>
        public string StaffID;
        /// <summary>
        /// 获取是否更改了图像
        /// </summary>
        private bool istheimageisDirty = false;

        /// <summary>
        /// 是否显示编辑工具
        /// </summary>
        public bool ShowEditTool
        {
            get
            {
                return is_showEdit;
            }
            set
            {
                is_showEdit = value;
                Ins_PanelEditTool.Visible = value;

                // Hiding the button bar lets the picture fill the whole control; showing it
                // undocks the picture so its anchors govern layout again.
                if (!value)
                {
                    Ins_PictureEdit.Dock = DockStyle.Fill;
                }
                else
                {
                    Ins_PictureEdit.Dock = DockStyle.None;
                }

                // Stretch scales the image to whatever size the docking change gives the editor.
                Ins_PictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            }
        }

        /// <summary>
        /// 获取是否更改了图像
        /// </summary>
        public bool ImageIsDirty
        {
            get { return istheimageisDirty; }
            set { istheimageisDirty = value; }
        }

        /// <summary>
        /// 默认构造函数。
        /// </summary>
        public PortraitControl() 
        {
            InitializeComponent();

            is_showEdit = true;
            StaffID = "";
        }

        /// <summary>
        /// 加载图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ins_SimpleButtonLoadPicture_Click(object sender, EventArgs e)
        {
            // LoadImage opens the editor's own file picker; the flag below is set even if the user
            // cancels it.
            this.Ins_PictureEdit.LoadImage();

            istheimageisDirty = true;
        }

        /// <summary>
        /// 保存图像
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ins_SimpleButtonTakePicture_Click(object sender, EventArgs e)
        {
            // An empty StaffID produces two tips in a row: the save-staff-first tip from
            // SavePicture, then the failure tip here.
            MessageDxUtil.ShowTips(SavePicture(StaffID) ? ResString.PortraitSaved : ResString.PortraitSaveFailed);
        }

        /// <summary>
        ///  保存图像到数据库。
        /// </summary>
        public bool SavePicture(string staffId)
        {
            // Stored before the empty check, so a null or empty argument also replaces the ID the
            // save button will use.
            StaffID = staffId;

            if (string.IsNullOrEmpty(staffId))
            {
                MessageDxUtil.ShowTips(ResString.SaveStaffFirst);
                return false;
            }

            // With no image there is nothing to convert, so the method returns false without any
            // message.
            if (this.Ins_PictureEdit.Image != null)
            {
                try
                {
                    byte[] content = ImageHelper.ImageToBytes(this.Ins_PictureEdit.Image);
                    bool Result = CallerFactory<IStaffService>.Instance.UpdatePersonImageBytes(UserImageType.个人肖像, StaffID, content);
                    return Result;
                }
                catch (Exception ex)
                {
                    // Errors from the conversion or the service are shown and logged, then fall
                    // through to return false.
                    MessageDxUtil.ShowError(ex.Message);
                    LogTextHelper.Error(ex);
                }
            }
            return false;
        }

        /// <summary>
        /// 清空图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ins_SimpleButtonClearPicture_Click(object sender, EventArgs e)
        {
            BindNullPicture(UserImageType.个人肖像);
        }

        /// <summary>
        /// 绑定指定类型图片
        /// </summary>
        /// <param name="imgType"></param>
        void BindNullPicture(UserImageType imgType)
        {
            // Only the portrait type has a default image here; any other type leaves the picture
            // as it is but still sets the dirty flag.
            switch (imgType)
            {
                case UserImageType.个人肖像:
                    this.Ins_PictureEdit.EditValue = global::MELNEMEX.StaffData.UI.ResString.DefaultPortrait;
                    break;
            }

            istheimageisDirty = true;
        }

        /// <summary>
        /// 绑定图片
        /// </summary>
        /// <param name="staffId"></param>
        public void BindPicture(string staffId)
        {
            try
            {
                StaffID = staffId;

                //获取肖像图片
                byte[] photoContent = CallerFactory<IStaffService>.Instance.GetPersonImageBytes(UserImageType.个人肖像, staffId);
                // A null result means no stored portrait, so the default image is shown, which
                // also marks the control dirty.
                if (photoContent != null)
                {
                    try
                    {
                        // A decoding failure is ignored, and the image shown before stays in
                        // place.
                        Ins_PictureEdit.Image = ImageHelper.ImageFromBytes(photoContent);
                    }
                    catch { }
                }
                else
                {
                    BindNullPicture(UserImageType.个人肖像);
                }

            }
            catch (Exception ex)
            {
                // Service errors are shown and logged; the StaffID assigned above is kept.
                MessageDxUtil.ShowError(ex.Message);
                LogTextHelper.Error(ex);
            }
        }

        /// <summary>
        /// 人脸窗体。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PortraitForm2_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 查看大图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ins_PictureEdit_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.PictureEdit pictureEdit = sender as DevExpress.XtraEditors.PictureEdit;
            if (pictureEdit != null)
            {
                if (pictureEdit.Image != null)
                {
                    // The nested initializer sets Image on the dialog's existing pictureBox member
                    // and passes it the same Image reference the editor holds.
                    PortraitScanForm dialog = new PortraitScanForm() { pictureBox = { Image = pictureEdit.Image } };
                    dialog.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 摄像头
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ins_SimpleButtonTakePhoto_Click(object sender, EventArgs e)
        {
            CameraDialog cameraDialog = new CameraDialog();
            // The photo is used only when the dialog returns OK; cancelling leaves both the image
            // and the dirty flag unchanged.
            if (cameraDialog.ShowDialog() == DialogResult.OK)
            {
                this.Ins_PictureEdit.Image = cameraDialog.Photo;
                istheimageisDirty = true;
            }
        }


        #region 组件设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components are released only on explicit disposal, not when called
            // with disposing false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager ResString = new System.ComponentModel.ComponentResourceManager(typeof(PortraitControl));
            this.Ins_PictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.Ins_PanelEditTool = new DevExpress.XtraEditors.PanelControl();
            this.Ins_SimpleButtonClearPicture = new DevExpress.XtraEditors.SimpleButton();
            this.Ins_SimpleButtonTakePicture = new DevExpress.XtraEditors.SimpleButton();
            this.Ins_SimpleButtonLoadPicture = new DevExpress.XtraEditors.SimpleButton();
            this.Ins_SimpleButtonTakePhoto = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Ins_PictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ins_PanelEditTool)).BeginInit();
            this.Ins_PanelEditTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ins_PictureEdit
            // 
            this.Ins_PictureEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Ins_PictureEdit.EditValue = global::MELNEMEX.StaffData.UI.ResString.DefaultPortrait;
            this.Ins_PictureEdit.Location = new System.Drawing.Point(3, 32);
            this.Ins_PictureEdit.Name = "Ins_PictureEdit";
            this.Ins_PictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Ins_PictureEdit.Size = new System.Drawing.Size(170, 243);
            this.Ins_PictureEdit.TabIndex = 0;
            this.Ins_PictureEdit.ToolTip = "双击查看大图";
            this.Ins_PictureEdit.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Ins_PictureEdit_MouseDoubleClick);
            // 
            // Ins_PanelEditTool
            // 
            this.Ins_PanelEditTool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Ins_PanelEditTool.Controls.Add(this.Ins_SimpleButtonTakePhoto);
            this.Ins_PanelEditTool.Controls.Add(this.Ins_SimpleButtonClearPicture);
            this.Ins_PanelEditTool.Controls.Add(this.Ins_SimpleButtonTakePicture);
            this.Ins_PanelEditTool.Controls.Add(this.Ins_SimpleButtonLoadPicture);
            this.Ins_PanelEditTool.Location = new System.Drawing.Point(3, 3);
            this.Ins_PanelEditTool.Name = "Ins_PanelEditTool";
            this.Ins_PanelEditTool.Size = new System.Drawing.Size(170, 23);
            this.Ins_PanelEditTool.TabIndex = 1;
            // 
            // Ins_SimpleButtonClearPicture
            // 
            this.Ins_SimpleButtonClearPicture.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.Ins_SimpleButtonClearPicture.Image = ((System.Drawing.Image)(ResString.GetObject("Ins_SimpleButtonClearPicture.Image")));
            this.Ins_SimpleButtonClearPicture.Location = new System.Drawing.Point(75, 0);
            this.Ins_SimpleButtonClearPicture.Name = "Ins_SimpleButtonClearPicture";
            this.Ins_SimpleButtonClearPicture.Size = new System.Drawing.Size(24, 23);
            this.Ins_SimpleButtonClearPicture.TabIndex = 0;
            this.Ins_SimpleButtonClearPicture.ToolTip = "清空图片";
            this.Ins_SimpleButtonClearPicture.Click += new System.EventHandler(this.Ins_SimpleButtonClearPicture_Click);
            // 
            // Ins_SimpleButtonTakePicture
            // 
            this.Ins_SimpleButtonTakePicture.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.Ins_SimpleButtonTakePicture.Image = ((System.Drawing.Image)(ResString.GetObject("Ins_SimpleButtonTakePicture.Image")));
            this.Ins_SimpleButtonTakePicture.Location = new System.Drawing.Point(41, 0);
            this.Ins_SimpleButtonTakePicture.Name = "Ins_SimpleButtonTakePicture";
            this.Ins_SimpleButtonTakePicture.Size = new System.Drawing.Size(24, 23);
            this.Ins_SimpleButtonTakePicture.TabIndex = 0;
            this.Ins_SimpleButtonTakePicture.ToolTip = "保存图像";
            this.Ins_SimpleButtonTakePicture.Click += new System.EventHandler(this.Ins_SimpleButtonTakePicture_Click);
            // 
            // Ins_SimpleButtonLoadPicture
            // 
            this.Ins_SimpleButtonLoadPicture.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.Ins_SimpleButtonLoadPicture.Image = ((System.Drawing.Image)(ResString.GetObject("Ins_SimpleButtonLoadPicture.Image")));
            this.Ins_SimpleButtonLoadPicture.Location = new System.Drawing.Point(5, 0);
            this.Ins_SimpleButtonLoadPicture.Name = "Ins_SimpleButtonLoadPicture";
            this.Ins_SimpleButtonLoadPicture.Size = new System.Drawing.Size(24, 23);
            this.Ins_SimpleButtonLoadPicture.TabIndex = 0;
            this.Ins_SimpleButtonLoadPicture.ToolTip = "采集图片";
            this.Ins_SimpleButtonLoadPicture.Click += new System.EventHandler(this.Ins_SimpleButtonLoadPicture_Click);
            // 
            // Ins_SimpleButtonTakePhoto
            // 
            this.Ins_SimpleButtonTakePhoto.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.Ins_SimpleButtonTakePhoto.Image = ((System.Drawing.Image)(ResString.GetObject("Ins_SimpleButtonTakePhoto.Image")));
            this.Ins_SimpleButtonTakePhoto.Location = new System.Drawing.Point(116, 0);
            this.Ins_SimpleButtonTakePhoto.Name = "Ins_SimpleButtonTakePhoto";
            this.Ins_SimpleButtonTakePhoto.Size = new System.Drawing.Size(24, 23);
            this.Ins_SimpleButtonTakePhoto.TabIndex = 1;
            this.Ins_SimpleButtonTakePhoto.ToolTip = "摄像头拍照";
            this.Ins_SimpleButtonTakePhoto.Click += new System.EventHandler(this.Ins_SimpleButtonTakePhoto_Click);
            // 
            // PortraitControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.Ins_PanelEditTool);
            this.Controls.Add(this.Ins_PictureEdit);
            this.Name = "PortraitControl";
            this.Size = new System.Drawing.Size(176, 278);
            this.Load += new System.EventHandler(this.PortraitForm2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Ins_PictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ins_PanelEditTool)).EndInit();
            this.Ins_PanelEditTool.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PictureEdit Ins_PictureEdit;
        private DevExpress.XtraEditors.PanelControl Ins_PanelEditTool;
        private DevExpress.XtraEditors.SimpleButton Ins_SimpleButtonClearPicture;
        private DevExpress.XtraEditors.SimpleButton Ins_SimpleButtonTakePicture;
        private DevExpress.XtraEditors.SimpleButton Ins_SimpleButtonLoadPicture;
        private DevExpress.XtraEditors.SimpleButton Ins_SimpleButtonTakePhoto;

        #endregion
    }
}
