/*
 * Exports the current staff member's record to a Word file built from a template, and handles two
 * form events plus disposal. The export loads the template with Aspose.Words and takes a save path
 * from the user. It fetches the staff record and its related lists through service facades, all
 * filtered by the same Staff_ID condition. Scalar fields and a grouped research summary are
 * written into named bookmarks. The related lists become named DataTables, padded to fixed row
 * counts and merged into the template's regions in a single mail-merge call.
 */
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;
using MELNEMEX.Framework.Commons;
using Aspose.Words;
using System.IO;
using System.Diagnostics;

namespace MELNEMEX.StaffData.UI
{
    public partial class FrmEditStaff : MELNEMEX.Framework.BaseUI.BaseEditForm
    {


        #region 导出干部档案

        private void barButtonExportManualDocument_ItemClick(object sender, EventArgs e)
        {

            string templateFileName = Path.Combine(Environment.CurrentDirectory, "Resources/Templates/干部档案模板.doc");
            string templateFileName1 = "Resources/Templates/干部档案模板.doc";
            // A missing template aborts the export before the save dialog is shown.
            if (!File.Exists(templateFileName))
            {
                throw new ArgumentException(templateFileName, String.Format(ResString.ExportWord_FileNotFound, Path.GetFileName(templateFileName)));
            }
            String WordFileName = FileDialogHelper.SaveWord(templateFileName1, "干部档案");
            //如果选择了保存路径
            if (!string.IsNullOrEmpty(WordFileName))
            {
                #region 数据组织

                // Single quotes in ID are doubled so the value stays inside the SQL literal; for
                // example ab'c becomes ab''c. A null ID formats as an empty literal, giving
                // Staff_ID= ''. Every related-table query below reuses this string.
                String whereString = String.Format(" Staff_ID= '{0}'", ID == null ? null : ID.Replace("'", "''"));

                Dictionary<String, String> dictionary = new Dictionary<string, string>();
                StaffInfo curStaff = CallerFactory<IStaffService>.Instance.FindByID(ID);

                // With no staff record found the dictionary stays empty, so no bookmark is
                // changed, but the tables below are still queried and merged.
                if (curStaff != null)
                {
                    dictionary.Add("姓名", curStaff.Name);
                    dictionary.Add("性别", curStaff.Sex);
                    dictionary.Add("出生年月", curStaff.BirthDate.GetDateTimeString("yyyy年MM月"));
                    dictionary.Add("政治面貌", curStaff.Political);
                    dictionary.Add("入党时间", curStaff.PartyDate.GetDateTimeString("yyyy年MM月"));
                    dictionary.Add("民族", curStaff.Nationality);
                    dictionary.Add("籍贯", curStaff.NativePlace);
                    dictionary.Add("职务", curStaff.OfficialRank);
                    dictionary.Add("现从事专业技术", curStaff.ServingDate);
                    dictionary.Add("参加工作时间", curStaff.WorkingDate);
                    dictionary.Add("最高学历", curStaff.HighestEducation);
                    dictionary.Add("最高学历时间", curStaff.EducationDate);
                    dictionary.Add("最高学位", curStaff.HighestDegree);
                    dictionary.Add("最高学位时间", curStaff.DegreeDate);
                    dictionary.Add("婚姻状况", curStaff.MarriageStatus);
                    dictionary.Add("职称", curStaff.Titles);
                    dictionary.Add("职称时间", curStaff.TitlesDate);
                    dictionary.Add("子女情况", curStaff.ChildStatus);
                    dictionary.Add("EMail", curStaff.Email);
                    dictionary.Add("办公电话", curStaff.OfficePhone);
                    dictionary.Add("手机号码", curStaff.Mobile);
                    dictionary.Add("家庭电话", curStaff.HomePhone);
                    dictionary.Add("现从事专业", curStaff.Academic);
                    dictionary.Add("研究方向", curStaff.Research);
                    dictionary.Add("个人简介", curStaff.Introduce);
                    // Only one award record is read, and its Note fills the whole 获奖情况 bookmark.
                    // When none is found, that key is never added and the bookmark keeps its
                    // template text.
                    var staffAward = CallerFactory<IStaffAwardService>.Instance.FindSingle(whereString);
                    if (staffAward != null)
                    {
                        dictionary.Add("获奖情况", staffAward.Note);
                    }
                    var researchInfoList = CallerFactory<IStaffResearchService>.Instance.Find(whereString);
                    Dictionary<string, List<StaffResearchInfo>> listDictionary = new Dictionary<string, List<StaffResearchInfo>>();
                    // Groups research entries by Category, creating each list the first time its
                    // category appears.
                    foreach (var item in researchInfoList)
                    {
                        var researchInfo = item;
                        if (listDictionary.ContainsKey(researchInfo.Category))
                        {
                            listDictionary[researchInfo.Category].Add(researchInfo);
                        }
                        else
                        {
                            listDictionary.Add(researchInfo.Category, new List<StaffResearchInfo>());
                            listDictionary[researchInfo.Category].Add(researchInfo);
                        }
                    }
                    String reseerchContent = "";
                    // Builds one text block per category. Two entries in category A with Seq 1 and
                    // 2 produce "A:\n1.T1\n备注:N1\n2.T2\n备注:N2\n\n", with a blank line closing each
                    // group.
                    foreach (String key in listDictionary.Keys)
                    {
                        reseerchContent += key + ":\n";
                        foreach (var item in listDictionary[key])
                        {
                            var researchInfo = item;
                            reseerchContent += researchInfo.Seq + "." + researchInfo.Title + "\n";
                            reseerchContent += "备注:" + researchInfo.Note + "\n";
                        }
                        reseerchContent += "\n";
                    }

                    dictionary.Add("research", reseerchContent);
                }

                Aspose.Words.Document doc = new Aspose.Words.Document(templateFileName);
                // Keys with no matching bookmark in the template return null and are skipped, so
                // extra or missing bookmarks do not stop the export.
                foreach (String key in dictionary.Keys)
                {
                    Bookmark mark = doc.Range.Bookmarks[key];
                    if (mark != null)
                    {
                        mark.Text = dictionary[key];
                    }
                }

                Aspose.Words.DocumentBuilder builder = new Aspose.Words.DocumentBuilder(doc);


                var studyInfoList = CallerFactory<IStaffStudyService>.Instance.Find(whereString);
                // An empty result gets one default object so that the table built from it has at
                // least one row before padding.
                if (studyInfoList.Count == 0)
                {
                    studyInfoList.Add(new StaffStudyInfo());
                }
                DataTable dt1 = DataTableHelper.ToDataTable<StaffStudyInfo>(studyInfoList);
                // The TableName must match the mail-merge region name in the template.
                // ExecuteWithRegions matches DataSet tables to regions by this name.
                dt1.TableName = "StaffStudy";
                // Pads the study table to 5 rows so the template table always shows at least that
                // many lines.
                FillDataTable(dt1, 5);

                var titlesInfoList = CallerFactory<IStaffTitlesService>.Instance.Find(whereString);
                if (titlesInfoList.Count == 0)
                {
                    titlesInfoList.Add(new StaffTitlesInfo());
                }
                DataTable dt2 = DataTableHelper.ToDataTable<StaffTitlesInfo>(titlesInfoList);
                dt2.TableName = "StaffTitles";
                FillDataTable(dt2, 5);

                var resumeInfoList = CallerFactory<IStaffResumeService>.Instance.Find(whereString);
                if (resumeInfoList.Count == 0)
                {
                    resumeInfoList.Add(new StaffResumeInfo());
                }
                DataTable dt3 = DataTableHelper.ToDataTable<StaffResumeInfo>(resumeInfoList);
                dt3.TableName = "StaffResume";
                // The resume region is padded to 7 rows and the family region below to 3. The
                // other regions use 5.
                FillDataTable(dt3, 7);

                var abroadInfoList = CallerFactory<IStaffAbroadService>.Instance.Find(whereString);
                if (abroadInfoList.Count == 0)
                {
                    abroadInfoList.Add(new StaffAbroadInfo());
                }
                DataTable dt4 = DataTableHelper.ToDataTable<StaffAbroadInfo>(abroadInfoList);
                dt4.TableName = "StaffAbroad";
                FillDataTable(dt4, 5);


                var familyInfoList = CallerFactory<IStaffFamilyService>.Instance.Find(whereString);
                if (familyInfoList.Count == 0)
                {
                    familyInfoList.Add(new StaffFamilyInfo());
                }
                DataTable dt5 = DataTableHelper.ToDataTable<StaffFamilyInfo>(familyInfoList);
                dt5.TableName = "StaffFamily";
                // Adds a text column for the formatted birth month, since BirthDate itself is kept
                // as a date.
                dt5.Columns.Add("BirthDateString");
                foreach (DataRow item in dt5.Rows)
                {
                    try
                    {
                        // Parses BirthDate through its string form and formats it as year and
                        // month. Rows that are padding or hold an unparsable value throw here; the
                        // empty catch leaves their BirthDateString unset and lets the loop go on.
                        item["BirthDateString"] = Convert.ToDateTime(item["BirthDate"].ToString()).GetDateTimeString("yyyy年MM月");
                    }
                    catch { }
                }
                // Padding happens after the date loop, so the padded rows are never parsed.
                FillDataTable(dt5, 3);
                DataSet ds = new DataSet();
                ds.Tables.Add(dt1);
                ds.Tables.Add(dt2);
                ds.Tables.Add(dt3);
                ds.Tables.Add(dt4);
                ds.Tables.Add(dt5);
                // All five tables are merged in this one call, after the bookmarks have already
                // been filled.
                doc.MailMerge.ExecuteWithRegions(ds);
                #endregion

                //生成word文件
                doc.Save(WordFileName);
                // Asks whether to open the saved file. Yes launches it with the program the system
                // associates with the file type.
                if (MessageDxUtil.ShowYesNoAndTips(ResString.MSG_OpenSaveFile) == DialogResult.Yes)
                {
                    Process.Start(WordFileName);
                }
            }
        }


        /// <summary>
        /// 补数据
        /// </summary>
        /// <typeparam name="ModelType"></typeparam>
        /// <param name="list"></param>
        /// <param name="count"></param>
        private void FillList<ModelType>(List<ModelType> list, int count) where ModelType : class,new()
        {
            int length = list.Count;
            if (length < count)
            {
                for (int i = 0; i < count - length; i++)
                {
                    list.Add(new ModelType());
                }
            }
        }
        /// <summary>
        /// Appends blank rows until the table holds count rows. With 2 rows and count 5, the loop
        /// runs count - length = 3 times. When length is already at least count, nothing is added
        /// and no rows are removed.
        /// </summary>
        private void FillDataTable(DataTable table, int count)
        {
            int length = table.Rows.Count;
            if (length < count)
            {
                for (int i = 0; i < count - length; i++)
                {
                    table.Rows.Add(table.NewRow());
                }
            }
        }
        #endregion

        /// <summary>
        /// Opens the page-setting dialog modally and subscribes to its save event before showing
        /// it, so a save inside the dialog reaches this form.
        /// </summary>
        void item_CustomButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            StaffPageSetting staffPageSetting = new StaffPageSetting();
            staffPageSetting.OnDataSaved += new EventHandler(staffPageSetting_OnDataSaved);
            staffPageSetting.ShowDialog();
        }

        /// <summary>
        /// Saving in the page-setting dialog closes this edit form.
        /// </summary>
        void staffPageSetting_OnDataSaved(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The designer container is released only on an explicit dispose, and the base form's
        /// cleanup always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
