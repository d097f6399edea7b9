/*
 * Lists a set of image files in a popup: on load the photo array becomes the SealPhotoDS source,
 * and each Image in the list loads its own picture from the path string in its DataContext.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using WpfAnimatedControl;
using EOEntity;
using ZENNOBEX.Common;
using ZENNOBEX.EOService;

namespace ZENNOBEX.UControl 
{
    /// <summary>
    /// ShowSealPhoto.xaml 的交互逻辑
    /// </summary>
    public partial class ShowSealPhoto : UserControl
    {
        private PopMaxWindow _window;
        private ZENNOBEX.EOService.ImageFile[] _photos;

        /// <summary>
        /// Replacing the array after load does not refresh the list, because the source is set only
        /// in UserControl_Loaded.
        /// </summary>
        public ZENNOBEX.EOService.ImageFile[] Photos
        {
            get { return _photos; }
            set { _photos = value; }
        }

        public ShowSealPhoto()
        {
            InitializeComponent();
        }

        public ShowSealPhoto(PopMaxWindow Pop,ZENNOBEX.EOService.ImageFile[] Photos)
        {
            InitializeComponent();
            this._photos = Photos;
            this._window = Pop;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            CollectionViewSource dsSealPhoto = this.FindResource("SealPhotoDS") as CollectionViewSource;
            dsSealPhoto.Source = this._photos;
        }

        private void Image_Loaded(object sender, RoutedEventArgs e)
        {
            Image img = (Image)sender;
            string path = (string)img.DataContext;
            // Paths containing tiger26 are opened as files so the image takes their pixel width
            // and height, and the Bitmap is disposed once measured; other non-empty paths load as
            // URIs, and null or empty paths leave the image blank.
            if (path != null && path.Contains("tiger26"))
            {
                System.Drawing.Bitmap bit = (System.Drawing.Bitmap)System.Drawing.Image.FromFile(path);
                img.Source = ZENNOBEX.Common.ImageHelper.UrlToBitmapImage(path);
                img.Width = bit.Width;
                img.Height = bit.Height;
                bit.Dispose();
            }
            else
            { 
                if(!string.IsNullOrEmpty(path))
                { 
                    img.Source = new BitmapImage(new Uri(path));
                }
            }
        }
    }
}
