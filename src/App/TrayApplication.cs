/*
 * Starts the WPF tray application. If ExitLogger reports that a run is already active, it shows a
 * message and shuts down. Otherwise it shows a DraggableWindow bound to a new MainViewModel and
 * links that view model with the taskbar icon's view model in both directions.
 */
using App;

using System.Windows;
using System.Windows.Interactivity;
using System.Windows.Threading;
using Hardcodet.Wpf.TaskbarNotification;
namespace App
{
    /// <summary>
    /// App.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class TrayApplication : Application
    {
        TaskbarIcon notifyIcon;
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            if (ExitLogger.IsRunning())
            {
                ExitLogger.ShowCustomMessageBox(null, StringTable.ReadString(1), null, null, EmbeddedData.ReadInt32(32));
                Current.Shutdown();
                // Shutdown does not end this method, so without this return the window and view
                // model would still be created.
                return;
            }

            var mainWindow = new DraggableWindow();

            ExitLogger._mainWindow = mainWindow;

            var viewModel = new MainViewModel();

            mainWindow.DataContext = viewModel;
            mainWindow.Show();

            // The icon is an application resource found by a key from StringTable; FindResource
            // throws if no resource has that key.
            notifyIcon = (TaskbarIcon)FindResource(StringTable.ReadString(72));
            ((NotifyIconViewModel)notifyIcon.DataContext).mainWindowModel = viewModel;
            viewModel.notifyIcon = notifyIcon;
        }
    }
}
