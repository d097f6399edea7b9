/*
 * Popup content that looks up orders by the number typed into Input and then either starts a
 * return edit or rejects an order, depending on the mode passed in as handel. RefundTotal creates
 * it with mode 0 or 1 and passes in the PopupWindow that hosts it. Confirm, by button or Enter,
 * calls SearchOrderAsync with the trimmed text and the market ID, and the number of matches picks
 * the path. In mode 0, one match opens RefundEdit on the shell and several are listed inside this
 * popup for btnOrder_Click. In mode 1, one match goes to RejectOrderAsync after a confirmation box
 * and several are handed to a SearchRefundList page.
 */
using System;
using System.Linq;
using ZENNOBEX;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Data;

using System.Windows.Threading;
using ZENNOBEX.Common;
using ZENNOBEX.UControl;

namespace ZENNOBEX.Module.RefundModule
{
    /// <summary>
    /// NewRefund.xaml 的交互逻辑
    /// </summary>
    public partial class NewRefund : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Window hosting this control; it is closed when the user cancels, navigates away or
        /// completes a successful reject.
        /// </summary>
        PopupWindow pop;
        MainShell _mainshell;
        /// <summary>
        /// Mode: 0 looks up orders to edit a return and 1 rejects an order; any other value only
        /// runs the search and resets the controls.
        /// </summary>
        int _handel;
        /// <summary>
        /// XAML resource; in mode 0 it receives the matched order numbers when there is more than
        /// one.
        /// </summary>
        CollectionViewSource OrderDS;
        /// <summary>
        /// Passed unchanged to every RefundEdit opened from here.
        /// </summary>
        RefundTotal _refundtotal;

        public NewRefund(MainShell mainshell, PopupWindow _pop, int handel,RefundTotal refundtotal)
        {
            this.InitializeComponent();
            pop = _pop;

            _handel = handel;
            _mainshell = mainshell;

            _refundtotal = refundtotal;

            OrderDS = this.FindResource("OrderDS") as CollectionViewSource;

        }
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            pop.Close();
        }
        private async void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            // Only empty text is refused here; whitespace-only text passes and is trimmed to an
            // empty search.
            if (string.IsNullOrEmpty(Input.Text))
            {
                MessageBox.Show("订单号不能为空!");
                return;
            }
            this.progressRingDetail.Visibility = Visibility.Visible;
            this.spitems.Visibility = Visibility.Visible;
            // The toolbar stays disabled during the call so Confirm cannot start a second search;
            // the early-return branches or the last lines of the method turn it back on.
            this.TooBar.IsEnabled = false;
            try
            {
                String errmessage = String.Empty;
                string[] returnOrders = await App.Controller.RefundPos.SearchOrderAsync(Input.Text.Trim(), App.Controller.MarketID);
                this.TooBar.IsEnabled = false;
                if (_handel == 0)
                {
                    if (returnOrders != null && returnOrders.Length > 1)
                    {
                        // Example: three matches are bound here, the input row and toolbar are
                        // collapsed, and the user picks one through btnOrder_Click.
                        OrderDS.Source = returnOrders;
                        this.TitleInput.Visibility = Visibility.Collapsed;
                        this.TooBar.Visibility = Visibility.Collapsed;
                        this.Items.Visibility = Visibility.Visible;
                        this.spitems.Visibility = Visibility.Visible;
                    }
                    else if (returnOrders.Length == 1)
                    {
                        RefundEdit refundEdit = new RefundEdit(_mainshell, returnOrders.First(), _refundtotal);
                        _mainshell.NavigatePage(refundEdit, "");
                        pop.Close();
                    }
                    else
                    {
                        this.spitems.Visibility = Visibility.Collapsed;
                        // With no match, the text is selected so the next typed number replaces
                        // it.
                        Input.SelectAll();
                    }
                }
                if (_handel == 1)
                {
                    if (returnOrders != null && returnOrders.Length > 1)
                    {
                        // Several matches leave the popup for a full page that lists them in
                        // reject mode.
                        SearchRefundList searchRefundList = new SearchRefundList(_mainshell, returnOrders, _handel);

                        _mainshell.NavigatePage(searchRefundList, "");
                        pop.Close();
                    }
                    else if (returnOrders.Length == 1)
                    {
                        // Rejecting needs an explicit OK; Cancel skips the service call.
                        if (MessageBox.Show("是否确定对该订单进行拒收？", "确定信息", MessageBoxButton.OKCancel, MessageBoxImage.Warning) == MessageBoxResult.OK)
                        {
                            //退货统计表退货退款数据写入RP fill return tables RP
                            ZENNOBEX.RefundPOS.ReturnStat returnStat = new ZENNOBEX.RefundPOS.ReturnStat();
                            try
                            {
                                returnStat = await App.Controller.RefundPos.RejectOrderAsync(App.Controller.MarketID, returnOrders.First(), App.Controller.UserName, App.Controller.PosID);
                                // A false result means the service refused the reject; its errmsg
                                // is shown and the popup stays open for another number.
                                if (!returnStat.result)
                                {
                                    MessageBox.Show(returnStat.errmsg);
                                    this.progressRingDetail.Visibility = Visibility.Collapsed;
                                    this.TooBar.IsEnabled = true;
                                    return;
                                }
                                else
                                {
                                    MessageBox.Show("拒收成功");
                                    pop.Close();
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("拒收失败!" + ex.ToString());
                                this.progressRingDetail.Visibility = Visibility.Collapsed;
                                this.TooBar.IsEnabled = true;
                                return;
                            }
                        }
                        else
                        {
                            // Cancelling returns early, so the progress ring is hidden and the
                            // toolbar is turned back on here.
                            this.spitems.Visibility = Visibility.Collapsed;
                            this.progressRingDetail.Visibility = Visibility.Collapsed;
                            this.TooBar.IsEnabled = true;
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Reached after the mode branches and after any exception from the search; it hides
            // the ring and re-enables the toolbar even when the popup was just closed.
            this.progressRingDetail.Visibility = Visibility.Collapsed;
            this.TooBar.IsEnabled = true;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (_handel == 0)
            {
                Title.Content = (string)FindResource("refund_OrderParameters");
            }
            if (_handel == 1)
            {
                Title.Content = (string)FindResource("refund_RejectOrderNum");
            }
            Input.Focus();
        }
        private void UserControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Enter reuses the Confirm handler; because that handler is async void, it runs
                // until its first await and then returns here.
                btnConfirm_Click(this, new RoutedEventArgs());
            }
        }
        private void btnOrder_Click(object sender, RoutedEventArgs e)
        {
            // Each order button in the list carries its order number as CommandParameter.
            string order = (string)((Button)sender).CommandParameter;
            RefundEdit refundEdit = new RefundEdit(_mainshell, order, _refundtotal);
            _mainshell.NavigatePage(refundEdit, "");
            pop.Close();
        }
    }
}
