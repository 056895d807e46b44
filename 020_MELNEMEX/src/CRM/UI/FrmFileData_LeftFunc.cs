/*
 * Shows a picture for the customer folder selected in the tree. It looks up the attachments stored
 * for table Sys_Customer and row customer_folder. When there are none, it hides gridControl1 and
 * shows pnlFileDate. Otherwise it downloads a small copy of each attachment and shows the last one
 * in pictureEdit1, or the client resource image when the path contains none of the listed image
 * extensions.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.Entity;
using System.IO;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.AttachmentDx;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户档案
    /// </summary>
    public partial class FrmFileData : MELNEMEX.Framework.BaseUI.BaseDock
    {
        #region 产品图片
        /// <summary>
        /// 显示产品图片
        /// </summary>
        private void FuncDataShowPic()
        {
            //查找附件
            AttachmentBLL attBLL = new AttachmentBLL();
            ConditionBuilder cb = new ConditionBuilder();
            cb.AddCondition("Table_Name", "Sys_Customer", OperatorEnum.Equal);
            cb.AddCondition("Row_PkID", this.customer_folder, OperatorEnum.Equal);
            // The filter is Table_Name = Sys_Customer and Row_PkID = the customer ID taken from
            // the selected tree node.
            DataTable dtAttach = attBLL.GetAttachmentList(cb.BuildConditions());
            //不存在记录
            if (dtAttach != null && dtAttach.Rows.Count == 0)
            {
                this.gridControl1.Visible = false;
                this.pnlFileDate.Visible = true;
                return;
            }
            else
            {
                this.gridControl1.Visible = true;
                this.pnlFileDate.Visible = false;
            }

            string file = "";
            // Each pass overwrites file, so only the last attachment's download is shown; with
            // three attachments, the third one's picture appears.
            foreach (System.Data.DataRow row in dtAttach.Rows)
            {
                file = Transporthelper.DownLoadSmallPicFromProductNPSPic(row["vChinaName"].ToString(), row["vExt"].ToString());
            }

            // When no path came back or the file is not on disk, the method returns and
            // pictureEdit1 keeps its current image.
            if (file == "" || !File.Exists(file))
            {
                return;
            }
            this.gridControl1.Visible = true;
            this.pnlFileDate.Visible = false;

            //判断一下：如果文件不是'.jpg'，'.jpeg'，'.gif'则不显示文件
            if (!file.Contains(".jpg") &&
                !file.Contains(".jpeg") &&
                !file.Contains(".gif") &&
                !file.Contains(".png") &&
                !file.Contains(".bmp") &&
                !file.Contains(".ico"))
            {
                // This branch runs when none of the six extensions appears anywhere in the path.
                // The test is case-sensitive, so a name ending in ".JPG" also gets the default
                // client image.
                this.pictureEdit1.Image = global::CRMDx.Properties.Resources.client;
                return;
            }

            this.pictureEdit1.Image = AppUtil.LoadImage(file);
        }
        #endregion
    }
}
