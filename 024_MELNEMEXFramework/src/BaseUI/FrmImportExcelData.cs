using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Framework.BaseUI
{
    /// <summary>
    /// Excel数据导入: the user saves the import template, fills it, chooses the filled file (.xls or .xlsx), sees its
    /// first sheet in a grid and imports it. Each filled row goes to OnDataSave (the screen turns it into a record
    /// and saves it); the rows of the sheet are read under the header names of its first row. After the import
    /// OnRefreshData tells the screen to reload.
    /// </summary>
    public partial class FrmImportExcelData : BaseForm
    {
        /// <summary>Saves one row of the sheet; true when it was saved.</summary>
        public delegate bool SaveDataHandler(DataRow dr);

        /// <summary>Called for each filled row on import.</summary>
        public event SaveDataHandler OnDataSave;

        /// <summary>Raised after an import, so that the screen reloads.</summary>
        public event EventHandler OnRefreshData;

        private readonly TextEdit txtFilePath = new TextEdit();
        private readonly SimpleButton btnBrowse = new SimpleButton();
        private readonly LinkLabel lnkTemplate = new LinkLabel();
        private readonly GridControl gridControl1 = new GridControl();
        private readonly GridView gridView1 = new GridView();
        private readonly SimpleButton btnImport = new SimpleButton();
        private readonly SimpleButton btnClose = new SimpleButton();
        private readonly Label lblResult = new Label();
        private string templateName = "";
        private string templateFile = "";
        private DataTable sheet;

        public FrmImportExcelData()
        {
            this.Text = "Excel数据导入";
            this.ClientSize = new Size(720, 480);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;

            Panel top = new Panel();
            top.Dock = DockStyle.Top;
            top.Size = new Size(this.ClientSize.Width, 64);
            Label lblFile = new Label();
            lblFile.Text = "Excel文件:";
            lblFile.AutoSize = true;
            lblFile.Location = new Point(8, 12);
            txtFilePath.Location = new Point(80, 8);
            txtFilePath.Size = new Size(520, 22);
            txtFilePath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtFilePath.Properties.ReadOnly = true;
            btnBrowse.Text = "浏览(&B)...";
            btnBrowse.Size = new Size(90, 24);
            btnBrowse.Location = new Point(610, 7);
            btnBrowse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnBrowse.Click += new EventHandler(btnBrowse_Click);
            lnkTemplate.Text = "下载导入模板";
            lnkTemplate.AutoSize = true;
            lnkTemplate.Location = new Point(80, 40);
            lnkTemplate.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkTemplate_LinkClicked);
            top.Controls.AddRange(new Control[] { lblFile, txtFilePath, btnBrowse, lnkTemplate });

            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ColumnAutoWidth = false;

            Panel bottom = new Panel();
            bottom.Dock = DockStyle.Bottom;
            bottom.Size = new Size(this.ClientSize.Width, 40);
            lblResult.AutoSize = true;
            lblResult.Location = new Point(8, 12);
            btnImport.Text = "导入(&I)";
            btnImport.Size = new Size(80, 26);
            btnImport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnImport.Location = new Point(this.ClientSize.Width - 180, 7);
            btnImport.Click += new EventHandler(btnImport_Click);
            btnClose.Text = "关闭(&C)";
            btnClose.Size = new Size(80, 26);
            btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClose.Location = new Point(this.ClientSize.Width - 90, 7);
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Click += delegate { this.Close(); };
            bottom.Controls.AddRange(new Control[] { lblResult, btnImport, btnClose });

            this.Controls.Add(gridControl1);
            this.Controls.Add(top);
            this.Controls.Add(bottom);
            this.CancelButton = btnClose;
        }

        /// <summary>The template the user fills: its name and the file shipped with the program.</summary>
        public void SetTemplate(string templateName, string templateFilePath)
        {
            this.templateName = templateName ?? "";
            this.templateFile = templateFilePath ?? "";
            lnkTemplate.Text = string.IsNullOrEmpty(this.templateName) ? "下载导入模板" : "下载导入模板: " + Path.GetFileName(this.templateName);
        }

        private void lnkTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (string.IsNullOrEmpty(templateFile) || !File.Exists(templateFile))
            {
                MessageUtil.ShowWarning("没有找到导入模板: " + templateFile);
                return;
            }
            string target = FileDialogHelper.SaveExcel(Path.GetFileName(templateFile));
            if (string.IsNullOrEmpty(target))
                return;
            File.Copy(templateFile, target, true);
            MessageUtil.ShowTips("模板已保存: " + target);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Excel(*.xls;*.xlsx)|*.xls;*.xlsx|All files|*.*";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                LoadFile(dialog.FileName);
            }
        }

        /// <summary>Reads the first sheet of the file and shows it.</summary>
        public void LoadFile(string fileName)
        {
            try
            {
                txtFilePath.Text = fileName;
                sheet = AsposeExcelTools.ExcelToDataTable(fileName);
                gridView1.Columns.Clear();
                gridControl1.DataSource = sheet;
                lblResult.Text = string.Format("共 {0} 行", sheet.Rows.Count);
            }
            catch (Exception ex)
            {
                sheet = null;
                LogTextHelper.Error(ex);
                MessageUtil.ShowError("读取Excel文件出错: " + ex.Message);
            }
        }

        /// <summary>The sheet read from the chosen file (null before one is chosen).</summary>
        public DataTable ExcelData
        {
            get { return sheet; }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (sheet == null || sheet.Rows.Count == 0)
            {
                MessageUtil.ShowTips("请选择要导入的Excel文件");
                return;
            }
            if (OnDataSave == null)
                return;
            int failed;
            this.Cursor = Cursors.WaitCursor;
            int saved;
            try
            {
                saved = ImportRows(sheet, out failed);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            lblResult.Text = string.Format("导入 {0} 行, 失败 {1} 行", saved, failed);
            if (OnRefreshData != null)
                OnRefreshData(this, EventArgs.Empty);
            ProcessDataSaved(this, EventArgs.Empty);
            if (failed == 0)
                MessageUtil.ShowTips(lblResult.Text);
            else
                MessageUtil.ShowWarning(lblResult.Text);
        }

        /// <summary>
        /// Hands each filled row to OnDataSave; a row with no value in any cell is skipped. A row whose save returns
        /// false or throws counts as failed (the error is logged) and the import goes on with the next row.
        /// Returns the number of rows saved.
        /// </summary>
        public int ImportRows(DataTable table, out int failed)
        {
            failed = 0;
            int saved = 0;
            foreach (DataRow row in table.Rows)
            {
                if (IsEmpty(row))
                    continue;
                try
                {
                    if (OnDataSave != null && OnDataSave(row))
                        saved++;
                    else
                        failed++;
                }
                catch (Exception ex)
                {
                    failed++;
                    LogTextHelper.Error(ex);
                }
            }
            return saved;
        }

        private static bool IsEmpty(DataRow row)
        {
            foreach (object value in row.ItemArray)
            {
                if (value != null && value != DBNull.Value && value.ToString().Trim().Length > 0)
                    return false;
            }
            return true;
        }
    }
}
