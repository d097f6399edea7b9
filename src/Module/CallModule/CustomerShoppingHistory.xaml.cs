/*
 * Lists a customer's shopping-history rows from the array passed to the constructor and binds them
 * to the grid on load. Double-clicking a row asks the service for that purchase's detail, keyed by
 * market, shop, date, Crid and Invoice. The detail is shown in a modal popup that hosts a
 * CustomerHistoryDetail.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel;
using ZENNOBEX.UControl;

namespace ZENNOBEX.Module.CallModule
{
   /// <summary>
   /// CustomerShoppingHistory.xaml 的交互逻辑
   /// </summary>
   public partial class CustomerShoppingHistory : UserControl
   {
      
      private Guid customerGuid;
      private EOService.CustomerShoppingHistory[] customerShoppingHistorys;

      private CustomerShoppingHistory()
      {
         InitializeComponent();
      }

      public CustomerShoppingHistory(EOService.CustomerShoppingHistory[] customerShoppingHistorys)
      {
         InitializeComponent();
         this.customerShoppingHistorys = customerShoppingHistorys;
      }

      private void UserControl_Loaded(object sender, RoutedEventArgs e)
      {
         initCustomerShoppingHistory();         
      }

      private void initCustomerShoppingHistory()
      {
         dgCustomerShoppingHistory.ItemsSource = customerShoppingHistorys;
      }

      private async void dgCustomerShoppingHistory_MouseDoubleClick(object sender, MouseButtonEventArgs e)
      {
         EOService.CustomerShoppingHistory csh = (EOService.CustomerShoppingHistory)dgCustomerShoppingHistory.SelectedItem;
         // SelectedItem is null when no row is selected, and then nothing is fetched.
         if (csh != null)
         {
            EOService.CustomerShoppingHistoryDetail custShoHistDetail = await App.Controller.Client.GetCustomerShoppingHistoryDetailAsync(App.Controller.MarketID
               , csh.Shop
               , csh.Date
               , csh.Crid
               , csh.Invoice);
            // A null detail from the service opens no popup.
            if (custShoHistDetail != null)
            {
               PopupWindow pop = new PopupWindow();
               CustomerHistoryDetail custShopHistDetail = new CustomerHistoryDetail(custShoHistDetail);
               pop.SetContent(custShopHistDetail, "");
               // ShowDialog blocks here until the popup is closed.
               pop.ShowDialog();

            }
         }

      }
   }
}
