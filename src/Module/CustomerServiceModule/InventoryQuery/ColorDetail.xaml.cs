/*
 * Shows the color records for one style and color code. The constructor that takes a MainShell
 * stores market, style, color and language. When the page loads, BindColors fetches the colors
 * from the service and binds them to the colorsDS collection view. A button in the bound items
 * opens that item's image at a larger size in a modal pop-up, and the back button hands navigation
 * to the shell's GoBack.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media;

using ZENNOBEX.EOService;
using ZENNOBEX.UControl;

namespace ZENNOBEX.Module.CustomerServiceModule.InventoryQuery
{
    /// <summary>
    /// ColorDetail.xaml 的交互逻辑
    /// </summary>
    public partial class ColorDetail : Page
    {
        /// <summary>
        /// Host shell; only the five-argument constructor sets it, and both BindColors and
        /// btnBack_Click read it.
        /// </summary>
        private MainShell _mainShell;
        private string _type = string.Empty;
        private string _styleID;

        private string _language;

        private string _marketID;

        private string _colorID;

        /// <summary>
        /// Sets no shell or IDs, so a page that will load or go back needs the constructor that
        /// takes a MainShell.
        /// </summary>
        public ColorDetail()
        {
            InitializeComponent();
        }

        public string StyleID
        {
            get { return _styleID; }
            set { _styleID = value; }
        }

        public string MarketID
        {
            get { return _marketID; }
            set { _marketID = value; }
        }

        public string Language
        {
            get { return _language; }
            set { _language = value; }
        }

        public string ColorID
        {
            get { return _colorID; }
            set { _colorID = value; }
        }

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Only stores the arguments; nothing is fetched until the Loaded event calls BindColors.
        /// </summary>
        public ColorDetail(MainShell shell, string marketID, string styleID, string colorID, string language)
        {
            // Insert code required on object creation below this point.
            InitializeComponent();
            _mainShell = shell;
            this.StyleID = styleID;
            this.MarketID = marketID;
            this.ColorID = colorID;
            this.Language = language;
        }

        private void ViewEnlargedViewButton_Click(object sender, RoutedEventArgs e)
        {
            Button ViewEnlargedViewButton = (Button)sender;
            ImageFile imageFile = (ImageFile)ViewEnlargedViewButton.DataContext;

            if (string.IsNullOrEmpty(imageFile.Url))
            {
                return;
            }

            // Swaps the size segment of the URL, so a path containing 0200_0200 requests the
            // 1000_1000 image; a URL without that segment passes through unchanged.
            imageFile.Url = imageFile.Url.Replace("0200_0200", "1000_1000");
            List<ImageFile> items = new List<ImageFile>();
            items.Add(imageFile);

            // ShowDialog blocks until the pop-up is closed.
            UControl.PopMaxWindow popWind = new UControl.PopMaxWindow();
            ShowSealPhoto showPic = new ShowSealPhoto(popWind, items.ToArray());
            popWind.SetContent(showPic, "");
            popWind.ShowDialog();
        }

        /// <summary>
        /// async void: a fault from the service call still goes to the application's unhandled
        /// exception handler, and the progress indicator is hidden whether or not the call throws.
        /// </summary>
        public async void BindColors()
        {
            _mainShell.progressIndicator.Visibility = System.Windows.Visibility.Visible;
            try
            {
                // The title is the color code followed by the localized Inventory_ColorsDetail
                // text.
                labtitle.Content = this.ColorID + (string)App.Current.FindResource("Inventory_ColorsDetail");
                // The service receives the style and color joined with no separator, as one code.
                EOService.Color[] colors = await App.Controller.Client.GetColorsEditAsync(this.MarketID, this.StyleID + this.ColorID, this.Language, App.Controller.UserToken);
                var colorsDS = this.FindResource("colorsDS") as System.Windows.Data.CollectionViewSource;
                // Replacing Source discards the colors bound by any earlier load.
                colorsDS.Source = colors;
            }
            finally
            {
                _mainShell.progressIndicator.Visibility = System.Windows.Visibility.Hidden;
            }
        }

        //  窗体加载时触发
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs on every Loaded event, so each load fetches the colors again.
            BindColors();

        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            _mainShell.GoBack(sender, e);
        }

    }
}
