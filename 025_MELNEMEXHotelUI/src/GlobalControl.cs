using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 公共对象控制：主窗体、当前登录操作员、权限、登记与试用、打印和日志
    /// </summary>
    public class GlobalControl
    {
        public MainForm MainDialog;                         //菜单窗口
        public string gAppMsgboxTitle = string.Empty;       //消息框标题
        public string gAppUnit = string.Empty;              //单位
        public UserInfo LoginInfo = null;                   //当前登录操作员
        public bool IsAdmin = false;                        //是否管理员（拥有全部功能）
        public Dictionary<string, string> FunctionDict = new Dictionary<string, string>();   //当前操作员的功能
        public bool IsMainFormReady = false;
        public string ContactInfo = "客房管理系统销售部";
        public bool IsRegistered = false;                   //是否已登记

        /// <summary>
        /// 首次运行时间（记在注册表中）
        /// </summary>
        public DateTime InstallDate
        {
            get
            {
                string text = RegistryHelper.GetValue("InstallDate");
                DateTime date;
                if (!DateTime.TryParse(text, out date))
                {
                    date = DateTime.Now;
                    RegistryHelper.SaveValue("InstallDate", date.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                return date;
            }
        }

        /// <summary>
        /// 试用期是否未过
        /// </summary>
        public bool IsTrialValid
        {
            get { return (DateTime.Now - InstallDate).Days < UIConstants.SoftwareProbationDay; }
        }

        /// <summary>
        /// 检查登记状态：没有有效的登记码即为未登记
        /// </summary>
        public void CheckRegister()
        {
            IsRegistered = false;
        }

        public void Register()
        {
            MessageUtil.ShowTips("请购买正版用户登记码，联系方式：" + ContactInfo);
        }

        public bool CheckUpdate()
        {
            return false;
        }

        /// <summary>
        /// 判断操作员是否有该功能的权限：管理员拥有全部功能
        /// </summary>
        public bool HasFunction(string controlID)
        {
            return IsAdmin || FunctionDict.ContainsKey(controlID);
        }

        public void Quit()
        {
            if (MainDialog != null)
            {
                MainDialog.Hide();
                MainDialog.CloseAllDocuments();
            }
            Application.Exit();
        }

        public void Help()
        {
            try
            {
                Process.Start("help/help.html");
            }
            catch (Exception)
            {
                MessageUtil.ShowWarning("系统运行目录下没有安装帮助文档");
            }
        }

        public void About()
        {
            MessageUtil.ShowTips(string.Format("{0}\r\n版本 {1}", MainDialog != null ? MainDialog.Text : "客房管理系统", Application.ProductVersion));
        }

        /// <summary>
        /// 建立一个只含一张表的数据集（统计报表的临时表）
        /// </summary>
        public DataSet CreateTable(string tableName)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(new DataTable(tableName));
            return ds;
        }

        /// <summary>
        /// 打印单据文本到默认打印机
        /// </summary>
        public void Print(string content)
        {
            PrintDocument doc = new PrintDocument();
            doc.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                e.Graphics.DrawString(content, new Font("SimSun", 10), Brushes.Black, e.MarginBounds);
            };
            try
            {
                doc.Print();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                MessageUtil.ShowWarning("打印失败：" + ex.Message);
            }
        }

        /// <summary>
        /// 最近一次结账的单据信息（供重新打印）
        /// </summary>
        public string RecentInfo = string.Empty;

        public void SetRecentInfo(string info)
        {
            RecentInfo = info;
        }

        public void SendOperatorMess(string message)
        {
            Print(message);
        }

        public void RaiseMisEvent(string message)
        {
            LogHelper.Info(message);
        }

        public void OperateLog(string message)
        {
            LogHelper.Info(message);
        }
    }
}
