/*
 * Holds program-wide state in public static fields that any code can read or write, and wraps a
 * few window and message-box calls. ShowConfirmBox has no return value: it stores whether Yes was
 * chosen in confirmResult, so a caller reads that field right after the call. IsRunning checks for
 * another instance by process name.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;

namespace App
{
    /// <summary>
    /// App-wide state: the main window, login and busy flags, menu and category lookups.
    /// </summary>
    public static class ExitLogger
    {
        public static Window _mainWindow;

        public static bool isLoggedIn;

        public static bool isBusy;

        public static bool isLocked;

        public static bool confirmResult;

        public static string homePageUrl;

        /// <summary>
        /// Created with the class, so it is never null unless replaced; Config holds a single
        /// string, qr.
        /// </summary>
        public static Config config = new Config();

        public static Dictionary<string, string> _nMenu_page = new Dictionary<string, string>();

        public static Dictionary<string, string> ChildCategories = new Dictionary<string, string>();

        public static bool IsBusy()
        {
            return isBusy;
        }

        public static bool IsLocked()
        {
            return isLocked;
        }

        /// <summary>
        /// True when another process of this program is running.
        /// </summary>
        public static bool IsRunning()
        {
            // The current process is among those returned, so a count above one means at least one
            // other process has the same name.
            return Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1;
        }

        public static void ShowCustomMessageBox(string title, string message, string okText, string cancelText, int type)
        {
            MessageBox.Show(message, title);
        }

        public static void ShowConfirmBox(string title, string message, string okText, string cancelText)
        {
            confirmResult = MessageBox.Show(message, title, MessageBoxButton.YesNo) == MessageBoxResult.Yes;
        }

        public static void CloseWindow(Window window)
        {
            window.Close();
        }

        public static void MinimizeWindow(Window window)
        {
            window.WindowState = WindowState.Minimized;
        }

        public class Config
        {
            public string qr;
        }
    }
}
