/*
 * Finds and opens a patient's image directory. If the path box already names an existing
 * directory, that directory is opened straight away. Otherwise each existing root from the
 * semicolon-separated "filePath" setting is walked by FindFile, looking for a folder whose name
 * contains the ID or the second identifier. Each match is opened, written back to the path box and
 * saved through the Patient business object. Two small handlers set a shared edit flag and trigger
 * saving on Enter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using MELNEMEX.ValvaRix.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.ValvaRix.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUI;
using System.Configuration;


namespace MELNEMEX.ValvaRix.UI
{
    public partial class FrmEditPatient : Form
    {
        /// <summary>
        /// 在配置的各个根目录下搜索病人的影像目录，找到后打开并保存路径
        /// </summary>
        public void SearchPictrue()
        {
            string S_id = AddressBox.Text.Trim();
            string S_file = ContactPhoneBox.Text.Trim();
            List<string> roots = new List<string>();
            string S_path = ContactNameBox.Text.Trim();

            // FindFile never matches empty identifiers, so a search with both blank could only
            // fail.
            if (string.IsNullOrEmpty(S_id) && string.IsNullOrEmpty(S_file))
            {
                MessageDxUtil.ShowTips("请输入ID号或病理号");
                return;
            }

            // A saved, still-existing path skips the directory walk entirely.
            if (!string.IsNullOrEmpty(S_path) && Directory.Exists(S_path))
            {
                Process.Start(S_path);
                return;
            }

            //开始搜索文件
            string path = ConfigurationManager.AppSettings.Get("filePath");
            if (string.IsNullOrEmpty(path))
            {
                MessageDxUtil.ShowWarning("没有配置影像文件目录");
                return;
            }

            // Empty segments, as from a trailing semicolon in "D:\a;D:\b;", and missing
            // directories are dropped.
            string[] ps = path.Split(';');
            foreach (var p in ps)
            {
                if (string.IsNullOrEmpty(p) || !Directory.Exists(p))
                {
                    continue;
                }
                roots.Add(p);
            }

            CallCtrlWithThreadSafety.SetText<Label>(StatusLabel, "正在搜索影像文件...", this);

            bool found = false;
            // The loop does not stop at the first hit, so every root with a match opens a window
            // and updates the record, and the last match stays in the text box.
            foreach (var c in roots)
            {
                string realPath = FindFile(c, S_id, S_file);
                if (string.IsNullOrEmpty(realPath) || !Directory.Exists(realPath))
                {
                    continue;
                }

                Process.Start(realPath);
                found = true;
                ContactNameBox.Invoke(new MethodInvoker(() => ContactNameBox.Text = realPath));
                //插入编号文件路径
                BLLFactory<Patient>.Instance.UpdatePatientFile(S_file, S_id, realPath);
            }

            if (found)
            {
                CallCtrlWithThreadSafety.SetText<Label>(StatusLabel, "已自动补全影像文件目录", this);
            }
            else
            {
                CallCtrlWithThreadSafety.SetText<Label>(StatusLabel, "没有找到影像文件", this);
            }
        }


        /// <summary>
        /// 层级遍历文件目录树，查找匹配名称的目录位置
        /// </summary>
        public string FindFile(string dir, string idNumber, string name)
        {
            DirectoryInfo file = new DirectoryInfo(dir);
            string str = "";
            try
            {
                DirectoryInfo[] info = file.GetDirectories();
                for (int i = 0; i < info.Length; i++)
                {
                    // IndexOf("") returns 0, so the non-empty checks stop a blank identifier from
                    // matching every folder. Each folder is tested before its subfolders are
                    // searched, so the first match in depth-first order wins; ID "123" matches
                    // folder "A123_x".
                    if ((info[i].Name.IndexOf(idNumber) >= 0 && idNumber != "") || (info[i].Name.IndexOf(name) >= 0 && name != ""))
                    {
                        str = Path.Combine(dir, info[i].Name);
                        return str;
                    }
                    string text = FindFile(Path.Combine(dir, info[i].Name), idNumber, name);
                    if (!string.IsNullOrEmpty(text))
                    {
                        str = text;
                        return str;
                    }
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex.Message);
            }
            return str;
        }

        private void OnEditFlagCheckedChanged(object sender, EventArgs e)
        {
            // The shared flag holds "1" when checked and "-1" otherwise.
            Constants.IS_PATIENT_EDIT_OPEN = (this.IsChronicCheck.Checked ? "1" : "-1");
        }
        private void OnSearchKeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key saves, passing null sender and arguments.
            bool flag = e.KeyCode != Keys.Return;
            if (!flag)
            {
                this.OnSaveClick(null, null);
            }
        }
    }
}
