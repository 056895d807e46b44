/*
 * Edits one resume entry of a staff member through a layout of text and combo editors built on
 * BaseEditForm. DisplayData fills the combo boxes, shows the staff member's name from StaffID as
 * read-only, and loads the entry named by base.ID. CheckInput requires the first four editable
 * fields. SaveAddNew and SaveUpdated copy the editors into a StaffResumeInfo through SetInfo and
 * hand it to the resume service. StaffID must be set before display and before adding, because it
 * drives both the name lookup and the link stored on new entries.
 */
using DevExpress.XtraLayout.Utils;

namespace MELNEMEX.StaffData.UI
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Y3WBSMstl6aAfeHcuJ;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.StaffData.Entity;
    using MELNEMEX.StaffData.Facade;
    using MELNEMEX.Framework.ControlUtil.Facade;

    public class FrmEditStaffResume : BaseEditForm
    {
        /// <summary>
        /// When left empty, the name stays blank and a new entry is inserted with an empty
        /// Staff_ID.
        /// </summary>
        public string StaffID = "";
        private IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtName;
        private TextEdit txtStartDate;
        private TextEdit txtEndDate;
        private TextEdit txtServeCompany;
        private LayoutControlItem layoutItemName;
        private LayoutControlItem layoutItemStartDate;
        private LayoutControlItem layoutItemEndDate;
        private LayoutControlItem layoutItemServeCompany;
        private LayoutControlItem layoutItemOfficeRank;
        private ComboBoxEdit txtOfficeRank;
        private ComboBoxEdit txtTitles;
        private LayoutControlItem layoutItemTitles;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmEditStaffResume()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Fields are checked in the order start date, end date, company, office rank, stopping at
        /// the first blank one. Text of spaces only counts as blank. Titles is never checked, so it
        /// may be saved empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool CheckInput()
        {
            bool flag = true;
            if (txtStartDate.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(11670));
                txtStartDate.Focus();
                flag = false;
            }
            else if (txtEndDate.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(11688));
                txtEndDate.Focus();
                flag = false;
            }
            else if (txtServeCompany.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(12660));
                txtServeCompany.Focus();
                flag = false;
            }
            else if (txtOfficeRank.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(12678));
                txtOfficeRank.Focus();
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Passes each combo box to qK152ofTUj, together with a string looked up by number. This
        /// runs on every DisplayData call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitDictItem()
        {
            Y3WBSMstl6aAfeHcuJ.SsvFo154mwinWWdJKP.qK152ofTUj(txtOfficeRank, aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(1038));
            Y3WBSMstl6aAfeHcuJ.SsvFo154mwinWWdJKP.qK152ofTUj(txtTitles, aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(1130));
        }

        /// <summary>
        /// The two lookups are independent: StaffID fills only the name, and base.ID fills only the
        /// resume fields. A null result from either lookup leaves the matching editors unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void DisplayData()
        {
            this.InitDictItem();
            if (!string.IsNullOrEmpty(this.StaffID))
            {
                StaffInfo info = CallerFactory<IStaffService>.Instance.FindByID(this.StaffID);
                if (info != null)
                {
                    this.txtName.Text = info.Name;
                }
            }
            if (!string.IsNullOrEmpty(base.ID))
            {
                StaffResumeInfo info2 = CallerFactory<IStaffResumeService>.Instance.FindByID(base.ID);
                if (info2 != null)
                {
                    // Values are copied straight into the text boxes with no date parsing, so
                    // dates keep whatever form they were saved in.
                    this.txtStartDate.Text = info2.StartDate;
                    this.txtEndDate.Text = info2.EndDate;
                    this.txtServeCompany.Text = info2.ServeCompany;
                    this.txtOfficeRank.Text = info2.OfficeRank;
                    this.txtTitles.Text = info2.Titles;
                }
            }
        }

        /// <summary>
        /// Staff_ID and ID are not touched here, so callers must set them. The name is also not
        /// copied, since it belongs to the staff record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetInfo(StaffResumeInfo entity)
        {
            entity.StartDate = txtStartDate.Text;
            entity.EndDate = txtEndDate.Text;
            entity.ServeCompany = txtServeCompany.Text;
            entity.OfficeRank = txtOfficeRank.Text;
            entity.Titles = txtTitles.Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool SaveAddNew()
        {
            StaffResumeInfo entity = new StaffResumeInfo();
            this.SetInfo(entity);
            // Set after SetInfo, because SetInfo does not assign the link to the staff member.
            entity.Staff_ID = this.StaffID;
            try
            {
                // A false result returns false without any message. Only an exception is logged
                // and shown.
                bool flag = CallerFactory<IStaffResumeService>.Instance.Insert(entity);
                if (flag)
                {
                    return true;
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                MessageDxUtil.ShowError(exception.Message);
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool SaveUpdated()
        {
            // Reloads the stored record so that fields this form does not edit keep their stored
            // values. If no record is found, the method returns false silently.
            StaffResumeInfo entity = CallerFactory<IStaffResumeService>.Instance.FindByID(base.ID);
            if (entity != null)
            {
                this.SetInfo(entity);
                try
                {
                    // The record's own ID, turned into a string, is the key for the update.
                    bool flag = CallerFactory<IStaffResumeService>.Instance.Update(entity, entity.ID.ToString());
                    if (flag)
                    {
                        return true;
                    }
                }
                catch (Exception exception)
                {
                    LogHelper.Error(exception);
                    MessageDxUtil.ShowError(exception.Message);
                }
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the editors in 24-pixel rows: name at y 0; start and end date at y 24, with end
        /// date at x 220; company across the full width at y 48; office rank and titles at y 72,
        /// with titles at x 226. Name is read-only with a light yellow (255,255,192) background.
        /// Both date boxes show a prompt while they are empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.txtTitles = new ComboBoxEdit();
            this.txtName = new TextEdit();
            this.txtStartDate = new TextEdit();
            this.txtEndDate = new TextEdit();
            this.txtServeCompany = new TextEdit();
            this.txtOfficeRank = new ComboBoxEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutItemName = new LayoutControlItem();
            this.layoutItemStartDate = new LayoutControlItem();
            this.layoutItemServeCompany = new LayoutControlItem();
            this.layoutItemOfficeRank = new LayoutControlItem();
            this.layoutItemEndDate = new LayoutControlItem();
            this.layoutItemTitles = new LayoutControlItem();
            (base.picPrint as ISupportInitialize).BeginInit();
            (this.layoutControl1 as ISupportInitialize).BeginInit();
            this.layoutControl1.SuspendLayout();
            (this.txtTitles.Properties as ISupportInitialize).BeginInit();
            (this.txtName.Properties as ISupportInitialize).BeginInit();
            (this.txtStartDate.Properties as ISupportInitialize).BeginInit();
            (this.txtEndDate.Properties as ISupportInitialize).BeginInit();
            (this.txtServeCompany.Properties as ISupportInitialize).BeginInit();
            (this.txtOfficeRank.Properties as ISupportInitialize).BeginInit();
            (this.layoutControlGroup1 as ISupportInitialize).BeginInit();
            (this.layoutItemName as ISupportInitialize).BeginInit();
            (this.layoutItemStartDate as ISupportInitialize).BeginInit();
            (this.layoutItemServeCompany as ISupportInitialize).BeginInit();
            (this.layoutItemOfficeRank as ISupportInitialize).BeginInit();
            (this.layoutItemEndDate as ISupportInitialize).BeginInit();
            (this.layoutItemTitles as ISupportInitialize).BeginInit();
            base.SuspendLayout();
            this.btnOK.Location = new System.Drawing.Point(314, 151);
            this.btnCancel.Location = new System.Drawing.Point(413, 151);
            this.btnAdd.Location = new System.Drawing.Point(227, 151);
            this.dataNavigator1.Location = new System.Drawing.Point(12, 146);
            this.layoutControl1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left | AnchorStyles.Right;
            this.layoutControl1.Controls.Add(this.txtTitles);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtStartDate);
            this.layoutControl1.Controls.Add(this.txtEndDate);
            this.layoutControl1.Controls.Add(this.txtServeCompany);
            this.layoutControl1.Controls.Add(this.txtOfficeRank);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(7418);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(481, 122);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(7418);
            this.txtTitles.Location = new System.Drawing.Point(289, 84);
            this.txtTitles.Name = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(8124);
            this.txtTitles.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.txtTitles.Size = new System.Drawing.Size(180, 20);
            this.txtTitles.StyleController = this.layoutControl1;
            this.txtTitles.TabIndex = 6;
            this.txtName.Location = new System.Drawing.Point(63, 12);
            this.txtName.Name = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(11732);
            this.txtName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xc0);
            this.txtName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtName.Properties.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(168, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 1;
            this.txtStartDate.Location = new System.Drawing.Point(63, 36);
            this.txtStartDate.Name = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(11888);
            this.txtStartDate.Properties.NullValuePrompt = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(8440);
            this.txtStartDate.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtStartDate.Size = new System.Drawing.Size(165, 20);
            this.txtStartDate.StyleController = this.layoutControl1;
            this.txtStartDate.TabIndex = 2;
            this.txtEndDate.Location = new System.Drawing.Point(283, 36);
            this.txtEndDate.Name = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(11916);
            this.txtEndDate.Properties.NullValuePrompt = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(8440);
            this.txtEndDate.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtEndDate.Size = new System.Drawing.Size(186, 20);
            this.txtEndDate.StyleController = this.layoutControl1;
            this.txtEndDate.TabIndex = 3;
            this.txtServeCompany.Location = new System.Drawing.Point(63, 60);
            this.txtServeCompany.Name = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(12692);
            this.txtServeCompany.Size = new System.Drawing.Size(406, 20);
            this.txtServeCompany.StyleController = this.layoutControl1;
            this.txtServeCompany.TabIndex = 4;
            this.txtOfficeRank.Location = new System.Drawing.Point(63, 84);
            this.txtOfficeRank.Name = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(12058);
            this.txtOfficeRank.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.txtOfficeRank.Size = new System.Drawing.Size(171, 20);
            this.txtOfficeRank.StyleController = this.layoutControl1;
            this.txtOfficeRank.TabIndex = 5;
            this.layoutControlGroup1.CustomizationFormText = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(11834);
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutItemName, this.layoutItemStartDate, this.layoutItemServeCompany, this.layoutItemOfficeRank, this.layoutItemEndDate, this.layoutItemTitles });
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(11834);
            this.layoutControlGroup1.Size = new System.Drawing.Size(481, 122);
            this.layoutControlGroup1.Text = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(11834);
            this.layoutControlGroup1.TextVisible = false;
            this.layoutItemName.Control = this.txtName;
            this.layoutItemName.CustomizationFormText = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(1932);
            this.layoutItemName.FillControlToClientArea = false;
            this.layoutItemName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemName.MaxSize = new System.Drawing.Size(223, 0x18);
            this.layoutItemName.MinSize = new System.Drawing.Size(0x76, 0x18);
            this.layoutItemName.Name = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(8600);
            this.layoutItemName.Size = new System.Drawing.Size(461, 0x18);
            this.layoutItemName.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutItemName.Text = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(11876);
            this.layoutItemName.TextSize = new System.Drawing.Size(0x30, 14);
            this.layoutItemStartDate.Control = this.txtStartDate;
            this.layoutItemStartDate.CustomizationFormText = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(1944);
            this.layoutItemStartDate.Location = new System.Drawing.Point(0, 0x18);
            this.layoutItemStartDate.Name = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(8932);
            this.layoutItemStartDate.Size = new System.Drawing.Size(220, 0x18);
            this.layoutItemStartDate.Text = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(1944);
            this.layoutItemStartDate.TextSize = new System.Drawing.Size(0x30, 14);
            this.layoutItemServeCompany.Control = this.txtServeCompany;
            this.layoutItemServeCompany.CustomizationFormText = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(6736);
            this.layoutItemServeCompany.Location = new System.Drawing.Point(0, 0x30);
            this.layoutItemServeCompany.Name = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(9560);
            this.layoutItemServeCompany.Size = new System.Drawing.Size(461, 0x18);
            this.layoutItemServeCompany.Text = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(6736);
            this.layoutItemServeCompany.TextSize = new System.Drawing.Size(0x30, 14);
            this.layoutItemOfficeRank.Control = this.txtOfficeRank;
            this.layoutItemOfficeRank.CustomizationFormText = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(1038);
            this.layoutItemOfficeRank.Location = new System.Drawing.Point(0, 0x48);
            this.layoutItemOfficeRank.MaxSize = new System.Drawing.Size(0xe2, 0x18);
            this.layoutItemOfficeRank.MinSize = new System.Drawing.Size(0x6a, 0x18);
            this.layoutItemOfficeRank.Name = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(9600);
            this.layoutItemOfficeRank.Size = new System.Drawing.Size(0xe2, 30);
            this.layoutItemOfficeRank.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutItemOfficeRank.Text = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(1038);
            this.layoutItemOfficeRank.TextSize = new System.Drawing.Size(0x30, 14);
            this.layoutItemEndDate.Control = this.txtEndDate;
            this.layoutItemEndDate.CustomizationFormText = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(6902);
            this.layoutItemEndDate.Location = new System.Drawing.Point(220, 0x18);
            this.layoutItemEndDate.Name = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(8972);
            this.layoutItemEndDate.Size = new System.Drawing.Size(0xf1, 0x18);
            this.layoutItemEndDate.Text = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(1956);
            this.layoutItemEndDate.TextSize = new System.Drawing.Size(0x30, 14);
            this.layoutItemTitles.Control = this.txtTitles;
            this.layoutItemTitles.CustomizationFormText = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(1130);
            this.layoutItemTitles.Location = new System.Drawing.Point(0xe2, 0x48);
            this.layoutItemTitles.Name = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(8640);
            this.layoutItemTitles.Size = new System.Drawing.Size(0xeb, 30);
            this.layoutItemTitles.Text = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(1130);
            this.layoutItemTitles.TextSize = new System.Drawing.Size(0x30, 14);
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(500, 186);
            base.Controls.Add(this.layoutControl1);
            base.Name = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(12726);
            this.Text = aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(12766);
            base.Controls.SetChildIndex(base.picPrint, 0);
            base.Controls.SetChildIndex(this.layoutControl1, 0);
            base.Controls.SetChildIndex(this.btnCancel, 0);
            base.Controls.SetChildIndex(this.btnOK, 0);
            base.Controls.SetChildIndex(this.btnAdd, 0);
            base.Controls.SetChildIndex(this.dataNavigator1, 0);
            (base.picPrint as ISupportInitialize).EndInit();
            (this.layoutControl1 as ISupportInitialize).EndInit();
            this.layoutControl1.ResumeLayout(false);
            (this.txtTitles.Properties as ISupportInitialize).EndInit();
            (this.txtName.Properties as ISupportInitialize).EndInit();
            (this.txtStartDate.Properties as ISupportInitialize).EndInit();
            (this.txtEndDate.Properties as ISupportInitialize).EndInit();
            (this.txtServeCompany.Properties as ISupportInitialize).EndInit();
            (this.txtOfficeRank.Properties as ISupportInitialize).EndInit();
            (this.layoutControlGroup1 as ISupportInitialize).EndInit();
            (this.layoutItemName as ISupportInitialize).EndInit();
            (this.layoutItemStartDate as ISupportInitialize).EndInit();
            (this.layoutItemServeCompany as ISupportInitialize).EndInit();
            (this.layoutItemOfficeRank as ISupportInitialize).EndInit();
            (this.layoutItemEndDate as ISupportInitialize).EndInit();
            (this.layoutItemTitles as ISupportInitialize).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
