/*
 * Declares two user32 functions, ReleaseCapture and SendMessage, for calling from managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace App
{
    internal static class NativeMethods
    {
        [DllImport("user32.dll")]
        internal static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        internal static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
    }
}
