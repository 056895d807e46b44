/*
 * Collects a server name, credentials and a database type, builds a connection string through
 * ConnectionInfo, and saves it as a DatabaseSetting through DatabaseConfig. Setting DatabaseType
 * puts the form into edit mode: it locks the type box, fills the fields from the stored setting of
 * that type, and makes a later confirm call Modify instead of Add. The dialog returns OK only
 * after a successful save; if saving throws, it stays open and shows the error.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MELNEMEX.CodeGenerator.DatabaseModel;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.CodeGenerator.UI
{
    public partial class RegisterDatabase : Form
    {
        private string _databaseType;

        public string DatabaseType
        {
            get { return _databaseType; }
            set
            {
                // The backing field is set before LoadSettings runs because LoadSettings reads the
                // DatabaseType getter to find the match.
                _databaseType = value;
                txtDatabaseType.Text = _databaseType;
                txtDatabaseType.ReadOnly = true;
                LoadSettings();
            }
        }


        public RegisterDatabase()
        {
            _databaseType = string.Empty;
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ConfirmDb_Click(object sender, EventArgs e)
        {
            // Checks the text box, not the property, so in add mode the user must type a type
            // name.
            if (txtDatabaseType.Text.Length == 0)
            {
                MessageUtil.ShowWarning("请选择数据库类型");
                return;
            }
            var connInfo = new ConnectionInfo();
            connInfo.Server = txtServerName.Text;
            connInfo.Password = txtPasswod.Text;
            connInfo.UserId = txtUserId.Text;
            connInfo.IsSSPI = cbTrust.Checked;
            var dbConfig = new DatabaseSetting();
            dbConfig.ConnectString = connInfo.ConnectionString;
            dbConfig.DatabaseType = txtDatabaseType.Text;
            dbConfig.AssemblyType = cmbDbType.Text;
            dbConfig.AssemblyName = "DatabaseAssembly";
            try
            {
                // The mode comes from the property, not from what was typed, so an unset property
                // always adds a new entry.
                if (string.IsNullOrEmpty(DatabaseType))
                    DatabaseConfig.Add(dbConfig);
                else
                    DatabaseConfig.Modify(dbConfig);
                MessageUtil.ShowTips("配置保存成功");
                // The result is set here because the OK button has no DialogResult of its own.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception exception)
            {
                MessageUtil.ShowError("添加配置文件出错:" + string.Format("数据库类型:{0}", dbConfig.DatabaseType) + "\r\n" +
                                      exception.Message);
            }
        }

        private void LoadSettings()
        {
            cmbDbType.Enabled = false;
            if (string.IsNullOrEmpty(DatabaseType)) return;
            var settings = DatabaseConfig.ReadSettings();
            foreach (var item in settings)
            {
                // The match ignores case, and the loop returns on the first matching entry.
                if (
                    item.DatabaseType.Equals(DatabaseType,
                                             StringComparison.
                                                 OrdinalIgnoreCase))
                {
                    var info = new ConnectionInfo(item.ConnectString);
                    txtServerName.Text = info.Server;
                    // With integrated security, the user and password boxes keep whatever they
                    // already held.
                    if (info.IsSSPI)
                    {
                        cbTrust.Checked = true;
                    }
                    else
                    {
                        txtUserId.Text = info.UserId;
                        txtPasswod.Text = info.Password;
                    }
                    return;
                }
            }
        }

        private void RegisterDatabase_Load(object sender, EventArgs e)
        {
        }

        private void RegisterDatabase_Activated(object sender, EventArgs e)
        {
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Trusted connections need no credentials, so both boxes are disabled while the box is
            // checked.
            txtUserId.Enabled = !cbTrust.Checked;
            txtPasswod.Enabled = !cbTrust.Checked;
        }
    }
}
