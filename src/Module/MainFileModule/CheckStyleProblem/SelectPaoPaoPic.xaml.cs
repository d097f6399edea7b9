/*
 * A WPF user control that lets a user pick product photos for a style and color, arrange them into
 * numbered slots and render them into per-site output folders through a photo service. Bind and
 * btnReShow_Click load candidates into the ColorDS resource and mall photos into SColorDS; clicks
 * and context menus fill _selectfiles, whose list position is the slot number and label. For
 * paopao and LADYGO, and for VIP via btnSave15_Click, savePhoto renders inline. btnSave_Click
 * sends VIP to VIPPICExec, which starts saveVIPpic threads that report into the shared need
 * dictionary, polled by Checktread.
 */
namespace ZENNOBEX.Module.MainFileModule.CheckStyleProblem
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Documents;
    using System.Windows.Input;
    using ZENNOBEX.EOPhotoService;
    using ZENNOBEX.EOService;
    using ZENNOBEX.htmlService;
    using System.Drawing;
    using System.IO;
    using System.Drawing.Imaging;
    using System.Drawing.Drawing2D;
    using Tiger.Common;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// SelectPaoPaoPic.xaml 的交互逻辑
    /// </summary>
    public partial class SelectPaoPaoPic : UserControl
    {
        /// <summary>
        /// Host window whose scrollview and processRing this control drives; both constructors
        /// dereference it at once, so it cannot be null.
        /// </summary>
        private CheckStyleProblemMain _mainWindow;
        /// <summary>
        /// Set only by the three-argument constructor; btnShowBig_Click navigates through it, so
        /// that button needs a control built with a shell.
        /// </summary>
        private MainShell _mainShell;
        private ZENNOBEX.EOService.Style _style;
        /// <summary>
        /// Style ID taken from Bind; VIP and LADYGO paths take its first 8 characters, so an ID
        /// shorter than 8 makes Substring throw.
        /// </summary>
        private string _styleID;
        private string _sourceStyle;
        /// <summary>
        /// Color code from the style's SelectColr; VIP folders join it directly after the
        /// 8-character style prefix, e.g. prefix 12345678 and color 01 give folder 1234567801.
        /// </summary>
        private string _color;
        /// <summary>
        /// Per-slot worker threads for VIPPICExec: pic1TR runs index 0, pic2TR to pic5TR indexes 1
        /// to 4, pic8TR index 7, pic7TR index 8 and pic9TR index 9; a slot's thread is only
        /// replaced once the old one is null or Stopped.
        /// </summary>
        private Thread pic1TR;
        private Thread pic2TR;
        private Thread pic3TR;
        private Thread pic4TR;
        private Thread pic5TR;
        private Thread pic6TR;
        private Thread pic7TR;
        private Thread pic8TR;
        private Thread pic9TR;
        private Thread pic10TR;
        /// <summary>
        /// Runs Checktread, which waits on the per-slot workers and then shows the result.
        /// </summary>
        private Thread ALLTR;

        /// <summary>
        /// Site key; the code compares it with "VIP", "paopao" and "LADYGO", and savePhoto returns
        /// without saving for any other value.
        /// </summary>
        private string _site = "";

        /// <summary>
        /// Chosen photos in slot order: index i is saved as picture i+1 (with per-site
        /// renumbering), and each entry's Name is the label for its position, so every insert or
        /// removal has to relabel the entries.
        /// </summary>
        private List<ZENNOBEX.EOService.ImageFile> _selectfiles = new List<ImageFile>();
        /// <summary>
        /// Hides horizontal scrolling in the host's scroll viewer; this constructor also keeps the
        /// shell used by btnShowBig_Click.
        /// </summary>
        public SelectPaoPaoPic(CheckStyleProblemMain window, string site, MainShell shell)
        {
            this.InitializeComponent();
            this._mainWindow = window;
            this._site = site;
            this._mainShell = shell;

            this._mainWindow.scrollview.HorizontalScrollBarVisibility = ScrollBarVisibility.Hidden;
        }

        /// <summary>
        /// Same setup without a shell, so _mainShell stays null.
        /// </summary>
        public SelectPaoPaoPic(CheckStyleProblemMain window, string site)
        {
            this.InitializeComponent();
            this._mainWindow = window;
            this._site = site;
            this._mainWindow.scrollview.HorizontalScrollBarVisibility = ScrollBarVisibility.Hidden;
        }

        /// <summary>
        /// Hops to a pool thread and straight back to the UI thread through Dispatcher.Invoke, so
        /// Bind starts on the UI thread where it can read resources and show the busy ring;
        /// setStyle returns to its caller before the load finishes.
        /// </summary>
        public async void setStyle(ZENNOBEX.EOService.Style style)
        {
            await Task.Run(() => {
                Dispatcher.Invoke(() => {

                    Bind(style);
                });
            });
        }

        /// <summary>
        /// Resets the selection, stores the style, then loads its source photos and fills two
        /// views: ColorDS gets the candidates with preview paths and timestamp labels, SColorDS the
        /// mall photos. The busy ring is shown before the first await and hidden after the last
        /// one.
        /// </summary>
        public async void Bind(ZENNOBEX.EOService.Style style)
        {
            _mainWindow.processRing.Visibility = Visibility.Visible;

            // Clearing first and rebinding SColorDS to an empty array drops the picks of a
            // previous style before the awaits below.
            _selectfiles.Clear();
            CollectionViewSource SColorDS = this.FindResource("SColorDS") as CollectionViewSource;

            SColorDS.Source = _selectfiles.ToArray();

            _style = style;
            _styleID = style.Id;
            _color = style.SelectColr;
            ZENNOBEX.EOPhotoService.EOPhotoServiceClient ep = new ZENNOBEX.EOPhotoService.EOPhotoServiceClient();
            // VIP merges photo type 2 and type 4 of this color; the other sites merge type 2 of
            // this color with type 2 of the color "PP".
            if (_site == "VIP")
            {
                ZENNOBEX.EOService.Color color = await App.Controller.Client.GetSourcePhotoAsync(_site, this._styleID, this._color, 2, App.Controller.UserToken);
                ZENNOBEX.EOService.Color colorPP = await App.Controller.Client.GetSourcePhotoAsync(_site, this._styleID, this._color, 4, App.Controller.UserToken);
                CollectionViewSource ColorDS = this.FindResource("ColorDS") as CollectionViewSource;

                foreach (ZENNOBEX.EOService.ImageFile iphoto in color.ModelPhotos)
                {
                    if (iphoto.Url.ToLower().Contains("photosource"))
                    {
                        // Takes the 11 characters after the first "photosource\" segment,
                        // lowercased; e.g. a path holding photosource\ab123456789\x.jpg yields
                        // ab123456789. Only the first model photo whose path matches is read.
                        _sourceStyle = iphoto.Url.ToLower().Substring(iphoto.Url.ToLower().IndexOf("photosource\\") + 12, 11);
                        break;
                    }

                }
                // Type-2 photos are added first, so they come ahead of the second query's photos
                // in the candidate list.
                List<ImageFile> cos = new List<ImageFile>();
                cos.AddRange(color.ModelPhotos.ToList());
                cos.AddRange(colorPP.ModelPhotos.ToList());
                foreach (ZENNOBEX.EOService.ImageFile item in cos)
                {
                    if (!string.IsNullOrEmpty(item.Url))
                    {
                        // Turns the server's web URL into the matching UNC share path so that
                        // FileInfo and File.Exists below can reach the file.
                        item.Url = item.Url.Replace("http://fileserver1.example/", "\\\\fileserver1.example\\");
                        FileInfo fi = new FileInfo(item.Url);

                        string targetPath = @"\\fileserver1.example\productphoto\";
                        bool isvipsize = false;
                        // Paths containing PAK get their preview by name substitution, 1500_1500
                        // to 0200_0200, without checking that file exists.
                        if (item.Url.Contains("PAK"))
                        {
                            string pakUrl = item.Url;
                            pakUrl = item.Url.Replace("1500_1500", "0200_0200");
                            item.ProductUrl = pakUrl;

                        }
                        else
                        {
                            string productUrl = string.Empty;
                            try
                            {
                                // Asks the photo service for the Size_0200_0200 preview path; any
                                // throw is turned into an empty path.
                                productUrl = await ep.GenViewIDAsync(fi.Directory.Name, fi.Name, targetPath, PhotoSize.Size_0200_0200);
                            }
                            catch
                            {
                                productUrl = "";
                            }
                            // Falls back to the Size_0100_0125 preview when the first path is
                            // missing; File.Exists is false for the empty string, so a thrown
                            // first call also lands here.
                            if (!File.Exists(productUrl))
                            {
                                try
                                {
                                    productUrl = await ep.GenViewIDAsync(fi.Directory.Name, fi.Name, targetPath, PhotoSize.Size_0100_0125);
                                }
                                catch
                                {
                                    productUrl = "";
                                }
                            }

                            if (File.Exists(productUrl))
                            {
                                item.ProductUrl = productUrl;
                            }
                            else
                            {
                                // Without a preview, files under a VipPublic folder use the full
                                // image itself; other items keep whatever ProductUrl the service
                                // sent.
                                if (fi.DirectoryName.Contains("VipPublic"))
                                {
                                    item.ProductUrl = fi.FullName;
                                }
                            }
                        }


                        // Label is the file's last-write time as two-digit year, month and day
                        // plus hours and minutes; a "$" prefix is added when isvipsize is true.
                        if (isvipsize) item.Name = "$" + fi.LastWriteTime.ToString("yy-MM-dd HH:mm");
                        else item.Name = fi.LastWriteTime.ToString("yy-MM-dd HH:mm");
                    }
                    // Reset for every item, including those with no Url.
                    item.IsProcessing = false;
                }
                ColorDS.Source = cos.ToArray();
                // Mall photos use their own Url as preview; when the service sends none, SColorDS
                // keeps the empty array bound above.
                if (color.MallPhotos != null)
                {
                    foreach (ZENNOBEX.EOService.ImageFile item in color.MallPhotos)
                    {
                        if (!string.IsNullOrEmpty(item.Url))
                        {
                            item.ProductUrl = item.Url;
                        }
                    }
                    // These mall photos are what setSelectSource later seeds _selectfiles from
                    // when no slot is chosen yet.
                    SColorDS.Source = color.MallPhotos.ToArray();
                }
            }
            else
            {
                // Same flow as the VIP branch but without _sourceStyle, without the VipPublic
                // fallback, and with the second query made for color "PP".
                ZENNOBEX.EOService.Color color = await App.Controller.Client.GetSourcePhotoAsync(_site, this._styleID, this._color, 2, App.Controller.UserToken);
                ZENNOBEX.EOService.Color colorPP = await App.Controller.Client.GetSourcePhotoAsync(_site, this._styleID, "PP", 2, App.Controller.UserToken);
                CollectionViewSource ColorDS = this.FindResource("ColorDS") as CollectionViewSource;

                List<ImageFile> cos = new List<ImageFile>();
                cos.AddRange(color.ModelPhotos.ToList());
                cos.AddRange(colorPP.ModelPhotos.ToList());
                foreach (ZENNOBEX.EOService.ImageFile item in cos)
                {
                    if (!string.IsNullOrEmpty(item.Url))
                    {
                        item.Url = item.Url.Replace("http://fileserver1.example/", "\\\\fileserver1.example\\");
                        FileInfo fi = new FileInfo(item.Url);

                        string targetPath = @"\\fileserver1.example\productphoto\";

                        if (item.Url.Contains("PAK"))
                        {
                            string pakUrl = item.Url;
                            pakUrl = item.Url.Replace("1500_1500", "0200_0200");
                            item.ProductUrl = pakUrl;

                        }
                        else if (fi.Name.Substring(0, 2).ToUpper() == "PP")
                        {
                            // File names starting with PP in any case take the 0200_0200 name
                            // variant like PAK paths; a file name shorter than two characters
                            // makes Substring throw.
                            string ppurl = item.Url;
                            ppurl = item.Url.Replace("1500_1500", "0200_0200");
                            item.ProductUrl = ppurl;
                        }
                        else
                        {
                            string productUrl = string.Empty;
                            try
                            {
                                // As in the VIP branch, a throw is treated as no thumbnail.
                                productUrl = await ep.GenViewIDAsync(fi.Directory.Name, fi.Name, targetPath, PhotoSize.Size_0200_0200);
                            }
                            catch
                            {
                                productUrl = "";
                            }
                            if (!File.Exists(productUrl))
                            {
                                try
                                {
                                    productUrl = await ep.GenViewIDAsync(fi.Directory.Name, fi.Name, targetPath, PhotoSize.Size_0100_0125);
                                }
                                catch
                                {
                                    productUrl = "";
                                }
                            }
                            if (File.Exists(productUrl))
                            {
                                item.ProductUrl = productUrl;
                            }
                        }


                        // Unlike the VIP branch, no "$" marking is applied here.
                        item.Name = fi.LastWriteTime.ToString("yy-MM-dd HH:mm");
                    }
                    item.IsProcessing = false;
                }

                ColorDS.Source = cos.ToArray();
                if (color.MallPhotos != null)
                {
                    foreach (ZENNOBEX.EOService.ImageFile item in color.MallPhotos)
                    {
                        if (!string.IsNullOrEmpty(item.Url))
                        {
                            item.ProductUrl = item.Url;
                        }
                    }

                    SColorDS.Source = color.MallPhotos.ToArray();
                }
            }

            // Reached only after every await in either branch has completed.
            _mainWindow.processRing.Visibility = System.Windows.Visibility.Hidden;
        }

        /// <summary>
        /// Appends the clicked candidate to the next free slot and labels it by position; clicking
        /// an item that is already chosen leaves the list as it is but still refreshes the view.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            ZENNOBEX.EOService.ImageFile ifile = (ZENNOBEX.EOService.ImageFile)((Button)sender).DataContext;
            // The count before the add is the zero-based slot the new item takes, so i = 0 labels
            // it as picture 1 with the front-view hint and i = 1 as picture 2 with the back-view
            // hint.
            int i = _selectfiles.Count;
            // i > 6 means seven slots are filled, so for VIP the eighth click only shows the
            // message.
            if (i > 6 && _site == "VIP")
            {
                MessageBox.Show("唯品会只需添加7张产品图");
            }
            else
            {
                // Contains uses the item's equality, so the same bound object is not put into two
                // slots.
                if (!_selectfiles.Contains(ifile))
                {
                    if (i == 0)
                    {
                        ifile.Name = (i + 1).ToString() + "号图,注意使用正面图";
                    }
                    else if (i == 1)
                    {
                        ifile.Name = (i + 1).ToString() + "号图,注意使用背面图";
                    }
                    else
                    {
                        ifile.Name = (i + 1).ToString() + "号图";
                    }
                    // For VIP, slots 3 to 7 get a view hint (left side, right side, lining, back
                    // half-body, tag) in place of the plain number; other sites keep hints only on
                    // the first two slots.
                    if (_site == "VIP")
                    {
                        if (i == 2)
                        {
                            ifile.Name = (i + 1).ToString() + "号图,注意使用左侧面";
                        }
                        if (i == 3)
                        {
                            ifile.Name = (i + 1).ToString() + "号图,注意使用右侧面";
                        }
                        if (i == 4)
                        {
                            ifile.Name = (i + 1).ToString() + "号图,注意使用里料图";
                        }
                        if (i == 5)
                        {
                            ifile.Name = (i + 1).ToString() + "号图,注意使用背面半身图";
                        }
                        if (i == 6)
                        {
                            ifile.Name = (i + 1).ToString() + "号图,注意使用吊牌图";
                        }
                    }
                    _selectfiles.Add(ifile);
                }
                CollectionViewSource SColorDS = this.FindResource("SColorDS") as CollectionViewSource;


                // Each assignment hands the view a new array snapshot of the list; an empty
                // selection is shown as null instead of an empty array.
                SColorDS.Source = _selectfiles.ToArray();
                if (_selectfiles.Count == 0) SColorDS.Source = null;
                else SColorDS.Source = _selectfiles.ToArray();


            }
        }

        /// <summary>
        /// Removes the clicked item and relabels every remaining slot from its new position, so
        /// later items move up one number; e.g. removing slot 2 of 4 makes the old slot 3 picture 2
        /// with the back-view hint.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            ZENNOBEX.EOService.ImageFile ifile = (ZENNOBEX.EOService.ImageFile)((Button)sender).DataContext;
            if (_selectfiles.Contains(ifile))
            {
                _selectfiles.Remove(ifile);
            }
            for (int i = 0; i < _selectfiles.Count; i++)
            {
                if (i == 0)
                {
                    _selectfiles[i].Name = (i + 1).ToString() + "号图,注意使用正面图";
                }
                else if (i == 1)
                {
                    _selectfiles[i].Name = (i + 1).ToString() + "号图,注意使用背面图";
                }
                else
                {
                    _selectfiles[i].Name = (i + 1).ToString() + "号图";
                }
                if (_site == "VIP")
                {
                    if (i == 2)
                    {
                        _selectfiles[i].Name = (i + 1).ToString() + "号图,注意使用左侧面";
                    }
                    if (i == 3)
                    {
                        _selectfiles[i].Name = (i + 1).ToString() + "号图,注意使用右侧面";
                    }
                    if (i == 4)
                    {
                        _selectfiles[i].Name = (i + 1).ToString() + "号图,注意使用里料图";
                    }
                    if (i == 5)
                    {
                        _selectfiles[i].Name = (i + 1).ToString() + "号图,注意使用背面半身图";
                    }
                    if (i == 6)
                    {
                        ifile.Name = (i + 1).ToString() + "号图,注意使用吊牌图";
                    }
                }
            }

            CollectionViewSource SColorDS = this.FindResource("SColorDS") as CollectionViewSource;


            SColorDS.Source = _selectfiles.ToArray();
            if (_selectfiles.Count == 0) SColorDS.Source = null;
            else SColorDS.Source = _selectfiles.ToArray();
        }


        /// <summary>
        /// Status of each threaded VIP job, keyed by saveVIPpic index: 0 running, 1 done, 2 failed.
        /// VIPPICExec fills it, worker threads update it and Checktread polls it; keys not present
        /// are not waited for.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, int> need = new System.Collections.Generic.Dictionary<int, int>();

        /// <summary>
        /// VIP needs at least five slots and is saved by the threaded VIPPICExec; every other site
        /// goes through savePhoto(true) on the UI thread.
        /// </summary>
        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // This check runs here because VIP never reaches savePhoto from this handler, so
            // savePhoto's own VIP check would not apply.
            if (_selectfiles.Count < 5 && _site == "VIP")
            {
                MessageBox.Show("唯品会需至少添加5张产品图");
                return;
            }
            if (_site == "VIP")
            {
                VIPPICExec();
                return;
            }
            else
            {
                // Task.Run plus Dispatcher.Invoke runs savePhoto on the UI thread, where its
                // message boxes are shown; the handler waits only until savePhoto reaches its
                // first await.
                await Task.Run(() => {
                    Dispatcher.Invoke(() => {
                        savePhoto(true);
                    });
                });
            }
        }

        /// <summary>
        /// Renders the selected photos into the site's output folder through the photo service and,
        /// for VIP and LADYGO, records each file with SaveCheckPhoto. all true handles every VIP
        /// slot plus the size chart; all false (from btnSave15_Click) touches only VIP slots whose
        /// Checked flag setSelectSource set and skips the size chart. The paopao and LADYGO
        /// branches ignore all.
        /// </summary>
        public async void savePhoto(bool all)
        {
            // Minimum slot counts: five for VIP and six for LADYGO; these run before the
            // empty-selection check below.
            if (_selectfiles.Count < 5 && _site == "VIP")
            {
                MessageBox.Show("唯品会需添加5张产品图");
                return;
            }
            if (_selectfiles.Count < 6 && _site == "LADYGO")
            {
                MessageBox.Show("丽人购需添加6张产品图");
                return;
            }
            string targetpath = string.Empty;
            // Output folders: VIP uses the 8-character style prefix followed directly by the
            // color, paopao the full style ID, a '+' and the color, LADYGO the 8-character prefix,
            // a comma and the color. Only the exact spelling "paopao" gets a path, so the
            // case-insensitive test below is reached only for that spelling.
            switch (_site)
            {
                case "VIP":
                    targetpath = "\\\\fileserver1.example\\VIP1\\" + _styleID.Substring(0, 8) + _color + "\\";
                    break;
                case "paopao":
                    targetpath = "\\\\fileserver1.example\\paopao\\" + _styleID + '+' + _color + "\\";
                    break;
                case "LADYGO":
                    targetpath = "\\\\fileserver1.example\\ladygo\\" + _styleID.Substring(0, 8) + "," + _color + "\\";
                    break;
                default:
                    targetpath = string.Empty;
                    break;
            }
            // Sites without a folder rule stop here without a message.
            if (string.IsNullOrEmpty(targetpath)) return;
            if (_selectfiles.Count == 0)
            {
                MessageBox.Show("请选择图片");
                return;
            }

            // Shared working values; each branch sets width, height and target name before every
            // service call.
            string targetFile = string.Empty;
            ZENNOBEX.EOPhotoService.EOPhotoServiceClient eps = new ZENNOBEX.EOPhotoService.EOPhotoServiceClient();
            int picIndex = 0;
            int width = 1242;
            int height = 1242;

            #region paopao
            // paopao output: selections as 1..n.JPG, front and back copies as 17 and 18, type-4
            // photos after the selections, a rendered page at 19, type-3 photos after it, then an
            // optional size page.
            if (string.Equals(_site, "PAOPAO", StringComparison.OrdinalIgnoreCase))
            {
                for (int i = 0; i < _selectfiles.Count; i++)
                {
                    width = 1242;
                    height = 1242;
                    // Every selection is first cut to 1242x1242 under its one-based slot number.
                    targetFile = targetpath + (i + 1) + ".JPG";


                    await eps.CutPhotoBySizeAsync(_site, _selectfiles[i].Url, targetpath, targetFile, width, height, false, false, false, true, false);
                    // Slots 0 and 1 also get a 563x710 copy, written to 17.JPG and 18.JPG.
                    if (i == 0 || i == 1)
                    {
                        width = 563;
                        height = 710;
                        if (i == 0)
                        {
                            targetFile = targetpath + "17.JPG";
                        }
                        if (i == 1)
                        {
                            targetFile = targetpath + "18.JPG";
                        }
                        await eps.CutPhotoBySizeAsync(_site, _selectfiles[i].Url, targetpath, targetFile, width, height, false, false, false, true, false);
                    }
                    picIndex = i + 1;
                }

                // After the loop picIndex equals the selection count, so type-4 photos start one
                // higher; e.g. 5 selections give 1 to 5.JPG and the type-4 photos start at 6.JPG.
                picIndex = picIndex + 1;
                // This service call is synchronous and blocks the UI thread, unlike the awaited
                // calls around it.
                ZENNOBEX.EOService.Color color = App.Controller.Client.GetSourcePhoto(_site, this._styleID, this._color, 4, App.Controller.UserToken);
                width = 1242;
                height = 1242;
                for (int i = 0; i < color.ModelPhotos.Length; i++)
                {
                    targetFile = targetpath + (i + picIndex) + ".JPG";
                    await eps.CutPhotoBySizeAsync(_site, color.ModelPhotos[i].Url, targetpath, targetFile, width, height, false, false, false, true, false);
                }

                // The page from GetHtml("paopao") goes to a fixed 19.JPG, with width 790, height 0
                // and 810 passed to the converter.
                picIndex = 19;
                //保存尺码图
                width = 790;
                height = 0;

                WSSoapClient htmlSV = new WSSoapClient();
                string htmlstr = htmlSV.GetHtml("paopao", _styleID, _color);
                string htmlFilename = targetpath + "1.html";
                targetFile = targetpath + picIndex.ToString() + ".JPG";
                await eps.ConvertHtmlToImgAsync(targetFile, targetpath, htmlFilename, htmlstr, 810, width);
                picIndex = picIndex + 1;

                // Type-3 photos follow from 20.JPG, cut with the same 790 by 0 size used for the
                // page.
                color = await App.Controller.Client.GetSourcePhotoAsync(_site, this._styleID, this._color, 3, App.Controller.UserToken);
                for (int i = 0; i < color.ModelPhotos.Length; i++)
                {
                    targetFile = targetpath + (i + picIndex) + ".JPG";
                    await eps.CutPhotoBySizeAsync(_site, color.ModelPhotos[i].Url, targetpath, targetFile, width, height, false, false, false, true, false);
                }

                // picIndex now points past the last type-3 file, e.g. 3 photos fill 20 to 22.JPG
                // and the size page goes to 23.JPG.
                picIndex = picIndex + color.ModelPhotos.Length;
                htmlstr = htmlSV.GetHtml("paopaosize", _styleID, _color);
                // The paopaosize page is optional and an empty result writes nothing; both pages
                // reuse 1.html as the intermediate file name.
                if (!string.IsNullOrEmpty(htmlstr))
                {
                    htmlFilename = targetpath + "1.html";
                    targetFile = targetpath + picIndex.ToString() + ".JPG";
                    await eps.ConvertHtmlToImgAsync(targetFile, targetpath, htmlFilename, htmlstr, 810, width);
                }

                MessageBox.Show("保存成功");
            }
            #endregion
            else
            if (_site == "VIP")
            {
                // VIP inline save: slot i goes to (i+1).JPG except slots 4 and 5, which go to
                // 15.JPG and 16.JPG; slots 0 and 1 also make 420x531 copies at 5.JPG and 7.JPG,
                // and the size chart goes to 6.JPG. E.g. slots 0 to 3 give 1 to 4.JPG and 5.JPG is
                // the front copy.
                picIndex = 0;
                width = 1200;
                height = 1200;

                for (int i = 0; i < _selectfiles.Count; i++)
                {
                    width = 1200;
                    height = 1200;
                    targetFile = targetpath + (i + 1) + ".JPG";
                    // i + 11 maps slot 4 to 15.JPG and slot 5 to 16.JPG.
                    if (i == 4 || i == 5)
                    {
                        targetFile = targetpath + (i + 11) + ".JPG";
                    }
                    string url = string.Empty;
                    if (!string.IsNullOrEmpty(this._selectfiles[i].Url))
                    {
                        // Paths on the share host are rewritten to the file-server host before
                        // going to the service; a slot with no Url, such as a btnempty_Click
                        // placeholder, is skipped but keeps its number.
                        url = this._selectfiles[i].Url.Replace("\\\\share.example\\", "\\\\fileserver1.example\\");
                    }
                    if (!string.IsNullOrEmpty(this._selectfiles[i].Url))
                    {
                        // The tenth argument is true for full saves and false for checked-only
                        // saves; SaveCheckPhoto records the bare file name, e.g. 15.JPG, against
                        // the source path.
                        if (all)
                        {
                            await eps.CutPhotoBySizeAsync(_site, url, targetpath, targetFile, width, height, false, false, false, true, false);
                            await App.Controller.Client.SaveCheckPhotoAsync(_site, _styleID, _color, targetFile.Replace(targetpath, ""), url, App.Controller.UserToken);
                        }
                        else
                        {
                            if (_selectfiles[i].Checked)
                            {
                                await eps.CutPhotoBySizeAsync(_site, url, targetpath, targetFile, width, height, false, false, false, false, false);
                                await App.Controller.Client.SaveCheckPhotoAsync(_site, _styleID, _color, targetFile.Replace(targetpath, ""), url, App.Controller.UserToken);
                            }
                        }                        
                    }
                    // Slots 0 and 1 get a second 420x531 output: slot 0 to 5.JPG, slot 1 to 7.JPG.
                    if (i == 0 || i == 1)
                    {
                        width = 420;
                        height = 531;
                        if (i == 0)
                        {
                            targetFile = targetpath + "5.JPG";
                        }
                        if (i == 1)
                        {
                            targetFile = targetpath + "7.JPG";
                        }
                        if (!string.IsNullOrEmpty(this._selectfiles[i].Url))
                        {
                            // For slot 1 in categories 01, 02, 04, 05, 07 or 09 the copy is made
                            // from the 2.JPG just written above instead of the source, with the
                            // last flag true; the awaited cut before it guarantees 2.JPG is done
                            // first.
                            if (i == 1 && (this._style.CategoryID == "01" || this._style.CategoryID == "02" || this._style.CategoryID == "04" || this._style.CategoryID == "05" || this._style.CategoryID == "07" || this._style.CategoryID == "09"))
                            {
                                if (all)
                                {
                                    await eps.CutPhotoBySizeAsync(_site, targetpath + "2.JPG", targetpath, targetFile, width, height, false, false, false, true, true);
                                }
                                else
                                {
                                    if (_selectfiles[i].Checked)
                                    {
                                        await eps.CutPhotoBySizeAsync(_site, targetpath + "2.JPG", targetpath, targetFile, width, height, false, false, false, false, true);
                                    }
                                }
                            }
                            else
                            {
                                if (all)
                                {
                                    await eps.CutPhotoBySizeAsync(_site, url, targetpath, targetFile, width, height, false, false, false, true, false);
                                }
                                else
                                {
                                    if (_selectfiles[i].Checked)
                                    {
                                        await eps.CutPhotoBySizeAsync(_site, url, targetpath, targetFile, width, height, false, false, false, false, false);
                                    }
                                }
                            }
                            if (all)
                            {
                                await App.Controller.Client.SaveCheckPhotoAsync(_site, _styleID, _color, targetFile.Replace(targetpath, ""), url, App.Controller.UserToken);
                            }
                            else
                            {
                                if (_selectfiles[i].Checked)
                                {
                                    await App.Controller.Client.SaveCheckPhotoAsync(_site, _styleID, _color, targetFile.Replace(targetpath, ""), url, App.Controller.UserToken);
                                }
                            }                             
                        }
                    }

                    picIndex = i + 1;
                }

                // The size chart 6.JPG is made only on full saves, 750 wide with 770 passed to the
                // converter, and recorded only when GetHtml returned content.
                if (all)
                {
                    picIndex = 6;
                    //保存尺码图
                    width = 750;
                    height = 0;

                    WSSoapClient htmlSV = new WSSoapClient();
                    string htmlstr = htmlSV.GetHtml("VIP", _styleID, _color);
                    string htmlFilename = targetpath + "1.html";
                    targetFile = targetpath + picIndex.ToString() + ".JPG";
                    if (!string.IsNullOrEmpty(htmlstr))
                    {
                        await eps.ConvertHtmlToImgAsync(targetFile, targetpath, htmlFilename, htmlstr, 770, width);
                        await App.Controller.Client.SaveCheckPhotoAsync(_site, _styleID, _color, targetFile.Replace(targetpath, ""), string.Empty, App.Controller.UserToken);
                    }
                }

                MessageBox.Show("保存成功");
            }

            #region LADYGO
            // LADYGO fills a main-image subfolder and a detail subfolder under the style folder,
            // using synchronous service calls on the UI thread.
            if (_site == "LADYGO")
            {
                // Main images: each slot cut to 1200x1200 as (i+1).JPG in the subfolder, recorded
                // by file name relative to that subfolder.
                string path = targetpath + "主图\\";
                if (!Directory.Exists(path)) Directory.CreateDirectory(path);
                for (int i = 0; i < _selectfiles.Count; i++)
                {
                    width = 1200;
                    height = 1200;
                    targetFile = path + (i + 1) + ".JPG";
                    eps.CutPhotoBySize(_site, _selectfiles[i].Url, targetpath, targetFile, width, height, false, false, false, true, false);
                    App.Controller.Client.SaveCheckPhoto(_site, _styleID, _color, targetFile.Replace(path, ""), _selectfiles[i].Url, App.Controller.UserToken);
                    picIndex = i + 1;
                }
                // Detail folder: 0.JPG is slot 0 cut to 800x1200, and the rendered page is split
                // into 1.jpg, 2.jpg and 3.jpg.
                path = targetpath + "详情图\\";
                if (!Directory.Exists(path)) Directory.CreateDirectory(path);
                width = 800;
                height = 1200;
                targetFile = path + "0.JPG";
                eps.CutPhotoBySize(_site, _selectfiles[0].Url, targetpath, targetFile, width, height, false, false, false, true, false);
                string html = "";
                // The page is requested with the style ID and color joined without a separator,
                // unlike the comma used in the folder name.
                string url = "http://fileserver2.example/vjservice/GetHtml.aspx?site=LADYGO&style=" + _styleID + _color;
                targetFile = path + "8.jpg";
                width = 750;
                // HtmlConvertImg renders the page with 770 and width 750; the bitmap is saved as
                // 8.jpg, a temporary file that the split reads and that is deleted afterwards.
                HtmlConvertImg thumb = new HtmlConvertImg(url, 770, 0, width, 0);
                System.Drawing.Bitmap XJPG = thumb.GetBitmap();
                XJPG.Save(targetFile, System.Drawing.Imaging.ImageFormat.Jpeg);
                XJPG.Dispose();
                // Opened only to read the height; GDI+ keeps a file locked while an Image loaded
                // by FromFile is alive, so it is disposed before File.Delete below.
                System.Drawing.Image initImage = System.Drawing.Image.FromFile(targetFile, true);
                string sourcefilePath1 = targetFile.Replace("8.jpg", "1.jpg");
                string sourcefilePath2 = targetFile.Replace("8.jpg", "2.jpg");
                string sourcefilePath3 = targetFile.Replace("8.jpg", "3.jpg");
                // Integer thirds: a 3000-pixel-high page gives mutipx 1000, so the three calls
                // start at rows 0, 1001 and 2001 with heights 1000, 999 and 999.
                int mutipx = initImage.Height / 3;
                GenImageC51(targetFile, ref sourcefilePath1, 0, mutipx, width);
                GenImageC51(targetFile, ref sourcefilePath2, mutipx + 1, 2 * mutipx, width);
                GenImageC51(targetFile, ref sourcefilePath3, 2 * mutipx + 1, initImage.Height, width);
                initImage.Dispose();
                // Only the temporary full render is removed; the three strips stay.
                File.Delete(targetFile);
                MessageBox.Show("OK");
            }
            #endregion

        }

        /// <summary>
        /// Copies a horizontal band of an image into a new picture: the fheight rows from
        /// beginheight are drawn across the given width and saved as JPEG to savePath. The same
        /// picture is also written as PNG into the returned MemoryStream, whose position is left at
        /// its end, so a reader must rewind it; savePath is passed by ref but not changed.
        /// </summary>
        public MemoryStream GenImageC51(string imageurls, ref string savePath, int beginheight, int endheight, int width)
        {
            //获取底板大小
            int fheight = endheight - beginheight;
            string url = imageurls;

            url = url.Replace("http://", "\\\\");
            url = url.Replace("/", "\\");

            System.Drawing.Image image = System.Drawing.Image.FromFile(url, true);

            // This Bitmap constructor makes a scaled copy of the whole image at the target size;
            // the Clear below wipes it so that only the band drawn next remains.
            System.Drawing.Image newImage = new System.Drawing.Bitmap(image, width, fheight);

            System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(newImage);
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            graphics.Clear(System.Drawing.Color.Transparent);
            using (var wrapMode = new ImageAttributes())
            {
                // The source rectangle spans the full image width and fheight rows from
                // beginheight, drawn into the width by fheight canvas, so the band keeps its
                // height and is resized only horizontally.
                graphics.DrawImage(image, new Rectangle(0, 0, width, fheight), 0, beginheight, image.Width, fheight, GraphicsUnit.Pixel, wrapMode);
            }
            MemoryStream ms = new MemoryStream();
            newImage.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            newImage.Save(savePath, System.Drawing.Imaging.ImageFormat.Jpeg);
            graphics.Dispose();
            image.Dispose();
            newImage.Dispose();
            return ms;
        }

        /// <summary>
        /// Worker for one threaded VIP job, run by VIPPICExec with a boxed int index or called
        /// directly by Checktread with 6. Index 0 writes slot 0 as 1.JPG, 50.JPG at 950x1200 and a
        /// 1000x1000 square in innerHTML; 1 to 3 write 2 to 4.JPG; 4 writes 15.JPG; 7 makes slot
        /// 0's 420x531 copy 5.JPG; 8 writes slot 5 as 16.JPG plus 7.JPG; 9 writes slot 6 as 10.JPG;
        /// 6 is the size chart.
        /// </summary>
        public void saveVIPpic(object param)
        {
            int picindex = (int)param;
            string targetFile = string.Empty;
            string targetFileToadd = string.Empty;
            // Same style folder as savePhoto's VIP path; CreateDirectory returns without error
            // when the folder already exists, so whichever worker arrives first creates innerHTML.
            string targetpath = @"\\fileserver1.example\VIP1\" + _styleID.Substring(0, 8) + _color + "\\";
            string targetpathPP = @"\\fileserver1.example\VIP1\" + _styleID.Substring(0, 8) + _color + "\\innerHTML\\";
            if (!Directory.Exists(targetpathPP)) {
                Directory.CreateDirectory(targetpathPP);
            }

            ZENNOBEX.EOPhotoService.EOPhotoServiceClient eps = new ZENNOBEX.EOPhotoService.EOPhotoServiceClient();
            int width = 1200;
            int height = 1200;
            int picc = 0;
            bool all = true;
            #region 保存图片

            try
            {
                width = 1200;
                height = 1200;
                // Default names are one-based, e.g. index 3 gives 4.JPG; indexes 4, 8 and 6 are
                // renamed below.
                targetFile = targetpath + (picindex + 1) + ".JPG";
                targetFileToadd = targetpathPP + (picindex + 1) + ".JPG";
                // Index 6 is the size chart, run last by Checktread: it calls the service's
                // ProcePPbyVip with 1 and records 6.JPG only when GetHtml returns content.
                if (picindex == 6)
                {
                    picc = 6;
                    //保存尺码图
                    width = 750;
                    height = 0;

                    WSSoapClient htmlSV = new WSSoapClient();
                    string htmlstr = htmlSV.GetHtml("VIP", _styleID, _color);
                    string htmlFilename = targetpath + "1.html";
                    targetFile = targetpath + picc.ToString() + ".JPG";
                    if (!string.IsNullOrEmpty(htmlstr))
                    {
                        eps.ProcePPbyVip("VIP", _styleID, _color, 1);
                        Boolean isthumbnail = false;
                        App.Controller.Client.SaveCheckPhoto(_site, _styleID, _color, targetFile.Replace(targetpath, ""), string.Empty, App.Controller.UserToken);
                    }
                }
                else
                {
                    // Index 8 takes slot 5's number, (5 + 11) giving 16.JPG, just as index 4 gives
                    // 15.JPG.
                    if (picindex == 4 || picindex == 5 || picindex == 8)
                    {
                        targetFile = targetpath + ((picindex == 8 ? 5 : picindex) + 11) + ".JPG";
                        targetFileToadd = targetpathPP + ((picindex == 8 ? 5 : picindex) + 11) + ".JPG";
                    }
                    string url = string.Empty;
                    // Index 8 reads slot 5, index 9 slot 6 and index 7 slot 0; other indexes read
                    // their own slot, with the same host rewrite as savePhoto. VIPPICExec starts 8
                    // and 9 only when slots 5 and 6 exist.
                    if (picindex == 8)
                    {
                        if (!string.IsNullOrEmpty(this._selectfiles[5].Url))
                        {
                            url = this._selectfiles[5].Url.Replace("\\\\share.example\\", "\\\\fileserver1.example\\");
                        }
                    }
                    else if (picindex == 9)
                    {
                        if (!string.IsNullOrEmpty(this._selectfiles[6].Url))
                        {
                            url = this._selectfiles[6].Url.Replace("\\\\share.example\\", "\\\\fileserver1.example\\");
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(this._selectfiles[picindex == 7 ? picindex - 7 : picindex].Url))
                        {
                            url = this._selectfiles[picindex == 7 ? picindex - 7 : picindex].Url.Replace("\\\\share.example\\", "\\\\fileserver1.example\\");
                        }
                    }
                    // Slot 0 produces three files from one source: the 1200x1200 main image,
                    // 50.JPG at 950x1200 and the 1000x1000 square.
                    if (picindex == 0)
                    {
                        if (all)
                        {
                            eps.CutPhotoBySize(_site, url, targetpath, targetFile, width, height, false, false, false, true, false);
                            eps.CutPhotoBySize(_site, url, targetpath, targetpath + "50.JPG", 950, 1200, false, false, false, true, false);
                            eps.CutPhotoBySize(_site, url, targetpathPP, targetFileToadd, 1000, 1000, false, false, false, true, false);
                          
                            App.Controller.Client.SaveCheckPhoto(_site, _styleID, _color, targetFile.Replace(targetpath, ""), url, App.Controller.UserToken);
                        }
                        else
                        {
                            if (_selectfiles[picindex].Checked)
                            {
                                eps.CutPhotoBySize(_site, url, targetpath, targetFile, width, height, false, false, false, false, false);
                                eps.CutPhotoBySize(_site, url, targetpath, targetpath + "50.JPG", 950, 1200, false, false, false, false, false);
                                eps.CutPhotoBySize(_site, url, targetpathPP, targetFileToadd, 1000, 1000, false, false, false, false, false);
                                App.Controller.Client.SaveCheckPhoto(_site, _styleID, _color, targetFile.Replace(targetpath, ""), url, App.Controller.UserToken);
                            }
                        }                        
                    }
                    else
                    {
                        // jpEnd holds for indexes 1 to 5 with a non-empty Url and for 8 and 9;
                        // index 7 fails it, so it only makes the copy below, and placeholder slots
                        // are skipped.
                        bool jpEnd = ((picindex < 6 && !string.IsNullOrEmpty(this._selectfiles[picindex == 7 ? picindex - 7 : picindex].Url)) || picindex > 7);
                        if (jpEnd)
                        {
                            if (all)
                            {
                                eps.CutPhotoBySize(_site, url, targetpath, targetFile, width, height, false, false, false, true, false);
                                //制作方图
                                eps.CutPhotoBySize(_site, url, targetpathPP, targetFileToadd, 1000, 1000, false, false, false, true, false);
                                App.Controller.Client.SaveCheckPhoto(_site, _styleID, _color, targetFile.Replace(targetpath, ""), url, App.Controller.UserToken);
                            }
                            else
                            {
                                if (_selectfiles[picindex].Checked)
                                {
                                    eps.CutPhotoBySize(_site, url, targetpath, targetFile, width, height, false, false, false, false, false);
                                    //制作方图
                                    eps.CutPhotoBySize(_site, url, targetpathPP, targetFileToadd, 1000, 1000, false, false, false, false, false);
                                    App.Controller.Client.SaveCheckPhoto(_site, _styleID, _color, targetFile.Replace(targetpath, ""), url, App.Controller.UserToken);
                                }
                            }
                            
                        }
                    }
                    // Copy step for indexes 7 and 8 at 420x531: index 7 (slot 0) goes to 5.JPG and
                    // index 8 (slot 5) to 7.JPG, each recorded with SaveCheckPhoto when the source
                    // Url is not empty.
                    if (picindex == 7 || picindex == 8)
                    {
                        width = 420;
                        height = 531;
                        if ((picindex == 7 ? picindex - 7 : picindex) == 0)
                        {
                            targetFile = targetpath + "5.JPG";
                        }
                        if (picindex == 8)
                        {
                            targetFile = targetpath + "7.JPG";
                        }
                        if (!string.IsNullOrEmpty(url))
                        {
                            if (picindex == 1 && (this._style.CategoryID == "01" || this._style.CategoryID == "02" || this._style.CategoryID == "04" || this._style.CategoryID == "05" || this._style.CategoryID == "07" || this._style.CategoryID == "09"))
                            {
                                if (all)
                                {
                                    eps.CutPhotoBySize(_site, targetpath + "2.JPG", targetpath, targetFile, width, height, false, false, false, true, true);
                                }
                                else
                                {
                                    if (_selectfiles[picindex].Checked)
                                    {
                                        eps.CutPhotoBySize(_site, targetpath + "2.JPG", targetpath, targetFile, width, height, false, false, false, false, true);
                                    }
                                }
                            }
                            else
                            {
                                if (all)
                                {
                                    eps.CutPhotoBySize(_site, url, targetpath, targetFile, width, height, false, false, false, true, false);
                                }
                                else
                                {
                                    if (_selectfiles[picindex].Checked)
                                    {
                                        eps.CutPhotoBySize(_site, url, targetpath, targetFile, width, height, false, false, false, false, false);
                                    }
                                }
                            }
                            if (all)
                            {
                                App.Controller.Client.SaveCheckPhoto(_site, _styleID, _color, targetFile.Replace(targetpath, ""), url, App.Controller.UserToken);
                            }
                            else
                            {
                                if (_selectfiles[picindex].Checked)
                                {
                                    App.Controller.Client.SaveCheckPhoto(_site, _styleID, _color, targetFile.Replace(targetpath, ""), url, App.Controller.UserToken);
                                }
                            }  
                        }
                    }
                }
                // Only indexes VIPPICExec registered are updated; key 6 is never added there, so
                // the direct size-chart run leaves need unchanged.
                if (need.ContainsKey(picindex))
                {
                    need[picindex] = 1;
                }
            }
            catch (Exception)
            {
                // Any exception, such as a service fault or an unreadable file, marks the index as
                // failed so that Checktread lists it.
                if (need.ContainsKey(picindex))
                {
                    need[picindex] = 2;
                }
            }
            #endregion
            // Each worker creates its own service client and closes it here after both the success
            // and the failure path.
            eps.Close();
        }

        /// <summary>
        /// Calls the service's GetData with the index and marks need[index] done; it takes the same
        /// boxed int as saveVIPpic, so a Thread can run it in that method's place.
        /// </summary>
        public void test(object param)
        {
            int i = (int)param;
            ZENNOBEX.EOPhotoService.EOPhotoServiceClient c = new EOPhotoService.EOPhotoServiceClient();
            var result = c.GetData(i);
            if (need.ContainsKey(i))
            {
                need[i] = 1;
            }
        }

        /// <summary>
        /// Runs on ALLTR and polls need every second until no registered job is still 0, then
        /// reports. Failed indexes become file labels: 0 to 3 give 1 to 4, 4 gives 15, 5 gives 16,
        /// 9 gives 10, while 6, 7 and 8 use the Chinese numerals six, five and seven. If nothing
        /// failed, it runs the size chart through saveVIPpic(6) on this thread.
        /// </summary>
        public void Checktread()
        {
            bool all = true;
            string needtips = "";
            // The loop ends only on a pass where every registered key is non-zero; all is set back
            // to true after each wait so one pass's pending state does not carry into the next.
            while (true)
            {
                if (need.ContainsKey(0))
                {
                    if (need[0] == 0) all = false;
                    else if (need[0] == 2) { if (!needtips.Contains("1")) needtips += "1,"; }
                }
                if (need.ContainsKey(1))
                {
                    if (need[1] == 0) all = false;
                    else if (need[1] == 2) { if (!needtips.Contains("2")) needtips += "2,"; }
                }
                if (need.ContainsKey(2))
                {
                    if (need[2] == 0) all = false;
                    else if (need[2] == 2) { if (!needtips.Contains("3")) needtips += "3,"; }
                }
                if (need.ContainsKey(3))
                {
                    if (need[3] == 0) all = false;
                    else if (need[3] == 2) { if (!needtips.Contains("4")) needtips += "4,"; }
                }
                if (need.ContainsKey(4))
                {
                    if (need[4] == 0) all = false;
                    else if (need[4] == 2) { if (!needtips.Contains("15")) needtips += "15,"; }
                }
                if (need.ContainsKey(5))
                {
                    if (need[5] == 0) all = false;
                    else if (need[5] == 2) { if (!needtips.Contains("16")) needtips += "16,"; }
                }
                if (need.ContainsKey(6))
                {
                    if (need[6] == 0) all = false;
                    else if (need[6] == 2) { if (!needtips.Contains("六")) needtips += "六,"; }
                }
                if (need.ContainsKey(7))
                {
                    if (need[7] == 0) all = false;
                    else if (need[7] == 2) { if (!needtips.Contains("五")) needtips += "五,"; }   
                }
                if (need.ContainsKey(8))
                {
                    if (need[8] == 0) all = false;
                    else if (need[8] == 2) { if (!needtips.Contains("七")) needtips += "七,"; }
                }
                if (need.ContainsKey(9))
                {
                    if (need[9] == 0) all = false;
                    else if (need[9] == 2) { if (!needtips.Contains("10")) needtips += "10,"; }
                }
                if (need.ContainsKey(10))
                {
                    if (need[10] == 0) all = false;
                }
                if (all) break;
                Thread.Sleep(1000);
                all = true;
            }
            // An empty need means no jobs were registered, and then no message is shown.
            if (need.Count > 0)
            {
                if (!string.IsNullOrWhiteSpace(needtips))
                    MessageBox.Show("多线程保存失败\n" + needtips + "号图保存失败");
                else
                {
                    // The size chart is made only after every slot job has succeeded, and the
                    // success message follows without checking its outcome.
                    saveVIPpic(6);

                    MessageBox.Show("多线程保存成功");
                }
            }
        }

        /// <summary>
        /// VIP threaded save: makes sure the style folder exists, moves its current .jpg files into
        /// a backup subfolder, then starts one saveVIPpic thread per needed index plus a Checktread
        /// monitor. The method returns at once; results arrive through Checktread's message box.
        /// </summary>
        private void VIPPICExec()
        {
            string targetpath = @"\\fileserver1.example\VIP1\" + _styleID.Substring(0, 8) + _color + "\\";
            // An 11-character style ID with an empty color uses the whole ID as folder name
            // instead of its first 8 characters.
            if (_styleID.Length == 11 && _color == "")
            {
                targetpath = @"\\fileserver1.example\VIP1\" + _styleID.Substring(0, 11) + "\\";
            }
            if (!Directory.Exists(targetpath))
            {
                Directory.CreateDirectory(targetpath);
            }
            //移动图片文件
            string[] oldfiles = Directory.GetFiles(targetpath, @"*.jpg");
            // Backup folder name is the current time as yyyyMMddHHmmss, an underscore and the user
            // name, so saves in different seconds get separate backups.
            string folder = System.DateTime.Now.ToString("yyyyMMddHHmmss") + @"_" + App.Controller.UserName;
            //保存VIP备份文件
            targetpath = targetpath + folder + "\\";
            // The backup folder is created only when there is something to move into it.
            if (oldfiles.Length != 0)
            {
                if (!Directory.Exists(targetpath))
                {
                    Directory.CreateDirectory(targetpath);
                }
                
                for (int fo = 0; fo < oldfiles.Length; fo++)
                {
                    FileInfo fi = new FileInfo(oldfiles[fo]);
                    string newfilepath = targetpath + fi.Name;
                    // Copy with overwrite, then delete; a failed delete is ignored and leaves the
                    // old file in the main folder.
                    File.Copy(oldfiles[fo], newfilepath, true);
                    try
                    {
                        File.Delete(oldfiles[fo]);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            //产生新的图片
            need.Clear();
            // need is emptied before registering, and each key is added as 0 just before its
            // thread starts. Indexes 0 and 7 need slot 0, 1 to 4 need slots 1 to 4, 8 needs slot 5
            // and 9 needs slot 6; e.g. five slots start 0, 7, 1, 2, 3 and 4.
            if (_selectfiles.Count > 0)
            {
                // A thread that is still running is left alone and its key is not added, so
                // Checktread does not wait for that index.
                if (pic1TR == null || pic1TR.ThreadState == System.Threading.ThreadState.Stopped)
                {
                    need.Add(0, 0);
                    pic1TR = new Thread(saveVIPpic);
                    pic1TR.Start(0);
                }
            }
            if (_selectfiles.Count > 0)
            {
                if (pic8TR == null || pic8TR.ThreadState == System.Threading.ThreadState.Stopped)
                {
                    need.Add(7, 0);
                    pic8TR = new Thread(saveVIPpic);
                    pic8TR.Start(7);
                }
            }
            if (_selectfiles.Count > 1)
            {
                if (pic2TR == null || pic2TR.ThreadState == System.Threading.ThreadState.Stopped)
                {
                    need.Add(1, 0);
                    pic2TR = new Thread(saveVIPpic);
                    pic2TR.Start(1);
                }
            }
            if (_selectfiles.Count > 2)
            {
                if (pic3TR == null || pic3TR.ThreadState == System.Threading.ThreadState.Stopped)
                {
                    need.Add(2, 0);
                    pic3TR = new Thread(saveVIPpic);
                    pic3TR.Start(2);
                }
            }
            if (_selectfiles.Count > 3)
            {
                if (pic4TR == null || pic4TR.ThreadState == System.Threading.ThreadState.Stopped)
                {
                    need.Add(3, 0);
                    pic4TR = new Thread(saveVIPpic);
                    pic4TR.Start(3);
                }
            }
            if (_selectfiles.Count > 4)
            {
                if (pic5TR == null || pic5TR.ThreadState == System.Threading.ThreadState.Stopped)
                {
                    need.Add(4, 0);
                    pic5TR = new Thread(saveVIPpic);
                    pic5TR.Start(4);
                }
            }

            // With a sixth slot, slot 5 is handled by index 8 on pic7TR, producing 16.JPG and the
            // 7.JPG copy.
            if (_selectfiles.Count > 5)
            {
                if (pic7TR == null || pic7TR.ThreadState == System.Threading.ThreadState.Stopped)
                {
                    need.Add(8, 0);
                    pic7TR = new Thread(saveVIPpic);
                    pic7TR.Start(8);
                }
            }
            if (_selectfiles.Count > 6)
            {
                if (pic9TR == null || pic9TR.ThreadState == System.Threading.ThreadState.Stopped)
                {
                    need.Add(9, 0);
                    pic9TR = new Thread(saveVIPpic);
                    pic9TR.Start(9);
                }
            }
            // The monitor starts after every key for this run is in need; if an earlier monitor is
            // still running, no new one starts and the old one keeps polling the refilled
            // dictionary.
            if (ALLTR == null || ALLTR.ThreadState == System.Threading.ThreadState.Stopped)
            {
                ALLTR = new Thread(Checktread);
                ALLTR.Start();
            } 
        }

        /// <summary>
        /// Adds a new empty ImageFile as a placeholder slot, labelled as in Button_Click; with no
        /// Url it is skipped by the save paths while later slots keep their numbers. VIP stays
        /// limited to seven slots.
        /// </summary>
        private void btnempty_Click(object sender, RoutedEventArgs e)
        {
            ZENNOBEX.EOService.ImageFile ifile = new ImageFile();
            int i = _selectfiles.Count;
            if (i > 6 && _site == "VIP")
            {
                MessageBox.Show("唯品会只需添加7张产品图");
            }
            else
            {
                if (!_selectfiles.Contains(ifile))
                {
                    if (i == 0)
                    {
                        ifile.Name = (i + 1).ToString() + "号图,注意使用正面图";
                    }
                    else if (i == 1)
                    {
                        ifile.Name = (i + 1).ToString() + "号图,注意使用背面图";
                    }
                    else
                    {
                        ifile.Name = (i + 1).ToString() + "号图";
                    }
                    if (_site == "VIP")
                    {
                        if (i == 2)
                        {
                            ifile.Name = (i + 1).ToString() + "号图,注意使用左侧面";
                        }
                        if (i == 3)
                        {
                            ifile.Name = (i + 1).ToString() + "号图,注意使用右侧面";
                        }
                        if (i == 4)
                        {
                            ifile.Name = (i + 1).ToString() + "号图,注意使用里料图";
                        }
                        if (i == 5)
                        {
                            ifile.Name = (i + 1).ToString() + "号图,注意使用背面半身图";
                        }
                        if (i == 6)
                        {
                            ifile.Name = (i + 1).ToString() + "号图,注意使用吊牌图";
                        }
                    }
                    _selectfiles.Add(ifile);
                }
                CollectionViewSource SColorDS = this.FindResource("SColorDS") as CollectionViewSource;


                SColorDS.Source = _selectfiles.ToArray();
            }
        }

        /// <summary>
        /// Saves through savePhoto(false); for VIP this writes only slots marked Checked through
        /// the context menu, with no size chart, no backup and no threads.
        /// </summary>
        private async void btnSave15_Click(object sender, RoutedEventArgs e)
        {
            await Task.Run(() => {
                Dispatcher.Invoke(() => {
                    savePhoto(false);
                });
            });
        }
        /// <summary>
        /// Opens a comparison page for the size chart 6.jpg on the share host, using VIPPICExec's
        /// folder rule including the 11-character case; the page receives the path even when the
        /// file is missing.
        /// </summary>
        private void btnShowBig_Click(object sender, RoutedEventArgs e)
        {
            CollectionViewSource SColorDS = this.FindResource("SColorDS") as CollectionViewSource;
            List<ImageFile> ifile = new List<ImageFile>();
            ImageFile i = new ImageFile();
            i.Url = @"\\share.example\VIP1\" + _styleID.Substring(0, 8) + _color + "\\6.jpg";
            if (_styleID.Length == 11 && _color == "")
            {
                i.Url = @"\\share.example\VIP1\" + _styleID.Substring(0, 11) + "\\6.jpg";
            }
            i.Name = "6.jpg";
            if (System.IO.File.Exists(i.Url))
            {
                ifile.Add(i);
            }
            // Depends on the shell passed to the three-argument constructor.
            HtmlToCompare page = new HtmlToCompare(this._mainShell, "VIP", _styleID, _color,i.Url);
            this._mainShell.NavigatePage(page, "");
        }
        /// <summary>
        /// Reloads the candidates for the current style the way Bind does, clearing the selection
        /// first but keeping _style; in the VIP branch it also looks for a 1100_1390 variant of PAK
        /// files.
        /// </summary>
        private async void btnReShow_Click(object sender, RoutedEventArgs e)
        {
            _selectfiles.Clear();
            CollectionViewSource SColorDS = this.FindResource("SColorDS") as CollectionViewSource;

            SColorDS.Source = _selectfiles.ToArray();
            _mainWindow.processRing.Visibility = Visibility.Visible;
            ZENNOBEX.EOPhotoService.EOPhotoServiceClient ep = new ZENNOBEX.EOPhotoService.EOPhotoServiceClient();
            if (_site == "VIP")
            {

                ZENNOBEX.EOService.Color color = await App.Controller.Client.GetSourcePhotoAsync(_site, this._styleID, this._color, 2, App.Controller.UserToken);
                ZENNOBEX.EOService.Color colorPP = await App.Controller.Client.GetSourcePhotoAsync(_site, this._styleID, this._color, 4, App.Controller.UserToken);

                CollectionViewSource ColorDS = this.FindResource("ColorDS") as CollectionViewSource;

                List<ImageFile> cos = new List<ImageFile>();
                cos.AddRange(color.ModelPhotos.ToList());
                cos.AddRange(colorPP.ModelPhotos.ToList());
                foreach (ZENNOBEX.EOService.ImageFile item in cos)
                {
                    if (!string.IsNullOrEmpty(item.Url))
                    {
                        item.Url = item.Url.Replace("http://fileserver1.example/", "\\\\fileserver1.example\\");
                        FileInfo fi = new FileInfo(item.Url);

                        string targetPath = @"\\fileserver1.example\productphoto\";
                        bool isvipsize = false;
                        if (item.Url.Contains("PAK"))
                        {
                            string pakUrl = item.Url;
                            pakUrl = item.Url.Replace("1500_1500", "0200_0200");
                            item.ProductUrl = pakUrl;
                            // The 1100_1390 name comes from the thumbnail name, e.g.
                            // x_1500_1500.jpg to x_0200_0200.jpg to x_1100_1390.jpg; if that file
                            // exists, the candidate's Url switches to it and its label gets the
                            // "$" prefix.
                            pakUrl = pakUrl.Replace("0200_0200", "1100_1390");
                            if (File.Exists(pakUrl))
                            {
                                isvipsize = true;
                                item.Url = pakUrl;
                            }
                        }
                        else
                        {
                            string productUrl = string.Empty;
                            try
                            {
                                productUrl = await ep.GenViewIDAsync(fi.Directory.Name, fi.Name, targetPath, PhotoSize.Size_0200_0200);
                            }
                            catch
                            {
                                productUrl = "";
                            }
                            if (!File.Exists(productUrl))
                            {
                                try
                                {
                                    productUrl = await ep.GenViewIDAsync(fi.Directory.Name, fi.Name, targetPath, PhotoSize.Size_0100_0125);
                                }
                                catch
                                {
                                    productUrl = "";
                                }
                            }

                            if (File.Exists(productUrl))
                            {
                                item.ProductUrl = productUrl;
                            }
                            else
                            {
                                if (fi.DirectoryName.Contains("VipPublic"))
                                {
                                    item.ProductUrl = fi.FullName;
                                }
                            }
                        }


                        // fi was built from the Url before any switch, so the timestamp belongs to
                        // the 1500_1500 file even when Url now points at the 1100_1390 one.
                        if (isvipsize) item.Name = "$" + fi.LastWriteTime.ToString("yy-MM-dd HH:mm");
                        else item.Name = fi.LastWriteTime.ToString("yy-MM-dd HH:mm");
                    }
                    item.IsProcessing = false;
                }
                ColorDS.Source = cos.ToArray();
                if (color.MallPhotos != null)
                {
                    foreach (ZENNOBEX.EOService.ImageFile item in color.MallPhotos)
                    {
                        if (!string.IsNullOrEmpty(item.Url))
                        {
                            item.ProductUrl = item.Url;
                        }
                    }

                    SColorDS.Source = color.MallPhotos.ToArray();
                }
            }
            else
            {
                ZENNOBEX.EOService.Color color = await App.Controller.Client.GetSourcePhotoAsync(_site, this._styleID, this._color, 2, App.Controller.UserToken);
                ZENNOBEX.EOService.Color colorPP = await App.Controller.Client.GetSourcePhotoAsync(_site, this._styleID, "PP", 2, App.Controller.UserToken);
                CollectionViewSource ColorDS = this.FindResource("ColorDS") as CollectionViewSource;

                List<ImageFile> cos = new List<ImageFile>();
                cos.AddRange(color.ModelPhotos.ToList());
                cos.AddRange(colorPP.ModelPhotos.ToList());
                foreach (ZENNOBEX.EOService.ImageFile item in cos)
                {
                    if (!string.IsNullOrEmpty(item.Url))
                    {
                        item.Url = item.Url.Replace("http://fileserver1.example/", "\\\\fileserver1.example\\");
                        FileInfo fi = new FileInfo(item.Url);

                        string targetPath = @"\\fileserver1.example\productphoto\";

                        if (item.Url.Contains("PAK"))
                        {
                            string pakUrl = item.Url;
                            pakUrl = item.Url.Replace("1500_1500", "0200_0200");
                            item.ProductUrl = pakUrl;

                        }
                        else if (fi.Name.Substring(0, 2).ToUpper() == "PP")
                        {
                            string ppurl = item.Url;
                            ppurl = item.Url.Replace("1500_1500", "0200_0200");
                            item.ProductUrl = ppurl;
                        }
                        else
                        {
                            string productUrl = string.Empty;
                            try
                            {
                                // As in the VIP branch, a throw is treated as no thumbnail.
                                productUrl = await ep.GenViewIDAsync(fi.Directory.Name, fi.Name, targetPath, PhotoSize.Size_0200_0200);
                            }
                            catch
                            {
                                productUrl = "";
                            }
                            if (!File.Exists(productUrl))
                            {
                                try
                                {
                                    productUrl = await ep.GenViewIDAsync(fi.Directory.Name, fi.Name, targetPath, PhotoSize.Size_0100_0125);
                                }
                                catch
                                {
                                    productUrl = "";
                                }
                            }
                            if (File.Exists(productUrl))
                            {
                                item.ProductUrl = productUrl;
                            }
                        }


                        item.Name = fi.LastWriteTime.ToString("yy-MM-dd HH:mm");
                    }
                    item.IsProcessing = false;
                }
                ColorDS.Source = cos.ToArray();
                if (color.MallPhotos != null)
                {
                    foreach (ZENNOBEX.EOService.ImageFile item in color.MallPhotos)
                    {
                        if (!string.IsNullOrEmpty(item.Url))
                        {
                            item.ProductUrl = item.Url;
                        }
                    }

                    SColorDS.Source = color.MallPhotos.ToArray();
                }
            }

            _mainWindow.processRing.Visibility = System.Windows.Visibility.Hidden;
        }

        /// <summary>
        /// Right-clicks outside a button are marked handled; on a button its own ContextMenu is
        /// opened, so each button needs a ContextMenu set.
        /// </summary>
        private void UserControl_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.Source.GetType() != typeof(Button))
            {
                e.Handled = true;
            }
            else
            {
                Button btn = (Button)e.Source;
                btn.ContextMenu.IsOpen = true;
            }

        }

        /// <summary>
        /// Puts imageF into slot sort and marks it Checked, which savePhoto(false) uses to choose
        /// what to save. With no selection yet, slots are first seeded from the SColorDS items,
        /// imageF replacing item sort; e.g. 8 mall photos and sort 2 give mall 0, mall 1, imageF,
        /// mall 3, mall 4, mall 5. Otherwise only an existing slot sort is replaced, and a sort
        /// past the count changes nothing.
        /// </summary>
        private void setSelectSource(ImageFile imageF, int sort)
        {
            CollectionViewSource SColorDS = this.FindResource("SColorDS") as CollectionViewSource;

            if (_selectfiles.Count == 0)
            {
                if (SColorDS.Source != null)
                {
                    // The cast relies on SColorDS holding an ImageFile[], which is what every
                    // assignment in this control stores.
                    List<ImageFile> list = ((ImageFile[])SColorDS.Source).ToList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        ImageFile imp = list[i];
                        if (sort == i)
                        {
                            imageF.Checked = true;
                            imp = imageF;
                        }
                        imp.Name = getPhotoName(_site, i);
                        _selectfiles.Add(imp);
                        // Stops after index 5, so seeding gives at most six slots; if sort lies
                        // past the seeded items, imageF is not added at all.
                        if (i >= 5) break;
                    }
                }
            }
            else
            {
                for (int i = 0; i < _selectfiles.Count; i++)
                {
                    ImageFile imp = _selectfiles[i];
                    if (sort == i)
                    {
                        imageF.Name = getPhotoName(_site, i);
                        imageF.Checked = true;
                        _selectfiles[i] = imageF;
                    }
                }
            }
            SColorDS.Source = _selectfiles.ToArray();
        }

        /// <summary>
        /// Slot label by zero-based position: slots 0 and 1 name the front and back views on every
        /// site, VIP adds view hints for slots 2 to 6, and any other position is just its one-based
        /// number, e.g. sort 7 gives "8号图".
        /// </summary>
        private string getPhotoName(string site, int sort)
        {
            string dir = string.Empty;
            if (sort == 0)
            {
                dir = (sort + 1).ToString() + "号图,注意使用正面图";
            }
            else if (sort == 1)
            {
                dir = (sort + 1).ToString() + "号图,注意使用背面图";
            }
            else
            {
                dir = (sort + 1).ToString() + "号图";
            }
            if (site == "VIP")
            {
                if (sort == 2)
                {
                    dir = (sort + 1).ToString() + "号图,注意使用左侧面";
                }
                if (sort == 3)
                {
                    dir = (sort + 1).ToString() + "号图,注意使用右侧面";
                }
                if (sort == 4)
                {
                    dir = (sort + 1).ToString() + "号图,注意使用里料图";
                }
                if (sort == 5)
                {
                    dir = (sort + 1).ToString() + "号图,注意使用背面半身图";
                }
                if (sort == 6)
                {
                    dir = (sort + 1).ToString() + "号图,注意使用吊牌图";
                }
            }
            return dir;
        }

        /// <summary>
        /// The context-menu handlers place the clicked candidate into slots 0 to 5: MenuItem_Click
        /// uses slot 0 and MenuItem_Click_n uses slot n.
        /// </summary>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            ZENNOBEX.EOService.ImageFile ifile = (ZENNOBEX.EOService.ImageFile)((MenuItem)sender).CommandParameter;
            setSelectSource(ifile, 0);
        }

        private void MenuItem_Click_1(object sender, RoutedEventArgs e)
        {
            ZENNOBEX.EOService.ImageFile ifile = (ZENNOBEX.EOService.ImageFile)((MenuItem)sender).CommandParameter;
            setSelectSource(ifile, 1);
        }

        private void MenuItem_Click_2(object sender, RoutedEventArgs e)
        {
            ZENNOBEX.EOService.ImageFile ifile = (ZENNOBEX.EOService.ImageFile)((MenuItem)sender).CommandParameter;
            setSelectSource(ifile, 2);
        }

        private void MenuItem_Click_3(object sender, RoutedEventArgs e)
        {
            ZENNOBEX.EOService.ImageFile ifile = (ZENNOBEX.EOService.ImageFile)((MenuItem)sender).CommandParameter;
            setSelectSource(ifile, 3);
        }

        private void MenuItem_Click_4(object sender, RoutedEventArgs e)
        {
            ZENNOBEX.EOService.ImageFile ifile = (ZENNOBEX.EOService.ImageFile)((MenuItem)sender).CommandParameter;
            setSelectSource(ifile, 4);
        }

        private void MenuItem_Click_5(object sender, RoutedEventArgs e)
        {
            ZENNOBEX.EOService.ImageFile ifile = (ZENNOBEX.EOService.ImageFile)((MenuItem)sender).CommandParameter;
            setSelectSource(ifile, 5);
        }
    }
}
