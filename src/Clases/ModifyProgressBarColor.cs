/*
 * Adds a SetState extension to ProgressBar that sends window message 1040 to the bar's handle
 * through user32 SendMessage, with state as wParam and zero lParam.
 */
namespace VelsaRa.Clases
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public static class ModifyProgressBarColor
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr w, IntPtr l);

        public static void SetState(this System.Windows.Forms.ProgressBar pBar, int state)
        {
            SendMessage(pBar.Handle, 1040, (IntPtr)state, IntPtr.Zero);
        }
    }
}
