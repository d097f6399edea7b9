/*
 * Shows a UserControl inside a window that fills the desktop work area, with a title label and a
 * busy indicator. Callers place content and title with SetContent and show or hide the
 * ProgressRing named processRing with the two processing methods. The close button and the Escape
 * key both close the window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MahApps.Metro.Controls;
using MessageBox = System.Windows.MessageBox;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// PopMaxWindow.xaml 的交互逻辑
    /// </summary>
    public partial class PopMaxWindow
    {
        public object ReturnObject;

        public event EventHandler<object> Closed;

        public PopMaxWindow()
        {            
            InitializeComponent();
            // The window takes the work area's size and sits at its top-left corner, so it covers
            // the screen except the taskbar while staying in Normal state.
            this. Width = SystemParameters.WorkArea.Width;
            this.Height = SystemParameters.WorkArea.Height;
            this.Left = 0;
            this.Top = 0;
            this.WindowState = System.Windows.WindowState.Normal;
        }

        public void SetContent(UserControl control, string title)
        {
            // One string sets the in-window label and the window's own Title.
            controlPlace.Content = control;
            labTitle.Content = title;
            Title = title;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void SetStartProcessing()
        {
            // The cast throws if processRing is missing or is not a ProgressRing.
            var ring = (ProgressRing)FindName("processRing");
            ring.Visibility = Visibility.Visible;
        }

        public void SetStopProcessing()
        {
            var ring = (ProgressRing)FindName("processRing");
            // Hidden rather than Collapsed keeps the ring's layout space reserved.
            ring.Visibility = Visibility.Hidden;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            if (Closed != null)
            {
            }
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {            
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }
    }
}
