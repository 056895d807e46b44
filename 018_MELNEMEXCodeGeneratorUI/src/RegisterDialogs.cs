using System;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.CodeGenerator.DatabaseModel;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.CodeGenerator.UI
{
    /// <summary>
    /// 注册对话框的共同部分：一列“标签 + 输入框”，确定时把连接保存为一项数据库配置。
    /// 设置 DatabaseType 即进入修改模式。
    /// </summary>
    public abstract class RegisterDialogBase : Form
    {
        public System.Windows.Forms.ComboBox cmbDbType;
        protected TextBox txtDatabaseType;
        protected Button btnOK;
        protected Button btnCancel;
        private int nextTop = 16;
        private string _databaseType = string.Empty;

        protected RegisterDialogBase(string title, string assemblyType)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            txtDatabaseType = AddField("连接名称：");
            cmbDbType = new System.Windows.Forms.ComboBox();
            cmbDbType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDbType.Items.Add(assemblyType);
            cmbDbType.SelectedIndex = 0;
            AddRow("读取类：", cmbDbType);
        }

        /// <summary>
        /// 修改的配置项名称。
        /// </summary>
        public string DatabaseType
        {
            get { return _databaseType; }
            set
            {
                _databaseType = value;
                txtDatabaseType.Text = value;
                txtDatabaseType.ReadOnly = true;
                foreach (DatabaseSetting item in DatabaseConfig.ReadSettings())
                {
                    if (item.DatabaseType.Equals(value, StringComparison.OrdinalIgnoreCase))
                    {
                        ShowConnection(new ConnectionInfo(item.ConnectString));
                        return;
                    }
                }
            }
        }

        protected TextBox AddField(string label)
        {
            TextBox box = new TextBox();
            AddRow(label, box);
            return box;
        }

        protected void AddRow(string label, Control control)
        {
            Label lbl = new Label { Text = label, Location = new Point(16, nextTop + 3), AutoSize = true };
            control.Location = new Point(130, nextTop);
            control.Width = 300;
            Controls.Add(lbl);
            Controls.Add(control);
            nextTop += 32;
        }

        protected void AddButtons()
        {
            btnOK = new Button { Text = "确定", Location = new Point(250, nextTop + 8), Size = new Size(85, 28) };
            btnCancel = new Button { Text = "取消", Location = new Point(345, nextTop + 8), Size = new Size(85, 28), DialogResult = DialogResult.Cancel };
            btnOK.Click += delegate { Save(); };
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(450, nextTop + 50);
        }

        protected abstract void ShowConnection(ConnectionInfo info);

        protected abstract string BuildConnectString();

        private void Save()
        {
            if (txtDatabaseType.Text.Length == 0)
            {
                MessageUtil.ShowWarning("请输入连接名称");
                return;
            }
            DatabaseSetting setting = new DatabaseSetting(txtDatabaseType.Text, "DatabaseAssembly", cmbDbType.Text, BuildConnectString());
            try
            {
                if (string.IsNullOrEmpty(DatabaseType))
                    DatabaseConfig.Add(setting);
                else
                    DatabaseConfig.Modify(setting);
                MessageUtil.ShowTips("配置保存成功");
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageUtil.ShowError("添加配置文件出错:" + string.Format("数据库类型:{0}", setting.DatabaseType) + "\r\n" + ex.Message);
            }
        }
    }

    /// <summary>
    /// 注册 MySql 数据库连接。
    /// </summary>
    public class RegisterDatabaseMySql : RegisterDialogBase
    {
        private TextBox txtServerName;
        private TextBox txtUserId;
        private TextBox txtPassword;
        public TextBox txtCharSet;

        public RegisterDatabaseMySql()
            : base("注册 MySql 数据库", DbTypes.MYSQL)
        {
            txtServerName = AddField("服务器：");
            txtUserId = AddField("用户名：");
            txtPassword = AddField("密码：");
            txtPassword.UseSystemPasswordChar = true;
            txtCharSet = AddField("字符集：");
            AddButtons();
        }

        protected override void ShowConnection(ConnectionInfo info)
        {
            txtServerName.Text = info.Server;
            txtUserId.Text = info.UserId;
            txtPassword.Text = info.Password;
            txtCharSet.Text = info.Charset;
        }

        protected override string BuildConnectString()
        {
            ConnectionInfo info = new ConnectionInfo();
            info.Server = txtServerName.Text;
            info.UserId = txtUserId.Text;
            info.Password = txtPassword.Text;
            info.Charset = txtCharSet.Text;
            return info.MySqlConnectionString;
        }
    }

    /// <summary>
    /// 注册 Sqlite 数据库文件。
    /// </summary>
    public class RegisterSqlite : RegisterDialogBase
    {
        private TextBox txtFile;
        private TextBox txtPassword;

        public RegisterSqlite()
            : base("注册 Sqlite 数据库", DbTypes.SQLITE)
        {
            txtFile = AddField("数据库文件：");
            txtFile.Width = 220;
            Button btnBrowse = new Button { Text = "浏览...", Location = new Point(355, txtFile.Top - 2), Size = new Size(75, 26) };
            btnBrowse.Click += delegate
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Filter = "Sqlite 数据库(*.db;*.db3;*.sqlite)|*.db;*.db3;*.sqlite|所有文件(*.*)|*.*";
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        txtFile.Text = dialog.FileName;
                    }
                }
            };
            Controls.Add(btnBrowse);
            txtPassword = AddField("密码：");
            txtPassword.UseSystemPasswordChar = true;
            AddButtons();
        }

        protected override void ShowConnection(ConnectionInfo info)
        {
            txtFile.Text = info.Server;
            txtPassword.Text = info.Password;
        }

        protected override string BuildConnectString()
        {
            ConnectionInfo info = new ConnectionInfo();
            info.Server = txtFile.Text;
            info.Password = txtPassword.Text;
            return info.SqliteConnectionString;
        }
    }

    /// <summary>
    /// 注册达梦数据库连接。
    /// </summary>
    public class RegisterDmDatabase : RegisterDialogBase
    {
        private TextBox txtServerName;
        private TextBox txtUserId;
        private TextBox txtPassword;

        public RegisterDmDatabase()
            : base("注册达梦数据库", DbTypes.DM)
        {
            txtServerName = AddField("服务器：");
            txtUserId = AddField("用户名：");
            txtPassword = AddField("密码：");
            txtPassword.UseSystemPasswordChar = true;
            AddButtons();
        }

        protected override void ShowConnection(ConnectionInfo info)
        {
            txtServerName.Text = info.Server;
            txtUserId.Text = info.UserId;
            txtPassword.Text = info.Password;
        }

        protected override string BuildConnectString()
        {
            ConnectionInfo info = new ConnectionInfo();
            info.Server = txtServerName.Text;
            info.UserId = txtUserId.Text;
            info.Password = txtPassword.Text;
            return info.ConnectionString;
        }
    }
}
