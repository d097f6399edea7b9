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

        /// <summary>
        /// orders is the set of order numbers that matched in reject mode; handel carries the mode
        /// from NewRefund.
        /// </summary>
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
        /// <summary>
        /// Mode 0 has no action here.
        /// </summary>
        private void btnOrder_Click(object sender, RoutedEventArgs e)
        {

            String order = (String)((Button)sender).CommandParameter;

            if (_handel == 0)
            {
            }
            else if (_handel == 1)
            {
                // Both branches only show a message; no reject call is made from this list.
                if (MessageBox.Show("是否确定对该订单进行拒收？", "确定信息",MessageBoxButton.OKCancel)==MessageBoxResult.OK)
                {                    
                    MessageBox.Show("拒收成功");
                }
                else
                {
                    MessageBox.Show("没有拒收");
                }
            }
        }
    }
}
