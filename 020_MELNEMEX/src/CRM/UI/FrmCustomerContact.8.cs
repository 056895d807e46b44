/*
 * Part of a docking form that disposes a held component along with the form and, in ResetGroup,
 * saves the titles of its visible tab pages as the logged-in user's tree setting.
 */
namespace MELNEMEX.CRM.UI
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraTab;
    using In28rvCdvVXOCNyOG5;
    using System;
    using System.Collections.Generic;
    using MELNEMEX.CRM.BLL;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Pager.Entity;
    using MELNEMEX.Pager.WinControl;

    /// <summary>
    /// 描述信息： 界面功能窗体
    /// 编写日期： 2013-01-17 09:57:46
    /// </summary>	
    public partial class FrmCustomerContact : BaseDock
    {        
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The held component is disposed only on an explicit dispose, not from a finalizer,
            // and only when it exists.
            if (disposing && (MASbiiQeV8 != null))
            {
                MASbiiQeV8.Dispose();
            }
            // The base dispose runs in every case, after the held component.
            base.Dispose(disposing);
        }

        private void ResetGroup(object sender, EventArgs e)
        {
            #region   保存当前客户联系人选项

            var list = new List<string>();

            //选中的选项卡
            foreach (XtraTabPage xtraPage in this.jmmbktGHvR.TabPages)
            {
                // Hidden pages are skipped, so only visible tab titles are stored, in tab order.
                if (xtraPage.PageVisible)
                    list.Add(xtraPage.Text);
            }
            // Saved under the logged-in user's ID; when no tab is visible, an empty list is
            // passed.
            var boo = BLLFactory<UserTreeSetting>.Instance.SaveTreeSetting(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(158200), this.LoginUserInfo.ID.ToString(), list);
            #endregion
        }
    }
}
