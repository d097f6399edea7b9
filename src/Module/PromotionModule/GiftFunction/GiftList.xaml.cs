/*
 * Lists the buy-then-gift promotions of one sales channel and opens EditGift for an existing or a
 * new one. Bind runs on load and on a language change. For the TW market it first sets a
 * per-channel page title, then fetches the channel's gifts into the giftDS resource while the
 * shell's progress indicator shows.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ZENNOBEX.EOService;
using ZENNOBEX.Common;
using ZENNOBEX.UControl;
using Microsoft.VisualBasic;

namespace ZENNOBEX.Module.PromotionModule.GiftFunction
{
    /// <summary>
    /// GiftList.xaml 的交互逻辑
    /// </summary>
    public partial class GiftList : Page,IChangeLang
    {
        private MainShell mainshell;
        /// <summary>
        /// Channel ID passed through to every EditGift this page opens.
        /// </summary>
        private int _channelID;
        

         /// <summary>
        /// 实例化买后送首页页面
        /// </summary>
        /// <param name="shell">MainShell主页面</param>
        /// <param name="channelID">促销渠道ID</param>
        public GiftList(MainShell shell, int channelID)
        {
            InitializeComponent();
            mainshell = shell;
            _channelID = channelID;
        }
        /// <summary>
        /// 读取买后送数据
        /// </summary>
        public async void Bind()
        {
            mainshell.progressIndicator.Visibility = Visibility.Visible;

            // A title is set only for the TW market and the channel IDs listed; any other market
            // or channel keeps the designed title. LangID 0 shows the text as written, and other
            // languages get it converted to traditional Chinese with StrConv.
            if (App.Controller.MarketID == "TW")
            {
                switch (_channelID)
                {
                    case 0: pageTitle.Content = App.Controller.LangID == 0 ? "官网买后送管理" : Strings.StrConv("官网买后送管理", VbStrConv.TraditionalChinese, 0); break;
                    case 1: pageTitle.Content = App.Controller.LangID == 0 ? "HAPPYGO买后送管理" : Strings.StrConv("HAPPYGO买后送管理", VbStrConv.TraditionalChinese, 0); break;
                    case 2: pageTitle.Content = App.Controller.LangID == 0 ? "MOMO买后送管理" : Strings.StrConv("MOMO买后送管理", VbStrConv.TraditionalChinese, 0); break;
                    case 3: pageTitle.Content = App.Controller.LangID == 0 ? "PCHOME买后送管理" : Strings.StrConv("PCHOME买后送管理", VbStrConv.TraditionalChinese, 0); break;
                    case 5: pageTitle.Content = App.Controller.LangID == 0 ? "SUPERMALL买后送管理" : Strings.StrConv("SUPERMALL买后送管理", VbStrConv.TraditionalChinese, 0); break;
                    case 6: pageTitle.Content = App.Controller.LangID == 0 ? "YAHOO买后送管理" : Strings.StrConv("YAHOO买后送管理", VbStrConv.TraditionalChinese, 0); break;
                    case 7: pageTitle.Content = App.Controller.LangID == 0 ? "XGFL买后送管理" : Strings.StrConv("XGFL买后送管理", VbStrConv.TraditionalChinese, 0); break;
                    case 8: pageTitle.Content = App.Controller.LangID == 0 ? "GTFL买后送管理" : Strings.StrConv("GTFL买后送管理", VbStrConv.TraditionalChinese, 0); break;
                    case 9: pageTitle.Content = App.Controller.LangID == 0 ? "7NET买后送管理" : Strings.StrConv("7NET买后送管理", VbStrConv.TraditionalChinese, 0); break;
                    case 10: pageTitle.Content = App.Controller.LangID == 0 ? "UDN买后送管理" : Strings.StrConv("UDN买后送管理", VbStrConv.TraditionalChinese, 0); break;
                    case 11: pageTitle.Content = App.Controller.LangID == 0 ? "SUPERBSX买后送管理" : Strings.StrConv("SUPERBSX买后送管理", VbStrConv.TraditionalChinese, 0); break;
                    case 72: pageTitle.Content = App.Controller.LangID == 0 ? "SHOPEE买后送管理" : Strings.StrConv("SHOPEE买后送管理", VbStrConv.TraditionalChinese, 0); break;
                    case 69: pageTitle.Content = App.Controller.LangID == 0 ? "LAZADA买后送管理" : Strings.StrConv("LAZADA买后送管理", VbStrConv.TraditionalChinese, 0); break;
                }
            }

            // The indicator is shown before this try, so finally hides it even if the fetch
            // throws.
            try
            {
            Gift[] gifts=await App.Controller.Client.GetGiftsByChannelAsync(App.Controller.MarketID, _channelID, App.Controller.LangID, App.Controller.UserToken);
            

            CollectionViewSource giftDS = FindResource("giftDS") as CollectionViewSource;

            giftDS.Source = gifts;
            }
            finally
            {
            mainshell.progressIndicator.Visibility = Visibility.Collapsed;
            }
        }

        private void Page_Loaded_1(object sender, RoutedEventArgs e)
        {
            Bind();
        }

        private  void btnGift_Click(object sender, RoutedEventArgs e)
        {
            // Each row's button carries its gift's Guid as CommandParameter; the page opens in
            // edit mode, and its Bind loads that gift.
            Guid _giftID = (Guid)((Button)sender).CommandParameter;
           
            EditGift page = new EditGift(mainshell, _giftID, _channelID,false);
            mainshell.NavigatePage(page, "");
        }


        private void btnAddGift_Click(object sender, RoutedEventArgs e)
        {
            // Guid.Empty marks a new gift, and EditGift with isNew true loads nothing.
            Guid _giftID = System.Guid.Empty;

            EditGift page = new EditGift(mainshell, _giftID, _channelID,true);
            // Clears both modes before the page shows, so the user must choose message or gift
            // before Save accepts.
            page.Judgestate(""); 
            mainshell.NavigatePage(page, "");
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            mainshell.GoBack(sender, e);
        }

        /// <summary>
        /// Reloads the title and the gift list for the new language.
        /// </summary>
        public void ChanageLanguage(int langID)
        {
            Bind();
        }
    }
}
