using System;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;

namespace MELNEMEX.StaffData.UI
{
    /// <summary>
    /// 科研信息编辑: adds or edits one research record (category, title, note, order) of the staff member
    /// StaffID; opened from the research list of the staff edit form.
    /// </summary>
    public class FrmEditStaffResearch : BaseEditForm
    {
        /// <summary>The staff member the record belongs to.</summary>
        public string StaffID = "";

        /// <summary>The category the list shows; a new record starts in it.</summary>
        public string Category = "";

        private StaffResearchInfo tempInfo = new StaffResearchInfo();

        private DevExpress.XtraEditors.LabelControl lblCategory;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblSeq;
        private DevExpress.XtraEditors.LabelControl lblNote;
        private DevExpress.XtraEditors.ComboBoxEdit cboCategory;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private DevExpress.XtraEditors.SpinEdit spinSeq;
        private DevExpress.XtraEditors.MemoEdit txtNote;

        public FrmEditStaffResearch()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblCategory = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblSeq = new DevExpress.XtraEditors.LabelControl();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.cboCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.spinSeq = new DevExpress.XtraEditors.SpinEdit();
            this.txtNote = new DevExpress.XtraEditors.MemoEdit();
            this.ClientSize = new System.Drawing.Size(430, 230);
            this.SuspendLayout();
            this.lblCategory.Location = new System.Drawing.Point(16, 19);
            this.lblCategory.Text = "类别";
            this.cboCategory.Location = new System.Drawing.Point(76, 16);
            this.cboCategory.Size = new System.Drawing.Size(180, 21);
            this.lblSeq.Location = new System.Drawing.Point(276, 19);
            this.lblSeq.Text = "序号";
            this.spinSeq.Location = new System.Drawing.Point(326, 16);
            this.spinSeq.Size = new System.Drawing.Size(80, 21);
            this.lblTitle.Location = new System.Drawing.Point(16, 49);
            this.lblTitle.Text = "题目";
            this.txtTitle.Location = new System.Drawing.Point(76, 46);
            this.txtTitle.Size = new System.Drawing.Size(330, 21);
            this.lblNote.Location = new System.Drawing.Point(16, 79);
            this.lblNote.Text = "备注";
            this.txtNote.Location = new System.Drawing.Point(76, 76);
            this.txtNote.Size = new System.Drawing.Size(330, 90);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.cboCategory);
            this.Controls.Add(this.lblSeq);
            this.Controls.Add(this.spinSeq);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.txtNote);
            this.Name = "FrmEditStaffResearch";
            this.Text = "科研信息";
            this.ResumeLayout(false);
        }

        public override bool CheckInput()
        {
            if (this.txtTitle.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入题目");
                this.txtTitle.Focus();
                return false;
            }
            return true;
        }

        public override void DisplayData()
        {
            this.cboCategory.Text = Category;
            if (!string.IsNullOrEmpty(ID))
            {
                StaffResearchInfo info = CallerFactory<IStaffResearchService>.Instance.FindByID(ID);
                if (info != null)
                {
                    tempInfo = info;
                    this.cboCategory.Text = info.Category;
                    this.txtTitle.Text = info.Title;
                    this.txtNote.Text = info.Note;
                    this.spinSeq.Value = info.Seq;
                }
            }
        }

        public override void ClearScreen()
        {
            this.tempInfo = new StaffResearchInfo();
            base.ClearScreen();
        }

        private void SetInfo(StaffResearchInfo info)
        {
            info.Category = this.cboCategory.Text;
            info.Title = this.txtTitle.Text;
            info.Note = this.txtNote.Text;
            info.Seq = (int)this.spinSeq.Value;
            if (string.IsNullOrEmpty(info.AttachGUID))
                info.AttachGUID = Guid.NewGuid().ToString();
        }

        public override bool SaveAddNew()
        {
            StaffResearchInfo info = tempInfo;
            SetInfo(info);
            info.Staff_ID = StaffID;
            try
            {
                return CallerFactory<IStaffResearchService>.Instance.Insert(info);
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return false;
        }

        public override bool SaveUpdated()
        {
            StaffResearchInfo info = CallerFactory<IStaffResearchService>.Instance.FindByID(ID);
            if (info != null)
            {
                SetInfo(info);
                try
                {
                    return CallerFactory<IStaffResearchService>.Instance.Update(info, info.ID);
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
            return false;
        }
    }
}
