/*
 * Window messages between the shell's processes. The runner posts to the editor's saved handle
 * through user32; there is no user32 outside Windows, where the call throws.
 */
using System;
using System.Runtime.InteropServices;

namespace LongWebBrowserShell.Cls
{
    class MessageCommunicate
    {
        /// <summary>
        /// Queues the message and returns at once, without waiting for the window to handle it.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern bool PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
    }
}
