/*
 * Lists photo packages, either for one album or as search results. The album constructor makes
 * Bind fetch that album's packages and turn IsSearch off. The array constructor shows the given
 * results and keeps IsSearch on. Clicking a package opens PhotoDetail; in search mode its album id
 * is first looked up among the results. SearchKeyword fetches matches and opens a new Photos page
 * built from them.
 */
namespace ZENNOBEX.Module.MainFileModule.Model
{
    using ZENNOBEX.Common;
    using ZENNOBEX.EOService;
    using System;
    using System.CodeDom.Compiler;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Runtime.CompilerServices;
    using System.Data;

    public partial class Photos : Page, ISearch, IChangeLang
    {
        /// <summary>
        /// Starts true and is cleared only by Bind when it loads an album.
        /// </summary>
        private bool IsSearch = true;
        private bool IsBack = false;
        private string AlbumID;
        private string SearchAlbumID;
        private string ID;
        private string Name;
        /// <summary>
        /// Search results given to the second constructor. ModelPhotoItems holds whatever is
        /// actually bound.
        /// </summary>
        private ModelPhotos[] modelPhotosItems;
        private ModelPhotos[] ModelPhotoItems;
        private ModelPhotos[] SearchmodelphotosItems;
        private MainShell mainshell;
        private CollectionViewSource ModelPhotosDS;

        public Photos(MainShell _mainshell, string _albumID, string _name)
        {
            this.InitializeComponent();
            this.mainshell = _mainshell;
            this.AlbumID = _albumID;
            this.Name = _name;
            this.ModelPhotosDS = base.FindResource("ModelPhotosDS") as CollectionViewSource;
            GC.Collect();
        }

        public Photos(MainShell _mainshell, ModelPhotos[] _modelPhotositms)
        {
            this.InitializeComponent();
            this.modelPhotosItems = _modelPhotositms;
            this.mainshell = _mainshell;
            this.ModelPhotosDS = base.FindResource("ModelPhotosDS") as CollectionViewSource;
            GC.Collect();
        }

        public async void Bind()
        {
            this.progressIndicator.Visibility = Visibility.Visible;
            // A null modelPhotosItems means the album constructor was used.
            if (modelPhotosItems == null)
            {
                IsSearch = false;
                ModelPhotoItems = await App.Controller.Client.GetModelPhotosAsync(App.Controller.MarketID, AlbumID, App.Controller.UserToken);
                laTile.Content = Name;
                TxtGroup.Text = AlbumID;
            }
            else
            {
                ModelPhotoItems = modelPhotosItems;
                laTile.Content = "款相查询";
            }

            // A null service result becomes an empty array, so the list shows empty rather than
            // stale items.
            if (this.ModelPhotoItems == null)
            {
                this.ModelPhotoItems = new ModelPhotos[0];
            }
            this.ModelPhotosDS.Source = this.ModelPhotoItems;
            this.progressIndicator.Visibility = Visibility.Hidden;
            GC.Collect();
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            this.ModelPhotosDS.Source = null;
            GC.Collect();
            this.mainshell.GoBack(sender, e);
        }

        private void Page_Loaded_1(object sender, RoutedEventArgs e)
        {
            this.Bind();
        }

        private void btnPhotos_Click(object sender, RoutedEventArgs e)
        {
            // The first 12 characters of CommandParameter are used as the package id.
            string PhotoFrameID = ((string)((Button)sender).CommandParameter).Substring(0, 12);
            IsBack = true;
            if (!IsSearch)
            {
                PhotoDetail photoDetail = new PhotoDetail(this.mainshell, PhotoFrameID, AlbumID);
                mainshell.NavigatePage(photoDetail, "");
            }
            else
            {
                searchalbumId(PhotoFrameID);
                PhotoDetail photoDetail = new PhotoDetail(this.mainshell, PhotoFrameID, SearchAlbumID);
                mainshell.NavigatePage(photoDetail, "");
            }
            
        }

        /// <summary>
        /// Takes the album of the first result whose PhotoFrameID contains packageID. If none
        /// matches, SearchAlbumID keeps its previous value, which starts as null.
        /// </summary>
        private void searchalbumId(string packageID)
        {
            foreach (ModelPhotos photos in this.modelPhotosItems)
            { if(photos.PhotoFrameID.Contains(packageID))
                {
                    SearchAlbumID = photos.AlbumID;
                    break;
                }
            }
        }

        private async void btnAddModelPhoto_Click(object sender, RoutedEventArgs e)
        {
            IsBack = true;
            // The new package id is read from the ID column of the first row of the first table.
            DataSet ds = await App.Controller.Client.GetNewPackageIDAsync(App.Controller.MarketID, App.Controller.UserToken);
            DataRow r = ds.Tables[0].Rows[0];
            string NewPackageID = r["ID"].ToString();
            AddModelPhotos addModelPhotos = new AddModelPhotos(this.mainshell, AlbumID, NewPackageID, Name);
            mainshell.NavigatePage(addModelPhotos, "");
        }

        #region ISearch 成员

        /// <summary>
        /// An empty keyword is rejected with a message. Zero results also show a message. Otherwise
        /// a new Photos page in search mode is opened and this page stays as it was.
        /// </summary>
        public async void SearchKeyword(string keyword)
        {
            this.progressIndicator.Visibility = Visibility.Visible;
            if (string.IsNullOrEmpty(keyword))
            {
                System.Windows.MessageBox.Show("查询的款号不能为空！");
                this.progressIndicator.Visibility = Visibility.Hidden;
                return;
            }
            else
            {
                this.progressIndicator.Visibility = Visibility.Visible;
                this.SearchmodelphotosItems = await App.Controller.Client.GetSearchPhotosAsync(App.Controller.MarketID, keyword.Trim(), App.Controller.UserToken);
                if (this.SearchmodelphotosItems.Length == 0)
                {
                    System.Windows.MessageBox.Show("错误款号或款号不存在！");
                    this.progressIndicator.Visibility = Visibility.Hidden;
                    return;
                }
                Photos photos = new Photos(this.mainshell, this.SearchmodelphotosItems);
                this.mainshell.NavigatePage(photos, "");
                this.progressIndicator.Visibility = Visibility.Hidden;
            }
        }

        #endregion

        #region IChangeLang 成员

        public void ChanageLanguage(int langID)
        {
        }

        #endregion
    }
}
