/*
 * Builds a point-of-sale screen for refunding or exchanging one order. On load it fetches the
 * order's return details, remark log and reason list from the refund service, turns the DataSet
 * rows into one Refund with its RefundSku lines, and binds them to the page's collection views.
 * The clerk picks a reason and scans SKU codes; each accepted scan adds one unit to a line's
 * actual quantity, up to its expected quantity, and marks the line correct. The refund and
 * exchange actions both serialise the scanned lines through getmsg. Refund saves that string
 * through the service; exchange passes it, with a receiver and any exchange items, to the next
 * page.
 */
using ZENNOBEX.Common;
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;
using EOEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Receiver = ZENNOBEX.EOService.Receiver;
using Sku = EOEntity.Sku;

namespace ZENNOBEX.Module.RefundModule
{
    /// <summary>
    /// RefundEdit.xaml 的交互逻辑
    /// </summary>
    public partial class RefundEdit : Page
    {
        /// <summary>
        /// Order number given by the caller; every service lookup uses it, and the exchange
        /// receiver lookup falls back to it when there is no new order.
        /// </summary>
        private string _order;
        /// <summary>
        /// Set from the detail data's "neworder" column, with blank values normalised to empty; a
        /// non-blank value makes the exchange look up the receiver by this order instead of _order.
        /// </summary>
        private string _neworder;
        private MainShell _mainshell;
        /// <summary>
        /// Stays null until bind first runs, and bind loads nothing while it is non-null, so data
        /// is fetched once per page instance. Every action reads only its first element.
        /// </summary>
        List<Refund> _refundList;
        /// <summary>
        /// Exchange items, filled only when the detail DataSet has five tables; otherwise it stays
        /// null and btnExchange_Click replaces it with an empty list.
        /// </summary>
        private List<RefundSku> _reundSkuList;

        /// <summary>
        /// Both views are page resources bound in XAML; assigning a new array to Source is how
        /// loaded or changed data reaches the grid and the reason list.
        /// </summary>
        private System.Windows.Data.CollectionViewSource RefundDetailDS;
        private System.Windows.Data.CollectionViewSource RefundReasonDS;

        /// <summary>
        /// Upper-cased channel site of the order; the TW refund and exchange checks match channel
        /// names against it with Contains.
        /// </summary>
        private string siteName = string.Empty;
        /// <summary>
        /// True while the mouse is over the remark scroller, so the mouse wheel scrolls that
        /// scroller instead of the main view.
        /// </summary>
        private bool isremark = false;
        /// <summary>
        /// This flag and the next one track the right panel separately, and each flips on every
        /// call of its handler, even though both handlers share one panel.
        /// </summary>
        private bool ishelppanlOpen = false;
        private bool isDetailOpen = false;
        private bool isfollow = false;

        private PopupWindow pophelp;

        /// <summary>
        /// Raw "canreturn" value. Any value other than "N", including null when loading never
        /// reached the refundable branch, shows the exchange button and enables F10.
        /// </summary>
        private string canExchange;

        /// <summary>
        /// Passed unchanged to every NewRefund and ExcuteRefund page this screen opens.
        /// </summary>
        private RefundTotal _refundtotal;

        /// <summary>
        /// Resources are looked up after InitializeComponent because they are defined in the XAML.
        /// Data loading waits for Page_Loaded.
        /// </summary>
        public RefundEdit(MainShell mainshell, string order, RefundTotal refundtotal)
        {
            this.InitializeComponent();
            _order = order;

            RefundDetailDS = this.FindResource("RefundDetailDS") as System.Windows.Data.CollectionViewSource;
            RefundReasonDS = this.FindResource("RefundReasonDS") as System.Windows.Data.CollectionViewSource;
            _refundtotal = refundtotal;
            _mainshell = mainshell;
        }

        /// <summary>
        /// Runs from Page_Loaded as async void. Any exception in loading or parsing is shown in a
        /// message box, and the progress indicator is hidden afterwards either way.
        /// </summary>
        private async void bind()
        {
            progressIndicator.Visibility = Visibility.Visible;
            try
            {
                if (_refundList == null)
                {
                    _refundList = new List<Refund>();
                    
                    DataSet test = await App.Controller.RefundPos.ReturnOrderStringAsync(_order, App.Controller.MarketID);
                    List<EOEntity.RefundReason> reasonList = new List<EOEntity.RefundReason>();
                    DataSet ds = await App.Controller.RefundPos.GetReturnOrderDetail2Async(_order, App.Controller.UserName, App.Controller.MarketID );

                    // Unlike the other service calls here, the reason list is fetched
                    // synchronously.
                    DataSet reasonds = App.Controller.RefundPos.GetRefundReason();
                    DataSet remarkds =  await App.Controller.RefundPos.GetOrderRemarkLogAsync(_order, App.Controller.MarketID);
                    // The order counts as refundable only when status is "1" and the service
                    // returned more than three tables. As traced below, status "1" with three
                    // tables falls to the switch's default message. Tables[0] holds the header
                    // flags, Tables[3] the return IDs, Tables[2] the order lines, Tables[1] the
                    // per-line quantities and remarks, and Tables[4], when present, the exchange
                    // items.
                    if (ds.Tables[0].Rows[0]["status"].ToString() == "1" && ds.Tables.Count > 3)
                    {
                        if(string.IsNullOrEmpty(App.Controller.DeliverID))
                        {
                            PopupWindow pop = new PopupWindow();
                            ValidDelivery validDelivery = new ValidDelivery(this, pop);
                            pop.SetContent(validDelivery, (string)FindResource("refund_InputExpressNumTitle"));
                            pop.ShowDialog();
                        }
                        siteName = ds.Tables[0].Rows[0]["site"].ToString().ToUpper();
                        Refund refund = new Refund();
                        refund.OrderID = ds.Tables[3].Rows[0]["rhordr"].ToString();
                        refund.RefundID = ds.Tables[3].Rows[0]["rhtxnt"].ToString();
                        refund.ChannelSite = ds.Tables[0].Rows[0]["site"].ToString();
                        // Only an exact "Y" gives true; any other value, including empty, gives
                        // false.
                        refund.IsNeedCheck = ds.Tables[0].Rows[0]["CheckGoods"].ToString() == "Y" ? true : false;
                        canExchange = ds.Tables[0].Rows[0]["canreturn"].ToString();
                        refund.IsInvo = ds.Tables[0].Rows[0]["invo"].ToString() == "Y" ? true : false;
                        refund.ReturnOrderID =
                            string.IsNullOrWhiteSpace(ds.Tables[0].Rows[0]["returnorder"].ToString())
                                ? string.Empty
                                : ds.Tables[0].Rows[0]["returnorder"].ToString();
                        refund.NewOrderID =
                            string.IsNullOrWhiteSpace(ds.Tables[0].Rows[0]["neworder"].ToString())
                                ? string.Empty
                                : ds.Tables[0].Rows[0]["neworder"].ToString();
                        _neworder = refund.NewOrderID;
                        refund.DeliverID = App.Controller.DeliverID;

                        List<EOEntity.Remark> remarkList = new List<EOEntity.Remark>();
  

                        // Each remark log row becomes one Remark. A row whose time cannot be
                        // converted throws, and the outer catch ends the load.
                        foreach (DataRow remarkrow in remarkds.Tables[0].Rows)
                        {
                            EOEntity.Remark remark = new EOEntity.Remark();
                            remark.Remarkstr = remarkrow["olremk"].ToString();
                            remark.Time = Convert.ToDateTime(remarkrow["oltime"]);
                            remark.OrderID = remarkrow["oltxnt"].ToString();
                            remarkList.Add(remark);
                        }
                        refund.Remark = remarkList.ToArray();
                        // With five tables, every order line is kept, even zero-quantity ones.
                        // Unmatched lines get Theqty 0, matched lines carry their remark, and the
                        // exchange list is built. With four tables, zero-quantity lines are
                        // dropped, no remark is set, Theqty stays unset when unmatched, and there
                        // is no exchange list.
                        if (ds.Tables.Count == 5)
                        {
                            List<RefundSku> refundskuList = new List<RefundSku>();
                            foreach (DataRow detaildatarow in ds.Tables[2].Rows)
                            {
                                RefundSku refundSku = new RefundSku();
                                refundSku.Sku = new Sku();
                                refundSku.Sku.SkuID = detaildatarow["odskun"].ToString();
                                refundSku.Merchandise = detaildatarow["odgtyp"].ToString();
                                refundSku.Cost = Convert.ToDecimal(detaildatarow["amnt"]);
                                refundSku.IsCorrect = "N";
                                refundSku.Actqty = 0;
                                refundSku.Toqty = Convert.ToInt32(detaildatarow["odquty"]);
                                // The image path uses the first 11 SKU characters as a folder and
                                // characters 11–12 as the file prefix, on a host chosen by market.
                                // A SKU shorter than 13 characters makes Substring throw, which
                                // the outer catch reports.
                                if (App.Controller.MarketID == "TW")
                                {
                                    refundSku.Sku.MediumIcon = "http://images.tw-shop.example/productphoto/" +
                                                               refundSku.Sku.SkuID.Substring(0, 11) + "/" +
                                                               refundSku.Sku.SkuID.Substring(11, 2) +
                                                               "_1_2_1_0090_0112.jpg";
                                }
                                else
                                {
                                    refundSku.Sku.MediumIcon = "http://images.shop.example/productphoto/" +
                               refundSku.Sku.SkuID.Substring(0, 11) + "/" +
                               refundSku.Sku.SkuID.Substring(11, 2) +
                               "_1_2_1_0090_0112.jpg";
                                }
                                // A line is shown, with its quantity taken from the match, only
                                // when exactly one row in Tables[1] has the same SKU and
                                // merchandise type. Zero or several matches hide it.
                                DataRow[] selectrow = ds.Tables[1].Select("odskun='" + refundSku.Sku.SkuID + "' and odgtyp='" + refundSku.Merchandise + "'");
                                if (selectrow != null && selectrow.Length == 1)
                                {
                                    refundSku.Theqty = Convert.ToInt32(selectrow.First()["odquty"]);
                                    refundSku.SkuRemark = new Remark();
                                    refundSku.SkuRemark.Remarkstr = selectrow.First()["remark"].ToString();
                                    refundSku.Visibility = true;
                                }
                                else
                                {
                                    refundSku.Theqty = 0;
                                    refundSku.Visibility = false;
                                }

                                refundskuList.Add(refundSku);
                            }
                            _reundSkuList = new List<RefundSku>();
                            // Each row of the fifth table becomes an exchange SKU with its display
                            // name and quantity. These go to the field, not onto the Refund.
                            foreach (DataRow exdataRow in ds.Tables[4].Rows)
                            {
                                RefundSku refundsku = new RefundSku();
                                refundsku.Sku = new Sku();
                                refundsku.Sku.SkuID = exdataRow["odskun"].ToString();
                                refundsku.Sku.DisplayName = exdataRow["lrlval"].ToString();
                                if (App.Controller.MarketID == "TW")
                                {
                                    refundsku.Sku.MediumIcon = "http://images.tw-shop.example/productphoto/" +
                               refundsku.Sku.SkuID.Substring(0, 11) + "/" +
                               refundsku.Sku.SkuID.Substring(11, 2) +
                               "_1_2_1_0090_0112.jpg";
                                }
                                else
                                {
                                    refundsku.Sku.MediumIcon = "http://images.shop.example/productphoto/" +
                               refundsku.Sku.SkuID.Substring(0, 11) + "/" +
                               refundsku.Sku.SkuID.Substring(11, 2) +
                               "_1_2_1_0090_0112.jpg";
                                }
                                refundsku.Theqty = Convert.ToInt32(exdataRow["odquty"]);
                                _reundSkuList.Add(refundsku);
                            }

                            refund.RefundSku = refundskuList.ToArray();
                        }
                        else
                        {
                            List<RefundSku> refundskuList = new List<RefundSku>();
                            foreach (DataRow detaildatarow in ds.Tables[2].Rows)
                            {
                                // Zero-quantity lines are left out entirely in the four-table
                                // case.
                                if (Convert.ToInt32(detaildatarow["odquty"]) != 0)
                                {
                                    RefundSku refundSku = new RefundSku();
                                    refundSku.Sku = new Sku();
                                    refundSku.Sku.SkuID = detaildatarow["odskun"].ToString();
                                    refundSku.Cost = Convert.ToDecimal(detaildatarow["amnt"]);
                                    refundSku.Merchandise = detaildatarow["odgtyp"].ToString();
                                    refundSku.IsCorrect = "N";
                                    refundSku.Actqty = 0;
                                    refundSku.Toqty = Convert.ToInt32(detaildatarow["odquty"]);
                                    if (App.Controller.MarketID == "TW")
                                    {
                                        refundSku.Sku.MediumIcon = "http://images.tw-shop.example/productphoto/" +
                                                                   refundSku.Sku.SkuID.Substring(0, 11) + "/" +
                                                                   refundSku.Sku.SkuID.Substring(11, 2) +
                                                                   "_1_2_1_0090_0112.jpg";
                                    }
                                    else
                                    {
                                        refundSku.Sku.MediumIcon = "http://images.shop.example/productphoto/" +
                                   refundSku.Sku.SkuID.Substring(0, 11) + "/" +
                                   refundSku.Sku.SkuID.Substring(11, 2) +
                                   "_1_2_1_0090_0112.jpg";
                                    }
                                    DataRow[] selectrow = ds.Tables[1].Select("odskun='" + refundSku.Sku.SkuID + "' and odgtyp='" + refundSku.Merchandise + "'");
                                    if (selectrow != null && selectrow.Length == 1)
                                    {
                                        refundSku.Theqty = Convert.ToInt32(selectrow.First()["odquty"]);
                                        refundSku.Visibility = true;
                                    }
                                    else
                                    {
                                        refundSku.Visibility = false;
                                    }

                                    refundskuList.Add(refundSku);
                                }

                            }
                            refund.RefundSku = refundskuList.ToArray();
                        }
                        _refundList.Add(refund);

                    }
                    else
                    {
                        string message=string.Empty;
                        // Maps each non-refundable status to its message resource. For example,
                        // "2" gives the not-completed message, while "1" with too few tables gives
                        // the no-refundable-item message.
                        switch (ds.Tables[0].Rows[0]["status"].ToString())
                        {
                            case "0":
                                message = (string)FindResource("refund_AlreadyReject");
                                break;
                            case "2":
                                message = (string)FindResource("refund_NotCompleted");
                                break;
                            case "3":
                                message = (string)FindResource("refund_NoOrder");
                                break;
                            default:
                                message = (string)FindResource("refund_NoRefundAbleItem");
                                break;
                        }
                        MessageBox.Show(message);
                        // Navigates back and opens the new-refund popup. When it returns, bind
                        // still fills the reason list and binds the empty _refundList.
                        btnBack_Click(this, new RoutedEventArgs());
                    }
                    // Index 0 is a blank reason, so the service's reasons start at index 1.
                    RefundReason sample = new RefundReason();
                    sample.ReasonIndex = 0;
                    sample.Reason = string.Empty;
                    reasonList.Add(sample);
                    sample = null;
                    foreach (DataRow r in reasonds.Tables[0].Rows)
                    {
                        EOEntity.RefundReason reason = new EOEntity.RefundReason();
                        reason.ReasonIndex = Convert.ToInt32(r["rsprop"]);
                        reason.Reason = r["rsdesc"].ToString();
                        reasonList.Add(reason);
                    }
                    RefundDetailDS.Source = _refundList.ToArray();
                    RefundReasonDS.Source = reasonList.ToArray();
                    // Index 14 is the default reason. The Return key restores it after every scan.
                    reasonSelect.SelectedIndex = 14;
                    if (canExchange != "N")
                    {
                        btnExchange.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        btnExchange.Visibility = Visibility.Collapsed;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString());
            }
            progressIndicator.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Runs after a failed load and after a successful refund, as well as from the button. It
        /// clears the shared delivery ID so the next order's load prompts for it again, then opens
        /// NewRefund in mode 0 as a modal popup.
        /// </summary>
        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            _mainshell.GoBack(sender, e);
            App.Controller.DeliverID = string.Empty;
            PopupWindow pop = new PopupWindow();
            NewRefund refundPage = new NewRefund(_mainshell, pop, 0, _refundtotal);
            pop.SetContent(refundPage, (string)FindResource("refund_NewRefund"));
            pop.ShowDialog();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            this.bind();
        }

        /// <summary>
        /// For TW, orders from channels outside the listed four must have every line fully scanned,
        /// Actqty at least Toqty, before exchange. The refund check's exempt list names one extra
        /// channel. At least one line must also have been scanned, meaning IsCorrect is "Y". Then
        /// the receiver is fetched by the new order if one exists, otherwise by the original order.
        /// </summary>
        private async void btnExchange_Click(object sender, RoutedEventArgs e)
        {
            bool notnull = false;
            if(App.Controller.MarketID=="TW")
            {
                if (siteName.Contains("MOMO") || siteName.Contains("YAHOO") || siteName.Contains("SUPERMALL") || siteName.Contains("UDN"))
                {
                    
                }
                else
                {
                    foreach (RefundSku item in _refundList.First().RefundSku)
                    {
                        if (item.Actqty < item.Toqty)
                        {
                            MessageBox.Show((string)FindResource("refund_InputAllSKUAlert"));
                            return;
                        }
                    }
                }
                

            }
            string msg = getmsg();
            
            foreach (RefundSku rsku in _refundList.First().RefundSku)
            {
                if (rsku.IsCorrect == "Y")
                {
                    notnull = true;
                }
            }
            if (!notnull)
            {
                MessageBox.Show((string)FindResource("refund_InputSKUAlert"));
                return;
            }
            Receiver receiver= new Receiver();
            if (string.IsNullOrWhiteSpace(_neworder))
                receiver = await App.Controller.Client.GetReceiverByOrderIDAsync(_order, App.Controller.UserToken);
            else
                receiver = await App.Controller.Client.GetReceiverByOrderIDAsync(_neworder, App.Controller.UserToken);
            // ExcuteRefund always receives a list, empty when the load produced no exchange items.
            if (_reundSkuList == null)
            {
                _reundSkuList = new List<RefundSku>();
            }
            ExcuteRefund excuteRefund = new ExcuteRefund(_mainshell, _reundSkuList, receiver, _order,msg,_refundtotal);

            _mainshell.NavigatePage(
                excuteRefund,
                "");
        }
        #region 处理退货信息

        /// <summary>
        /// Output format: "RefundID;OrderID;ReturnOrderID;NewOrderID;DeliverID|", then
        /// "SkuID,Actqty,Cost,Merchandise,ReasonID;" for each line with Actqty above zero, then a
        /// closing "|". For example, refund R1, order O1, no return or new order, delivery D1, and
        /// one line S with 2 scanned, cost 10.5, type A, reason 3 give "R1;O1;;;D1|S,2,10.5,A,3;|".
        /// The delivery ID is read from App.Controller at send time, not from Refund.DeliverID.
        /// </summary>
        private string getmsg()
        {
            string msg = _refundList.First().RefundID + ";" + _refundList.First().OrderID + ";" + _refundList.First().ReturnOrderID + ";" + _refundList.First().NewOrderID + ";" + App.Controller.DeliverID + "|";

            foreach (RefundSku rs in _refundList.First().RefundSku)
            {
                if (rs.Actqty > 0)
                {

                    // Cost and the integers are turned into text with the current culture's
                    // formatting.
                    msg = msg + rs.Sku.SkuID + "," + rs.Actqty + "," + rs.Cost + "," + rs.Merchandise + "," + rs.ReasonID +
                      ";";
                }

            }
            msg = msg + "|";

            return msg;
        }
        #endregion 处理退货信息


        /// <summary>
        /// The TW full-scan check runs before the confirmation box. After OK, at least one scanned
        /// line is required. A second box, whose default is Cancel, sets the follow flag passed to
        /// the save call.
        /// </summary>
        private async void btnRefund_Click(object sender, RoutedEventArgs e)
        {
            if (App.Controller.MarketID == "TW")
            {
                if (siteName.Contains("MOMO") || siteName.Contains("YAHOO") || siteName.Contains("SUPERMALL") || siteName.Contains("UDN") || siteName.Contains("SHOPEE"))
                {

                }
                else
                {
                    foreach (RefundSku item in _refundList.First().RefundSku)
                    {
                        if (item.Actqty < item.Toqty)
                        {
                            MessageBox.Show((string)FindResource("refund_InputAllSKUAlert"));
                            return;
                        }
                    }
                }
            }
            bool notnull = false;
            if (MessageBox.Show((string)FindResource("refund_IfRefund"), "Confrim", MessageBoxButton.OKCancel, MessageBoxImage.Exclamation) == MessageBoxResult.OK)
            {
                foreach (RefundSku rsku in _refundList.First().RefundSku)
                {
                    if (rsku.IsCorrect == "Y")
                    {
                        notnull = true;
                    }
                }
                if (!notnull)
                {
                    MessageBox.Show((string)FindResource("refund_InputSKUAlert"));
                    return;
                }
                else
                {
                    bool _isfollow;
                    if (MessageBox.Show((string)FindResource("refund_IfNeedFollow"), "Confirm", MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.Cancel) == MessageBoxResult.OK)
                    {
                        _isfollow = true;
                    }
                    else
                    {
                        _isfollow = false;
                    }

                    string msg = getmsg();
                    

                    try
                    {
                        progressIndicator.Visibility = Visibility.Visible;
                        // The page is disabled during the save so keys and buttons cannot start a
                        // second save. Every exit path below re-enables it.
                        this.IsEnabled = false;
                        ZENNOBEX.RefundPOS.ReturnStat returnStat = new RefundPOS.ReturnStat();
                        // The ReturnStat created above is replaced by the service result.
                        returnStat = await App.Controller.RefundPos.SaveReturnOrderAsync(App.Controller.MarketID, msg, App.Controller.UserName, App.Controller.PosID, _isfollow, "");
                        // A false result shows the service's message and leaves the page open with
                        // its scans intact. A true result with a non-blank message shows it as a
                        // note and then carries on to success.
                        if (!returnStat.result)
                        {
                            MessageBox.Show(returnStat.errmsg);
                            progressIndicator.Visibility = Visibility.Hidden;
                            this.IsEnabled = true;
                            return;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(returnStat.errmsg.Trim()))
                            {
                                MessageBox.Show(returnStat.errmsg);
                            }
                    
                        }

                        progressIndicator.Visibility = Visibility.Hidden;
                        this.IsEnabled = true;
                    }
                    catch (Exception ex)
                    {
                        // The failure message includes the full exception text, stack trace
                        // included.
                        MessageBox.Show((string)FindResource("refund_RefundFail") + "\n" + ex.ToString());
                        progressIndicator.Visibility = Visibility.Hidden;
                        this.IsEnabled = true;
                        return;
                    }
                    // Reached only when the save returned true without throwing. The page then
                    // goes back and opens a new refund.
                    MessageBox.Show((string)FindResource("refund_RefundSuccess"));
                    btnBack_Click(this, new RoutedEventArgs());
                }
            }
            else { return; }

        }

        private void btnReject_Click(object sender, RoutedEventArgs e)
        {
            reject();
        }

        /// <summary>
        /// F10 is read from SystemKey because WPF reports F10 as a system key. The other keys are
        /// read from Key.
        /// </summary>
        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.SystemKey)
            {
                case Key.F10:
                    // Follows the same rule as the exchange button's visibility, so F10 does
                    // nothing when the order cannot be exchanged.
                    if (canExchange != "N")
                    {
                        btnExchange_Click(this, new RoutedEventArgs());
                    }
                    break;
            }
            switch (e.Key)
            {
                case Key.F4:
                    ViewDetail_Click(this, new RoutedEventArgs());
                    break;
                case Key.F1:
                    btnHelpClick();
                    break;
                // F5 and F6 cycle the reason forward and back with wraparound. With 20 reasons, F5
                // at index 19 goes to 0 and F6 at index 0 goes to 19.
                case Key.F5:
                    int index = reasonSelect.SelectedIndex;
                    if (index == reasonSelect.Items.Count - 1)
                    {
                        reasonSelect.SelectedIndex = 0;
                    }
                    else
                    {
                        reasonSelect.SelectedIndex = index + 1;
                    }
                    break;
                case Key.F6:
                    int i = reasonSelect.SelectedIndex;
                    if (i == 0)
                    {
                        reasonSelect.SelectedIndex = reasonSelect.Items.Count - 1;
                    }
                    else
                    {
                        reasonSelect.SelectedIndex = i - 1;
                    }
                    break;
                case Key.F11:
                    btnRefund_Click(this, new RoutedEventArgs());
                    break;
                case Key.F12:
                    btnReject_Click(this, new RoutedEventArgs());
                    break;
                case Key.Return:
                    // A blank reason blocks the scan. Otherwise the scan is applied and the reason
                    // resets to index 14, so each scan needs its reason chosen again if it differs
                    // from the default.
                    if (string.IsNullOrEmpty(reasonSelect.Text))
                    {
                        MessageBox.Show((string)FindResource("refund_SelectReason"));
                        return;
                    }
                    else
                    {
                        BindData();
                        reasonSelect.SelectedIndex = 14;
                    }

                    break;
            }
        }

        /// <summary>
        /// Applies one scanned code. Empty input skips the lookup and only rebinds the view.
        /// </summary>
        private void BindData()
        {
            bool result = false;
            string input = string.Empty;
            if (!string.IsNullOrEmpty(SkuInput.Text))
            {
                if (SkuInput.Text.Trim().Length > 14)
                {
                    // A scanned code longer than 14 characters is cut down to a 12-character key:
                    // characters 0–7 and then 11–14. For example, "ABCDEFGHxyzIJKL" becomes
                    // "ABCDEFGHIJKL". Shorter input is used as it is.
                    input = SkuInput.Text.Trim().Substring(0, 8) + SkuInput.Text.Trim().Substring(11, 4);
                }
                else
                {
                    input = SkuInput.Text.Trim();
                }
                // The service returns rows whose "skun" values are the SKUs this code stands for;
                // no rows means the code is rejected as a wrong SKU.
                DataSet ds = App.Controller.RefundPos.CheckStyleALL(input, App.Controller.MarketID);
                DataTable dt = ds.Tables[0];
                bool bl = false;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    Refund refundsku=_refundList.First();
                    foreach (RefundSku item in refundsku.RefundSku)
                    {
                        DataRow[] selectrow = ds.Tables[0].Select("skun='" + item.Sku.SkuID + "'");
                        if (selectrow.Length == 1)
                        {
                            if (item.Actqty < item.Toqty)
                            {
                                item.Actqty = item.Actqty + 1;
                                item.Reason = reasonSelect.Text;
                                item.ReasonID = Convert.ToInt32(reasonSelect.SelectedValue);
                                item.IsCorrect = "Y";
                                item.Visibility = true;
                                result = true;
                                bl = false;
                                break;
                            }
                            else
                            {
                                bl = true;
                            }
                        }
                    }
                }
                if (bl)
                {
                    MessageBox.Show((string)FindResource("refund_TooManySkuQty"));
                    SkuInput.Text = string.Empty;
                    return;
                }
                if (!result)
                {
                    MessageBox.Show((string)FindResource("refund_WrongSKU"));
                    SkuInput.Text = string.Empty;
                    return;
                }
                SkuInput.Text = string.Empty;
            }
            // Reassigning Source with a new array makes the grid pick up the changed quantities
            // and reasons.
            RefundDetailDS.Source = _refundList.ToArray();

        }

        /// <summary>
        /// Opens NewRefund in mode 1 as a modal popup. Unlike going back, it neither navigates away
        /// nor clears the delivery ID.
        /// </summary>
        private void reject()
        {
            PopupWindow pop = new PopupWindow();
            NewRefund refundPage = new NewRefund(_mainshell, pop, 1,_refundtotal);
            pop.SetContent(refundPage, (string)FindResource("refund_InputExpress"));
            pop.ShowDialog();
        }


        /// <summary>
        /// Returns focus to the SKU box so the next scan lands there after a reason is picked.
        /// </summary>
        private void reasonSelect_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SkuInput.Focus();
        }

        /// <summary>
        /// Opening fetches the order and its related orders and shows them in the right panel;
        /// closing hides the panel. Help uses the same panel with its own flag, so after detail and
        /// then help are opened, F4 flips detail to closed and hides the help panel.
        /// </summary>
        private async void ViewDetail_Click(object sender, RoutedEventArgs e)
        {
            isDetailOpen = isDetailOpen ? false : true;

            if (isDetailOpen)
            {
                OrderHeader[] RefundOrderHeaders = await App.Controller.Client.GetOrderAndRelativeOrdersAsync(_order, App.Controller.Language, App.Controller.UserToken);
                _mainshell.ShowRightPannel(new OrdersUC(RefundOrderHeaders, _order, true), (string)FindResource("refund_Information"));
                
            }
            else
            {
                _mainshell.HideRightPannel();
            }
        }

        /// <summary>
        /// A new HelpWindow is created on every call, even when the panel is being hidden. Hover
        /// enter and leave each call this, so help shows on hover and hides on leave only while no
        /// F1 press has flipped the flag in between.
        /// </summary>
        private void btnHelpClick()
        {
            ishelppanlOpen = ishelppanlOpen ? false : true;
            HelpWindow hw = new HelpWindow(pophelp, 0);
            if (ishelppanlOpen)
            {
                _mainshell.ShowRightPannel(hw, (string)FindResource("refund_Help"));
            }
            else
            {
                _mainshell.HideRightPannel();
            }
        }

        /// <summary>
        /// Over the remark scroller, each wheel step scrolls it 80 units vertically; elsewhere it
        /// scrolls the main view 80 units horizontally. Negative Delta (wheel down) moves forward,
        /// positive moves back.
        /// </summary>
        private void Page_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            double ofset = 0;
            if (isremark)
            {
                MouseScrollView sv = Common.Common.GetChildObject<MouseScrollView>(this, "RemarkScroll");
                ofset = sv.VerticalOffset;
                if (e.Delta < 0)
                {
                    sv.ScrollToVerticalOffset(ofset + 80);
                }
                else
                {
                    sv.ScrollToVerticalOffset(ofset - 80);
                }
            }
            else
            {
                ofset = MainScrollView.HorizontalOffset;
                if (e.Delta < 0)
                {
                    MainScrollView.ScrollToHorizontalOffset(ofset + 80);
                }
                else
                {
                    MainScrollView.ScrollToHorizontalOffset(ofset - 80);
                }
            }
        }
        private void RemarkScroll_MouseEnter(object sender, MouseEventArgs e)
        {
            isremark = true;
        }

        private void RemarkScroll_MouseLeave(object sender, MouseEventArgs e)
        {
            isremark = false;
        }

        private void btnHelp_MouseEnter(object sender, MouseEventArgs e)
        {
            btnHelpClick();
        }

        private void btnHelp_MouseLeave(object sender, MouseEventArgs e)
        {
            btnHelpClick();
        }

        /// <summary>
        /// Opens the delivery dialog again regardless of the current ID, under a different title
        /// resource from the prompt shown at load. Because getmsg reads App.Controller.DeliverID
        /// when sending, a value changed here is what gets sent.
        /// </summary>
        private void btnDeliver_Click(object sender, RoutedEventArgs e)
        {
            PopupWindow pop = new PopupWindow();
            ValidDelivery validDelivery = new ValidDelivery(this, pop);
            pop.SetContent(validDelivery, (string)FindResource("refund_InputExpressID"));
            pop.ShowDialog();
        }
    }
}
