/*
 * Lists exchange/refund records in pages of 35, chosen by a status channel picked in lstChannel or
 * by a keyword search. The fields SelectStatus, pagenum and tmrefund are shared state: newBind,
 * the channel click and loadmore_Click write them, and Checkloadmorebutton compares the length of
 * tmrefund against pagenum. Row buttons either open modal PopupWindow editors, whose Closing
 * handlers rebind when the editor reports success, or open separate MainShell windows holding
 * detail pages. The Loaded handlers of row buttons set each button's visibility, caption and click
 * handler from the row's status string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using ZENNOBEX.UControl;
using ZENNOBEX.Module.RefundModule;
using ZENNOBEX.EOService;
using ZENNOBEX.Module.TmRefund;

namespace ZENNOBEX.Module.MainFileModule.TmRefund
{
    /// <summary>
    /// TmailRefund.xaml 的交互逻辑
    /// </summary>
    public partial class TmailRefund : System.Windows.Controls.Page
    {
        CollectionViewSource categoryDs;
        private MainShell ms = null;
        private string style;
        /// <summary>
        /// Stays null until newBind or a channel click sets it, and its Status string is what each
        /// page request sends.
        /// </summary>
        private ZENNOBEX.EOService.TMRefundStatus SelectStatus;
        List<Category> selectedCategories = new List<Category>();
        /// <summary>
        /// Rows now shown in refundlist, and each row carries Orderdetail sub-rows that agree_Click
        /// and createOrder_Click search.
        /// </summary>
        private ZENNOBEX.EOService.TmRefund[] tmrefund;
        bool iscatepage = false;
        int show = 0;
         int show1 = 0;
         /// <summary>
         /// One-based number of the last page fetched for the current status.
         /// </summary>
         int pagenum = 1;
        List<Category> list = new List<Category>();
        /// <summary>
        /// categoryDs is looked up only in this constructor, so the one-argument constructor leaves
        /// it and style null.
        /// </summary>
        public TmailRefund(MainShell ms,string style)
        {
            this.InitializeComponent();
            this.ms = ms;
            this.style = style;
            this.categoryDs = this.FindResource("categoryDs") as CollectionViewSource;
        }
        public TmailRefund(MainShell ms)
        {
            this.InitializeComponent();
            this.ms = ms;
        }

        private async void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // The status list becomes the items of lstChannel, and those items are what the
            // channel click casts to TMRefundStatus.
            var trs = await App.Controller.Client.GetTmReFundStaAsync(App.Controller.UserToken);
            lstChannel.ItemsSource = trs;
            newBind();
         
        }


        public async void newBind()
        {
            loadmore.Visibility = Visibility.Collapsed;
            // Clearing the list first keeps old rows from showing while the request is in flight.
            refundlist.ItemsSource = null;
            ms.SetStartProcessing();
            // Status "1" is used only until the user picks a channel; each rebind (including the
            // ones after edit, reject and order-number popups close) keeps the picked channel.
            if (SelectStatus == null)
            {
                SelectStatus = new ZENNOBEX.EOService.TMRefundStatus();
                SelectStatus.Status = "1";
            }
            // Each rebind starts again from page 1.
            pagenum = 1;
            // An empty keyword asks for the selected status only.
            tmrefund = await App.Controller.Client.GetTmReFundAsync(App.Controller.UserToken, "", SelectStatus.Status, pagenum);
            refundlist.ItemsSource = tmrefund;
            Checkloadmorebutton();
            ms.SetStopProcessing();
        }



        /// <summary>
        /// 查看详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Button bt = (Button)sender;
            // The button's Tag is the title text, and the code number sits in the sibling TextBox
            // "oldskun", found through the parent panel's name scope.
            string title = (string)bt.Tag;
            StackPanel s = (StackPanel)bt.Parent;
            TextBox t = (TextBox)s.FindName("oldskun");
            string skn = t.Text;
            // The text is cut to its first 11 characters when it is longer than that.
            if (skn.Length > 11)
                skn = skn.Substring(0, 11);
            PopupWindow p = new PopupWindow();
            StockOutSuggestionUC sou = new StockOutSuggestionUC(p, title, skn, 1);
            // The popup title is the code, "@", the title and the localized "detail" resource.
            p.SetContent(sou, skn + "@" + title + (string)this.FindResource("detail"));
            p.ShowDialog();
        }

        /// <summary>
        /// 编辑换货单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            Button bt = (Button)sender;

            // Tag holds the row's Refundid.
            string refundId = bt.Tag.ToString();

            PopupWindow p = new PopupWindow();
            // The editor receives the row object itself from the button's DataContext.
            TmRefundEdit sou = new TmRefundEdit((ZENNOBEX.EOService.TmRefund)bt.DataContext, p);
            // Closing fires however the popup is closed, so the list is reloaded only when the
            // editor reports a saved edit.
            p.Closing += (ss, ee) =>
            {
                if (sou.IsEditSuccess)
                {
                    newBind();
                }
            };
            string title = "换货编辑@" + refundId;
            
            p.SetContent(sou, title);
            p.ShowDialog();
        }


        /// <summary>
        /// 查看订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void gotoorder_Click(object sender, RoutedEventArgs e)
        {
            ms.SetStartProcessing();
            Button btn = (Button)sender;
            // Tag holds the order id, and the order together with its related orders is fetched in
            // the current language and shown in this shell's right panel.
            string orderID = btn.Tag.ToString();
            OrderHeader[] orderHeaders = await App.Controller.Client.GetOrderAndRelativeOrdersAsync(orderID, App.Controller.Language, App.Controller.UserToken);

            string _panelTitle = (string)App.Current.FindResource("OrderMain_RightPanel");
            ms.ShowRightPannel(new OrdersUC(orderHeaders, orderID, true), _panelTitle);

            ms.SetStopProcessing();
            
        }


        /// <summary>
        /// 一级导航
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void lstChannel_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The old rows and the load-more button are cleared before the request, so a slow
            // reply never shows rows from the previous channel.
            refundlist.ItemsSource = null;
            loadmore.Visibility = Visibility.Collapsed;
            ms.SetStartProcessing();
            var item = ((sender as ListViewItem));
            // Preview runs before the click changes selection, so the clicked item is loaded
            // whether or not it is selected yet.
            if (item != null)
            {
                // A direct cast, so each ListViewItem content must be a TMRefundStatus from the
                // list loaded in Page_Loaded.
                var balanceType = (ZENNOBEX.EOService.TMRefundStatus)item.Content;
                if (balanceType != null)
                {
                    SelectStatus = balanceType;
                    // A channel click always asks for page 1 and resets pagenum to match.
                    pagenum = 1;
                    tmrefund = await App.Controller.Client.GetTmReFundAsync(App.Controller.UserToken, "", SelectStatus.Status, 1);
                    refundlist.ItemsSource = tmrefund;

                    Checkloadmorebutton();
                }
            }
            // The processing indicator is stopped even when the sender is not a ListViewItem.
            ms.SetStopProcessing();

        }

        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void txtKeyWord_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key starts a search, and every other key passes through untouched.
            if (e.Key == System.Windows.Input.Key.Return)
            {
                string keyword = txtKeyWord.Text.Trim();

                // Null is passed as the status instead of SelectStatus.Status, and SelectStatus is
                // left as it was, so a later newBind or channel click returns to the channel view.
                tmrefund = await App.Controller.Client.GetTmReFundAsync(App.Controller.UserToken, keyword, null, 1);
                
                    refundlist.ItemsSource = tmrefund;

               
                // pagenum is reset, and the load-more button is hidden because it pages the
                // selected status without the keyword.
                pagenum = 1;
                loadmore.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 换货详情：按当前选择的状态在新窗口打开
        /// </summary>
        private void detail_Click(object sender, RoutedEventArgs e)
        {
            // The detail page gets the row's Orderid, its Tbid and the status now selected, inside
            // a new non-modal window.
            ZENNOBEX.EOService.TmRefund tm = (ZENNOBEX.EOService.TmRefund)((Button)sender).DataContext;
            MainShell mn = new MainShell("");
            var page = new TmailRefundDetail(tm.Orderid, tm.Tbid, SelectStatus, mn);
            mn.NavigatePage(page, "天猫退换货管理");
            mn.Show();
        }

        /// <summary>
        /// 换货协商历史查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void note_Click(object sender, RoutedEventArgs e)
        {
            MainShell mn = new MainShell("");
            Button bt = (Button)sender;
            // Tag holds the refund id whose negotiation history is shown.
            string refundid = bt.Tag.ToString();

            var page = new ZENNOBEX.Module.TmRefund.TmRefundNote(refundid, mn);
            mn.NavigatePage(page, "天猫换货协商历史");
            mn.Show();
        }


        /// <summary>
        /// 天猫换货订单编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModifyOrder_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            // Tag holds the refund id, and the sibling TextBox "tbid" supplies the current order
            // number that the editor starts from.
            string refundid = btn.Tag.ToString();
            StackPanel sp = (StackPanel)btn.Parent;
            TextBox txtOID = (TextBox)sp.FindName("tbid");
            string tid = txtOID.Text;

            PopupWindow p = new PopupWindow();
            TBOrderEdit sou = new TBOrderEdit(refundid, tid, p);
            // The list is reloaded only when the editor reports that the number was changed.
            p.Closing += (ss, ee) =>
            {
                if (sou.Isedit)
                {
                    newBind();
                }
            };
            string title = "订单号修改 @"+ refundid;

            p.SetContent(sou, title);
            p.ShowDialog();
        }

        private async void Label_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ms.SetStartProcessing();
            // The sender is a TextBox whose text is the order id, and it then follows the same
            // fetch-and-show path as gotoorder_Click.
            TextBox lb = (TextBox)sender;
            string orderID = lb.Text.ToString();
            OrderHeader[] orderHeaders = await App.Controller.Client.GetOrderAndRelativeOrdersAsync(orderID, App.Controller.Language, App.Controller.UserToken);

            string _panelTitle = (string)App.Current.FindResource("OrderMain_RightPanel");
            ms.ShowRightPannel(new OrdersUC(orderHeaders, orderID, true), _panelTitle);

            ms.SetStopProcessing();
        }

        private async void Label_MouseDoubleClick_1(object sender, MouseButtonEventArgs e)
        {
            ms.SetStartProcessing();
            TextBox lb = (TextBox)sender;
            StackPanel sp = (StackPanel)lb.Parent;
            // The order id comes from the sibling TextBox "order" in the same panel, not from the
            // clicked box.
            TextBox lborder = (TextBox)sp.FindName("order");
            string orderID = lborder.Text.ToString();
            OrderHeader[] orderHeaders = await App.Controller.Client.GetOrderAndRelativeOrdersAsync(orderID, App.Controller.Language, App.Controller.UserToken);

            string _panelTitle = (string)App.Current.FindResource("OrderMain_RightPanel");
            ms.ShowRightPannel(new OrdersUC(orderHeaders, orderID, true), _panelTitle);

            ms.SetStopProcessing();
        }

        /// <summary>
        /// 同意换货
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void agree_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            string refundid = btn.Tag.ToString();
            StackPanel sp = (StackPanel)btn.Parent;
            // The value passed as nick is the Tag of the button named "Edit", found from this
            // button's parent panel.
            Button btnEdit = (Button)sp.FindName("Edit");
            string nick = btnEdit.Tag.ToString();

            PopupWindow p = new PopupWindow();
            TBAgree sou = new TBAgree(p, nick, refundid);
            string title = "同意换货申请@" + refundid;
            p.Closing += (ss, ee) =>
            {
                // Instead of reloading, a successful agree marks the matching sub-row in memory.
                // For example, if tmrefund[0].Orderdetail holds refund ids A and B and the popup
                // returns B, then Orderdetail[1].Status becomes "2", which createOrder_Click later
                // counts as agreed.
                if (sou.Isagree)
                {
                    string isexist = "N";
                    for (int i = 0; i < tmrefund.Length; i++)
                    {
                        ZENNOBEX.EOService.TmRefund tm = tmrefund[i];
                        if (tm.Orderdetail != null)
                        {
                            for (int j=0;j< tm.Orderdetail.Length;j++)
                            {
                                ZENNOBEX.EOService.TmRefund tmdetail = tm.Orderdetail[j];
                                if (tmdetail.Refundid == sou.Refundid)
                                {
                                    tmrefund[i].Orderdetail[j].Status = "2";
                                    isexist = "Y";
                                    // The break leaves only the inner loop, so the remaining rows
                                    // are still searched.
                                    break;
                                }
                            }
                        }
                    }

                    // The clicked button is relabelled and disabled so the same request cannot be
                    // agreed twice from this view.
                    btn.Content = "已同意";
                    btn.IsEnabled = false;
                }
            };
            p.SetContent(sou, title);
            p.ShowDialog();
        }


        /// <summary>
        /// 拒绝换货（总退换货）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void reject_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            string refundid = btn.Tag.ToString();
            StackPanel sp = (StackPanel)btn.Parent;
            StackPanel secsp = (StackPanel)sp.Parent;
            // The "Edit" button is looked up from the grandparent panel, one level higher than in
            // agree_Click.
            Button btnEdit = (Button)secsp.FindName("Edit");
            string nick = btnEdit.Tag.ToString();

            PopupWindow p = new PopupWindow();
            // The fourth argument "ApplyReject" selects the kind of rejection, and a successful
            // reject reloads the list.
            TBReject sou = new TBReject(p, nick, refundid, "ApplyReject");
            string title = "拒绝换货申请@" + refundid;
            p.Closing += (ss, ee) =>
            {
                if (sou.Isreject)
                {
                    newBind();
                }
            };
            p.SetContent(sou, title);
            p.ShowDialog();
        }


        /// <summary>
        /// 同意返件和拒绝返件按钮的设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Loaded(object sender, RoutedEventArgs e)
        {
            StackPanel sp = (StackPanel)sender;
            StackPanel tp = (StackPanel)sp.FindName("top");
            Button btnrej = (Button)sp.FindName("reject");
            // The panel's Tag holds the row status.
            string stastus = sp.Tag.ToString();
            // Nothing here makes the panel or the button visible, so status "1" keeps whatever
            // visibility the template gives.
            if (stastus != "1")//换货还没确认，协商历史没有可点内容
            {
                tp.Visibility = Visibility.Collapsed;
                btnrej.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 天猫换单退货（可以生成的时候就可以生成换单）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void createOrder_Loaded(object sender, RoutedEventArgs e)
        {
            Button btnGenerateRefunOrder = (Button)sender;
            // DataContext is an array of sub-rows, and only the first element's Status picks the
            // behaviour.
            ZENNOBEX.EOService.TmRefund[] ss = ((ZENNOBEX.EOService.TmRefund[])btnGenerateRefunOrder.DataContext);
            
            // "1" keeps the template caption and generates the order, "3" confirms receipt, and
            // "12" confirms shipping. A null array, an empty array or any other status leaves the
            // button as the template made it.
            if (ss != null && ss.Length > 0 && ss[0].Status == "1")
            {
                // The handler is removed before it is attached, so a container that loads more
                // than once still runs it once per click.
                btnGenerateRefunOrder.Click -= createOrder_Click;
                btnGenerateRefunOrder.Click += createOrder_Click;
            }
            else if (ss != null && ss.Length > 0 && ss[0].Status == "3")
            {
                btnGenerateRefunOrder.Content = "确认收货";
                btnGenerateRefunOrder.Click -= GotoAgreeGoods;
                btnGenerateRefunOrder.Click += GotoAgreeGoods;
            }
            else if (ss != null && ss.Length > 0 && ss[0].Status == "12")
            {
                btnGenerateRefunOrder.Content = "确认发货";
                btnGenerateRefunOrder.Click -= SendGoods;
                btnGenerateRefunOrder.Click += SendGoods;
            }
        }

        /// <summary>
        /// 天猫换单发货
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SendGoods(object sender, RoutedEventArgs e)
        {
            Button btngotoSend = (Button)sender;
            // Tag is passed on as the nick, and the shipping page opens in a new window.
            string nick = btngotoSend.Tag.ToString();
            MainShell mn = new MainShell("");


            var page = new ZENNOBEX.Module.TmRefund.TBSendGoods(nick);
            mn.NavigatePage(page, "确认发货");
            mn.Show();
        }

        /// <summary>
        /// 天猫换单确认收货
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GotoAgreeGoods(object sender, RoutedEventArgs e)
        {
            Button btngotoAgree = (Button)sender;
            // Tag is passed on as the nick, and the receipt confirmation page opens in a new
            // window.
            string nick = btngotoAgree.Tag.ToString();
            MainShell mn = new MainShell("");


            var page = new RefundAgreeWaitGoods(nick);
            mn.NavigatePage(page,"天猫无忧换货确认收货");
            mn.Show();
        }

        private void btnModifyOrder_Loaded(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            var bt=(ZENNOBEX.EOService.TmRefund[])btn.DataContext ;
            // Hidden unless the first sub-row has status "1", and a null or empty array leaves it
            // visible.
            if (bt != null && bt.Length != 0 && bt[0].Status != "1")
            {
                btn.Visibility = Visibility.Collapsed;
            }
        }

        private void current_Loaded(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
           // The DataContext's text is compared with "3", and the button is only ever made visible
           // here, never hidden.
           string bt= btn.DataContext.ToString();
            if (bt == "3")
            {
                btn.Visibility = Visibility.Visible;
            }
        }

        private async void createOrder_Click(object sender, RoutedEventArgs e)
        {
           
            // Any answer other than Yes leaves without doing anything.
            MessageBoxResult selection = MessageBox.Show("确定生成退换货单吗？", "是否正在进行生成退换货单操作", MessageBoxButton.YesNo);
            if (!(selection == MessageBoxResult.Yes))
                return;
            Button btnGenerateRefunOrder = (Button)sender;
            string orderid = btnGenerateRefunOrder.Tag.ToString();
            List<ZENNOBEX.EOService.TmRefund> tm = new List<ZENNOBEX.EOService.TmRefund>();
            // Every row whose Orderid equals the button's Tag adds its sub-rows, so several
            // matching rows are gathered together.
            for (int i = 0; i < tmrefund.Length; i++)
            {
                ZENNOBEX.EOService.TmRefund tmRefundItem = tmrefund[i];
                if (orderid == tmRefundItem.Orderid)
                {
                    tm.AddRange(tmRefundItem.Orderdetail.ToList());
                }
            }
            //将之前传回的tm分类别区分
            List<ZENNOBEX.EOService.TmRefund> waittoExchange = new List<ZENNOBEX.EOService.TmRefund>();//已经同意的
            List<ZENNOBEX.EOService.TmRefund> noExchanges = new List<ZENNOBEX.EOService.TmRefund>();//还没同意的
            foreach(ZENNOBEX.EOService.TmRefund tmdetail in tm)
            {
                // Status "2" is also what agree_Click writes after a successful agree in this
                // view.
                if (tmdetail.Status == "2")//2就是已经同意的
                {
                    waittoExchange.Add(tmdetail);
                }
                else
                {
                    noExchanges.Add(tmdetail);
                }
            }
            // Only agreed items are sent. For example, sub-rows with statuses "2", "1" and "2"
            // send two items, while all-"1" sub-rows only show the no-agreed-items message.
            if (waittoExchange.Count > 0)
            {
                KeyValuePair<int, string> rtn = await App.Controller.Client.SaveTaobaoExhangeReturnOrderAsync(App.Controller.UserToken, App.Controller.OperatorID, orderid, waittoExchange.ToArray());

                // A key of 0 counts as success, which shows the returned text and disables the
                // button, while any other key is shown as "key:value".
                if (rtn.Key == 0)
                {
                    MessageBox.Show(rtn.Value);
                    btnGenerateRefunOrder.IsEnabled = false;
                }
                else
                {
                    MessageBox.Show(rtn.Key + ":" + rtn.Value);
                }
            }
            else
            {
                MessageBox.Show("没有已同意的换货商品");
            }
            
            
        }

        private void current_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            StackPanel sp = (StackPanel)btn.Parent;
            MainShell mn = new MainShell("");
            // The parent panel's Tag is passed on as the nick to the receipt confirmation page in
            // a new window.
            string nick = sp.Tag.ToString();


            var page = new ZENNOBEX.Module.RefundModule.RefundAgreeWaitGoods(nick);
            mn.NavigatePage(page, "天猫无忧换货确认收货");
            mn.Show();
        }

        private void rejectgood_Loaded(object sender, RoutedEventArgs e)
        {
            Button btnrej = (Button)sender;
            // Tag holds the row status, and the button is only made visible for "3", never hidden.
            string stastus = btnrej.Tag.ToString();
            if (stastus == "3")//换货已寄出
            {
                btnrej.Visibility =Visibility.Visible;
            }
        }
        public void Checkloadmorebutton()
        {
            // With pagenum 1, 35 rows show the button and 34 hide it.
            loadmore.Visibility = Visibility.Collapsed;
            // This assumes tmrefund holds all rows loaded so far, with 35 per page. For example,
            // page 2 needs at least 70 rows for the button to show; loadmore_Click appends each
            // page it fetches to tmrefund.
            if (tmrefund.Length >= 35 * pagenum)
            {
                loadmore.Visibility = Visibility.Visible;
            }
            else
            {
                loadmore.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 拒绝退换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rejectgood_Click(object sender, RoutedEventArgs e)
        {
            Button btnrej = (Button)sender;
            StackPanel sp = (StackPanel)btnrej.Parent;
            // The nick comes from the parent panel's Tag and is also used in the popup title.
            string nick = sp.Tag.ToString();

            PopupWindow p = new PopupWindow();
            // The three-argument form takes no refund id, and "GoodsReject" selects the kind of
            // rejection.
            TBReject sou = new TBReject(p, nick, "GoodsReject");
            string title = "拒绝换货@" + nick;
            p.Closing += (ss, ee) =>
            {
                if (sou.Isreject)
                {
                    newBind();
                }
            };
            p.SetContent(sou, title);
            p.ShowDialog();
        }

        private async void loadmore_Click(object sender, RoutedEventArgs e)
        {
            ms.SetStartProcessing();
            // pagenum rises before the fetch. For example, 35 rows on page 1 lead to fetching page
            // 2, and 20 more rows give 55, which is under 70 and so hides the button.
            pagenum++;
            // The request uses SelectStatus with an empty keyword, so paging always follows the
            // channel, never a search.
            tmrefund =  tmrefund.Concat(await App.Controller.Client.GetTmReFundAsync(App.Controller.UserToken, "", SelectStatus.Status, pagenum)).ToArray();
            // The new page is added after the rows already loaded.
            refundlist.ItemsSource = tmrefund;
            Checkloadmorebutton();
            ms.SetStopProcessing();
        }

        
    }
}
