/*
 * View models for the program's pages. SaraminWorkViewModel keeps a growing log text and a window
 * size, KMongWorkViewModel keeps only the size, and the other two carry just a name. Every
 * property setter here raises PropertyChanged, so bound views update.
 */
using System;
using System.Windows;
using App;

namespace 내상품모아오기.ViewModels
{
    public class SaraminWorkViewModel : ViewModelBase, INamed
    {
        private readonly object logLock = new object();
        private string _log = string.Empty;
        private double _width;
        private double _height;

        public string Name { get { return "Saramin"; } }

        public string log { get { return _log; } set { _log = value; OnPropertyChanged(); } }

        public double width { get { return _width; } set { _width = value; OnPropertyChanged(); } }

        public double height { get { return _height; } set { _height = value; OnPropertyChanged(); } }

        /// <summary>
        /// Copies ActualWidth and ActualHeight, which are zero until the window has been laid out.
        /// </summary>
        public void ChangeSize(Window window)
        {
            width = window.ActualWidth;
            height = window.ActualHeight;
        }

        /// <summary>
        /// Work threads call this, so the append is locked.
        /// </summary>
        public void AddLog(string line)
        {
            lock (logLock)
            {
                // Reading and writing both happen inside the lock, so concurrent AddLog calls
                // don't drop a line; the text is rebuilt as a new string each time, so each call
                // costs more as the log grows. For example, adding "a" and then "b" gives "a", a
                // newline, "b", a newline.
                log = log + line + Environment.NewLine;
            }
        }
    }

    public class KMongWorkViewModel : ViewModelBase, INamed
    {
        private double _width;
        private double _height;

        public string Name { get { return "KMong"; } }

        public double width { get { return _width; } set { _width = value; OnPropertyChanged(); } }

        public double height { get { return _height; } set { _height = value; OnPropertyChanged(); } }

        public void ChangeSize(Window window)
        {
            width = window.ActualWidth;
            height = window.ActualHeight;
        }
    }

    public class ProfileViewModel : ViewModelBase, INamed
    {
        public string Name { get { return "Profile"; } }
    }

    public class SignOkViewModel : ViewModelBase, INamed
    {
        public string Name { get { return "SignOk"; } }
    }
}
