using System;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.ValvaRix.Entity;

namespace MELNEMEX.ValvaRix.UI
{
    /// <summary>
    /// 公共对象控制: the main window, the log-in, the registration state and the database file.
    /// </summary>
    public class GlobalControl
    {
        public FrmPatient MainDialog;    //主窗口
        public AdminInfo LoginInfo = null;     //当前登录用户

        private bool m_isRegistered;
        private DateTime m_firstRunDate = DateTime.Now;

        /// <summary>
        /// 是否已注册: true only for a registration key that validates; none is made here.
        /// </summary>
        public bool IsRegistered
        {
            get { return m_isRegistered; }
        }

        /// <summary>
        /// 是否在试用期内 (UIConstants.SoftwareProbationDay days from the first run)
        /// </summary>
        public bool IsTrial
        {
            get
            {
                TimeSpan span = new TimeSpan(DateTime.Now.Ticks - m_firstRunDate.Ticks);
                return span.Ticks >= 0 && span.Days <= UIConstants.SoftwareProbationDay;
            }
        }

        /// <summary>
        /// 首次运行时间
        /// </summary>
        public DateTime FirstRunDate
        {
            get { return m_firstRunDate; }
        }

        public GlobalControl()
        {
            CreateDatabaseIfMissing();
        }

        #region 数据库
        /// <summary>
        /// The database file that the program's connection string names (|DataDirectory| is the program's folder
        /// unless the application domain sets another).
        /// </summary>
        public static string DatabaseFile
        {
            get
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = DatabaseFactory.CreateDatabase().ConnectionString;
                string file = Convert.ToString(builder["Data Source"]);
                if (file.StartsWith("|DataDirectory|", StringComparison.OrdinalIgnoreCase))
                {
                    string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                    if (string.IsNullOrEmpty(dir))
                    {
                        dir = AppDomain.CurrentDomain.BaseDirectory;
                    }
                    file = Path.Combine(dir, file.Substring("|DataDirectory|".Length).TrimStart('/', '\\'));
                }
                return file;
            }
        }

        /// <summary>
        /// 首次运行时由程序目录下的 ValvaRix.sql 建库
        /// </summary>
        public static void CreateDatabaseIfMissing()
        {
            if (File.Exists(DatabaseFile))
            {
                return;
            }
            string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ValvaRix.sql"));
            DatabaseFactory.CreateDatabase().ExecuteNonQuery(System.Data.CommandType.Text, script);
        }

        /// <summary>
        /// 备份数据库: copies the database file to a file the user picks.
        /// </summary>
        public void SqliteDataBackup()
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "SQLite (*.db)|*.db|All (*.*)|*.*";
            dialog.FileName = "ValvaRix_" + DateTime.Now.ToString("yyyyMMddHHmm") + ".db";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            try
            {
                File.Copy(DatabaseFile, dialog.FileName, true);
                MessageUtil.ShowTips("数据库已备份到 " + dialog.FileName);
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 还原数据库: replaces the database file by a backup the user picks.
        /// </summary>
        public void SqliteDataRestore()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "SQLite (*.db)|*.db|All (*.*)|*.*";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (MessageUtil.ShowYesNoAndWarning("还原将覆盖当前的数据，是否继续？") != DialogResult.Yes)
            {
                return;
            }
            try
            {
                File.Copy(dialog.FileName, DatabaseFile, true);
                if (MainDialog != null)
                {
                    MainDialog.BindData();
                }
                MessageUtil.ShowTips("数据库已还原");
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 合并Access数据库: the program runs on SQLite only, so there is no Access database to merge.
        /// </summary>
        public bool MergAccess()
        {
            MessageUtil.ShowWarning("本程序使用SQLite数据库，没有可合并的Access数据库。");
            return false;
        }
        #endregion

        #region 注册
        /// <summary>
        /// 读取注册信息: the first-run date and the registration key, both under UIConstants.SoftwareRegistryKey.
        /// </summary>
        public void LoadRegisterInfo()
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(UIConstants.SoftwareRegistryKey);
            if (key == null)
            {
                m_isRegistered = false;
                return;
            }
            using (key)
            {
                DateTime firstRun;
                string text = Convert.ToString(key.GetValue("FirstRunDate"));
                if (!DateTime.TryParse(text, out firstRun))
                {
                    firstRun = DateTime.Now;
                    key.SetValue("FirstRunDate", firstRun.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                m_firstRunDate = firstRun;
                m_isRegistered = Register(Convert.ToString(key.GetValue(UIConstants.hasClientRegisted)));
            }
        }

        /// <summary>
        /// 验证注册码. The maker's key check cannot be had, so no key validates: the copy stays on trial.
        /// </summary>
        public bool Register(string serialNumber)
        {
            return false;
        }
        #endregion

        #region 窗口
        /// <summary>
        /// 退出程序
        /// </summary>
        public void ExitApplication()
        {
            if (MainDialog != null)
            {
                MainDialog.Hide();
            }
            Application.Exit();
            Environment.Exit(0);
        }

        /// <summary>
        /// 关于: the program's name and version.
        /// </summary>
        public void Show()
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            MessageUtil.ShowTips(string.Format("ValvaRix {0}\r\n{1}", assembly.GetName().Version, IsRegistered ? "已注册" : "试用版"));
        }

        /// <summary>
        /// 首页: the case list, reloaded.
        /// </summary>
        public void ShowHome()
        {
            MainDialog.Activate();
            MainDialog.BindData();
        }

        /// <summary>
        /// 批量导入 (Excel)
        /// </summary>
        public void ShowBatchImport()
        {
            MainDialog.ImportExcelData(null, null);
        }

        /// <summary>
        /// 病例查询 (the advanced search)
        /// </summary>
        public void ShowPatientSearch()
        {
            MainDialog.ShowAdvanceSearch();
        }

        /// <summary>
        /// 批量编辑: every selected case in turn.
        /// </summary>
        public void ShowBatchEdit()
        {
            MainDialog.EditSelectedCases();
        }

        /// <summary>
        /// 打印病例列表
        /// </summary>
        public void Print()
        {
            MainDialog.PrintList();
        }
        #endregion
    }
}
