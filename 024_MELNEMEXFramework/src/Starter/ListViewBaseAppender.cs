/*
 * Shows log4net events in a WinForms ListView. Append formats each event and passes the text to
 * printf on the control's UI thread. printf adds the text as a colored row and clears the list
 * once it holds more than 50 rows. The last event is kept in a field so printf can pick the row
 * color from its level.
 */
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using System;
using System.Windows.Forms;

namespace MELNEMEX.Framework.Starter
{
    /// <summary>
    /// 自定义日志输出到ListView的类
    /// </summary>
    public class ListViewBaseAppender : AppenderSkeleton
    {
        /// <summary>
        /// 输入到的控件的容器
        /// </summary>
        public ListView listView { get; set; }

        /// <summary>
        /// Holds the last event passed to Append. printf reads its Level to choose the row color.
        /// </summary>
        LoggingEvent _loggingEvent;
        public ListViewBaseAppender()
        {

        }

        /// <summary>
        /// 实现日志输出函数
        /// </summary>
        /// <param name="loggingEvent"></param>
        protected override void Append(LoggingEvent loggingEvent)
        {
            _loggingEvent = loggingEvent;
            // Events are dropped while no list is attached, before the list's handle exists, or
            // after it is disposed, because BeginInvoke needs a live handle.
            if (listView == null) return;
            if (!listView.IsHandleCreated) return;
            if (listView.IsDisposed) return;
            string str = "";
            var layout = Layout as PatternLayout;
            if (layout != null)
            {
                str = layout.Format(loggingEvent);

                // die mitgelieferte Exception mit ausgeben
                if (loggingEvent.ExceptionObject != null)
                {
                    str += loggingEvent.ExceptionObject + System.Environment.NewLine;
                }
            }
            else
            {
                str = loggingEvent.LoggerName + "-" + loggingEvent.RenderedMessage + System.Environment.NewLine;
            }
            // Log calls can come from any thread, so off the UI thread the row is queued with
            // BeginInvoke. The handle and disposal checks are repeated because the control may
            // close before the queued call runs.
            if (listView.InvokeRequired) //检查线程
            {
                listView.BeginInvoke(new MethodInvoker(() =>
                {
                    if (!listView.IsHandleCreated) return;
                    if (listView.IsDisposed) return;
                    printf(str);
                }));
            }
            else
            {
                printf(str);
            }
        }

        /// <summary>
        /// 输出文本的颜色
        /// </summary>
        private System.Drawing.Color txtColor;
        /// <summary>
        /// 编写显示方法
        /// </summary>
        /// <param name="str">要打印的文本</param>
        private void printf(string str)
        {
            // Caps the list: once it holds 51 rows, the next entry clears it and becomes the only
            // row.
            if (listView.Items.Count > 50)
                listView.Items.Clear();
            // Only Info rows are green; Debug, Warn, Error and every other level show red.
            if (_loggingEvent.Level == Level.Info)
            {
                txtColor = System.Drawing.Color.Green;
            }
            else
            {
                txtColor = System.Drawing.Color.Red;
            }

            ImageList imgList = new ImageList();
            imgList.ImageSize = new System.Drawing.Size(1, 20);//分别是图片的宽度和高度,  

            listView.SmallImageList = imgList;
            ListViewItem item = new ListViewItem { Text = str, ForeColor = txtColor }; ;
            listView.BeginUpdate();
            listView.Items.Add(item);
            listView.Items[listView.Items.Count - 1].EnsureVisible();
            listView.EndUpdate();
        }
    }
}
