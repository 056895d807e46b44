/*
 * Final wizard step that shows the selected database, tables and output path, and on Finish
 * generates API controller files for them. Generation runs on a thread-pool thread while a modal
 * progress window blocks the UI thread. The worker hands any exception back through a shared
 * volatile field, which the UI thread checks after the dialog closes. The UI thread then shows
 * either a success tip or an error, and may open the output folder.
 */
using System;
using System.Windows.Forms;
using Microsoft.ApplicationBlocks.UIProcess;
using System.Diagnostics;
using System.Text;
using System.Threading;
using MELNEMEX.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CodeGenerator.TemplateAdapter;
namespace MELNEMEX.CodeGenerator.UI.Views
{
	public class ApiControllerView : WindowsFormView, IWizardViewTransition
	{
        private System.ComponentModel.IContainer components;
        private CheckBox chkOpenDirectory;
        private TextBox txtLog;
        private Label lblLog;
        /// <summary>
        /// Written by the pool thread and read by the UI thread once ShowDialog returns. It is
        /// reset before each run so an earlier failure is not reported again.
        /// </summary>
        private volatile Exception generationError;

        #region Dispose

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

        #endregion Dispose

        #region InitializeComponent

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApiControllerView));
            this.chkOpenDirectory = new System.Windows.Forms.CheckBox();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.lblLog = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // chkOpenDirectory
            // 
            resources.ApplyResources(this.chkOpenDirectory, "chkOpenDirectory");
            this.chkOpenDirectory.Name = "chkOpenDirectory";
            this.chkOpenDirectory.UseVisualStyleBackColor = true;
            // 
            // txtLog
            // 
            resources.ApplyResources(this.txtLog, "txtLog");
            this.txtLog.Name = "txtLog";
            // 
            // lblLog
            // 
            resources.ApplyResources(this.lblLog, "lblLog");
            this.lblLog.Name = "lblLog";
            // 
            // ApiControllerView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkOpenDirectory);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.lblLog);
            this.Name = "ApiControllerView";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion InitializeComponent

        #region Constructs

        public ApiControllerView()
		{
            InitializeComponent();
		}

        #endregion Constructs

        #region IWizardViewTransition 成员

		public bool SupportsCancel => true;

        public bool DoCancel()
        {
            return true;
        }

        public bool SupportsFinish => true;

        /// <summary>
        /// Returns true even when generation fails, because ExecuteApiController catches every
        /// error and shows it in a message box.
        /// </summary>
        public bool DoFinish()
        {
            ExecuteApiController();
            return true;
        }

        /// <summary>
        /// Returning false keeps the wizard on this page, since there is no later step.
        /// </summary>
        public bool DoNext()
        {
            return false;
        }

        public bool DoBack()
        {
            return true;
        }

        #endregion IWizardViewTransition 成员

        #region WizardActivated

        /// <summary>
        /// Rebuilds the summary every time the page is shown. For database D with tables T1 and T2,
        /// the text is the database line, a blank line, one line per table, then a blank line and
        /// the output path.
        /// </summary>
        public void WizardActivated()
        {
            Cursor = Cursors.WaitCursor;
            var sb = new StringBuilder();
            sb.AppendFormat(string.Format("数据库:{0}", Controller.SelectedDatabaseName), new object[0]);
            sb.AppendFormat("\r\n\r\n", new object[0]);
            foreach (var tableName in Controller.SelectedTableNames)
            {
                sb.AppendFormat("表名：{0}\r\n", tableName);
            }
            sb.AppendFormat(string.Format("\r\n输出路径：{0}\r\n", Controller.OutputDirectory), new object[0]);
            Cursor = Cursors.Arrow;
            txtLog.Text = sb.ToString();
        }

        #endregion WizardActivated

        #region Controller

        /// <summary>
        /// Narrows the base controller to SimpleController. If the base controller is of another
        /// type, the cast throws InvalidCastException.
        /// </summary>
        private new Controllers.SimpleController Controller => (Controllers.SimpleController)base.Controller;

        private void ExecuteApiController()
        {
            var databaseName = Controller.SelectedDatabaseName;
            // The database is looked up by its selected name in the global instance's database
            // list.
            var databaseInfo = Portal.gc.DbInstance.DatabaseList[databaseName];
            var progress = new ProgressWindow();
            // The folder opened after success comes from these loaded settings (OutputDir and
            // RootNameSpace), not from Controller.OutputDirectory.
            var setting = new MainSetting();
            setting.Load();
            try
            {
                var info = new DbBarInfo(databaseInfo, progress, Controller.SelectedTableNames);
                // Generation runs on a pool thread while ShowDialog blocks this method until the
                // progress window closes, so the tip and folder opening below run only after that.
                // An error on the pool thread is rethrown here once the dialog has closed.
                generationError = null;
                ThreadPool.QueueUserWorkItem(ExecuteDirectApiController, info);
                progress.ShowDialog();
                if (generationError != null)
                {
                    throw generationError;
                }
                MessageUtil.ShowTips(@"成功：生成相关文件.");
                if (chkOpenDirectory.Checked)
                {
                    var startInfo = new ProcessStartInfo();
                    var outputDir = AdapterUtil.GetFilePath(setting.OutputDir, setting.RootNameSpace);
                    // Leading and trailing slashes and backslashes are stripped before the path is
                    // handed to the shell.
                    startInfo.FileName = outputDir.Trim('/', '\\');
                    startInfo.UseShellExecute = true;
                    Process.Start(startInfo);
                }
            }
            catch (Exception ex)
            {
                // Catches both the rethrown worker error and failures while showing the tip or
                // starting the folder process.
                MessageUtil.ShowError($@"生成WebApi接口出错：{ex.Message}");
            }
        }

        /// <summary>
        /// Runs on a pool thread with the DbBarInfo queued by ExecuteApiController. Progress
        /// reporting goes through the shared progress window.
        /// </summary>
        private void ExecuteDirectApiController(object e)
        {
            DbBarInfo info = e as DbBarInfo;
            try
            {
                info.Progress.Begin();
                if (info != null)
                {
                    WebUIGenerator.WebUIManager.ExecuteApiController(info.DatabaseInfo, info.SelectedTableNames, info.Progress);
                }
            }
            catch (Exception ex)
            {
                // The exception is stored rather than rethrown, because an unhandled exception on
                // a pool thread would end the process. The UI thread rethrows it instead.
                generationError = ex;
            }
            finally
            {
                // End runs in finally, so it is called whether generation succeeds or throws.
                info.Progress.End();
            }
        }

        #endregion Controller		
    }
}
