/*
 * Holds the application-wide state that is reached through Portal.GlobalControlInstance: the menu
 * window, the logged-in user with the functions it may use, and the registration and trial-period
 * data. Forms call its helpers to fill and read DevExpress combo boxes and radio groups from
 * dictionary data, to show notices, help and the about box, and to quit. Licensing depends on call
 * order. CheckRegister reads the stored serial from the registry and sets Registed through
 * Register, which checks the serial against the CPU id. CheckTimeString then reads Registed to
 * decide whether the trial window still limits use, so it should run after CheckRegister.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections.Generic;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.Entity;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Security.BLL;
using MELNEMEX.HeartPatientMis.BLL;
using DevExpress.XtraEditors;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using Microsoft.Win32;

namespace MELNEMEX.HeartPatientMis.UI
{
    /// <summary>
    /// 公共对象控制
    /// </summary>
    public class GlobalControl
    {

        public MainForm MainDialog;    //菜单窗口
        public List<CListItem> ManagedWareHouse = new List<CListItem>(); //可管理的库房 

        public string gAppMsgboxTitle = string.Empty;      //消息框标题

        public string gAppUnit = string.Empty;             //单位       
        public string gAppWholeName = "";       //全称
        public UserInfo LoginInfo = null;     //当前登录用户
        /// <summary>
        /// Keyed by control ID; HasFunction only tests whether a key is present, so the stored
        /// FunctionInfo values are not consulted there.
        /// </summary>
        public Dictionary<string, FunctionInfo> FunctionDict = new Dictionary<string, FunctionInfo>();           //当前用户功能
        public bool EnableRegister = true;     //是否启用注册功能
        private bool m_hasRegisted;                     //是否已注册        
        private DateTime m_firstRunTime;              //首次运行时间
        private List<DateTime> m_timeList;              //时间列表
        private int m_daysLeft;                         //剩余天数

        public bool Registed
        {
            get { return m_hasRegisted; }
            set { m_hasRegisted = value; }
        }

        public DateTime FirstRunTime
        {
            get { return m_firstRunTime; }
            set { m_firstRunTime = value; }
        }

        public List<DateTime> TimeList
        {
            get { return m_timeList; }
            set { m_timeList = value; }
        }

        public int DaysLeft
        {
            get { return m_daysLeft; }
            set { m_daysLeft = value; }
        }

        /// <summary>
        /// 判断用户是否有操作该功能按钮的权限
        /// </summary>
        /// <param name="controlID"></param>
        /// <returns></returns>
        public bool HasFunction(string controlID)
        {
            // A null controlID makes Dictionary.ContainsKey throw ArgumentNullException rather
            // than return false.
            if (FunctionDict.ContainsKey(controlID) == false)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        public void Quit()
        {
            // Acts on the shared instance rather than this one. Open documents are closed before
            // Application.Exit, and the null check covers a quit before the menu window exists.
            if (Portal.GlobalControlInstance.MainDialog != null)
            {
                Portal.GlobalControlInstance.MainDialog.Hide();
                Portal.GlobalControlInstance.MainDialog.CloseAllDocuments();
            }
            Application.Exit();
        }

        /// <summary>
        /// 显示帮助
        /// </summary>
        public void Help()
        {
            try
            {
                // The relative file name is resolved against the process working directory. Any
                // failure to start it, not only a missing file, ends in the same warning.
                Process.Start("INTROSPECT.CHM");
            }
            catch (Exception)
            {
                MessageDxUtil.ShowWarning("系统运行目录下没有安装帮助文档");
            }
        }

        /// <summary>
        /// 关于
        /// </summary>
        public void About()
        {
            global::AboutBox.AboutForm Dialog = new global::AboutBox.AboutForm();
            Dialog.StartPosition = FormStartPosition.CenterScreen;
            // Shown modally, so the caller waits until the box is closed.
            Dialog.ShowDialog();
        }

        /// <summary>
        /// 显示提示消息
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="content"></param>
        public void Notify(string caption, string content)
        {
            // Uses a fixed 400 by 200 size and a wait value of 5000.
            Notify(caption, content, 400, 200, 5000);
        }

        /// <summary>
        /// 显示提示消息
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="content"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="waitTime"></param>
        public void Notify(string caption, string content, int width, int height, int waitTime)
        {
            NotifyWindow Dialog = new NotifyWindow(caption, content);
            Dialog.SetDimensions(width, height);
            Dialog.WaitTime = waitTime;
            Dialog.TitleClicked += delegate(object e, EventArgs o)
            {
            };
            Dialog.TextClicked += delegate(object e, EventArgs o)
            {
            };
            Dialog.Notify();
        }

        /// <summary>
        /// 获取下拉框的id
        /// </summary>
        /// <param name="combo"></param>
        /// <returns></returns>
        public String GetComboBoxValue(DevExpress.XtraEditors.ComboBoxEdit combo)
        {
            CListItem temp;
            String value;
            // Returns "" both when nothing is selected and when the selected item is not a
            // CListItem. The item's Value is cast to string, so the items must carry string
            // values.
            temp = combo.SelectedItem as CListItem;
            if (temp != null)
            {
                value = (string)temp.Value;
            }
            else
            {
                value = "";
            }
            return value;
        }

        /// <summary>
        /// 设定单行记录的下拉框选项
        /// </summary>
        /// <param name="combo"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public void SetComboBoxItem(DevExpress.XtraEditors.ComboBoxEdit combo, string value)
        {
            int i;
            CListItem temp;
            i = 0;
            // The loop does not stop at a match, so if several items share the value, the last one
            // stays selected. If none match, the current selection is left unchanged.
            while (i < combo.Properties.Items.Count)
            {
                temp = combo.Properties.Items[i] as CListItem;
                if (temp != null && (string)temp.Value == value)
                {
                    combo.SelectedIndex = i;
                }
                i++;
            }
        }

        /// <summary>
        /// 设置单选按钮组的选项
        /// </summary>
        /// <param name="radGroup"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public void SetRaidioGroupItem(DevExpress.XtraEditors.RadioGroup radGroup, string value)
        {
            // The value is matched against the radio items' values, not their captions.
            radGroup.SelectedIndex = radGroup.Properties.Items.GetItemIndexByValue(value);
        }

        /// <summary>
        /// 绑定相关的字典项到下拉框上
        /// </summary>
        /// <param name="combo"></param>
        /// <returns></returns>
        public void BindDictItems(DevExpress.XtraEditors.ComboBoxEdit combo, string dictTypeName)
        {
            Dictionary<string, string> dict;
            dict = BLLFactory<DictData>.Instance.GetDictByDictType(dictTypeName);
            // The items are cleared first, so calling this again replaces the list instead of
            // appending duplicates. Each key and its dictionary text become one CListItem.
            combo.Properties.Items.Clear();
            foreach (string strKey in dict.Keys)
            {
                combo.Properties.Items.Add(new CListItem(strKey, dict[strKey]));
            }
        }

        /// <summary>
        /// 获取相关的字典项列表
        /// </summary>
        /// <param name="dictTypeName"></param>
        /// <returns></returns>
        public List<CListItem> GetDictData(string dictTypeName)
        {
            // Builds the same key and text pairs as BindDictItems, but returns them as a new list
            // so callers can bind them elsewhere.
            List<CListItem> listItems = new List<CListItem>();
            Dictionary<string, string> dict;
            dict = BLLFactory<DictData>.Instance.GetDictByDictType(dictTypeName);
            foreach (string strKey in dict.Keys)
            {
                listItems.Add(new CListItem(strKey, dict[strKey]));
            }
            return listItems;
        }

        /// <summary>
        /// 显示注册窗口
        /// </summary>
        public void ShowRegDlg()
        {
            RegDlg Dialog;
            Dialog = (RegDlg)RegDlg.Instance();
            Dialog.StartPosition = FormStartPosition.CenterScreen;
            Dialog.TopMost = true;
            // Hide followed by Show and BringToFront makes the dialog reappear in front whether or
            // not it was already visible. TopMost keeps it above other windows.
            Dialog.Hide();
            Dialog.Show();
            Dialog.BringToFront();
        }

        /// <summary>
        /// 检查是否已经注册
        /// </summary>
        /// <returns></returns>
        public bool CheckRegister()
        {
            string str;
            RegistryKey objRegistry;
            str = string.Empty;  //当前还没有保存过注册信息
            // If the subkey does not exist, nothing is read, and the method returns whatever
            // Registed already holds, which is false until something sets it.
            objRegistry = Registry.CurrentUser.OpenSubKey(UIConstants.SoftwareRegistryKey, true);
            if (objRegistry != null)
            {
                str = (string)objRegistry.GetValue(UIConstants.hasClientRegisted);   //存储的是一个加密的字符串
                // Re-validates the stored encrypted serial on every call instead of trusting a
                // saved flag, so a serial made for a different CPU fails here.
                Portal.GlobalControlInstance.Registed = Portal.GlobalControlInstance.Register(str);
            }
            return Portal.GlobalControlInstance.Registed;
        }

        /// <summary>
        /// 注册
        /// </summary>
        public bool Register(string serialNumber)
        {
            string cpuId;
            // The serial is valid only together with this machine's CPU id, which GetHardNumber
            // also returns.
            cpuId = HardwareInfoHelper.GetCPUId();
            return RSASecurityHelper.Validate(cpuId, serialNumber);
        }

        public string GetHardNumber()
        {
            return HardwareInfoHelper.GetCPUId();
        }

        public bool CheckTimeString()
        {
            string strTime;
            strTime = IsolatedStorageHelper.GetDataTime().ToString();
            DateTime FirstRunTimeCalc;
            DateTime currTime;
            TimeSpan span = default(TimeSpan);
            bool result = false;

            // The stored value is a ';'-separated list of times. The first entry counts as the
            // first run time, and every entry goes into TimeList, which is rebuilt on each call.
            string[] times = strTime.Split(';');
            DateTime dt;
            FirstRunTimeCalc = DateTime.Now;
            TimeList = new List<DateTime>();
            for (int i = 0; i < times.Length; i++)
            {
                try
                {
                    dt = Convert.ToDateTime(times[i]);
                }
                catch
                {
                    // An entry that does not parse is replaced by the time one minute ago. If the
                    // first entry fails to parse, the elapsed trial time is therefore treated as
                    // almost zero.
                    DateTime tnow = DateTime.Now;
                    dt = tnow.AddMinutes(-1);
                }
                if (i == 0)
                {
                    FirstRunTimeCalc = dt;
                    FirstRunTime = FirstRunTimeCalc;
                }
                TimeList.Add(dt);
            }
            currTime = DateTime.Now;

            // A clock that is set earlier than the recorded first run is rejected outright, even
            // for a registered copy.
            if (currTime < FirstRunTimeCalc)
            {
                MessageDxUtil.ShowWarning("您当前计算机的时间与系统记录的时间不一致，系统假设您当前使用的是非授权软件。请恢复计算机当前系统时间，重新运行本系统。");
                result = false;
            }
            else
            {
                // span.Days counts whole days only. For example, 10 days and 23 hours after the
                // first run it is 10, which passes whenever SoftwareProbationDay is at least 10.
                span = new TimeSpan(currTime.Ticks - FirstRunTimeCalc.Ticks);

                if (Registed || span.Days <= UIConstants.SoftwareProbationDay)
                {
                    // The current time is saved only when the check passes, and a registered copy
                    // passes however long ago the first run was.
                    IsolatedStorageHelper.SaveDataTime();
                    result = true;
                }
                else
                {
                    MessageDxUtil.ShowYesNoAndTips("您使用的是尚未注册的非正式版本");
                    result = false;
                }
            }
            return result;
        }
    }
}
