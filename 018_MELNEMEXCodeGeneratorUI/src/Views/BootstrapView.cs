/*
 * Final wizard step that generates Bootstrap web UI code for the chosen database tables. When the
 * step is shown, WizardActivated fills a text box with a summary of the selected database, tables
 * and output directory, all taken from the SimpleController. Finishing runs GenerateFiles, which
 * hands generation to a thread-pool worker and blocks on a modal ProgressWindow until it closes.
 * Worker errors travel back through the generateError field. On success a tip is shown and the
 * output folder is opened with the shell.
 */
using Microsoft.ApplicationBlocks.UIProcess;
using System;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WebUIGenerator;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.CodeGenerator.Setting;
using MELNEMEX.CodeGenerator.TemplateAdapter;
using MELNEMEX.CodeGenerator.UI.Controllers;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Windows.Forms;

namespace MELNEMEX.CodeGenerator.UI.Views
{
    /// <summary>
    /// 为Bootstrap生成设置的向导视图
    /// </summary>
    public class BootstrapView : WindowsFormView, IWizardViewTransition
    {
        public BootstrapView()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: components are released only on explicit disposal, not
            // from a finalizer, before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 向导控制方法

        #region IWizardViewTransition 成员

        /// <summary>
        /// 获取一个值，该值指示取消操作的可应用性。
        /// </summary>
        /// <returns>始终为true</returns>
        public bool SupportsCancel
        {
            get { return true; }
        }

        /// <summary>
        /// 做退出动作
        /// </summary>
        public bool DoCancel()
        {
            // Cancelling is always allowed, and this view writes nothing before DoFinish.
            return true;
        }

        /// <summary>
        /// 获取一个值，该值指示是否支持结束操作。
        /// </summary>
        /// <returns>始终为true</returns>
        public bool SupportsFinish
        {
            get { return true; }
        }

        /// <summary>
        /// 结束向导操作
        /// </summary>
        public bool DoFinish()
        {
            // GenerateFiles returns only after the progress dialog closes and reports its own
            // errors, so DoFinish returns true even when generation failed.
            GenerateFiles();
            return true;
        }

        /// <summary>
        /// 执行下一步动作
        /// </summary>
        /// <returns>始终返回false</returns>
        public bool DoNext()
        {
            // Returning false keeps the wizard here because there is no next step from this view;
            // Finish is the way forward.
            return false;
        }

        /// <summary>
        /// 执行返回的操作
        /// </summary>
        /// <returns>返回成功</returns>
        public bool DoBack()
        {
            return true;
        }

        /// <summary>
        /// 向导开始执行前
        /// </summary>
        public void WizardActivated()
        {
            // The wait cursor covers building the summary. It is set back to Arrow afterwards
            // rather than to the earlier cursor, and it stays a wait cursor if formatting throws.
            this.Cursor = Cursors.WaitCursor;

            StringBuilder preview = new StringBuilder();

            // Example: database "Shop" with tables Orders and Users gives the connection line,
            // then "    Orders" and "    Users", each ending in CRLF, then the output-directory
            // line.
            preview.AppendFormat(string.Format(Framework.Resource.AppText.DatabaseConn, Controller.SelectedDatabaseName));
            
            preview.AppendLine();

            foreach (string table in Controller.SelectedTableNames)
            {
                preview.AppendFormat("    {0}\r\n", table);
            }

            preview.AppendFormat(string.Format(Framework.Resource.AppText.GenerateDirectory, Controller.OutputDirectory));
            TxtOutputDir.Text = preview.ToString();
            this.Cursor = Cursors.Arrow;
        }
        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Written by the worker thread and read on the UI thread after ShowDialog returns;
        /// volatile keeps that read from seeing a stale value.
        /// </summary>
        private volatile Exception generateError;

        SimpleController Controller
        {
            // Casts the base view's controller, so an InvalidCastException follows if the view is
            // bound to any other controller type.
            get { return (SimpleController)base.Controller; }
        }

        /// <summary>
        /// 生成文件
        /// </summary>
        private void GenerateFiles()
        {
            string db = (string)Controller.SelectedDatabaseName;
            // The selected name is the key into DatabaseList, and that entry supplies the schema
            // passed to the generator.
            DatabaseInfo dbInfo = Portal .gc.DbInstance.DatabaseList[db];

            ProgressWindow progress = new ProgressWindow();            

            //读取代码生成文件
            MainSetting mainSetting = new MainSetting();
            // Settings are used only to compute the folder opened after generation; the generator
            // itself receives just the DbBarInfo.
            mainSetting.Load();
            

            // An exception thrown inside AppendGenerateCodes is kept on the pool thread and
            // rethrown here after the dialog returns.
            try
            {
                DbBarInfo info = new DbBarInfo(dbInfo, progress, Controller.SelectedTableNames);
                // Cleared before each run so that an error from an earlier Finish cannot be
                // rethrown for a later, successful one.
                generateError = null;
                ThreadPool.QueueUserWorkItem(new WaitCallback(AppendGenerateCodes), info);
                // Blocks the UI thread until the dialog closes, while the worker reports progress
                // into the same ProgressWindow.
                progress.ShowDialog();
                if (generateError != null)
                {
                    throw generateError;
                }

                MessageUtil.ShowTips(Framework.Resource.AppText.BoostrapCompatAgenetSetup);

                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.UseShellExecute = true;

                string filePath = AdapterUtil.GetFilePath(mainSetting.OutputDir, mainSetting.RootNameSpace);

                // Trim removes separators from both ends, e.g. "C:\out\Shop\" becomes
                // "C:\out\Shop", so the shell opens the folder itself.
                startInfo.FileName = filePath.Trim(new char[] { '/', '\\' });

                System.Diagnostics.Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                // Catches both the rethrown worker error and failures in building the path or
                // starting the shell, and shows the message after a localized prefix.
                MessageUtil.ShowError(Framework.Resource.AppText.GenerateCodeHappenError + ex.Message);
            }
        }

        /// <summary>
        /// 执行生成
        /// </summary>
        /// <param name="state"></param>
        private void AppendGenerateCodes(object state)
        {
            DbBarInfo info = state as DbBarInfo;

            try
            {
                info.Progress.Begin();
                if (info != null)
                {
                    //生成
                    WebUIManager.ExecuteBoostrap(info.DatabaseInfo, info.SelectedTableNames, info.Progress);
                }
            }
            catch (Exception ex)
            {
                generateError = ex;
            }
            finally
            {
                // Running in finally pairs End with Begin whether ExecuteBoostrap succeeds or
                // throws, so the progress window is told the work is over in every case.
                info.Progress.End();
            }
        }
        #endregion
        
        #region Designer generated code

        /// <summary>
        /// 初始化模型视图。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BootstrapView));
            this.chkIs4X = new System.Windows.Forms.CheckBox();
            this.TxtOutputDir = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // chkIs4X
            //
            resources.ApplyResources(this.chkIs4X, "chkIs4X");
            this.chkIs4X.Name = "chkIs4X";
            this.chkIs4X.UseVisualStyleBackColor = true;
            //
            // TxtOutputDir
            //
            resources.ApplyResources(this.TxtOutputDir, "TxtOutputDir");
            this.TxtOutputDir.Name = "TxtOutputDir";
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            //
            // BootstrapView
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkIs4X);
            this.Controls.Add(this.TxtOutputDir);
            this.Controls.Add(this.label1);
            this.Name = "BootstrapView";
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion


        /// <summary>
        /// Holds the designer components; they are released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox chkIs4X;
        private System.Windows.Forms.TextBox TxtOutputDir;
        private System.Windows.Forms.Label label1;
    }
}
