using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using System;

namespace MELNEMEX.CRM.UI
{
    partial class FrmFileData
    {
        #region 拖拽文件上传
        #region 获取选取的文件名

        /// <summary>
        /// 从选中的文本获取所有被选中的文件名
        /// </summary>
        /// <param name="data">拖动的参数，本方法主要从该参数中获取拖动文件名</param>
        private void GetSelectedFilesName(object data)
        {
            string[] fileNames = (string[])data;

            if (fileNames == null || fileNames.Length < 1)
            {
                return;
            }

            for (int i = 0; i < fileNames.Length; i++)
            {
                string fileFullNameTmp = fileNames[i];

                //判断是文件还是文件夹
                if (System.IO.Directory.Exists(fileFullNameTmp))
                {
                    //如果是文件夹, 提示并退出                                  
                    MessageDxUtil.ShowTips("上传文件夹暂未启用！");
                    return;
                }                
                else if (System.IO.File.Exists(fileFullNameTmp))
                {                
                    this.fileFullName = fileFullNameTmp;

                    //获取文件名称
                    this.fileName = this.fileFullName.Substring(this.fileFullName.LastIndexOf("\\") + 1);
                }                
            }
        }

        #endregion

        private void lblDrag_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void lblDrag_DragDrop(object sender, DragEventArgs e)
        {
            GetSelectedFilesName(e.Data.GetData(DataFormats.FileDrop));

            //调用上传事件
            this.Upload();
        }
        #endregion
    }
}
