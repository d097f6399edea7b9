/*
 * Shows a window that compares against the original photo for one style and colour. The
 * constructor stores the identifiers and Window_Loaded calls Bind. Bind asks the service for the
 * photo's path, using the market ID from App.Controller. If a path comes back, the photo is shown.
 * If not, the comparison area is hidden and a message is shown in its place. Any mouse press on
 * the window closes it.
 */
using FaceppSDK;
using Microsoft.AspNet.SignalR.Client;
using System;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// DialogWindow.xaml 的交互逻辑
    /// </summary>
    public partial class DialogWindow : Window
    {
        string styleID=string.Empty;
        string colorID=string.Empty;
        string imagelocation=string.Empty;
        string addway=string.Empty;
        public DialogWindow(string _marketID, string _styleID, string _colorID, string _addway,string _image)
        {
            InitializeComponent();
            this.styleID = _styleID;
            this.colorID = _colorID;
            this.addway = _addway;
            this.imagelocation = _image;
        }

        async void Bind()
        {
            // A null or empty path means no original photo exists. Code after the await runs on
            // the UI thread, so it can touch controls.
            string path = await App.Controller.Client.GetOriginalPhotosAsync(App.Controller.MarketID, styleID, colorID, addway,imagelocation, App.Controller.UserToken);
            if (!string.IsNullOrEmpty(path))
            {
                BitmapImage bi = new BitmapImage();
                bi.BeginInit();
                // The Uri(string) constructor needs an absolute URI here; a relative path throws
                // UriFormatException.
                bi.UriSource = new Uri(path);
                bi.EndInit();
                Originalphoto.Source = bi;
                // Freezing after EndInit makes the bitmap read-only once it has been assigned to
                // the image.
                bi.Freeze();
            }
            else 
            {
                comparemodule.Visibility = System.Windows.Visibility.Hidden;
                none.Visibility = System.Windows.Visibility.Visible;
                // The "MouseOver" way gets the same default-photo message as "defaultphoto". Any
                // other value leaves the label's content as the XAML set it.
                switch (addway)
                {
                    case "productphoto":
                        none.Content = "款号没有原产品图";
                        break;
                    case "defaultphoto":
                        none.Content = "款号没有原默认图";
                        break;
                    case "MouseOver":
                        none.Content = "款号没有原默认图";
                        break;
                    default:
                       break;
                }
            }
        }
        /// <summary>
        /// Any mouse button pressed anywhere on the window closes it.
        /// </summary>
        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            Bind();
        }
    }
}
