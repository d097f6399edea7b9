/*
 * Lists the campaigns found for a search key and opens one for package editing. The results arrive
 * through the constructor and are bound to the campaignDS view source when the page loads. A new
 * search through SearchKeyword queries the service. When it finds something, it navigates to a
 * fresh instance of this page holding the new results rather than rebinding this one. The key's
 * length decides the title text.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media.Animation;
using ZENNOBEX.UControl;
using ZENNOBEX.EOService;
using ZENNOBEX.Common;

namespace ZENNOBEX.Module.PromotionModule.PackageFunction
{
    public partial class PackageSearchPage : Page, ISearch
    {
        private MainShell mainshell;
        private int channelID;
        private string campaignID;
        private string key;
        private Campaign[] campaignItems;

        public PackageSearchPage(MainShell _mainshell, int _channelID, Campaign[] _campaignItems,string _key)
        {
            InitializeComponent();
            mainshell = _mainshell;
            channelID = _channelID;
            campaignItems = _campaignItems;
            key = _key;

            // A key of exactly 12 characters gets the Par1 prefix; any other length is wrapped
            // between the Par2 and Par3 resources.
            if (key.Length == 12)
            {
                PageTitle.Content = (string)Application.Current.FindResource("PackageSearch_Par1") + key;
            }
            else
            {
                PageTitle.Content = (string)Application.Current.FindResource("PackageSearch_Par2") + key + (string)Application.Current.FindResource("PackageSearch_Par3");
            }
        }

        void Bind()
        {
            CollectionViewSource campaignDS = this.FindResource("campaignDS") as CollectionViewSource;
            // The XAML list reads through campaignDS, so swapping its Source is all the rebinding
            // needed.
            campaignDS.Source = campaignItems;

        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            Bind();
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            mainshell.GoBack(sender,e);
        }

        private void btnPackage_Click(object sender, RoutedEventArgs e)
        {
            // Each campaign button carries its campaign ID in CommandParameter.
            campaignID = (string)((Button)sender).CommandParameter;
            EditPackage _EditPackage = new EditPackage(mainshell, channelID, campaignID,false);
            mainshell.NavigatePage(_EditPackage, "");
        }

        public async void SearchKeyword(string keyword)
        {
            progressIndicator.Visibility = Visibility.Visible;

            // Null or empty stops before any service call; a keyword of only spaces passes this
            // check and is sent trimmed to empty.
            if (string.IsNullOrEmpty(keyword))
            {
                string _warning = (string)Application.Current.FindResource("Warnings_NullKeywords");
                MessageBox.Show(_warning);
                progressIndicator.Visibility = Visibility.Hidden;
                return;
            }

            campaignItems = await App.Controller.Client.GetSearchCampaignAsync(App.Controller.MarketID, channelID, keyword.Trim(), App.Controller.UserToken);

            // campaignItems already holds the empty array here, but the view is not rebound, so
            // the earlier list stays visible.
            if (campaignItems.Length == 0)
            {
                string _warning = (string)Application.Current.FindResource("Warnings_PackageNotExist");
                MessageBox.Show(_warning);
                progressIndicator.Visibility = Visibility.Hidden;
                return;
            }

            // The trimmed keyword becomes the new page's key, so its length decides that page's
            // title format.
            PackageSearchPage packageSearchPage = new PackageSearchPage(mainshell, channelID, campaignItems, keyword.Trim());
            mainshell.NavigatePage(packageSearchPage, "");

            progressIndicator.Visibility = Visibility.Hidden;
        }
    }
}
