using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 系统热键: registers a system-wide hot key for a window and raises HotKey when it is pressed (through the
    /// window's WM_HOTKEY messages, which the window hands to ProcessHotKey). Where the desktop offers no
    /// RegisterHotKey (Mono on X11), StarHotKey returns false and no hot key is set.
    /// </summary>
    public partial class RegisterHotKeyHelper
    {
        public const int WM_HOTKEY = 0x0312;

        [Flags]
        public enum MODKEY
        {
            None = 0,
            Alt = 1,
            Control = 2,
            Shift = 4,
            Windows = 8
        }

        public event EventHandler HotKey;

        public IntPtr WindowHandle { get; set; }
        public MODKEY ModKey { get; set; }
        public Keys Keys { get; set; }
        public int WParam { get; set; }

        public bool StarHotKey()
        {
            try
            {
                return RegisterHotKey(WindowHandle, WParam, (uint)ModKey, (uint)Keys);
            }
            catch (Exception ex)
            {
                if (ex is DllNotFoundException || ex is EntryPointNotFoundException)
                    return false;
                throw;
            }
        }

        public void StopHotKey()
        {
            try
            {
                UnregisterHotKey(WindowHandle, WParam);
            }
            catch (Exception ex)
            {
                if (!(ex is DllNotFoundException || ex is EntryPointNotFoundException))
                    throw;
            }
        }

        /// <summary>Raises HotKey when the message is this hot key's WM_HOTKEY; true then.</summary>
        public bool ProcessHotKey(Message m)
        {
            if (m.Msg != WM_HOTKEY || m.WParam.ToInt32() != WParam)
                return false;
            if (HotKey != null)
                HotKey(this, EventArgs.Empty);
            return true;
        }

        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

        [DllImport("user32.dll")]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);
    }
}
