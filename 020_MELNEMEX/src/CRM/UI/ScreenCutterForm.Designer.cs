using System;
using System.Drawing;
using System.Windows.Forms;

namespace MELNEMEX.CRM.UI
{
    internal class ScreenCutterForm : Form
    {
        private const int WM_MOUSEMOVE = 0x0200;

        /// <summary>
        /// 鼠标按下的位置
        /// </summary>
        private System.Drawing.Point startPoint = System.Drawing.Point.Empty;
        /// <summary>
        /// 鼠标松开后的位置
        /// </summary>
        private System.Drawing.Point endPoint = System.Drawing.Point.Empty;
        /// <summary>
        /// 鼠标是否按下的标识 
        /// </summary>
        private bool isMouseDown = false;
        private object cachedResource = null;
        /// <summary>
        /// 保存在内存的截图
        /// </summary>
        private object screenImage = null;

        /// <summary>
        /// 获取或设置程序截得的图片
        /// </summary>
        public System.Drawing.Bitmap ScreenImage
        {
            get { return (System.Drawing.Bitmap)screenImage; }
            set { screenImage = value; }
        }

        /// <summary>
        /// 截取完成事件
        /// </summary>
        public event System.EventHandler CaptureFinished;

        public System.Drawing.Point StartPoint
        {
            get { return startPoint; }
        }

        public System.Drawing.Point EndPoint
        {
            get { return endPoint; }
        }

        public ScreenCutterForm() : base()
        {
            InitializeComponent();
            this.BackgroundImage = CaptureScreen();
            this.BackgroundImageLayout = ImageLayout.Stretch; 
            this.Cursor = Cursors.Cross;
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Size = SystemInformation.VirtualScreen.Size;
            this.Location = SystemInformation.VirtualScreen.Location;
            this.TopMost = true;
        }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            ResetSelection();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            CaptureSelection();

        }

        /// <summary>
        /// 截取图片（会触发截取完成事件）
        /// </summary>
        private void CaptureSelection()
        {
            this.Hide();

            if (EndPoint != StartPoint)
            {
                System.Drawing.Rectangle selection = System.Drawing.Rectangle.FromLTRB(StartPoint.X, StartPoint.Y, EndPoint.X, EndPoint.Y);
                CopyRegionToClipboard(selection);
            }

            if (CaptureFinished != null)
            {
                CaptureFinished(this, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// 将指定区域的截图复制到剪切板
        /// </summary>
        private void CopyRegionToClipboard(System.Drawing.Rectangle region)
        {
            if (region.Width < 0)
            {
                region.X += region.Width;
                region.Width *= -1;
            }
            if (region.Height < 0)
            {
                region.Y += region.Height;
                region.Height *= -1;
            }
            if (region.Width == 0 || region.Height == 0)
            {
                return;
            }

            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(region.Width, region.Height);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap))
            {
                g.DrawImage(this.ScreenImage, new System.Drawing.Rectangle(System.Drawing.Point.Empty, bitmap.Size), region, System.Drawing.GraphicsUnit.Pixel);
            }
            this.ScreenImage = bitmap;
            System.Windows.Forms.Clipboard.SetImage(bitmap);
        }

        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseMove(e);
            isMouseDown = e.Button == MouseButtons.Left;
            endPoint = Control.MousePosition;
            this.Refresh();
        }
        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseDown(e);
            startPoint = Control.MousePosition;
            this.Refresh();
        }
        /// <summary>
        /// 鼠标释放时截取选中区域
        /// </summary>
        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseUp(e);
            endPoint = Control.MousePosition;
            CaptureSelection();
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            Region region = e.Graphics.Clip;

            if (isMouseDown && startPoint != System.Drawing.Point.Empty && startPoint != endPoint)
            {
                System.Drawing.Rectangle selection = System.Drawing.Rectangle.FromLTRB(startPoint.X, startPoint.Y, endPoint.X, endPoint.Y);
                using (Pen rangPen = new System.Drawing.Pen(System.Drawing.Color.Black))
                {
                    e.Graphics.DrawRectangle(rangPen, System.Drawing.Rectangle.Inflate(selection, -1, -1));
                }
                e.Graphics.SetClip(selection, System.Drawing.Drawing2D.CombineMode.Exclude);
            }

            //绘制半透明遮罩
            using (Brush borderBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(210, System.Drawing.Color.WhiteSmoke)))
            {
                e.Graphics.FillRectangle(borderBrush, this.ClientRectangle);
            }
            e.Graphics.SetClip(region, System.Drawing.Drawing2D.CombineMode.Replace);
        }


        protected override void WndProc(ref Message e)
        {
            base.WndProc(ref e);
            if (e.Msg == WM_MOUSEMOVE)
            {
                this.Refresh();
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (cachedResource != null)
                    ((System.IDisposable)cachedResource).Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 重置选择状态
        /// </summary>
        public void ResetSelection()
        {
            startPoint = System.Drawing.Point.Empty;
            endPoint = System.Drawing.Point.Empty;
            isMouseDown = false;
        }

        private System.Drawing.Bitmap CaptureScreen()
        {
            System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(SystemInformation.VirtualScreen.Location, SystemInformation.VirtualScreen.Size);
            Bitmap bmp = new System.Drawing.Bitmap(rectangle.Width, rectangle.Height);
            //创建图像
            Graphics g = Graphics.FromImage(bmp);
            //在屏幕上 copy一张和指定尺寸相同的图片
            g.CopyFromScreen(rectangle.Location, Point.Empty, rectangle.Size, CopyPixelOperation.SourceCopy);
            this.screenImage = bmp;
            return bmp;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // WTCustomerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(282, 255);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WTCustomerForm";
            this.Text = "WTCustomerForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }
    }
}
