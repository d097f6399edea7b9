/*
 * Drives a WPF page that lists call communications grouped into clusters, searches customers and
 * reacts to live telephony messages. Each constructor registers a SignalR callback whose messages
 * are marshalled onto the UI thread into Show. Show either updates the status of a listed
 * communication or, for this machine's extension, starts or stops the ringing animation and
 * searches the caller's number. BindTag loads the cluster lists and the menu of unsummarized calls
 * on page load and every fifteen minutes, and clicking a cluster fills the communication list.
 * ClickPhone switches between the list tabs and the in-call panel, status menu items broadcast a
 * change and persist it through the service, and unloading the page disconnects the callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;
using System.Windows.Media.Animation;
using ZENNOBEX.Common;

namespace ZENNOBEX.Module.CallModule
{
    /// <summary>
    /// CallOutMain.xaml 的交互逻辑
    /// </summary>
    public partial class CallOutMain : Page
    {
        /// <summary>
        /// Shell that owns the progress indicator and the right-hand panel; it stays null when the
        /// parameterless constructor is used, so any method touching it then needs a shell-built
        /// instance.
        /// </summary>
        MainShell _mainShell;
        DateTime _loadTime = new DateTime(1980, 1, 1);

        CommunicationCluster _selectedTagCluster = null;
        /// <summary>
        /// Communication of the current incoming call, taken from CALLCENTER messages or from a
        /// chosen unsummarized call; Guid.Empty means there is none, which blocks the call summary
        /// wizard.
        /// </summary>
        Guid _CallInCommunicationID;
        /// <summary>
        /// Unsummarized calls cached by BingNotBrief, so a brief menu item can be mapped back to
        /// its phone number without another service call.
        /// </summary>
        CommunicationDetail[] _briefs;
        /// <summary>
        /// Periodic reload of the cluster lists; its ticks run BindTag.
        /// </summary>
        private System.Windows.Forms.Timer refresh;
        private string _selectedKeyword = string.Empty;
        /// <summary>
        /// Last keyword passed to BingSearch, handed to CustomerUC when a found customer is opened.
        /// </summary>
        private string strangerkey;

        /// <summary>
        /// All three constructors register the SignalR callback and start the timer; only the
        /// shell-taking ones set _mainShell, and only the keyword overload queues a search for
        /// BingNotBrief.
        /// </summary>
        public CallOutMain(MainShell shell)
        {
            InitializeComponent();
            this._mainShell = shell;
            signalRInit();
            TimerInit();
        }
       public CallOutMain(MainShell shell,string selectedKeyword)
        {
            InitializeComponent();
            this._mainShell = shell;
            this._selectedKeyword = selectedKeyword;
            signalRInit();
            TimerInit();
        }
       public CallOutMain()
        {
            InitializeComponent();
            signalRInit();
            TimerInit();
        }

        private void TimerInit()
        {
            refresh = new System.Windows.Forms.Timer();
            // 900000 ms is 900 seconds, so BindTag repeats every 15 minutes.
            refresh.Interval = 900000;
            refresh.Enabled = true;
            refresh.Tick += new System.EventHandler(refresh_Tick);
        }

        private void refresh_Tick(object sender, EventArgs e)
        {
            BindTag();
        }

        /// <summary>
        /// Looks for a running process with the given name and, when none exists, starts the
        /// application shortcut in the current user's Start Menu folder, or asks the user to start
        /// it by hand if that folder is absent.
        /// </summary>
        private void CheckCallSystem()
        {
            System.Diagnostics.Process[] prs = System.Diagnostics.Process.GetProcessesByName("CallCenterSystem");
            if (prs.Length == 0)
            {
                string path = @"C:\Users\" + Environment.UserName + @"\AppData\Roaming\Microsoft\Windows\Start Menu\Programs\CallCenterSystem\";
                if (System.IO.Directory.Exists(path))
                {
                    System.Diagnostics.Process.Start(path + "CallCenterSystem.appref-ms");
                }
                else
                {
                    MessageBox.Show("请手动打开电话服务程序,如还没有安装,请到以下网址安装\n http://callcenter.example/CallCenterSystem/");
                }
            }
        }
        /// <summary>
        /// The callback can fire off the UI thread, so each message is passed through
        /// Dispatcher.Invoke before Show touches any control.
        /// </summary>
        private void signalRInit()
        {
            App.Controller.CreateCALLSignalR(message => this.Dispatcher.Invoke(new AddTxt(Show), message));
        }
        private delegate void AddTxt(string msg);
        /// <summary>
        /// Handles pipe-delimited messages: "CALLHEAD|id|status|operator" updates a listed
        /// communication, and "CALLCENTER|extension|event|communicationId|phone" drives the
        /// incoming-call display.
        /// </summary>
        private void Show(string msg)
        {
            string[] arr = msg.Split('|');
            if (arr[0].ToUpper() == "CALLHEAD") //订单状态通知
            {
                if (lstOrders.ItemsSource == null) return;
                foreach (CommunicationDetail cal in lstOrders.ItemsSource)
                {
                    // Guids are compared as upper-case strings, so the sender's letter case does
                    // not matter; only the first matching row is changed.
                    if (arr[1].ToUpper() == cal.CommunicationID.ToString().ToUpper())
                    {
                        string status = arr[2].ToUpper();
                        string opername = arr[3];
                        // For a message "CALLHEAD|id|k|op1" the row gets Status "K", StatusUser
                        // "K|op1" and OperatorName "op1"; the row object is changed in place, not
                        // rebound.
                        cal.Status = status;
                        cal.StatusUser = status + "|" + opername;
                        cal.OperatorName = opername;
                        break;
                    }
                }

            }
            else if (arr[0].ToUpper() == "CALLCENTER")  //电话大厅通知
            {
                // The extension field is compared with this machine's MAC address as reported by
                // the controller, so only the ringing desk reacts.
                if (arr[1].ToUpper() == App.Controller.MacAddress) //判断是不是自己分机收的
                {
                    try
                    {
                        // An unparsable communication ID leaves Guid.Empty, which later stops
                        // MenuItemComplate from opening the summary.
                        _CallInCommunicationID = Guid.Parse(arr[3]);
                    }
                    catch
                    {
                        _CallInCommunicationID = Guid.Empty;
                    }
                    // On a ring, the number in the fifth field is searched with the results
                    // cleared first, then shown both as the caller number and as the search
                    // keyword.
                    if (arr[2].ToUpper() == "ONRING") //打入电话通知
                    {
                        OnRang();
                        BingSearch(arr[4].Trim(), true);
                        txtcallinno.Text = arr[4].Trim();
                        txtKeyWord.Text = arr[4].Trim();

                    }
                    else if (arr[2].ToUpper() == "ONHOOK" || arr[2].ToUpper() == "MISS") //已成功挂机或未接电话
                    {
                        // Hang-up and missed-call events stop the animation and clear the caller
                        // number; any other event only stops the animation.
                        OffRang();
                        txtcallinno.Text = "";
                    }
                    else
                    {
                        OffRang();
                    }
                }
            }
        }

        /// <summary>
        /// 类型0 正常点击,1点击搜索出来的会员2 去拨号界面
        /// </summary>
        private void ClickPhone(int type = 0)
        {
            // The first two tabs hold the cluster lists; tab index 2 is the in-call view, shown
            // together with InCallGrid and OrderBriefs.
            TabItem ti1 = (TabItem)Tabc.Items[0];
            TabItem ti2 = (TabItem)Tabc.Items[1];
            // Type 0 toggles between the two layouts based on InCallGrid's current visibility;
            // type 1 forces the list layout on tab 0; any other value forces the in-call layout on
            // tab 2.
            if (type == 0)
            {
                if (InCallGrid.Visibility == Visibility.Visible)
                {
                    InCallGrid.Visibility = Visibility.Hidden;
                    OrderBriefs.Visibility = Visibility.Hidden;
                    ti1.Visibility = Visibility.Visible; ti2.Visibility = Visibility.Visible;
                    Tabc.SelectedIndex = 0;
                }
                else
                {
                    InCallGrid.Visibility = Visibility.Visible;
                    OrderBriefs.Visibility = Visibility.Visible;
                    ti1.Visibility = Visibility.Hidden; ti2.Visibility = Visibility.Hidden;
                    Tabc.SelectedIndex = 2;
                }
            }
            else if (type == 1)
            {
                InCallGrid.Visibility = Visibility.Hidden;
                OrderBriefs.Visibility = Visibility.Hidden;
                ti1.Visibility = Visibility.Visible; ti2.Visibility = Visibility.Visible;
                Tabc.SelectedIndex = 0;
            }
            else
            {
                InCallGrid.Visibility = Visibility.Visible;
                OrderBriefs.Visibility = Visibility.Visible;
                ti1.Visibility = Visibility.Hidden; ti2.Visibility = Visibility.Hidden;
                Tabc.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// Loads the clusters into the tagDS view, shows ResetLab only when the role check returns
        /// "Y", then rebuilds the unsummarized list and menu.
        /// </summary>
        public async void BindTag()
        {
            var tags = await App.Controller.Client.GetCommunicationClusterAsync("4;5", App.Controller.UserToken);
            var tagDS = this.FindResource("tagDS") as CollectionViewSource;
            tagDS.Source = tags;
            var result = await App.Controller.Client.CheckOpeaRoleAsync(App.Controller.UserToken, App.Controller.UserName);
            if (result == "Y") { ResetLab.Visibility = Visibility.Visible; }
            BingNotBrief();
        }

        /// <summary>
        /// Builds a single pseudo-cluster whose ClusterID holds the number of unsummarized calls,
        /// so the brief list shows a count, and fills briefmenu with the first of those calls.
        /// </summary>
        public async void BingNotBrief()
        {
            _briefs = await App.Controller.Client.GetCommunicationDetailsbyoperAsync("0", "Y", App.Controller.OperatorID, App.Controller.UserToken);
            CommunicationCluster tag = new CommunicationCluster();
            // Because the click handlers skip clusters whose ClusterID is 0, clicking this entry
            // does nothing while there are no unsummarized calls.
            tag.ClusterID = _briefs.Length;
            tag.Name = "完成未总结通话";
            tag.TagID = "0";
            tag.Group = "0";
            tag.Stat = "Y";
            List<ZENNOBEX.EOService.CommunicationCluster> tags = new List<CommunicationCluster>();
            tags.Add(tag);
            brieflist.ItemsSource = tags.ToArray();

            briefmenu.Items.Clear();
            // The menu holds at most 10 entries: with 25 briefs only the first 10 appear, and with
            // 3 briefs all 3 do.
            for (int i = 0; i < (_briefs.Length > 10 ? 10 : _briefs.Length); i++)
            {
                var menu = new MenuItem();
                // CommandParameter stores the communication ID, which MenuItem_Click uses to find
                // the brief again in _briefs.
                menu.Header = _briefs[i].Brief;
                menu.CommandParameter = _briefs[i].CommunicationID;
                menu.Click += new RoutedEventHandler(MenuItem_Click);
                briefmenu.Items.Add(menu);
                DispatcherHelper.DoEvents();
            }
            // A keyword passed to the constructor is searched only on the first run of this
            // method. setLoginName then replaces the box text with the first match's
            // login name.
            if (!string.IsNullOrEmpty(_selectedKeyword))
            {
                string keyword = _selectedKeyword;
                _selectedKeyword = string.Empty;
                ClickPhone(0);
                BingSearch(keyword, true,true);
            }
        }

        /// <summary>
        /// Searches customers by keyword and either replaces the result list or merges new results
        /// into it, showing the shell's progress indicator while the request runs.
        /// </summary>
        public async void BingSearch(string keyword, bool clear = false, bool setLoginName = false)
        {
            _mainShell.progressIndicator.Visibility = Visibility.Visible;
            _mainShell.HideRightPannel();
            DispatcherHelper.DoEvents();
            strangerkey = keyword;
            _mainShell.progressIndicator.Visibility = Visibility.Visible;
            var customersDS = this.FindResource("CustomersDS") as CollectionViewSource;
            // With clear set, the source is nulled first, so the results below replace the list
            // instead of being merged.
            if (clear) { customersDS.Source = null; DispatcherHelper.DoEvents(); }

            var customers = await App.Controller.Client.SearchCustomerAsync(keyword, string.Empty, App.Controller.OperatorID.ToString(), App.Controller.GetAddressIP, App.Controller.UserToken);
            // The merge path casts Source to Customer[], so the source must have been set as an
            // array, as every assignment in this method does.
            if (customersDS.Source == null) customersDS.Source = customers;
            else
            {
                List<Customer> have = ((Customer[])customersDS.Source).ToList();
                foreach (var cus in customers)
                {
                    bool ishave = false;
                    foreach (var h in have)
                    {
                        // Duplicates are found by trimmed, upper-cased LoginName: an existing "
                        // abc" blocks a new "ABC", and new customers are appended after the
                        // existing ones.
                        if (h.LoginName.Trim().ToUpper() == cus.LoginName.Trim().ToUpper())
                        {
                            ishave = true;
                            break;
                        }
                    }
                    if (!ishave) have.Add(cus);
                }
                customersDS.Source = have.ToArray();
            }
            // When requested and results exist, the keyword box is replaced with the first listed
            // customer's login name.
            if (setLoginName && customersDS.Source != null && ((Customer[])customersDS.Source).Length > 0)
            {
                txtKeyWord.Text = ((Customer[])customersDS.Source)[0].LoginName;
            }
            _mainShell.progressIndicator.Visibility = Visibility.Hidden;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {

            BindTag();
        }

        /// <summary>
        /// Clearing brieflist's selection keeps only one cluster list highlighted; the item must
        /// already be selected for the click to load its communications, queried by TagID with an
        /// empty status.
        /// </summary>
        private async void lstTag_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            brieflist.SelectedItem = null;
            ListViewItem item = sender as ListViewItem;
            if (item != null && item.IsSelected)
            {
                CommunicationCluster cluster = (CommunicationCluster)item.Content;
                _selectedTagCluster = cluster;
                // ClusterID 0 marks an empty cluster, so no request is made and the view stays as
                // it is.
                if (cluster.ClusterID != 0)
                {
                    _mainShell.progressIndicator.Visibility = Visibility.Visible;
                    _mainShell.HideRightPannel();
                    DispatcherHelper.DoEvents();

                    CommunicationDetail[] calloutHs = await App.Controller.Client.GetCommunicationDetailsAsync(cluster.TagID, string.Empty, App.Controller.UserToken);
                    var calloutHeaderDS = this.FindResource("calloutHeaderDS") as CollectionViewSource;
                    calloutHeaderDS.Source = calloutHs;
                    ClickPhone(1);
                    _mainShell.progressIndicator.Visibility = Visibility.Hidden;
                }
            }
        }

        private void lstTag_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            brieflist.SelectedItem = null;
        }
        /// <summary>
        /// Loads the current operator's communications for the clicked brief cluster, filtered by
        /// its TagID and Stat, then switches to the list layout.
        /// </summary>
        private async void lstBrief_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            lstChannel.SelectedItem = null;
            ListViewItem item = sender as ListViewItem;
            if (item != null && item.IsSelected)
            {
                CommunicationCluster cluster = (CommunicationCluster)item.Content;
                _selectedTagCluster = cluster;
                if (cluster.ClusterID != 0)
                {
                    _mainShell.progressIndicator.Visibility = Visibility.Visible;
                    _mainShell.HideRightPannel();
                    DispatcherHelper.DoEvents();

                    CommunicationDetail[] calloutHs = await App.Controller.Client.GetCommunicationDetailsbyoperAsync(cluster.TagID, cluster.Stat, App.Controller.OperatorID, App.Controller.UserToken);
                    var calloutHeaderDS = this.FindResource("calloutHeaderDS") as CollectionViewSource;
                    calloutHeaderDS.Source = calloutHs;
                    ClickPhone(1);
                    _mainShell.progressIndicator.Visibility = Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// Same flow as the tag list, but the query also passes the cluster's Stat.
        /// </summary>
        private async void lstSubCluster_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            lstChannel.SelectedItem = null;
            ListViewItem item = sender as ListViewItem;
            if (item != null && item.IsSelected)
            {
                CommunicationCluster cluster = (CommunicationCluster)item.Content;
                _selectedTagCluster = cluster;
                if (cluster.ClusterID != 0)
                {
                    _mainShell.progressIndicator.Visibility = Visibility.Visible;
                    _mainShell.HideRightPannel();
                    DispatcherHelper.DoEvents();

                    CommunicationDetail[] calloutHs = await App.Controller.Client.GetCommunicationDetailsAsync(cluster.TagID, cluster.Stat, App.Controller.UserToken);
                    var calloutHeaderDS = this.FindResource("calloutHeaderDS") as CollectionViewSource;
                    calloutHeaderDS.Source = calloutHs;
                    ClickPhone(1);
                    _mainShell.progressIndicator.Visibility = Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// A double-clicked communication opens its order and related orders when it has an order
        /// ID, otherwise its customer when a customer ID is set; with neither, nothing happens.
        /// </summary>
        protected async void lstCommunications_itemMouseDoubleClick(object sender, RoutedEventArgs e)
        {
            ListViewItem item = sender as ListViewItem;
            if (item != null && item.IsSelected)
            {
                CommunicationDetail orderHeader = (CommunicationDetail)item.Content;
                string orderID = orderHeader.OrderID;
                if (!string.IsNullOrEmpty(orderID))
                {
                    _mainShell.progressIndicator.Visibility = Visibility.Visible;
                    _mainShell.HideRightPannel();
                    DispatcherHelper.DoEvents();

                    var orderHeaders = await App.Controller.Client.GetOrderAndRelativeOrdersAsync(orderID, App.Controller.Language, App.Controller.UserToken);
                    _mainShell.ShowRightPannel(new OrdersUC(orderHeaders, orderID, orderHeader.CommunicationID,true), "订单信息");
                    _mainShell.progressIndicator.Visibility = Visibility.Hidden;
                }
                else
                {
                    if(orderHeader.CustomerID != Guid.Empty)
                    {
                        _mainShell.progressIndicator.Visibility = Visibility.Visible;
                        _mainShell.HideRightPannel();
                        DispatcherHelper.DoEvents();
                        Customer customer = await App.Controller.Client.GetCustomerAsync(orderHeader.CustomerID.ToString(), App.Controller.MarketID, App.Controller.UserToken);
                        _mainShell.ShowRightPannel(new CustomerUC(customer, orderHeader.CommunicationID, _mainShell), string.Empty);
                        _mainShell.progressIndicator.Visibility = Visibility.Hidden;
                    }
                }
               
            }
        }

        /// <summary>
        /// Ends a call: only allowed when the status is "K" and the row's operator equals the
        /// logged-in user, compared case-insensitively.
        /// </summary>
        private void MenuItemStatusE_Click(object sender, RoutedEventArgs e)
        {
            MenuItem mi = (MenuItem)sender;
            if (lstOrders.SelectedItem != null)
            {
                var cm = (CommunicationDetail)lstOrders.SelectedItem;
                if (cm.Status.ToUpper() != "K")
                {
                    MessageBox.Show("该电话未进行过拨号,不能结束通信!");
                }
                else if (cm.OperatorName.ToUpper() != App.Controller.UserName.ToUpper())
                {
                    MessageBox.Show("该通信不属于您,不能结束通信!");
                }
                else
                {
                    // The CALLHEAD broadcast lets every open page, this one included, update the
                    // row through Show, while the service call stores the "E" status.
                    App.Controller.SendCALLSignalR("CALLHEAD|" + cm.CommunicationID.ToString() + "|E|" + App.Controller.UserName);
                    App.Controller.Client.CallStatusChange(cm.CommunicationID, "E", App.Controller.UserToken);
                }
            }
        }
        /// <summary>
        /// Schedules a follow-up contact: the menu item's CommandParameter gives a number of hours,
        /// so "2" asks for contact again two hours from now, and the broadcast sets status "Y".
        /// </summary>
        private void MenuItemStatusN_Click(object sender, RoutedEventArgs e)
        {
            MenuItem mi = (MenuItem)sender;
            if (lstOrders.SelectedItem != null)
            {
                var cm = (CommunicationDetail)lstOrders.SelectedItem;
                if (cm.Status.ToUpper() != "K")
                {
                    MessageBox.Show("该电话未进行过拨号,不能结束通信!");
                }
                else if (cm.OperatorName.ToUpper() != App.Controller.UserName.ToUpper())
                {
                    MessageBox.Show("该通信不属于您,不能结束通信!");
                }
                else
                {
                    int i = int.Parse(mi.CommandParameter.ToString());
                    DateTime dt = DateTime.Now.AddHours(i);
                    App.Controller.SendCALLSignalR("CALLHEAD|" + cm.CommunicationID.ToString() + "|Y|" + App.Controller.UserName);
                    App.Controller.Client.CallStatusContactAgain(cm.CommunicationID, dt, App.Controller.UserToken);
                }
            }
        }

        /// <summary>
        /// Same checks as ending a call, but broadcasts and stores status "T".
        /// </summary>
        private void MenuItemStatusT_Click(object sender, RoutedEventArgs e)
        {
            MenuItem mi = (MenuItem)sender;
            if (lstOrders.SelectedItem != null)
            {
                var cm = (CommunicationDetail)lstOrders.SelectedItem;
                if (cm.Status.ToUpper() != "K")
                {
                    MessageBox.Show("该电话未进行过拨号,不能结束通信!");
                }
                else if (cm.OperatorName.ToUpper() != App.Controller.UserName.ToUpper())
                {
                    MessageBox.Show("该通信不属于您,不能结束通信!");
                }
                else
                {
                    App.Controller.SendCALLSignalR("CALLHEAD|" + cm.CommunicationID.ToString() + "|T|" + App.Controller.UserName);
                    App.Controller.Client.CallStatusChange(cm.CommunicationID, "T", App.Controller.UserToken);
                }
            }
        }

        /// <summary>
        /// Cancels a prepared call; a user who does not own the row may still cancel it when
        /// CheckRole accepts either listed role.
        /// </summary>
        private void MenuItemStatusQ_Click(object sender, RoutedEventArgs e)
        {
            MenuItem mi = (MenuItem)sender;
            if (lstOrders.SelectedItem != null)
            {
                var cm = (CommunicationDetail)lstOrders.SelectedItem;
                if (cm.Status.ToUpper() != "K")
                {
                    MessageBox.Show("该通信不是准备通话,不能取消准备通话!");
                }
                else
                {
                    string[] priv = new string[] { "CN.admin".ToUpper(), "CN.Sales Manger".ToUpper() };

                    if (cm.OperatorName.ToUpper() != App.Controller.UserName.ToUpper() && (!App.Controller.CheckRole(priv.ToList())))
                    {
                        MessageBox.Show("该通信不属于您或权限不够,不能取消准备通话!");
                    }
                    else
                    {
                        // The operator field is left empty, so Show sets the row's OperatorName to
                        // an empty string and StatusUser to "Q|".
                        App.Controller.SendCALLSignalR("CALLHEAD|" + cm.CommunicationID.ToString() + "|Q|" );
                        App.Controller.Client.CallStatusChange(cm.CommunicationID, "Q" , App.Controller.UserToken);
                    }
                }
            }
        }


        /// <summary>
        /// Enter searches without clearing, so results add to the current list under the LoginName
        /// de-duplication.
        /// </summary>
        private void txtKeyWord_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return) BingSearch(txtKeyWord.Text.Trim());
        }

        // The Storyboard sits in btnCall's resources, where x:Name gives no field.
        private Storyboard phonestory { get { return (Storyboard)btnCall.Resources["phonestoryKey"]; } }

        /// <summary>
        /// Builds the ringing effect: phonelogo's opacity fades from 1 to 0.2 in 0.5 s and back,
        /// forever, so each full pulse takes one second.
        /// </summary>
        private void OnRang()
        {
            DoubleAnimation ani = new DoubleAnimation();
            ani.From = 1;
            ani.To = 0.2;
            ani.Duration = TimeSpan.FromSeconds(0.5);
            ani.AutoReverse = true;
            ani.RepeatBehavior = RepeatBehavior.Forever;
            // Clearing the children first keeps repeated rings from stacking animations on the
            // same storyboard.
            phonestory.Children.Clear();
            phonestory.Children.Add(ani);
            Storyboard.SetTargetName(ani, "phonelogo");
            Storyboard.SetTargetProperty(ani, new PropertyPath(UIElement.OpacityProperty));
            phonestory.Begin();
        }
        private void OffRang()
        {
            phonestory.Stop();
        }

        /// <summary>
        /// Clears the customer search results.
        /// </summary>
        private void MenuItemUserinfo_Click(object sender, RoutedEventArgs e)
        {
            var customersDS = this.FindResource("CustomersDS") as CollectionViewSource;
            customersDS.Source = null;
        }

        /// <summary>
        /// Opens the call summary wizard for the current incoming call and the selected customer;
        /// both must exist. A completed summary resets the call, returns to the list layout and
        /// reloads the unsummarized calls.
        /// </summary>
        private void MenuItemComplate_Click(object sender, RoutedEventArgs e)
        {
            if (_CallInCommunicationID != Guid.Empty)
            {
                if (lstSearchor.SelectedItem != null)
                {
                    Customer cus = (Customer)lstSearchor.SelectedItem;
                    var pw = new PopupWindow();
                    var uc = new CallSummary(pw, cus.CustomerGuid, _CallInCommunicationID, cus.NickName);
                    pw.SetContent(uc, "通话总结向导");
                    pw.ShowDialog();
                    if (uc.Stat)
                    {
                        _CallInCommunicationID = Guid.Empty;
                        ClickPhone(1);
                        BingNotBrief();
                    }
                }
            }
        }
        /// <summary>
        /// Loads the full customer and its shopping history into userinfogrid together with the
        /// current call ID and last keyword, then lists that customer's orders; if the customer is
        /// not found, only the indicator is hidden.
        /// </summary>
        protected async void lstSearch_itemMouseDoubleClick(object sender, RoutedEventArgs e)
        {
            ListViewItem item = sender as ListViewItem;
            if (item != null && item.IsSelected)
            {
                Customer itemcus = (Customer)item.Content;
                    _mainShell.progressIndicator.Visibility = Visibility.Visible;
                    _mainShell.HideRightPannel();
                    DispatcherHelper.DoEvents();
                    var customer = await App.Controller.Client.GetCustomerAsync(itemcus.CustomerGuid.ToString(), App.Controller.MarketID, App.Controller.UserToken);
                    if (customer != null)
                    {
                        var customerShoppingHistorys = await App.Controller.Client.GetCustomerShoppingHistoryAsync(customer.CustomerGuid, App.Controller.MarketID);
                        this.userinfogrid.Children.Clear();
                        this.userinfogrid.Children.Add(new CustomerUC(_mainShell, customer,_CallInCommunicationID, customerShoppingHistorys,this.strangerkey));
                        OrderHeader[] _selectedOrders = await App.Controller.Client.GetOrderHeadersByCustomerIDAsync(itemcus.CustomerGuid, App.Controller.UserToken);
                        var orderHeaderDS = this.FindResource("orderHeaderDS") as CollectionViewSource;
                        orderHeaderDS.Source = _selectedOrders;
                    }
                    _mainShell.progressIndicator.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Opens the double-clicked order with its related orders in the shell's right panel.
        /// </summary>
        protected async void lstOrders_itemMouseDoubleClick(object sender, RoutedEventArgs e)
        {
            ListViewItem item = sender as ListViewItem;
            if (item != null && item.IsSelected)
            {
                OrderHeader orderHeader = (OrderHeader)item.Content;
                string orderID = orderHeader.OrderID;
              
                    _mainShell.progressIndicator.Visibility = Visibility.Visible;
                    _mainShell.HideRightPannel();
                    DispatcherHelper.DoEvents();

                    var orderHeaders = await App.Controller.Client.GetOrderAndRelativeOrdersAsync(orderID, App.Controller.Language, App.Controller.UserToken);
                    _mainShell.ShowRightPannel(new OrdersUC(orderHeaders, orderID,true), "订单信息");
                    _mainShell.progressIndicator.Visibility = Visibility.Hidden;
            }
        }

        private void btnCall_Click(object sender, RoutedEventArgs e)
        {

            ClickPhone(0);
        }

        /// <summary>
        /// Drops the SignalR connection so messages stop reaching this page after it leaves the
        /// view.
        /// </summary>
        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            App.Controller.DisConnetCALLSignalR();
        }

        /// <summary>
        /// Finds the chosen unsummarized call, searches its customer phone with results cleared,
        /// records it as the current call and shows the in-call layout.
        /// </summary>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            MenuItem item = (MenuItem)sender;
            if (item != null)
            {
                Guid communicationid = Guid.Parse(item.CommandParameter.ToString());
                var list = _briefs.ToList();
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].CommunicationID == communicationid)
                    {
                        txtKeyWord.Text = list[i].CustomerPhone;
                        // BingSearch is not awaited, so the call ID and layout switch happen
                        // before the search results arrive.
                        BingSearch(list[i].CustomerPhone, true);
                        _CallInCommunicationID = list[i].CommunicationID;
                        ClickPhone(2);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Opens the ResetWaitTime editor in a modal popup with no title.
        /// </summary>
        private void labTag_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var pw = new PopupWindow();
            var uc = new ResetWaitTime();
            pw.SetContent(uc, string.Empty);
            pw.ShowDialog();
        }
    }
}
