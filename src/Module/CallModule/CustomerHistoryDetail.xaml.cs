/*
 * Shows the detail of one purchase: the record passed to the constructor is copied into text
 * blocks and the grid when the control loads, so that record must be set before loading.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.Module.CallModule
{
    /// <summary>
    /// CustomerHistoryDetail.xaml 的交互逻辑
    /// </summary>
    public partial class CustomerHistoryDetail : UserControl
    {
        EOService.CustomerShoppingHistoryDetail csh;
        
      public CustomerHistoryDetail()
        {
            InitializeComponent();
        }

      public CustomerHistoryDetail(EOService.CustomerShoppingHistoryDetail csh)
            {
            
                InitializeComponent();
                this.csh = csh;
            }
    

      private void UserControl_Loaded(object sender, RoutedEventArgs e)
      {
         tbShop.Text = csh.Shop;
         // The "yyyyMMdd" format writes a four-digit year, then a two-digit month and a two-digit
         // day, with no separators.
         tbDate.Text = csh.Date.ToString("yyyyMMdd");
         tbQty.Text = csh.TotalQty.ToString();
         tbAmount.Text = csh.Amount.ToString();
         dgCusShopHistDetail.ItemsSource = csh.OrderDetails;
  
      }


   
    }
}
