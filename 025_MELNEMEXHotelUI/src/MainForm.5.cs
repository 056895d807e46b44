/*
 * Runs the hotel system's main MDI window and opens its child screens from menu buttons. Most
 * button handlers pass a child form's full type name to OpenDockWindow. OpenDockWindow looks that
 * name up in a WindowsFormItemMDIChildDictionary and then does one of three things: it creates the
 * form by reflection from the entry assembly, focuses the form if it is visible, or shows it again
 * under this window. Because that dictionary rejects duplicate keys, each registered type name
 * maps to at most one form instance. Closing the window through the title bar only calls
 * LogOffForm. The exit menu asks ApplicationExitForm whether to shut down, log off or do nothing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Reflection;
using log4net;

using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Hotel.UI.FrmBaseData;
using MELNEMEX.Hotel.UI.FrmCustomer;
using MELNEMEX.Hotel.UI.FrmFinance;
using MELNEMEX.Hotel.UI.FrmHotelConfig;
using MELNEMEX.Hotel.UI.FrmObject;
using MELNEMEX.Hotel.UI.FrmPurchase;
using MELNEMEX.Hotel.UI.FrmReport;
using MELNEMEX.Hotel.UI.FrmBill;
using MELNEMEX.Hotel.UI.FrmCheckIn;
using MELNEMEX.Hotel.UI.FrmNightAudit;
using MELNEMEX.Hotel.UI.FrmRegular;
using MELNEMEX.Hotel.UI.FrmStayInfo;
using MELNEMEX.Hotel.UI.FrmSC;

using WeifenLuo.WinFormsUI.Docking;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 窗体布局
    /// 
    /// 传入不同类型的窗体，可以创建不同的标签，该窗体只打开一次，如果已经打开，在可视模式下放到最顶层
    /// 可根据实际情况增加容器的数量
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// 窗口对象，用来判断窗体是否已经打开
        /// </summary>
        private WindowsFormItemMDIChildDictionary m_mdiChildDictionaryWindows;
        HotelBLL hotelBll = new HotelBLL();
        /// <summary>
        /// Static logger, written to only when CloseForm shuts the system down.
        /// </summary>
        private static ILog logger = LogManager.GetLogger("MELNEMEX.Hotel.UI.MainForm");

        public MainForm()
        {
            // The registry is built before InitializeComponent, so it exists before any
            // designer-wired handler can call OpenDockWindow or OpenForm.
            this.m_mdiChildDictionaryWindows = new WindowsFormItemMDIChildDictionary(this);
            // Icon(Type, string) loads an embedded resource whose name is prefixed with this
            // type's namespace, so Hotel.ico must be embedded under that namespace or the
            // constructor throws.
            this.Icon = new Icon(this.GetType(), "Hotel.ico");
            InitializeComponent(); 
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        private void frmMainForm_Load(object sender, EventArgs e)
        {
            // The title is built once at load time from AppCache.UserCache.LogName, so it shows
            // the user who was logged in when the form loaded.
            this.Text = "星河酒店管理系统（版本：v1.1     " + AppCache.UserCache.LogName + "）";
        }

        /// <summary>
        /// 字体设置
        /// </summary>
        private Font m_formFont;
        /// <summary>
        /// 字体设置
        /// </summary>
        public Font FormFont
        {
            get
            {
                // Returns a copy, so callers can change or dispose the result without affecting
                // the stored font. The setter must have run first, because m_formFont starts out
                // null.
                return this.m_formFont.Clone() as Font;
            }

            set
            {
                // Stores a copy of the caller's font, so the caller can dispose its own font
                // afterwards.
                this.m_formFont = value.Clone() as Font;
            }
        }

        #region 打开各个模块

        #region 前台
        /// <summary>
        /// 打开客人入住
        /// </summary>
        private void btnOpenStayInForm_Click(object sender, EventArgs e)
        {
            // The check-in screen bypasses the registry and the MDI parent and shows whatever
            // instance FrmCheckInForm.Current returns.
            FrmCheckInForm.Current.Show();
        }

        /// <summary>
        /// 打开客房统计
        /// </summary>
        private void btnRoomStatusStaticForm_Click(object sender, EventArgs e)
        {
            // FullName gives the namespace-qualified type name, which is what
            // Assembly.CreateInstance needs and is also the registry key.
            OpenDockWindow(typeof(FrmRoomStatusStaticForm).FullName);
        }


        /// <summary>
        /// 打开客人退房
        /// </summary>
        private void btnOutForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmStayIndex).FullName);
        }


        /// <summary>
        /// 结账反审核
        /// </summary>
        private void btnFinanceAntiForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmFinanceAntiForm).FullName);
        }


        /// <summary>
        /// 打开登记单统计
        /// </summary>
        private void btRegisterStatisticsForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmRegisterStatisticsForm).FullName);
        }

        private void btnSC_Click(object sender, EventArgs e)
        {
            // A new FrmSCMain is created on every click and is never registered, so repeated
            // clicks open separate instances.
            FrmSCMain frm = new FrmSCMain();
            frm.MdiParent = this;
            frm.Show();
        }
        #endregion

        #region 订房管理
        private void FrmResOrderForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmResOrderForm).FullName);
        }

        private void FrmGroupOrderForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmGroupOrderForm).FullName);
        }

       
        #endregion

        #region 账务管理
        /// <summary>
        /// 打开包间账
        /// </summary>
        private void btnRoomBillForm_Click(object sender, EventArgs e)
        {
            // The room bill button goes through the same single-instance path as the other
            // screens, keyed by FrmStayWinIndex's full name.
            OpenDockWindow(typeof(FrmStayWinIndex).FullName);
        }


        /// <summary>
        /// 转账申请
        /// </summary>
        private void btnTransferApplyForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmTransferApplyForm).FullName);
        }


        /// <summary>
        /// 转账审核
        /// </summary>
        private void btnCheckTransferForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmCheckTransferForm).FullName);
        }

        /// <summary>
        /// 打开预付管理
        /// </summary>
        private void btnAdvanceReceiptForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmAdvanceReceiptAllForm).FullName);
        }
        #endregion

        #region 营业统计
        /// <summary>
        /// 打开收银对账表
        /// </summary>
        private void btnCashierReconciliationForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmDateIncomeReport).FullName);
        }

        /// <summary>
        /// 本日统计报表
        /// </summary>
        private void btnDayFinStatisticsForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmDayFinStatistics).FullName);
        }

        /// <summary>
        /// 营业对账表
        /// </summary>
        private void btnRevenueDialogStatisticsForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmRevenueDialogStatistics).FullName);
        }

       
        /// <summary>
        /// 营业收银明细表
        /// </summary>
        private void btnYYSYExcessForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmYYSYExcess).FullName);
        }
        #endregion

        #region 系统管理
        /// <summary>
        /// 打开资产管理
        /// </summary>
        private void btnPiepelineForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmPurchaseIndex).FullName);
        }

        /// <summary>
        /// 打开月处理
        /// </summary>
        private void btnMonthYearForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmMonthEnd).FullName);
        }

        private void btnSuperviseForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmSuperviseForm).FullName);
        }

        private void btnHotelDepartmentForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmHotelDepartmentForm).FullName);
        }

        private void btnParkingNumberConfigForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmParkingNumberConfigForm).FullName);
        }

        /// <summary>
        /// 打开认房物品
        /// </summary>
        private void btnDealStateForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmDealStateForm).FullName);
        }

        /// <summary>
        /// 打开应用参数
        /// </summary>
        private void btnHotelInfoForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmHotelConfigForm).FullName);
        }

        private void btnHotelStatusForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmHotelStatusForm).FullName);
        }

        private void btnBigSmallItemForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmBigSmallItemForm).FullName);
        }

        private void btnNumCoefficientForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmNumCoefficientForm).FullName);
        }

        /// <summary>
        /// 打开商品管理
        /// </summary>
        private void btnItemMgrForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmItemMgrForm).FullName);
        }

        private void btnDataProcessForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmDataProcess).FullName);
        }
        #endregion

        #region 客户管理
        /// <summary>
        /// 协议客单位
        /// </summary>
        private void btnUnitInofForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmUnitInofForm).FullName);
        }

        /// <summary>
        /// 打开常用客单位
        /// </summary>
        private void btnOftenComUnitForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmOftenComUnitForm).FullName);
        }

        /// <summary>
        /// 打开联系人管理
        /// </summary>
        private void btnContactPersonForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmContactPersonForm).FullName);
        }

        /// <summary>
        /// 黑名单
        /// </summary>
        private void btnBlacklistForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmBlacklistForm).FullName);
        }

        /// <summary>
        /// 打开会员设置
        /// </summary>
        private void btnVIPInfoForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmVIPInfoForm).FullName);
        }

        private void btnVIPLevelForm_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmVIPLevelForm).FullName);
        }
        #endregion
        #region 夜审
        private void btnAutoTask_Click(object sender, EventArgs e)
        {
            // Like the SC screen, the night audit form is created fresh each time and is not
            // tracked in the registry.
            FrmAuditMainForm frm = new FrmAuditMainForm();
            frm.MdiParent = this;
            frm.Show();
        }
        #endregion
        #region 定时服务
        private void btnRegularIndex_Click(object sender, EventArgs e)
        {
            OpenDockWindow(typeof(FrmRegularIndex).FullName);
        }

        #endregion
        #endregion

        #region 菜单按钮

        /// <summary>
        /// 打开当前的系统功能
        /// </summary>
        private void ToolStripMenuItemSubOfCurrentSystemFunction_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 弹出菜单选项
        /// </summary>
        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        #endregion

        #region 导航条
        /// <summary>
        /// 当前窗口打开
        /// </summary>
        private void PopupMainWorkWindow(Form form)
        {
        }

        /// <summary>
        /// 弹出主窗口
        /// </summary>
        private void PopupMainWorkWindow(PanelContentWindow window, Form form)
        {
            // Does nothing if there is no host window or no form to place in it.
            if (window == null || form == null)
            {
                return;
            }         
            // The form is given a parent, filled into it and stripped of its border so it appears
            // as the window's content. Popup runs last, after the form is shown and activated.
            form.Parent = window;
            form.Dock = DockStyle.Fill;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Show();
            form.Activate();
            window.Popup();
        }
        #endregion

        #region 双击NotifyIcon

        /// <summary>
        /// 双击最小化图标时还原程序界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void notifyIcon_DoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the tray icon takes the same LogOffForm path as closing the main
            // window.
            LogOffForm();
        }

        private void 退出系统ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passing true makes CloseForm show the exit confirmation dialog instead of just
            // logging off.
            CloseForm(true);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing from the title bar or with Alt+F4 never shows the dialog; it goes straight
            // to LogOffForm.
            CloseForm(false);
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // The close is cancelled only when the user closed the window, so the main window
                // stays alive. Other reasons, such as Windows shutting down, let the close go
                // ahead.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 关闭系统
        /// </summary>
        private void CloseForm(bool isClose)
        {
            // false skips the dialog and only hides the program.
            if (!isClose)
            {
                LogOffForm();
                return;
            }
            else
            {
                ApplicationExitForm frm = new ApplicationExitForm();
                // The dialog is modal and owned by this window, and its result decides between
                // full exit, log off or no action.
                DialogResult dr = frm.ShowDialog(this);
                if (dr == DialogResult.Yes)//关闭
                {
                    // log4net is configured from the application config here, before the shutdown
                    // message is logged.
                    log4net.Config.XmlConfigurator.Configure();//log4cn
                    // The finally block makes Environment.Exit(0) run even when
                    // CommonCtrl.FormClosed or DbHelperSQL.Close throws; in that case the error
                    // message box is shown first.
                    try
                    {
                        CommonCtrl.FormClosed();
                        DbHelperSQL.Close();
                        logger.Info("系统关闭");
                    }
                    catch (Exception ex)
                    {
                        MyMessageBox.Show(ex.Message, "关闭系统出错");
                    }
                    finally
                    {
                        Environment.Exit(0);
                    }
                }
                else if (dr == DialogResult.No)//退出
                {
                    // No means log off, which hides the program. Any other result, such as Cancel,
                    // returns and leaves everything as it was.
                    LogOffForm();
                }
                else
                {
                    return;
                }
            }
        }

        /// <summary>
        /// 最小化系统
        /// </summary>
        private void LogOffForm()
        {
            //隐藏主窗体
            BakcHotel();
        }
        #endregion

        #region 窗口处理

        #region DockPanel

        /// <summary>
        /// 窗体大小改变改变浮动窗口大小
        /// </summary>
        private void MainFormSizeChanged(object sender, EventArgs e)
        {
            // Recomputes the default floating window size whenever the main window is resized.
            this.SetSize();
        }
        #endregion

        #region MDI

        /// <summary>
        /// 设置客户大小，使其不会被系统状态栏和系统工具栏遮住
        /// </summary>
        private void SetSize()
        {
            // If the status strip is hidden, the client rectangle is used; otherwise the strip's
            // own bounds are used.
            Rectangle bounds = this.statusStrip_InformationBar.Visible == false ? this.ClientRectangle : this.statusStrip_InformationBar.Bounds;
            // Width is halved, and height is divided by 5 before being multiplied by 4 using
            // integer math. For example, a 1200x803 rectangle gives 1200/2 = 600 and 803/5 = 160,
            // then 160*4 = 640, so the size is 600x640.
            this.m_dockPanel_WindowsManager.DefaultFloatWindowSize = new Size(bounds.Width / 2, bounds.Height / 5 * 4);
        }
        #endregion

        #region 工作区窗口

        /// <summary>
        /// 将子窗体设置为填充
        /// </summary>
        /// <param name="dockWindow">窗体</param>
        private void ShowPage(frmBase dockWindow)
        {
            // Sets only docking; the caller is still responsible for showing the page.
            dockWindow.Dock = DockStyle.Fill;
        }

        private void tabcMain_DoubleClick(object sender, EventArgs e)
        {
        }


        #endregion

        #endregion

        #region 辅助方法

        #region 客户处理

        #region 打开窗口类

        #region 打开DockWindow
        /// <summary>
        /// Opens a registered child screen by type name, keeping one instance per name.
        /// </summary>
        private void OpenDockWindow(string windowName)
        {
            // Returns null when the name is not registered, and also when the registered form is
            // not a frmBase.
            frmBase dockWindow = m_mdiChildDictionaryWindows.Search(windowName) as frmBase;
            if (dockWindow == null)
            {
                // The type must be defined in the entry assembly with a public parameterless
                // constructor. CreateInstance registers the new form before it is shown here.
                dockWindow = CreateInstance(windowName);
                dockWindow.MdiParent = this;
                dockWindow.Show();
            }
            else if (dockWindow.Visible)
            {
                // The form is already open and visible, so it is only brought to focus and no
                // second instance is made.
                dockWindow.Focus();
            }
            else
            {
                // A registered form that is hidden is attached to this window again and shown.
                dockWindow.MdiParent = this;
                dockWindow.Show();
            }
        }
        /// <summary>
        /// 根据名称创建窗口类 的实例
        /// </summary>
        /// <param name="name">类型名称</param>
        /// <returns>新创建的类实例</returns>
        private frmBase CreateInstance(string name)
        {
            // Assembly.CreateInstance uses the default constructor and matches the name
            // case-sensitively. Registering under the same name lets later lookups find this
            // instance.
            frmBase dockWindow = Assembly.GetEntryAssembly().CreateInstance(name) as frmBase;
            m_mdiChildDictionaryWindows.Add(name, dockWindow);
            return dockWindow;
        }
        #endregion
        #region 打开Form
        private void OpenForm(string windowName)
        {
            // Same lookup as OpenDockWindow, but it accepts any Form rather than only frmBase.
            Form form = m_mdiChildDictionaryWindows.Search(windowName);
            if (form == null)
            {
                form = CreateInstanceForm(windowName);
                form.MdiParent = this;
                form.Show();
            }
            else if (form.Visible)
            {
                form.Focus();
            }
            else
            {
                form.MdiParent = this;
                form.Show();
            }
        }
        private Form CreateInstanceForm(string name)
        {
            // Creates and registers the form the same way CreateInstance does, but without the
            // frmBase cast.
            Form form = Assembly.GetEntryAssembly().CreateInstance(name) as Form;
            m_mdiChildDictionaryWindows.Add(name, form);
            return form;
        }
        #endregion
        #endregion

        #endregion

        #endregion
    }

    #region 客户端窗口字典类


    ///<summary>
    ///泛型类型-客户端窗口
    ///</summary>
    [Serializable]
    public class WindowsFormItemMDIChildDictionary
    {
        /// <summary>
        /// Maps a form type's full name to the single form instance opened for it.
        /// </summary>
        private Dictionary<String, Form> m_htabDictionary = new Dictionary<String, Form>();

        /// <summary>
        /// 构造方法
        /// </summary>
        public WindowsFormItemMDIChildDictionary(MainForm mainForm)
        {
        }

        /// <summary>
        /// 获取窗口字典的副本
        /// </summary>
        public Dictionary<String, Form> Dictionary
        {
            get
            {
                // Returns a shallow copy: adding or removing entries on the copy leaves the
                // registry unchanged, while the Form objects themselves are shared.
                return new Dictionary<String, Form>(m_htabDictionary);
            }
        }

        /// <summary>
        /// 初始化添加项
        /// </summary>
        public void AddDefaultItem()
        {
        }

        /// <summary>
        /// 获取指定键的项
        /// </summary>
        /// <param name="key">键</param>
        /// <returns>具体项</returns>
        public Form this[string key]
        {
            get
            {
                // Throws KeyNotFoundException for an unknown key; use Search to get null instead.
                return m_htabDictionary[key];
            }
        }
	
        /// <summary>
        /// 类型化添加
        /// </summary>
        /// <param name="key">键</param>
        /// <param name="node">窗口实例</param>
        public void Add(String key, Form node)
        {
            // The closing handler is attached before the insert. A duplicate key makes
            // Dictionary.Add throw ArgumentException, which is why OpenDockWindow and OpenForm
            // call Search first.
            node.FormClosing += new FormClosingEventHandler(Form_FormClosing);
            m_htabDictionary.Add(key, node);
        }

        /// <summary>
        /// 窗口关闭时执行此操作
        /// </summary>
        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Passes the closing form's Name to CommonCtrl.PopFormCache. The registry entry is
            // left in place, and only Remove deletes it.
            CommonCtrl.PopFormCache(((Form)sender).Name);
        }

        /// <summary>
        /// 检查是否存在
        /// </summary>
        /// <param name="sKey">键</param>
        /// <returns>若存在返回 true，否返回 false</returns>
        public bool Contains(string sKey)
        {
            // Checks keys only, so a registered form that is hidden or closed still counts as
            // present.
            return m_htabDictionary.ContainsKey(sKey);
        }

        /// <summary>
        /// 靠类型名搜索
        /// </summary>
        /// <param name="key">键</param>
        /// <returns>键或空引用</returns>
        public Form Search(string key)
        {
            // The ContainsKey check returns null for a missing key where the indexer would throw.
            if (!m_htabDictionary.ContainsKey(key))
            {
                return null;
            }

            return m_htabDictionary[key] as Form;
        }
	
        /// <summary>
        /// 类型化移除
        /// </summary>
        /// <param name="key">键</param>
        public void Remove(string key)
        {
            // Dictionary.Remove on a missing key returns false without throwing, so removing twice
            // is harmless. The FormClosing handler attached in Add stays subscribed.
            m_htabDictionary.Remove(key);
        }
	
    }
    #endregion
}
