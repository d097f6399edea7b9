/*
 * Shows one order's exchange request lines and runs the per-line actions on them. Bind loads the
 * detail from the service, keyed by orderid or by tbid, and binds its Orderdetail lines and
 * Cluster items to two lists. The page status in statue is fixed when the page is built. The
 * Loaded handlers of each row's buttons read it to pick captions, handlers and visibility. Each
 * action opens a modal PopupWindow. Its Closing handler reads the dialog's result flag, then
 * either patches the matching line's Status in place and disables the button, or calls Bind again.
 * createOrder_Click later sends the lines marked "2" to the server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using ZENNOBEX.Module.RefundModule;
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;

namespace ZENNOBEX.Module.TmRefund
{
    /// <summary>
    /// TmailRefundDetail.xaml 的交互逻辑
    /// </summary>
    public partial class TmailRefundDetail : System.Windows.Controls.Page
    {
        /// <summary>
        /// Holds the last loaded detail. The agree, reject and send handlers change the Status of
        /// its Orderdetail lines in place, so createOrder_Click sees those changes without a
        /// reload.
        /// </summary>
        private ZENNOBEX.EOService.TmRefund tmrefund;
        private MainShell ms;
        private string orderid;
        private string tbid;
        /// <summary>
        /// Page status code, compared as the strings "1", "3" and "12". The first constructor trims
        /// it; the second stores it as given.
        /// </summary>
        private string statue;
        private string statueDesc;

        private RefundTotal refundTotal;

        public TmailRefundDetail(string orderid, string tbid, TMRefundStatus selectStatus, MainShell ms)
        {
            InitializeComponent();
            this.orderid = orderid;
            this.ms = ms;
            statue = selectStatus.Status.Trim();
            statueDesc = selectStatus.Desc;
            this.tbid = tbid;

        }
        public TmailRefundDetail(string orderid, string tbid, string status, string statstusDesc, MainShell ms)
        {
            InitializeComponent();
            this.orderid = orderid;
            this.ms = ms;
            statue = status;
            statueDesc = statstusDesc;
            this.tbid = tbid;

        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            Title.Content = "天猫退换货管理" + "@";

            StaDesc.Content = statueDesc;
            Bind();
        }
        /// <summary>
        /// async void with a processing indicator around the call. When orderid is blank or
        /// whitespace, the lookup uses tbid instead. For example, orderid "  " loads by tbid, and
        /// OrderTitle then shows the blank orderid. This method is also called again after an
        /// order-number change or a successful line edit.
        /// </summary>
        public async void Bind()
        {
            ms.SetStartProcessing();
            if (string.IsNullOrWhiteSpace(orderid.Trim()))
            {
                tmrefund = await App.Controller.Client.GetTBRefundDetailAsync(App.Controller.UserToken, tbid, statue);
            }
            else
            {
                tmrefund = await App.Controller.Client.GetTBRefundDetailAsync(App.Controller.UserToken, orderid, statue);
            }
            OrderTitle.Text = orderid;
            refundlist.ItemsSource = tmrefund.Orderdetail;
            lstCluster.ItemsSource = tmrefund.Cluster;
            ms.SetStopProcessing();

        }
        /// <summary>
        /// Double-clicking opens this order and its related orders in the shell's right panel. The
        /// two handlers below do the same.
        /// </summary>
        private async void Label_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ms.SetStartProcessing();
            OrderHeader[] orderHeaders = await App.Controller.Client.GetOrderAndRelativeOrdersAsync(orderid, App.Controller.Language, App.Controller.UserToken);
            var _panelTitle = System.Windows.Application.Current.FindResource("OrderMain_RightPanel") as string;
            ms.ShowRightPannel(new ZENNOBEX.UControl.OrdersUC(orderHeaders, orderid, true), _panelTitle);
            ms.SetStopProcessing();
        }

        /// <summary>
        /// Same action as Label_MouseDoubleClick, for a second label.
        /// </summary>
        private async void Label_MouseDoubleClick_1(object sender, MouseButtonEventArgs e)
        {
            ms.SetStartProcessing();
            OrderHeader[] orderHeaders = await App.Controller.Client.GetOrderAndRelativeOrdersAsync(orderid, App.Controller.Language, App.Controller.UserToken);
            var _panelTitle = System.Windows.Application.Current.FindResource("OrderMain_RightPanel") as string;
            ms.ShowRightPannel(new ZENNOBEX.UControl.OrdersUC(orderHeaders, orderid, true), _panelTitle);
            ms.SetStopProcessing();
        }

        /// <summary>
        /// The button's Tag holds the line's refund id.
        /// </summary>
        private void agree_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            string refundid = btn.Tag.ToString();
            StackPanel stko = (StackPanel)btn.Parent;
            Button btnedit = (Button)stko.FindName("Edit");
            PopupWindow pop = new PopupWindow();

            TBAgree tbagree = new TBAgree(pop, orderid, refundid);
            string title = "同意换货申请" + "@" + refundid;


            // Runs when the modal dialog closes, before ShowDialog returns. The line is matched by
            // the id the dialog reports.
            pop.Closing += (ss, ee) =>
            {

                if (tbagree.Isagree)
                {
                    for (int i = 0; i < tmrefund.Orderdetail.Length; i++)
                    {
                        ZENNOBEX.EOService.TmRefund item = tmrefund.Orderdetail[i];

                        if (item.Refundid == tbagree.Refundid)
                        {
                            // Status "2" marks the line as agreed. createOrder_Click sends only
                            // lines with this status.
                            tmrefund.Orderdetail[i].Status = "2";
                            break;
                        }
                    }
                    btn.Content = "已同意";
                    btn.IsEnabled = false;
                }
            };
            pop.SetContent(tbagree, title);
            pop.ShowDialog();
        }

        /// <summary>
        /// Mirrors agree_Click. A rejected line gets status "4", so createOrder_Click leaves it
        /// out.
        /// </summary>
        private void reject_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            string refundid = btn.Tag.ToString();
            PopupWindow pop = new PopupWindow();
            TBReject tbagree = new TBReject(pop, orderid, refundid, "ApplyReject");
            string title = "拒绝换货申请" + "@" + refundid;
            pop.Closing += (ss, ee) =>
            {
                if (tbagree.Isreject)
                {
                    for (int i = 0; i < tmrefund.Orderdetail.Length; i++)
                    {
                        ZENNOBEX.EOService.TmRefund item = tmrefund.Orderdetail[i];
                        if (item.Refundid == tbagree.Refundid)
                        {
                            tmrefund.Orderdetail[i].Status = "4";
                            break;
                        }
                    }
                    btn.IsEnabled = false;
                    btn.Content = "已拒绝";

                }
            };
            pop.SetContent(tbagree, title);
            pop.ShowDialog();

        }

        /// <summary>
        /// Shown only for page status "1". Hidden still reserves the button's layout space.
        /// </summary>
        private void btnModifyOrder_Loaded(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            if (!string.IsNullOrEmpty(statue) && statue == "1")
            {
                btn.Visibility = Visibility.Visible;
            }
            else
            {
                btn.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Reads the row's DataContext as a status. This handler only ever makes the button visible
        /// and never hides it.
        /// </summary>
        private void current_Loaded(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            string status = btn.DataContext.ToString();
            if (status == "3")
            {
                btn.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// The button is disabled before the await so it cannot be clicked twice while the request
        /// runs. Only lines whose Orderid equals the page's orderid are considered, and of those
        /// only status "2" is sent. For example, lines with statuses "2", "4" and "1" send one
        /// line.
        /// </summary>
        private async void createOrder_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("确定生成退换货单吗？", "是否正在进行生成退换货单操作", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                Button btn = (Button)sender;
                btn.IsEnabled = false;
                List<ZENNOBEX.EOService.TmRefund> tm = new List<ZENNOBEX.EOService.TmRefund>();
                for (int i = 0; i < tmrefund.Orderdetail.Length; i++)
                {
                    ZENNOBEX.EOService.TmRefund tmRefundItem = tmrefund.Orderdetail[i];
                    if (this.orderid == tmRefundItem.Orderid)
                    {
                        tm.Add(tmRefundItem);
                    }
                }
                List<ZENNOBEX.EOService.TmRefund> waittoExchange = new List<ZENNOBEX.EOService.TmRefund>();
                List<ZENNOBEX.EOService.TmRefund> noExchanges = new List<ZENNOBEX.EOService.TmRefund>();
                foreach (var tmdetail in tm)
                {
                    if (tmdetail.Status == "2")
                    {
                        waittoExchange.Add(tmdetail);
                    }
                    else
                    {
                        noExchanges.Add(tmdetail);
                    }
                }
                if (waittoExchange.Count > 0)
                {
                    KeyValuePair<int, string> rtn = await App.Controller.Client.SaveTaobaoExhangeReturnOrderAsync(
                   App.Controller.UserToken, App.Controller.OperatorID,
                   this.orderid, waittoExchange.ToArray());

                    // Key 0 counts as success and the button stays disabled. Any other key is
                    // shown as "key:value" and the button is enabled again for a retry.
                    if (rtn.Key == 0)
                    {
                        MessageBox.Show(rtn.Value);
                        btn.IsEnabled = false;
                    }
                    else
                    {
                        MessageBox.Show(rtn.Key + ":" + rtn.Value);
                        btn.IsEnabled = true;
                    }
                }
                else
                {
                    MessageBox.Show("没有已同意的换货商品");
                    // With no agreed lines, nothing is sent and the button is enabled again.
                    btn.IsEnabled = true;
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Confirms receipt of one line through a synchronous call. The Tag must parse as a long.
        /// On failure, the message returned in rtn is shown.
        /// </summary>
        private void current_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            string refundid = btn.Tag.ToString();
            string rtn = "";
            bool result = App.Controller.Client.TbExchangeReturngoodsAgree(App.Controller.UserToken, orderid, App.Controller.OperatorID, App.Controller.LoginName, long.Parse(refundid), out rtn);

            if (result)
            {
                MessageBox.Show("确认收货成功");
                btn.IsEnabled = false;
                btn.Content = "已收货";
            }
            else
            {
                MessageBox.Show(rtn);
            }
        }
        /// <summary>
        /// This handler reads the button's Tag as a status and only makes the button visible when
        /// it is "3".
        /// </summary>
        private void rejectgood_Loaded(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            string status = btn.Tag.ToString();
            if (status == "3")
            {
                btn.Visibility = Visibility.Visible;
            }
        }
        /// <summary>
        /// Rejects received goods with the "GoodsReject" mode and no order id. Only the button
        /// changes here; the line's Status is left as it was.
        /// </summary>
        private void rejectgood_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            string refundid = btn.Tag.ToString();
            PopupWindow pop = new PopupWindow();
            TBReject tbagree = new TBReject(pop, refundid, "GoodsReject");
            string title = "拒绝收货" + "@" + refundid;
            pop.Closing += (ss, ee) =>
            {
                if (tbagree.Isreject)
                {
                    btn.IsEnabled = false;
                    btn.Content = "已拒绝";

                }
            };
            pop.SetContent(tbagree, title);
            pop.ShowDialog();
        }
        /// <summary>
        /// The local ms hides the field, so the negotiation history opens in a separate new shell
        /// window.
        /// </summary>
        private void note_Click(object sender, RoutedEventArgs e)
        {
            MainShell ms = new MainShell("");
            Button btn = (Button)sender;
            string refundid = btn.Tag.ToString();
            TmRefundNote Rnote = new TmRefundNote(refundid, ms);
            ms.NavigatePage(Rnote, "天猫换货协商历史");
            ms.Show();
        }

        /// <summary>
        /// After a successful edit, orderid is replaced by the dialog's value and Bind reloads by
        /// the new number. The title is built before the dialog opens, so it shows the old number.
        /// </summary>
        private void btnModifyOrder_Click(object sender, RoutedEventArgs e)
        {
            PopupWindow pop = new PopupWindow();

            TBOrderEdit tbOrderEdit = new TBOrderEdit(orderid, tbid, pop);
            pop.Closing += (ss, ee) =>
            {
                if (tbOrderEdit.Isedit)
                {
                    orderid = tbOrderEdit.Orderid;
                    this.Bind();
                }
            };

            string title = "订单号修改 @" + orderid;

            pop.SetContent(tbOrderEdit, title);
            pop.ShowDialog();

        }

        /// <summary>
        /// The first line whose Refundid matches the Tag is edited, using the TmRefundEdit
        /// constructor that sets tmrefund. If no line matches, no popup opens.
        /// </summary>
        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            string refundid = btn.Tag.ToString();

            foreach (var item in tmrefund.Orderdetail)
            {
                if (item.Refundid == refundid)
                {
                    PopupWindow pop = new PopupWindow();
                    TmRefundEdit tmrefundedit = new TmRefundEdit(item, pop);
                    string title = "修改换货@" + refundid;
                    pop.Closing += (ss, ee) =>
                    {
                        if (tmrefundedit.IsEditSuccess)
                        {
                            this.Bind();
                        }
                    };
                    pop.SetContent(tmrefundedit, title);
                    pop.ShowDialog();
                    break;
                }
            }
        }

        /// <summary>
        /// One shared button per row whose caption and handler depend on the page status. "1" means
        /// agree to the application, "3" means confirm receipt, "12" means confirm shipping, and
        /// any other status hides it. Each handler is removed before it is attached with +=, so if
        /// Loaded fires again for the same button, for example after being re-shown, the handler
        /// still runs once per click.
        /// </summary>
        private void agree_Loaded(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            if (!string.IsNullOrEmpty(statue) && statue == "1")
            {
                btn.Content = "同意申请";
                // Removing the handler first is harmless even if it was never attached.
                btn.Click -= new RoutedEventHandler(agree_Click);
                btn.Click += new RoutedEventHandler(agree_Click);
            }
            else if (!string.IsNullOrEmpty(statue) && statue == "3")
            {
                btn.Content = "确认收货";
                btn.Click -= new RoutedEventHandler(current_Click);
                btn.Click += new RoutedEventHandler(current_Click);
            }
            else if (!string.IsNullOrEmpty(statue) && statue == "12")
            {
                btn.Content = "确认发货";
                btn.Click -= new RoutedEventHandler(sendGoods_Click);
                btn.Click += new RoutedEventHandler(sendGoods_Click);

            }
            else
            {
                btn.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Opens the shipping dialog for the matching line. When SubmitDone is true, that line gets
        /// status "5" and the button is disabled.
        /// </summary>
        private void sendGoods_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            string refundid = btn.Tag.ToString();

            foreach (var item in tmrefund.Orderdetail)
            {
                if (item.Refundid == refundid)
                {
                    var expressInfo = App.Controller.Client.GetTbExpressCompany();
                    PopupWindow pop = new PopupWindow();
                    TBSendGoodsDetail tbSendGood = new TBSendGoodsDetail(item, pop);
                    string title = "确认发货@" + refundid;

                    pop.Closing += (ss, ee) =>
                    {
                        if (tbSendGood.SubmitDone)
                        {
                            for (int i = 0; i < tmrefund.Orderdetail.Length; i++)
                            {
                                ZENNOBEX.EOService.TmRefund Ritem = tmrefund.Orderdetail[i];
                                // Matched by the refund id on the dialog's own line object rather
                                // than the Tag value.
                                if (Ritem.Refundid == tbSendGood.tmrefund.Refundid)
                                {
                                    tmrefund.Orderdetail[i].Status = "5";
                                    break;
                                }
                            }
                            btn.IsEnabled = false;
                            btn.Content = "已发货";
                        }
                    };


                    pop.SetContent(tbSendGood, title);
                    pop.ShowDialog();
                    break;
                }
            }
        }

        /// <summary>
        /// Shown only for page status "1". Collapsed removes its layout space, unlike the Hidden
        /// used for the other buttons.
        /// </summary>
        private void Edit_Loaded(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            if (!string.IsNullOrEmpty(statue) && statue == "1")
            {
                btn.Visibility = Visibility.Visible;
            }
            else
            {
                btn.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Same scheme as agree_Loaded: "1" rejects the application and "3" rejects the goods.
        /// Status "12" hides this button, while agree_Loaded shows a ship button for it.
        /// </summary>
        private void reject_Loaded(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            if (!string.IsNullOrEmpty(statue) && statue == "1")
            {
                btn.Content = "拒绝申请";
                btn.Click -= new RoutedEventHandler(reject_Click);
                btn.Click += new RoutedEventHandler(reject_Click);
            }
            else if (!string.IsNullOrEmpty(statue) && statue == "3")
            {
                btn.Content = "拒绝收货";
                btn.Click -= new RoutedEventHandler(rejectgood_Click);
                btn.Click += new RoutedEventHandler(rejectgood_Click);
            }
            else
            {
                btn.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Creating the exchange order is offered only for page status "1".
        /// </summary>
        private void createOrder_Loaded_1(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            if (!string.IsNullOrEmpty(statue) && statue == "1")
            {
                btn.Visibility = Visibility.Visible;
            }
            else
            {
                btn.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// The cluster list is shown for statuses "3" and "12". A null statue matches neither, so
        /// the list is hidden.
        /// </summary>
        private void Cluster_Loaded(object sender, RoutedEventArgs e)
        {
            if (statue == "3" || statue == "12")
            {
                Cluster.Visibility = Visibility.Visible;
            }
            else
            {
                Cluster.Visibility = Visibility.Hidden;
            }
        }

        private async void lstCluster_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ms.SetStartProcessing();
            OrderHeader[] orderHeaders = await App.Controller.Client.GetOrderAndRelativeOrdersAsync(orderid, App.Controller.Language, App.Controller.UserToken);
            var _panelTitle = System.Windows.Application.Current.FindResource("OrderMain_RightPanel") as string;
            ms.ShowRightPannel(new ZENNOBEX.UControl.OrdersUC(orderHeaders, orderid, true), _panelTitle);
            ms.SetStopProcessing();
        }

        private void btnColse_Click(object sender, RoutedEventArgs e)
        {
            // With both refundTotal and the shell set, the shell goes back to that page and a
            // new-refund popup opens. DeliverID is cleared before NewRefund is built. With only
            // the shell set, the shell window closes.
            if (refundTotal != null && ms != null)
            {
                ms.NavigatePage(refundTotal, "");
                PopupWindow pop = new PopupWindow();
                App.Controller.DeliverID = string.Empty;
                NewRefund newRefund = new NewRefund(ms, pop, 0, refundTotal);
                pop.SetContent(newRefund, "");
                pop.ShowDialog();
            }
            else if (ms != null)
            {
                ms.Close();
            }
        }

        private void refundlist_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }
    }
}
