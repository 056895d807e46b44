/*
 * Covers pager setup, row adding, searching and opening attachments for the file grid. InitPager
 * wires both pagers to gridView2, to this form and to Page_OnPageChanged, but only while
 * frmAdvanceSearch is null. Search clears isRload and reloads through Init. OpenFile takes the
 * focused row's ID, looks up its attachments under table Crm_FileData, downloads them all into a
 * freshly created temp folder and opens that folder.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.SecurityDx.BLL;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户档案数据表
    /// </summary>
    public partial class FrmFileData : BaseDock
    {
        /// <summary>
        /// 初始化分页控件等
        /// </summary>
        public void InitPager()
        {
            // The guard checks frmAdvanceSearch, which this method never assigns.
            if (frmAdvanceSearch == null)
            {
                _displayColumns = GridControlHelper.GetDisplayColumns(this.gridView2);

                #region 分页控件
                //page1
                this.winGridViewPager1.SetHandler(new WinPagerHandler(this.Page_OnPageChanged));
                this.winGridViewPager1.DataForm = this;
                this.winGridViewPager1.GridView = this.gridView2;
                this.winGridViewPager1.SetUserPager(this.LoginUserInfo);

                //page2
                this.winGridViewPager2.SetHandler(new WinPagerHandler(this.Page_OnPageChanged));
                this.winGridViewPager2.DataForm = this;
                this.winGridViewPager2.GridView = this.gridView2;
                this.winGridViewPager2.SetUserPager(this.LoginUserInfo);
                #endregion
            }
        }

        #region 组合条件查询
        /// <summary>
        /// 新增行函数化
        /// </summary>
        private void FuncAddRow()
        {
            // Each call appends one empty row to dtSelect.
            this.dtSelect.Rows.Add(this.dtSelect.NewRow());

            // The count shown leaves out one row, so five rows in dtSelect display 4. With zero or
            // one row, the watermark is left unchanged.
            if (this.dtSelect.Rows.Count > 1)
            {
                this.gridControl2.WatermarkText = string.Format("可以输出到Excel中查看，已查询:{0}条数据", this.dtSelect.Rows.Count - 1);
            }
        }


        /// <summary>
        /// 查询方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Search(object sender, System.EventArgs e)
        {
            // isRload is set to false before Init runs, and Init receives the same sender and
            // event arguments.
            isRload = false;
            Init(sender, e);
        }

        #region 查询附件
        /// <summary>
        /// 查询附件
        /// </summary>
        /// <param name="pid">当前客户档案中的ID(主键)</param>
        /// <returns></returns>
        private DataTable SearchAttachment(string pid)
        {
            // A null or empty ID returns null without running a query, and OpenFile treats null
            // the same as an empty result.
            if (string.IsNullOrEmpty(pid))
            {
                return null;
            }

            ConditionBuilder cb = new ConditionBuilder();
            // Attachments are keyed by table name and row primary key. Records in this grid use
            // Crm_FileData, while the picture panel uses Sys_Customer.
            cb.AddCondition("Table_Name", "Crm_FileData", OperatorEnum.Equal);
            cb.AddCondition("Row_PkID", pid, OperatorEnum.Equal);
            
            return attachmentBll.GetAttachmentList(cb.BuildConditions());
        }
        #endregion

        #endregion


        #region 打开文件

        /// <summary>
        /// 打开附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barbtnOpenFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.OpenFile();
        }

        /// <summary>
        /// 双击打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView2_DoubleClick(object sender, EventArgs e)
        {
            this.OpenFile();
        }

        /// <summary>
        /// 打开Dock文件(不打开文档附件)
        /// </summary>
        private void OpenFile()
        {
            //检查一行是否被选中
            if (!AppUtil.CheckRowSeleted(this.gridView2))
            {
                // Nothing happens when no row is selected.
                return;
            }

            //临时文件存放路径
            string sFilePath = this.temppath;

            //清空原有文件
            if (Directory.Exists(sFilePath))
            {
                // The temp folder is wiped each time when possible; files still held open by a
                // viewer are left in place.
                try
                {
                    Directory.Delete(sFilePath, true);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
            //创建文件夹
            Directory.CreateDirectory(sFilePath);

            //当前选择的文件夹ID
            string PID = this.gridView2.GetFocusedRow() != null ?
                         ((DataRowView)this.gridView2.GetFocusedRow())["ID"].ToString()
                         : "";

            //根据条件查询附件
            DataTable dt = SearchAttachment(PID);

            //判断是否存在附件
            if (dt == null || dt.Rows.Count < 1)
            {
                // The message uses sName, the name of the folder selected in the tree, not a value
                // from the focused grid row.
                MessageDxUtil.ShowTips("记录'" + sName + "'无附件");
                return;
            }

            //开始读取
            foreach (DataRow item in dt.Rows)
            {
                // Each file is saved as vChinaName plus vExt, so "Contract" and ".pdf" become
                // "Contract.pdf". Two attachments with the same name and extension get the same
                // file name.
                MELNEMEX.Framework.Commons.NetFileTransfer.Download(item["vServerPath"].ToString(), sFilePath, item["vChinaName"].ToString() + item["vExt"].ToString());
            }
            // This opens the temp folder itself in the shell, not the individual downloaded files.
            Process.Start(sFilePath);
        }
        #endregion
    }
}
