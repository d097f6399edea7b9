/*
 * Shows one order header as a bound card and opens modal popups for operating on, modifying,
 * exchanging, re-addressing and inspecting lines of that order. The main constructor logs the view
 * through the service client and binds the header to the orderDS collection view. It then shows or
 * hides buttons and panels from the order's StatusID, Market and totals and from the controller's
 * MarketID, in an order where later checks override earlier ones. The password button's visibility
 * is settled afterwards by CheckOperator, which awaits a service call, so it can change after
 * construction returns. The call buttons pass the receiver's number to a dialing side, either
 * through a text file or through SignalR messages, and the send-mail button picks a payment or
 * completion mail by status.
 */
using ZENNOBEX.EOService;
using MahApps.Metro.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Data.SqlClient;
using System.IO;
namespace ZENNOBEX.UControl
{
    /// <summary>
    /// Interaction logic for OrderUC.xaml
    /// </summary>
    public partial class OrderUC : UserControl
    {
        /// <summary>
        /// Order key handed to the popups and to most service calls made from this control.
        /// </summary>
        private string _orderID;
        /// <summary>
        /// Client created per control instance; only the express-log toggle uses it.
        /// </summary>
        EOService.EOServiceClient _EOServiceClient = new EOService.EOServiceClient();
        private OrderHeader _orderHeader;
        /// <summary>
        /// Guid.Empty means no communication is attached; the call handlers then skip the
        /// call-status report and the CALLHEAD broadcast.
        /// </summary>
        private Guid _communicationid;
        /// <summary>
        /// Market of the order itself, passed to OrderOperationUC; it is distinct from the
        /// controller's MarketID used for the visibility rules.
        /// </summary>
        private string Ordermarket;

        /// <summary>
        /// Initializes the XAML components only and leaves all order fields unset.
        /// </summary>
        public OrderUC(OrderExpress orderExpress)
        {
            InitializeComponent();
            List<OrderExpressLog> orderExpressLogs = new List<OrderExpressLog>();
        }
        /// <summary>
        /// isCurrent marks the primary order of a group and controls the current-order icon.
        /// </summary>
        public OrderUC(OrderHeader orderHeader, Guid communicationid, bool isCurrent = false)
        {
            InitializeComponent();
            _orderID = orderHeader.OrderID;
            _orderHeader = orderHeader;
            _communicationid = communicationid;
            Ordermarket = orderHeader.Market;
            //新增LOG

            App.Controller.Client.LogLookOrder(_orderID, App.Controller.GetAddressIP, App.Controller.GetMachineName, App.Controller.UserName, App.Controller.UserToken);
                // After the view has been logged with IP, machine name and user, the header is
                // wrapped in a one-element array so the XAML bound to orderDS shows just this
                // order.
                var cvs = this.FindResource("orderDS") as CollectionViewSource;
                List<OrderHeader> list = new List<OrderHeader>();
                list.Add(orderHeader);
                cvs.Source = list.ToArray();
                // The location label and text appear only when Location has non-whitespace text;
                // otherwise they keep their XAML default.
                if (!string.IsNullOrWhiteSpace(_orderHeader.Location))
                {
                    labloca.Visibility = Visibility.Visible;
                    txtloca.Visibility = Visibility.Visible;
                }
                if (isCurrent)
                {
                    iconIsCurrent.Visibility = Visibility.Visible;
                }
                else
                {
                    iconIsCurrent.Visibility = Visibility.Hidden;
                }
                // A zero total hides its panel, and a nonzero total leaves the XAML default.
                // Hidden keeps the panel's layout space.
                if (orderHeader.TotalPantStick == 0)
                {
                    panelTotalPantStick.Visibility = Visibility.Hidden;
                }
                if (orderHeader.TotalPoints == 0)
                {
                    panelTotalPoints.Visibility = Visibility.Hidden;
                }
                // Modify is allowed for status P in any market except CN, and for CN also for
                // status B. For example, status B shows the button when MarketID is CN but hides
                // it when MarketID is TW.
                if ((orderHeader.StatusID == "P") && App.Controller.MarketID != "CN")
                {
                    btnModifyOrder.Visibility = Visibility.Visible;
                }
                else if ((orderHeader.StatusID == "P" || orderHeader.StatusID == "B") && App.Controller.MarketID == "CN")
                {
                    btnModifyOrder.Visibility = Visibility.Visible;
                }
                else
                {
                    btnModifyOrder.Visibility = Visibility.Hidden;
                }
                // Exchange is offered only for status Y orders whose IsExchange is not Y.
                if (orderHeader.IsExchange != "Y" && orderHeader.StatusID == "Y")
                {
                    btnExchange.Visibility = Visibility.Visible;
                }
                else
                {
                    btnExchange.Visibility = Visibility.Hidden;
                }

                // The send-goods log panel appears only when SendLog has at least one entry.
                if (orderHeader.SendLog.Length != 0)
                {
                    pansendgoodlog.Visibility = Visibility.Visible;
                }

                // Send-mail is shown for statuses P, Y and T in the TH and MY markets; the click
                // handler itself acts only on P and Y.
                if ((_orderHeader.StatusID == "P" || _orderHeader.StatusID == "Y"||_orderHeader.StatusID=="T") && (App.Controller.MarketID == "TH" || App.Controller.MarketID == "MY"))
                {
                    btnSendMail.Visibility = Visibility.Visible;
                }
                // This runs after the status checks above, so in TW it hides call, exchange and
                // modify whatever the order's status.
                if (App.Controller.MarketID == "TW")
                {
                    btnCall.Visibility = System.Windows.Visibility.Hidden;
                    btnExchange.Visibility = System.Windows.Visibility.Hidden;
                    btnModifyOrder.Visibility = System.Windows.Visibility.Hidden;
                    stmobicn.Visibility = System.Windows.Visibility.Hidden;
                    stmobitw.Visibility = System.Windows.Visibility.Visible;
                }
                // This depends on the order's own Market, not the controller's, so a non-CN order
                // shows the alternate mobile panel in any market.
                if (orderHeader.Market != "CN")
                {
                    stmobicn.Visibility = System.Windows.Visibility.Hidden;
                    stmobitw.Visibility = System.Windows.Visibility.Visible;
                }

                // Not awaited, because CheckOperator is async void; the constructor finishes
                // before the password button's visibility is set.
                CheckOperator(orderHeader);
        }

        /// <summary>
        /// Asks the service whether the current operator may view the mobile for _orderID and shows
        /// or hides the password button from the answer.
        /// </summary>
        public async void CheckOperator(OrderHeader orderHeader)
        {
            var checkoperator = await App.Controller.Client.IsOperatorViewMobileAsync(App.Controller.OperatorID.ToString(),_orderID);
            if (checkoperator)
            {
                btnViewPassword.Visibility=Visibility.Visible;

            }
            else
            {
                btnViewPassword.Visibility=Visibility.Hidden;
            }
        }

        /// <summary>
        /// Hidden rather than Collapsed, so the list keeps its layout space while closed.
        /// </summary>
        private void toggleShowRemark_Checked(object sender, RoutedEventArgs e)
        {
            lstRemarks.Visibility = System.Windows.Visibility.Visible;
        }

        private void toggleShowRemark_Unchecked(object sender, RoutedEventArgs e)
        {
            lstRemarks.Visibility = System.Windows.Visibility.Hidden;
        }

        private void toggleShowSendGoodLog_Checked(object sender, RoutedEventArgs e)
        {
            lstSendGoodLog.Visibility = System.Windows.Visibility.Visible;
        }

        private void toggleShowSendGoodLog_Unchecked(object sender, RoutedEventArgs e)
        {
            lstSendGoodLog.Visibility = System.Windows.Visibility.Hidden;
        }

        /// <summary>
        /// The operation popup receives OriginalOrderDetails when present, else OrderDetails.
        /// ShowDialog blocks until the popup closes.
        /// </summary>
        private void btnOperate_Click(object sender, RoutedEventArgs e)
        {
            PopupWindow popupWindow = new PopupWindow();
            OrderOperationUC orderOperationUC = new OrderOperationUC(popupWindow, _orderID,Ordermarket,_orderHeader.OriginalOrderDetails == null ? this._orderHeader.OrderDetails : this._orderHeader.OriginalOrderDetails);
            popupWindow.SetContent(orderOperationUC, _orderID + (string)this.FindResource("orderOperation"));
            popupWindow.ShowDialog();
        }

        /// <summary>
        /// Re-checks only status P or B, without the market rule that decided the button's
        /// visibility.
        /// </summary>
        private void btnModifyOrder_Click(object sender, RoutedEventArgs e)
        {
            if (_orderHeader.StatusID == "P" || _orderHeader.StatusID == "B")
            {
                PopupWindow popupWindow = new PopupWindow();
                OrderModifyUC orderModifyUC = new OrderModifyUC(popupWindow, _orderID);
                popupWindow.SetContent(orderModifyUC, _orderID + (string)this.FindResource("modifyOrder"));
                popupWindow.ShowDialog();
            }
        }

        private void btnExchange_Click(object sender, RoutedEventArgs e)
        {
            PopupWindow popupWindow = new PopupWindow();
            OrderExchangeUC orderExchangeUC = new OrderExchangeUC(popupWindow, _orderID);
            popupWindow.SetContent(orderExchangeUC, _orderID + (string)this.FindResource("refundOrder"));
            popupWindow.ShowDialog();
        }

        private void btnAddress_Click(object sender, RoutedEventArgs e)
        {
           PopupWindow popupWindow = new PopupWindow();
           ReceiverModifyUC modifyDeliveryAddress = new ReceiverModifyUC(popupWindow, _orderID);
           popupWindow.SetContent(modifyDeliveryAddress, _orderID + (string)this.FindResource("modifyAddress"));
            popupWindow.ShowDialog();
        }

        /// <summary>
        /// The serial ID comes from the clicked button's Tag. For Tag 3 on order A1, the title is
        /// 3@A1 followed by the detail resource text.
        /// </summary>
        private void btnDetail_Click(object sender, RoutedEventArgs e)
        {
            string serialID = (string)((Button)sender).Tag;
            PopupWindow popupWindow = new PopupWindow();
            StockOutSuggestionUC outOfStockUC = new StockOutSuggestionUC(popupWindow, _orderID, serialID,_orderHeader.Channel);
            popupWindow.SetContent(outOfStockUC, serialID + "@" + _orderID + (string)this.FindResource("detail"));
            popupWindow.ShowDialog();
        }

        /// <summary>
        /// File handshake with a dialing program: if the call-out file was written within the last
        /// 10 seconds, a call is treated as in progress and nothing is written. Otherwise the file
        /// gets mobile;customerGuid, with a leading 0 when the receiver's city differs from the
        /// controller's. For example, mobile 912345678 in another city is written as 0912345678.
        /// </summary>
        private void btnCall_Click(object sender, RoutedEventArgs e)
        {
            string TempFile = @"C:\CallOut\out.txt";
             if (File.Exists(TempFile)==true)
            {
                FileInfo file=new FileInfo(TempFile);
                DateTime writetime=file.LastWriteTime;
                if ((DateTime.Now - writetime).TotalSeconds <= 10)
                {
                    MessageBox.Show((string)this.FindResource("oncall"));
                    return;
                }
                // This StreamWriter constructor overwrites the existing file rather than
                // appending.
                StreamWriter m_streamWriter = new StreamWriter(TempFile);
                 string phonenumber="";
                 if (_orderHeader.Receiver.CityID == App.Controller.CityID)
                 {
                     m_streamWriter.WriteLine(_orderHeader.Receiver.Mobile + ";" + _orderHeader.CustomerGuid.ToString());
                     phonenumber = _orderHeader.Receiver.Mobile;
                 }
                 else
                 {
                     m_streamWriter.WriteLine("0" + _orderHeader.Receiver.Mobile + ";" + _orderHeader.CustomerGuid.ToString());
                     phonenumber = "0" + _orderHeader.Receiver.Mobile;
                 }
                m_streamWriter.Close();
               
                // With a communication attached, the call status is reported as ready-to-talk with
                // the number dialled, then a CALLHEAD message carrying the communication ID, the K
                // field and the user is broadcast.
                if (_communicationid != System.Guid.Empty)
                {
                    App.Controller.Client.CallStatusReadyTalk(_communicationid, phonenumber, "", App.Controller.UserName, "O", App.Controller.UserToken);
                    App.Controller.SendCALLSignalR("CALLHEAD|" + _communicationid.ToString() + "|K|" + App.Controller.UserName);
                }
            }
            else
            {
                // CreateNew fails if the file already exists. This branch writes without a
                // trailing newline, unlike the overwrite branch.
                FileStream fs = new FileStream(TempFile, System.IO.FileMode.CreateNew);
                StreamWriter m_streamWriter = new StreamWriter(fs);
                 string phonenumber="";
                if (_orderHeader.Receiver.CityID == App.Controller.CityID)
                {
                    m_streamWriter.Write(_orderHeader.Receiver.Mobile + ";" + _orderHeader.CustomerGuid.ToString());
                    phonenumber = _orderHeader.Receiver.Mobile;
                }
                else
                {
                    m_streamWriter.Write("0" + _orderHeader.Receiver.Mobile + ";" + _orderHeader.CustomerGuid.ToString());
                    phonenumber = "0" + _orderHeader.Receiver.Mobile;
                }
                m_streamWriter.Flush();
                fs.Close();
                if (_communicationid != System.Guid.Empty)
                {
                    App.Controller.Client.CallStatusReadyTalk(_communicationid, phonenumber, "", App.Controller.UserName, "O", App.Controller.UserToken);
                    App.Controller.SendCALLSignalR("CALLHEAD|" + _communicationid.ToString() + "|K|" + App.Controller.UserName);
                }
            }
        }

        /// <summary>
        /// A masked mobile containing * is first replaced by the decoded number from the service,
        /// using a value from CalcDescodeMD5 over contact GUID, IP, machine name and user. The
        /// decoded number is stored back into the header, so later clicks skip decoding.
        /// </summary>
        private void btnCall_Click_new(object sender, RoutedEventArgs e)
        {
            string phonenumber = "";
            if (_orderHeader.Receiver.Mobile.Contains("*"))
            {
                var effectiveTime = App.Controller.CalcDescodeMD5(_orderHeader.Receiver.ContactGuid.ToString() + App.Controller.GetAddressIP + App.Controller.GetMachineName + App.Controller.UserName);
                _orderHeader.Receiver.Mobile = App.Controller.Client.GetDecodeMobile(_orderHeader.Receiver.ContactGuid, App.Controller.GetAddressIP, App.Controller.GetMachineName, App.Controller.UserName, effectiveTime, App.Controller.UserToken);
            }
           
            if (_orderHeader.Receiver.CityID == App.Controller.CityID)
            {
                phonenumber = _orderHeader.Receiver.Mobile;
            }
            else
            {
                phonenumber = "0" + _orderHeader.Receiver.Mobile;
            }
            // The CALLSYSTEM message carries MAC address, number and customer GUID, plus the
            // communication ID when one exists. The status report and CALLHEAD follow only in that
            // case.
            if (_communicationid != System.Guid.Empty)
            {
                App.Controller.SendCALLSignalR("CALLSYSTEM|" + App.Controller.MacAddress + "|" + phonenumber + "|" + _orderHeader.CustomerGuid.ToString() + "|" + _communicationid.ToString());
                App.Controller.Client.CallStatusReadyTalk(_communicationid, phonenumber, "", App.Controller.UserName, "O", App.Controller.UserToken);
                App.Controller.SendCALLSignalR("CALLHEAD|" + _communicationid.ToString() + "|K|" + App.Controller.UserName);
            }
            else
            {
                App.Controller.SendCALLSignalR("CALLSYSTEM|" + App.Controller.MacAddress + "|" + phonenumber + "|" + _orderHeader.CustomerGuid.ToString());
            }
        }

        /// <summary>
        /// The flag starts false, so the first click shows operatorUse and hides both mobile
        /// panels. The next click shows the CN mobile panel whatever the market, and clicks
        /// alternate from then on.
        /// </summary>
        bool isShowTel = false;
        private void btnViewCustomerInfo_Click(object sender, RoutedEventArgs e)
        {
            if (isShowTel)
            {
                stmobicn.Visibility = Visibility.Visible;
                stmobitw.Visibility = Visibility.Hidden;
                operatorUse.Visibility = Visibility.Hidden;
                isShowTel = !isShowTel;
            }
            else
            {
                
                stmobicn.Visibility = Visibility.Hidden;
                stmobitw.Visibility = Visibility.Hidden;
                operatorUse.Visibility = Visibility.Visible;
                isShowTel = !isShowTel;
            }

        }

        /// <summary>
        /// Status P sends the payment mail and status Y the completion mail; other statuses do
        /// nothing. Either mail needs a customer token other than the all-zero Guid, else
        /// Order_SendFail2 is shown. The operator log is saved only after the send call returns
        /// without an exception.
        /// </summary>
        private async void btnSendMail_Click(object sender, RoutedEventArgs e)
        {
            if (_orderHeader.StatusID == "P")
            {
                var customertoken = await App.Controller.Client.GetCustomerTokenAsync(_orderHeader.CustomerGuid, App.Controller.UserToken);
                if (customertoken != new Guid("00000000-0000-0000-0000-000000000000"))
                {
                    try
                    {
                            App.Controller.AppClient.Order_PaymentSendMail(App.Controller.MarketID, App.Controller.Language, _orderID, customertoken);

                        var Msg = Application.Current.FindResource("Order_SendSuccess") as string;
                        App.Controller.Client.SaveoperatorLog(App.Controller.UserToken, App.Controller.OperatorID.ToString(), _orderID, "Order_PaymentSendMail");
                        MessageBox.Show(Msg);
                    }
                    catch (Exception)
                    {
                        var Msg = Application.Current.FindResource("Order_SendFail") as string;
                        MessageBox.Show(Msg);
                    }
                }
                else
                {
                    var Msg = Application.Current.FindResource("Order_SendFail2") as string;
                    MessageBox.Show(Msg);
                }
            }
            else if (_orderHeader.StatusID == "Y")
            {
                var customertoken = await App.Controller.Client.GetCustomerTokenAsync(_orderHeader.CustomerGuid, App.Controller.UserToken);
                if (customertoken != new Guid("00000000-0000-0000-0000-000000000000"))
                {
                    try
                    {
                        // The T code goes with the completion mail only for receiver type S with a
                        // non-empty code; otherwise an empty string is passed.
                        if (_orderHeader.ReceiverType == "S" && !string.IsNullOrEmpty(_orderHeader.OrderTcode))
                        {
                            App.Controller.AppClient.Order_CompletedSendMail(App.Controller.MarketID, App.Controller.Language, _orderID, customertoken, _orderHeader.OrderTcode);
                        }
                        else
                        {
                            App.Controller.AppClient.Order_CompletedSendMail(App.Controller.MarketID, App.Controller.Language, _orderID, customertoken, string.Empty);
                        }
                        
                        var Msg = Application.Current.FindResource("Order_SendSuccess") as string;
                        App.Controller.Client.SaveoperatorLog(App.Controller.UserToken, App.Controller.OperatorID.ToString(), _orderID, "Order_CompletedSendMail");
                        MessageBox.Show(Msg);
                    }
                    catch (Exception)
                    {
                        var Msg = Application.Current.FindResource("Order_SendFail") as string;
                        MessageBox.Show(Msg);
                    }
                }
                else
                {
                    var Msg = Application.Current.FindResource("Order_SendFail2") as string;
                    MessageBox.Show(Msg);
                }
            }
        }

        /// <summary>
        /// Fetches the express log again on each check, keyed by the order ID text on screen.
        /// Exceptions are swallowed, so a failed fetch leaves the list visible with whatever it
        /// held before.
        /// </summary>
        private void ToggleShowExpressLog_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                orderExpressInfo.Visibility = System.Windows.Visibility.Visible;

                var orderExpressInformation = _EOServiceClient.GetOrderExpressInformation(OrderIdText.Text, App.Controller.UserToken);
                orderExpressInfo.ItemsSource = orderExpressInformation.logMessageList;
            }
            catch (Exception)
            {
            }
        }

        private void ToggleShowExpressLog_Unchecked(object sender, RoutedEventArgs e)
        {
            orderExpressInfo.Visibility = System.Windows.Visibility.Hidden;
        }

    }
}
