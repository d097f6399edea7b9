/*
 * Lists the colors of one style and routes a click on a color to one of two pages, depending on
 * the mode chosen by the constructor. In edit mode the caller supplies the color array, clicks
 * open ColorEdit, and Back navigates back in the shell. In search mode the page fetches the colors
 * itself, clicks open the inventory ColorDetail, and Back closes the hosting shell window. A
 * separate button opens a modal ChangeSkun popup seeded with a two-character code read from the
 * row's text box.
 */
using MahApps.Metro.Controls;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;
using System.ServiceModel;
using ZENNOBEX.Module.MainFileModule.Model;

namespace ZENNOBEX.Module.MainFileModule.StyleFunction
{
    /// <summary>
    /// ColorsEdit.xaml 的交互逻辑
    /// </summary>
    public partial class ColorsEdit : Page
    {
        private MainShell _mainShell;
        private string _styleID;
        private string _language;
        private string _marketID;
        /// <summary>
        /// False unless the search constructor sets it; the array constructor leaves it false, and
        /// the search constructor leaves _crs null.
        /// </summary>
        private bool isSearch = false;
        private ZENNOBEX.EOService.Color[] _crs;

        public ColorsEdit()
        {
            InitializeComponent();
        }
        public ColorsEdit(MainShell shell, string marketID, string styleID, string language, ZENNOBEX.EOService.Color[] crs)
        {

            InitializeComponent();

            this._mainShell = shell;
            this._marketID = marketID;
            this._styleID = styleID;
            this._language = language;

            this._crs = crs;

        }
        public ColorsEdit(MainShell shell, string marketID, string styleID, string language, bool isSearch)
        {

            InitializeComponent();

            this._mainShell = shell;
            this._marketID = marketID;
            this._styleID = styleID;
            this._language = language;

            this.isSearch = isSearch;
        }

        #region EditColor
        /// <summary>
        /// btnColor_PreviewMouseUp below routes the same way.
        /// </summary>
        private void btnColor_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            ZENNOBEX.EOService.Color cr = (ZENNOBEX.EOService.Color)btn.DataContext;

            if (isSearch)
            {
                Module.CustomerServiceModule.InventoryQuery.ColorDetail colorDetail = new CustomerServiceModule.InventoryQuery.ColorDetail(_mainShell, _marketID, _styleID, cr.Id, _language);
                _mainShell.NavigatePage(colorDetail, "");
            }
            else
            {
                ColorEdit colorEdit = new ColorEdit(this._mainShell, this._marketID, this._styleID, cr.Id, this._language);
                this._mainShell.NavigatePage(colorEdit, "");
            }
        }
        #endregion

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            if (isSearch)
            {
                this.loadColorsDetail();
            }
            else
            {
                // Edit mode binds the caller's array as-is; nothing is fetched from the service.
                System.Windows.Data.CollectionViewSource colorDS = this.FindResource("ColorDS") as System.Windows.Data.CollectionViewSource;
                colorDS.Source = this._crs;

                this.laTitle.Content = this._styleID + (string)Application.Current.FindResource("ColorEdit_Label4");
            }

        }


        /// <summary>
        /// Uses the global market and language rather than this page's fields, and queries by style
        /// ID alone. Without a try, a failed call leaves the processing state started.
        /// </summary>
        public async void loadColorsDetail()
        {
            this.laTitle.Content = this._styleID + (string)Application.Current.FindResource("ColorEdit_Label6");
            this._mainShell.SetStartProcessing();
            ZENNOBEX.EOService.Color[] colors = await App.Controller.Client.GetColorsEditAsync(App.Controller.MarketID, _styleID, App.Controller.Language, App.Controller.UserToken);
            System.Windows.Data.CollectionViewSource colorsDS = this.FindResource("ColorDS") as System.Windows.Data.CollectionViewSource;
            colorsDS.Source = colors;
            this._mainShell.SetStopProcessing();
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            if (this.isSearch)
            {
                ((MainShell)this._mainShell).Close();
            }
            else
            {
                this._mainShell.GoBack(sender, e);
            }

        }

       
        #region 修改Skun
        /// <summary>
        /// Reaches the row's text box by walking up the tree: Button, then Border, then Grid, then
        /// named lookups "sp" and "ThyBox". Any other layout makes a cast fail.
        /// </summary>
        private void changeskun_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            Button btn = (Button)sender;
            Border bd = (Border)btn.Parent;
            Grid gd = (Grid)bd.Parent;
            StackPanel panel = (StackPanel)gd.FindName("sp");
            TextBox c_id = (TextBox)panel.FindName("ThyBox");

            // Keeps the first two characters, e.g. "05 Red" gives "05". Text shorter than two
            // characters throws.
            string Colors = c_id.Text.Substring(0, 2);

            PopupWindow popup = new PopupWindow();
            ChangeSkun change = new ChangeSkun(_styleID, _mainShell, Colors, popup);
            popup.SetContent(change, "");
            popup.ShowDialog();

        }
        #endregion

        #region EditColor
        private void btnColor_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            Button btn = (Button)sender;
            ZENNOBEX.EOService.Color cr = (ZENNOBEX.EOService.Color)btn.DataContext;
            if (isSearch)
            {
                Module.CustomerServiceModule.InventoryQuery.ColorDetail colorDetail = new CustomerServiceModule.InventoryQuery.ColorDetail(_mainShell, _marketID, _styleID, cr.Id, _language);
                _mainShell.NavigatePage(colorDetail, "");
            }
            else
            {
                ColorEdit colorEdit = new ColorEdit(this._mainShell, this._marketID, this._styleID, cr.Id, this._language);
                this._mainShell.NavigatePage(colorEdit, "");
            }
        }
        #endregion
    }

}
