/*
 * Code-behind for a WPF page that attaches photo folders and a colour list to a newly created
 * package, then saves it as an album through the service client. The constructor derives four
 * network folder paths from the album and package IDs. On load, Bind marks each folder section as
 * added if its directory already exists. The add buttons mark a section the same way after passing
 * true to OperFilesAsync. Save reads that visible/collapsed panel state to decide which
 * confirmations to show. Leaving without a successful save passes false to OperFilesAsync on the
 * folder roots and drops the package.
 */
namespace ZENNOBEX.Module.MainFileModule.Model
{
    using ZENNOBEX.EOService;
    using ZENNOBEX.UControl;
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Media;
    using Color = ZENNOBEX.EOService.Color;

    /// <summary>
    /// AddModelPhotos.xaml 的交互逻辑
    /// </summary>
    public partial class AddModelPhotos : Page
    {        
        string AlbumID;
        /// <summary>
        /// 产品编号
        /// </summary>
        string PackageID;
        /// <summary>
        /// Semicolon-terminated list of the chosen colours' FullID values, built in
        /// btnEditColor_Click and sent unchanged by Save; empty until a colour edit returns a
        /// result.
        /// </summary>
        string colorlist;
        /// <summary>
        /// Shell used by btnBack_Click to navigate away from this page.
        /// </summary>
        MainShell mainshell;
        string Name;
        private string path;
        private string MouseOverpath;
        private string JPGpath;
        private string Selectedpath;
        /// <summary>
        /// Set only after AddModelPhotoAsync completes, so that the btnBack_Click call that follows
        /// skips the cleanup of folders and package.
        /// </summary>
        private bool saved;
        /// <summary>
        /// Data source for the colour list, taken from the page resources; its Source is null until
        /// a colour edit succeeds and is then a Color[].
        /// </summary>
        private CollectionViewSource ColorsDS;

        public AddModelPhotos(MainShell _mainshell, string _albumID, string _newPackageID, string _name)
        {
            this.InitializeComponent();
            AlbumID = _albumID;
            PackageID = _newPackageID;
            colorlist = string.Empty;
            mainshell = _mainshell;
            Name = _name;

            ColorsDS = base.FindResource("ColorsDS") as CollectionViewSource;
            // The model-photo folder sits in a separate share under a "PAK"-prefixed package
            // folder. The JPG and SEL folders are subfolders of MouseOverpath, which btnBack_Click
            // also uses.
            path = @"\\photoserver.example\productphoto\PAK" + PackageID;
            this.JPGpath = @"\\photoserver.example\e-shop\" + AlbumID + @"\" + PackageID + @"\JPG";
            this.Selectedpath = @"\\photoserver.example\e-shop\" + AlbumID + @"\" + PackageID + @"\SEL";
            this.MouseOverpath = @"\\photoserver.example\e-shop\" + AlbumID + @"\" + PackageID;
        }

        // Methods
        private void Bind()
        {
            this.Packageid.Text = this.PackageID;
            this.Albumid.Text = this.AlbumID;
            this.GroupName.Text = this.Name;
            // Sets the colour placeholder/list visibility before the folder checks below.
            this.judgeState();

            // The three checks are independent, so any mix of the sections can start out shown as
            // added; a missing directory leaves the section in its XAML default state.
            if (Directory.Exists(this.path))
            {
                this.modphotolabel.Visibility = Visibility.Collapsed;
                this.modphotopath.Visibility = Visibility.Visible;
                SolidColorBrush brush = new SolidColorBrush(Colors.DeepSkyBlue);
                this.btnAddModelPhotos.Background = brush;
                this.modphotopathtext.Text = this.path;
            }
            if (Directory.Exists(this.JPGpath))
            {
                this.Jpgphotolabel.Visibility = Visibility.Collapsed;
                this.Jpgphotopath.Visibility = Visibility.Visible;
                SolidColorBrush brush2 = new SolidColorBrush(Colors.DeepSkyBlue);
                this.btnAddJPGPhotos.Background = brush2;
                this.Jpgphotopathtext.Text = this.JPGpath;
            }
            if (Directory.Exists(this.Selectedpath))
            {
                this.Selectedphotolabel.Visibility = Visibility.Collapsed;
                this.Selectedphotopath.Visibility = Visibility.Visible;
                SolidColorBrush brush3 = new SolidColorBrush(Colors.DeepSkyBlue);
                this.btnAddSelectedPhotos.Background = brush3;
                this.Selectedphotopathtext.Text = this.Selectedpath;
            }
        }

        private async void Save()
        {
            try
            {
                // A null Source is treated as an empty array, so both "never edited" and "edited
                // to an empty selection" end at the first validation message.
                Color[] colorsItems;
                if (ColorsDS.Source == null)
                {
                    colorsItems = new Color[0];
                }
                else
                {
                    colorsItems = (Color[])ColorsDS.Source;
                }
                if (colorsItems.Length == 0)
                {
                    System.Windows.MessageBox.Show("款不能为空！");
                }
                else if (ModelPhotoName.Text == null || ModelPhotoName.Text == "")
                {
                    System.Windows.MessageBox.Show("相册名不能为空！");
                }
                else
                {
                    // A collapsed path panel means that folder was never found or added; each
                    // missing folder needs its own OK, and Cancel on any of them aborts the save
                    // before the service call.
                    if (modphotopath.Visibility == Visibility.Collapsed)
                    {
                        if (System.Windows.MessageBox.Show("模特相路径未添加,是否继续保存？", "确定信息", System.Windows.MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.Cancel)
                        {
                            return;
                        }
                    }
                    if (Jpgphotopath.Visibility == Visibility.Collapsed)
                    {
                        if (System.Windows.MessageBox.Show("冲晒相路径未添加,是否继续保存？", "确定信息", System.Windows.MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.Cancel)
                        {
                            return;
                        }
                    }
                    if (Selectedphotopath.Visibility == Visibility.Collapsed)
                    {
                        if (System.Windows.MessageBox.Show("已选择相路径未添加,是否继续保存？", "确定信息", System.Windows.MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.Cancel)
                        {
                            return;
                        }
                    }
                    // Sends colorlist, not colorsItems, so the server receives the semicolon
                    // string built in btnEditColor_Click.
                    await App.Controller.Client.AddModelPhotoAsync(App.Controller.MarketID, AlbumID, PackageID, ModelPhotoName.Text, colorlist, App.Controller.UserToken);
                    btnSave.IsEnabled = false;
                    System.Windows.MessageBox.Show("添加相册成功!");
                    // Must be set before btnBack_Click runs, or the just-saved package's folders
                    // would get the false OperFilesAsync calls and the package would be dropped.
                    this.saved = true;
                    btnBack_Click(this, new RoutedEventArgs());
                }
            }
            catch
            {
                System.Windows.MessageBox.Show("添加相册失败!");
            }
        }

        /// <summary>
        /// Shows the "no colours" placeholder only while Source is null; an empty array still shows
        /// the (empty) list.
        /// </summary>
        private void judgeState()
        {
            if (ColorsDS.Source == null)
            {
                this.colornull.Visibility = Visibility.Visible;
                this.ColorItems.Visibility = Visibility.Collapsed;
            }
            else
            {
                this.colornull.Visibility = Visibility.Collapsed;
                this.ColorItems.Visibility = Visibility.Visible;
            }
        }

        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            this.Save();
        }

        private void btnEditColor_Click(object sender, RoutedEventArgs e)
        {
            PopupWindow win = new PopupWindow();
            // The popup gets the current colorlist, so it can show the existing selection.
            ModifyStyles styles = new ModifyStyles(win, this.colorlist, true);
            win.SetContent(styles, "");
            win.ShowDialog();

   
            // This local shadows the field and is copied to it only when the dialog returns a
            // Color[].
            string colorlist = string.Empty;

            // A null or non-Color[] result, such as a closed dialog, leaves colorlist, Source and
            // visibility unchanged.
            if (!(win.ReturnObject == null || win.ReturnObject.GetType() != typeof(Color[])))
            {
                Color[] colors = new Color[0];
                colors = (Color[])win.ReturnObject;
                foreach (Color color in colors)
                {
                    // Each ID gets a trailing separator: colours with FullID "A" and "B" give
                    // "A;B;".
                    colorlist = colorlist + color.FullID + ";";
                }
                this.colorlist = colorlist;
                ColorsDS.Source = colors;
                judgeState();
            }
        }

        private void Page_Loaded_1(object sender, RoutedEventArgs e)
        {
            // Bind runs on Loaded so the named controls and the ColorsDS resource are already
            // available.
            this.Bind();
        }

        private async void btnBack_Click(object sender, RoutedEventArgs e)
        {
            if (saved == false)
            {
                // These two paths cover the folder roots the add buttons pass true for, since
                // JPGpath and Selectedpath lie under MouseOverpath.
                await App.Controller.Client.OperFilesAsync(path, false, App.Controller.UserToken);
                await App.Controller.Client.OperFilesAsync(MouseOverpath, false, App.Controller.UserToken);
                // The package is dropped only after both folder calls have completed.
                await App.Controller.Client.dropnewPackageAsync(PackageID,App.Controller.UserToken);
            }
            // Navigation happens whether or not cleanup ran; an exception in the awaited calls
            // would stop it.
            this.mainshell.GoBack(sender, e);
        }

        private async void btnAddModelPhotos_Click(object sender, RoutedEventArgs e)
        {
            // The UI is updated only after the server call completes, so a failed call leaves the
            // section shown as not added.
            await App.Controller.Client.OperFilesAsync(path, true, App.Controller.UserToken);
            this.modphotolabel.Visibility = Visibility.Collapsed;
            this.modphotopath.Visibility = Visibility.Visible;
            SolidColorBrush brush = new SolidColorBrush(Colors.DeepSkyBlue);
            this.btnAddModelPhotos.Background = brush;
            this.modphotopathtext.Text = this.path;
        }

        private async void btnAddJPGPhotos_Click(object sender, RoutedEventArgs e)
        {
            // Same pattern as the model-photo button, applied to the JPG subfolder.
            await App.Controller.Client.OperFilesAsync(JPGpath, true, App.Controller.UserToken);
            Jpgphotolabel.Visibility = Visibility.Collapsed;
            Jpgphotopath.Visibility = Visibility.Visible;
            SolidColorBrush brush = new SolidColorBrush(Colors.DeepSkyBlue);
            btnAddJPGPhotos.Background = brush;
            Jpgphotopathtext.Text = JPGpath;
        }

        private async void btnAddSelectedPhotos_Click(object sender, RoutedEventArgs e)
        {
            // Same pattern as the model-photo button, applied to the SEL subfolder; Save reads the
            // resulting Selectedphotopath visibility.
            await App.Controller.Client.OperFilesAsync(Selectedpath, true, App.Controller.UserToken);
            Selectedphotolabel.Visibility = Visibility.Collapsed;
            Selectedphotopath.Visibility = Visibility.Visible;

            SolidColorBrush brush = new SolidColorBrush(Colors.DeepSkyBlue);
            btnAddSelectedPhotos.Background = brush;
            Selectedphotopathtext.Text = Selectedpath;
        }
    }
}
