/*
 * Lists package photo folders found under the configured PackagePath. On confirm, it sends every
 * listed JPEG to EOPhotoServiceClient.GenPackagePhotoByFileAsync, deletes each local file, and
 * then deletes top-level directories that have no files left. Bind scans the group and package
 * folders into two lists that hold the same folder objects: _curPackageFolders drives the confirm
 * loop, while _showPackageFolders backs the on-screen view. To show progress, confirm sets
 * _processPhotoFolder or _processPhotoDetail and then calls ReBindFolderAsync or
 * ReBindDetailAsync, which remove that item from the shown list and rebind the
 * CollectionViewSource. The field is then reset to null, so the next rebind only refreshes.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows;
using System.Diagnostics;
using ZENNOBEX.Common;
using ZENNOBEX.EOPhotoService;
using EOEntity;
using ZENNOBEX.UControl;
using System.Windows.Data;
using System.Linq;
using System;
using System.Management.Instrumentation;
using System.Management;

namespace ZENNOBEX.Module.PhotoProcess
{
    /// <summary>
    /// Interaction logic for PackagePhotoList.xaml
    /// </summary>
    public partial class PackagePhotoList : Page
    {
        MainShell _mainShell;
        string _jobPath;
        /// <summary>
        /// Set to the item just finished right before a rebind, which then removes it from the
        /// shown list; while null, a rebind removes nothing.
        /// </summary>
        ProcessPhotoFolder _processPhotoFolder;
        PhotoDetail _processPhotoDetail;

        /// <summary>
        /// Bind replaces both with separate lists of the same folder objects, so removing a
        /// finished folder from _showPackageFolders does not disturb the foreach over
        /// _curPackageFolders in btnConfirm_Click.
        /// </summary>
        List<ProcessPhotoFolder> _curPackageFolders = new List<ProcessPhotoFolder>();
        List<ProcessPhotoFolder> _showPackageFolders = new List<ProcessPhotoFolder>();

        /// <summary>
        /// Same split for the images of the folder on screen: confirm iterates _curPhotoDetails
        /// while ReBindDetailAsync removes entries from _showPhotoDetails.
        /// </summary>
        List<PhotoDetail> _curPhotoDetails = new List<PhotoDetail>();
        List<PhotoDetail> _showPhotoDetails = new List<PhotoDetail>();

        public PackagePhotoList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The parameterless constructor leaves _mainShell null, and Bind and btnBack_Click
        /// dereference it.
        /// </summary>
        public PackagePhotoList(MainShell shell)
        {
            InitializeComponent();

            _mainShell = shell;
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            _mainShell.GoBack(sender, e);
        }
        /// <summary>
        /// Works folder by folder: shows the folder's images, sends each one, deletes the local
        /// file and drops it from the view. The folders in _curPackageFolders are sent, those of
        /// every group read by Bind.
        /// </summary>
        private async void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            // One client is created for the whole run and reused for every image.
            EOPhotoServiceClient ephoto = new EOPhotoServiceClient();

            foreach (ProcessPhotoFolder pFolder in _curPackageFolders)
            {
                _showPhotoDetails = pFolder.ProductPhotos.ToList();
                _curPhotoDetails = pFolder.ProductPhotos.ToList();
                await ReBindDetailAsync();
                // _processPhotoFolder is null here, so this rebind removes nothing; it rebuilds
                // the folder view with pFolder.Process now set.
                _processPhotoFolder = null;
                pFolder.Process = true;
                await ReBindFolderAsync();

                foreach (PhotoDetail pDetail in _curPhotoDetails)
                {
                    //帶出正處理圖片(detail)
                    _processPhotoDetail = null;
                    // Marks the image and refreshes the detail view before sending;
                    // _processPhotoDetail was just cleared, so nothing is removed yet.
                    pDetail.Process = true;
                    /* path處理   
                     * 0000????\GIOCN???????????????-E-??00??\SEL\檔名.jpg
                     * 
                     * 0000????
                     * GIOCN???????????????-E-??00??
                     * SEL
                     * 檔名.jpg
                     */
                    string[] folders = pDetail.FilePath.Replace("\\", "@").Split('@');
                    // The send below takes folders[2] and folders[3] by position. With PackagePath
                    // D:\Pkg, the path D:\Pkg\0000abcd\GIOCNx\SEL\a.jpg splits into D:, Pkg,
                    // 0000abcd, GIOCNx, SEL and a.jpg, so [2] and [3] are the group and package
                    // names only when PackagePath sits one level below the drive.
                    await ReBindDetailAsync();
                    //上傳至路徑
                    await ephoto.GenPackagePhotoByFileAsync(pDetail.ImgByts, folders[2], folders[3], pDetail.FileName, PackageSize.Size_0_0, false, false);//0,0表示不壓浮水印
                    // The local file is deleted only after the send returns without throwing. An
                    // exception ends the whole run here and leaves this file and all later ones on
                    // disk.
                    File.Delete(pDetail.FilePath);
                    //帶出正處理圖片(detail)
                    _processPhotoDetail = pDetail;
                    // Setting _processPhotoDetail first makes this rebind remove the finished
                    // image from the view; it is cleared right after so later rebinds only
                    // refresh.
                    await ReBindDetailAsync();
                    _processPhotoDetail = null;
                }
                // ReBindDetailAsync must not run while these are null, since ToArray throws on a
                // null list. Each later path assigns them before calling it.
                _curPhotoDetails = null;
                _showPhotoDetails = null;
                // Removes the finished folder from the folder view.
                _processPhotoFolder = pFolder;
                await ReBindFolderAsync();
                _processPhotoFolder = null;
            }
            //刪除空路徑
            string delPath = XmlConverter.GetXmlValue(AppController.ConfPath, "PackagePath");
            // Only directories directly under PackagePath are checked. One counts as empty when no
            // file exists anywhere in its tree, so its leftover empty GIOCN and SEL subfolders go
            // with it in the recursive delete.
            string[] delList = Directory.GetDirectories(delPath);
            foreach (string dPath in delList)
            {
                if (Directory.GetFiles(dPath, "*", SearchOption.AllDirectories).Length == 0)
                {
                    Directory.Delete(dPath, true);
                }
            }
            MessageBox.Show("Done");
        }
        private void btnDetail_Click(object sender, RoutedEventArgs e)
        {
        }
        private async void btnFolder_Click(object sender, RoutedEventArgs e)
        {
            // The button's DataContext is the folder it is bound to; both image lists are rebuilt
            // from that folder's photos, and the detail view shows all of them.
            ProcessPhotoFolder pFolder = (ProcessPhotoFolder)((Button)sender).DataContext;
            _showPhotoDetails = pFolder.ProductPhotos.ToList();
            _curPhotoDetails = pFolder.ProductPhotos.ToList();
            await ReBindDetailAsync();
        }
        /// <summary>
        /// async void with no await, so all of this runs on the UI thread. Each group adds its
        /// folders to the lists, so every group stays on screen.
        /// </summary>
        public async void Bind()
        {
            _mainShell.progressIndicator.Visibility = Visibility.Visible;

            _jobPath = XmlConverter.GetXmlValue(AppController.ConfPath, "PackagePath");
            // Groups are direct children of PackagePath matching 0000????, and packages are their
            // children whose names start with GIOCN; no other folders are listed.
            string[] groups = Directory.GetDirectories(_jobPath, "0000????");
            List<ProcessPhotoFolder> photoFolders = new List<ProcessPhotoFolder>();
            List<ProcessPhotoFolder> showFolders = new List<ProcessPhotoFolder>();
            foreach (string group in groups)
            {
                string[] packages = Directory.GetDirectories(group, "GIOCN*");

                foreach (string package in packages)
                {
                    ProcessPhotoFolder photoFolder = new ProcessPhotoFolder();
                    // Images are read only from the package's SEL subfolder; if it is missing, the
                    // package is still listed with no photos. Folder drops the PackagePath prefix,
                    // e.g. D:\Pkg\0000abcd\GIOCNx becomes \0000abcd\GIOCNx.
                    string Selpath = package + @"\SEL\";

                    photoFolder.FolderFullName = Selpath;
                    photoFolder.Folder = package.Replace(_jobPath, "");
                    photoFolder.ErrFolder = false;     

                    string parameter = "*.jpg";
                    string[] files=new string[0];

                    if (Directory.Exists(Selpath))
                    {
                        files = Directory.GetFiles(Selpath, parameter);
                    }                    

                    List<PhotoDetail> photoDetails = new List<PhotoDetail>();
                    List<PhotoDetail> curphotoDetails = new List<PhotoDetail>();

                    foreach (string s in files)
                    {
                        FileInfo file = new FileInfo(s);
                        string fileName = file.Name;
                        string filepath = file.FullName;
                        string fileFolder = file.Directory.ToString();

                        GC.Collect();
                        // Each image is read fully into memory and kept in its PhotoDetail;
                        // btnConfirm_Click sends these bytes rather than reading the file again.
                        byte[] imgByts = Common.Common.ImagePathTobyteArray(filepath);

                        // The flag is false only when the upper-cased full path contains PAK;
                        // btnConfirm_Click on this page does not read it.
                        bool errFile = true;
                        if (filepath.ToUpper().Contains("PAK"))
                        {
                            errFile = false;
                        }

                        photoDetails.Add(new PhotoDetail(fileName, filepath, fileFolder, imgByts, errFile));
                        curphotoDetails.Add(new PhotoDetail(fileName, filepath, fileFolder, imgByts, errFile));
                    }
                    photoFolder.ProductPhotos = photoDetails.ToArray();
                    photoFolders.Add(photoFolder);
                    showFolders.Add(photoFolder);
                }

                //bind to ui
                CollectionViewSource _processPhotos = this.FindResource("ProcessPhotosDS") as CollectionViewSource;

                // Assigned inside the group loop, so the folder view is rebound after each group
                // with the folders gathered so far.
                _curPackageFolders = photoFolders;
                _showPackageFolders = showFolders;
                _processPhotos.Source = _showPackageFolders.ToArray();

                //順便帶出第一個folder的detail
                foreach (ProcessPhotoFolder pFolder in _showPackageFolders)
                {
                    // The loop breaks after its first pass, so the detail view shows the first
                    // listed folder's images; with no folders, the lists keep their earlier
                    // contents.
                    _curPhotoDetails = pFolder.ProductPhotos.ToList();
                    _showPhotoDetails = pFolder.ProductPhotos.ToList();
                    break;
                }

                CollectionViewSource _processPDetail = this.FindResource("ProcessPhotoDetailDS") as CollectionViewSource;
                _processPDetail.Source = (_showPhotoDetails).ToArray();
            }
            _mainShell.progressIndicator.Visibility = Visibility.Collapsed;
        }
        public async Task ReBindDetailAsync()
        {
            // Task.Run only moves to a pool thread, which then blocks on Dispatcher.Invoke, so the
            // removal and rebind run on the UI thread; awaiting this lets the UI render between
            // steps of the confirm loop.
            await Task.Run(() =>
            {
                this.Dispatcher.Invoke(() =>
                {
                    CollectionViewSource _processPDetail = this.FindResource("ProcessPhotoDetailDS") as CollectionViewSource;
                    if (_processPhotoDetail != null)
                    {
                        // Remove matches with Equals; an item not in the list leaves it unchanged.
                        _showPhotoDetails.Remove(_processPhotoDetail);
                    }
                    _processPDetail.Source = (_showPhotoDetails).ToArray();
                }
                );
            });
        }
        public async Task ReBindFolderAsync()
        {
            // Same UI-thread round trip as ReBindDetailAsync, applied to the folder view.
            await Task.Run(() =>
            {
                this.Dispatcher.Invoke(() =>
                {
                    CollectionViewSource _processPhotos = this.FindResource("ProcessPhotosDS") as CollectionViewSource;
                    if (_processPhotoFolder != null)
                    {
                        _showPackageFolders.Remove(_processPhotoFolder);
                    }
                    _processPhotos.Source = _showPackageFolders.ToArray();
                }
                );
            });
        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // loadxml runs on a fresh PhotoProcessSettingUC before Bind reads PackagePath from
            // AppController.ConfPath.
            PhotoProcessSettingUC uc = new PhotoProcessSettingUC();
            uc.loadxml();
            Bind();
        }
    }
}
