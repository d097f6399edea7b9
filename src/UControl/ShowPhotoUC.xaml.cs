/*
 * Shows one image from an absolute URL in a popup, loaded in the constructor; Cancel closes the
 * popup.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.UControl 
{
    /// <summary>
    /// ShowPhotoUC.xaml 的交互逻辑
    /// </summary>
    public partial class ShowPhotoUC : UserControl
    {
        private string imageUrl;
        private PopupWindow _pop;
        public ShowPhotoUC()
        {
            InitializeComponent();
        }
        public ShowPhotoUC(string imageurl,PopupWindow _pop)
        {
            InitializeComponent();
            this.imageUrl = imageurl;
            this._pop = _pop;
            // A relative or malformed URL makes the Uri constructor throw, so the control is never
            // built.
            System.Windows.Media.Imaging.BitmapImage myBitmapImage = new System.Windows.Media.Imaging.BitmapImage(new Uri(imageurl, UriKind.Absolute));
            this.PrintTeePhoto.Source = myBitmapImage;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this._pop.Close();
        }
    }
}
