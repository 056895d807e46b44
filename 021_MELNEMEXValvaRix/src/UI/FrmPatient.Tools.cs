/*
 * Outpatient form handlers for follow-up reminders, grid export, dialogs, skins and Excel import.
 * The reminder handler reads a day count from app config, fetches patients due for a reminder and
 * shows up to ten of them in a pop-up. Clicking that pop-up's text loads matching patient cases
 * into the paged grid. Every skin menu handler funnels into SetUIStyle, which applies the skin and
 * stores it in config. The import dialog sends its save and refresh events back into this form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MELNEMEX.ValvaRix.BLL;
using MELNEMEX.ValvaRix.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.BaseUI;

namespace MELNEMEX.ValvaRix.UI
{
    /// <summary>
    /// 外来病人
    /// </summary>
    public partial class FrmPatient : Form
    {
        void ShowRemindingNotifications(object sender, EventArgs e)
        {
            string msg = "";
            AppConfig cfg = new AppConfig();
            string days = cfg.Get("RemindBeforeDays");
            // Convert.ToInt32 returns 0 for a missing (null) setting, but throws FormatException
            // on non-numeric text.
            int remindBeforeDays = Convert.ToInt32(days);
            List<PatientInfo> list = BLLFactory<Patient>.Instance.GetRemindingPatient(remindBeforeDays);
            int num = 0;
            foreach (PatientInfo p in list)
            {
                // The post-increment tests the old value, so counts 0 to 9 pass and ten patients
                // are listed; on the eleventh pass num is 10 and the loop stops.
                if (num ++ > 9) break;
                msg += string.Format("{0}、{1},{2},{3},{4},{5},{6}\r\n", p.PatientId, p.PatientName,p.MergeFlag,p.CardNo, p.Sex, p.Age, p.NextVisitDate.ToString("yyyy-MM-dd"));
            }
            int status = 0; // 警告
            // With no patients the message becomes a placeholder and status 2 makes Notify use the
            // smaller window.
            if (list.Count == 0)
            {
                msg = "暂无";
                status = 2; // 确认
            }

            // 弹出提醒窗口
            Notify("复诊提醒(最近10个):", msg, status == 2);
        }
                
        /// <summary>
        /// 提前天数
        /// </summary>
        void BindPatientCases(object sender, EventArgs e)
        {
            AppConfig cfg = new AppConfig();
            string days = cfg.Get("RemindBeforeDays");
            int remindBeforeDays = Convert.ToInt32(days);
            // For example, RemindBeforeDays = 7 gives a cut-off one week before now, so only cases
            // last visited at or before that moment match.
            DateTime start = DateTime.Now.AddDays(-remindBeforeDays);
            SearchCondition sc = new SearchCondition();
            // Remind must be strictly greater than 1, and the conditions are chained into one SQL
            // filter by BuildConditionSql.
            sc.AddCondition("Remind", "1", SqlOperator.MoreThan);
            sc.AddCondition("LastVisitDate", start, SqlOperator.LessThanOrEqual).AddCondition("IsDeleted", "", SqlOperator.Equal, false);
            string query = sc.BuildConditionSql();

            // Passing gridPager.Pager lets FindWithPager return only the current page, and the
            // sortable list lets grid columns be sorted.
            gridPager.DataSource = new SortableBindingList<PatientCaseInfo>(BLLFactory<PatientCase>.Instance.FindWithPager(query, gridPager.Pager, null));
        }

        // 弹出窗口关闭时
        private void OnNotifyDismissed(object sender, EventArgs e) { }

        /// <summary>
        /// 气泡提醒
        /// </summary>
        public void Notify(string caption, string content, bool minisize)
        {
            NotifyWindow w = new NotifyWindow(caption, content);
            w.Closed += new EventHandler(OnNotifyDismissed);
            // Clicking the notification text runs BindPatientCases, filling the grid with the
            // reminder cases.
            w.TextClicked += new EventHandler(BindPatientCases);
            // A true flag (the empty-list case) gives 350x200, and any other value gives 550x400.
            if (minisize) w.SetDimensions(350, 200);
            else w.SetDimensions(550, 400);
            w.Show();
        }

        private void OpenPasswordForm(object sender, EventArgs e)
        {
            // 修改登陆口令
            FrmPassword pwd = new FrmPassword();
            pwd.ShowDialog();
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        private void CopyGridToClipboard(object sender, EventArgs e)
        {
            try
            {
                DataGridView gridview = gridPager.dataGridView1;
                StringBuilder sb = new StringBuilder();

                // Each row starts on a new line and writes every cell as Header="value" followed
                // by a comma, ending with a tab. Headers are matched to cells by column index.
                foreach(DataGridViewRow row in gridview.Rows)
                {
                    sb.AppendLine();
                    for (int i = 0; i < row.Cells.Count; i++)
                    {
                        DataGridViewCell cell = row.Cells[i];
                        sb.AppendFormat("{0}" + "=\"{1}\"" + ",", gridview.Columns[i].HeaderText, cell.Value);                        
                    }
                    sb.Append("\t");
                }
                Clipboard.SetText(sb.ToString());
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
            }
        }

        private void OpenUIStyleForm(object sender, EventArgs e)
        {
            FrmUIStyle ui = new FrmUIStyle();
            ui.ShowDialog();
        }

        /// <summary>
        /// 设置UI风格
        /// </summary>
        public void SetUIStyle(string skinFile)
        {
            // A null or empty file name changes nothing. Otherwise the skin is applied at once and
            // saved as DefaultSkin.
            if (!String.IsNullOrEmpty(skinFile))
            {
                this.skinEngine.SkinFile = skinFile;
                this.appConfig.Set("DefaultSkin", skinFile);
            }
        }

        #region 皮肤切换
        private void ApplyFirstSkin(object sender, EventArgs e)
        {
            this.SetUIStyle("IceBlue.ssk");
        }

        private void ApplySecondSkin(object sender, EventArgs e)
        {
            this.SetUIStyle("ColdWinter.ssk");
        }

        private void ApplyThirdSkin(object sender, EventArgs e)
        {
            this.SetUIStyle("HotSummer.ssk");
        }

        private void ApplyFourthSkin(object sender, EventArgs e)
        {
            this.SetUIStyle("Writing.ssk");
        }

        private void ApplyFifthSkin(object sender, EventArgs e)
        {
            this.SetUIStyle("Aqua.ssk");
        }

        private void ShowPortal(object sender, EventArgs e)
        {
            Portal.MainControl.Show();
        }

        internal void ImportExcelData(object sender, EventArgs e)
        {
            string path = txtImportExcelPath.Text.Trim();
            FrmImportExcelData ds = new FrmImportExcelData();
            // The trimmed path from the text box is passed on together with the fixed key
            // "idcard".
            ds.SetConfigInfo(path,"idcard");
            // Each imported row goes to ImportPatientRow, and the dialog's refresh event rebinds
            // this form's data.
            ds.SaveData += new FrmImportExcelData.SaveDataHandler(ImportPatientRow);
            ds.OnRefreshData += new EventHandler(RefreshData);
            ds.ShowDialog();
        }

        private void RefreshData(object sender, EventArgs e)
        {
            this.BindData();
        }
        #endregion
    }
}
