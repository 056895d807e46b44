/*
 * Implements the final page of a code-generation wizard: when the page is activated it lists the
 * chosen database, tables and output directory, and on Finish it runs generation. DoGenerate
 * copies the checkbox and text box values into fields, then queues RunThread on the thread pool
 * with a DbBarInfo while a modal progress window blocks the UI thread. RunThread picks a
 * ProjectType from the copied flags and calls ProjectManager.Execute. Any exception it catches is
 * stored and rethrown on the UI thread once the dialog returns. After success the code opens the
 * solution if requested, and always opens the output folder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.ApplicationBlocks.UIProcess;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.CodeGenerator.TemplateAdapter;
using MELNEMEX.CodeGenerator.UI.Controllers;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Windows.Forms;
using EnterpriseLibMixProject;

namespace MELNEMEX.CodeGenerator.UI.Views
{
    /// <summary>
    /// EnterpriseLibView 的摘要说明。
    /// </summary>
    public class EnterpriseLibView : WindowsFormView, IWizardViewTransition
    {
        /// <summary>
        /// Loaded on each generation; its OutputDir and RootNameSpace give the folder, and
        /// optionally the solution file, that is opened afterwards.
        /// </summary>
        private MainSetting m_Setting;
        /// <summary>
        /// This flag, the next one and m_ServiceName are copied from controls on the UI thread
        /// before the worker starts, so RunThread reads these fields rather than the controls.
        /// </summary>
        private bool m_AllChecked;
        private bool m_MarkedChecked;
        private string m_ServiceName;
        /// <summary>
        /// Written by RunThread when generation throws; reset to null before each run so an earlier
        /// failure is not reported again.
        /// </summary>
        private Exception m_RunError;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label label1;
        private TextBox txtLog;
        private CheckBox chkSystemCS;
        private CheckBox chkIsMarked;
        private TextBox m_OutputDir;
        private Label label2;
        private CheckBox chkIsAllCheck;
        /// <summary>
        /// 构造函数
        /// </summary>
        public EnterpriseLibView()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Both option checkboxes can only be used when Portal.gc.bRegisted is true; otherwise
            // they keep their designer state.
            chkIsMarked.Enabled = Portal.gc.bRegisted;
            chkIsAllCheck.Enabled = Portal.gc.bRegisted;
        }

        #region IWizardViewTransition 成员

        /// <summary>
        /// 确定是否支持取消
        /// </summary>
        public bool SupportsCancel
        {
            get { return true; }
        }

        /// <summary>
        /// 取消当前进度
        /// </summary>
        /// <returns>是否成功</returns>
        public bool DoCancel()
        {
            return true;
        }

        /// <summary>
        /// 确定是否支持完成操作
        /// </summary>
        public bool SupportsFinish
        {
            get { return true; }
        }

        /// <summary>
        /// 完成操作
        /// </summary>
        /// <returns>是否成功</returns>
        public bool DoFinish()
        {
            // Generation errors are shown in a message box inside DoGenerate, so Finish reports
            // success either way.
            DoGenerate();
            return true;
        }

        /// <summary>
        /// 下一步操作
        /// </summary>
        /// <returns>是否成功</returns>
        public bool DoNext()
        {
            // This is the last page, so moving forward is refused.
            return false;
        }

        /// <summary>
        /// 上一步操作
        /// </summary>
        /// <returns>是否成功</returns>
        public bool DoBack()
        {
            return true;
        }

        /// <summary>
        /// 激活视图
        /// </summary>
        public void WizardActivated()
        {
            this.Cursor = Cursors.WaitCursor;
            StringBuilder msg = new StringBuilder();
            msg.AppendFormat("选中数据库：\t{0}\r\n", Controller.SelectedDatabaseName);
            msg.Append("选中的表：\r\n");
            foreach (string tableName in Controller.SelectedTableNames)
            {
                msg.AppendFormat("\t{0}\r\n", tableName);
            }
            msg.AppendFormat("输出目录：\t{0}\r\n", Controller.OutputDirectory);
            this.Cursor = Cursors.Arrow;
            txtLog.Text = msg.ToString();
        }

        #endregion

        #region Properties

        /// <summary>
        /// 控制器
        /// </summary>
        private new SimpleController Controller
        {
            // Casts the base controller; a controller of any other type throws
            // InvalidCastException here.
            get { return (SimpleController)base.Controller; }
        }

        #endregion

        #region Methods

        private void EnterpriseLibView_Load(object sender, EventArgs e)
        {
            // Pre-fills the service name box from the project data's WCFService entry, then syncs
            // its visibility with chkIsMarked.
            ProjectData prj = new EnterpriseLibMixProject.ProjectData();
            prj.Load();
            m_OutputDir.Text = prj.ProjectNameList.WCFService;
            ShowServiceName(chkIsMarked.Checked);
        }

        /// <summary>
        /// 生成代码
        /// </summary>
        private void DoGenerate()
        {
            string dbName = Controller.SelectedDatabaseName;
            DatabaseInfo database = Portal.gc.DbInstance.DatabaseList[dbName];

            MELNEMEX.Windows.Forms.ProgressWindow dlg = new MELNEMEX.Windows.Forms.ProgressWindow();

            m_Setting = new MainSetting();
            m_Setting.Load();
            m_AllChecked = chkIsAllCheck.Checked;
            m_MarkedChecked = chkIsMarked.Checked;
            m_ServiceName = m_OutputDir.Text;
            m_RunError = null;

            try
            {
                DbBarInfo bar = new DbBarInfo(database, dlg, Controller.SelectedTableNames);
                ThreadPool.QueueUserWorkItem(new WaitCallback(RunThread), bar);
                dlg.ShowDialog();
                // ShowDialog returns only after the dialog closes, so by then the worker has
                // finished writing m_RunError; rethrowing sends it to the catch below.
                if (m_RunError != null)
                {
                    throw m_RunError;
                }
                MessageUtil.ShowTips("代码生成成功！");
                if (this.chkSystemCS.Checked)
                {
                    // The solution path is the output folder path plus ".sln", e.g. "D:\Out\Demo"
                    // becomes "D:\Out\Demo.sln".
                    string solutionFile = AdapterUtil.GetFilePath(m_Setting.OutputDir, m_Setting.RootNameSpace) + ".sln";
                    System.Diagnostics.Process.Start(solutionFile);
                }
                System.Diagnostics.ProcessStartInfo dii = new System.Diagnostics.ProcessStartInfo();
                string outputFolder = AdapterUtil.GetFilePath(m_Setting.OutputDir, m_Setting.RootNameSpace);
                // Trim removes slashes at both ends, so "D:\Out\Demo\" is opened as "D:\Out\Demo".
                dii.FileName = outputFolder.Trim('/', '\\');
                dii.UseShellExecute = true;
                System.Diagnostics.Process.Start(dii);
            }
            catch (Exception error)
            {
                MessageUtil.ShowError("执行失败：" + error.Message);
            }
        }

        private void RunThread(object stateValue)
        {
            ProjectType type;
            DbBarInfo bar = stateValue as DbBarInfo;
            try
            {
                bar.Progress.Begin();

                if (bar != null)
                {
                    // The all-projects flag wins over the marked flag. For example, all unchecked
                    // with marked checked gives COMMON, and neither checked gives WEB.
                    if (m_AllChecked)
                    {
                        type = ProjectType.ALL;
                    }
                    else if (m_MarkedChecked)
                    {
                        type = ProjectType.COMMON;
                    }
                    else
                    {
                        type = ProjectType.WEB;
                    }

                    // m_ServiceName is the text of m_OutputDir captured in DoGenerate, not the
                    // output directory from the settings.
                    ProjectManager.Execute(bar.DatabaseInfo, bar.SelectedTableNames, bar.Progress,
                                           Portal.gc.AssemblyTypeShortName, type, m_ServiceName);
                }
            }
            catch (Exception error)
            {
                // Errors are not shown here because this runs on a pool thread; DoGenerate reports
                // them after the dialog closes.
                m_RunError = error;
            }
            finally
            {
                bar.Progress.End();
            }
        }

        #endregion

        private void chkIsMarked_CheckedChanged(object sender, EventArgs e)
        {
            ShowServiceName(chkIsMarked.Checked);
        }

        private void ShowServiceName(bool visible)
        {
            label2.Visible = visible;
            m_OutputDir.Visible = visible;
        }

        private void chkIsAllCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIsAllCheck.Checked)
            {
                // Forcing chkIsMarked on also raises its CheckedChanged event, which makes the
                // service name fields visible; disabling it keeps the user from clearing it while
                // all is checked.
                chkIsMarked.Checked = true;
                chkIsMarked.Enabled = false;
            }
            else
            {
                // Unchecking all re-enables chkIsMarked but leaves it checked, so the next run
                // uses COMMON until the user clears it.
                chkIsMarked.Enabled = true;
            }
        }
        
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed designer components are disposed, and only when called from Dispose
            // rather than from a finalizer.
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterpriseLibView));
            this.label1 = new System.Windows.Forms.Label();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.chkSystemCS = new System.Windows.Forms.CheckBox();
            this.chkIsMarked = new System.Windows.Forms.CheckBox();
            this.m_OutputDir = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkIsAllCheck = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            //
            // txtLog
            //
            this.txtLog.AccessibleDescription = null;
            this.txtLog.AccessibleName = null;
            resources.ApplyResources(this.txtLog, "txtLog");
            this.txtLog.BackgroundImage = null;
            this.txtLog.Font = null;
            this.txtLog.Name = "txtLog";
            //
            // chkSystemCS
            //
            this.chkSystemCS.AccessibleDescription = null;
            this.chkSystemCS.AccessibleName = null;
            resources.ApplyResources(this.chkSystemCS, "chkSystemCS");
            this.chkSystemCS.BackgroundImage = null;
            this.chkSystemCS.Font = null;
            this.chkSystemCS.Name = "chkSystemCS";
            this.chkSystemCS.UseVisualStyleBackColor = true;
            //
            // chkIsMarked
            //
            this.chkIsMarked.AccessibleDescription = null;
            this.chkIsMarked.AccessibleName = null;
            resources.ApplyResources(this.chkIsMarked, "chkIsMarked");
            this.chkIsMarked.BackgroundImage = null;
            this.chkIsMarked.ForeColor = System.Drawing.Color.Red;
            this.chkIsMarked.Name = "chkIsMarked";
            this.chkIsMarked.UseVisualStyleBackColor = true;
            this.chkIsMarked.CheckedChanged += new System.EventHandler(this.chkIsMarked_CheckedChanged);
            //
            // m_OutputDir
            //
            this.m_OutputDir.AccessibleDescription = null;
            this.m_OutputDir.AccessibleName = null;
            resources.ApplyResources(this.m_OutputDir, "m_OutputDir");
            this.m_OutputDir.BackgroundImage = null;
            this.m_OutputDir.Font = null;
            this.m_OutputDir.Name = "m_OutputDir";
            //
            // label2
            //
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            //
            // chkIsAllCheck
            //
            this.chkIsAllCheck.AccessibleDescription = null;
            this.chkIsAllCheck.AccessibleName = null;
            resources.ApplyResources(this.chkIsAllCheck, "chkIsAllCheck");
            this.chkIsAllCheck.BackgroundImage = null;
            this.chkIsAllCheck.Font = null;
            this.chkIsAllCheck.ForeColor = System.Drawing.Color.Red;
            this.chkIsAllCheck.Name = "chkIsAllCheck";
            this.chkIsAllCheck.UseVisualStyleBackColor = true;
            this.chkIsAllCheck.CheckedChanged += new System.EventHandler(this.chkIsAllCheck_CheckedChanged);
            //
            // EnterpriseLibView
            //
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_OutputDir);
            this.Controls.Add(this.chkIsMarked);
            this.Controls.Add(this.chkIsAllCheck);
            this.Controls.Add(this.chkSystemCS);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.label1);
            this.Font = null;
            this.Icon = null;
            this.Name = "EnterpriseLibView";
            this.Load += new System.EventHandler(this.EnterpriseLibView_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion        
    }
}
