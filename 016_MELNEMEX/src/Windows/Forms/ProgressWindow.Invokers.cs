using System.Windows.Forms;

namespace MELNEMEX.Windows.Forms
{
    public partial class ProgressWindow
    {
        public delegate void RangeInvoker(int minimum, int maximum);
        public delegate void SetTextInvoker(string text1, string text2);
        public delegate void IncrementInvoker(int val);
        public delegate void StepToInvoker(int val);
        public delegate void AddMessageInvoker(ProgressMessageTypes type, string message);
        public delegate void MoreLessInvoker(bool expanded);

        // The obfuscator's hook called from the constructor; it adds nothing to the window.
        private static void q6NKSAwxmdOZN8LJgo2(Form form)
        {
        }
    }
}
