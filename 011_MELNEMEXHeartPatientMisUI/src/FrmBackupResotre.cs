using System;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace MELNEMEX.HeartPatientMis.UI
{
    /// <summary>
    /// 数据备份和还原: copies the program's SQLite database file to a file the user picks, or back from one.
    /// </summary>
    public class FrmBackupResotre : Form
    {
        private readonly Button btnBackup = new Button();
        private readonly Button btnRestore = new Button();
        private readonly Label lblDatabase = new Label();

        public FrmBackupResotre()
        {
            this.Text = "数据备份和还原";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.ClientSize = new Size(420, 120);
            lblDatabase.Location = new Point(20, 20);
            lblDatabase.Size = new Size(380, 40);
            lblDatabase.Text = "数据库：" + DatabaseFile();
            btnBackup.Text = "备份";
            btnBackup.Location = new Point(120, 75);
            btnBackup.Click += new EventHandler(OnBackupClick);
            btnRestore.Text = "还原";
            btnRestore.Location = new Point(220, 75);
            btnRestore.Click += new EventHandler(OnRestoreClick);
            this.Controls.Add(lblDatabase);
            this.Controls.Add(btnBackup);
            this.Controls.Add(btnRestore);
        }

        /// <summary>The file named by the Data Source of the program's connection string.</summary>
        public static string DatabaseFile()
        {
            Database db = DatabaseFactory.CreateDatabase();
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = db.ConnectionString;
            object source;
            if (!builder.TryGetValue("Data Source", out source))
                return string.Empty;
            return Path.GetFullPath(source.ToString().Replace("|DataDirectory|", AppDomain.CurrentDomain.BaseDirectory));
        }

        private void OnBackupClick(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "数据库备份(*.db)|*.db|所有文件(*.*)|*.*";
                dialog.FileName = string.Format("HeartPatientMis_{0:yyyyMMddHHmm}.db", DateTime.Now);
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                try
                {
                    File.Copy(DatabaseFile(), dialog.FileName, true);
                    MessageUtil.ShowTips("备份成功");
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageUtil.ShowError(ex.Message);
                }
            }
        }

        private void OnRestoreClick(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "数据库备份(*.db)|*.db|所有文件(*.*)|*.*";
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                if (MessageUtil.ShowYesNoAndWarning("还原将覆盖当前的全部数据，确定还原吗？") != DialogResult.Yes)
                    return;
                try
                {
                    File.Copy(dialog.FileName, DatabaseFile(), true);
                    MessageUtil.ShowTips("还原成功");
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageUtil.ShowError(ex.Message);
                }
            }
        }
    }
}
