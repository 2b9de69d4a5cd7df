/*
 * On a left-button press, releases mouse capture and sends this window's native handle a message
 * built from embedded data.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media.Animation;

namespace App
{
    /// <summary>
    /// StartLauncher.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class DraggableWindow : Window
    {
        public DraggableWindow()
        {
            InitializeComponent();
        }

        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                // Releases the mouse capture held by this thread before the message is sent.
                NativeMethods.ReleaseCapture();
                // The message number and both parameters are read from embedded data at offsets
                // 48, 52 and 56.
                NativeMethods.SendMessage(new WindowInteropHelper(this).Handle, EmbeddedData.ReadInt32(48), EmbeddedData.ReadInt32(52), EmbeddedData.ReadInt32(56));
            }
        }
    }
}
