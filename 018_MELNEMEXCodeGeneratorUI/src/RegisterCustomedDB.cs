/*
 * Adds or edits one database setting through DatabaseConfig. Assigning DatabaseType loads the
 * matching stored setting into the four text boxes, and leaving it empty puts the dialog in add
 * mode. On OK, the inputs are checked and a DatabaseSetting is built from the boxes. That setting
 * is added or modified depending on whether DatabaseType was set, and the dialog closes with
 * DialogResult.OK only when this succeeds.
 */
using MELNEMEX.CodeGenerator.DatabaseModel;
using MELNEMEX.Framework.Commons;
using System;
using System.Windows.Forms;

namespace MELNEMEX.CodeGenerator.UI
{
    public partial class RegisterCustomedDB : Form
    {
        /// <summary>
        /// Empty means add mode; a non-empty value names the stored setting to edit.
        /// </summary>
        private string _DatabaseType = string.Empty;
        public string DatabaseType
        {
            get { return _DatabaseType; }
            // The setter calls FillData right away, which relies on the text boxes already created
            // by InitializeComponent in the constructor.
            set
            {
                _DatabaseType = value;
                FillData();
            }
        }

        #region 构造函数
        public RegisterCustomedDB()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region 显示数据
        private void FillData()
        {
            if (string.IsNullOrEmpty(DatabaseType))
            {
                return;
            }
            var configs = DatabaseConfig.ReadSettings();
            // Only the first setting whose type matches, ignoring case, is copied; if none
            // matches, the boxes keep their current text.
            foreach (var item in configs)
            {//数据库类型寻找
                if (item.DatabaseType.Equals(DatabaseType, StringComparison.OrdinalIgnoreCase))
                {
                    this.txtAssemblyName.Text = item.AssemblyName;
                    this.txtAssemblyType.Text = item.AssemblyType;
                    this.txtConnectString.Text = item.ConnectString;
                    this.txtDatabaseType.Text = item.DatabaseType;
                    break;
                }
            }
        }
        #endregion

        #region 保存设置操作

        /// <summary>
        /// Returns the joined messages for every empty box, or an empty string when all four have
        /// text; whitespace-only text passes because only Length is checked.
        /// </summary>
        private string CheckInputData()
        {
            string error = "";
            if (this.txtAssemblyName.Text.Length <= 0)
            {
                error = error + Resources.PleaseInputAssemblyName;
            }
            if (this.txtAssemblyType.Text.Length <= 0)
            {
                error = error + Resources.PleaseInputAssemblyType;
            }
            if (this.txtConnectString.Text.Length <= 0)
            {
                error = error + Resources.PleaseInputConnectString;
            }
            if (this.txtDatabaseType.Text.Length <= 0)
            {
                error = error + Resources.PleaseInputDatabaseType;
            }
            return error;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            //错误检查
            string error = this.CheckInputData();
            // btnOK has DialogResult None in the designer, so returning here leaves the dialog
            // open for correction.
            if (error != "")
            {
                MessageUtil.ShowWarning(error);
                return;
            }
            var item = new DatabaseSetting();
            item.DatabaseType = this.txtDatabaseType.Text;
            item.AssemblyName = this.txtAssemblyName.Text;
            item.AssemblyType = this.txtAssemblyType.Text;
            item.ConnectString = this.txtConnectString.Text;
            try
            {
                // The mode comes from the DatabaseType passed in, not from the text box, so
                // editing the type text in edit mode still calls Modify.
                if (string.IsNullOrEmpty(this.DatabaseType))
                {//添加
                    DatabaseConfig.Add(item);
                }
                else
                {
                    DatabaseConfig.Modify(item);
                }
                MessageUtil.ShowTips(Resources.RegisterCustomedDBSuccess);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open and DialogResult is not set to OK.
                MessageUtil.ShowError(String.Format(Resources.RegisterCustomedDBFailed, this.txtDatabaseType.Text) + ex.Message);
            }
        }

        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 实现资源释放
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void RegisterCustomedDB_Load(object sender, EventArgs e)
        {
        }

        private void RegisterCustomedDB_Activated(object sender, EventArgs e)
        {
        }
    }
}
