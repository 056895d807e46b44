using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Aspose.Cells;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.StaffData.UI
{
    /// <summary>
    /// 人员资料导入: picks a filled-in staff workbook (one sheet per part: the basic sheet and the record
    /// sheets that ImportStaffDataHelper reads by name), runs the import in the background with its progress
    /// shown, and raises OnRefreshData when it is done. 打开模板 opens the template the list hands over.
    /// </summary>
    public class FrmImportStaffData : BaseForm
    {
        private string templateTitle = "";
        private string templateFile = "";

        private Label lblFile;
        private TextBox txtFilePath;
        private Button btnBrowse;
        private Button btnTemplate;
        private Button btnImport;
        private ProgressBar progressBar1;
        private Label lblResult;
        private BackgroundWorker worker;

        /// <summary>Raised after an import, so that the list reloads.</summary>
        public event EventHandler OnRefreshData;

        public FrmImportStaffData()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblFile = new Label();
            this.txtFilePath = new TextBox();
            this.btnBrowse = new Button();
            this.btnTemplate = new Button();
            this.btnImport = new Button();
            this.progressBar1 = new ProgressBar();
            this.lblResult = new Label();
            this.worker = new BackgroundWorker();
            this.SuspendLayout();
            this.lblFile.Location = new System.Drawing.Point(12, 19);
            this.lblFile.Size = new System.Drawing.Size(70, 20);
            this.lblFile.Text = "Excel文件";
            this.txtFilePath.Location = new System.Drawing.Point(86, 16);
            this.txtFilePath.Size = new System.Drawing.Size(300, 21);
            this.btnBrowse.Location = new System.Drawing.Point(392, 14);
            this.btnBrowse.Size = new System.Drawing.Size(70, 25);
            this.btnBrowse.Text = "浏览...";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            this.btnTemplate.Location = new System.Drawing.Point(86, 50);
            this.btnTemplate.Size = new System.Drawing.Size(90, 25);
            this.btnTemplate.Text = "打开模板";
            this.btnTemplate.Click += new EventHandler(this.btnTemplate_Click);
            this.btnImport.Location = new System.Drawing.Point(392, 50);
            this.btnImport.Size = new System.Drawing.Size(70, 25);
            this.btnImport.Text = "导入";
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            this.progressBar1.Location = new System.Drawing.Point(12, 88);
            this.progressBar1.Size = new System.Drawing.Size(450, 18);
            this.lblResult.Location = new System.Drawing.Point(12, 114);
            this.lblResult.Size = new System.Drawing.Size(450, 20);
            this.worker.WorkerReportsProgress = true;
            this.worker.DoWork += new DoWorkEventHandler(this.worker_DoWork);
            this.worker.ProgressChanged += new ProgressChangedEventHandler(this.worker_ProgressChanged);
            this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
            this.Controls.AddRange(new Control[] { this.lblFile, this.txtFilePath, this.btnBrowse, this.btnTemplate, this.btnImport, this.progressBar1, this.lblResult });
            this.ClientSize = new System.Drawing.Size(476, 146);
            this.Name = "FrmImportStaffData";
            this.Text = "人员资料导入";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        /// <summary>The template offered to the user: its caption and its file.</summary>
        public void SetTemplate(string templateTitle, string templateFile)
        {
            this.templateTitle = templateTitle;
            this.templateFile = templateFile;
            this.btnTemplate.Text = "打开模板";
        }

        private void btnTemplate_Click(object sender, EventArgs e)
        {
            if (File.Exists(templateFile))
                Process.Start(templateFile);
            else
                MessageDxUtil.ShowTips(string.Format("模板文件{0}不存在", templateTitle));
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Excel(*.xls;*.xlsx)|*.xls;*.xlsx";
                if (dialog.ShowDialog() == DialogResult.OK)
                    this.txtFilePath.Text = dialog.FileName;
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (!File.Exists(this.txtFilePath.Text))
            {
                MessageDxUtil.ShowTips("请选择要导入的Excel文件");
                return;
            }
            this.btnImport.Enabled = false;
            this.lblResult.Text = "正在导入...";
            this.progressBar1.Value = 0;
            this.worker.RunWorkerAsync(this.txtFilePath.Text);
        }

        /// <summary>Every sheet of the workbook as a table of the sheet's name, its first row the column names.</summary>
        public static DataSet ReadWorkbook(string fileName)
        {
            Workbook workbook = new Workbook(fileName);
            DataSet ds = new DataSet();
            for (int i = 0; i < workbook.Worksheets.Count; i++)
            {
                Worksheet sheet = workbook.Worksheets[i];
                if (sheet.Cells.MaxRow < 0 || sheet.Cells.MaxColumn < 0)
                    continue;
                DataTable table = sheet.Cells.ExportDataTableAsString(0, 0, sheet.Cells.MaxRow + 1, sheet.Cells.MaxColumn + 1, true);
                table.TableName = sheet.Name;
                ds.Tables.Add(table);
            }
            return ds;
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            ImportStaffDataHelper helper = new ImportStaffDataHelper();
            helper.LoginUserInfo = this.LoginUserInfo;
            e.Result = helper.ExecuteImport(ReadWorkbook((string)e.Argument), (BackgroundWorker)sender);
        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.progressBar1.Value = Math.Max(0, Math.Min(100, e.ProgressPercentage));
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.btnImport.Enabled = true;
            if (e.Error != null)
            {
                LogTextHelper.Error(e.Error);
                this.lblResult.Text = "导入失败：" + e.Error.Message;
            }
            else
            {
                this.lblResult.Text = "OK".Equals(e.Result) ? "导入完成" : "导入失败，请检查基本信息表";
            }
            if (OnRefreshData != null)
                OnRefreshData(this, EventArgs.Empty);
        }
    }
}
