/*
 * Builds a Word resume for the staff member being edited. It reads a template path from settings
 * and asks where to save, then fills the template's bookmarks with the staff fields, one award
 * note and a research summary grouped by category. Next it runs a region mail merge over five
 * related record tables, each padded to a minimum row count. Finally it saves the document and
 * offers to open it. It also opens a page-settings dialog that closes this form once that dialog
 * reports its data saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using MELNEMEX.Pager.Entity;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.BLL;
using MELNEMEX.Framework.ControlUtil;
using Aspose.Words;
using DevExpress.XtraLayout;
using System.Diagnostics;
using DevExpress.XtraGrid.Columns;
using MELNEMEX.Dictionary.UI;


namespace MELNEMEX.StaffData.UI
{
    public partial class FrmEditStaff : BaseEditForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 导出简历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ExportStaffWord(object sender, EventArgs e)
        {
            // The template is resolved against the process's current working directory, so the
            // export depends on where the application was started from; the same setting value is
            // passed below as the suggested file name in the save dialog.
            string templatePath = System.IO.Path.Combine(Environment.CurrentDirectory, StaffDataSettings.Default["ResumeTemplate"].ToString());

            string filename = StaffDataSettings.Default["ResumeTemplate"].ToString();
            // A missing template aborts the export before any save dialog appears.
            if (!File.Exists(templatePath))
            {
                throw new ArgumentException(templatePath, string.Format("文件 {0} 不存在", Path.GetFileName(templatePath)));
            }
            string desPath = FileDialogHelper.SaveWord(filename, "保存简历");
            // An empty result means the save dialog was cancelled, and nothing further happens.
            if (!string.IsNullOrEmpty(desPath))
            {
                #region 填充书签
                string staffId = Convert.ToString(ID);
                // Single quotes are doubled, so an ID such as O'Neil becomes O''Neil inside the
                // filter; this one filter string is reused for every related-record query below.
                string whereString = string.Format("StaffID='{0}'", staffId == null ? null : staffId.Replace("'", "''"));

                Dictionary<string, string> mergeField = new Dictionary<string, string>();
                // If no staff record is found, mergeField stays empty and no bookmark is set, but
                // the table merge below still runs and the file is still saved.
                StaffInfo staff = BLLFactory<Staff>.Instance.FindByID(ID);
                if (staff != null)
                {
                    // Dictionary.Add throws on a repeated key, so each bookmark name may appear
                    // only once; the keys must match bookmark names in the template.
                    mergeField.Add("Name", staff.Name);
                    mergeField.Add("Sex", staff.Sex);
                    mergeField.Add("BirthDate", staff.BirthDate.GetDateTimeString());
                    mergeField.Add("Political", staff.Political);
                    mergeField.Add("PartyDate", staff.PartyDate.GetDateTimeString());
                    mergeField.Add("Nationality", staff.Nationality);
                    mergeField.Add("NativePlace", staff.NativePlace);
                    mergeField.Add("OfficialRank", staff.OfficialRank);
                    mergeField.Add("ServingDate", staff.ServingDate);
                    mergeField.Add("WorkingDate", staff.WorkingDate);
                    mergeField.Add("HighestEducation", staff.HighestEducation);
                    mergeField.Add("EducationDate", staff.EducationDate);
                    mergeField.Add("HighestDegree", staff.HighestDegree);
                    mergeField.Add("DegreeDate", staff.DegreeDate);
                    mergeField.Add("MarriageStatus", staff.MarriageStatus);
                    mergeField.Add("Titles", staff.Titles);
                    mergeField.Add("TitlesDate", staff.TitlesDate);
                    mergeField.Add("ChildStatus", staff.ChildStatus);

                    mergeField.Add("Email", staff.Email);
                    mergeField.Add("Mobile", staff.Mobile);
                    mergeField.Add("OfficePhone", staff.OfficePhone);
                    mergeField.Add("HomePhone", staff.HomePhone);

                    mergeField.Add("Academic", staff.Academic);
                    mergeField.Add("Research", staff.Research);
                    mergeField.Add("Introduce", staff.Introduce);

                    // Only a single award record is read, so one award note at most reaches the
                    // document.
                    var award = BLLFactory<StaffAward>.Instance.FindSingle(whereString);
                    if (award != null)
                    {
                        mergeField.Add("AwardNote", award.Note);
                    }
                    var research = BLLFactory<StaffResearch>.Instance.Find(whereString);
                    // This groups research records by Category in a Dictionary; a null Category
                    // is grouped under the empty key.
                    Dictionary<string, List<StaffResearchInfo>> resList = new Dictionary<string, List<StaffResearchInfo>>();
                    // For example, records with categories "Paper", null and "Paper" produce key
                    // "Paper" with two items and key "" with one item.
                    foreach (var item in research)
                    {
                        StaffResearchInfo s = item as StaffResearchInfo;
                        string category = s.Category ?? string.Empty;
                        if (resList.ContainsKey(category))
                        {
                            resList[category].Add(s);
                        }
                        else
                        {
                            resList.Add(category, new List<StaffResearchInfo>());
                            resList[category].Add(s);
                        }
                    }
                    string resString = "";
                    // Each group becomes a "Category:" line, then one "Seq.Title; Note" line per
                    // record, then a dashed separator; groups appear in the dictionary's
                    // enumeration order.
                    foreach (string key in resList.Keys)
                    {
                        resString += string.Format("{0}:\n", key);
                        foreach (var item in resList[key])
                        {
                            StaffResearchInfo s = item as StaffResearchInfo;
                            resString += string.Format("{0}.{1};", s.Seq, s.Title);
                            resString += string.Format(" {0}\n", s.Note);
                        }
                        resString += "-------------------------------\n";
                    }
                    mergeField.Add("ResearchString", resString);
                }
                // The document is loaded from the template each time and written only to desPath,
                // so the template file itself is never modified.
                Document doc = new Document(templatePath);
                foreach (string key in mergeField.Keys)
                {
                    // Keys with no bookmark of that name in the template are skipped through the
                    // null check.
                    Bookmark b = doc.Range.Bookmarks[key];
                    if (b != null)
                    {
                        b.Text = mergeField[key];
                    }
                }
                #endregion

                #region 填充文本图片表格
                DocumentBuilder builder = new DocumentBuilder(doc);
                List<StaffStudyInfo> staffStudys = BLLFactory<StaffStudy>.Instance.Find(whereString);
                // An empty placeholder entity keeps the list non-empty before conversion, and
                // padding then brings it up to the minimum row count.
                if (staffStudys.Count == 0)
                {
                    staffStudys.Add(new StaffStudyInfo());
                }
                DataTable studyTable = staffStudys.ToDataTable();
                // The table name must match the merge region name in the template, because the
                // region merge pairs regions and tables by name.
                studyTable.TableName = "StaffStudy";
                // For example, 2 study records get 3 blank rows for a total of 5, while 7 records
                // are left as they are and nothing is truncated.
                PadTableRows(studyTable, 5);


                List<StaffTitlesInfo> staffTitless = BLLFactory<StaffTitles>.Instance.Find(whereString);
                if (staffTitless.Count == 0)
                {
                    staffTitless.Add(new StaffTitlesInfo());
                }
                DataTable titlesTable = staffTitless.ToDataTable();
                titlesTable.TableName = "StaffTitles";
                PadTableRows(titlesTable, 5);

                List<StaffResumeInfo> staffResumes = BLLFactory<StaffResume>.Instance.Find(whereString);
                if (staffResumes.Count == 0)
                {
                    staffResumes.Add(new StaffResumeInfo());
                }
                DataTable resumeTable = staffResumes.ToDataTable();
                resumeTable.TableName = "StaffResume";
                PadTableRows(resumeTable, 7);

                List<StaffAbroadInfo> staffAbroads = BLLFactory<StaffAbroad>.Instance.Find(whereString);
                if (staffAbroads.Count == 0)
                {
                    staffAbroads.Add(new StaffAbroadInfo());
                }
                DataTable abroadTable = staffAbroads.ToDataTable();
                abroadTable.TableName = "StaffAbroad";
                PadTableRows(abroadTable, 5);

                List<StaffFamilyInfo> staffFamilys = BLLFactory<StaffFamily>.Instance.Find(whereString);
                if (staffFamilys.Count == 0)
                {
                    staffFamilys.Add(new StaffFamilyInfo());
                }
                DataTable familyTable = staffFamilys.ToDataTable();
                familyTable.TableName = "StaffFamily";
                // This extra column carries the birth date formatted as year-month-day with
                // Chinese unit characters; a value that cannot be parsed, such as an empty one,
                // throws inside the try and leaves the cell empty.
                familyTable.Columns.Add("BirthDateFormat");
                foreach (DataRow row in familyTable.Rows)
                {

                    try
                    {
                        row["BirthDateFormat"] = Convert.ToDateTime(row["BirthDate"].ToString()).GetDateTimeString("yyyy年MM月dd日");
                    }
                    catch
                    {

                    }
                }
                // Padding happens after formatting, so the added blank rows carry no date text.
                PadTableRows(familyTable, 3);

                DataSet ds = new DataSet();
                ds.Tables.Add(studyTable);
                ds.Tables.Add(titlesTable);
                ds.Tables.Add(resumeTable);
                ds.Tables.Add(abroadTable);
                ds.Tables.Add(familyTable);
                // Each table fills the template region of the same name, one repeated section per
                // row, so padded rows print as empty lines.
                doc.MailMerge.ExecuteWithRegions(ds);

                #endregion
                // The output format follows the extension of the chosen path, and an existing file
                // at that path is overwritten.
                doc.Save(desPath);
                if (MessageDxUtil.ShowYesNoAndTips("保存成功,是否现在打开文件report.doc文件?") == DialogResult.Yes)
                {
                    // Passing a file path to Process.Start opens it with the application
                    // associated with its extension.
                    Process.Start(desPath);
                }
            }
        }
        /// <summary>
        ///  填充一定数量的空行。 防止表格行不足产生mergeField 显示
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="count"></param>
        private void EnsureMinimumItems<T>(List<T> list, int count) where T : class,new()
        {
            // Adds new T() instances until the list holds count items; for example, a list of 1
            // with count 5 gets 4 added, and a longer list is left unchanged.
            int current = list.Count;
            if (current < count)
            {
                for (int i = 0; i < (count - current); i++)
                {
                    list.Add(new T());
                }
            }
        }
        /// <summary>
        ///  填充一定数量的空行。 防止表格行不足产生mergeField 显示
        /// </summary>
        /// <param name="table"></param>
        /// <param name="count"></param>
        private void PadTableRows(DataTable table, int count)
        {
            // Rows from NewRow hold the column defaults, and existing rows are never removed; for
            // example, 3 rows with count 7 get 4 blank rows.
            int current = table.Rows.Count;
            if (current < count)
            {
                for (int i = 0; i < (count - current); i++)
                {
                    table.Rows.Add(table.NewRow());
                }
            }
        }


        /// <summary>
        /// 简历页面定制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnSettingsButtonClick(object sender, CustomHeaderButtonEventArgs e)
        {
            // The handler is attached before the modal ShowDialog call so that a save made inside
            // the dialog reaches this form.
            StaffPageSetting  frm = new StaffPageSetting();
            frm.OnDataSaved += new EventHandler(OnSettingsDataSaved);
            frm.ShowDialog();
        }

        void OnSettingsDataSaved(object sender, EventArgs e)
        {
            // Saving page settings closes this edit form.
            this.Close();
        }

        /// <summary> 
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"> true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose call, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
