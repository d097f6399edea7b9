/*
 * Lets the user pick a style's default photo from its colors' model thumbnails and stamp PNG
 * watermarks onto two image slots through the photo service. setStyle must run first: it fetches
 * the style and its colors, fills the preview images and the thumbnail list, and sets the style
 * and color ids that the other handlers read. A thumbnail click switches both previews and both
 * upload targets to that color's photos. The file buttons load watermark bytes for each slot, and
 * the upload buttons send the slot's target and bytes with the current ids.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ZENNOBEX.EOService;
using System.Collections.ObjectModel;
using Microsoft.Win32;
using ZENNOBEX.Common;
using ZENNOBEX.EOPhotoService;

namespace ZENNOBEX.Module.MainFileModule.CheckStyleProblem
{
    /// <summary>
    /// CheckDefaultPhoto.xaml 的交互逻辑
    /// </summary>
    public partial class CheckDefaultPhoto : UserControl
    {
        private ZENNOBEX.EOService.Style _style;
        private string _styleID;
        private ZENNOBEX.EOService.Color[] _colors;
        private CheckStyleProblemMain _mainWindow;
        /// <summary>
        /// Watermark bytes for the first and second slot; each stays null until its file button
        /// loads a PNG.
        /// </summary>
        private byte[] _currWaterMarkBytes;
        private byte[] _currWaterMarkBytes1;
        private string _currentDefaultUrl = "";
        /// <summary>
        /// Color id sent with the uploads: "XX" when the style's own photo is shown, otherwise the
        /// two characters read from the clicked photo's file name.
        /// </summary>
        private string _currentDefaultColorID = "";
        /// <summary>
        /// Thumbnail list bound to itemsControlDetailPhoto; Key is the color id and Value is the
        /// small model photo url.
        /// </summary>
        private ObservableCollection<KeyValuePair<string, string>> _colorList = new ObservableCollection<KeyValuePair<string, string>>();
        public CheckDefaultPhoto(CheckStyleProblemMain window)
        {
            InitializeComponent();
            _mainWindow = window;
            _mainWindow.scrollview.HorizontalScrollBarVisibility = ScrollBarVisibility.Hidden;
        }
        public async void setStyle(ZENNOBEX.EOService.Style style)
        {
            _styleID = style.Id;
            // The ring shown here is collapsed only at the end of this method, after both awaits
            // finish.
            _mainWindow.processRing.Visibility = System.Windows.Visibility.Visible;
            _style = await App.Controller.Client.GetStyleAsync(App.Controller.MarketID, App.Controller.Brand, string.Empty, _styleID,
                                                              App.Controller.Language, App.Controller.UserToken);
            _colors = await App.Controller.Client.GetColorsEditAsync(App.Controller.MarketID, _styleID, App.Controller.Language, App.Controller.UserToken);

            string _defaultColorID = "";
            string _defaultColorPhotoUrl = "";

            _defaultColorID = _style.DefaultColor;

            // With no default color on the style, the first returned color is used; with no colors
            // either, the id stays blank and the search below is skipped.
            if (string.IsNullOrWhiteSpace(_defaultColorID) && _colors.Length > 0)
            {
                _defaultColorID = _colors[0].Id;

            }

            if (!string.IsNullOrWhiteSpace(_defaultColorID))
            {

                // Takes the matching color's first model photo, falls back to its first detail
                // photo, and otherwise leaves the url empty; if several colors share the id, the
                // last one decides.
                foreach (ZENNOBEX.EOService.Color color in _colors)
                {
                    //找到默认色号 拿到默认色号的模特图片
                    if (color.Id == _defaultColorID)
                    {
                        if (color.ModelPhotos.Length > 0)
                        {
                            _defaultColorPhotoUrl = color.ModelPhotos[0].Url;
                        }
                        else if (color.DetailPhotos.Length > 0)
                        {
                            _defaultColorPhotoUrl = color.DetailPhotos[0].Url;
                        }
                        else { _defaultColorPhotoUrl = ""; }
                    }
                }
            }



            
            if (!string.IsNullOrWhiteSpace(_style.PhotoURL))
            {
                imgPriceTag.Source = new BitmapImage(new Uri(_style.PhotoURL));//url
                // The second preview uses the same url with "0500_0500" replaced by "0400_0500"; a
                // url without that text is shown unchanged.
                imgPriceTag1.Source = new BitmapImage(new Uri(_style.PhotoURL.Replace("0500_0500", "0400_0500")));//url
                // The "XX" color id marks the style's own photo, so for a style id S100 the SKU
                // box shows S100XX.
                _currentDefaultColorID = "XX";
                _currentDefaultUrl = _style.PhotoURL;
                btnUpload.DataContext = _style.PhotoURL;
                btnUpload1.DataContext = style.PhotoURL;
                this.txtSkuID.Text = _styleID + "XX";
            }
            else
            {
                imgPriceTag.Source = null;
                imgPriceTag1.Source = null;
                _currentDefaultColorID ="";
                _currentDefaultUrl ="";
                this.txtSkuID.Text = _styleID;
            }

            // Clearing first keeps repeated setStyle calls from stacking thumbnails of earlier
            // styles.
            _colorList.Clear();
            foreach (ZENNOBEX.EOService.Color color in _colors)
            {
              

                if (color.ModelPhotos.Length > 0)
                {
                    foreach (ImageFile imageFile in color.ModelPhotos)
                    {
                        // A model photo is listed only if its url contains "3_0200_0200" after
                        // position 0, and only the first such photo per color; colors without one
                        // get no thumbnail.
                        if (imageFile.Url.IndexOf("3_0200_0200") > 0)
                        {
                            _colorList.Add(new KeyValuePair<string, string>(color.Id, imageFile.Url));
                            break; //只取模特正面的小图清单
                        }   
                    }
                }
                
            }
           
            this.itemsControlDetailPhoto.ItemsSource = _colorList;


            _mainWindow.processRing.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
           
            string url = ((KeyValuePair<string, string>)((Button)sender).DataContext).Value;

            // Thumbnail urls carry "0200_0200", which becomes "0500_0500" for the first slot and
            // then "0400_0500" for the second. The previews load the getOriginalPhotoUrl form,
            // while the upload buttons keep the resized urls.
            url = url.Replace("0200_0200", "0500_0500");
            imgPriceTag.Source = new BitmapImage(new Uri(getOriginalPhotoUrl(url)));
            imgPriceTag.DataContext = url;
            btnUpload.DataContext = url;
            
            //换宽版
            imgPriceTag1.Source = new BitmapImage(new Uri(getOriginalPhotoUrl(url.Replace("0500_0500", "0400_0500"))));
            imgPriceTag1.DataContext = url.Replace("0500_0500", "0400_0500");
            btnUpload1.DataContext = url.Replace("0500_0500", "0400_0500");
            
            // Takes the two characters after the last slash, so a url ending
            // "/A5_1_3_0500_0500.jpg" gives color id A5 and SKU text style id plus A5; a file name
            // shorter than two characters throws here.
            _currentDefaultColorID = url.Substring(url.LastIndexOf("/") + 1, 2);

            _currentDefaultUrl = url;
            this.txtSkuID.Text = _styleID + _currentDefaultColorID;

            // This assignment replaces the clicked url stored above, so the field ends up holding
            // the style's own PhotoURL.
            _currentDefaultUrl = _style.PhotoURL;
        }

        /// <summary>
        /// 选取水印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFile_Click(object sender, RoutedEventArgs e)
        {
            // Configure open file dialog box
            Microsoft.Win32.OpenFileDialog window = new Microsoft.Win32.OpenFileDialog();
            window.DefaultExt = ".png"; // Default file extension
            window.Filter = "Photo Files (.png)|*.png"; // Filter files by extension
            window.Multiselect = false;

            // Show open file dialog box
            bool? result = window.ShowDialog();

            // Process open file dialog box results
            if (result == true)
            {
                string filename = window.FileName;

                try
                {
                    // Any failure while loading the preview or reading the bytes is ignored, so
                    // the earlier watermark may stay partly or fully in place.
                    this.imgWaterMark.Source = new BitmapImage(new Uri(filename));

                    _currWaterMarkBytes = ZENNOBEX.Common.Common.ImagePathTobyteArray(filename);
                }
                catch 
                {
                    
                }
               
                
            }
        }

        private void btnFile1_Click(object sender, RoutedEventArgs e)
        {
            // Configure open file dialog box
            Microsoft.Win32.OpenFileDialog window = new Microsoft.Win32.OpenFileDialog();
            window.DefaultExt = ".png"; // Default file extension
            window.Filter = "Photo Files (.png)|*.png"; // Filter files by extension
            window.Multiselect = false;

            // Show open file dialog box
            bool? result = window.ShowDialog();

            // Process open file dialog box results
            if (result == true)
            {
                string filename = window.FileName;

                try
                {
                    this.imgWaterMark1.Source = new BitmapImage(new Uri(filename));
                    _currWaterMarkBytes1 = ZENNOBEX.Common.Common.ImagePathTobyteArray(filename);
                }
                catch 
                {
                }

            }
        }
        /// <summary>
        /// 上传水印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpload_Click(object sender, RoutedEventArgs e)
        {
            // The target is the url that setStyle or a thumbnail click put in this button's
            // DataContext; an empty value means nothing has been chosen yet.
            string fileName = (string)((Button)sender).DataContext;

            if (string.IsNullOrWhiteSpace(fileName))
            {
                MessageBox.Show("未正确设置图片");
                return;
            }

            ZENNOBEX.EOPhotoService.EOPhotoServiceClient photoService = new ZENNOBEX.EOPhotoService.EOPhotoServiceClient();

            // Sends the style id, the current color id, the target url and the first-slot bytes,
            // which are null if no PNG was loaded. btnUpload1_Click differs only in using the
            // second-slot bytes and passing 1 instead of 0.
            photoService.PhotoAddWatermark(_styleID, _currentDefaultColorID, fileName, _currWaterMarkBytes,0);

            MessageBox.Show("已经保存");
        }

        private void btnUpload1_Click(object sender, RoutedEventArgs e)
        {
           
            string fileName = (string)((Button)sender).DataContext;
            
            if (string.IsNullOrWhiteSpace(fileName))
            {
                MessageBox.Show("未正确设置图片");
                return;
            }
            
            ZENNOBEX.EOPhotoService.EOPhotoServiceClient photoService = new ZENNOBEX.EOPhotoService.EOPhotoServiceClient();
            
            photoService.PhotoAddWatermark(_styleID, _currentDefaultColorID, fileName, _currWaterMarkBytes1,1);
           
            MessageBox.Show("已经保存");
        }

        /// <summary>
        /// 图片重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            // Only the preview image is restored; the upload target, color id and SKU text keep
            // whatever the last thumbnail click set.
            if (!string.IsNullOrWhiteSpace(_style.PhotoURL))
            {
                imgPriceTag.Source = new BitmapImage(new Uri(getOriginalPhotoUrl(_style.PhotoURL)));
            }
        }
        private void btnReset1_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(_style.PhotoURL))
            {
                imgPriceTag1.Source = new BitmapImage(new Uri(getOriginalPhotoUrl(_style.PhotoURL.Replace("0500_0500", "0400_0500"))));
            }
        }


        /// <summary>
        /// Maps a resized photo url to its source file under the photo service folder for the
        /// current style. The first pattern found, in the order below, picks the suffix: for
        /// example, "/A5_1_3_0500_0500.jpg" yields "phcolrA5c71.jpg" there. A url that matches none
        /// of the patterns is returned unchanged.
        /// </summary>
        private string getOriginalPhotoUrl(string url)
        {
            string photoServiceUrl = "http://photohost.example:8085/photosource/" + _styleID + "/";
            // Uses the same two-character color id rule as Button_Click.
            string colorid = url.Substring(url.LastIndexOf("/") + 1, 2);
            string imageurl = "";

            if (url.IndexOf("1_3_0400_0500") > 0)
            {
                imageurl = photoServiceUrl + "phcolr" + colorid + "c61.jpg";
            }
            else if (url.IndexOf("1_3_0500_0500") > 0)
            {
                imageurl = photoServiceUrl + "phcolr" + colorid + "c71.jpg";
            }
            else if (url.IndexOf("1_1_0400_0500") > 0)
            {
                imageurl = photoServiceUrl + "phcolr" + colorid + "a61.jpg";
            }
            else if (url.IndexOf("1_1_0500_0500") > 0)
            {
                imageurl = photoServiceUrl + "phcolr" + colorid + "a71.jpg";
            }
            else if (url.IndexOf("0_3_0400_0500") > 0)
            {
                imageurl = photoServiceUrl + "phcolr" + colorid + "c60.jpg";
            }
            else if (url.IndexOf("0_3_0500_0500") > 0)
            {
                imageurl = photoServiceUrl + "phcolr" + colorid + "c70.jpg";
            }
            else if (url.IndexOf("0_1_0400_0500") > 0)
            {
                imageurl = photoServiceUrl + "phcolr" + colorid + "a60.jpg";
            }
            else if (url.IndexOf("0_1_0500_0500") > 0)
            {
                imageurl = photoServiceUrl + "phcolr" + colorid + "a70.jpg";
            }
            else
            {
                imageurl = url;
            }


            return imageurl;        
        }
    }
}
