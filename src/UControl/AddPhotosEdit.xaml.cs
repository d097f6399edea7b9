/*
 * A modal editor that lists style and color photo groups and either exports the chosen colors or
 * deletes a photo series. The ten-argument constructor sets up export mode: it maps the add way to
 * a service mode and the first character of the original location to a photo type. The
 * two-argument constructor sets up showproduct mode, which lists one full id's images with export
 * hidden. On Loaded, the matching loader fills the ColorGroupsDS source. Clicks on color items
 * build a semicolon-separated colorlist that becomes SelectedcolorItems, and the export button
 * sends that array to ExportModelPhotosAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.IO;
using ZENNOBEX.EOService;
using System.Windows.Controls.Primitives;
using ZENNOBEX.EOPhotoService;
using MessageBox = System.Windows.MessageBox;
using Color = ZENNOBEX.EOService.Color;
using Window = System.Windows.Window;
using ComboBox = System.Windows.Controls.ComboBox;
using Image = System.Windows.Controls.Image;
using Button = System.Windows.Controls.Button;
using Style = ZENNOBEX.EOService.Style;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// AddPhotosEdit.xaml 的互动逻辑
    /// </summary>
    public partial class AddPhotosEdit : UserControl
    {
        private DialogWindow dw;
        private PopupWindow pop;
        private bool isNew = true;
        private bool isSpecial = false;
        private string stylelist;
        private string packageID;
        private string addway;
        private string[] styleItems;
        /// <summary>
        /// Starts as an empty array, so an export without any color click falls into the "select
        /// first" branch, except for the detail add ways.
        /// </summary>
        private string[] SelectedcolorItems = new string[] { };
        private string colorlist = string.Empty;
        private string targetlocation;
        private string orilocation;
        private string mode;
        private string phototype;
        private int rMode;
        private int photoMode;
        private string spepath;
        private string gender;
        private string cutmode;
        private string cutangle;
        private string showmode;
        private string fullid;
        private string[] locationItems = new string[] { };
        private List<string> locationlist = null;
        public AddPhotosEdit(PopupWindow _window, string _addway, string _stylelist, string _packageID, string _targetlocation, string _orilocation,string _gender,string _spepath,string _cutmode,string _cutangle)
        {
            InitializeComponent();
            stylelist = _stylelist;
            addway = _addway;
            pop = _window;
            packageID = _packageID;
            // Empty entries are dropped, so "A;B;" yields two items.
            styleItems = stylelist.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            targetlocation = _targetlocation;
            orilocation = _orilocation;
            spepath = _spepath;
            cutmode = _cutmode;
            cutangle = _cutangle;
            gender = _gender;
            showmode = "Export";
            // Any add way not listed here leaves mode null and rMode 0.
            switch (addway)
            {
                case "MouseOver":
                    mode="MO";
                    rMode = 1;
                    break;
                case "productphoto":
                    mode = "MODEL";
                    rMode = 2;
                    break;
                case "defaultphoto":
                    mode = "DEFAULT";
                    rMode = 3;
                    break;
                case "detail3":
                    mode = "MODEL";
                    rMode = 4;
                    break;
                case "detail4":
                    mode = "MODEL";
                    rMode = 4;
                    break;
            }
            // Only "1", "3" and "4" set a photo type. Any other first character leaves phototype
            // null and photoMode 0.
            switch(_orilocation.Substring(0,1))
            {
                case "1":
                    phototype = "ALL";
                    photoMode = 1;
                    break;
                case "3":
                    phototype = "TOP";
                    photoMode = 3;
                    break;
                case "4":
                    phototype = "BOTTOM";
                    photoMode = 4;
                    break;
            }
        }

        public AddPhotosEdit(PopupWindow popup,string fullId)
        {
            InitializeComponent();
            showmode = "showproduct";
            pop = popup;
            fullid = fullId;
            // This mode sets no gender, style list or location fields. It only lists and deletes,
            // so the export button is hidden.
            btnExport.Visibility = Visibility.Collapsed;
        }
        public async void BindProductImge()
        {
            pop.SetStartProcessing();
            // The list binds through the ColorGroupsDS CollectionViewSource declared in XAML.
            // Assigning its Source replaces the groups on screen.
            System.Windows.Data.CollectionViewSource ColorGroupsDS = this.FindResource("ColorGroupsDS") as System.Windows.Data.CollectionViewSource;
            try
            {
                Style[] StyleItems = await App.Controller.Client.GetProductImageAsync(fullid, App.Controller.UserToken);
                // A null result is shown as an empty list. Errors are caught and shown, so
                // SetStopProcessing is reached in every case.
                if (StyleItems == null)
                {
                    StyleItems = new Style[] { };
                }
                ColorGroupsDS.Source = StyleItems;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            pop.SetStopProcessing();
        }
        public async void Bind()
        {
            pop.SetStartProcessing();
            System.Windows.Data.CollectionViewSource ColorGroupsDS = this.FindResource("ColorGroupsDS") as System.Windows.Data.CollectionViewSource;

            Style[] StyleItems = null;
            try
            {
                // If the service call fails, the error is shown and the code goes on to bind an
                // empty list and look for a preview.
                StyleItems = await App.Controller.Client.GetPhotosStyleAsync(App.Controller.MarketID,gender, stylelist, targetlocation, mode, phototype, App.Controller.UserToken);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (StyleItems == null)
            {
                StyleItems = new Style[] { };
            }
            ColorGroupsDS.Source = StyleItems;
            
            // With no original location, candidate locations are scanned from the package folder;
            // otherwise the original location is the only candidate.
            if (String.IsNullOrEmpty(orilocation))
            {
                locationItems = searchlocation();
            }
            else
            {
                locationlist = new List<string>();
                locationlist.Add(orilocation);
                locationItems = locationlist.ToArray();
            }
            // The preview is the first candidate whose PAK{location}_0800_1000.jpg exists in the
            // package folder, shown at 320 by 400. If none exists, the photo keeps its previous
            // source.
            if (addway == "productphoto")
            {
                foreach (var location in locationItems)
                {
                    string image = "\\\\photoserver.example\\productphoto\\PAK" + packageID + "\\PAK" + location + "_0800_1000.jpg";
                    if (File.Exists(image))
                    {
                        BitmapImage bi = new BitmapImage();
                        bi.BeginInit();
                        bi.UriSource = new Uri(image);
                        bi.EndInit();
                        photo.Source = bi;
                        photo.Width = 320;
                        photo.Height = 400;
                        bi.Freeze();
                        break;
                    }
                }
            }
            if (addway == "defaultphoto" || addway == "MouseOver")
            {
                foreach (var location in locationItems)
                {
                    string image = "\\\\photoserver.example\\productphoto\\PAK" + packageID + "\\PAK" + location + "_0800_1000.jpg";
                    if (File.Exists(image))
                    {
                        BitmapImage bi = new BitmapImage();
                        bi.BeginInit();
                        bi.UriSource = new Uri(image);
                        bi.EndInit();
                        photo.Source = bi;
                        photo.Width = 320;
                        photo.Height = 400;
                        break;
                    }
                }
            }
            pop.SetStopProcessing();
        }

        /// <summary>
        /// Scans the package folder for .jpg files with 10-character names whose fifth character is
        /// "6". For each such base file, it finds the first .jpg with a 22-character name that
        /// shares its fourth character and whose eighth character equals the base's sixth. Each
        /// match adds one entry made of the long name's characters at indexes 3, 5 and 7, joined by
        /// "_merchandise". Any exception is swallowed and the entries found so far are returned,
        /// which may be none.
        /// </summary>
        private string[] searchlocation()
        {
            string path = "\\\\photoserver.example\\productphoto\\PAK" + packageID;
            List<string> locationlist = new List<string>();
            string locatlist = null;
            bool isfirst;
            try
            {
                string[] orifilenames = Directory.GetFiles(path);
                foreach (var orifilename in orifilenames)
                {
                    FileInfo orifi = new FileInfo(orifilename);
                    if (orifi.Extension == ".jpg" && orifi.Name.Length == 10)
                    {
                        if (orifi.Name.Substring(4, 1) == "6")
                        {
                            isfirst = true;
                            foreach (var filename in orifilenames)
                            {
                                // isfirst ends the inner scan after the first match, so each base
                                // file adds at most one entry.
                                if (!isfirst) break;
                                FileInfo fi = new FileInfo(filename);
                                if (fi.Extension == ".jpg" && fi.Name.Length == 22 && isfirst)
                                {
                                    if (fi.Name.Substring(3, 1) == orifi.Name.Substring(3, 1) && fi.Name.Substring(7, 1) == orifi.Name.Substring(5, 1))
                                    {
                                        locatlist = fi.Name.Substring(3, 1) + "_merchandise" + fi.Name.Substring(5, 1) + "_merchandise" + fi.Name.Substring(7, 1);
                                        locationlist.Add(locatlist);
                                        isfirst = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {

            }
            return locationlist.ToArray();
        }

        /// <summary>
        /// The Loaded event picks the loader by showmode and runs it without awaiting, so it runs
        /// again each time the control is loaded.
        /// </summary>
        private void UserControl_Loaded_1(object sender, RoutedEventArgs e)
        {
            if (showmode == "showproduct")
            {
                BindProductImge();
            }
            else
            {
                Bind();
            }
        }

        private async void btnExport_Click(object sender, RoutedEventArgs e)
        {
            
            try
            {
                
                pop.SetStartProcessing();
                string msg = string.Empty;
                // msg joins the selected ids with "|" for the success message.
                foreach (var Selectedcolor in SelectedcolorItems)
                {
                    msg += Selectedcolor + "|";
                }
                // The detail add ways export without checking for a selection, so an empty array
                // can be sent.
                if (addway == "detail3" || addway == "detail4")
                {
                    await App.Controller.Client.ExportModelPhotosAsync(App.Controller.MarketID,addway, packageID, orilocation, SelectedcolorItems, spepath,App.Controller.UserToken);
                    MessageBox.Show("Add ProductPhoto success!" + msg);
                    pop.SetStopProcessing();
                    btnExport.IsEnabled = false;
                    pop.Close();
                }
                else if(SelectedcolorItems!=null && SelectedcolorItems.Length!=0)
                {
                    foreach (var Selectedcolor in SelectedcolorItems)
                    {
                        // A selected id longer than 13 characters holds a location at index 17,
                        // length 5, which must equal targetlocation, such as "2_1_7" from an angle
                        // button. One mismatch aborts the export before any service call.
                        if (Selectedcolor.Length > 13)
                        {
                            string selectedlocation = Selectedcolor.Substring(17, 5);
                            if (targetlocation != selectedlocation)
                            {
                                MessageBox.Show("导出的模特图角度与覆盖的模特图角度不一致,请重新选择!");
                                pop.SetStopProcessing();
                                return;
                            }
                        }
                    }

                    await App.Controller.Client.ExportModelPhotosAsync(App.Controller.MarketID,addway, packageID, orilocation, SelectedcolorItems, spepath, App.Controller.UserToken);

                    switch (addway)
                    {
                        case "productphoto":
                            MessageBox.Show("Add ProductPhoto success!" + msg);
                            break;
                        case "detail":
                            MessageBox.Show("Add ProductPhoto success!" + msg);
                            break;
                        case "defaultphoto":
                            // For default photos, after the export, the first 11 characters of
                            // each selected id are sent as the style to ProcessPhotoSS. The UNC
                            // share prefix in spepath is first rewritten to the matching http
                            // prefix.
                            EOPhotoServiceClient eps = new EOPhotoServiceClient();
                            foreach (string fullid in SelectedcolorItems)
                            {
                                string style = fullid.Substring(0, 11);
                                string url = spepath.Replace("\\\\photoserver.example\\productphoto\\", "http://photoserver.example/productphoto/");
                                eps.ProcessPhotoSS(style, url, false);
                            }
                            MessageBox.Show("Add defaultphoto success!" + msg);
                            break;
                        case "MouseOver":
                            MessageBox.Show("Add MouseOver success!" + msg);
                            break;
                    }
                    pop.SetStopProcessing();
                    btnExport.IsEnabled = false;
                    pop.Close();
                }
                else
                {
                    MessageBox.Show("请先选择款色再输出!");
                    pop.SetStopProcessing();
                    return;
                }
            }
            catch (Exception ex)
            {
                // The failure message depends on the add way. "detail3" and "detail4" match no
                // case, so they show no message and only stop the processing indicator.
                switch (addway)
                {
                    case "productphoto":
                        MessageBox.Show("Add ProductPhoto failed!" + ex.Message);
                        break;
                    case "detail":
                        MessageBox.Show("Add ProductPhoto failed!" + ex.Message);
                        break;
                    case "defaultphoto":
                        MessageBox.Show("Add defaultphoto failed!" + ex.Message);
                        break;
                    case "MouseOver":
                        MessageBox.Show("Add MouseOver failed!" + ex.Message);
                        break;
                }
                pop.SetStopProcessing();
            }
        }
        /// <summary>
        /// colorlist keeps at most one entry per 11-character style prefix, and clicking a color of
        /// a style already present replaces that entry. The entry length is 13 when a ";" sits
        /// right after 13 characters, and 23 otherwise. Example: with colorlist "AAAAAAAAAAA01;", a
        /// click on "AAAAAAAAAAA02" finds index 0 and a ";" at index 13, giving "AAAAAAAAAAA02;". A
        /// second click on the same color does not remove it.
        /// </summary>
        protected void lstColors_itemMouseClick(object sender, MouseButtonEventArgs e)
        {
            ListViewItem lvi = sender as ListViewItem;
            bool _selected = lvi.IsSelected;
            if (lvi != null)
            {
                Color color = (Color)lvi.Content;
                if (!string.IsNullOrEmpty(colorlist))
                {
                    if (colorlist.Contains(color.FullID.Substring(0, 11)))
                    {
                        int index = colorlist.IndexOf(color.FullID.Substring(0, 11), 0);
                        if (colorlist.Substring(index + 13, 1) == ";")
                        {
                            colorlist = colorlist.Replace(colorlist.Substring(index, 13), color.FullID);
                        }
                        else
                        {
                            colorlist = colorlist.Replace(colorlist.Substring(index, 23), color.FullID);
                        }
                    }
                    else
                    {
                        colorlist += color.FullID + ";";
                    }
                }
                else
                {
                    colorlist = color.FullID + ";";
                }
            }
            // The array is rebuilt from colorlist after every click; this is the array the export
            // button reads.
            SelectedcolorItems = colorlist.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
        }
        /// <summary>
        /// 删除产品图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            Color cr = (Color)btn.DataContext;
            // Ids shorter than 22 characters are ignored. From a longer id, characters 14 to 21
            // give the location, the first 13 give the full id and the first 11 give the style
            // folder name.
            if (cr.FullID.Length < 22)
            {
                return;
            }
            string location = cr.FullID.Substring(14, 8);
            string fullid = cr.FullID.Substring(0, 13);
            string style = cr.FullID.Substring(0, 11);
            if (MessageBox.Show("是否删除系列图片？", "确定", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                pop.SetStartProcessing();
                try
                {
                    // The service deletion runs first. Local files matching location*.jpg in the
                    // style's folder under ProductphotoPath are removed only if that call does not
                    // throw. A missing folder also throws, which skips the reload and the success
                    // message.
                    await App.Controller.Client.DeleteProductPhotoAsync(fullid, location, App.Controller.UserToken);
                    string[] images = Directory.GetFiles(Common.AppController.ProductphotoPath + style + "\\", location + "*.jpg");
                    foreach (var image in images)
                    {
                        FileInfo fi = new FileInfo(image);
                        fi.Delete();
                    }
                    // The list is reloaded so the deleted series disappears; the reload runs
                    // without being awaited.
                    if (showmode == "showproduct")
                    {
                        BindProductImge();
                    }
                    else
                    {
                        Bind();
                    }
                    MessageBox.Show("删除此系列产品图成功!");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                pop.SetStopProcessing();
            }
        }
    }
}
