/*
 * Shows the albums of one album type, lets the user open an album, create one or search photos by
 * keyword, and keeps the page title in step with the type and the current language. Bind loads the
 * albums for TypeId from App.Controller.Client, using the market ID and user token, into the
 * ModelAlbumDS view source. Bind also stores them in AlbumItems, which searchName later scans when
 * an album button is clicked. Navigation goes through the MainShell: to EditAlbum for a new album,
 * to Photos for one album or a search result, or back.
 */
using ZENNOBEX.Common;
using ZENNOBEX.EOService;
using Microsoft.AspNet.SignalR.Client.Hubs;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace ZENNOBEX.Module.MainFileModule.Model
{
    /// <summary>
    /// AlbumsList.xaml 的交互逻辑
    /// </summary>
    public partial class AlbumsList : Page, ISearch, IChangeLang
    {
        /// <summary>
        /// Host shell that owns the progress overlay and the page navigation used by every handler
        /// here.
        /// </summary>
        private MainShell mainshell;
        /// <summary>
        /// Decides both which albums Bind requests and which title resource is shown; btnBack_Click
        /// clears it.
        /// </summary>
        private string TypeId;
        private bool IsNew;
        private string AlbumID;
        private string Name;
        /// <summary>
        /// Photos returned by the last keyword search; passed whole to the Photos page.
        /// </summary>
        private ModelPhotos[] modelPhotosItems;
        /// <summary>
        /// Filled only by a successful Bind; searchName reads it, so album clicks depend on Bind
        /// having finished first.
        /// </summary>
        private ModelAlbums[] AlbumItems;

        public AlbumsList(MainShell _mainshell, string _typeId)
        {
            InitializeComponent();
            this.mainshell = _mainshell;
            this.TypeId = _typeId;
        }
        /// <summary>
        /// The overlay is shown before the call and hidden on both the error path and the success
        /// path; on error the previous list and title stay as they were.
        /// </summary>
        public async void Bind()
        {
            //加载遮罩动画
            this.mainshell.progressIndicator.Visibility = Visibility.Visible;

            // Resource declared in the page XAML; its Source is replaced below.
            CollectionViewSource ModelAlbumDS = this.FindResource("ModelAlbumDS") as CollectionViewSource;
            try
            {
                AlbumItems = await App.Controller.Client.GetModelAlbumsByTypeAsync(App.Controller.MarketID, TypeId, App.Controller.UserToken);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.mainshell.progressIndicator.Visibility = Visibility.Collapsed;
                return;
            }
            // Replacing the Source rebinds every control bound to ModelAlbumDS.
            ModelAlbumDS.Source = AlbumItems;
            // Each known type ID maps to one title resource key; any other ID leaves laTitle
            // unchanged.
            switch (TypeId)
            {
                case "000001_XXX":
                    laTitle.Content = FindResource("AlbumsList_MenTitle") as string;
                    break;
                case "000002_XXX":
                    laTitle.Content = FindResource("AlbumsList_WomenTitle") as string;
                    break;
                case "000003_XXX":
                    laTitle.Content = FindResource("AlbumsList_BoysTitle") as string;
                    break;
                case "000004_XXX":
                    laTitle.Content = FindResource("AlbumsList_GirlsTitle") as string;
                    break;
            }

            this.mainshell.progressIndicator.Visibility = Visibility.Collapsed;
          
        }


        /// <summary>
        /// Linear scan returning the Name of the first album whose ID matches, or an empty string
        /// when none does; for example, IDs "a" and "b" with id "b" return the second album's name.
        /// </summary>
        public string searchName(string id)
        {
            string name = string.Empty;
            foreach(ModelAlbums m in AlbumItems)
            {
                if(m.ID==id)
                {
                    name = m.Name;
                    break;
                }
            }

            return name;
        }
        private async void Page_Loaded_1(object sender, RoutedEventArgs e)
        {
            Bind();
        }
      

        /// <summary>
        /// Drops the loaded data before leaving, so a later visit starts from a fresh Bind.
        /// </summary>
        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            TypeId = null;
            Name = null;
            AlbumID = null;
            AlbumItems = null;
            modelPhotosItems = null;
            System.GC.Collect();
            this.mainshell.GoBack(sender, e);
        }
        #region 新建相册，跳转到EditAlbum
        private void btnAddAlbum_Click(object sender, RoutedEventArgs e)
        {         
            // An empty album ID together with IsNew set to true is what EditAlbum receives for a
            // new album.
            IsNew = true;
            string EditAlbumid = string.Empty;
            EditAlbum edit = new EditAlbum(this.mainshell, EditAlbumid, TypeId, IsNew);
            this.mainshell.NavigatePage(edit, "");
        }
        #endregion
        #region 相册详细
        private void btnAlbums_Click(object sender, RoutedEventArgs e)
        {
            IsNew = false;
            // The album ID travels in the clicked button's CommandParameter; the display name
            // comes from AlbumItems.
            string AlbumID = (string)((Button)sender).CommandParameter;
            Name = searchName(AlbumID);
            Photos photos = new Photos(this.mainshell, AlbumID, Name);
            this.mainshell.NavigatePage(photos, "");
        }
        #endregion

        #region 关键字搜索接口
        //关键字搜索，返回符合关键字的结果
        public async void SearchKeyword(string keyword)
        {
            // Validates, queries, then either stops with a message or opens Photos; each early
            // return hides the overlay first.
            this.progressIndicator.Visibility = Visibility.Visible;
            
           
                // A keyword of only spaces passes this check and is sent as an empty string after
                // Trim.
                if (string.IsNullOrEmpty(keyword))
                {
                    MessageBox.Show("关键字不能为空!");
                    this.progressIndicator.Visibility = Visibility.Collapsed;
                    return;
                }
                try
                {
                    modelPhotosItems = await App.Controller.Client.GetSearchPhotosAsync(App.Controller.MarketID, keyword.Trim(), App.Controller.UserToken);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    this.progressIndicator.Visibility = Visibility.Collapsed;
                    return;
                }
                // An empty result keeps the user on this page instead of opening an empty Photos
                // page.
                if (modelPhotosItems.Length == 0)
                {
                    MessageBox.Show("相册不存在!");
                    this.progressIndicator.Visibility = Visibility.Collapsed;
                    return;
                }
                Photos photos = new Photos(this.mainshell, modelPhotosItems);
                this.mainshell.NavigatePage(photos, "");
             
            
            this.progressIndicator.Visibility = Visibility.Collapsed;
        }


        public void ChanageLanguage(int langID)
        {
            // Same type-to-title mapping as in Bind, read again so that the title follows the
            // current language resources.
            switch (TypeId)
            {
                case "000001_XXX":
                    laTitle.Content = FindResource("AlbumsList_MenTitle") as string;
                    break;
                case "000002_XXX":
                    laTitle.Content = FindResource("AlbumsList_WomenTitle") as string;
                    break;
                case "000003_XXX":
                    laTitle.Content = FindResource("AlbumsList_BoysTitle") as string;
                    break;
                case "000004_XXX":
                    laTitle.Content = FindResource("AlbumsList_GirlsTitle") as string;
                    break;
            }
        }
        #endregion
    }
}
