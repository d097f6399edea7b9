/*
 * Shows a set of model photos for a style in an items control, lets the user drag each photo out
 * as its URL, and lets the user swap the shown set by searching another style-colour code or by
 * going back to the style the control was opened with. The constructor stores the starting style
 * ID, the host shell and the page-group control. Both button handlers follow the same sequence:
 * show the shell's progress indicator, fetch photos for the current market, rebind the list, then
 * fetch that style's colours and pass them to the page group. A failed photo fetch ends the
 * handler early and leaves the list as it was, while a failed colour fetch is ignored.
 */
using ZENNOBEX;
using ZENNOBEX.EOService;
using ZENNOBEX.Module.MainFileModule.SealPhoto;
using ZENNOBEX.UControl;
using Microsoft.Win32;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ZENNOBEX.Module.MainFileModule.SealPhoto
{
    /// <summary>
    ///ModelPhotosUC.xaml 的交互逻辑
    /// </summary>
    public partial class ModelPhotosUC : UserControl
    {
        private MainShell _mainShell = null;
        private SealPageGroupUC _pagegroup = null;
        /// <summary>
        /// The array currently bound to itemsControlPhotos; each handler replaces it and rebinds
        /// it, because assigning the property alone does not refresh the list.
        /// </summary>
        private ZENNOBEX.EOService.ImageFile[] shownImgs { get; set; }
        /// <summary>
        /// 记录传进来的最初款色的款式ID
        /// </summary>
        private string _styleID { get; set; }
        public ModelPhotosUC()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// When showSearch is false the search panel is collapsed, so only the photos passed in are
        /// ever shown.
        /// </summary>
        public ModelPhotosUC(string styleid, ZENNOBEX.EOService.ImageFile[] photos, MainShell mainShell, SealPageGroupUC pagegroup,bool showSearch = true)
        {
            this.InitializeComponent();

            _styleID = styleid;
            shownImgs = photos;
            _mainShell = mainShell;
            _pagegroup = pagegroup;
            if (!showSearch)
                searchPanel.Visibility = System.Windows.Visibility.Collapsed;

            itemsControlPhotos.ItemsSource = shownImgs;
        }

        private void Image_MouseMove(object sender, MouseEventArgs e)
        {
            ImageFile imgFile = (ImageFile)((Image)sender).DataContext;

            base.OnMouseMove(e);
            // A drag starts only while the left button is held; plain mouse movement returns here.
            if (e.LeftButton != MouseButtonState.Pressed) return;
            DataObject dataObject = new DataObject();

            // The drop target receives the photo's URL as plain text, not the image itself.
            dataObject.SetData(DataFormats.StringFormat, imgFile.Url);

            DragDrop.DoDragDrop(((Image)sender), dataObject, DragDropEffects.Move | DragDropEffects.Copy);
        }

        /// <summary>
        /// 根据款号色号搜索该市场的图片
        /// </summary>
        private async void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            string tempStyleColr = inputStyleColr.Text.Trim();

            this._mainShell.progressIndicator.Visibility = Visibility.Visible;

            try
            {
                this.shownImgs = await App.Controller.Client.GetModelPhotosByStyleIDAsync(App.Controller.MarketID, tempStyleColr, App.Controller.UserToken);
            }
            catch (Exception)
            {
                this._mainShell.progressIndicator.Visibility = Visibility.Collapsed;
                return;
            }

            this.itemsControlPhotos.ItemsSource = shownImgs;
            try{
                // Only the first 11 characters of the typed code are sent as the style ID. If the
                // input is shorter, Substring throws, the empty catch absorbs it, and the page
                // group keeps its previous colours.
                ZENNOBEX.EOService.Color[] _colors = await App.Controller.Client.GetColorsEditAsync(App.Controller.MarketID, tempStyleColr.Substring(0, 11), App.Controller.Language, App.Controller.UserToken);

                this._pagegroup.setColor(_colors);
            }
            catch (Exception) { }

            this._mainShell.progressIndicator.Visibility = Visibility.Collapsed;

        }

        /// <summary>
        /// 点击关闭搜索图片的页面
        /// </summary>
        private async void brnBackToSource_Click(object sender, RoutedEventArgs e)
        {
            this._mainShell.progressIndicator.Visibility = Visibility.Visible;

            try
            {
                // Reloads with the style ID given at construction rather than the typed text, so
                // this undoes any earlier search.
                this.shownImgs = await App.Controller.Client.GetModelPhotosByStyleIDAsync(App.Controller.MarketID, _styleID, App.Controller.UserToken);
            }
            catch (Exception)
            {
                this._mainShell.progressIndicator.Visibility = Visibility.Collapsed;
                return;
            }

            this.itemsControlPhotos.ItemsSource = shownImgs;
            try
            {
                ZENNOBEX.EOService.Color[] _colors = await App.Controller.Client.GetColorsEditAsync(App.Controller.MarketID, _styleID, App.Controller.Language, App.Controller.UserToken);

                this._pagegroup.setColor(_colors);
            }
            catch (Exception) { }
            this._mainShell.progressIndicator.Visibility = Visibility.Collapsed;
        }
    }
}
