/*
 * Spinner control that plays the "waiting" storyboard resource on its image once loaded; Stop
 * pauses it and hides the control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ZENNOBEX.Module.MainFileModule.Model
{
    /// <summary>
    /// Waiting.xaml 的交互逻辑
    /// </summary>
    public partial class Waiting : UserControl
    {
        Storyboard story = null;
        public Waiting()
        {
            InitializeComponent();
            story = this.Resources["waiting"] as Storyboard;
        }

        private void Image_Loaded_1(object sender, RoutedEventArgs e)
        {
            // Passing true makes the storyboard controllable, which the later Pause call needs.
            story.Begin(image, true);
        }

        public void Stop()
        {
            // Queued on the control's dispatcher so Stop can be called from any thread.
            this.Dispatcher.BeginInvoke((Action)(() =>
            {
                story.Pause(image);
                this.Visibility = System.Windows.Visibility.Collapsed;
            }));
        }
    }
}
