/*
 * Shows the photos passed in at construction: when the page loads, their URLs are wrapped in a
 * MainViewModel that becomes the data context. The constructor only stores the shell, ids, folder
 * path, selection and color list, and the click handlers later pass these on, either opening the
 * folder in Explorer or navigating through the shell to a PhotosProcess page for one photo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Diagnostics;
using ZENNOBEX.Common;
using System.IO;
namespace ZENNOBEX.Module.MainFileModule.Model
{
    /// <summary>
    /// PhotosSelected.xaml 的交互逻辑
    /// </summary>
    public partial class PhotosSelected : Page, IChangeLang
    {
        string[] imageItems = null;
        ZENNOBEX.EOService.Photos[] photoItems = null;
        MainShell mainshell;
        string genderid;
        string path;
        string localpath;
        string packageID;
        string albumID;
        string[] imageall;
        string[] coloritems;
        ZENNOBEX.EOService.Photos[] selectedPhotos;
        public PhotosSelected(MainShell _mainshell, string[] _imageItems, string _genderid, string _albumID, string _packageID, string _path, ZENNOBEX.EOService.Photos[] _selectedPhotos, string[] _colorItems)
        {
            InitializeComponent();
            this.imageItems = _imageItems;
            this.mainshell = _mainshell;
            this.genderid = _genderid;
            this.path = _path;
            this.albumID = _albumID;
            this.packageID = _packageID;
            this.selectedPhotos = _selectedPhotos;
            this.coloritems = _colorItems;
        }

        private void Bind()
        {
            // Copies each selected photo's PhotoUrl in order; selectedPhotos must be non-null here
            // or the foreach throws.
            List<string> _items = new List<string>();
            foreach (var item in selectedPhotos)
            {
                _items.Add(item.PhotoUrl);
            }
            DataContext = new MainViewModel(_items.ToArray());
        }

        private async void Page_Loaded(object sender, RoutedEventArgs e)
        {
            Bind();
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            mainshell.GoBack(sender, e);
        }

        private void btnpath_Click(object sender, RoutedEventArgs e)
        {
            // A missing folder is created only after the user confirms; on cancel, Explorer is not
            // opened.
            if (!Directory.Exists(path))
            {
                if (System.Windows.MessageBox.Show("文件不存在，是否创建路径？", "确定信息", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    Directory.CreateDirectory(path);
                }
                else
                {
                    return;
                }
            }
            Process.Start("explorer.exe", path);
        }

        /// <summary>
        /// 查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void photoprocess_Click(object sender, RoutedEventArgs e)
        {
            // The button's CommandParameter must hold the photo URL as a string, otherwise the
            // cast throws.
            string imgurl = (string)((Button)sender).CommandParameter;
            // Keeps the text after the last slash, so "x/y/abc" gives "abc"; with no slash,
            // LastIndexOf returns -1 and the whole string is kept.
            string _albumguid = imgurl.Substring(imgurl.LastIndexOf("/") + 1);
            PhotosProcess _page = new PhotosProcess(mainshell, _albumguid, genderid, albumID, packageID, coloritems);
            mainshell.NavigatePage(_page, "");
        }

        public void ChanageLanguage(int langID)
        {
        }
    }
}
