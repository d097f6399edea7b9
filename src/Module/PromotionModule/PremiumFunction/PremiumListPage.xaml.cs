/*
 * Loads premiums for the controller's market and language, reorders them so entries whose Cancel
 * is "N" come first, and binds the array to the premiumDS resource. The page's buttons open
 * EditPremiumPage for an existing premium or a new one, and loading the page or changing the
 * language reruns the load.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ZENNOBEX.Common;
using ZENNOBEX.EOService;

namespace ZENNOBEX.Module.PromotionModule.PremiumFunction
{
    /// <summary>
    /// PremiumListPage.xaml 的交互逻辑
    /// </summary>
    public partial class PremiumListPage : Page, IChangeLang
    {
        private MainShell _mainshell;
        private Guid _preGuid;

        public PremiumListPage(MainShell shell)
        {
            InitializeComponent();
            _mainshell = shell;
        }

        public async void Bind()
        {
            // m-1 is the next front slot for an entry with Cancel "N".
            int m = 1;
            _mainshell.progressIndicator.Visibility = Visibility.Visible;
            Premium[] premium= await App.Controller.Client.GetPremiumByMaktAsync(
                App.Controller.MarketID, App.Controller.LangID, App.Controller.UserToken);
            for (int i = 0; i < premium.Length; i++)
            {
                if (premium[i].Cancel== "N")
                {
                    Premium p = new Premium();
                    p = premium[i];
                    // Swap example: Y,N,N becomes N,Y,N and then N,N,Y. The "N" entries keep their
                    // order, while the others may not.
                    premium[i] = premium[m-1];
                    premium[m-1]= p;
                    m++;
                }
               
            }
            CollectionViewSource premiumDS = FindResource("premiumDS") as CollectionViewSource;
            premiumDS.Source = premium;
            // Reached only after the load and binding succeed.
            _mainshell.progressIndicator.Visibility=Visibility.Collapsed;
        }

        private void btnPremium_Click(object sender, RoutedEventArgs e)
        {
            // The cast throws unless the button's CommandParameter holds a Guid.
            Guid premiumguid = (Guid)((Button)sender).CommandParameter;

            EditPremiumPage page = new EditPremiumPage(_mainshell,premiumguid,false);
            this._mainshell.NavigatePage(page, "");
        }

        private void btnAddPremium_Click(object sender, RoutedEventArgs e)
        {
            Guid premiumguid = Guid.Empty;

            // Guid.Empty together with true opens the editor for a new premium.
            EditPremiumPage page = new EditPremiumPage(_mainshell, premiumguid,true);
            this._mainshell.NavigatePage(page, "");
        }

        private void Page_Loaded_2(object sender, RoutedEventArgs e)
        {
            this.Bind();
        }

        public void ChanageLanguage(int langID)
        {
            // langID is not passed on, because Bind reads App.Controller.LangID.
            Bind();
        }
    }
}
