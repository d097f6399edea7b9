/*
 * Shows one customer's account summary and routes operator actions on that customer to the server
 * client and the main shell. When loaded, it logs the lookup, merges balance lines that share an
 * order, totals balances by status and points, and fills in history and communication counts. A
 * stranger customer, matched by a fixed Guid, gets its communication count from a keyword query.
 * Phone viewing, password reset and info editing each ask the server for permission first. The
 * detail buttons open other views in the shell's right panel, and calling sends pipe-delimited
 * messages through the controller's SignalR sender.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;
using ZENNOBEX.Module.CallModule;
using ZENNOBEX.Module.CustomerServiceModule.OrderFunction;
using MahApps.Metro.Controls;
using System.Windows.Input;


namespace ZENNOBEX.UControl
{
    /// <summary>
    /// Interaction logic for CustomerUC.xaml
    /// </summary>
    public partial class CustomerUC : UserControl
    {
        /// <summary>
        /// The customer being displayed; Bind changes its BalanceDetail and the Skun text of its
        /// entries in place.
        /// </summary>
        private Customer _customer;
        /// <summary>
        /// XAML resource looked up in Bind; its Source is a one-item list holding the customer.
        /// </summary>
        private CollectionViewSource CustomerDS;
        private List<Customer> _customerList;
        /// <summary>
        /// Guid.Empty means there is no active communication, which changes the messages
        /// btnCall_Click sends.
        /// </summary>
        private Guid _communicationid;
        /// <summary>
        /// Customer Guid that marks the stranger record; such customers skip the GB lookup and take
        /// their communication count from a keyword search.
        /// </summary>
        private Guid stranger = new Guid("de0ad548-34e6-4aba-b3d9-3e32e42c3e65");
        MainShell ms;
        private EOService.CustomerShoppingHistory[] customerShoppingHistorys;
        /// <summary>
        /// Keyword for stranger lookups, passed to GetStrangerAsync and to CallingLog; it stays at
        /// its default unless the second constructor sets it.
        /// </summary>
        private string keyword = "0";
        /// <summary>
        /// This constructor also shows the customer's OrderCount but leaves the shopping history
        /// null, so the history count shows 0.
        /// </summary>
        public CustomerUC(Customer customer, Guid communicationid, MainShell ms)
        {
            this.InitializeComponent();
            this._customer = customer;
            this._communicationid = communicationid;
            this.ordercount.Content = customer.OrderCount;
            this.ms = ms;
        }
        public CustomerUC(MainShell ms, Customer customer, Guid communicationid,EOService.CustomerShoppingHistory[] customerShoppingHistorys,string strangerkey)
        {
            this.InitializeComponent();
            this.ms = ms;
            this._customer = customer;
            this._communicationid = communicationid;
            this.customerShoppingHistorys = customerShoppingHistorys;
            this.keyword = strangerkey;
        }

        /// <summary>
        /// Runs on Loaded as async void, so exceptions from the awaited calls are not caught here
        /// and the progress indicator stays visible if one occurs.
        /// </summary>
        private async void Bind()
        {
            this.ms.progressIndicator.Visibility = System.Windows.Visibility.Visible;
            await App.Controller.Client.LogSearchCustomerInfoAsync(App.Controller.UserToken, App.Controller.OperatorID.ToString(), App.Controller.GetAddressIP, _customer.CustomerGuid, "");
            decimal YTotal = 0.00M, RTotal = 0.00M, ATotal = 0.00M;
            this._customerList = new List<Customer>();
            this.CustomerDS = this.FindResource("CustomerDS") as CollectionViewSource;
            List<CashBalance> banlancelist = new List<CashBalance>(_customer.BalanceDetail);
            List<CashBalance> removelist = new List<CashBalance>();
            // Each line with a Skun becomes "Skun XQty; " so lines can be joined into one text per
            // order; e.g. Skun S1, Qty 2 becomes "S1 X2; ".
            foreach (CashBalance cusban in _customer.BalanceDetail)
            {
                if (!string.IsNullOrEmpty(cusban.Skun))
                {
                    cusban.Skun = cusban.Skun + " X" + cusban.Qty+"; ";
                }
            }
            // Merges lines with the same OrderID into the first one met: lines of 10, 20 and 30
            // for one order leave one line of 60 with all three Skun texts joined. Absorbed lines
            // go to removelist so they are never used as merge targets themselves.
            foreach (CashBalance cusban in _customer.BalanceDetail)
            {
                if (!removelist.Contains(cusban))
                {
                    foreach (CashBalance balance in _customer.BalanceDetail)
                    {
                        if (cusban != balance)
                        {
                            if (cusban.OrderID == balance.OrderID)
                            {
                                cusban.Balance += balance.Balance;
                                cusban.Skun += balance.Skun;
                                banlancelist.Remove(balance);
                                removelist.Add(balance);
                            }
                        }

                    }
                }
            }
            // The merged list replaces the original array, so the balance list and totals below
            // see one line per order.
            _customer.BalanceDetail = banlancelist.ToArray();
            this._customerList.Add(_customer);
            foreach (CashBalance balance in _customer.BalanceDetail)
            {
                // The status check looks for Y first, then A, and anything else counts toward R. A
                // status containing both Y and A is counted only as Y.
                if (balance.BalanceStat.Contains("Y"))
                {
                    YTotal += balance.Balance;
                }
                else if (balance.BalanceStat.Contains("A"))
                {
                    ATotal += balance.Balance;
                }
                else
                {
                    RTotal += balance.Balance;
                }
            }

            YBalance.Content = YTotal;
            ABalance.Content = ATotal;
            RBalance.Content = RTotal;
            this.CustomerDS.Source = this._customerList;
            decimal point = 0.00M;
            decimal localpoint = 0.00M;
            foreach (EOService.Point poi in _customer.PointDetail)
            {
                point += poi.Points;
                localpoint += poi.LocalPoints;
            }
            this.lablocalpoint.Content = localpoint;
            this.labpoint.Content = point;
            // The count shows 0 when the first constructor was used, because it supplies no
            // history.
            if (customerShoppingHistorys != null)
            {
                ShoppingHistoryAmount.Content = customerShoppingHistorys.Length;
            }
            else
            {
                ShoppingHistoryAmount.Content = 0;
            }
            // For the stranger record the GB count is forced to 0 and the communication count is
            // the number of stranger records the server returns for the keyword.
            if (_customer.CustomerGuid == stranger)
            { 
                CommunicationStranger[] cms =await App.Controller.Client.GetStrangerAsync(keyword);
                int amount = cms.Length;
                GBcount.Content = 0;
                CommunicationAmount.Content = amount;
            }
            else
            {
                
                if (_customer.CommunicationCount != 0)
                {
                    CommunicationAmount.Content = _customer.CommunicationCount;
                }
                else
                {
                    CommunicationAmount.Content = 0;
                }
            }
            // An expiry equal to the sentinel timestamp is treated as having no expiry and hides
            // the label.
            if (_customer.ExpiryDate.ToString("yyyy-MM-dd HH:mm:ss") == "1900-01-01 00:00:00")
            {
                pointdate.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                pointdate.Content = _customer.ExpiryDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            this.ms.progressIndicator.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            this.Bind();
        }


        private void btnCall_Click(object sender, RoutedEventArgs e)
        {
            String a = "";
            // A customer in a different city from the operator gets a "0" prefix on the dialled
            // number.
            if (_customer.CityID==App.Controller.CityID)
            {
                a = _customer.Mobile;
            }
            else
            {
                a = "0" + _customer.Mobile;
            }
            // With an active communication, the call message carries the communication id. The
            // call status is set to ready-talk, then a CALLHEAD message follows. Without one, only
            // the shorter CALLSYSTEM message is sent.
            if (_communicationid != Guid.Empty)
            {
                App.Controller.SendCALLSignalR("CALLSYSTEM|" + App.Controller.MacAddress + "|" + a + "|" + _customer.CustomerGuid.ToString() + "|" + _communicationid.ToString());
                App.Controller.Client.CallStatusReadyTalk(_communicationid,a, "", App.Controller.UserName, "O",App.Controller.UserToken);
                App.Controller.SendCALLSignalR("CALLHEAD|" + _communicationid.ToString() + "|K|" + App.Controller.UserName);
            }
            else
            {
                App.Controller.SendCALLSignalR("CALLSYSTEM|" + App.Controller.MacAddress + "|" + a + "|" + _customer.CustomerGuid.ToString());
            }
        }

        private void toggleShowBalance_Checked(object sender, RoutedEventArgs e)
        {
            this.lstbalance.Visibility = Visibility.Visible;

        }

        private void toggleShowBalance_Unchecked(object sender, RoutedEventArgs e)
        {
            this.lstbalance.Visibility = Visibility.Collapsed;
        }

        private void toggleShowPoint_Checked(object sender, RoutedEventArgs e)
        {
            this.lstpoint.Visibility = Visibility.Visible;
        }

        private void toggleShowPoint_Unchecked(object sender, RoutedEventArgs e)
        {
            this.lstpoint.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// The permission check reuses the same "allowed to view customer info" service call as the
        /// phone and edit actions.
        /// </summary>
        private async void btnResetPassword_Click(object sender, RoutedEventArgs e)
        {
            bool isAllowtoChangePassword = await App.Controller.Client.IsAllowedToViewCustomerInfoAsync(App.Controller.UserToken, App.Controller.OperatorID.ToString());
            if (isAllowtoChangePassword)
            {
                if (MessageBox.Show("是否重置用户密码？", "确定信息", MessageBoxButton.OKCancel, MessageBoxImage.Warning) == MessageBoxResult.OK)
                {
                    ms.SetStartProcessing();
                    try
                    {
                        // The SMS and the audit log entry are sent only after the server reports
                        // the password change succeeded.
                        bool isSuccess = await App.Controller.Client.ChangeCustomerPasswordAsync(App.Controller.UserToken, App.Controller.OperatorID.ToString(), _customer.LoginName);
                        if (isSuccess)
                        {
                            await App.Controller.Client.SendSmsForPasswordChangeAsync(App.Controller.UserToken,_customer.FullName,_customer.Mobile,_customer.Gender,_customer.CustomerGuid);
                            await App.Controller.Client.LogSearchCustomerInfoAsync(App.Controller.UserToken, App.Controller.OperatorID.ToString(), App.Controller.GetAddressIP, _customer.CustomerGuid, "重置密码");
                            MessageBox.Show("重置密码成功");
                        }
                        else
                        {
                            MessageBox.Show("重置密码失败");
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("重置密码失败  " + ex.Message);
                    }
                }

            }
            else
            {
                MessageBox.Show("没有权限修改用户密码");
            }
            // Called on every path, including denied and cancelled ones where SetStartProcessing
            // never ran.
            ms.SetStopProcessing();
        }

        /// <summary>
        /// Tracks whether the phone fields show real numbers; toggled only after a successful
        /// reveal or on hide.
        /// </summary>
        Boolean isShowTel = false;
        private async void btnViewCustomerInfo_Click(object sender, RoutedEventArgs e)
        {
            // Hiding needs no server call. Revealing needs permission and writes an audit log
            // entry before the numbers are shown.
            if (isShowTel)
            {
                tbHomePhone.Text = "***********";
                tbTelPhone.Text = "***********";
                isShowTel = !isShowTel;

            }
            else
            {
                bool isAllowtoViewCustomerPhone = await App.Controller.Client.IsAllowedToViewCustomerInfoAsync(App.Controller.UserToken, App.Controller.OperatorID.ToString());
                if (isAllowtoViewCustomerPhone)
                {
                    await App.Controller.Client.LogSearchCustomerInfoAsync(App.Controller.UserToken, App.Controller.OperatorID.ToString(), App.Controller.GetAddressIP, _customer.CustomerGuid, "查看用户信息");
                    tbHomePhone.Text = _customer.TelHome;
                    tbTelPhone.Text = _customer.Mobile;
                    isShowTel = !isShowTel;
                }
                else
                {
                    MessageBox.Show("没有权限查看用户信息");
                }
            }
            
        }

        private void ShowPointList_Click(object sender, RoutedEventArgs e)
        {
            if (_customer != null)
            {
                CustomerPointDetailList customerPointDetail = new CustomerPointDetailList(_customer.PointDetail);
                if (ms != null)
                {
                    ms.SetRightPanelBackground(new SolidColorBrush(Colors.Gray));
                    ms.ShowRightPannel(customerPointDetail, "");
                }
            }
        }

        private void ShowShoppingHistory_Click(object sender, RoutedEventArgs e)
        {

            if (_customer != null)
            {
                // Gets the array passed to the constructor, which may be null.
                Module.CallModule.CustomerShoppingHistory shopRight = new Module.CallModule.CustomerShoppingHistory(customerShoppingHistorys);
                if (ms != null)
                {
                    ms.SetRightPanelBackground(new SolidColorBrush(Colors.Gray));
                    ms.ShowRightPannel(shopRight, "");
                }
            }
        }
        private void btnOperate_Click(object sender, RoutedEventArgs e)
        {

        }

        private void ShowCommunicationHistory_Click(object sender, RoutedEventArgs e)
        {
            if (_customer != null)
            {
                ms.SetStartProcessing();
                CallingLog cl = new CallingLog(_customer, ms, this.keyword);
                if (ms != null)
                {
                    ms.SetRightPanelBackground(new SolidColorBrush(Colors.Gray));
                    ms.ShowRightPannel(cl, "");
                }
                ms.SetStopProcessing();
            }
        }

        /// <summary>
        /// 去到服务跟踪详情页面。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void Button_Click(object sender, RoutedEventArgs e)
        {

            if (_customer != null)
            {
                FollowSearchResult[] fsResults = await App.Controller.Client.GetCustomerSearchFollowResultAsync(App.Controller.Brand, App.Controller.MarketID,new DateTime(1980,1,1),new DateTime(1980,1,1),0,0,"N","",_customer.CustomerGuid.ToString(),"");
                ServiceFollowTest sft = new ServiceFollowTest(fsResults, ms, _customer.CustomerGuid);
                if (ms != null)
                {
                    ms.SetRightPanelBackground(new SolidColorBrush(Colors.Gray));
                    ms.ShowRightPannel(sft, "");
                }

            }
        }

        /// <summary>
        /// Last result of the order query; only the entry under key 0 is bound to the list.
        /// </summary>
        Dictionary<int, FollowOrderDetail[]> dirs;
        private async void toggleShowOrder_Checked(object sender, RoutedEventArgs e)
        {
            ms.SetStartProcessing();
            string wwsguid = _customer.CustomerGuid.ToString();
            Order.Visibility = Visibility.Visible;
            // Searches from a fixed early date up to now for the customer's Guid, and the list is
            // made visible before the await finishes.
            dirs = await App.Controller.Client.GetFollowOrderInfoAsync(App.Controller.MarketID, App.Controller.Brand, 0,0, Convert.ToDecimal(0), Convert.ToDecimal(0), new DateTime(1980, 1, 1), DateTime.Now, "", wwsguid, "N", "N", "", 0, "Y",""); 
            Order.ItemsSource = dirs[0];
            ms.SetStopProcessing();
        }

        private void toggleShowOrder_Unchecked(object sender, RoutedEventArgs e)
        {
            Order.Visibility = Visibility.Collapsed;
            ms.SetStopProcessing();
        }

        /// <summary>
        /// Reads the orderID label inside the clicked row template. An ID longer than 15 characters
        /// opens a new MainShell window showing OrderMain; shorter ones do nothing.
        /// </summary>
        private void Grid_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Grid g = (Grid)sender;
            Label ordid = (Label)g.FindName("orderID");
            string orderid = ordid.Content.ToString();
            if (orderid.Length>15)
            {
                MainShell mains = new MainShell("");
                OrderMain ordermain = new OrderMain(mains, orderid);
                mains.NavigatePage(ordermain, "");
                mains.Show();
            }
        }
        ZENNOBEX.EOService.CustomerGB[] cgb;
        /// <summary>
        /// Stranger customers get no GB lookup, and the list stays hidden for them. Others are
        /// queried by WWSGuid rather than CustomerGuid.
        /// </summary>
        private async void toggleShowGB_Checked(object sender, RoutedEventArgs e)
        {
            if (_customer.CustomerGuid != stranger)
            {
                GB.Visibility = Visibility.Visible;
                cgb = await App.Controller.Client.GetCustomerGBAsync(App.Controller.MarketID, _customer.WWSGuid);
                GB.ItemsSource = cgb;
            }
        }

        private void toggleShowGB_Unchecked(object sender, RoutedEventArgs e)
        {
            GB.Visibility = Visibility.Collapsed;
        }

        private async void btnModifyOrder_Click(object sender, RoutedEventArgs e)
        {
            bool isAllowtoChangeInformation = await App.Controller.Client.IsAllowedToViewCustomerInfoAsync(App.Controller.UserToken, App.Controller.OperatorID.ToString());
            if (isAllowtoChangeInformation)
            {
                // The edit form gets the live customer object and the popup, and opens as a modal
                // dialog.
                PopupWindow pop = new PopupWindow();
                CusInformationEditUC cusEdit = new CusInformationEditUC(_customer, pop, ms);
                pop.SetContent(cusEdit, _customer.LoginName + " 修改用户信息：");
                pop.ShowDialog();
            }
            else
            {
                MessageBox.Show("没有权限修改用户信息");
            }
        }
    }
}
