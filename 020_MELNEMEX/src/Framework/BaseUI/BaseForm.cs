/*
 * Base form with the same login property as BaseDock, plus dragging the window with the left mouse
 * button and a helper that extends a slash-separated tree path. The mouse handlers share
 * formCoordinate: a press records the cursor offset from the form's corner, and each move keeps
 * that offset.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.WinFormUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Security.BLL;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Framework.BaseUI
{
    /// <summary>
    /// 类名：BaseForm 的摘要说明。功能说明：Tools窗口基类.
    /// </summary>
    public partial class BaseForm : DevExpress.XtraEditors.XtraForm, IWHForm
    {
        #region 对象

        /// <summary>
        /// Internal flag, reached by the rest of the assembly through IsForm_MouseDown.
        /// </summary>
        private bool form_MouseDown = false;
        private Point formCoordinate;

        internal bool IsForm_MouseDown
        {
            get
            {
                return form_MouseDown;
            }
            set
            {
                form_MouseDown = value;
            }
        }

        public LoginUserInfo LoginUserInfo
        {
            get
            {
                return (LoginUserInfo)MELNEMEX.Framework.Commons.AppSession.LoginSession;
            }
            // Stores the user, then loads menu permissions for its RoleIDs and this form's MenuID
            // and saves each as ButtonPosition plus ButtonVerifyCode in AppSession.BtnPermission.
            set
            {
                MELNEMEX.Framework.Commons.AppSession.LoginSession = value;
                LoginUserInfo user = (LoginUserInfo)MELNEMEX.Framework.Commons.AppSession.LoginSession;
                List<MenuPermissionInfo> rs = BLLFactory<MELNEMEX.Security.BLL.Menu>.Instance.GetMenuPermissionInfoList(user.RoleIDs, this.MenuID);
                List<string> ls = new List<string>();
                foreach (MenuPermissionInfo m in rs)
                {
                    ls.Add(m.ButtonPosition + m.ButtonVerifyCode);
                }
                AppSession.BtnPermission = ls;
            }
        }

        #endregion

        #region 构造函数

        public BaseForm()
        {
        }

        #endregion

        #region 方法

        /// <summary>
        /// 获取子分支路径
        /// </summary>
        /// <param name="e">节点事件参数</param>
        /// <param name="pathRoute"></param>
        /// <returns></returns>
        public string GetSubPath(TreeListMouseEventArgs e, string pathRoute)
        {
            // With pathRoute "A" and node text "B" the result is "A/B"; with an empty or null
            // pathRoute it is just "B".
            if (!string.IsNullOrEmpty(pathRoute))
                pathRoute += string.Format("/{0}", e.Node);
            else
                pathRoute = e.Node.ToString();
            return pathRoute;
        }

        private void BaseForm_MouseDown(object sender, MouseEventArgs e)
        {
            // With the cursor at (500, 300) and the form at Left 400, Top 250, the stored offset
            // is (100, 50).
            formCoordinate = new Point(Control.MousePosition.X - this.Left, Control.MousePosition.Y - this.Top);//记录在窗体客户区位置

        }

        private void BaseForm_MouseMove(object sender, MouseEventArgs e)
        {
            // Only while the left button is held; with the offset (100, 50), a cursor at (600,
            // 320) moves the form to Left 500, Top 270.
            if (e.Button == MouseButtons.Left)
            {
                // 点击的坐标.
                this.Left = Control.MousePosition.X - formCoordinate.X;
                this.Top = Control.MousePosition.Y - formCoordinate.Y;
            }

        }

        private void BaseForm_MouseUp(object sender, MouseEventArgs e)
        {
            // Recomputes the offset from the form's final position, so the next drag starts from
            // where this one ended.
            formCoordinate = new Point(Control.MousePosition.X - this.Left, Control.MousePosition.Y - this.Top);//记录在窗体客户区位置

        }

        #endregion

    }
}
