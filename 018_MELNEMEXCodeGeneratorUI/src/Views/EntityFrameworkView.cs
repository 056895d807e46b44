/*
 * Final wizard step: it sums up the chosen database, tables and output directory, then generates
 * code for the chosen tables on a thread-pool thread while a modal progress window is shown.
 * Finish calls BeginCreate, which copies the checkbox and namespace choices into fields, queues
 * CreateCode and blocks in ShowDialog. CreateCode picks a project type from those fields, calls
 * ProjectManager.Execute and stores any exception in createError, which the UI thread rethrows.
 * After a successful run the output folder is opened through the shell. The checkbox handlers keep
 * the web-service option and the namespace box in step with the MVC option.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using System.Diagnostics;

using Microsoft.ApplicationBlocks.UIProcess;

using MELNEMEX.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CodeGenerator.UI.Controllers;
using MELNEMEX.CodeGenerator.UI.Common;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using EFMixProject;
using MELNEMEX.CodeGenerator.TemplateAdapter;


namespace MELNEMEX.CodeGenerator.UI.Views
{
    public partial class EntityFrameworkView : WindowsFormView, IWizardViewTransition
    {
        /// <summary>
        /// Reloaded on each BeginCreate call and read afterwards to build the output folder path.
        /// </summary>
        private MainSetting mainSetting;
        /// <summary>
        /// These three hold the option values read on the UI thread, so CreateCode reads these
        /// fields and not the controls.
        /// </summary>
        private bool webMvc;
        private bool webService;
        private string nameSpace;
        /// <summary>
        /// Written by the worker thread and read by the UI thread after ShowDialog returns; it is
        /// reset to null before each run so that an old failure is not reported again.
        /// </summary>
        private volatile Exception createError;

        public EntityFrameworkView()
        {
            InitializeComponent();

            // Both web options can be ticked only when Portal.gc.bRegisted is true; otherwise
            // generation falls back to ProjectType.PureCode.
            this.ckbWebService.Enabled = Portal.gc.bRegisted;
            this.ckbWebMvc.Enabled = Portal.gc.bRegisted;

            ToolTip toolTip1 = new ToolTip();
            string stipMsg = Resources.Message.GetString("IDS_STRING1414");
            toolTip1.SetToolTip(this.ckbCreateWebProject, stipMsg);
        }

        public bool SupportsCancel
        {
            get { return true; }
        }
        public bool DoCancel()
        {
            return true;
        }

        public bool SupportsFinish
        {
            get { return true; }
        }
        /// <summary>
        /// Generation runs to its end, with errors shown inside BeginCreate, so Finish always
        /// reports success.
        /// </summary>
        public bool DoFinish()
        {
            BeginCreate();
            return true;
        }

        /// <summary>
        /// Returning false keeps Next from leaving this step.
        /// </summary>
        public bool DoNext()
        {
            return false;
        }

        public bool DoBack()
        {
            return true;  //allow
        }

        /// <summary>
        /// Rebuilds the summary into txtOutputDir each time the step is shown, so changes made on
        /// earlier steps show up: one line for the database, one for each selected table, then the
        /// output directory.
        /// </summary>
        public void WizardActivated()
        {
            this.Cursor = Cursors.WaitCursor;
            StringBuilder sbInfo = new StringBuilder();
            sbInfo.AppendFormat(string.Format(Resources.Message.GetString("IDS_STRING1426"),
                this.Controller.SelectedDatabaseName));
            sbInfo.AppendFormat("");
            foreach (string s in this.Controller.SelectedTableNames)
            {
                sbInfo.AppendFormat(Resources.Message.GetString("IDS_STRING1427"),
                    s);
            }
            sbInfo.AppendFormat(string.Format(Resources.Message.GetString("IDS_STRING1428"),
                this.Controller.OutputDirectory));
            sbInfo.AppendLine();
            sbInfo.AppendFormat("");
            this.Cursor = Cursors.Arrow;
            this.txtOutputDir.Text = sbInfo.ToString();
        }

        private SimpleController Controller
        {
            get
            {
                return (SimpleController)base.Controller;
            }
        }

        /// <summary>
        /// Runs on the UI thread. The selected options are read here and used on a thread-pool
        /// thread while ShowDialog blocks here, so the folders are opened only after progressWin
        /// is closed.
        /// </summary>
        private void BeginCreate()
        {
            string databaseName = this.Controller.SelectedDatabaseName;
            // Looks the database up by the name chosen earlier in the wizard; the result goes to
            // the worker through DbBarInfo.
            DatabaseInfo databaseInfo = Portal.gc.DbInstance.DatabaseList[databaseName];
            ProgressWindow progressWin = new ProgressWindow();
            mainSetting = new MainSetting();
            mainSetting.Load();
            webMvc = this.ckbWebMvc.Checked;
            webService = this.ckbWebService.Checked;
            nameSpace = this.txtNameSpace.Text;
            createError = null;
            try
            {
                DbBarInfo bar = new DbBarInfo(databaseInfo, progressWin, this.Controller.SelectedTableNames);
                ThreadPool.QueueUserWorkItem(new WaitCallback(CreateCode), bar);

                // Blocks until the progress window closes; createError is checked only after this
                // returns.
                progressWin.ShowDialog();
                if (createError != null)
                {
                    // Rethrows the worker's exception on the UI thread, so the catch below shows
                    // it with the localized prefix and skips opening any folder.
                    throw createError;
                }
                MessageUtil.ShowTips("");

                if (this.ckbWcfService.Checked)
                {
                    string filePath = AdapterUtil.GetFilePath(mainSetting.OutputDir, mainSetting.RootNameSpace) + "";
                    Process.Start(filePath);
                }

                System.Diagnostics.ProcessStartInfo startInfo = new ProcessStartInfo();
                string path = AdapterUtil.GetFilePath(mainSetting.OutputDir, mainSetting.RootNameSpace);
                // Leading and trailing slashes are trimmed, and UseShellExecute lets the shell
                // open the folder path.
                startInfo.FileName = path.Trim('/', '\\');
                startInfo.UseShellExecute = true;
                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                MessageUtil.ShowError(Resources.Message.GetString("IDS_STRING1401") + ex.Message);
            }
        }

        #region thread

        private void CreateCode(Object state)
        {
            DbBarInfo bar = state as DbBarInfo;
            try
            {
                bar.Progress.Begin();
                if (bar != null)
                {
                    // The project type is picked in a fixed order: MVC first, then web service,
                    // then plain code. Since ticking MVC also ticks the web-service box, having
                    // both ticked gives WebMvc.
                    ProjectType projKind = ProjectType.PureCode;
                    if (webMvc)
                    {
                        projKind = ProjectType.WebMvc;
                    }
                    else if (webService)
                    {
                        projKind = ProjectType.WebImplment;
                    }
                    else
                    {
                        projKind = ProjectType.PureCode;
                    }

                    ProjectManager.Execute(bar.DatabaseInfo, bar.SelectedTableNames, bar.Progress, Portal.gc.AssemblyTypeShortName, projKind, nameSpace);
                }
            }
            catch (Exception ex)
            {
                // The exception is not raised on this thread; it is stored for BeginCreate to
                // rethrow.
                createError = ex;
            }
            finally
            {
                // Runs on success and on failure alike, so the progress window gets an End call
                // either way.
                bar.Progress.End();
            }
        }

        #endregion thread

        private void ckbWebService_CheckedChanged(object sender, EventArgs e)
        {
            SetNameSpaceVisible(this.ckbWebService.Checked);
        }

        private void SetNameSpaceVisible(bool visible)
        {
            this.label1.Visible = visible;
            this.txtNameSpace.Visible = visible;
        }

        /// <summary>
        /// Ticking MVC forces the web-service box on and locks it, which also shows the namespace
        /// box through ckbWebService_CheckedChanged. Unticking unlocks it and disables
        /// ckbCreateWebProject.
        /// </summary>
        private void ckbWebMvc_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckbWebMvc.Checked)
            {
                this.ckbWebService.Checked = true;
                this.ckbWebService.Enabled = false;
            }
            else
            {
                this.ckbWebService.Enabled = true;
                this.ckbCreateWebProject.Enabled = false;
            }
        }

        private void EntityFrameworkView_Load(object sender, System.EventArgs e)
        {
            ProjectData projectData = new ProjectData();
            projectData.Load();
            // The namespace box starts from the saved project data, and its visibility follows the
            // web-service box's starting state.
            this.txtNameSpace.Text = projectData.ProjectNameList.WCFService;
            SetNameSpaceVisible(this.ckbWebService.Checked);
        }
    }
}
