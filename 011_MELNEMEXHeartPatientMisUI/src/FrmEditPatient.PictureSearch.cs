/*
 * Finds and opens a patient's picture folder, and fills a combo from a folder-based picker.
 * SearchPictrue first uses a folder already in FilmPathEdit if it exists. Otherwise it reads a
 * semicolon-separated list of root directories from the application settings and asks FindFile to
 * search each one for a subfolder whose name contains the ID number or the name. Each match is
 * opened, written to FilmPathEdit and saved to the patient record, and StatusLabel reports the
 * outcome. The other handlers forward Enter presses and clicks to other form methods.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.BLL;

namespace MELNEMEX.HeartPatientMis.UI
{
    public partial class FrmEditPatient
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SearchPictrue()
        {
            string idNumber = IdNumberEdit.Text.Trim();
            string name = PatientNameEdit.Text.Trim();
            List<string> dirList = new List<string>();
            string picturePath = FilmPathEdit.Text.Trim();

            // Either value alone is enough to search; only both blank stops here.
            if (string.IsNullOrEmpty(idNumber) && string.IsNullOrEmpty(name))
            {
                ShowTipMessage("请先输入病人证件号后，再查询");
                return;
            }

            // A stored path that still exists skips the directory search entirely.
            if (!string.IsNullOrEmpty(picturePath) && Directory.Exists(picturePath))
            {
                OpenFolder(picturePath);
                return;
            }

            string dicID = "MELNEMEX.HeartPatientMis.PicDir";
            string ff = ConfigurationManager.AppSettings[dicID];
            if (string.IsNullOrEmpty(ff) == true)
            {
                ShowError("请先在以下字典表中设置路径：");
                return;
            }

            string[] fs = ff.Split(';');

            foreach (string s in fs)
            {
                // Skips blanks, such as the one left by a trailing semicolon, and roots that no
                // longer exist.
                if (string.IsNullOrEmpty(s) || !Directory.Exists(s)) continue;

                dirList.Add(s);
            }

            InvokeOnControl(StatusLabel, new MethodInvoker(() => { StatusLabel.Text = "正在查询中。成功后会在窗体上显示图片。"; }));

            bool isFind = false;

            // The loop does not stop at the first hit. Every root with a match opens a folder and
            // updates the record, and the last match is the one left in FilmPathEdit.
            foreach (string s in dirList)
            {
                string realPath = FindFile(s, idNumber, name);

                if (string.IsNullOrEmpty(realPath) || !Directory.Exists(realPath)) continue;

                OpenFolder(realPath);

                isFind = true;

                // realPath is declared inside the loop body, so each queued lambda keeps its own
                // match.
                InvokeOnControl(FilmPathEdit, new MethodInvoker(() => { FilmPathEdit.Text = realPath; }));

                UpdatePatientPicturePath(BLLFactory<Patient>.Instance, name, idNumber, realPath);
            }

            if (isFind == true)
            {
                {
                    InvokeOnControl(StatusLabel, new MethodInvoker(() =>
                    {
                        StatusLabel.Text = "找到";
                    }));
                }
            }
            else
            {
                {
                    InvokeOnControl(StatusLabel, new MethodInvoker(() =>
                    {
                        StatusLabel.Text = "没有找到";
                    }));
                }
            }


        }




        /// <param name="dir">要查找的目录</param>
        /// <param name="idNumber">证件号</param>
        /// <param name="name">病人姓名</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string FindFile(string dir, string idNumber, string name)
        {
            // Stays empty unless a match is returned, so the caller gets an empty string on no
            // match or after an exception.
            string ret = "";
            DirectoryInfo directoryInfo = new DirectoryInfo(dir);
            try
            {
                DirectoryInfo[] directoryInfos = directoryInfo.GetDirectories();


                // Depth-first: each child's name is tested, then its whole subtree is searched,
                // before the next sibling is looked at. For a root with children A and B_123 and
                // idNumber "123", a match anywhere under A wins over B_123.
                for (int i = 0; i < directoryInfos.Length; i++)
                {
                    bool isNext = false;
                    var t = directoryInfos[i];

                    if (t.Name.IndexOf(idNumber) > -1)
                    {
                        // IndexOf with an empty string returns 0, so without this check a blank ID
                        // number would match the first folder.
                        if (idNumber != "")
                        {
                            isNext = true;
                        }
                    }

                    if (isNext == true || (name != "" && t.Name.IndexOf(name) > -1))
                    {
                        ret = Path.Combine(dir, t.Name);
                        return ret;
                    }

                    string subPath = FindFile(Path.Combine(dir, t.Name), idNumber, name);
                    if (!string.IsNullOrEmpty(subPath))
                    {
                        ret = subPath;
                        return ret;
                    }
                }
            }
            catch (Exception e)
            {
                // An error such as an unreadable directory ends the search of this level only, and
                // the calling level moves on to its next sibling.
                ShowError(e.Message);
            }

            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        /// 键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleKeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the duplicate-patient check, passing a null sender and null
                // arguments.
                CheckDuplicatePatient(null, null);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleClickAction(object sender, EventArgs e)
        {
            UpdateDurationText();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshPictureCombo(object sender, EventArgs e)
        {
            string result = "";
            string text = FilmPathEdit.Text;
            string fullPath = (string)GetFullPath(text);

            // With no existing folder at the resolved path, this falls back to PickAndOpenWord
            // instead of opening a file from that folder.
            if (!Directory.Exists(fullPath))
            {
                result = (string)PickAndOpenWord();
            }
            else
            {
                result = (string)OpenWordFile(false, "", fullPath);
            }

            // An empty result leaves the combo text unchanged.
            if (string.IsNullOrEmpty(result))
            {
                return;
            }

            EndocrineComboBox.Text = result;
        }
    }
}
