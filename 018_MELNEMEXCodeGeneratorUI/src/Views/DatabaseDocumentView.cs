/*
 * A wizard page that shows a summary of the chosen database, tables and output directory, and on
 * Finish generates a database document. WizardActivated reads the controller's selections to fill
 * the summary box. DoFinish calls DoDatabaseDocument, which finds each selected table's schema
 * object in Portal.gc.DbInstance and adds procedures, packages and views as the check boxes ask.
 * It then passes them with a ProgressWindow to a TableManager that runs on a thread-pool thread
 * while the window is shown modally. Any error from that thread is rethrown after the dialog
 * closes and shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Microsoft.ApplicationBlocks.UIProcess;

using MELNEMEX.CodeGenerator.UI.Controllers;


using MELNEMEX.Framework.Commons;
using MELNEMEX.Windows.Forms;

namespace MELNEMEX.CodeGenerator.UI.Views
{
    public class DatabaseDocumentView : WindowsFormView, IWizardViewTransition
    {
        public DatabaseDocumentView()
        {
            InitializeComponent();
        }

        public bool SupportsCancel { get { return true; } }

        public bool DoCancel()
        {
            return true;
        }

        public bool SupportsFinish { get { return true; } }

        /// <summary>
        /// Returns true even when generation fails, because DoDatabaseDocument reports its own
        /// errors and never throws.
        /// </summary>
        public bool DoFinish()
        {
            #region DoFinish

            DoDatabaseDocument();
            return true;
            #endregion
        }

        /// <summary>
        /// Always returns false, so a Next request from this view is never accepted.
        /// </summary>
        public bool DoNext()
        {
            return false;
        }

        public bool DoBack()
        {
            return true;
        }

        /// <summary>
        /// Builds the summary from four localized format strings: the database name, a header, one
        /// line for each selected table, then the output directory. The wait cursor is shown only
        /// while the text is being built.
        /// </summary>
        public void WizardActivated() {
            this.Cursor = Cursors.WaitCursor;
            StringBuilder strBui = new StringBuilder();

            strBui.AppendFormat(string.Format(MELNEMEX.Framework.Commons.LanguageHelper.GetControlString("UI_de60686e09b942349f342a2f6b3d26e6"), Controller.SelectedDatabaseName));
            strBui.AppendFormat(MELNEMEX.Framework.Commons.LanguageHelper.GetControlString("UI_75d663ce6a7f465abafdc96885ebfdd6"));

            foreach (string s in Controller.SelectedTableNames)
            {
                strBui.AppendFormat(MELNEMEX.Framework.Commons.LanguageHelper.GetControlString("UI_7d436e143aaf477c952c60700ca87589"), s);
            }

            strBui.AppendFormat(string.Format(MELNEMEX.Framework.Commons.LanguageHelper.GetControlString("UI_98e58c1dcd4b4a62ae0c7fb490ae6d88"), Controller.OutputDirectory));
            this.Cursor = Cursors.Arrow;
            DBVersion.Text = strBui.ToString();
        }

        /// <summary>
        /// A plain cast, so it throws InvalidCastException if the base controller is not a
        /// SimpleController.
        /// </summary>
        private SimpleController Controller { get { return (SimpleController)base.Controller; } }

        private void DatabaseDocumentView_Load(object sender, EventArgs e)
        {

        }

        private void DoDatabaseDocument()
        {
            IList<MELNEMEX.CodeGenerator.DatabaseModel.Schema.TableInfo> list = new List<MELNEMEX.CodeGenerator.DatabaseModel.Schema.TableInfo>();
            string dbName = (string)Controller.SelectedDatabaseName;
            // Keeps the order of the selected names, so the document lists tables in the order
            // they were selected.
            foreach (string s in Controller.SelectedTableNames)
            {
                MELNEMEX.CodeGenerator.DatabaseModel.Schema.TableInfo item = Portal.gc.DbInstance.DatabaseList[dbName].TableList[s];
                list.Add(item);
            }

            try
            {
                ProgressWindow progressWindow = new ProgressWindow();//进度条
                TemplateAdapter.MainSetting setting = new TemplateAdapter.MainSetting();
                setting.Load();
                MELNEMEX.Windows.Forms.TableBarInfo tableBarInfo = new MELNEMEX.Windows.Forms.TableBarInfo(list, progressWindow);
                // Passes the raw patch-file state entry on without checking its type.
                tableBarInfo.ExtensableObject = this.Controller.State[MELNEMEX.CodeGenerator.Setting.AppSetting.PatchFile];

                // Procedures and packages are attached only when cbPackage is checked, and views
                // only when cbView is checked; otherwise those lists keep whatever TableBarInfo
                // sets them to.
                if (cbPackage.Checked)
                {
                    tableBarInfo.ProcedureList = Portal.gc.DbInstance.DatabaseList[dbName].ProcedureList;
                    tableBarInfo.PackageList = Portal.gc.DbInstance.DatabaseList[dbName].PackageList;
                }
                if (cbView.Checked)
                {
                    tableBarInfo.ViewList = Portal.gc.DbInstance.DatabaseList[dbName].ViewList;
                }

                // Exceptions thrown inside this work item are kept and rethrown on the UI thread
                // once the dialog closes, so the outer catch reports them.
                Exception workerError = null;
                // The check box is read here on the UI thread so the worker never touches a
                // control.
                bool outExcel = cbExcel.Checked;
                ThreadPool.QueueUserWorkItem(new WaitCallback(a =>
                {
                    try
                    {
                        // Begin and End bracket the generation, and End sits in finally so it also
                        // runs when generation throws.
                        tableBarInfo.Progress.Begin();
                        // Uses "as", so patchList is null when the state entry is missing or is
                        // not a List<string>.
                        List<string> patchList = this.Controller.State[MELNEMEX.CodeGenerator.Setting.AppSetting.PatchFile] as List<string>;
                        DatabaseDocument.TableManager tbManager = new DatabaseDocument.TableManager(tableBarInfo, patchList);
                        string outputDir = (string)Controller.OutputDirectory;
                        if (tableBarInfo != null)
                            tbManager.CreateDatabaseDocument(outputDir, outExcel);
                    }
                    catch (Exception workEx)
                    {
                        workerError = workEx;
                    }
                    finally
                    {
                        tableBarInfo.Progress.End();
                    }
                }));

                // ShowDialog blocks this thread until the progress window closes, so workerError
                // is only read after the worker has finished.
                progressWindow.ShowDialog();
                if (workerError != null)
                    throw workerError;


                // Reached only when the worker stored no exception.
                MessageUtil.ShowTips(MELNEMEX.Framework.Commons.LanguageHelper.GetControlString("UI_6fdfc61542244ab0803520772ccf6dde"));
            }
            catch (Exception ex)
            {
                // The localized prefix is joined with the exception message only, without its
                // stack trace.
                MessageUtil.ShowError(MELNEMEX.Framework.Commons.LanguageHelper.GetControlString("UI_3ff1946c215e46ddbbae0b834847f199") + ex.Message);
            }
        }



        #region 非单元测试代码

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox DBVersion;
        /// <summary>
        /// Checked by default in InitializeComponent, and its value is passed to
        /// CreateDatabaseDocument as outExcel.
        /// </summary>
        private System.Windows.Forms.CheckBox cbExcel;
        private System.Windows.Forms.CheckBox cbView;
        private System.Windows.Forms.CheckBox cbPackage;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Texts and layout come from the localized resources, and only cbExcel starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseDocumentView));
            this.DBVersion = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbExcel = new System.Windows.Forms.CheckBox();
            this.cbPackage = new System.Windows.Forms.CheckBox();
            this.cbView = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // DBVersion
            // 
            resources.ApplyResources(this.DBVersion, "DBVersion");
            this.DBVersion.Name = "DBVersion";
            // 
            // cbExcel
            // 
            resources.ApplyResources(this.cbExcel, "cbExcel");
            this.cbExcel.Checked = true;
            this.cbExcel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbExcel.Name = "cbExcel";
            this.cbExcel.UseVisualStyleBackColor = true;
            // 
            // cbPackage
            // 
            resources.ApplyResources(this.cbPackage, "cbPackage");
            this.cbPackage.Name = "cbPackage";
            this.cbPackage.UseVisualStyleBackColor = true;
            // 
            // cbView
            // 
            resources.ApplyResources(this.cbView, "cbView");
            this.cbView.Name = "cbView";
            this.cbView.UseVisualStyleBackColor = true;
            // 
            // DatabaseDocumentView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbView);
            this.Controls.Add(this.cbPackage);
            this.Controls.Add(this.cbExcel);
            this.Controls.Add(this.DBVersion);
            this.Controls.Add(this.label2);
            this.Name = "DatabaseDocumentView";
            this.Load += new System.EventHandler(this.DatabaseDocumentView_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        #endregion
    }
}
