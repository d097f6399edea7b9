/*
 * Page that lists the order numbers found by NewRefund in reject mode and rejects the one the user
 * clicks. The constructor stores the numbers and the mode, and Page_Loaded binds them to OrderDS.
 * In mode 1, each order button asks for confirmation, calls RejectOrderAsync with the market, user
 * and POS IDs, and reports the outcome; in mode 0 a click does nothing.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using System.Windows.Threading;
using ZENNOBEX.Common;

namespace ZENNOBEX.Module.RefundModule
{
    /// <summary>
    /// SearchRefundList.xaml 的交互逻辑
    /// </summary>
    public partial class SearchRefundList : System.Windows.Controls.Page
    {
        MainShell _mainshell;
        String[] _orders;
        int _handel;
        CollectionViewSource OrderDS;

        public SearchRefundList(MainShell mainshell, String[] orders ,int handel)
        {
            this.InitializeComponent();

            _mainshell = mainshell;
            _orders = orders;
            _handel = handel;

            OrderDS = this.FindResource("OrderDS") as CollectionViewSource;
        }

        private void Bind()
        {
            this.progressIndicator.Visibility = Visibility.Visible;
            OrderDS.Source = _orders;
            this.progressIndicator.Visibility = Visibility.Hidden;
        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            Bind();
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            _mainshell.GoBack(sender, e);
        }
        private async void btnOrder_Click(object sender, RoutedEventArgs e)
        {

            // The clicked button's CommandParameter holds the order number it was bound to.
            String order = (String)((Button)sender).CommandParameter;

            if (_handel == 0)
            {
            }
            else if (_handel == 1)
            {
                if (MessageBox.Show("是否确定对该订单进行拒收？", "确定信息",MessageBoxButton.OKCancel)==MessageBoxResult.OK)
                {                    
                    try
                    {
                        ZENNOBEX.RefundPOS.ReturnStat returnStat = await App.Controller.RefundPos.RejectOrderAsync(App.Controller.MarketID, order, App.Controller.UserName, App.Controller.PosID);
                        // The page stays open in either case, so several listed orders can be
                        // rejected one after another.
                        if (!returnStat.result)
                            MessageBox.Show(returnStat.errmsg);
                        else
                            MessageBox.Show("拒收成功");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("拒收失败!" + ex.ToString());
                    }
                }
                else
                {
                    // Cancel only reports that nothing was rejected.
                    MessageBox.Show("没有拒收");
                }
            }
        }
    }
}
