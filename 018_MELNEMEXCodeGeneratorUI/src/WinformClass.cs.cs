/*
 * Drives code generation from a docked form. The generate click checks the selection lists, saves
 * the current settings, copies control values into fields and starts the background worker
 * x0UaKZBly9. The worker's DoWork handler passes those fields and the selected columns to
 * WinformUIManager.ExecuteStringMaster and returns the generated files as its result.
 * GeneratorCodes then either writes each file under the folder held in dcyaLtf6Be and opens that
 * folder, or opens each file in a CodeForm tab, depending on pWWPUQrmSJ. DoWork reads fields set
 * by the click handler, so they must be assigned before RunWorkerAsync is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using MELNEMEX.CodeGenerator.Setting;
using MELNEMEX.CodeGenerator.UI.SettingData;
using MELNEMEX.CodeGenerator.UI.Utility;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CodeGenerator.TemplateAdapter;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CodeGenerator.WinformUIProject;
using WeifenLuo.WinFormsUI.Docking;
namespace MELNEMEX.CodeGenerator.UI
{
    public partial class WinformClass : DockContent
    {
        /// <summary>
        /// Handles the DoWork event of the backgroundworker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.DoWorkEventArgs" /> instance containing the event data.</param>
        private void BackgroundworkerDoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and reads both form controls and the fields set in
            // btnGenerate_Click. cbuamhRCAQ selects the database from DatabaseList, and the last
            // argument is passed as null.
            List<FileNameAndCode> files = WinformUIManager.ExecuteStringMaster
                (Portal.gc.DbInstance.DatabaseList[cbuamhRCAQ],
                (string)ControlHelper.GetListViewSelectedItems(this.OM0PvTvnFC),
                this.peCaE5G5X0,
                this.gpLa2Wk7q9,
                this.S5kPKw72mS.SelectedColumns,
                this.lQOPisYbyo.SelectedColumns,
                this.BUZa5LXURw,
                (string)ControlHelper.GetListViewSelectedItems(this.TKxP58e14U),
                this.JqPPJjkHwA,
                this.fPOPEKEE0K.SelectedColumns,
                this.VC6P03N9WW,
                this.qmp8JCiQNf.SelectedColumns,
            //编辑设置
                WX5Psxfy4n,
                null);

            // The list reaches GeneratorCodes through RunWorkerCompletedEventArgs.Result.
            e.Result = files;
        }

        #region Private generator methods

        /// <summary>
        /// Handles the RunWorkerCompleted event of the backgroundWorker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.RunWorkerCompletedEventArgs" /> instance containing the event data.</param>
        private void GeneratorCodes(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reading Result after an error or a cancellation would throw, so it is read only on a
            // clean completion. Otherwise files stays null, and only the error, if there is one,
            // is shown.
            List<MELNEMEX.CodeGenerator.TemplateAdapter.FileNameAndCode> files
                = (e.Error == null && !e.Cancelled) ? e.Result as List<MELNEMEX.CodeGenerator.TemplateAdapter.FileNameAndCode> : null;
            if (e.Error != null)
            {
                ControlHelper.ShowMessage(e.Error.Message);
            }
            if (files != null)
            {
                foreach (MELNEMEX.CodeGenerator.TemplateAdapter.FileNameAndCode file in files)
                {
                    if (this.pWWPUQrmSJ.Checked)
                    {
                        // dcyaLtf6Be comes from the folder dialog in btnGenerate_Click. When it is
                        // empty, every file is skipped.
                        if (string.IsNullOrEmpty(this.dcyaLtf6Be))
                        {
                            continue;
                        }
                        // The path is built by plain concatenation, so the folder must end with a
                        // separator. For example, folder C:\out\ and file A.cs give C:\out\A.cs.
                        string path = string.Concat(this.dcyaLtf6Be, file.FileName);
                        FolderHelper.Plush(path, file.Content);
                    }
                    else
                    {
                        // In preview mode each file gets its own tab in the main dialog's dock
                        // panel, titled with its file name. Its content is loaded through
                        // ChangeEncoding using the C# format.
                        CodeForm codeForm = new CodeForm();
                        codeForm.Text = file.FileName;
                        codeForm.TabText = file.FileName;
                        ControlHelper.ChangeEncoding(codeForm.txtCodeEditor, FormatCodeHelper.CSHARP, file.Content);
                        codeForm.Owner = Portal.gc.MainDialog;
                        codeForm.Show(Portal.gc.MainDialog.dockPanel);
                    }
                }

                // The output folder is opened once, after all files have been written.
                if (this.pWWPUQrmSJ.Checked)
                {
                    FolderHelper.OpenFolder(this.dcyaLtf6Be);
                }
            }

            // Hides the indicator that btnGenerate_Click showed. This runs on every completion,
            // including errors and empty results.
            this.oFZ8sMAntA.Visible = false;
        }

        #endregion

        /// <summary>
        /// Generator code
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            // Each check stops at the first empty list and shows a message. The edit-field list is
            // required only when FQC8qYicYs is checked.
            if (this.S5kPKw72mS.listFields.Items.Count == 0)
            {
                SysMessageTool.ShowMessageBox("请点左右箭头选择列名字!");
                return;
            }
            if (this.lQOPisYbyo.listFields.Items.Count == 0)
            {
                SysMessageTool.ShowMessageBox("请点左右箭头选择控件名字!");
                return;
            }
            if (this.IayPYJEWRX.Text.Length == 0)
            {
                SysMessageTool.ShowMessageBox("请选择项目!");
                return;
            }
            if (this.fPOPEKEE0K.listFields.Items.Count == 0)
            {
                SysMessageTool.ShowMessageBox("请点左右箭头选择其他信息!");
                return;
            }
            if (this.FQC8qYicYs.Checked && this.jJu8HZDNYy.listFields.Items.Count == 0)
            {
                SysMessageTool.ShowMessageBox("请点左右箭头选择增加字段名字!");
                return;
            }

            try
            {
                //点击生成 执行
                if (!x0UaKZBly9.IsBusy)
                {
                    this.oFZ8sMAntA.Visible = true;

                    // SaveChangedSetting handles its own errors by showing a message, so a failed
                    // save does not stop generation.
                    this.SaveChangedSetting();

                    Portal.gc.InitSelectedData();
                    Portal.gc.MainDialog.RefreshStatus();
                    // SelectedTableNames is reset to hold only the table currently selected in
                    // OM0PvTvnFC.
                    Portal.gc.SelectedTableNames.Clear();
                    Portal.gc.SelectedTableNames.Add((string)ControlHelper.GetListViewSelectedItems(this.OM0PvTvnFC));

                    // The "(prompt)" text is removed from the project name and main title before
                    // they are passed on.
                    JqPPJjkHwA = this.IayPYJEWRX.Text.Replace("(prompt)", "");
                    PncPOYfmxx = this.z2V8MR6jjP.Text.Replace("(prompt)", "");
                    VC6P03N9WW = this.ucO8O5TRfn.Checked;
                    WX5Psxfy4n = new EditFieldDataClass(this.FQC8qYicYs.Checked,
                                                        this.jJu8HZDNYy.SelectedColumns,
                                                        this.NjW8nLIv3T.SelectedColumns,
                                                        this.z2V8MR6jjP.Text);

                    // BUZa5LXURw starts at the default. It switches to the option only when
                    // FZiPm2D56N is unchecked and rUMPBldanO is checked.
                    BUZa5LXURw = "nametype_default";

                    // o4GPDY2IoS takes priority over tj7PcJqCtj. When neither is checked, the
                    // default template key is used.
                    if (this.o4GPDY2IoS.Checked)
                    {
                        peCaE5G5X0 = "template_option1";
                    }
                    else if (this.tj7PcJqCtj.Checked)
                    {
                        peCaE5G5X0 = "template_option2";
                    }
                    else
                    {
                        peCaE5G5X0 = "template_default";
                    }

                    if (this.GOIPQFpTfg.Checked)
                    {
                        gpLa2Wk7q9 = "namespace_option1";
                    }
                    else
                    {
                        gpLa2Wk7q9 = "namespace_option2";
                    }

                    if (!this.FZiPm2D56N.Checked && this.rUMPBldanO.Checked)
                    {
                        BUZa5LXURw = "nametype_option";
                    }

                    // In save mode the folder dialog opens at jCbaBLLVDe.OutputPath. Cancelling it
                    // hides the indicator and returns without starting the worker.
                    if (this.pWWPUQrmSJ.Checked)
                    {
                        dcyaLtf6Be = FileDialogHelper.OpenDir(jCbaBLLVDe.OutputPath);
                        if (string.IsNullOrEmpty(dcyaLtf6Be))
                        {
                            this.oFZ8sMAntA.Visible = false;
                            return;
                        }
                    }

                    // The DoWork handler reads the fields assigned above, so this call must come
                    // after them.
                    x0UaKZBly9.RunWorkerAsync();
                }
            }
            catch (Exception err)
            {
                // Shows errors thrown while preparing, before the worker starts. Errors inside
                // DoWork arrive in GeneratorCodes instead.
                ControlHelper.ShowMessage(err.Message);
            }
        }

        /// <summary>
        /// Save codeGenerator setting  
        /// </summary>
        private void SaveChangedSetting()
        {
            try
            {
                // Author name and template root are saved first. If this fails, the method returns
                // before the per-table settings below are saved.
                jCbaBLLVDe.AuthorName = this.YogPlm8uum.Text;
                jCbaBLLVDe.TemplateRoot = this.p34P1MriE9.Text;
                jCbaBLLVDe.Save();

                // Templates are reloaded only when p34P1MriE9 has a Tag, its text is non-empty,
                // and the text differs from the Tag's string.
                if (this.p34P1MriE9.Tag != null
                    && this.p34P1MriE9.Text.Length > 0
                    && this.p34P1MriE9.Tag.ToString() != this.p34P1MriE9.Text)
                {
                    Portal.gc.RefreshTemplate();
                }
            }
            catch (Exception err)
            {
                ControlHelper.ShowMessage("保存设置发生错误:" + err.Message);
                return;
            }

            // The current selections are stored through MasterClassData.Save, keyed by cbuamhRCAQ
            // and the selected table name.
            MELNEMEX.CodeGenerator.UI.SettingData.MasterClassData settingT = new MELNEMEX.CodeGenerator.UI.SettingData.MasterClassData();
            settingT.TableListView = (string)ControlHelper.GetListViewSelectedItems(this.OM0PvTvnFC);
            settingT.ProjectField = this.S5kPKw72mS.SelectedColumns;
            settingT.ControlNameField = this.lQOPisYbyo.SelectedColumns;
            settingT.QueryMethodView = (string)ControlHelper.GetListViewSelectedItems(this.TKxP58e14U);
            settingT.OtherInfoField = this.fPOPEKEE0K.SelectedColumns;
            settingT.QueryCondition = this.qmp8JCiQNf.SelectedColumns;
            settingT.IsCreatedProject = this.ucO8O5TRfn.Checked;
            settingT.CreatedProject = this.IayPYJEWRX.Text.Replace("(prompt)", "");
            settingT.IsEditor = this.FQC8qYicYs.Checked;
            settingT.MainTitle = this.z2V8MR6jjP.Text.Replace("(prompt)", "");
            settingT.EditControlField = this.NjW8nLIv3T.SelectedColumns;
            settingT.EditField = this.jJu8HZDNYy.SelectedColumns;
            settingT.Save(cbuamhRCAQ, (string)ControlHelper.GetListViewSelectedItems(this.OM0PvTvnFC));
        }

        /// <summary>
        /// r8vPRivBkT is disposed only on explicit disposal, not from a finalizer, before the base
        /// DockContent cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (r8vPRivBkT != null))
            {
                r8vPRivBkT.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
