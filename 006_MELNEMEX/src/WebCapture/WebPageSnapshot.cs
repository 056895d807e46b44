/*
 * Renders a web page offscreen to a bitmap. A hidden WinForms WebBrowser loads the address while
 * the calling thread pumps messages until loading completes. The browser's ActiveX instance is
 * then drawn into a Bitmap, which is resized to CaptureWidth by CaptureHeight. The constructor
 * sets the address and sizes, CaptureBitmap navigates and captures, and Dispose releases the
 * browser this instance owns.
 */
using System;
using MELNEMEX.OrderWater.Commons;
using System.Web;
using System.Web.UI;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
 

namespace WebCapture
{
#pragma warning disable 612, 618
    internal class WebPageSnapshot : IDisposable
    {
        private WebBrowser browser;
        private Uri url = new Uri(Ldk5xf4Z2ZP5vREkoVs.Zd8bGZ4scrD3882DPLb.nq(48696));

        private int captureWidth = 1024;
        private int captureHeight = 768;
        /// <summary>
        /// When true, CaptureBitmap sizes the browser to the document's scroll area before
        /// capturing.
        /// </summary>
        private bool useDocumentSize = false;
 

        #region 属性
 
        public Uri Url
        {
            get { return url; }
            set { url = value; }
        }
        
        public int CaptureWidth
        {
            get { return captureWidth; }
            set { captureWidth = value; }
        }
        
        public int CaptureHeight
        {
            get { return captureHeight; }
            set { captureHeight = value; }
        }

        #endregion

        
        /// <summary>
        /// The browser always starts at 1024 by 768. Width and Height set only the final image
        /// size, and ForceScroll becomes useDocumentSize.
        /// </summary>
        public WebPageSnapshot(Uri Url, int Width, int Height, bool ForceScroll)
        {
            browser = new WebBrowser();
            browser.ScriptErrorsSuppressed = true;
            browser.ScrollBarsEnabled = false;
            browser.Size = new System.Drawing.Size(1024, 768);
            browser.NewWindow += new System.ComponentModel.CancelEventHandler(OnNewWindow);
            this.captureWidth = Width;
            this.captureHeight = Height;
            this.url = Url;
            this.useDocumentSize = ForceScroll;
        }
        
        /// <summary>
        /// Cancelling every new-window request keeps pop-ups from opening outside the hidden
        /// browser.
        /// </summary>
        public void OnNewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
        }
 
        /// <summary>
        /// Navigate returns at once, so the loop calls DoEvents until ReadyState reaches Complete,
        /// blocking the caller meanwhile. A null ActiveXInstance afterwards raises an exception.
        /// </summary>
        protected void NavigateAndWait()
        {
            try
            {
                browser.Navigate(url);
                while (browser.ReadyState != WebBrowserReadyState.Complete)
                {
                    Application.DoEvents();
                }
                browser.Stop();
                if (browser.ActiveXInstance == null)
                {
                    throw new Exception(Ldk5xf4Z2ZP5vREkoVs.Zd8bGZ4scrD3882DPLb.nq(48722));
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        
        public System.Drawing.Bitmap CaptureBitmap()
        {
            int WebPageWidth = browser.Width;
            int WebPageHeight = browser.Height;
            // Read before the resize below; the size is never restored, so a later call starts
            // from the enlarged height.
            System.Drawing.Size InitSize = browser.Size;
            
            if (this.useDocumentSize)
            {
                // Reading the scroll size needs a loaded document, so the page is loaded here
                // first if none exists.
                if (browser.Document == null)
                {
                    NavigateAndWait();
                }
                WebPageHeight = browser.Document.Body.ScrollRectangle.Height;
                WebPageWidth = browser.Document.Body.ScrollRectangle.Width;
            }
            
            // Width is raised to at least captureWidth and height to at least the entry height.
            // Example: browser 1024x768, document 900x3000 and captureWidth 1280 give 1280x3000.
            if (WebPageWidth < captureWidth)
            {
                WebPageWidth = captureWidth;
            }
            if (WebPageHeight < InitSize.Height)
            {
                WebPageHeight = InitSize.Height;
            }
            browser.Size = new Size(WebPageWidth, WebPageHeight);
            try
            {
                // The page is loaded again after the resize, then captured from the origin to the
                // computed width and height.
                NavigateAndWait();
                k.Gi5pN2xd6j36T52KqY snapshot = new k.Gi5pN2xd6j36T52KqY();
                Bitmap bitmap = snapshot.K474uuBXZ(browser.ActiveXInstance, new Rectangle(0, 0, WebPageWidth, WebPageHeight)) as System.Drawing.Bitmap;
                // The capture is scaled to captureWidth by captureHeight before it is returned.
                bitmap = (Bitmap)ImageHelper.ResizeImageToAFixedSize(bitmap, captureWidth, captureHeight, ImageHelper.ScaleMode.W);
                return bitmap;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public void Dispose()
        {
            this.browser.Dispose();
        }
    }
}
