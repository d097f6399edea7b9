/*
 * Shows one page image in a list of seal photo pages, chooses or builds that image, and raises
 * remove, move-up and move-down events for whoever hosts it. When Type is "ITEMINFO", loading asks
 * EOPhotoService to draw a product info picture into a share folder and then shows it. Otherwise
 * btnSet opens a popup, and the page type picked there leads to a redraw ("M8"), a local file pick
 * ("000") or a banner URL from the server. SetPhoto and SearchPhotoAgain turn a path or pack URI
 * into image1. They fall back to the bundled TypePhoto/000.jpg and call LogSealphotoError when the
 * picture cannot be found or read.
 */
using MahApps.Metro.Controls;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Threading.Tasks;
using System.IO;
using ZENNOBEX.UControl;


namespace ZENNOBEX.Module.MainFileModule.SealPhoto
{
    /// <summary>
    /// SealPhotoCustomizeUC.xaml 的交互逻辑
    /// </summary>
    public partial class SealPhotoCustomizeUC : UserControl
    {

        /// <summary>
        /// Language code passed to the drawing service, the banner call and the error log; both
        /// constructors default it to "SC".
        /// </summary>
        private string _language = string.Empty;
        /// <summary>
        /// Page type: "ITEMINFO" triggers generation on load, and it is overwritten with "M8", "UD"
        /// or the chosen banner code as the user switches pages.
        /// </summary>
        string _type = string.Empty;
        /// <summary>
        /// Style passed to DrawProductInfoSave and recorded with every logged image error.
        /// </summary>
        string _style = string.Empty;

        public string Language
        {
          get { return _language; }
          set { _language = value; }
        }
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
        public string Style
        {
            get { return _style; }
            set { _style = value; }
        }

        /// <summary>
        /// Leaves Type empty, so UserControl_Loaded does nothing and the image only appears once
        /// SetPhoto is called.
        /// </summary>
        public SealPhotoCustomizeUC(string language = "SC")
        {
            _language = language;
            InitializeComponent();
        }
        /// <summary>
        /// Fields are assigned before InitializeComponent so they are already set when Loaded
        /// fires.
        /// </summary>
        public SealPhotoCustomizeUC(string style, string type, string language = "SC")
        {
            Type = type;
            Style = style;
            _language = language;
            InitializeComponent();
        }

        #region 事件模拟
        /// <summary>
        /// Each event is raised with this control as sender, only through the On… methods called by
        /// the three buttons.
        /// </summary>
        public event RemoveModuleHandler RemoveEvent;
        public delegate void RemoveModuleHandler(object sender, EventArgs e);
        public event MoveUpHandler MoveUpEvent;
        public delegate void MoveUpHandler(object sender, EventArgs e);
        public event MoveDownHandler MoveDownEvent;
        public delegate void MoveDownHandler(object sender, EventArgs e);
        #endregion
        string _url = string.Empty;
        public string ImageUrl
        {
            get { return _url; }
            set { _url = value; }
        }

        /// <summary>
        /// Only an "ITEMINFO" page builds its own picture on load, and its btnSet is hidden so its
        /// page type cannot be changed.
        /// </summary>
        private async void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (Type == "ITEMINFO")
            {
                btnSet.Visibility = Visibility.Hidden;

                EOPhotoService.EOPhotoServiceClient eps = new EOPhotoService.EOPhotoServiceClient();
                // Each render is saved under a new GUID name in the product photo share, so
                // repeated loads never overwrite one another.
                string savePath = @"\\fileserver.example\productphoto\ProductGen\";
                Guid genname = Guid.NewGuid();
                string filepathstring = genname.ToString() + ".jpg";
                // This service call is synchronous and blocks the UI thread until it returns the
                // saved file's path, which is then opened directly.
                string tempPic = eps.DrawProductInfoSave(Style, savePath, filepathstring, _language);

                // ImageUrl is set before decoding, so if decoding fails it still names tempPic
                // while image1 stays unchanged.
                ImageUrl = tempPic;
                try
                {

                    // Decoding runs on a pool thread. OnLoad caching reads the whole stream inside
                    // EndInit, so the file can be closed at once. Freeze lets the bitmap be used
                    // back on the UI thread. DecodePixelWidth 930 scales to 930 pixels wide and
                    // keeps the aspect ratio.
                    ImageSource source = await Task.Run<ImageSource>(() =>
                    {
                        var bi = new BitmapImage();
                        bi.BeginInit();
                        bi.CacheOption = BitmapCacheOption.OnLoad;
                        bi.DecodePixelWidth = 930;
                        using (var stream = File.OpenRead(tempPic))
                        {
                            bi.StreamSource = stream;
                            bi.EndInit();
                            bi.Freeze();
                        }
                        return bi;
                    });
                    // Runs after the await on the UI thread, which the async handler resumes on.
                    image1.Source = source;
                }
                catch
                {

                }
            }
            
        }
        /// <summary>
        /// 选择内页类型并更换图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSet_Click(object sender, RoutedEventArgs e)
        {
            // ShowDialog blocks until the popup closes; a null ReturnObject means nothing was
            // chosen and the page stays as it is.
            PopupWindow pw = new PopupWindow();
            SelectSealPhotoUC webViewMemberCenter = new SelectSealPhotoUC(pw, "UD",_language);
            webViewMemberCenter.showtypeSp.Visibility = Visibility.Collapsed;
            string title = "选择内页类型";
            pw.SetContent(webViewMemberCenter, title);
            pw.ShowDialog();
            if (pw.ReturnObject != null)
            {
                string type = (string)pw.ReturnObject;
                // Kept in the ReturnObject field so the selection survives this handler.
                ReturnObject = (string)pw.ReturnObject;
                // Codes are compared upper-cased: "M8" redraws through the service, "000" opens
                // the file picker, and any other code asks the server for a banner in this
                // control's language.
                if (ReturnObject.ToUpper() == "M8")
                {
                    //使用m8图片我进行重画
                    EOPhotoService.EOPhotoServiceClient eps = new EOPhotoService.EOPhotoServiceClient();
                    // Type is changed before drawing, and the new picture then goes through
                    // SetPhoto with its fallback handling.
                    Type = "M8";
                    string savePath = @"\\fileserver.example\productphoto\ProductGen\";
                    Guid genname = Guid.NewGuid();
                    string filepathstring = genname.ToString() + ".jpg";
                    string tempPic = eps.DrawProductInfoSave(Style, savePath, filepathstring, _language);
               
                    SetPhoto(tempPic);
                }
                else if (ReturnObject.ToUpper() == "000")
                {
                    openUDAciton();
                }
                else
                {
                    //使用自动生成好的图片
                   string  urlstr= App.Controller.Client.ChangeBannerLang(ReturnObject, _language, App.Controller.UserToken);


                   // An empty or null URL leaves both Type and the image unchanged.
                   if (!string.IsNullOrEmpty(urlstr))
                   {
                       Type = ReturnObject;
                       SetPhoto(urlstr);
                   }
                }
               

            }
        }
        /// <summary>
        /// Lets the user pick one .jpg and shows it, first copying it to the product photo share
        /// unless the path already lies on one of the two known shares.
        /// </summary>
        public async void openUDAciton()
        {
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.DefaultExt = ".jpg";
            dlg.Filter = "Photo Files (.jpg)|*.jpg";
            dlg.Multiselect = false;
            bool? result = dlg.ShowDialog();
            // Type becomes "UD" as soon as the dialog closes, whether or not a file was picked.
            _type = "UD";
            if (result == true)
            {

                string file = dlg.FileName;

                try
                {
                    #region  移动图片到服务器
                    // Upper-casing the path makes the share check case-insensitive.
                    if (!file.ToUpper().Contains("FILESERVER.EXAMPLE") && !file.ToUpper().Contains("SHARESERVER.EXAMPLE"))
                    {
                        string destPath = @"\\fileserver.example\productphoto\ProductGen\";
                        //随机文件名
                        string fileName = System.Guid.NewGuid().ToString() + ".JPG";
                        // A fresh GUID name is drawn until none exists, because File.Copy without
                        // overwrite throws when the destination is already there.
                        while (System.IO.File.Exists(destPath + fileName))
                        {
                            fileName = System.Guid.NewGuid().ToString() + ".JPG";
                        }
                        System.IO.File.Copy(file, destPath + fileName);
                        // From here on the copy on the share is what gets recorded and decoded.
                        file = destPath + fileName;
                    }
                    #endregion

                    // Same background decode as on load. A failed copy or decode lands in the
                    // empty catch, which leaves image1 as it was.
                    ImageUrl = file;
                    ImageSource source = await Task.Run<ImageSource>(() =>
                    {
                        var bi = new BitmapImage();
                        bi.BeginInit();
                        bi.CacheOption = BitmapCacheOption.OnLoad;
                        bi.DecodePixelWidth = 930;
                        using (var stream = File.OpenRead(file))
                        {
                            bi.StreamSource = stream;
                            bi.EndInit();
                            bi.Freeze();
                        }
                        return bi;
                    });
                    image1.Source = source;
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// 拖拽屏蔽的问题
        /// </summary>
        /// <param name="photoUrl"></param>
        public async void SetPhoto(string photoUrl)
        {
            string checkExistUrl = photoUrl.Replace("file:", "");
            checkExistUrl = checkExistUrl.Replace("/", @"\");

            // Pack URIs name application resources that File.Exists cannot see, so they are loaded
            // by URI; the test matches "pack" anywhere in the string.
            if (checkExistUrl.Contains("pack"))
            {
                try
                {
                    Uri uri = new Uri(photoUrl, UriKind.RelativeOrAbsolute);
                    // This first bitmap only probes the size and is discarded; the real image is
                    // decoded again below.
                    BitmapImage bi = new BitmapImage(uri);
                    if (bi.Height == 1 && bi.Width == 1)   //找底片失败
                    {
                        // The fallback points ImageUrl at the placeholder too. Each fallback logs
                        // a distinct code (_0 to _7) naming the branch that failed.
                        uri = new Uri("TypePhoto/000.jpg", UriKind.RelativeOrAbsolute);
                        this.ImageUrl = "TypePhoto/000.jpg";
                        image1.Source = new BitmapImage(uri);
                        App.Controller.Client.LogSealphotoError(photoUrl,"SealPhotoCustomizeUC_0", DateTime.Now, App.Controller.UserName, _style, _language, App.Controller.UserToken);
                    }
                    else
                    {
                        ImageUrl = photoUrl;
                        // Loaded by UriSource because a pack resource has no file to stream from.
                        ImageSource source = await Task.Run<ImageSource>(() =>
                        {
                            var bi1 = new BitmapImage();
                            bi1.BeginInit();
                            bi1.CacheOption = BitmapCacheOption.OnLoad;
                            bi1.DecodePixelWidth = 930;
                            bi1.UriSource = new Uri(photoUrl, UriKind.RelativeOrAbsolute);
                            bi1.EndInit();
                            bi1.Freeze();
                            return bi1;
                        });
                        image1.Source = source;

                    }
                       
                }
                catch
                {
                    Uri uri = new Uri("TypePhoto/000.jpg", UriKind.RelativeOrAbsolute);
                    this.ImageUrl = "TypePhoto/000.jpg";
                    image1.Source = new BitmapImage(uri);
                    App.Controller.Client.LogSealphotoError(photoUrl, "SealPhotoCustomizeUC_01", DateTime.Now, App.Controller.UserName, _style, _language, App.Controller.UserToken);
                }
            }
            else if (File.Exists(checkExistUrl))
            {
                try
                {
                    Uri uri = new Uri(photoUrl, UriKind.RelativeOrAbsolute);
                    BitmapImage bi = new BitmapImage(uri);
                    if (bi.Height == 1 && bi.Width == 1)
                    {
                        uri = new Uri("TypePhoto/000.jpg", UriKind.RelativeOrAbsolute);
                        this.ImageUrl = "TypePhoto/000.jpg";
                        image1.Source = new BitmapImage(uri);
                        App.Controller.Client.LogSealphotoError(photoUrl,"SealPhotoCustomizeUC_1", DateTime.Now, App.Controller.UserName, _style, _language, App.Controller.UserToken);
                    }
                    else
                    {
                        ImageUrl = photoUrl;
                        ImageSource source = await Task.Run<ImageSource>(() =>
                        {
                            var bi1 = new BitmapImage();
                            bi1.BeginInit();
                            bi1.CacheOption = BitmapCacheOption.OnLoad;
                            bi1.DecodePixelWidth = 930;
                            // Streams from the normalised path, because photoUrl may still be a
                            // file: URI that File.OpenRead cannot open.
                            using (var stream = File.OpenRead(checkExistUrl))
                            {
                                bi1.StreamSource = stream;
                                bi1.EndInit();
                                bi1.Freeze();
                            }
                            return bi1;
                        });
                        image1.Source = source;


                    }
                }
                catch
                {
                    Uri uri = new Uri("TypePhoto/000.jpg", UriKind.RelativeOrAbsolute);
                    this.ImageUrl = "TypePhoto/000.jpg";
                    image1.Source = new BitmapImage(uri);
                    App.Controller.Client.LogSealphotoError(photoUrl,"SealPhotoCustomizeUC_2", DateTime.Now, App.Controller.UserName, _style, _language, App.Controller.UserToken);
                }

            }
            else
            {
                // A missing file whose URL contains upper-case "SEAL" gets a second search by name
                // prefix; any other missing file goes straight to the placeholder.
                if (photoUrl.Contains("SEAL"))
                {
                    SearchPhotoAgain(photoUrl);
                }
                else
                {
                    Uri uri = new Uri("TypePhoto/000.jpg", UriKind.RelativeOrAbsolute);
                    this.ImageUrl = "TypePhoto/000.jpg";
                    image1.Source = new BitmapImage(uri);
                    App.Controller.Client.LogSealphotoError(photoUrl, "SealPhotoCustomizeUC_3", DateTime.Now, App.Controller.UserName, _style, _language, App.Controller.UserToken);
                }
            }
        }

        public async void SearchPhotoAgain(string photoUrl)
        {
            // Cuts at the last '/' or else the last '\'. If there is neither, indexpath is -1, so
            // name is the whole string and searchpath is empty.
            int indexpath = photoUrl.LastIndexOf('/');
            if (indexpath == -1)
                indexpath = photoUrl.LastIndexOf('\\');
            string name = photoUrl.Substring(indexpath + 1);
            string[] subname = name.Split('_');
            // Needs at least two underscores. For example, "SEAL_A_1.jpg" splits into three parts
            // and searches for "SEAL_A_*.jpg" in the same folder; fewer parts go to the
            // placeholder.
            if (subname.Length > 2)
            {
                string searchname = subname[0] + "_" + subname[1] + "_";
                // Keeps the trailing separator and gets the same "file:" and slash normalisation
                // as SetPhoto.
                string searchpath = photoUrl.Substring(0, indexpath + 1);
                searchpath = searchpath.Replace("file:", "");
                searchpath = searchpath.Replace("/", @"\");
                // A missing folder, or an empty search path, counts as no match and gets the
                // placeholder.
                string[] images = Directory.Exists(searchpath) ? Directory.GetFiles(searchpath, searchname+"*.jpg") : new string[0];
                if (images.Length == 0)
                {
                    Uri uri = new Uri("TypePhoto/000.jpg", UriKind.RelativeOrAbsolute);
                    this.ImageUrl = "TypePhoto/000.jpg";
                    image1.Source = new BitmapImage(uri);
                    App.Controller.Client.LogSealphotoError(photoUrl, "SealPhotoCustomizeUC_4", DateTime.Now, App.Controller.UserName, _style, _language, App.Controller.UserToken);
                }
                else
                {
                    try
                    {
                        // Takes the first match; Directory.GetFiles does not guarantee any order.
                        Uri uri = new Uri(images[0], UriKind.RelativeOrAbsolute);
                        BitmapImage bi = new BitmapImage(uri);
                        // && binds tighter than ||, so the placeholder is used when the match
                        // probes as 1×1, or when photoUrl names one of the shares or a drive path
                        // (":\") and File.Exists(photoUrl) is false.
                        if ((bi.Height == 1 && bi.Width == 1) || 
                            (photoUrl.ToLower().Contains("fileserver.example") || photoUrl.ToLower().Contains("shareserver.example") || photoUrl.ToLower().Contains(@":\"))
                            && (!File.Exists(photoUrl)))
                        {
                            uri = new Uri("TypePhoto/000.jpg", UriKind.RelativeOrAbsolute);
                            this.ImageUrl = "TypePhoto/000.jpg";
                            image1.Source = new BitmapImage(uri);
                            App.Controller.Client.LogSealphotoError(photoUrl, "SealPhotoCustomizeUC_5", DateTime.Now, App.Controller.UserName, _style, _language, App.Controller.UserToken);
                        }
                        else
                        {
                            // ImageUrl records the substitute file that was found, not the
                            // requested one.
                            ImageUrl = images[0];
                            ImageSource source = await Task.Run<ImageSource>(() =>
                            {
                                var bi1 = new BitmapImage();
                                bi1.BeginInit();
                                bi1.CacheOption = BitmapCacheOption.OnLoad;
                                bi1.DecodePixelWidth = 930;
                                using (var stream = File.OpenRead(images[0]))
                                {
                                    bi1.StreamSource = stream;
                                    bi1.EndInit();
                                    bi1.Freeze();
                                }
                                return bi1;
                            });
                            image1.Source = source;

                        }
                    }
                    catch
                    {
                        Uri uri = new Uri("TypePhoto/000.jpg", UriKind.RelativeOrAbsolute);
                        this.ImageUrl = "TypePhoto/000.jpg";
                        image1.Source = new BitmapImage(uri);
                        App.Controller.Client.LogSealphotoError(photoUrl, "SealPhotoCustomizeUC_6", DateTime.Now, App.Controller.UserName, _style, _language, App.Controller.UserToken);
                    }
                }

            }
            else
            {
                Uri uri = new Uri("TypePhoto/000.jpg", UriKind.RelativeOrAbsolute);
                this.ImageUrl = "TypePhoto/000.jpg";
                image1.Source = new BitmapImage(uri);
                App.Controller.Client.LogSealphotoError(photoUrl, "SealPhotoCustomizeUC_7", DateTime.Now, App.Controller.UserName, _style, _language, App.Controller.UserToken);
            }
        }

        /// <summary>
        /// Last code chosen in the btnSet popup; only btnSet_Click reads it.
        /// </summary>
        string ReturnObject="";

        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            OnRemoveEvent(new EventArgs());
        }

        private void btnUpForward_Click(object sender, RoutedEventArgs e)
        {
            OnMoveUpEvent(new EventArgs());
        }

        private void btnDownBackward_Click(object sender, RoutedEventArgs e)
        {
            OnMoveDownEvent(new EventArgs());
        }
        /// <summary>
        /// Raised only when someone has subscribed. The three On… methods are virtual so a subclass
        /// can change how each event is raised.
        /// </summary>
        protected virtual void OnRemoveEvent(EventArgs e)
        {
            if (RemoveEvent != null)
            {
                RemoveEvent(this, e);
            }
        }
        protected virtual void OnMoveUpEvent(EventArgs e)
        {
            if (MoveUpEvent != null)
            {
                MoveUpEvent(this, e);
            }
        }
        protected virtual void OnMoveDownEvent(EventArgs e)
        {
            if (MoveDownEvent != null)
            {
                MoveDownEvent(this, e);
            }
        }
    }
}
