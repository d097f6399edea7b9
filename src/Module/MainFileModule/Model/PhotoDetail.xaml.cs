/*
 * Shows and edits one photo package. BindDetail loads the package from the service and builds
 * colorlist, a list of the package's color FullIDs each followed by a semicolon. It marks wide SEL
 * images as VIP and binds the single record to the ModelPhotosDS view source. The buttons open
 * popups, move to other pages, open share folders in Explorer, toggle default colors and save the
 * name and colors back. modelPhotos, colorlist, oricollist, defalutColr and genderid are shared by
 * these handlers. Bind on page load fetches the gender id first and then calls BindDetail.
 */
namespace ZENNOBEX.Module.MainFileModule.Model
{
    using ZENNOBEX.Common;
    using ZENNOBEX.EOService;
    using ZENNOBEX.UControl;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Documents;
    using System.Windows.Media;
    using Color = ZENNOBEX.EOService.Color;
    using Process = System.Diagnostics.Process;

    public partial class PhotoDetail : Page, IChangeLang
    {
        private string AlbumID;
        /// <summary>
        /// Holds each included color's FullID followed by ";", so colors A and B give "A;B;".
        /// BindDetail and btnEdit_Click rebuild it, and save, the popups and navigation read it.
        /// </summary>
        private string colorlist;
        /// <summary>
        /// Copy of colorlist taken at bind time. btnSave_Click compares the two to detect a changed
        /// color set.
        /// </summary>
        private string oricollist;
        /// <summary>
        /// Holds the FullIDs of colors whose DefaultInPak is set, joined by "|". It stays null
        /// until btnDefalut_Click runs and is passed as-is to SaveModelPhotosAsync.
        /// </summary>
        private string defalutColr;
        private ModelPhotos modelPhotos;
        private MainShell mainshell;
        private string PackageID;
        private string path;
        private string genderid;
        private CollectionViewSource ModelPhotosDS;

        public PhotoDetail(MainShell _mainshell, string _photoID, string _albumID)
        {
            this.InitializeComponent();
            this.mainshell = _mainshell;
            this.PackageID = _photoID;
            this.AlbumID = _albumID;
            this.ModelPhotosDS = base.FindResource("ModelPhotosDS") as CollectionViewSource;
            ((Window)_mainshell).Closed += new EventHandler(this._mainshell_Closed);
        }

        /// <summary>
        /// Drops the loaded package when the main window closes.
        /// </summary>
        private void _mainshell_Closed(object sender, EventArgs e)
        {
            this.modelPhotos = null;
            GC.Collect();
        }

        private void AddPhotos_Click(object sender, RoutedEventArgs e)
        {
            // Fetched synchronously on every click, because ImageLocation below is built from it.
            this.genderid = App.Controller.Client.GetGenderId(App.Controller.MarketID, this.AlbumID, App.Controller.UserToken);
            string ImageLocation = string.Empty;
            string data = (string) ((Button) sender).CommandParameter;
            // BindDetail's "(VIP)" mark is for the button's text only; the file has no such suffix.
            data = data.Replace("(VIP)", string.Empty);
            // For a URL only the trailing file name is kept, and it is re-rooted in the package's
            // "PAK"+PackageID folder on the share.
            if (data.Contains("http:"))
            {
                string fileName = data.Substring(data.LastIndexOf("/") + 1);
                data = @"\\fileserver.example\productphoto\PAK" + this.PackageID + @"\" + fileName;
            }
            if (data.Contains("PAK0_0_0_0800_1200.jpg"))
            {
                ImageLocation = "0_0_0";
            }
            else
            {
                // Takes three characters starting four after the last backslash, skipping "\PAK".
                // For "\PAK1A2.jpg" with gender id "5", imageinfo is "1A2" and ImageLocation
                // becomes "1_5_2".
                string imageinfo = data.Substring(data.LastIndexOf(@"\") + 4, 3);
                // An empty gender id stops the click with a message, and no popup opens.
                if (string.IsNullOrEmpty(this.genderid))
                {
                    ImageLocation = "";
                    MessageBox.Show("命名有错,找不到GenderID");
                    return;
                }
                ImageLocation = imageinfo.Substring(0, 1) + "_" + this.genderid + "_" + imageinfo.Substring(2, 1);
            }
            // This is checked after the branch above, so it overrides the computed location. It is
            // never reached if that branch already returned.
            if (data.Contains("PHCOLRMO"))
            {
                ImageLocation = "Detail";
            }
            PopupWindow window = new PopupWindow();
            AddPhotos content = new AddPhotos(this.colorlist, this.PackageID, ImageLocation, data);
            window.SetContent(content, "输出类型");
            window.ShowDialog();
        }

        /// <summary>
        /// async void, so callers cannot await it. BindDetail runs only on first load or when a
        /// refresh is asked for; otherwise the current view is kept.
        /// </summary>
        public async void Bind(bool isrefresh)
        {
            this.genderid = await App.Controller.Client.GetGenderIdAsync(App.Controller.MarketID, this.AlbumID, App.Controller.UserToken);
            if (this.modelPhotos == null)
            {
                this.BindDetail();
            }
            else if (isrefresh)
            {
                this.BindDetail();
            }
        }

        public async void reBind(bool isrefresh)
        {
            // Saves the current name, colorlist and defalutColr before reloading, so a
            // default-color toggle is written straight away.
            await App.Controller.Client.SaveModelPhotosAsync(App.Controller.MarketID, this.PackageID, this.PackageTxt.Text.Trim(), this.colorlist, defalutColr, App.Controller.UserToken);
            if (this.modelPhotos == null)
            {
                this.BindDetail();
            }
            else if (isrefresh)
            {
                this.BindDetail();
            }
        }

        private async void BindDetail()
        {
            // The panel stays collapsed while loading. If the service returns null, only the
            // indicator is hidden and the panel remains collapsed.
            this.progressIndicator.Visibility = Visibility.Visible;
            this.PaKPanel.Visibility = Visibility.Collapsed;
            List<ModelPhotos> modelPhotosList = new List<ModelPhotos>();
            this.modelPhotos = await App.Controller.Client.GetPhotoDetailAsync(App.Controller.MarketID, this.PackageID, App.Controller.UserToken);
            if (this.modelPhotos == null)
            {
                this.progressIndicator.Visibility = Visibility.Hidden;
                return;
            }
            // Rebuilding colorlist and oricollist from the service data discards any unsaved color
            // edits made through btnEdit_Click.
            this.colorlist = string.Empty;
            foreach (Color color in this.modelPhotos.IncudedStyle)
            {
                this.colorlist = this.colorlist + color.FullID + ";";
            }
            this.oricollist = this.colorlist;
            this.PackageTxt.Text = this.modelPhotos.PhotoName.Trim();
            this.labcdate.Content = this.modelPhotos.CreateTime.Trim();
            this.laTitle.Text = this.modelPhotos.PhotoName.Trim() + "(" + this.PackageID + ")";
            this.laTitle.IsReadOnly = true;
            // For each photo, builds the SEL file path album\PhotobelongID\SEL\PAK_<location>.jpg.
            // The characters are taken four after the first '/', so "x/PAK1A2.jpg" with gender "5"
            // gives PAK_1_5_2.jpg.
            for (int i = 0; i < this.modelPhotos.Photos.Length; i++)
            {
                string Imagelocation = string.Empty;
                string path = @"\\fileserver.example\e-shop\" + this.AlbumID + @"\" + this.modelPhotos.Photos[i].PhotobelongID + @"\SEL\";
                string imageinfo = this.modelPhotos.Photos[i].FileString.Substring(this.modelPhotos.Photos[i].FileString.IndexOf('/') + 4, 3);
                // The gender id is refetched synchronously for every photo, replacing the value
                // Bind stored.
                this.genderid = App.Controller.Client.GetGenderId(App.Controller.MarketID, this.AlbumID, App.Controller.UserToken);
                Imagelocation = imageinfo.Substring(0, 1) + "_" + this.genderid + "_" + imageinfo.Substring(2, 1);
                path = path + "PAK_" + Imagelocation + ".jpg";
                // If no SEL file exists, the photo is left unmarked.
                if (File.Exists(path))
                {
                    Bitmap img = new Bitmap(path);
                    // An SEL image exactly 1100 px wide marks the photo as VIP. The suffix is
                    // added to FileString, which is also the value passed on click, where
                    // AddPhotos_Click takes it off again.
                    if (img.Width == 0x44c)//1100
                    {
                        this.modelPhotos.Photos[i].FileString = this.modelPhotos.Photos[i].FileString + "(VIP)";
                    }
                    img.Dispose();
                }
            }
            // The single record is wrapped in an array because btnEdit_Click casts the source back
            // to ModelPhotos[].
            modelPhotosList.Add(this.modelPhotos);
            this.ModelPhotosDS.Source = modelPhotosList.ToArray();
            this.progressIndicator.Visibility = Visibility.Hidden;
            this.PaKPanel.Visibility = Visibility.Visible;
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            this.modelPhotos = null;
            this.ModelPhotosDS.Source = null;
            this.mainshell.GoBack(sender, e);
        }

        /// <summary>
        /// Uses the first 13 characters of CommandParameter as a color FullID and flips
        /// DefaultInPak on every matching color. It then rebuilds defalutColr with the trailing "|"
        /// removed, so A and B give "A|B" and none gives "". It ends by calling reBind(true), which
        /// saves and reloads.
        /// </summary>
        private void btnDefalut_Click(object sender, RoutedEventArgs e)
        {
            string colorID = (string)((Button)sender).CommandParameter;
            string colorI=colorID.Substring(0,13);
            foreach (Color item in this.modelPhotos.IncudedStyle)
            {
                if (item.FullID==colorI)
                {
                    item.DefaultInPak = !item.DefaultInPak;
                }
            }
            defalutColr = string.Empty;   
            foreach (Color item in this.modelPhotos.IncudedStyle)
            {
                if (item.DefaultInPak)
                        defalutColr = defalutColr + item.FullID + "|";
            }
            if (defalutColr.Length > 0)
                defalutColr = defalutColr.Substring(0, defalutColr.Length - 1);
            reBind(true);
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // Looks up the same resource the constructor stored in ModelPhotosDS.
            CollectionViewSource source = base.FindResource("ModelPhotosDS") as CollectionViewSource;
            ModelPhotos[] photosArray = null;
            if (source.Source == null)
            {
                photosArray = new ModelPhotos[0];
            }
            else
            {
                photosArray = (ModelPhotos[])source.Source;
            }
            PopupWindow window = new PopupWindow();
            ModifyStyles content = new ModifyStyles(window, colorlist, true);
            window.SetContent(content, "编辑款色");
            window.ShowDialog();
            // Only a Color[] result is applied; any other result leaves everything unchanged.
            // Reassigning Source refreshes the binding. oricollist is not touched, so a later save
            // sees the change.
            if (window.ReturnObject != null && window.ReturnObject.GetType() == typeof(Color[]))
            {
                photosArray.First<ModelPhotos>().IncudedStyle = (Color[])window.ReturnObject;
                List<ModelPhotos> browser = new List<ModelPhotos>();
                browser.Add(photosArray.First<ModelPhotos>());
                source.Source = browser.ToArray();
                colorlist = string.Empty;
                foreach (Color color in photosArray.First<ModelPhotos>().IncudedStyle)
                {
                    colorlist = colorlist + color.FullID + ";";
                }
            }
        }

        /// <summary>
        /// Searches the visual tree depth-first and collects every child of type T whose Name
        /// equals childName. The children of a matched element are not searched. It returns an
        /// empty list when nothing matches.
        /// </summary>
        public List<T> FindVisualChild<T>(DependencyObject obj, string childName) where T : DependencyObject
        {
            List<T> list = new List<T>();
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(obj, i);

                if (child != null && (child is T) && (child.GetValue(FrameworkElement.NameProperty).ToString()) == childName)
                {
                    list.Add((T)child);
                }
                else
                {
                    List<T> childOfChildren = FindVisualChild<T>(child as DependencyObject,childName);

                    if (childOfChildren != null)
                    {
                        list.AddRange(childOfChildren);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Cuts the last 10 characters off path to get a folder. In Directory.GetFiles order, it
        /// finds the first .jpg whose name starts "PAK", is not 10 characters long and is not
        /// PAK0_0_0_0800_1200.jpg. It returns that name's sixth character: "PAK1_2_3.jpg" gives
        /// "2". If no file matches, it returns an empty string.
        /// </summary>
        private string Setlocation(string path)
        {
            string result = string.Empty;
            string sr = path.Substring(0, path.Length - 10);
            string[] files = Directory.GetFiles(sr);
            foreach (string s in files)
            { 
                FileInfo fi = new FileInfo(s);
                if (fi.Extension == ".jpg" && fi.Name.Length != 10 && fi.Name.Substring(0, 3) == "PAK" && fi.Name != "PAK0_0_0_0800_1200.jpg")
                {
                    result = fi.Name.Substring(5, 1);
                    break;
                }
            }
            return result;
          }

        private void btnFile_Click(object sender, RoutedEventArgs e)
        {
            string pathname = (string)((Button)sender).CommandParameter;
            // The first 11 characters of CommandParameter name the folder under photosource.
            string desFolder = pathname.Substring(0, 11);
            string des_path = @"\\fileserver.example\photosource\" + desFolder + @"\";
            if (Directory.Exists(des_path))
            {
                Process.Start("explorer.exe", des_path);
            }
            else
            {
                MessageBox.Show("路径不存在，或文件夹未创建");
            }
        }

        /// <summary>
        /// If the JPG folder exists, the service supplies its file list. If it does not, the user
        /// may create the folder and continue with an empty list, and cancelling stops here.
        /// </summary>
        private async void btnJpg_Click(object sender, RoutedEventArgs e)
        {
            string[] httpfiles;
            if (Directory.Exists(@"\\fileserver.example\e-shop\" + AlbumID + @"\" + PackageID + @"\JPG"))
            {
                httpfiles = await App.Controller.Client.filesToHttpAsync(AlbumID,PackageID);
            }
            else
            {
                if (MessageBox.Show("路径不存在，是否创建路径？", "确定信息", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    Directory.CreateDirectory(@"\\fileserver.example\e-shop\" + AlbumID + @"\" + PackageID + @"\JPG");
                    httpfiles = new string[0];
                }
                else
                    return;
            }
            // RemoveEmptyEntries drops the empty piece left by colorlist's trailing ";".
            string[] colors=colorlist.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            PhotosSelected photosSelected = new PhotosSelected(mainshell, httpfiles, genderid, AlbumID, PackageID, @"\\fileserver.example\e-shop\" + AlbumID + @"\" + PackageID + @"\JPG", modelPhotos.OriginalPhotos, colors);
            mainshell.NavigatePage(photosSelected, "");
        }

        private void btnOrigial_Click(object sender, RoutedEventArgs e)
        {
            this.OpenFile(0);
        }
        private void OthPhoto_Click(object sender, RoutedEventArgs e)
        {
            string url = (string)((Button)sender).CommandParameter;
            // Only the part after the last '/' is passed on to PhotosProcess.
            string fileName = url.Substring(url.LastIndexOf("/") + 1);
            string[] colors = colorlist.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            PhotosProcess photosProcess = new PhotosProcess(mainshell, fileName, genderid, AlbumID, PackageID, colors);
            mainshell.NavigatePage(photosProcess, "");
        }

        /// <summary>
        /// The raw CommandParameter is passed on as the package id for the tiling popup.
        /// </summary>
        private void btnproimge_Click(object sender, RoutedEventArgs e)
        {
            string pakid = (string)((Button)sender).CommandParameter;
            PopupWindow win = new PopupWindow();
            AddPhotosEdit photoEdit = new AddPhotosEdit(win,pakid);
            win.SetContent(photoEdit,"款式平铺");
            win.ShowDialog();
        }

        public  void ChanageLanguage(int langID)
        {
        }

        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (modelPhotos == null) return;
            // Saves only when the color list or the trimmed name text differs from what was
            // loaded. The page is disabled during the await so it cannot be clicked again.
            if (oricollist != colorlist || PackageTxt.Text.Trim()!=modelPhotos.PhotoName)
            {
                progressIndicator.Visibility = Visibility.Visible;
                this.IsEnabled = false;         

                await App.Controller.Client.SaveModelPhotosAsync(App.Controller.MarketID, this.PackageID, this.PackageTxt.Text.Trim(), this.colorlist, defalutColr, App.Controller.UserToken);
                System.Windows.MessageBox.Show("Save Successfully！");
                this.IsEnabled = true;
                progressIndicator.Visibility = Visibility.Hidden;
            }
            else
            {
                System.Windows.MessageBox.Show("相册包含的相关信息没有更改，不能保存!");
                return;
            }
           
        }

        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            this.Bind(true);
        }

        private void btnSelected_Click(object sender, RoutedEventArgs e)
        {
            this.OpenFile(2);
        }

        /// <summary>
        /// 0 opens the package root, 1 its JPG folder and 2 its SEL folder. Any other value reuses
        /// the last path. If the folder is missing, the user may create it, and cancelling opens
        /// nothing.
        /// </summary>
        private void OpenFile(int sta)
        {
            switch (sta)
            {
                case 0:
                    this.path = @"\\fileserver.example\e-shop\" + this.AlbumID + @"\" + this.PackageID;
                    break;

                case 1:
                    this.path = @"\\fileserver.example\e-shop\" + this.AlbumID + @"\" + this.PackageID + @"\JPG";
                    break;

                case 2:
                    this.path = @"\\fileserver.example\e-shop\" + this.AlbumID + @"\" + this.PackageID + @"\SEL";
                    break;

            }
            if (!Directory.Exists(this.path))
            {
                if (MessageBox.Show("文件不存在，是否创建路径？", "确定信息", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    Directory.CreateDirectory(this.path);
                }
                else
                {
                    return;
                }
            }
            Process.Start("explorer.exe", this.path);
        }

        private void Page_Loaded_1(object sender, RoutedEventArgs e)
        {
            // Bind(false) loads the package only when none is loaded yet.
            this.Bind(false);
        }

    }

}
