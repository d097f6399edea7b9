using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ZENNOBEX.EOPhotoService;
using ZENNOBEX.EOService;
using ZENNOBEX.Common;
using Style = ZENNOBEX.EOService.Style;
using Color = ZENNOBEX.EOService.Color;

namespace ZENNOBEX.Module.MainFileModule.CheckStyleProblem
{
    /// <summary>
    /// CheckPriceTagUC.xaml 的交互逻辑
    /// </summary>
    public partial class CheckPriceTagUC : UserControl
    {
        Style _style;
        string _styleID;
        Color[] _colors;
        CheckStyleProblemMain _mainWindow;
        /// <summary>
        /// Last clicked point on the price-tag image, in image coordinates. setStyle resets both to
        /// 0, so an upload before any click sends point (0,0).
        /// </summary>
        int _blurX = 0;
        int _blurY = 0;
        ObservableCollection<string> _colorList = new ObservableCollection<string>();
        /// <summary>
        /// Hides the main page's horizontal scroll bar when the control is created. The page
        /// reference is also used to show and hide its process ring.
        /// </summary>
        public CheckPriceTagUC(CheckStyleProblemMain window)
        {
            InitializeComponent();
            _mainWindow = window;
            _mainWindow.scrollview.HorizontalScrollBarVisibility = System.Windows.Controls.ScrollBarVisibility.Hidden;
        }
        /// <summary>
        /// The process ring is shown before the service call and hidden on every exit path,
        /// including the error return after the message box.
        /// </summary>
        public async void setStyle(Style style)
        {
            _style = style;
            _styleID = style.Id;
            _blurX = 0;
            _blurY = 0;
            _mainWindow.processRing.Visibility = Visibility.Visible;
            try
            {
                _colors = await App.Controller.Client.GetColorsEditAsync(App.Controller.MarketID, _styleID, App.Controller.Language, App.Controller.UserToken);
            }
            catch (Exception ex)
            {
                _mainWindow.processRing.Visibility = Visibility.Hidden;
                MessageBox.Show(ex.Message);
                return;
            }
            string _defaultColorID = "";
            string _defaultColorPhotoUrl = "";
            // Falls back to the first returned color when the style has no default. With no colors
            // at all, the ID stays empty and no product photo is loaded.
            _defaultColorID = _style.DefaultColor;
            if (_defaultColorID == null || string.IsNullOrWhiteSpace(_defaultColorID))
            {
                if (_colors.Length > 0)
                {
                    _defaultColorID = _colors[0].Id;
                }
            }
            if (!string.IsNullOrWhiteSpace(_defaultColorID))
            {
                // A model photo is preferred over a detail photo. If several colors share the ID,
                // the last one wins.
                foreach (var item in _colors)
                {
                    if (item.Id == _defaultColorID)
                    {
                        if (item.ModelPhotos.Length > 0)
                        {
                            _defaultColorPhotoUrl = item.ModelPhotos[0].Url;
                        }
                        else if (item.DetailPhotos.Length > 0)
                        {
                            _defaultColorPhotoUrl = item.DetailPhotos[0].Url;
                        }
                        else
                        {
                            _defaultColorPhotoUrl = "";
                        }
                    }
                }
            }
            if (!string.IsNullOrWhiteSpace(_defaultColorPhotoUrl))
            {
                imgProduct.Source = new BitmapImage(new Uri(_defaultColorPhotoUrl));
            }
            _colorList.Clear();
            // Each color contributes the last of its detail photos. Colors without detail photos
            // are left out, so the strip can hold fewer entries than _colors.
            foreach (var item in _colors)
            {
                if (item.DetailPhotos.Length > 0)
                {
                    _colorList.Add(item.DetailPhotos[item.DetailPhotos.Length - 1].Url);
                }
            }
            itemsControlDetailPhoto.ItemsSource = _colorList;
            // A null PriceTagPhoto and an empty URL are handled the same way: both clear the image
            // and the two DataContexts, so later blur and upload clicks read a null URL.
            if (_style.PriceTagPhoto != null)
            {
                if (string.IsNullOrEmpty(_style.PriceTagPhoto.Url))
                {
                    imgPriceTag.Source = null;
                    imgPriceTag.DataContext = null;
                    btnUpload.DataContext = null;
                }
                else
                {
                    imgPriceTag.Source = new BitmapImage(new Uri(_style.PriceTagPhoto.Url));
                    imgPriceTag.DataContext = _style.PriceTagPhoto.Url;
                    btnUpload.DataContext = _style.PriceTagPhoto.Url;
                }
            }
            else
            {
                imgPriceTag.Source = null;
                imgPriceTag.DataContext = null;
                btnUpload.DataContext = null;
            }
            _mainWindow.processRing.Visibility = Visibility.Hidden;

        }

        /// <summary>
        /// Reads a URL from the clicked button's DataContext and replaces the substring "0200_0200"
        /// with "0500_0500" before showing it; for example ".../a_0200_0200.jpg" becomes
        /// ".../a_0500_0500.jpg". The result becomes the price-tag URL used by later blur and
        /// upload clicks.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            string url = (string)((Button)sender).DataContext;
            url = url.Replace("0200_0200", "0500_0500");

            imgPriceTag.Source = new BitmapImage(new Uri(url));
            imgPriceTag.DataContext = url;
            btnUpload.DataContext = url;
        }

        private async void btnUpload_Click(object sender, RoutedEventArgs e)
        {
            string url = (string)((Button)sender).DataContext;
            _mainWindow.processRing.Visibility = Visibility.Visible;
            EOPhotoServiceClient ep = new EOPhotoServiceClient();
            // The URL is turned into a file name with ReplaceLocalImageFileName before it is sent
            // to the photo service.
            string fileName = Common.Common.ReplaceLocalImageFileName(url);

            try
            {
                // Same request as imgPriceTag_MouseDown, but with the stored point and the flag
                // set to true. Coordinates are doubled, so a click at (40,25) is sent as (80,50).
                byte[] imageBytes = await ep.GaussianBlurAsync(fileName, _blurX * 2, _blurY * 2, 100, 100, _styleID, "PHCOLRPP17.JPG", true, 10);
                imgPriceTag.Source = ImageHelper.BitmapToBitmapImage(new System.Drawing.Bitmap(Common.Common.ByteArrayToImage(imageBytes)));
            }
            catch (Exception ex)
            {
                _mainWindow.processRing.Visibility = Visibility.Collapsed;
                MessageBox.Show(ex.Message);
                return;
            }
            _mainWindow.processRing.Visibility = Visibility.Collapsed;
            MessageBox.Show("已经保存");
        }

        private async void imgPriceTag_MouseDown(object sender, MouseButtonEventArgs e)
        {
            //获取点击XY
            int x = 0;
            int y = 0;
            // Convert.ToInt16 rounds the double position to the nearest integer, with ties going
            // to the even number.
            x = Convert.ToInt16(e.GetPosition((Image)sender).X);
            y = Convert.ToInt16(e.GetPosition((Image)sender).Y);
            _blurX = x;
            _blurY = y;
            _mainWindow.processRing.Visibility = Visibility.Visible;
            EOPhotoServiceClient ep = new EOPhotoServiceClient();
            string url = (string)((Image)sender).DataContext;
            string fileName = Common.Common.ReplaceLocalImageFileName(url);
            try
            {
                // The click point is doubled before sending. Here the result is only displayed:
                // the final flag is false and no confirmation message follows.
                byte[] imageBytes = await ep.GaussianBlurAsync(fileName, x * 2, y * 2, 100, 100, _styleID, "PHCOLRPP17.JPG", false, 10);
                imgPriceTag.Source = ImageHelper.BitmapToBitmapImage(new System.Drawing.Bitmap(Common.Common.ByteArrayToImage(imageBytes)));
            }
            catch (Exception ex)
            {
                _mainWindow.processRing.Visibility = Visibility.Collapsed;
                MessageBox.Show(ex.Message);
                return;
            }
            _mainWindow.processRing.Visibility = Visibility.Collapsed;
        }

    }
}
