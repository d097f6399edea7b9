/*
 * Hosts a UserControl in a window that covers the desktop work area and shows its title both in a
 * label and as the window title. A ProgressRing named processRing shows or hides busy state
 * through the start and stop methods. Escape or the close button closes the window.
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
    /// PopupWindow.xaml 的交互逻辑
    /// </summary>
    public partial class PopupWindow
    {

        
        public object ReturnObject;

        public event EventHandler<object> Closed;

        public PopupWindow()
        {            
            InitializeComponent();
            // Taking the work area's size and the origin fills the screen except the taskbar
            // without switching to Maximized.
            this. Width = SystemParameters.WorkArea.Width;
            this.Height = SystemParameters.WorkArea.Height;
            this.Left = 0;
            this.Top = 0;
            this.WindowState = System.Windows.WindowState.Normal;
        }

        public void SetContent(UserControl control, string title)
        {
            // The given control replaces whatever content was hosted before.
            controlPlace.Content = control;
            labTitle.Content = title;
            Title = title;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void SetStartProcessing()
        {
            // Looks the ring up by name each call; a missing or differently typed element makes
            // the cast throw.
            var ring = (ProgressRing)FindName("processRing");
            ring.Visibility = Visibility.Visible;
        }

        public void SetStopProcessing()
        {
            var ring = (ProgressRing)FindName("processRing");
            // Hidden keeps the ring's space in the layout, so content does not shift when it
            // toggles.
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
