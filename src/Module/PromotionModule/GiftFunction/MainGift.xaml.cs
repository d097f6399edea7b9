/*
 * Shows a page of buttons that each open a gift list for one numeric code. The constructor
 * collapses buttons depending on App.Controller.MarketID, so each market sees its own subset.
 * Every click handler creates a new GiftList with the stored shell and a fixed code. It then
 * navigates the shell's mainFrame to that page, passing the same code as a string for the
 * navigation's extra data. The only shared state is the shell handed in at construction. All
 * handlers depend on it, so it must not be null.
 */
using System.Windows;
using ZENNOBEX.UControl;
using ZENNOBEX.EOService;

namespace ZENNOBEX.Module.PromotionModule.GiftFunction
{
    /// <summary>
    /// MainGift.xaml 的交互逻辑
    /// </summary>
    public partial class MainGift : System.Windows.Controls.Page
    {
        /// <summary>
        /// Shell passed to every GiftList the handlers create; its mainFrame hosts the navigation.
        /// </summary>
        MainShell mainshell;

        public MainGift(MainShell shell)
        {
            InitializeComponent();
            this.mainshell = shell;
            // MarketID is compared by exact, case-sensitive string equality. Any value other than
            // "CN", "HK" or "TW", including null, falls through to the last branch. The CN branch
            // collapses the buttons that only the TW branch leaves visible, plus Shopee.
            if (App.Controller.MarketID == "CN")
            {
                this.btnHAPPYGO.Visibility = Visibility.Collapsed;
                this.btnMOMO.Visibility = Visibility.Collapsed;
                this.btnPCHOME.Visibility = Visibility.Collapsed;
                this.btnYAHOO.Visibility = Visibility.Collapsed;
                this.btnSUPERMALL.Visibility = Visibility.Collapsed;
                this.btnXGFL.Visibility = Visibility.Collapsed;
                this.btnGTFL.Visibility = Visibility.Collapsed;
                this.btnUDN.Visibility = Visibility.Collapsed;
                this.btn7NET.Visibility = Visibility.Collapsed;
                this.btntbShopee.Visibility = Visibility.Collapsed;
                
            }
            else if (App.Controller.MarketID == "HK")
            {
                // HK collapses every market-specific button listed in any branch. Only the buttons
                // this constructor never touches stay visible: Selbevo, win8app, LAZADA and
                // Aliexpress.
                this.btnHAPPYGO.Visibility = Visibility.Collapsed;
                this.btnMOMO.Visibility = Visibility.Collapsed;
                this.btnPCHOME.Visibility = Visibility.Collapsed;
                this.btnYAHOO.Visibility = Visibility.Collapsed;
                this.btnSUPERMALL.Visibility = Visibility.Collapsed;
                this.btnXGFL.Visibility = Visibility.Collapsed;
                this.btnGTFL.Visibility = Visibility.Collapsed;
                this.btnUDN.Visibility = Visibility.Collapsed;
                this.btn7NET.Visibility = Visibility.Collapsed;
                this.btnSUPERBSX.Visibility = Visibility.Collapsed;
                this.btnTaoBao.Visibility = Visibility.Collapsed;
                this.btnJingDong.Visibility = Visibility.Collapsed;
                this.btnyhdsop.Visibility = Visibility.Collapsed;
                this.btnTigerPos.Visibility = Visibility.Collapsed;
                this.btntbbsx.Visibility = Visibility.Collapsed;
                this.btntbC2C.Visibility = Visibility.Collapsed;
                this.btntbShopee.Visibility = Visibility.Collapsed;
            }
            else if (App.Controller.MarketID == "TW")
            {
                // TW keeps its own buttons and Shopee and SUPERBSX, and collapses the buttons that
                // only CN shows.
                this.btnTaoBao.Visibility = Visibility.Collapsed;
                this.btnJingDong.Visibility = Visibility.Collapsed;
                this.btnyhdsop.Visibility = Visibility.Collapsed;
                this.btnTigerPos.Visibility = Visibility.Collapsed;
                this.btntbbsx.Visibility = Visibility.Collapsed;
                this.btntbC2C.Visibility = Visibility.Collapsed;
            }
            else
            {
                // Same set as HK, with win8app handled separately below.
                this.btnHAPPYGO.Visibility = Visibility.Collapsed;
                this.btnMOMO.Visibility = Visibility.Collapsed;
                this.btnPCHOME.Visibility = Visibility.Collapsed;
                this.btnYAHOO.Visibility = Visibility.Collapsed;
                this.btnSUPERMALL.Visibility = Visibility.Collapsed;
                this.btnXGFL.Visibility = Visibility.Collapsed;
                this.btnGTFL.Visibility = Visibility.Collapsed;
                this.btnUDN.Visibility = Visibility.Collapsed;
                this.btn7NET.Visibility = Visibility.Collapsed;
                this.btnSUPERBSX.Visibility = Visibility.Collapsed;
                this.btntbShopee.Visibility = Visibility.Collapsed;
                this.btnTaoBao.Visibility = Visibility.Collapsed;
                this.btnJingDong.Visibility = Visibility.Collapsed;
                this.btnyhdsop.Visibility = Visibility.Collapsed;
                // win8app stays visible here only for "MY" and "TH". A null MarketID passes both
                // inequality checks, so the button is collapsed.
                if (App.Controller.MarketID != "MY" && App.Controller.MarketID != "TH")
                {
                    this.btnwin8app.Visibility = Visibility.Collapsed;
                }
                this.btnTigerPos.Visibility = Visibility.Collapsed;
                this.btntbbsx.Visibility = Visibility.Collapsed;
                this.btntbC2C.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// The code 0 is passed both as the GiftList argument and, as "0", as the extra data for
        /// Navigate.
        /// </summary>
        private void btnSelbevo_Click(object sender, RoutedEventArgs e)
        {
            ZENNOBEX.Module.PromotionModule.GiftFunction.GiftList giftlist = new ZENNOBEX.Module.PromotionModule.GiftFunction.GiftList(this.mainshell, 0);
            this.mainshell.mainFrame.Navigate(giftlist, "0");
        }
        //淘宝
        private void btnTaoBao_Click(object sender, RoutedEventArgs e)
        {
            // Each click builds a fresh GiftList rather than reusing an earlier page. The integer
            // argument and the string extra data must be kept equal when a code changes.
            GiftList giftlist = new GiftList(this.mainshell, 1);
            this.mainshell.mainFrame.Navigate(giftlist, "1");
        }
        //京东
        private void btnJingDong_Click(object sender, RoutedEventArgs e)
        {
            GiftList giftlist = new GiftList(this.mainshell, 11);
            this.mainshell.mainFrame.Navigate(giftlist, "11");
        }
        //yhd
        private void btnyhdsop_Click(object sender, RoutedEventArgs e)
        {
            GiftList giftlist = new GiftList(this.mainshell, 43);
            this.mainshell.mainFrame.Navigate(giftlist, "43");
        }


        private void btnwin8app_Click(object sender, RoutedEventArgs e)
        {
            GiftList giftlist = new GiftList(this.mainshell, 27);
            this.mainshell.mainFrame.Navigate(giftlist, "27");
        }
        //TigerPos
        private void btnTigerPos_Click(object sender, RoutedEventArgs e)
        {
            GiftList giftlist = new GiftList(this.mainshell, 7);
            this.mainshell.mainFrame.Navigate(giftlist, "7");
        }
        //淘宝宝贝说明
        private void btntbbsx_Click(object sender, RoutedEventArgs e)
        {
            GiftList giftlist = new GiftList(this.mainshell, 57);
            this.mainshell.mainFrame.Navigate(giftlist, "57");
        }
        //淘宝C2C
        private void btntbC2C_Click(object sender, RoutedEventArgs e)
        {
            GiftList giftlist = new GiftList(this.mainshell, 51);
            this.mainshell.mainFrame.Navigate(giftlist, "51");
        }

        //HAPPYGO
        private void btnHAPPYGO_Click(object sender, RoutedEventArgs e)
        {
            // HAPPYGO passes 1, the same code as TaoBao. HAPPYGO is left visible only in TW and
            // TaoBao only in CN, so one market never shows both.
            GiftList giftlist = new GiftList(this.mainshell, 1);
            this.mainshell.mainFrame.Navigate(giftlist, "1");
        }
        //MOMO
        private void btnMOMO_Click(object sender, RoutedEventArgs e)
        {
            GiftList giftlist = new GiftList(this.mainshell, 2);
            this.mainshell.mainFrame.Navigate(giftlist, "2");
        }
        //PCHOME
        private void btnPCHOME_Click(object sender, RoutedEventArgs e)
        {
            GiftList giftlist = new GiftList(this.mainshell, 3);
            this.mainshell.mainFrame.Navigate(giftlist, "3");
        }
        //PCHOME_SUPERMALL
        private void btnSUPERMALL_Click(object sender, RoutedEventArgs e)
        {
            GiftList giftlist = new GiftList(this.mainshell, 5);
            this.mainshell.mainFrame.Navigate(giftlist, "5");
        }
        //pchome yahoo拍賣
        private void btnYAHOO_Click(object sender, RoutedEventArgs e)
        {
            GiftList giftlist = new GiftList(this.mainshell, 6);
            this.mainshell.mainFrame.Navigate(giftlist, "6");
        }
        //PCHOME旗舰店
        private void btnXGFL_Click(object sender, RoutedEventArgs e)
        {
            // XGFL passes 7, the same code as TigerPos. XGFL is left visible only in TW and
            // TigerPos only in CN.
            GiftList giftlist = new GiftList(this.mainshell, 7);
            this.mainshell.mainFrame.Navigate(giftlist, "7");
        }
        //遊玩市集
        private void btnGTFL_Click(object sender, RoutedEventArgs e)
        {
            GiftList giftlist = new GiftList(this.mainshell, 8);
            this.mainshell.mainFrame.Navigate(giftlist, "8");
        }
        //7net
        private void btn7NET_Click(object sender, RoutedEventArgs e)
        {
            GiftList giftlist = new GiftList(this.mainshell, 9);
            this.mainshell.mainFrame.Navigate(giftlist, "9");
        }
        //udn
        private void btnUDN_Click(object sender, RoutedEventArgs e)
        {
            GiftList giftlist = new GiftList(this.mainshell, 10);
            this.mainshell.mainFrame.Navigate(giftlist, "10");
        }



        private void btnSUPERBSX_Click(object sender, RoutedEventArgs e)
        {
            // SUPERBSX passes 11, the same code as JingDong. In CN the constructor leaves both
            // visible, so both buttons open a list for 11.
            GiftList giftlist = new GiftList(this.mainshell, 11);
            this.mainshell.mainFrame.Navigate(giftlist, "11");
        }
        //shopee
        private void btntbShopee_Click(object sender, RoutedEventArgs e)
        {
            // Shopee is collapsed in CN, HK and the other markets, so it is left visible only in
            // TW.
            GiftList giftlist = new GiftList(this.mainshell, 72);
            this.mainshell.mainFrame.Navigate(giftlist, "72");
        }

        //lazada
        private void btnLAZADA_Click(object sender, RoutedEventArgs e)
        {
            // LAZADA and Aliexpress are never collapsed by the constructor, so their visibility
            // comes only from the XAML.
            GiftList giftlist = new GiftList(this.mainshell, 69);
            this.mainshell.mainFrame.Navigate(giftlist, "69");
        }

        //aliexpress
        private void btnAliexpress_Click(object sender, RoutedEventArgs e)
        {
            GiftList giftlist = new GiftList(this.mainshell, 42);
            this.mainshell.mainFrame.Navigate(giftlist, "42");
        }
    }
}
