/*
 * Base DevExpress user control for customer pages: it holds the current customer ID, the logged-in
 * user and that user's function dictionary, and answers permission checks against them. Callers
 * first pass user and permissions through InitFunction. They then bind a customer through BindData
 * or ApplyData. Until InitFunction supplies a dictionary, HasFunction grants only empty control
 * IDs.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.CRM.UI.CustomerPage
{
    /// <summary>
    /// 基类UserControl
    /// </summary>
    public class BasePageControl : DevExpress.XtraEditors.XtraUserControl, IPageApply
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public BasePageControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 当前的客户编码、在初始化完毕后绑定。
        /// </summary>
        public string CustomerID { get; set; }

        /// <summary>
        /// 当前登录用户的信息
        /// </summary>
        public LoginUserInfo LoginUserInfo { get; set; }

        /// <summary>
        /// 当前登录用户所拥有的功能列表
        /// </summary>
        public Dictionary<string, string> FunctionDict { get; set; }

        /// <summary>
        /// 初始化绑定数据
        /// </summary>
        /// <param name="userInfo">用户信息</param>
        /// <param name="functionDict">用户权限资源字典</param>
        public virtual void InitFunction(LoginUserInfo userInfo, Dictionary<string, string> functionDict)
        {
            // A null user, or a null or empty dictionary, leaves the earlier value in place, so a
            // repeat call cannot clear permissions this way.
            if (userInfo != null)
                this.LoginUserInfo = userInfo;
            if (functionDict != null && functionDict.Count > 0)
                this.FunctionDict = functionDict;
        }

        /// <summary>
        /// 在界面布局以后绑定数据
        /// </summary>
        /// <param name="customerID"></param>
        public virtual void BindData(string customerID)
        {
            // Overrides that skip this base call leave CustomerID unset.
            this.CustomerID = customerID;
        }

        /// <summary>
        /// 客户选择改变后由客户选项卡调用: binds the page to that customer.
        /// </summary>
        public virtual void ApplyData(string customerID)
        {
            // Calls the virtual BindData, so a subclass override runs for a tab-driven change as
            // well.
            BindData(customerID);
        }

        /// <summary>
        /// 检测是否拥有操作某控件的权限
        /// </summary>
        /// <param name="controlId"></param>
        /// <returns></returns>
        public bool HasFunction(string controlId)
        {
			bool hasFunction = false;
			// 控件标识为空时视为具有权限，
			// 否则检测该用户的权限字典是否包含该控件。
			if (string.IsNullOrEmpty(controlId))
			{
				hasFunction = true;
			}
			else
			{
				// Only the keys count; the values are never read. For example, a null dictionary
				// denies "btnSave", but "" is granted.
				if (this.FunctionDict != null && this.FunctionDict.ContainsKey(controlId))
				{
					hasFunction = true;
				}
				else
				{
					hasFunction = false;
				}
			}
			return hasFunction;        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is created in InitializeComponent and released only on the
            // disposing path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
