/*
 * Lists photo job folders under the configured PhotoJobPath. On confirm, it sends each valid image
 * to EOPhotoServiceClient.ConverterPhotoSizeToFileSystemAsync, deletes the sent file, and then
 * deletes folders left empty. Bind scans every subfolder and marks those whose path does not end
 * in 001 or 002 as error folders. It puts the same folder objects into _CurPhotoFolders, which the
 * confirm loop walks, and into _showPhotoFolders, which backs the view. Progress is shown by
 * setting _processPhotoFolder or _processPhotoDetail before ReBindAsync or ReBindDetailAsync,
 * which remove that item from the shown list and rebind, and then clearing the field. After a
 * confirm run, or a failure in it, Bind rescans the disk.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows;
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
    /// Interaction logic for ProductPhotoList.xaml
    /// </summary>
    public partial class ProductPhotoList : Page
    {
        MainShell _mainShell;
        string _jobPath;

        /// <summary>
        /// Set to the item just finished right before a rebind, which removes it from the shown
        /// list; while null, a rebind only refreshes.
        /// </summary>
        ProcessPhotoFolder _processPhotoFolder;
        PhotoDetail _processPhotoDetail;

        /// <summary>
        /// Kept as separate lists of the same objects, so the confirm loop over _CurPhotoFolders is
        /// not disturbed when finished folders are removed from _showPhotoFolders. Bind clears them
        /// in place and never replaces them.
        /// </summary>
        List<ProcessPhotoFolder> _CurPhotoFolders = new List<ProcessPhotoFolder>();
        List<ProcessPhotoFolder> _showPhotoFolders = new List<ProcessPhotoFolder>();

        /// <summary>
        /// Images of the folder on screen; they can be null after confirm, which Bind checks before
        /// binding them.
        /// </summary>
        List<PhotoDetail> _curPhotoDetails = new List<PhotoDetail>();
        List<PhotoDetail> _showPhotoDetails = new List<PhotoDetail>();

        public ProductPhotoList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The parameterless constructor leaves _mainShell null, and Bind, ReBind and btnBack_Click
        /// dereference it.
        /// </summary>
        public ProductPhotoList(MainShell Shell)
        {
            InitializeComponent();

            _mainShell = Shell;
        }

        /// <summary>
        /// Runs on the UI thread. _CurPhotoFolders and _showPhotoFolders are emptied first, so
        /// calling this again after confirm lists only the folders now on disk.
        /// </summary>
        public void Bind()
        {
            _CurPhotoFolders.Clear();
            _showPhotoFolders.Clear();
            _mainShell.progressIndicator.Visibility = Visibility.Visible;

            _jobPath = XmlConverter.GetXmlValue(AppController.ConfPath, "PhotoJobPath");
            // Every direct subfolder is listed, whether valid or not.
            string[] photoFolders = Directory.GetDirectories(_jobPath);

            List<ProcessPhotoFolder> folders = new List<ProcessPhotoFolder>();
            foreach (string folder in photoFolders)
            {
                ProcessPhotoFolder photoFolder = new ProcessPhotoFolder();
                ProcessPhotoFolder photoFolderDetail = new ProcessPhotoFolder();

                // EndsWith tests the full path, so D:\Jobs\A001 is valid while D:\Jobs\A003
                // becomes an error folder with no photos.
                if (folder.EndsWith("001") || folder.EndsWith("002"))//資料夾判斷符合規則才會進來，非規則資料夾不會到這塊
                {
                    photoFolder.FolderFullName = folder;
                    // Folder is the path with PhotoJobPath removed: D:\Jobs and D:\Jobs\A001 give
                    // \A001, and confirm passes this value to the service.
                    photoFolder.Folder = folder.Replace(_jobPath, "");
                    photoFolder.ErrFolder = false;


                    photoFolderDetail.FolderFullName = folder;
                    photoFolderDetail.Folder = folder.Replace(_jobPath, "");
                    photoFolderDetail.ErrFolder = false;

                    string parameter = "*.jpg";
                    // BMP files are read only when the folder has no JPEG at all; a folder with
                    // both lists only its JPEGs.
                    string[] files = Directory.GetFiles(folder, parameter);
                    if (files.Length == 0)
                    {
                        parameter = "*.bmp";
                        files = Directory.GetFiles(folder, parameter);
                    }
                    
                    List<PhotoDetail> photoDetails = new List<PhotoDetail>();
                    List<PhotoDetail> curphotoDetails = new List<PhotoDetail>();

                    foreach (string s in files)
                    {
                        FileInfo file = new FileInfo(s);
                        string fileName = file.Name;
                        string filepath = file.FullName;
                        string fileFolder = file.Directory.Name;

                        // Confirm does not send these bytes; it reads the file from disk again.
                        byte[] imgByts = Common.Common.ImagePathTobyteArray(filepath);
                        bool errFile = true;
                        // A file is valid only if its upper-cased name contains SEAL, PHCOLR
                        // or PHJDPI. Any other file keeps errFile true, is skipped on confirm, and
                        // stops its folder from being deleted.
                        if (fileName.ToUpper().Contains("SEAL"))
                        {
                            errFile = false;
                        }
                        if (fileName.ToUpper().Contains("PHCOLR"))
                        {
                            errFile = false;
                        }
                        if (fileName.ToUpper().Contains("PHJDPI"))
                        {
                            errFile = false;
                        }
                        
                        photoDetails.Add(new PhotoDetail(fileName, filepath, fileFolder, imgByts, errFile));
                        curphotoDetails.Add(new PhotoDetail(fileName, filepath, fileFolder, imgByts, errFile));
                    }

                    photoFolder.ProductPhotos = photoDetails.ToArray();
                    folders.Add(photoFolder);

                    photoFolderDetail.ProductPhotos = curphotoDetails.ToArray();
                    _CurPhotoFolders.Add(photoFolderDetail);
                    _showPhotoFolders.Add(photoFolderDetail);
                }
                else
                {
                    List<PhotoDetail> photoDetails = new List<PhotoDetail>();
                    List<PhotoDetail> curphotoDetails = new List<PhotoDetail>();
                    photoFolder.FolderFullName = folder;
                    photoFolder.Folder = folder.Replace(_jobPath, "");
                    // Error folders get an empty photo array, so the detail view shows nothing for
                    // them and confirm sends nothing from them.
                    photoFolder.ErrFolder = true;
                    photoFolder.ProductPhotos = photoDetails.ToArray();
                    folders.Add(photoFolder);

                    photoFolderDetail.FolderFullName = folder;
                    photoFolderDetail.Folder = folder.Replace(_jobPath, "");
                    photoFolderDetail.ErrFolder = true;
                    photoFolderDetail.ProductPhotos = curphotoDetails.ToArray();
                    _CurPhotoFolders.Add(photoFolderDetail);
                    _showPhotoFolders.Add(photoFolderDetail);
                }


            }

            CollectionViewSource _processPhotos;
            foreach (ProcessPhotoFolder pFolder in _showPhotoFolders)
            {
                // The loop breaks after its first pass, taking the first folder's images. With no
                // folders, the earlier value stays, which is null after a confirm run; hence the
                // null check before binding.
                _curPhotoDetails = pFolder.ProductPhotos.ToList();
                _showPhotoDetails = pFolder.ProductPhotos.ToList();
                break;
            }

            //bind to ui

            _processPhotos = this.FindResource("ProcessPhotosDS") as CollectionViewSource;

            if (_showPhotoFolders != null)
            {
                _processPhotos.Source = _showPhotoFolders.ToArray();
            }
            CollectionViewSource _processPDetail = this.FindResource("ProcessPhotoDetailDS") as CollectionViewSource;
            if (_showPhotoDetails != null)
            {
                // The detail view shows at most nine images. For a folder of 12, the first nine
                // appear, and as confirm removes each finished one from _showPhotoDetails, the
                // next moves into view.
                _processPDetail.Source = (_showPhotoDetails.Take(9)).ToArray();
            }
            _mainShell.progressIndicator.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Scans on a pool thread and marshals only the progress indicator and the final binding
        /// back through Dispatcher.Invoke. Only subfolders matching ????????00? are read, and from
        /// each only files starting with ph and then SEAL, so ph files come first. Neither folder
        /// list is cleared, so each call appends.
        /// </summary>
        public async Task BindAsync()
        {
            await Task.Run(() =>
            {
                this.Dispatcher.Invoke(() =>
                {
                    _mainShell.progressIndicator.Visibility = Visibility.Visible;
                }
                );

                _jobPath = XmlConverter.GetXmlValue(AppController.ConfPath, "PhotoJobPath");

                //viewmodel
                string parameter = "????????00?";
                string[] photoFolders = Directory.GetDirectories(_jobPath, parameter);

                List<ProcessPhotoFolder> folders = new List<ProcessPhotoFolder>();
                foreach (string folder in photoFolders)
                {
                    ProcessPhotoFolder photoFolder = new ProcessPhotoFolder();
                    ProcessPhotoFolder photoFolderDetail = new ProcessPhotoFolder();

                    photoFolder.FolderFullName = folder;
                    photoFolderDetail.FolderFullName = folder;



                    string parameter2 = "ph*";

                    string[] files = Directory.GetFiles(folder, parameter2);

                    List<PhotoDetail> photoDetails = new List<PhotoDetail>();
                    List<PhotoDetail> curphotoDetails = new List<PhotoDetail>();
                    foreach (string s in files)
                    {
                        FileInfo file = new FileInfo(s);
                        string fileName = file.Name;
                        string filepath = file.FullName;
                        string fileFolder = file.Directory.Name;
                        byte[] imgByts = Common.Common.ImagePathTobyteArray(filepath);

                        // Folder comes from each file's directory name, so it stays unset for a
                        // folder with no matching files.
                        photoFolder.Folder = fileFolder;
                        photoFolderDetail.Folder = fileFolder;

                        photoDetails.Add(new PhotoDetail(fileName, filepath, fileFolder, imgByts));
                        curphotoDetails.Add(new PhotoDetail(fileName, filepath, fileFolder, imgByts));
                    }

                    parameter2 = "SEAL*";
                    files = Directory.GetFiles(folder, parameter2);

                    foreach (string s in files)
                    {
                        FileInfo file = new FileInfo(s);
                        string fileName = file.Name;
                        string filepath = file.FullName;
                        string fileFolder = file.Directory.Name;
                        byte[] imgByts = Common.Common.ImagePathTobyteArray(filepath);

                        photoFolder.Folder = fileFolder;
                        photoFolderDetail.Folder = fileFolder;

                        photoDetails.Add(new PhotoDetail(fileName, filepath, fileFolder, imgByts));
                        curphotoDetails.Add(new PhotoDetail(fileName, filepath, fileFolder, imgByts));
                    }
                    photoFolder.ProductPhotos = photoDetails.ToArray();
                    folders.Add(photoFolder);

                    photoFolderDetail.ProductPhotos = curphotoDetails.ToArray();
                    _CurPhotoFolders.Add(photoFolderDetail);

                }
                foreach (ProcessPhotoFolder photoFolder in folders)
                {
                    // folder and photoFolder are the same object, so this truncates that folder's
                    // own ProductPhotos to its first nine; the copies added to _CurPhotoFolders
                    // keep all their images.
                    ProcessPhotoFolder folder = photoFolder;
                    if (photoFolder.ProductPhotos.Length > 9)
                        folder.ProductPhotos = photoFolder.ProductPhotos.Take(9).ToArray();
                    else
                        folder.ProductPhotos = photoFolder.ProductPhotos;
                    _showPhotoFolders.Add(folder);
                }
                //bind to ui
                CollectionViewSource _processPhotos = this.FindResource("ProcessPhotosDS") as CollectionViewSource;

                this.Dispatcher.Invoke(() =>
                {
                    _processPhotos.Source = _showPhotoFolders.ToArray();
                    _mainShell.progressIndicator.Visibility = Visibility.Collapsed;
                });
            });


        }
        public async Task ReBindAsync()
        {
            // Task.Run hops to a pool thread that blocks on Dispatcher.Invoke, so the removal and
            // rebind run on the UI thread while the caller awaits.
            await Task.Run(() =>
            {
                this.Dispatcher.Invoke(() =>
                {
                    CollectionViewSource _processPhotos = this.FindResource("ProcessPhotosDS") as CollectionViewSource;
                    if (_processPhotoFolder != null)
                    {
                        _showPhotoFolders.Remove(_processPhotoFolder);
                    }
                    _processPhotos.Source = _showPhotoFolders.ToArray();
                }
                );
            });
        }
        /// <summary>
        /// Rebinds the folder view from _showPhotoFolders without removing anything, synchronously
        /// on the calling thread.
        /// </summary>
        public void ReBind()
        {
            _mainShell.progressIndicator.Visibility = Visibility.Visible;
            CollectionViewSource _processPhotos = this.FindResource("ProcessPhotosDS") as CollectionViewSource;
            _processPhotos.Source = _showPhotoFolders.ToArray();

            _mainShell.progressIndicator.Visibility = Visibility.Collapsed;
        }
        private async void btnFolder_Click(object sender, RoutedEventArgs e)
        {
            // The button's DataContext is its bound folder; both image lists are rebuilt from it,
            // and the view shows its first nine images.
            ProcessPhotoFolder pFolder = (ProcessPhotoFolder)((Button)sender).DataContext;
            _showPhotoDetails = pFolder.ProductPhotos.ToList();
            _curPhotoDetails = pFolder.ProductPhotos.ToList();
            await ReBindDetailAsync();
        }
        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            _mainShell.GoBack(sender, e);
        }
        /// <summary>
        /// Error folders are only removed from the view, never deleted. A valid folder is deleted
        /// recursively only if none of its images was flagged as an error and no other file is
        /// left in it.
        /// </summary>
        private async void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            List<Process> processList = new List<Process>();
            try
            {
            foreach (ProcessPhotoFolder cfolder in _CurPhotoFolders)
            {
                _showPhotoDetails = cfolder.ProductPhotos.ToList();
                _curPhotoDetails = cfolder.ProductPhotos.ToList();
                await ReBindDetailAsync();
                // Each folder's images are shown first; then the folder is flagged and the view
                // refreshed with nothing removed, since _processPhotoFolder is null.
                _processPhotoFolder = null;
                cfolder.Process = true;
                await ReBindAsync();
                if (!cfolder.ErrFolder)
                {
                    bool delFolderStat = true;


                    foreach (PhotoDetail pDetail in _curPhotoDetails)
                    {
                        //帶出正處理圖片(detail)
                        _processPhotoDetail = null;
                        pDetail.Process = true;
                        // An image flagged as an error is marked and dropped from the view but is
                        // neither sent nor deleted, and it keeps its folder on disk.
                        if (pDetail.ErrFileName)
                        {
                            delFolderStat = false;
                        }
                        else
                        {
                            //帶出正處理圖片(detail)
                            await ReBindDetailAsync();
                            string imagePath = pDetail.FilePath;
                            // The image is read again from disk instead of using the bytes Bind
                            // loaded.
                            byte[] imgBytes = Common.Common.ImagePathTobyteArray(imagePath);

                            // A new client is created for each image.
                            EOPhotoServiceClient ephoto = new EOPhotoServiceClient();
                            bool beginjob = true;
                            Process[] pros = await ephoto.ConverterPhotoSizeToFileSystemAsync(imgBytes, cfolder.Folder,
                           pDetail.FileName, beginjob);
                            // The file is removed only after the service call returns without
                            // throwing.
                            File.Delete(pDetail.FilePath);
                        }

                        //帶出正處理圖片(detail)
                        _processPhotoDetail = pDetail;
                        // Setting _processPhotoDetail first makes this rebind remove the finished
                        // image from the view; it is cleared right after.
                        await ReBindDetailAsync();
                        _processPhotoDetail = null;
                    }


                    string delfolder = cfolder.FolderFullName;
                    // The image lists are nulled and the folder is removed from the view before
                    // the disk check below; the next folder reassigns the lists before its first
                    // rebind.
                    _curPhotoDetails = null;
                    _showPhotoDetails = null;
                    _processPhotoFolder = cfolder;
                    await ReBindAsync();
                    _processPhotoFolder = null;
                    // SearchOption.AllDirectories also counts files in subfolders, so a folder
                    // whose subfolders hold no files passes the check, and the recursive delete
                    // removes those subfolders too.
                    if (delFolderStat && Directory.GetFiles(delfolder, "*", SearchOption.AllDirectories).Length == 0)
                    {
                        // Deletes the folder tree once every image in it was valid and has been
                        // sent, and no other file is left in it.
                        Directory.Delete(delfolder, true);
                    }
                }
                else
                {
                    string delfolder = cfolder.FolderFullName;
                    // Find returns null when no shown folder has this FolderFullName, and
                    // Remove(null) then removes nothing; ReBindAsync only refreshes here because
                    // _processPhotoFolder is null.
                    ProcessPhotoFolder removeItem = _showPhotoFolders.Find(a => a.FolderFullName == delfolder);
                    _showPhotoFolders.Remove(removeItem);
                    await ReBindAsync();
                }
            }
            }
            catch
            {
                // A failed send or read reloads the list from disk, so files already sent and
                // deleted are not sent again; the program's handler then shows the error.
                Bind();
                // throw; rethrows the same exception with its original stack trace after the
                // rescan.
                throw;
            }
            // Reloads from disk. Bind empties the lists first, so only the new scan is shown.
            Bind();
            MessageBox.Show("Done");
        }
        private async void Page_Loaded(object sender, RoutedEventArgs e)
        {
            PhotoProcessSettingUC uc = new PhotoProcessSettingUC();
            // loadxml runs on a fresh PhotoProcessSettingUC before Bind reads PhotoJobPath from
            // AppController.ConfPath.
            uc.loadxml();
            Bind();
        }

        private void btnDetail_Click(object sender, RoutedEventArgs e)
        {
        }
        public async Task ReBindDetailAsync()
        {
            // Same UI-thread round trip as ReBindAsync; after any removal, only the first nine
            // remaining images are bound.
            await Task.Run(() =>
            {
                this.Dispatcher.Invoke(() =>
                {
                    CollectionViewSource _processPDetail = this.FindResource("ProcessPhotoDetailDS") as CollectionViewSource;
                    if (_processPhotoDetail != null)
                    {
                        _showPhotoDetails.Remove(_processPhotoDetail);
                    }
                    _processPDetail.Source = (_showPhotoDetails.Take(9)).ToArray();
                }
                );
            });
        }
    }
}
