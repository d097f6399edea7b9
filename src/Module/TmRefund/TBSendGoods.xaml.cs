/*
 * Page that lists the exchange lines of one order awaiting shipment and lets each line be
 * confirmed through a popup. Loading asks the service for the order's refunds with the codes shown
 * and binds the first refund's Orderdetail. A row's button opens TBSendGoodsDetail, and the button
 * is disabled once that popup reports a submitted shipment.
 */
using System.Windows;
using System.Windows.Controls;
using ZENNOBEX.UControl;

namespace ZENNOBEX.Module.TmRefund
{
    /// <summary>
    /// TBSendGoods.xaml 的交互逻辑：天猫换单确认发货（状态 12）
    /// </summary>
    public partial class TBSendGoods : Page
    {
        private string orderid;
        public TBSendGoods(string orderid)
        {
            InitializeComponent();
            this.orderid = orderid;
        }

        private async void Page_Loaded(object sender, RoutedEventArgs e)
        {
            title.Text = orderid + " 确认发货";
            ZENNOBEX.EOService.TmRefund[] refund = await App.Controller.Client.GetTmReFundAsync(App.Controller.UserToken, orderid, "12", 1);
            // A null result or an empty array leaves the list empty.
            refundlist.ItemsSource = refund != null && refund.Length > 0 ? refund[0].Orderdetail : null;
        }

        private void btnSend_Click(object sender, RoutedEventArgs e)
        {
            Button bt = (Button)sender;
            PopupWindow pop = new PopupWindow();
            TBSendGoodsDetail detail = new TBSendGoodsDetail((ZENNOBEX.EOService.TmRefund)bt.DataContext, pop);
            // Checked on Closing, so the button changes only when the detail popup set SubmitDone
            // before it closed.
            pop.Closing += (ss, ee) =>
            {
                if (detail.SubmitDone)
                {
                    bt.Content = "已发货";
                    bt.IsEnabled = false;
                }
            };
            pop.SetContent(detail, "确认发货@" + bt.Tag);
            pop.ShowDialog();
        }
    }
}
