/*
 * Final step of a code-generation wizard: when shown, it lists the chosen database, tables and
 * output directory, and on Finish it generates web UI code for those tables. Generation runs on a
 * thread-pool worker while a modal progress window blocks the UI thread. The worker stores any
 * exception in a shared volatile field, which the UI thread checks after the window returns. On
 * success a tip is shown and, if the check box is ticked, a path built from the template settings
 * is opened through the shell.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.ApplicationBlocks.UIProcess;
using MELNEMEX.CodeGenerator.UI.Controllers;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.Windows.Forms;

namespace MELNEMEX.CodeGenerator.UI.Views
{
    public partial class WebUIView : WindowsFormView, IWizardViewTransition
    {
        public WebUIView()
        {
                  this.InitializeComponent();
        }
             #region IWizardViewTransition 成员
        public bool SupportsCancel
        {
            get
            {
                      return true;
            }
        }
        public bool DoCancel()
        {
                  return true;
        }
        public bool SupportsFinish
        {
            get
            {
                      return true;
            }
        }
        /// <summary>
        /// Errors raised inside GenerateAll's try block are shown in a message box there, so Finish
        /// still returns true after them.
        /// </summary>
        public bool DoFinish()
        {
                  GenerateAll();
                  return true;
        }
        /// <summary>
        /// Returning false refuses the Next transition from this view.
        /// </summary>
        public bool DoNext()
        {
                  return false;
        }
        public bool DoBack()
        {
                  return true;
        }
        #endregion
        /// <summary>
        /// 向导显示时事件处理
        /// </summary>
        public void WizardActivated()
        {
                    // The wait cursor covers only the summary building and is restored before the
                    // text box is filled.
                    this.Cursor = Cursors.WaitCursor;
                    StringBuilder sb = new StringBuilder();
                    // For tables A and B, the box shows the database line, the table heading, "
                    // A" and "    B" on their own lines, then the output directory line.
                    sb.AppendFormat(string.Format("数据库：{0}\r\n", this.Controller.SelectedDatabaseName));
                    sb.AppendFormat("选择的表：\r\n");
                    foreach (string tableName in this.Controller.SelectedTableNames)
                    {
                              sb.AppendFormat("    {0}\r\n", tableName);
                    }
                    sb.AppendFormat(string.Format("输出目录：{0}\r\n", this.Controller.OutputDirectory));
                    this.Cursor = Cursors.Arrow;
                    tb_Tables.Text = sb.ToString();
        }
        /// <summary>
        /// Casts the base controller, so this view only works when driven by a SimpleController;
        /// any other controller throws InvalidCastException.
        /// </summary>
        private SimpleController Controller
        {
            get { return (SimpleController)base.Controller; }
        }
        /// <summary>
        /// The worker thread writes this field and the UI thread reads it after ShowDialog returns;
        /// volatile makes that read see the worker's write.
        /// </summary>
        private volatile Exception generateError;
        private void GenerateAll()
        {
                    string dbName = (string)this.Controller.SelectedDatabaseName;
                    DatabaseInfo database = Portal.gc.DbInstance.DatabaseList[dbName];
                    Windows.Forms.ProgressWindow progressWindow = new Windows.Forms.ProgressWindow();
                    // The loaded settings supply OutputDir and RootNameSpace, which are used only
                    // for the auto-open path.
                    TemplateAdapter.MainSetting adapter = new TemplateAdapter.MainSetting();
                    adapter.Load();
                    try
                    {
                              DbBarInfo dbBarInfo = new DbBarInfo(database, progressWindow, this.Controller.SelectedTableNames);
                              // Generation runs on a thread-pool thread. Exceptions it throws are
                              // kept there and rethrown here once the progress is ended, so the
                              // catch below reports them.
                              generateError = null;
                              ThreadPool.QueueUserWorkItem(new WaitCallback(this.Thread_CreateCode), dbBarInfo);
                              // ShowDialog blocks until the progress window closes, so the error
                              // check and the success tip run only after that.
                              progressWindow.ShowDialog();
                              if (generateError != null)
                                        throw generateError;
                              Framework.Commons.MessageUtil.ShowTips("代码生成完成！");
                              if (this.cb_AutoOpen.Checked)
                              {
                                        System.Diagnostics.ProcessStartInfo processStartInfo = new System.Diagnostics.ProcessStartInfo();
                                        string filePath = TemplateAdapter.AdapterUtil.GetFilePath(adapter.OutputDir, adapter.RootNameSpace);
                                        // Trim strips slashes and backslashes from both ends, so
                                        // "C:\Out\Root\" becomes "C:\Out\Root". UseShellExecute
                                        // lets the shell open the path with its default handler.
                                        processStartInfo.FileName = filePath.Trim(new[] { '/', '\\' });
                                        processStartInfo.UseShellExecute = true;
                                        Process.Start(processStartInfo);
                              }
                    }
                    catch (Exception exp)
                    {
                              Framework.Commons.MessageUtil.ShowError("Error: " + exp.Message);
                    }
        }
        private void Thread_CreateCode(object parameters)
        {
                    DbBarInfo dbBarInfo = parameters as DbBarInfo;
                    try
                    {
                              // Begin comes before Execute, and the finally block calls End
                              // whether Execute succeeds or throws.
                              dbBarInfo.Progress.Begin();
                              if (dbBarInfo != null)
                              {
                                        WebUIGenerator.WebUIManager.Execute(dbBarInfo.DatabaseInfo, dbBarInfo.SelectedTableNames, dbBarInfo.Progress);
                              }
                    }
                    catch (Exception exp)
                    {
                              // The exception is kept rather than rethrown, because an unhandled
                              // exception on a pool thread would end the process; GenerateAll
                              // rethrows it on the UI thread instead.
                              generateError = exp;
                    }
                    finally
                    {
                              dbBarInfo.Progress.End();
                    }
        }
    }
}
