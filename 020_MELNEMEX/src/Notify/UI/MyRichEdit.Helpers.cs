using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using MELNEMEX.CRM.UI;
using MELNEMEX.Framework.BaseUI;

namespace MELNEMEX.Notify.UI
{
    /// <summary>
    /// The one-line helpers through which MyRichEdit reaches the editor, its host window and the screen capture.
    /// </summary>
    public partial class MyRichEdit
    {
        /// <summary>
        /// 是否显示字体工具栏（只在控件加载时生效）
        /// </summary>
        public bool ShowFontBar { get; set; }

        /// <summary>
        /// 当前的截图窗体
        /// </summary>
        private ScreenCutterForm TrRER9RHbTp;

        // the obfuscator's start-up calls (instance and type); nothing to start without it
        internal static void OtlH11SIYcalBBGfomWr() { }
        internal static void jVmnJeSksv31lJiMjEYj() { }

        internal static void yFSCfvSIiRpP1rhSUeZr(object target, EventHandler value) { ((RichEditControl)target).DocumentCreated += value; }
        internal static void n74iB8SINOshCRhZdEsZ(object target) { ((RichEditControl)target).CreateNewDocument(); }
        internal static Document prx8QPSIEVmJDfBdjejv(object target) { return ((RichEditControl)target).Document; }
        internal static object gBWj2ESIKF4LGRwMXreu(object target) { return ((Document)target).Range; }
        internal static object rmW0wcSIodsJfc1BfUov(object target, DocumentRange range) { return ((Document)target).BeginUpdateCharacters(range); }
        internal static void pXd4gBSILpmZGDjjlxCn(object target, string value) { ((CharacterProperties)target).FontName = value; }
        internal static void ON8uBrSIlrhd5sCxZJpk(object target, CharacterProperties value) { ((Document)target).EndUpdateCharacters(value); }
        internal static void of3BFxSIcuBxlY4aBlrs(object target, bool value) { ((DevExpress.XtraBars.Bar)target).Visible = value; }

        internal static Form anCIPgSI5G2whe0vfC2C(object target) { return ((Control)target).FindForm(); }
        internal static Form HR8ocxSI9AaHByHhekxd(object target) { return ((Form)target).ParentForm; }
        internal static void ebPCoNSIT6QojgPKsIuD(object target) { ((Control)target).Hide(); }
        internal static void zZrgbeSIIFf2HFpMDhZR(object target) { ((Control)target).Show(); }
        internal static void t0ilqpSIk9axaOwpZWaf(object target, bool value) { ((Form)target).TopMost = value; }
        internal static void sIw21TSIehy0wDZjHLUH(object target) { ((IDisposable)target).Dispose(); }
        internal static void VmKhu5SI1qa0jTkwtnrr(object target, EventHandler value) { ((ScreenCutterForm)target).CaptureFinished += value; }
        internal static void u3bZ4eSIXPgPu05m2Rtn(object target, EventHandler value) { ((ScreenCutterForm)target).CaptureFinished -= value; }
        internal static Point GAX9pGSIbHBOPs7vWO3u(object target) { return ((ScreenCutterForm)target).StartPoint; }
        internal static Point JUMakKSItW6QUjmBlGei(object target) { return ((ScreenCutterForm)target).EndPoint; }
        internal static bool RAONRMSIZsar3qeeDkRs(Point left, Point right) { return left != right; }
        internal static Bitmap MFCsgNSI0wPbjTAsO1bR(object target) { return ((ScreenCutterForm)target).ScreenImage; }
        internal static DocumentImageSource Mgw0wGSI4ajhOCsyntj8(Image image) { return DocumentImageSource.FromImage(image); }
        internal static DocumentPosition klyZ41SIpkcHHYwXeC8p(object target) { return ((Document)target).CaretPosition; }
        internal static void iv92lwSIu2YBEPdol1cP(object target, DocumentPosition pos, DocumentImageSource image) { ((Document)target).Images.Insert(pos, image); }

        internal static object c496MjSkGnij8I8G17Xv(string title, string filter)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Title = title, Filter = filter })
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : string.Empty;
        }
        internal static bool tryXSYSI6bgafeX95iYC(string value) { return string.IsNullOrEmpty(value); }
        internal static object CCwoSwSkRxr9cIxyvfcN(string path) { return System.IO.Path.GetDirectoryName(path); }
        internal static object CdXuwWSknB7nLEwmR1hx(string path) { return System.IO.Path.GetExtension(path); }
        internal static object voIUWmSkS7JYRIjmMDd2(string value) { return value.ToLower(); }
        internal static bool AjkoJCSkfAXinOFNA0sL(string left, string right) { return left == right; }
        internal static void t4B9bqSkmw0nOQ0tYs6G(object target, string fileName, DocumentFormat format, string sourceUri) { ((Document)target).LoadDocument(fileName, format, sourceUri); }
        internal static string xhaW25SkDT8e6nAGsBJJ(object target) { return ((Control)target).Text; }
        internal static int fTvMpxSkOKyG0yq52jDG(string value) { return value.Length; }
        internal static DialogResult GNNnT4SkaYN4pRoDcWkX(string message) { return MessageDxUtil.ShowYesNoAndTips(message); }
    }
}
