/*
 * Loads one style from the service, collects candidate source photos for it, and shows its two
 * stored SS images. setStyle fetches the style, the model photos for the style ID and the colors,
 * then fills one observable list with the candidate URLs. Clicking a candidate calls
 * ProcessPhotoSSAsync with true to get a preview, stores the URL on the upload button and sets
 * Changed. Upload sends that URL with false. The main window's processRing signals busy work, and
 * _styleID from setStyle is used by both buttons.
 */
using ZENNOBEX.Common;
using ZENNOBEX.EOService;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using Style = ZENNOBEX.EOService.Style;
using Color = ZENNOBEX.EOService.Color;

namespace ZENNOBEX.Module.MainFileModule.CheckStyleProblem
{
    public partial class SetSSPhotoUC : UserControl
    {
        private Style _style;
        private string _styleID;
        private ImageFile[] _modelPhotos;
        private Color[] _colors;
        private CheckStyleProblemMain _mainWindow;
        /// <summary>
        /// The key is an image URL and the value a display label. Button_Click casts the sender's
        /// DataContext back to this pair type.
        /// </summary>
        ObservableCollection<KeyValuePair<string,string>> _colorList = new ObservableCollection<KeyValuePair<string, string>>();

      
        /// <summary>
        /// Set by a successful preview, and cleared by a new setStyle call or a successful upload.
        /// </summary>
        public bool Changed = false;
        public SetSSPhotoUC(CheckStyleProblemMain window)
        {
            InitializeComponent();
            _mainWindow = window;
        }


        /// <summary>
        /// The method is async void, so callers cannot await it. The three service calls run one
        /// after another before the list is rebuilt.
        /// </summary>
        public async void setStyle(Style style)
        {
            _styleID = style.Id;
            Changed = false;
            _mainWindow.processRing.Visibility = Visibility.Visible;
            _style = await App.Controller.Client.GetStyleAsync(App.Controller.MarketID, App.Controller.Brand, string.Empty, _styleID, App.Controller.Language, App.Controller.UserToken);
            _modelPhotos = await App.Controller.Client.GetModelPhotosByStyleIDAsync(App.Controller.MarketID, _styleID, App.Controller.UserToken);
            _colors = await App.Controller.Client.GetColorsEditAsync(App.Controller.MarketID, _styleID, App.Controller.Language, App.Controller.UserToken);
                      
            // The same collection instance is cleared and refilled, so the previous style's
            // candidates do not remain.
            _colorList.Clear();
            foreach (var color in _colors)
            {
                foreach (var modelPhotoFile in color.ModelPhotos)
                {
                    // Only URLs where "_1_0200_0200" is found past the first character count. The
                    // size part is rewritten, so ".../X_1_0200_0200.jpg" becomes
                    // ".../X_1_0500_0500.jpg".
                    if (modelPhotoFile.Url.IndexOf("_1_0200_0200") > 0)
                    {
                        var image = new KeyValuePair<string,string>(modelPhotoFile.Url.Replace("0200_0200", "0500_0500"), color.Id + "模特图");
                        _colorList.Add(image);
                    }
                }
            }

            // Becomes true when any Place attribute with KeyID "30" is checked. Detail photos are
            // then added with the same label suffix as model photos.
            bool bottom = false;
            foreach (AttributeValue item in _style.ProductProperty.Place)
            {
                if (item.KeyID == "30" && item.Checked)
                {
                    bottom = true;
                }
            }
            if (bottom)
            {
                foreach (var color in _colors)
                {
                    foreach (var detailPhotoFile in color.DetailPhotos)
                    {
                        if (detailPhotoFile.Url.IndexOf("_1_0200_0200") > 0)
                        {
                            var image = new KeyValuePair<string, string>(detailPhotoFile.Url.Replace("0200_0200", "0500_0500"), color.Id + "模特图");
                            _colorList.Add(image);
                        }
                    }
                }
            }

            foreach (var file in _modelPhotos)
            {
                // Style-level model photos are kept unchanged when their URL contains "/PAK" or
                // "/XX", and are labelled with the file name.
                if (file.Url.IndexOf("/PAK") > 0 || file.Url.IndexOf("/XX") > 0)
                {
                    var image = new KeyValuePair<string, string>(file.Url, file.Name);
                    _colorList.Add(image);
                }
            }
            // This fallback runs only when nothing was collected above. It adds detail photos
            // under a different label suffix.
            if (_colorList.Count == 0)
            {
                foreach (var color in _colors)
                {
                    foreach (var detailPhotoFile in color.DetailPhotos)
                    {
                        if (detailPhotoFile.Url.IndexOf("_1_0200_0200") > 0)
                        {
                            var image = new KeyValuePair<string, string>(detailPhotoFile.Url.Replace("0200_0200", "0500_0500"), color.Id + "平铺图");
                            _colorList.Add(image);
                        }
                    }
                }
            }

            // Each load has its own empty catch, so a failure on the first image still lets the
            // second load and the list bind.
            try
            {
                imgPriceTag.Source = new BitmapImage(new Uri(AppController.ProductphotoUrl+_styleID+"/SS_0800_1200.JPG"));
            }
            catch
            { 
            }

            try
            {
                imgPriceTag1.Source = new BitmapImage(new Uri(AppController.ProductphotoUrl + _styleID + "/SS_0800_1200_B2C.JPG"));
            }
            catch
            { 
                
            }
            itemsControlDetailPhoto.ItemsSource = _colorList;
            _mainWindow.processRing.Visibility = Visibility.Collapsed;

 
        }

        private  async void Button_Click(object sender, RoutedEventArgs e)
        {
            _mainWindow.processRing.Visibility = Visibility.Visible;
            try
            {
                var url = ((KeyValuePair<string, string>)((Button)sender).DataContext).Key;
                // Keys rewritten in setStyle are unaffected. Keys from _modelPhotos change only if
                // they contain "0200_0200".
                url = url.Replace("0200_0200", "0500_0500");
                ZENNOBEX.EOPhotoService.EOPhotoServiceClient eps = new EOPhotoService.EOPhotoServiceClient();
                try
                {
                    // The returned bytes become a bitmap preview. The URL is also stored on
                    // btnUpload, which is where btnUpload_Click reads it.
                    var images = await eps.ProcessPhotoSSAsync(_styleID, url, true);
                    imgPriceTag.Source = ImageHelper.BitmapToBitmapImage(new Bitmap(Common.Common.ByteArrayToImage(images)));

                    imgPriceTag.DataContext = url;
                    btnUpload.DataContext = url;
                    Changed = true;
                }
                catch
                {

                    // On failure the unprocessed source is shown, and Changed and btnUpload's
                    // DataContext keep their earlier values.
                    imgPriceTag.Source = new BitmapImage(new Uri(url));
                }
            }
            catch (Exception err)
            {
                // Catches errors from the DataContext cast, from building the client, or from
                // loading the fallback image.
                MessageBox.Show("Error:" + err.Message);
            }

            _mainWindow.processRing.Visibility = Visibility.Collapsed;
        }

        private void btnUpload_Click(object sender, RoutedEventArgs e)
        {
          
            try
            {
            // The URL set by Button_Click is read here. The synchronous ProcessPhotoSS with false
            // runs on the UI thread.
            var url = ((Button)sender).DataContext.ToString ();

            ZENNOBEX.EOPhotoService.EOPhotoServiceClient eps = new EOPhotoService.EOPhotoServiceClient();
            eps.ProcessPhotoSS(_styleID, url, false);

            // Changed is cleared only after the service call returns without an exception.
            Changed = false;
            MessageBox.Show("已经保存");
            }
            catch (Exception err)
            {
            MessageBox.Show("保存失败:" + err.Message);             
            }
        }
    }
}
