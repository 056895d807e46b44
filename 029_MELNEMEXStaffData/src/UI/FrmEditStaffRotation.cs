/*
 * Provides a DevExpress edit dialog for one staff rotation record, linked to a staff member
 * through StaffID and to a stored rotation through the inherited ID. DisplayData fills the two
 * dictionary combo boxes, shows the staff name and, when ID is set, loads that rotation into the
 * controls. CheckInput requires both dates and a department. GetEditInput then copies every
 * control into an entity for either Insert or Update. StaffID and ID must be set before the data
 * is displayed or saved, since both the lookups and the new record's Staff_ID depend on them.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;

namespace MELNEMEX.StaffData.UI
{
    public class FrmEditStaffRotation : BaseEditForm
    {
        /// <summary>
        /// Set by the caller before display; used only to look up the shown name and to stamp
        /// Staff_ID on inserted records, and left as an empty string it skips the name lookup.
        /// </summary>
        public string StaffID;
        /// <summary>
        /// Entity that SaveAddNew fills and inserts; DisplayData replaces it with a loaded record,
        /// and ClearScreen swaps in a fresh one.
        /// </summary>
        private StaffRotationInfo StaffRotationInfo;


        public FrmEditStaffRotation()
        {
            InitializeComponent();
            StaffID = "";
            StaffRotationInfo = new StaffRotationInfo();
        }

        #region Check input data
        /// <summary>
        /// OVERRIDE FOR CHECK INPUT FORMAT IS VALID
        /// </summary>
        /// <returns></returns>
        public override bool CheckInput()
        {
            // Checks run in screen order and stop at the first blank field, showing a tip and
            // focusing that control; whitespace-only text counts as blank because of Trim.
            bool bResult = true;

            if (this.dtStartDateE.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips(StaffUIStringResources.txtEnterStartDateE);
                this.dtStartDateE.Focus();
                bResult = false;
                return bResult;
            }

            if (this.dtEndDate.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips(StaffUIStringResources.txtEnterEndDateE);
                this.dtEndDate.Focus();
                bResult = false;
                return bResult;
            }
            if (this.txtDepartment.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips(StaffUIStringResources.txtEnterDepartment);
                this.txtDepartment.Focus();
                bResult = false;
                return bResult;
            }
            return bResult;
        }

        #endregion Check input data

        #region Display functions
        private void BindCategorys()
        {
            // Runs first in DisplayData so the combo lists are filled before any loaded department
            // or sub-specialty text is assigned.
            this.txtDepartment.BindDictItems(DictionaryStringResources.DepartmentDictType);
            this.txtSubSpecialty.BindDictItems(DictionaryStringResources.SubSpecialtyDictType);
        }


        /// <summary>
        /// 显示数据
        /// </summary>
        public override void DisplayData()
        {
            BindCategorys();
            if (!string.IsNullOrEmpty(StaffID))
            {
                // If no staff record matches, the read-only staff box keeps whatever text it
                // already had.
                StaffInfo objStaff = CallerFactory<IStaffService>.Instance.FindByID(StaffID);
                if (objStaff != null)
                {
                    this.cbxStaff.Text = objStaff.Name;
                }
            }

            if (!string.IsNullOrEmpty(ID))
            {
                // A missing record leaves the controls and the held entity unchanged.
                StaffRotationInfo objEntity = CallerFactory<IStaffRotationService>.Instance.FindByID(ID);
                if (objEntity != null)
                {
                    StaffRotationInfo = objEntity;
                    dtStartDateE.Text = objEntity.StartDate;
                    dtEndDate.Text = objEntity.EndDate;
                    txtDepartment.Text = objEntity.Department;
                    txtSubSpecialty.Text = objEntity.SubSpecialty;
                    txtWitness.Text = objEntity.Witness;
                    txtWitnessPhone.Text = objEntity.WitnessPhone;
                    txtNote.Text = objEntity.Note;
                    spxMonths.Value = objEntity.Months;
                }
            }
        }

        #endregion Display functions

        #region ClearScreen


        /// <summary>
        /// Clear input
        /// </summary>
        public override void ClearScreen()
        {
            // Resets the held entity before the base class clears the controls, so a following add
            // starts from a new object rather than the last loaded or inserted one.
            this.StaffRotationInfo = new StaffRotationInfo();
            base.ClearScreen();
        }
        #endregion ClearScreen

        #region Save functions
        /// <summary>
        /// Get input data from the interface
        /// </summary>
        /// <param name="info"></param>
        private void GetEditInput(StaffRotationInfo info)
        {
            // Dates are stored as the editors' text, which the designer formats as yyyy-MM-dd;
            // Months is the spin value truncated to int.
            info.StartDate = this.dtStartDateE.Text;
            info.EndDate = this.dtEndDate.Text;
            info.Department = this.txtDepartment.Text;
            info.SubSpecialty = this.txtSubSpecialty.Text;
            info.Witness = this.txtWitness.Text;
            info.WitnessPhone = this.txtWitnessPhone.Text;
            info.Note = this.txtNote.Text;
            info.Months = (int)spxMonths.Value;
        }

        /// <summary>
        /// Save the add 
        /// </summary>
        public override bool SaveAddNew()
        {
            // Staff_ID is assigned after GetEditInput, so it always comes from StaffID and never
            // from a control. A false result from Insert returns false with no message, while
            // exceptions are logged and shown.
            StaffRotationInfo entity = this.StaffRotationInfo;
            GetEditInput(entity);
            entity.Staff_ID = StaffID;

            try
            {
                bool result = CallerFactory<IStaffRotationService>.Instance.Insert(entity);

                if (result == true)
                {
                    return true;
                }
            }
            catch (Exception exp)
            {
                LogTextHelper.Error(exp);
                MessageDxUtil.ShowError(exp.Message);
            }
            return false;

        }

        /// <summary>
        /// Modify and save 
        /// </summary>
        public override bool SaveUpdated()
        {
            // Re-reads the stored record instead of using the held entity, so properties not on
            // the form keep their stored values; if the record is gone, it returns false with no
            // message.
            StaffRotationInfo entity = CallerFactory<IStaffRotationService>.Instance.FindByID(ID);
            if (entity != null)
            {
                GetEditInput(entity);
                try
                {
                    bool result = CallerFactory<IStaffRotationService>.Instance.Update(entity, entity.ID);


                    if (result == true)
                    {

                        return true;
                    }
                }
                catch (Exception exp)
                {
                    LogTextHelper.Error(exp);
                    MessageDxUtil.ShowError(exp.Message);
                }
            }
            return false;

        }


        /// <summary>
        /// 新增时挂接日期变化事件
        /// </summary>
        private void FrmStaffRotation_Load(object sender, EventArgs e)
        {
            // The month calculation is wired only when adding, so opening an existing record never
            // overwrites its saved Months.
            if (string.IsNullOrEmpty(ID))
            {
                dtStartDateE.EditValueChanged += new EventHandler(dateTimePickerToDifference_ValueChanged);
                dtEndDate.EditValueChanged += new EventHandler(dateTimePickerToDifference_ValueChanged);
            }

        }


        /// <summary>
        /// 轮转月数计算
        /// </summary>
        private void dateTimePickerToDifference_ValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(dtStartDateE.Text) && !string.IsNullOrEmpty(dtEndDate.Text))
            {
                // Uses whole days over 30 with integer division, which truncates toward zero: 95
                // days gives 3, 29 days gives 0, and an end 45 days before the start gives -1.
                TimeSpan ts = this.dtEndDate.DateTime.Subtract(this.dtStartDateE.DateTime);
                spxMonths.Value = ts.Days / 30;
            }
        }
        #endregion Save functions

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds designer components; Dispose releases them before the base form disposes.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: date editors use a yyyy-MM-dd mask with a prompt when empty, the staff
        /// box is read-only, and the Load handler is attached near the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.spxMonths = new DevExpress.XtraEditors.SpinEdit();
            this.cbxStaff = new DevExpress.XtraEditors.TextEdit();
            this.txtWitness = new DevExpress.XtraEditors.TextEdit();
            this.txtWitnessPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtNote = new DevExpress.XtraEditors.MemoEdit();
            this.txtSubSpecialty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDepartment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtStartDateE = new DevExpress.XtraEditors.DateEdit();
            this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDepartment = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemWitness = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemWitnessPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSubSpecialty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemStaff = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMonths = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spxMonths.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStaff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWitness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWitnessPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubSpecialty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDateE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDateE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWitness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWitnessPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSubSpecialty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStaff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMonths)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(317, 234);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(416, 234);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(230, 234);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 229);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(202, 231);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.spxMonths);
            this.layoutControl1.Controls.Add(this.cbxStaff);
            this.layoutControl1.Controls.Add(this.txtWitness);
            this.layoutControl1.Controls.Add(this.txtWitnessPhone);
            this.layoutControl1.Controls.Add(this.txtNote);
            this.layoutControl1.Controls.Add(this.txtSubSpecialty);
            this.layoutControl1.Controls.Add(this.txtDepartment);
            this.layoutControl1.Controls.Add(this.dtStartDateE);
            this.layoutControl1.Controls.Add(this.dtEndDate);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(484, 205);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // spxMonths
            // 
            this.spxMonths.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spxMonths.Location = new System.Drawing.Point(75, 60);
            this.spxMonths.Name = "spxMonths";
            this.spxMonths.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spxMonths.Properties.IsFloatValue = false;
            this.spxMonths.Properties.Mask.EditMask = "d";
            this.spxMonths.Size = new System.Drawing.Size(165, 20);
            this.spxMonths.StyleController = this.layoutControl1;
            this.spxMonths.TabIndex = 8;
            // 
            // cbxStaff
            // 
            this.cbxStaff.Location = new System.Drawing.Point(75, 12);
            this.cbxStaff.Name = "cbxStaff";
            this.cbxStaff.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cbxStaff.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cbxStaff.Properties.ReadOnly = true;
            this.cbxStaff.Size = new System.Drawing.Size(156, 20);
            this.cbxStaff.StyleController = this.layoutControl1;
            this.cbxStaff.TabIndex = 7;
            // 
            // txtWitness
            // 
            this.txtWitness.Location = new System.Drawing.Point(75, 108);
            this.txtWitness.Name = "txtWitness";
            this.txtWitness.Size = new System.Drawing.Size(165, 20);
            this.txtWitness.StyleController = this.layoutControl1;
            this.txtWitness.TabIndex = 5;
            // 
            // txtWitnessPhone
            // 
            this.txtWitnessPhone.Location = new System.Drawing.Point(307, 108);
            this.txtWitnessPhone.Name = "txtWitnessPhone";
            this.txtWitnessPhone.Size = new System.Drawing.Size(165, 20);
            this.txtWitnessPhone.StyleController = this.layoutControl1;
            this.txtWitnessPhone.TabIndex = 6;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(75, 132);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(397, 61);
            this.txtNote.StyleController = this.layoutControl1;
            this.txtNote.TabIndex = 7;
            // 
            // txtSubSpecialty
            // 
            this.txtSubSpecialty.Location = new System.Drawing.Point(307, 84);
            this.txtSubSpecialty.Name = "txtSubSpecialty";
            this.txtSubSpecialty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSubSpecialty.Size = new System.Drawing.Size(165, 20);
            this.txtSubSpecialty.StyleController = this.layoutControl1;
            this.txtSubSpecialty.TabIndex = 4;
            // 
            // txtDepartment
            // 
            this.txtDepartment.Location = new System.Drawing.Point(75, 84);
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDepartment.Size = new System.Drawing.Size(165, 20);
            this.txtDepartment.StyleController = this.layoutControl1;
            this.txtDepartment.TabIndex = 3;
            // 
            // dtStartDateE
            // 
            this.dtStartDateE.EditValue = null;
            this.dtStartDateE.Location = new System.Drawing.Point(75, 36);
            this.dtStartDateE.Name = "dtStartDateE";
            this.dtStartDateE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDateE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDateE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dtStartDateE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dtStartDateE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtStartDateE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtStartDateE.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dtStartDateE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtStartDateE.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dtStartDateE.Properties.NullValuePrompt = "Please select a date";
            this.dtStartDateE.Properties.NullValuePromptShowForEmptyValue = true;
            this.dtStartDateE.Size = new System.Drawing.Size(165, 20);
            this.dtStartDateE.StyleController = this.layoutControl1;
            this.dtStartDateE.TabIndex = 1;
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValue = null;
            this.dtEndDate.Location = new System.Drawing.Point(307, 36);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dtEndDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dtEndDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtEndDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dtEndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtEndDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dtEndDate.Properties.NullValuePrompt = "Please select a date";
            this.dtEndDate.Properties.NullValuePromptShowForEmptyValue = true;
            this.dtEndDate.Size = new System.Drawing.Size(165, 20);
            this.dtEndDate.StyleController = this.layoutControl1;
            this.dtEndDate.TabIndex = 2;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemStartDate,
            this.layoutItemDepartment,
            this.layoutItemWitness,
            this.layoutItemNote,
            this.layoutItemEndDate,
            this.layoutItemWitnessPhone,
            this.layoutItemSubSpecialty,
            this.layoutItemStaff,
            this.layoutItemMonths,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(484, 205);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutItemStartDate
            // 
            this.layoutItemStartDate.Control = this.dtStartDateE;
            this.layoutItemStartDate.CustomizationFormText = "Start Date";
            this.layoutItemStartDate.Location = new System.Drawing.Point(0, 24);
            this.layoutItemStartDate.Name = "layoutItemStartDate";
            this.layoutItemStartDate.Size = new System.Drawing.Size(232, 24);
            this.layoutItemStartDate.Text = "Start Date";
            this.layoutItemStartDate.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutItemDepartment
            // 
            this.layoutItemDepartment.Control = this.txtDepartment;
            this.layoutItemDepartment.CustomizationFormText = DictionaryStringResources.DepartmentDictType;
            this.layoutItemDepartment.Location = new System.Drawing.Point(0, 72);
            this.layoutItemDepartment.Name = "layoutItemDepartment";
            this.layoutItemDepartment.Size = new System.Drawing.Size(232, 24);
            this.layoutItemDepartment.Text = DictionaryStringResources.DepartmentDictType;
            this.layoutItemDepartment.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutItemWitness
            // 
            this.layoutItemWitness.Control = this.txtWitness;
            this.layoutItemWitness.CustomizationFormText = "Witness";
            this.layoutItemWitness.Location = new System.Drawing.Point(0, 96);
            this.layoutItemWitness.Name = "layoutItemWitness";
            this.layoutItemWitness.Size = new System.Drawing.Size(232, 24);
            this.layoutItemWitness.Text = "Witness";
            this.layoutItemWitness.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutItemNote
            // 
            this.layoutItemNote.Control = this.txtNote;
            this.layoutItemNote.CustomizationFormText = "Note";
            this.layoutItemNote.Location = new System.Drawing.Point(0, 120);
            this.layoutItemNote.Name = "layoutItemNote";
            this.layoutItemNote.Size = new System.Drawing.Size(464, 65);
            this.layoutItemNote.Text = "Note";
            this.layoutItemNote.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutItemEndDate
            // 
            this.layoutItemEndDate.Control = this.dtEndDate;
            this.layoutItemEndDate.CustomizationFormText = "End Date";
            this.layoutItemEndDate.Location = new System.Drawing.Point(232, 24);
            this.layoutItemEndDate.Name = "layoutItemEndDate";
            this.layoutItemEndDate.Size = new System.Drawing.Size(232, 24);
            this.layoutItemEndDate.Text = "End Date";
            this.layoutItemEndDate.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutItemWitnessPhone
            // 
            this.layoutItemWitnessPhone.Control = this.txtWitnessPhone;
            this.layoutItemWitnessPhone.CustomizationFormText = "Witness Phone";
            this.layoutItemWitnessPhone.Location = new System.Drawing.Point(232, 96);
            this.layoutItemWitnessPhone.Name = "layoutItemWitnessPhone";
            this.layoutItemWitnessPhone.Size = new System.Drawing.Size(232, 24);
            this.layoutItemWitnessPhone.Text = "Witness Phone";
            this.layoutItemWitnessPhone.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutItemSubSpecialty
            // 
            this.layoutItemSubSpecialty.Control = this.txtSubSpecialty;
            this.layoutItemSubSpecialty.CustomizationFormText = DictionaryStringResources.SubSpecialtyDictType;
            this.layoutItemSubSpecialty.Location = new System.Drawing.Point(232, 72);
            this.layoutItemSubSpecialty.Name = "layoutItemSubSpecialty";
            this.layoutItemSubSpecialty.Size = new System.Drawing.Size(232, 24);
            this.layoutItemSubSpecialty.Text = DictionaryStringResources.SubSpecialtyDictType;
            this.layoutItemSubSpecialty.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutItemStaff
            // 
            this.layoutItemStaff.Control = this.cbxStaff;
            this.layoutItemStaff.CustomizationFormText = "Staff";
            this.layoutItemStaff.Location = new System.Drawing.Point(0, 0);
            this.layoutItemStaff.MaxSize = new System.Drawing.Size(223, 24);
            this.layoutItemStaff.MinSize = new System.Drawing.Size(223, 24);
            this.layoutItemStaff.Name = "layoutItemStaff";
            this.layoutItemStaff.Size = new System.Drawing.Size(464, 24);
            this.layoutItemStaff.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemStaff.Text = "Staff";
            this.layoutItemStaff.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutItemMonths
            // 
            this.layoutItemMonths.Control = this.spxMonths;
            this.layoutItemMonths.CustomizationFormText = "Months";
            this.layoutItemMonths.Location = new System.Drawing.Point(0, 48);
            this.layoutItemMonths.Name = "layoutItemMonths";
            this.layoutItemMonths.Size = new System.Drawing.Size(232, 24);
            this.layoutItemMonths.Text = "Months";
            this.layoutItemMonths.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(232, 48);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(232, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(60, 0);
            this.emptySpaceItem1.TextVisible = true;
            // 
            // FrmEditStaffRotation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 269);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmEditStaffRotation";
            this.Text = "Staff Rotation";
            this.Load += new System.EventHandler(this.FrmStaffRotation_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spxMonths.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStaff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWitness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWitnessPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubSpecialty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDateE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDateE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWitness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWitnessPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSubSpecialty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStaff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMonths)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtWitness;
        private DevExpress.XtraEditors.TextEdit txtWitnessPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStartDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEndDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDepartment;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSubSpecialty;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemWitness;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemWitnessPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNote;
        private DevExpress.XtraEditors.MemoEdit txtNote;
        /// <summary>
        /// A plain read-only TextEdit despite its prefix, written only by the StaffID lookup.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit cbxStaff;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStaff;
        private DevExpress.XtraEditors.ComboBoxEdit txtSubSpecialty;
        private DevExpress.XtraEditors.ComboBoxEdit txtDepartment;
        private DevExpress.XtraEditors.DateEdit dtStartDateE;
        private DevExpress.XtraEditors.DateEdit dtEndDate;
        /// <summary>
        /// Integer-only spin editor (IsFloatValue false) that holds the rotation length in months.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spxMonths;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMonths;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        #endregion
    }
}
