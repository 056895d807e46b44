using System.Diagnostics;
using Native.Security;

namespace WinServiceTool
{
    public class DosHelper
    {
        /// <summary>
        /// 运行dos命令
        /// </summary>
        /// <param name="fileName">dos文件路径</param>
        /// <param name="argument">dos命令行的参数</param>
        /// <param name="hidden">隐藏dos窗体，弹出一个dos窗口是否隐藏,false弹出一个窗口</param>
        public static void RunDos(string fileName, string argument, bool hidden)
        {
            Process pro = new Process();
            // The path is inserted into a format string loaded from configuration slot 0, so the
            // final executable depends on that template rather than on fileName alone.
            pro.StartInfo.FileName = string.Format(NativeHelper.LoadConfigString(0), fileName);
            pro.StartInfo.Arguments = argument;
            pro.EnableRaisingEvents = false;
            if (hidden)
            {
                pro.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            }
            else
            {
                //弹出窗口
                pro.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
            }
            pro.Start();
            // Waits at most one second; if the program runs longer this method returns while it
            // keeps running, and no exit code or output is collected.
            pro.WaitForExit(1000);
        }

        /// <summary>
        /// 批处理执行指定的Dos命令并返回String
        /// </summary>
        /// <param name="fileName">批处理文件的路径</param>
        /// <param name="argument">dos命令行参数</param>
        /// <param name="hidden">是否隐藏dos窗体，弹出一个dos窗口是否隐藏,false弹出一个窗口</param>
        /// <param name="confirm">确定执行命令</param>
        public static string ExecuteCMD(string fileName, string argument, bool hidden, string confirm)
        {
            Process pro = new Process();
            try
            {
                pro.StartInfo.FileName = fileName;
                pro.StartInfo.Arguments = argument;
                if (hidden)
                {
                    pro.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                }
                else
                {
                    pro.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                }
                // Redirecting standard streams requires UseShellExecute to be false; with it
                // false, CreateNoWindow decides whether a console appears.
                pro.StartInfo.UseShellExecute = false;
                pro.StartInfo.CreateNoWindow = hidden;
                pro.StartInfo.RedirectStandardInput = true;
                pro.StartInfo.RedirectStandardOutput = true;
                pro.StartInfo.RedirectStandardError = true;
                pro.Start();
                if (confirm != null)
                {
                    // The confirmation is written once, right after start, for a program that
                    // prompts for an answer; null sends nothing.
                    pro.StandardInput.WriteLine(confirm);
                }
                // Reads all output until the program closes it, so this blocks until exit;
                // standard error is redirected but never read.
                string str = pro.StandardOutput.ReadToEnd();
                pro.WaitForExit();
                pro.Close();
                return str;
            }
            catch
            {
                throw;
            }
        }

    }
}
