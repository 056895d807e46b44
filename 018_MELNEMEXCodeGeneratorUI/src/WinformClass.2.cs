/*
 * A docked WinForms page for code generation, covering one selected table or view. LoadSetting
 * fills two pairs of text boxes with the saved namespace and connection string. When the table
 * selection changes, the field selections saved for that table are reloaded, both for the
 * single-table form and for the master/detail form. The generate button checks the field lists,
 * saves the settings and copies the option choices into fields. It then starts a BackgroundWorker,
 * which runs WinformUIManager.ExecuteString. When the worker finishes, each generated file is
 * either written to the output directory or opened as a C# editor tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.CodeGenerator.TemplateAdapter;
using MELNEMEX.CodeGenerator.UI.SettingData;
using MELNEMEX.CodeGenerator.UI.Utility;
using MELNEMEX.Framework.ControlUtil;
using WinformUIProject;

namespace MELNEMEX.CodeGenerator.UI
{
    public partial class WinformClass : DockContent
    {
        /// <summary>
        /// 加载基础配置项到界面上
        /// </summary>
        private void LoadSetting()
        {
            try
            {
                jCbaBLLVDe.Load();
                JJXP3EB1fr.Text = jCbaBLLVDe.NameSpace;
                yTVPXLFF2s.Text = jCbaBLLVDe.ConnectionString;
                // The loaded connection string is also kept in Tag, so SaveSetting can later tell
                // whether the user edited it.
                yTVPXLFF2s.Tag = jCbaBLLVDe.ConnectionString;
                YogPlm8uum.Text = jCbaBLLVDe.NameSpace;
                p34P1MriE9.Text = jCbaBLLVDe.ConnectionString;
                p34P1MriE9.Tag = jCbaBLLVDe.ConnectionString;
            }
            catch (Exception ex)
            {
                MELNEMEX.Framework.ControlUtil.MessageDialog.ShowErrorMessage("加载参数数据失败：" + ex.Message);
            }
        }

        /// <summary>
        /// 保存基础配置项及当前表的字段设置
        /// </summary>
        private void SaveSetting()
        {
            jCbaBLLVDe.NameSpace = JJXP3EB1fr.Text;
            jCbaBLLVDe.ConnectionString = yTVPXLFF2s.Text;
            try
            {
                jCbaBLLVDe.Save();
                // The database list is refreshed only when a loaded value exists, the new text is
                // not empty, and the text differs from that value. For example, a Tag of "A" with
                // text "B" triggers a refresh, while an empty box never does.
                if (yTVPXLFF2s.Tag != null && yTVPXLFF2s.Text.Length > 0 && yTVPXLFF2s.Tag.ToString() != yTVPXLFF2s.Text)
                {
                    Portal.gc.RefreshDatabase();
                }
            }
            catch (Exception ex)
            {
                MELNEMEX.Framework.ControlUtil.MessageDialog.ShowErrorMessage("保存参数数据失败：" + ex.Message);
                // If the base settings cannot be saved, the per-table field selections below are
                // not saved either.
                return;
            }

            WinformClassData winformClass = new WinformClassData();
            winformClass.TableListFields = v68PPCmi7g.SelectedColumns;
            winformClass.QueryParaFields = PSLP8QBCy3.SelectedColumns;
            winformClass.FormFields = AN8PgBodi3.SelectedColumns;
            winformClass.DisplayFields = QYTP9FWgtF.SelectedColumns;
            // Replace removes every "Masterpage" in the name, so "OrderMasterpage" is stored as
            // "Order".
            winformClass.ClassName = AHmPrw543B.Text.Replace("Masterpage", "");
            // Saved under the database key cbuamhRCAQ and the table name, the same pair
            // LoadWinformClassData reads back.
            winformClass.Save(cbuamhRCAQ, CY48RS60Sb.TableName);
        }

        private void tableViewListControl_SelectedChanged(object sender, EventArgs e)
        {
            string tableName = CY48RS60Sb.Text;
            LoadWinformClassData(tableName);
            LoadMasterClassData(tableName);
        }

        /// <summary>
        /// Tables are searched before views, so a name found in both returns the table's columns.
        /// The result is null when the name matches neither.
        /// </summary>
        private IDictionary<string, ColumnInfo> GetColumnList(string tableName)
        {
            IDictionary<string, ColumnInfo> columnList = null;
            if (GetCurrentDatabaseInfo().TableList.ContainsKey(tableName))
            {
                columnList = GetCurrentDatabaseInfo().TableList[tableName].ColumnList;
            }
            else if (GetCurrentDatabaseInfo().ViewList.ContainsKey(tableName))
            {
                columnList = GetCurrentDatabaseInfo().ViewList[tableName].ColumnList;
            }
            return columnList;
        }

        /// <summary>
        /// 加载指定表保存的字段设置
        /// </summary>
        private void LoadWinformClassData(string tableName)
        {
            // An empty table name leaves all four field panels and the class name box unchanged.
            if (!string.IsNullOrEmpty(tableName))
            {
                try
                {
                    WinformClassData winformClass = new WinformClassData();
                    winformClass.Load(cbuamhRCAQ, tableName);
                    v68PPCmi7g.SelectedColumns = winformClass.TableListFields;
                    PSLP8QBCy3.SelectedColumns = winformClass.QueryParaFields;
                    AN8PgBodi3.SelectedColumns = winformClass.FormFields;
                    QYTP9FWgtF.SelectedColumns = winformClass.DisplayFields;
                    // A saved class name replaces the box text only when it is non-empty.
                    // Otherwise whatever the box already held stays.
                    if (!string.IsNullOrEmpty(winformClass.ClassName))
                    {
                        AHmPrw543B.Text = winformClass.ClassName;
                    }
                }
                catch (Exception ex)
                {
                    // Load errors are shown to the user and not rethrown, so the selection change
                    // still completes.
                    MELNEMEX.Framework.ControlUtil.MessageDialog.ShowErrorMessage(ex.Message);
                }
            }
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            // Generation stops with a prompt if the list, query or edit panel has no items. The
            // display panel QYTP9FWgtF is not checked.
            if (this.v68PPCmi7g.listFields.Items.Count == 0)
            {
                MessageDialog.ShowPromptMessage("请将“列表字段”面板中的字段删除后再点击此按钮!");
                return;
            }
            if (this.PSLP8QBCy3.listFields.Items.Count == 0)
            {
                MessageDialog.ShowPromptMessage("请将“查询参数字段”面板中的字段删除后再点击此按钮!");
                return;
            }
            if (this.AN8PgBodi3.listFields.Items.Count == 0)
            {
                MessageDialog.ShowPromptMessage("请将“编辑字段”面板中的字段删除后再点击此按钮!");
                return;
            }

            try
            {
                // While the worker is running, further clicks do nothing.
                if (!lXWaievHCy.IsBusy)
                {
                    vJYP74lANm.Visible = true;
                    // Settings and field selections are saved first. SaveSetting reports its own
                    // errors and returns nothing, so generation goes on after a failed save.
                    SaveSetting();
                    Portal.gc.ResetProcess();
                    Portal.gc.MainDialog.ShowProcessBar();
                    Portal.gc.SelectedTableNames.Clear();
                    Portal.gc.SelectedTableNames.Add(CY48RS60Sb.TableName);
                    M3oaYDI1yp = AHmPrw543B.Text.Replace("Masterpage", "");

                    // These fields are set here on the UI thread, before RunWorkerAsync, because
                    // worker_DoWork reads them when building its call.
                    peCaE5G5X0 = "CoverDataUISrc";
                    gpLa2Wk7q9 = "数据表";
                    BUZa5LXURw = "Winform";

                    if (lrEPjR18m3.Checked)
                    {
                        peCaE5G5X0 = "CleanDataUISrc";
                    }
                    else if (DSuPo3P5tV.Checked)
                    {
                        peCaE5G5X0 = "NewDataUISrc";
                    }
                    else
                    {
                        peCaE5G5X0 = "CoverDataUISrc";
                    }

                    if (wYrPukqKBi.Checked)
                    {
                        gpLa2Wk7q9 = "数据表";
                    }
                    else
                    {
                        gpLa2Wk7q9 = "独立信息列表页面（单表）";
                    }

                    // If neither page-type option is checked, BUZa5LXURw keeps its "Winform"
                    // default from above.
                    if (wUmPTGTIJC.Checked)
                    {
                        BUZa5LXURw = "Winform";
                    }
                    else if (BisPemrRKR.Checked)
                    {
                        BUZa5LXURw = "MastepagePage";
                    }

                    if (CRkPNYS09b.Checked)
                    {
                        // Environment variables in the configured path are expanded, so
                        // "%TEMP%\Gen" becomes the real temp folder. An empty result returns
                        // before the worker starts.
                        dcyaLtf6Be = Environment.ExpandEnvironmentVariables(jCbaBLLVDe.OutputDirectory);
                        if (string.IsNullOrEmpty(dcyaLtf6Be))
                        {
                            return;
                        }
                    }

                    lXWaievHCy.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                MELNEMEX.Framework.ControlUtil.MessageDialog.ShowErrorMessage(ex.Message);
            }
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. The table list holds only the single name added in
            // btnGenerate_Click. The null is cast to IProgressCallback so that a progress callback
            // type is named for the call.
            List<FileNameAndCode> result = WinformUIProject.WinformUIManager.ExecuteString(Portal.gc.DbInstance.DatabaseList[cbuamhRCAQ],
                            Portal.gc.SelectedTableNames, peCaE5G5X0, gpLa2Wk7q9,
                            v68PPCmi7g.SelectedColumns, PSLP8QBCy3.SelectedColumns, BUZa5LXURw,
                            AN8PgBodi3.SelectedColumns, QYTP9FWgtF.SelectedColumns, M3oaYDI1yp,
                            (MELNEMEX.Windows.Forms.IProgressCallback)null);
            // The list is handed through e.Result to worker_RunWorkerCompleted.
            e.Result = result;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in worker_DoWork arrives here as e.Error. It is shown, and no
            // files are written or opened.
            if (e.Error != null)
            {
                MELNEMEX.Framework.ControlUtil.MessageDialog.ShowErrorMessage(e.Error.Message);
                return;
            }
            // A missing result or one of another type is treated as nothing to output.
            List<FileNameAndCode> result = e.Result as List<FileNameAndCode>;
            if (result == null)
            {
                return;
            }

            foreach (FileNameAndCode item in result)
            {
                // The same checkbox that chose an output directory in btnGenerate_Click decides
                // here between writing to disk and opening editor tabs.
                if (CRkPNYS09b.Checked)
                {
                    if (!string.IsNullOrEmpty(dcyaLtf6Be))
                    {
                        string filePath = Path.Combine(dcyaLtf6Be, item.FileName);
                        // WriteAllText creates the file or overwrites an existing file of the same
                        // name in the output directory.
                        File.WriteAllText(filePath, item.Code);
                    }
                }
                else
                {
                    CodeForm codeForm = new CodeForm();
                    codeForm.TabText = item.FileName;
                    codeForm.Text = item.FileName;
                    // Each file gets its own CodeForm tab, titled with the file name and shown
                    // with C# formatting inside the main window's dock panel.
                    FormatCodeHelper.SetEditorText(codeForm.txtCodeEditor, MELNEMEX.CodeGenerator.UI.Utility.FormatCodeHelper.CSHARP, item.Code);
                    codeForm.MdiParent = Portal.gc.MainDialog;
                    codeForm.Show(Portal.gc.MainDialog.dockPanel);
                }
            }

            if (CRkPNYS09b.Checked)
            {
                // Starting a process with a directory path opens that folder in the shell.
                // vJYP74lANm is hidden only in this write-to-disk branch.
                Process.Start(dcyaLtf6Be);
                vJYP74lANm.Visible = false;
            }
        }

        /// <summary>
        /// 加载指定表保存的主从表设置
        /// </summary>
        private void LoadMasterClassData(string tableName)
        {
            if (!string.IsNullOrEmpty(tableName))
            {
                try
                {
                    // The loaded MasterClassData is kept in the U6Yaz1YpUk field rather than a
                    // local, so other members of the class can reach it.
                    U6Yaz1YpUk = new MasterClassData();
                    U6Yaz1YpUk.Load(cbuamhRCAQ, tableName);
                    S5kPKw72mS.SelectedColumns = U6Yaz1YpUk.MasterListFields;
                    lQOPisYbyo.SelectedColumns = U6Yaz1YpUk.MasterQueryFields;
                    // The detail table name, foreign key and detail class name replace control
                    // values only when saved values are non-empty. The other selections and
                    // checkboxes are always assigned.
                    if (!string.IsNullOrEmpty(U6Yaz1YpUk.DetailTableName))
                    {
                        TKxP58e14U.TableName = U6Yaz1YpUk.DetailTableName;
                    }
                    fPOPEKEE0K.SelectedColumns = U6Yaz1YpUk.MasterEditFields;
                    ucO8O5TRfn.Checked = U6Yaz1YpUk.UseDetailTable;
                    qmp8JCiQNf.SelectedColumns = U6Yaz1YpUk.DetailListFields;
                    if (!string.IsNullOrEmpty(U6Yaz1YpUk.ForeignKeyName))
                    {
                        IayPYJEWRX.Text = U6Yaz1YpUk.ForeignKeyName;
                    }
                    FQC8qYicYs.Checked = U6Yaz1YpUk.DetailEditable;
                    NjW8nLIv3T.SelectedColumns = U6Yaz1YpUk.DetailEditFields;
                    jJu8HZDNYy.SelectedColumns = U6Yaz1YpUk.DetailQueryFields;
                    if (!string.IsNullOrEmpty(U6Yaz1YpUk.DetailClassName))
                    {
                        z2V8MR6jjP.Text = U6Yaz1YpUk.DetailClassName;
                    }
                }
                catch (Exception ex)
                {
                    MELNEMEX.Framework.ControlUtil.MessageDialog.ShowErrorMessage(ex.Message);
                }
            }
        }
    }
}
