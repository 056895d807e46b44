/*
 * Drives the patient case list form. The constructor applies an optional skin file named in the
 * app settings and fills the doctor and tumor-part combo boxes from the PatientCase business
 * layer. On load it restores the title and brief-column state from appConfig and runs the
 * registration or trial check. It then disables the date-range pickers, connects the grid pager's
 * refresh, export, edit, delete, page-change and add events to handlers, and binds the grid. Each
 * grid repaint marks rows that have follow-up records, and deleting removes the selected cases by
 * ID and then rebinds.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.ValvaRix.BLL;
using MELNEMEX.ValvaRix.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.ValvaRix.UI
{
    /// <summary>
    /// FrmPatient 的摘要说明。
    /// </summary>
    public partial class FrmPatient : System.Windows.Forms.Form
    {
		public FrmPatient()
		{
            // Brief columns default to on; OnFormLoad overwrites this from appConfig only if that
            // read succeeds.
            this.showBriefColumns = true;
			InitializeComponent();
            this.appConfig= new AppConfig();

            string skinFile = ConfigurationManager.AppSettings[StringTable.Strings.Fg2QNpJNL4(5700)];
            // With an empty or missing setting no skin is applied; a relative file name is
            // resolved against the application's startup folder, and dialogs are left unskinned.
            if (!string.IsNullOrEmpty(skinFile))
            {
                this.skinEngine.SkinDialogs = false;
                this.skinEngine.SkinFile = Path.Combine(Application.StartupPath, skinFile);
            }

            LoadComboBoxes();
		}

        private void LoadComboBoxes()
        {
            // Hosted in the designer, it returns before any business-layer call.
            if (this.DesignMode)
            {
                return;
            }

            List<string> list = new List<string>();
            list = BLLFactory<PatientCase>.Instance.GetDoctors();
            // Each combo is cleared before the items are added, so calling this again does not
            // duplicate entries.
            doctorComboBox.Items.Clear();
            doctorComboBox.Items.AddRange(list.ToArray());

            list = BLLFactory<PatientCase>.Instance.GetParts();
            tumorPartCombo.Items.Clear();
            tumorPartCombo.Items.AddRange(list.ToArray());
        }

        private void CheckExpiration()
        {
            // Only an expiry date strictly earlier than now goes on: it logs and shows the
            // warning, opens the registration dialog, then exits whatever the dialog returns.
            DateTime expiredDate = Convert.ToDateTime(UIConstants.ApplicationExpiredDate);
            if (!(expiredDate < DateTime.Now))
            {
                return;
            }

            string message = StringTable.Strings.Fg2QNpJNL4(5720);
            LogTextHelper.Info(message);
            MessageUtil.ShowWarning(message);

            RegDlg dlg = new RegDlg();
            dlg.ShowDialog();
            Portal.MainControl.ExitApplication();
        }

		#region 页面载入事件
		/// <summary>
		/// 页面载入事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnFormLoad(object sender, System.EventArgs e)
		{
            // Any exception silently skips the remaining steps in this block, so a value that
            // Convert.ToBoolean cannot parse leaves showBriefColumns true and its check state
            // unset.
            try
                {
                    string lastLoginTime = (string)appConfig["LastLoginTime"];
                    string isRegistered =(string) appConfig["Registered"];

                    // The prefix, last login time and registration value are joined with no
                    // separators.
                    this.Text = StringTable.Strings.Fg2QNpJNL4(5824) + lastLoginTime + isRegistered;

                    showBriefColumns = Convert.ToBoolean(appConfig[StringTable.Strings.Fg2QNpJNL4(5842)]);
                    SetBriefColumnsChecked(showBriefColumns);
                }
                catch
                {
                }

            // With registration disabled the menu item is hidden and no prompt runs.
            if (!Constants.EnableRegister)
            {
                this.registerMenuItem.Visible = false;
            }
            else
            {
                ShowRegistrationPrompt();
            }

            // The pickers stay disabled until the admission or surgery range check boxes turn
            // their pair on.
            SetDateRangeEnabled(false);

            this.gridPager.OnRefresh += new EventHandler(OnRefreshClick);
            this.gridPager.OnStartExport += new EventHandler(PrepareExport);
            this.gridPager.OnEditSelected += new EventHandler(EditSelectedTumors);
            this.gridPager.OnDeleteSelected += new EventHandler(DeleteSelectedCases);
            this.gridPager.OnPageChanged += new EventHandler(OnGridPageChanged);
            this.gridPager.OnAddNew += new EventHandler(OnAddTumorClick);
            this.gridPager.ContextMenuStrip = contextMenu;

		    // This handler runs on every repaint, after which the first BindData fills the grid.
		    this.gridPager.dataGridView1.Paint += OnGridPaint;
               this.BindData();
		}

        void OnGridPaint(object sender, PaintEventArgs e)
        {
            DataGridView dataGridView = (DataGridView)sender;
            if (dataGridView.Columns.Count == 0 || dataGridView.RowCount == 0)
            {
                return;
            }

            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {
                // Reads the admission number (the follow-up records' key) of every row in turn; a row
                // whose cell value is null throws here and ends the paint pass.
                string patientId = dataGridView.Rows[i].Cells[PatientCaseInfo.FieldHospitalNo].Value.ToString();
                // One Exist lookup runs per row on every paint.
                bool haveFollow = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.ValvaRix.BLL.Follow>.Instance.Exist(patientId);
                if (!haveFollow) continue;
             
                Rectangle r = dataGridView.GetCellDisplayRectangle(0, i, true);

                // A zero X or Y from GetCellDisplayRectangle means the cell is not currently
                // displayed; only this row is skipped and the loop goes on with the rest.
                if (r.X == 0 || r.Y == 0)
                {
                    continue;
                }

                // Worked example: r.X 40, r.Y 60, r.Height 22 fills a red rectangle at (0, 60), 20
                // wide and 11 high, left of the first column.
                e.Graphics.FillRectangle(Brushes.Red, new Rectangle(0, r.Y, r.X / 2, r.Height / 2));
            }
        }

        private void ShowRegistrationPrompt()
        {
            // Registration info is loaded first because IsTrial and IsRegistered are read right
            // after.
            Portal.MainControl.LoadRegisterInfo();
            bool isTrial = Portal.MainControl.IsTrial;

            // Neither registered nor in trial: the registration dialog opens, and any result other
            // than OK exits.
            if (!Portal.MainControl.IsRegistered && !isTrial)
            {
                RegDlg dlg = new RegDlg();
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    Portal.MainControl.ExitApplication();
                }
            }

            if (Portal.MainControl.IsRegistered)
            {
                this.Text = this.Text + StringTable.Strings.Fg2QNpJNL4(5922);
            }
            else
            {
                this.Text = this.Text + StringTable.Strings.Fg2QNpJNL4(5882);
                registerMenuItem.Visible = true;

                // Days left equal the probation length minus whole days since first run; for
                // example 30 minus 12 gives 18, and the figure goes negative once the period has
                // passed.
                TimeSpan span = new TimeSpan(DateTime.Now.Ticks - Portal.MainControl.FirstRunDate.Ticks);
                int num = UIConstants.SoftwareProbationDay - span.Days;
                string message = string.Format(StringTable.Strings.Fg2QNpJNL4(5898), num);
                this.Text = this.Text + message;
            }
        }

        /// <summary>
        /// Sets all four date pickers to one state, independent of the range check boxes.
        /// </summary>
        private void SetDateRangeEnabled(bool value)
        {
            SetPickerEnabled(admissionFromPicker, value);
            SetPickerEnabled(admissionToPicker, value);
            SetPickerEnabled(surgeryFromPicker, value);
            SetPickerEnabled(surgeryToPicker, value);
        }

        private void SetPickerEnabled(DateTimePicker dt,bool value)
        {
            dt.Enabled = value;
            dt.Enabled = value;
        }

        /// <summary>
        /// Each range check box enables or disables only its own from/to pair.
        /// </summary>
        private void OnAdmissionRangeCheckChanged(object sender, EventArgs e)
        {
            SetPickerEnabled(admissionFromPicker, admissionRangeCheck.Checked);
            SetPickerEnabled(admissionToPicker, admissionRangeCheck.Checked);
        }

        private void OnSurgeryRangeCheckChanged(object sender, EventArgs e)
        {
            SetPickerEnabled(surgeryFromPicker, surgeryRangeCheck.Checked);
            SetPickerEnabled(surgeryToPicker, surgeryRangeCheck.Checked);
        }

        /// <summary>
        /// Every page change reloads the grid through BindData.
        /// </summary>
        private void OnGridPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void DeleteSelectedCases(object sender, EventArgs e)
        {
            // Only a No answer cancels; any other result proceeds to delete.
            if (MessageUtil.ShowYesNoAndWarning(StringTable.Strings.Fg2QNpJNL4(5938)) == DialogResult.No)
            {
                return;
            }

            // The pager is expected to pass its grid as sender; its selected rows are the cases
            // deleted.
            DataGridView grid = sender as DataGridView;

            foreach (DataGridViewRow dr in grid.SelectedRows)
            {
                // Deletes each selected case by its ID, one call per row, before the grid
                // is rebound once.
                BLLFactory<PatientCase>.Instance.Delete(dr.Cells[PatientCaseInfo.FieldID].Value.ToString(), null);
            }
            BindData();
        }
		#endregion

	}
}
