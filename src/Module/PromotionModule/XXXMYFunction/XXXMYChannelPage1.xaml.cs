/*
 * Lets the user pick a sales channel, then opens the customer-type page for it. Each button stores
 * a fixed channel id (0, 27 or 7) and navigates through the shared MainShell. The constructor
 * hides buttons by run mode and market: "TAWOffice" hides the first two, and the listed markets
 * hide the TAW button.
 */
using System.Windows;
using System.Windows.Controls;
using ZENNOBEX.Common;
using ZENNOBEX.UControl;

namespace ZENNOBEX.Module.PromotionModule.XXXMYFunction
{
    /// <summary>
    ///XXXMYChannelPage1.xaml 的互動邏輯 
    /// </summary>
    public partial class XXXMYChannelPage1 : System.Windows.Controls.Page
    {
        private MainShell mainshell;
        private int channelID;
        public XXXMYChannelPage1(MainShell _mainshell)
        {
            InitializeComponent();
            mainshell = _mainshell;
            if (App.Controller.RunMode == "TAWOffice")
            {
                btnSelbevo.Visibility = Visibility.Collapsed;
                btnMobile.Visibility = Visibility.Collapsed;
            }
            // Markets not in this list show the TAW button.
            if (App.Controller.MarketID == "ID" || App.Controller.MarketID == "MM" || App.Controller.MarketID == "TW" || App.Controller.MarketID == "HK" || App.Controller.MarketID == "GB" || App.Controller.MarketID == "AU" || App.Controller.MarketID == "CN" || App.Controller.MarketID == "MY" || App.Controller.MarketID == "TH")
            {
                btnTAW.Visibility = Visibility.Collapsed;
            }
            else
            {
                btnTAW.Visibility = Visibility.Visible;
            }
        }
        private void btnSelbevo_Click(object sender, RoutedEventArgs e)
        {
            // XXXMYCustomerType.Bind maps 0, 7 and 27 to their page titles, and 7 also hides its
            // member button.
            channelID = 0;
            XXXMYCustomerType _Customer = new XXXMYCustomerType(this.mainshell, this.channelID);
            this.mainshell.NavigatePage(_Customer, "");
        }
        private void btnMobile_Click(object sender, RoutedEventArgs e)
        {
            channelID = 27;
            XXXMYCustomerType _Customer = new XXXMYCustomerType(this.mainshell, this.channelID);
            this.mainshell.NavigatePage(_Customer, "");
        }
        private void btnTAW_Click(object sender, RoutedEventArgs e)
        {
            channelID = 7;
            XXXMYCustomerType _Customer = new XXXMYCustomerType(this.mainshell, this.channelID);
            this.mainshell.NavigatePage(_Customer, "");
        }
    }
}
