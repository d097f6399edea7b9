/*
 * Shows the order details of one order's refund and lets the operator confirm goods received,
 * reject the exchange, or open the negotiation history, row by row. Each row button carries a
 * refund id in its Tag, which the click handlers read. Bind runs once when the page loads and asks
 * the service for refunds with fixed arguments. Confirming calls the service synchronously and
 * marks the button on success. Rejecting opens a modal popup and reads the reject page's result as
 * the popup closes.
 */
using ZENNOBEX.EOService;
using ZENNOBEX.Module.TmRefund;
using ZENNOBEX.UControl;
using System;
using System.Collections.Concurrent;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ZENNOBEX.Module.RefundModule
{
    /// <summary>
    /// RefundAgreeWaitGoods.xaml 的交互逻辑
    /// </summary>
    public partial class RefundAgreeWaitGoods : Page
    {
        private string orderid;
        public RefundAgreeWaitGoods(string orderid)
        {
            InitializeComponent();
            this.orderid = orderid;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            title.Text = orderid + " 确认收货";
            Bind();
        }

        //绑定数据
        public async void Bind()
        {
            // Only the first returned refund's order details are listed; a null or empty result
            // clears the list.
            ZENNOBEX.EOService.TmRefund[] refund = await App.Controller.Client.GetTmReFundAsync(App.Controller.UserToken, orderid,"3",1);
            if (refund != null && refund.Length > 0)
            {
                refundlist.ItemsSource = refund[0].Orderdetail;
            }
            else
            {
                refundlist.ItemsSource = null;
            }
        }

        private void note_Click(object sender, RoutedEventArgs e)
        {
            // Each click opens a new, separate shell window for the history page, which uses that
            // shell for its busy indicator.
            MainShell ms = new MainShell("");

            Button bt = (Button)sender;
            // The Tag holds the row's refund id.
            string id = bt.Tag.ToString();
            TmRefundNote w = new TmRefundNote(id,ms);
            ms.NavigatePage(w, "天猫换货协商历史");
            ms.Show();
        }

        private void btnCor_Click(object sender, RoutedEventArgs e)
        {
            Button bt = (Button)sender;
            string refundid = bt.Tag.ToString();

            string ss = "";
            // This call blocks the UI thread until the service answers, and long.Parse throws for
            // a tag that is not numeric.
            bool b = App.Controller.Client.TbExchangeReturngoodsAgree(App.Controller.UserToken, orderid, App.Controller.OperatorID, App.Controller.LoginName, long.Parse(refundid), out ss);
            if (b)
            {
                MessageBox.Show("确认收货成功");
                // Only the button text changes; the list is not bound again.
                bt.Content = "已确认";
            }
            else
            {
                MessageBox.Show(ss);
            }

        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            string refundid = btn.Tag.ToString();


            PopupWindow window = new PopupWindow();
            TBReject newpage = new TBReject(window,refundid, "GoodsReject");

            string title = "拒绝换货";
            // The handler is attached before ShowDialog so the reject page's flag is read however
            // the popup is closed.
            window.Closing += (ss, ee) =>
            {
                if (newpage.Isreject)
                {
                    btn.Content = "已拒绝";
                }
            };
            window.SetContent(newpage, title);
            window.ShowDialog();

        }

    }
}
