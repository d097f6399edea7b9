/*
 * Lists the promotion packages (campaigns) of one sales channel and is the starting point for
 * opening, adding and searching them. The channel ID fixed at construction picks the page title
 * and is passed on to every service call and every child page. Bind loads the campaigns into the
 * campaignDS view, both on Loaded and on a language switch. Button handlers open EditPackage in
 * edit or add mode. SearchKeyword either stays here with a message or opens PackageSearchPage with
 * the results.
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
    /// <summary>
    /// PackageListPage.xaml 的互動邏輯
    /// </summary>
    public partial class PackageListPage : Page,ISearch,IChangeLang
    {
        private MainShell _shell;

        /// <summary>
        /// Channel 0 gives the GIO title; any other value, such as 7 from PackageMain, gives the
        /// TAW title.
        /// </summary>
        private int _channelID;

        private bool _isNew;

        /// <summary>
        /// Holds the results of the last keyword search, which are handed to PackageSearchPage.
        /// </summary>
        private Campaign[] campaignItems;

        public PackageListPage(MainShell shell,int channelID)
        {
            InitializeComponent();
            _shell = shell;

            _channelID = channelID;

            _isNew = true;

            //判斷路由與通路分類顯示
            if(channelID == 0)
            {
                // The cast to string throws if the resource exists but is not a string.
                pageTitle.Content = (string) Application.Current.FindResource("PackageList_Title_GIO");
            }
            else
            {
                pageTitle.Content = (string)Application.Current.FindResource("PackageList_Title_TAW");
            }

            
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            //前往上一頁
            _shell.GoBack(sender, e);
        }

        /// <summary>
        /// async void so it can be called from Loaded and the language switch; callers cannot await
        /// it. An exception from the service call hides the indicator and goes on to the
        /// program's own handler.
        /// </summary>
        public async void Bind()
        {
            // Uses the shell's indicator, while SearchKeyword and ChanageLanguage use this page's
            // own progressIndicator.
            _shell.progressIndicator.Visibility = Visibility.Visible;
            try
            {
            //透過Channeld 及 MarketID 取得所有CampaignID
            var campaigns = await App.Controller.Client.GetCampaignByChannelAsync(App.Controller.MarketID, _channelID, App.Controller.LangID, App.Controller.UserToken);
            
            // Setting Source replaces the whole list, so the bound items show the campaigns for
            // the current language.
            CollectionViewSource campaignDS = this.FindResource("campaignDS") as CollectionViewSource;
            campaignDS.Source = campaigns;
            }
            finally
            {
                // Runs on both success and failure, so the shell indicator never stays visible
                // after the call ends.
                _shell.progressIndicator.Visibility = Visibility.Hidden;
            }
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Bind is async void, so this handler returns before the campaigns arrive.
            Bind();
        }

        private void btnPackage_Click(object sender, RoutedEventArgs e)
        {
            // The campaign ID comes from the clicked button's CommandParameter, which is expected
            // to hold a string.
            string campaignID = (string)((Button)sender).CommandParameter;
            // false opens the existing campaign for editing.
            EditPackage _EditPackage = new EditPackage(_shell, _channelID, campaignID,false);
            _shell.NavigatePage(_EditPackage, "");
        }

        //新增業務包
        private void btnAddPackage_Click(object sender, RoutedEventArgs e)
        {
            string CampaignID = string.Empty;
            // An empty ID together with true tells EditPackage to create a new package.
            EditPackage _EditPackage = new EditPackage(_shell, _channelID, CampaignID,true);
            _shell.NavigatePage(_EditPackage, "");
        }

        public async void SearchKeyword(string key)
        {
            // The indicator is shown before validation, so each early return below must hide it
            // again.
            progressIndicator.Visibility = Visibility.Visible;

            if(string.IsNullOrEmpty(key))
            {
                string _message = (string)Application.Current.FindResource("PackageList_Warning_Keyword");
                MessageBox.Show(_message);

                progressIndicator.Visibility = Visibility.Hidden;
                return;
            }

            // Unlike Bind, the search call is not given the language ID.
            campaignItems = await App.Controller.Client.GetSearchCampaignAsync(App.Controller.MarketID, _channelID, key, App.Controller.UserToken);

            //無資料
            if (campaignItems.Length == 0)
            {
                // With zero matches the user stays on this page and no search page is opened.
                string _message = (string)Application.Current.FindResource("PackageList_Warning_Exist");
                MessageBox.Show(_message);
                progressIndicator.Visibility = Visibility.Hidden;
                return;
            }

            PackageSearchPage packageSearchPage = new PackageSearchPage(_shell, _channelID, campaignItems, key);
            _shell.NavigatePage(packageSearchPage, "");

            progressIndicator.Visibility = Visibility.Hidden;
        }

        //切換語系
        public async void ChanageLanguage(int langID)
        {
            // Bind is not awaited, so this indicator is collapsed at once; the shell indicator
            // that Bind sets covers the actual load.
            progressIndicator.Visibility = Visibility.Visible;
            Bind();
            progressIndicator.Visibility = Visibility.Collapsed;
        }
    }
}
