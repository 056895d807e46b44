/*
 * A Windows Forms dialog that edits one stored database connection setting: a file path, a
 * read-only user id, a password and a database type. Assigning DatabaseType puts the form in edit
 * mode, locks the type box and fills path and password from the matching stored setting. On OK the
 * fields are built into a connection string and saved. A new setting is added when DatabaseType
 * was never assigned, and the existing one is modified otherwise. Browse fills the path from a
 * file picker.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.CodeGenerator.DatabaseModel;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.CodeGenerator.UI
{
    public class RegisterAccess : Form
    {
        private IContainer components;
        private Button btnCancel;
        /// <summary>
        /// Its DialogResult is None, so a click does not close the dialog by itself; btnOK_Click
        /// sets OK only after a successful save.
        /// </summary>
        private Button btnOK;
        private TextBox txtPassword;
        private TextBox txtUserId;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox txtDatabaseFile;
        private Button btnBrowse;
        private Label label4;
        private TextBox txtDatabaseType;
        /// <summary>
        /// Empty means add mode; btnOK_Click picks Add or Modify by this value.
        /// </summary>
        private string databaseType = String.Empty;

        public RegisterAccess()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RegisterAccess));
            btnCancel = new Button();
            btnOK = new Button();
            txtPassword = new TextBox();
            txtUserId = new TextBox();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            txtDatabaseFile = new TextBox();
            btnBrowse = new Button();
            label4 = new Label();
            txtDatabaseType = new TextBox();
            SuspendLayout();

            resources.ApplyResources(btnCancel, rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(94));
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Name = rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(94);
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);

            resources.ApplyResources(btnOK, rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(80));
            btnOK.DialogResult = DialogResult.None;
            btnOK.Name = rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(80);
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);

            resources.ApplyResources(txtPassword, rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(954));
            txtPassword.Name = rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(954);

            resources.ApplyResources(txtUserId, rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(980));
            txtUserId.Name = rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(980);
            txtUserId.ReadOnly = true;

            resources.ApplyResources(label1, rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(304));
            label1.Name = rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(304);

            resources.ApplyResources(label2, rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(240));
            label2.Name = rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(240);

            resources.ApplyResources(label3, rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(42));
            label3.Name = rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(42);

            resources.ApplyResources(txtDatabaseFile, rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(1066));
            txtDatabaseFile.Name = rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(1066);

            resources.ApplyResources(btnBrowse, rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(1088));
            btnBrowse.Name = rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(1088);
            btnBrowse.UseVisualStyleBackColor = true;
            btnBrowse.Click += new EventHandler(btnBrowse_Click);

            resources.ApplyResources(label4, rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(192));
            label4.Name = rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(192);

            resources.ApplyResources(txtDatabaseType, rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(1142));
            txtDatabaseType.Name = rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(1142);

            resources.ApplyResources(this, rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(116));
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(btnBrowse);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(txtDatabaseType);
            Controls.Add(txtPassword);
            Controls.Add(txtDatabaseFile);
            Controls.Add(label4);
            Controls.Add(txtUserId);
            Controls.Add(label1);
            Controls.Add(label3);
            Controls.Add(label2);
            Name = rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(16646);
            Activated += new EventHandler(RegisterAccess_Activated);
            ResumeLayout(false);
            PerformLayout();
        }

        public string DatabaseType
        {
            get { return databaseType; }
            // The text is set before InitData, which may replace it with the stored setting's own
            // casing; null or empty leaves the form in add mode.
            set
            {
                databaseType = value;
                txtDatabaseType.Text = databaseType;
                txtDatabaseType.ReadOnly = true;
                InitData();
            }
        }

        private void InitData()
        {
            if (String.IsNullOrEmpty(DatabaseType))
            {
                return;
            }

            DatabaseSetting[] settings = DatabaseConfig.ReadSettings();
            // The comparison ignores case and the first match wins; with no match, path and
            // password stay unchanged.
            foreach (DatabaseSetting setting in settings)
            {
                if (setting.DatabaseType.Equals(DatabaseType, StringComparison.OrdinalIgnoreCase))
                {
                    ConnectionInfo connectionInfo = new ConnectionInfo(setting.ConnectString);
                    // The setting's Server part holds the database file path that this form edits.
                    txtDatabaseFile.Text = connectionInfo.Server;
                    txtPassword.Text = connectionInfo.Password;
                    txtDatabaseType.Text = setting.DatabaseType;
                    return;
                }
            }
        }

        private void RegisterAccess_Activated(object sender, EventArgs eventArgs)
        {

        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(820);
            openFileDialog.Filter = rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(16678);
            openFileDialog.RestoreDirectory = true;

            // Cancelling the picker keeps the current path.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtDatabaseFile.Text = openFileDialog.FileName;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the type is required; an empty path or password is passed on as is.
            if (txtDatabaseType.Text.Length == 0)
            {
                MessageUtil.ShowWarning(rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(630));
                return;
            }

            ConnectionInfo connectString = new ConnectionInfo();
            connectString.Server = txtDatabaseFile.Text;
            connectString.UserId = txtUserId.Text;
            connectString.Password = txtPassword.Text;

            DatabaseSetting databaseSetting = new DatabaseSetting();
            databaseSetting.ConnectString = connectString.AccessConnectionString;
            databaseSetting.DatabaseType = txtDatabaseType.Text;
            databaseSetting.AssemblyType = rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(9374);
            databaseSetting.AssemblyName = rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(728);

            try
            {
                // The mode comes from the DatabaseType property, not from the text box the user
                // may have edited.
                if (String.IsNullOrEmpty(DatabaseType))
                {
                    DatabaseConfig.Add(databaseSetting);
                }
                else
                {
                    DatabaseConfig.Modify(databaseSetting);
                }

                MessageUtil.ShowTips(rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(776));
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open so the user can correct the fields and retry.
                MessageUtil.ShowError(String.Format(rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh.yqN8LplsP8(792), databaseSetting.DatabaseType) + ex.Message);
            }
        }

        #region

        /// <summary>
        /// The form's result comes from the button's DialogResult, which is Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
