/*
 * Fills a customer lookup editor, builds the tab pages dynamically and keeps those pages in step
 * with the focused grid row. CreateTab reloads the user's saved tab setting into XHqGrU1ML8 and
 * reads the tree nodes under "TAB70". It then adds one tab per node that IsTabVisible allows,
 * creating each page's control by reflection from a type name in the CustomerPage namespace.
 * Whenever a row gains focus, the open button is clicked or the tabs are rebuilt, the focused
 * row's KeyCode is passed to every page control that implements IPageApply. Saving the
 * page-setting dialog runs CreateTab again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.UI.Controls;
using MELNEMEX.CRM.UI.CustomerPage;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmCustomerContact : BaseDock
    {
        #region 初始化

        /// <summary>
        /// 初始化客户选择下拉框
        /// </summary>
        private void InitCustomerManage(CustomGridLookUpEdit e)
        {
            DataTable dt = DictionaryFactory.GetDictionaryTable("KN_CUSTOMER");
            SearchCondition search = new SearchCondition();
            // No conditions are set on the SearchCondition before it is joined, so the find is
            // filtered only by what these defaults produce.
            string custCondition = ConditionUtil.ConnAnd(search.GetSearchCondition(), "");

            List<MELNEMEX.CRM.Entity.CustomerInfo> CustomList = BLLFactory<MELNEMEX.CRM.BLL.Customer>.Instance.Find(custCondition);

            foreach (CustomerInfo cust in CustomList)
            {
                // Each customer is appended after the dictionary rows, with its code as the key
                // and its name as the display text; duplicate codes are added as separate rows.
                DataRow row = dt.NewRow();
                row["F_NAME"] = cust.Name;
                row["F_KEY"] = cust.CustomerCode;
                dt.Rows.Add(row);
            }
            e.Properties.ValueMember = "F_KEY";
            e.Properties.DisplayMember = "F_NAME";
            e.Properties.DataSource = dt;
            // Columns are generated from the data source here, so the lookups by name on the next
            // lines only work after this call.
            e.Properties.PopulateViewColumns();
            e.Properties.View.Columns["F_KEY"].Visible = false;
            // Every column is set to 80 first and the name column is widened to 200 afterwards;
            // reversing the order would shrink it back.
            foreach (GridColumn column in e.Properties.View.Columns)
            {
                column.Width = 80;
            }
            e.Properties.View.Columns["F_NAME"].Width = 200;
            e.Properties.PopupFormSize = new System.Drawing.Size(800, 0);
        }
        #endregion

        #region 按钮查询
        /// <summary>
        /// 查询
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            // The search button reuses ekYGTdmJON, passing null for both sender and arguments.
            ekYGTdmJON(null, null);
        }
        #endregion

        #region 页面设置
        /// <summary>
        /// 打开页面设置窗口，保存后重新创建TabPage
        /// </summary>
        private void BaseFormWH_Load(object sender, EventArgs e)
        {
            CustomerPageSetting userPageSetting = new CustomerPageSetting();
            userPageSetting.InitFunction(LoginUserInfo, FunctionDict);
            // The handler is attached before the modal ShowDialog call, so a save made inside the
            // dialog rebuilds the tabs while it is still open; each call creates a fresh dialog
            // with its own subscription.
            userPageSetting.OnDataSaved += new EventHandler(userPageSetting_OnDataSaved);
            userPageSetting.ShowDialog();
        }

        /// <summary>
        /// 页面设置保存后重新创建TabPage
        /// </summary>
        private void userPageSetting_OnDataSaved(object sender, EventArgs e)
        {
            CreateTab();
        }

        /// <summary>
        /// 判断TabPage是否对当前用户可见
        /// </summary>
        private bool IsTabVisible(string keyCode)
        {
            // A null or empty setting list shows every tab; a tab is hidden only when the list has
            // entries and lacks its key.
            if (XHqGrU1ML8 != null && XHqGrU1ML8.Count > 0 && !XHqGrU1ML8.Contains(keyCode))
                return false;
            return true;
        }
        #endregion

        #region 

        /// <summary>
        /// 动态创建tapPage
        /// </summary>
        private void CreateTab()
        {
            this.LoginUserInfo = Cache.Instance["LoginUserInfo"] as LoginUserInfo;
            // The setting is refreshed before the loop because IsTabVisible reads it for every
            // node.
            XHqGrU1ML8 = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.UserTreeSetting>.Instance.GetTreeSetting("CustomerContact", this.LoginUserInfo.UserID.ToString());
            // Layout is suspended while pages are cleared and re-added and resumed at the end, so
            // the control does not lay out after each change.
            jmmbktGHvR.SuspendLayout();
            jmmbktGHvR.TabPages.Clear();
            List<SystemTreeNodeInfo> systemTree = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.SystemTree>.Instance.GetTree("TAB70");
            //创建tabPage
            int tabIndex = 0;
            foreach (SystemTreeNodeInfo infoTree in systemTree)
            {
                if (!IsTabVisible(infoTree.KeyCode))
                {
                    // Hidden nodes still advance tabIndex, so each visible tab keeps the image of
                    // its position in the full tree; with nodes 0, 1 and 2 and node 1 hidden, the
                    // images are 0 and 2, and node 20 wraps to image 0.
                    tabIndex++;
                    continue;
                }
                XtraTabPage tabTemp = new XtraTabPage();
                tabTemp.Name = infoTree.KeyCode;
                tabTemp.Text = infoTree.Text;
                tabTemp.ImageIndex = tabIndex % 20;
                // When no control can be created, the tab is still added, just empty.
                BasePageControl control = CreateObject(infoTree.Parameters);
                if (control != null)
                {
                    BasePageControl _userControl = control as BasePageControl;
                    _userControl.InitFunction(LoginUserInfo, FunctionDict);
                    _userControl.Dock = DockStyle.Fill;
                    tabTemp.Controls.Add(_userControl);
                }
                jmmbktGHvR.TabPages.Add(tabTemp);
                tabIndex++;
            }
            // After a rebuild, the new pages receive the currently focused record right away.
            string keyCode = (string)HXobu05TTb.gridView1.GetFocusedRowCellValue("KeyCode");
            projectTabmanage_OnTreeListMenu(keyCode);
            jmmbktGHvR.ResumeLayout();
        }

        /// <summary>
        /// 动态创建Control对象
        /// </summary>
        private BasePageControl CreateObject(string parameter)
        {
            BasePageControl control = null;
            string parameterBase;
            parameterBase = "MELNEMEX.CRM.UI.CustomerPage.";
            // A parameter such as "X" becomes "MELNEMEX.CRM.UI.CustomerPage.X", which is looked up
            // in the executing assembly.
            parameter = parameterBase + parameter;
            try
            {
                control = LoadObject(parameter, System.Reflection.Assembly.GetExecutingAssembly());
            }
            catch (Exception ex)
            {
                // Errors from loading are logged and the method returns null, which CreateTab
                // treats as an empty tab.
                LogTextHelper.Error(ex);
            }
            return control;
        }

        /// <summary>
        /// 装载对象
        /// </summary>
        /// <param name="parameters">类型全名</param>
        /// <param name="obj">程序集</param>
        private static BasePageControl LoadObject(object parameters, object obj)
        {
            System.Reflection.Assembly assembly = (System.Reflection.Assembly)obj;
            if (assembly == null)
            {
                throw new ArgumentNullException("obj", string.Format("Assembly {0} not found", obj));
            }

            // Assembly.CreateInstance returns null for an unknown type name; a type that is not a
            // BasePageControl makes the cast throw, which CreateObject catches.
            BasePageControl control = (BasePageControl)assembly.CreateInstance((string)parameters);
            return control;
        }
        #endregion
        #region 表格数据改变事件

        /// <summary>
        /// 标签页头部按钮 —— 打开页面设置
        /// </summary>
        private void projTabControl2_CloseButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            // The tab header button opens the same page-setting dialog as BaseFormWH_Load.
            BaseFormWH_Load(null, null);
        }
        /// <summary>
        /// 行选中切换事件
        /// </summary>
        private void viewManage_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            string keyCode = (string)HXobu05TTb.gridView1.GetFocusedRowCellValue("KeyCode");
            projectTabmanage_OnTreeListMenu(keyCode);
        }
        /// <summary>
        /// 把当前选中的记录传给各TabPage
        /// </summary>
        private void btnOpenTab_Click(object sender, EventArgs e)
        {
            string command = (string)HXobu05TTb.gridView1.GetFocusedRowCellValue("KeyCode");
            projectTabmanage_OnTreeListMenu(command);
        }
        /// <summary>
        /// 把当前选中的记录传给各TabPage
        /// <param name="menu">选中记录的值</param>
        /// </summary>
        private void projectTabmanage_OnTreeListMenu(string menu)
        {
            // A null or empty key leaves every page unchanged.
            if (string.IsNullOrEmpty(menu)) return;

            foreach (XtraTabPage page in jmmbktGHvR.TabPages)
            {
                // Only controls placed directly on a page are checked; controls nested deeper
                // never receive the key.
                foreach (Control control in page.Controls)
                {
                    IPageApply pageApply = control as IPageApply;
                    if (pageApply != null)
                    {
                        pageApply.ApplyData(menu);
                    }
                }
            }
        }
        #endregion
    }
}
