// Stand-in for the tray-icon library Hardcodet.Wpf.TaskbarNotification, which is not served here.
// Only the type and its DataContext are used, so it is a bare FrameworkElement.
using System.Windows;

namespace Hardcodet.Wpf.TaskbarNotification
{
    public class TaskbarIcon : FrameworkElement
    {
    }
}
