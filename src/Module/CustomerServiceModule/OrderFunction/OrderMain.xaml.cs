/*
 * Runs a WPF page where a user goes from order channels and events, to clusters, to order headers,
 * and then opens one order in the shell's right panel. Page_Loaded starts BindChannel, which fills
 * channelDS and calls BindCluster. Clicks on channel or event items call BindCluster, and clicks
 * on cluster or sub-cluster items call BindOrder, which stores the fetched headers in
 * _selectedOrders. BindByFilter narrows that cached array with the combo boxes, so a filter change
 * makes no server call. Context-menu handlers change the selected header and save an operation
 * code.
 */
using ZENNOBEX.Common;
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections.ObjectModel;
using System.Management;
using System.Windows.Input;
using System.Windows.Media;
using System.Threading.Tasks;

namespace ZENNOBEX.Module.CustomerServiceModule.OrderFunction
{
    /// <summary>
    /// OrderMain.xaml 的互動邏輯
    /// </summary>
    public partial class OrderMain : Page, IChangeLang
    {
        MainShell _mainShell;
        /// <summary>
        /// Together with the cluster, event and keyword fields below, records what BindOrder last
        /// loaded, so that a repeated click within three seconds can be skipped.
        /// </summary>
        private int _selectedChannelID = -1;
        private int _selectedClusterID = -1;
        private int _selectedEventID = -1;
        /// <summary>
        /// Starts far in the past, so the very first BindOrder call is never inside the
        /// three-second window, whatever the ID fields hold.
        /// </summary>
        private DateTime _loadTime = new DateTime(1980, 1, 1);
        /// <summary>
        /// Holds two things in turn: the keyword passed in for a jump from another page, which
        /// BindChannel searches for, and then the keyword of the last BindOrder load, which
        /// overwrites it.
        /// </summary>
        private string _selectedKeyword = String.Empty;
        /// <summary>
        /// The unfiltered headers from the last BindOrder load; BindByFilter always starts from
        /// this array, so the filters never stack on top of each other.
        /// </summary>
        private OrderHeader[] _selectedOrders;
        //目前選擇的訂單群集
        private OrderCluster _selectedChannelCluster;
        /// <summary>
        /// The sub-cluster ListView that holds the current selection, so its selection can be
        /// cleared when an item in a different sub-cluster list is clicked.
        /// </summary>
        private ListView _activeSubClusterListView;

        public OrderMain(MainShell shell)
        {
            InitializeComponent();
            _mainShell = shell;
        }

        /// <summary>
        /// Used when another page opens this one on a given order; the keyword is applied only
        /// after BindChannel has loaded the first channel.
        /// </summary>
        public OrderMain(MainShell shell, string selectedKeyword)
        {
            InitializeComponent();
            _selectedKeyword = selectedKeyword;
            _mainShell = shell;
        }

        /// <summary>
        /// Loads the channel list, binds the first channel's clusters, and when a keyword was
        /// supplied binds the clusters a second time with that keyword. The method is async void
        /// and is started without an await from Page_Loaded, so an exception thrown here is not
        /// seen by the caller.
        /// </summary>
        public async void BindChannel()
        {
            _mainShell.progressIndicator.Visibility = Visibility.Visible;
            OrderCluster[] channels = await App.Controller.Client.GetOrderManageChannelbynameAsync(App.Controller.MarketID, App.Controller.UserName, App.Controller.Language, App.Controller.UserToken);//取得所有訂單管理功能之FB/原生通路
            // channelDS is a resource of this page; the list that shows channels is bound to it.
            CollectionViewSource channelDS = this.FindResource("channelDS") as CollectionViewSource;
            channelDS.Source = channels;

            _mainShell.progressIndicator.Visibility = Visibility.Collapsed;

            //預設開啟為全部訂單
            _selectedChannelCluster = channels[0];
            // Event ID 0 makes BindCluster show the channel name instead of an event name.
            await BindCluster(channels[0].ChannelID, channels[0].ClusterID, channels[0].Name, 0, String.Empty, txtKeyWord.Text.Trim());

            // Runs only after the first BindCluster has finished, so these controls stay visible
            // until the cluster list has arrived.
            if (App.Controller.MarketID == "TW") {

                lab_CBTBrefund.Visibility = Visibility.Collapsed;
                lab_CBTBoversale.Visibility = Visibility.Collapsed;
                drpTBReturn.Visibility = Visibility.Collapsed;
                drpTBover.Visibility = Visibility.Collapsed;
            }

            //由全訂單稽核跳轉過來，直接轉到該筆訂單
            if (!String.IsNullOrEmpty(_selectedKeyword))
            {
                txtKeyWord.Text = _selectedKeyword;
                // The textbox now holds the jump keyword, so this second load replaces the cluster
                // list with the keyword search result.
                await BindCluster(_selectedChannelCluster.ChannelID, _selectedChannelCluster.ClusterID, _selectedChannelCluster.Name, _selectedChannelCluster.EventID, _selectedChannelCluster.EventName, txtKeyWord.Text.Trim());
            }
        }

        /// <summary>
        /// Fills clusterDS with the clusters of one channel, or of one event when eventID is not 0.
        /// A keyword that is null or only whitespace selects the plain query; any other keyword
        /// selects the keyword search. The cluster list is hidden while the request runs. Orders
        /// are not loaded here: that waits for a click on a cluster.
        /// </summary>
        public async Task BindCluster(int channelID, int clusterID, string clusterName, int eventID, string eventName, string keyWord)
        {
            _mainShell.progressIndicator.Visibility = Visibility.Visible;
            // An event ID other than 0 means an event was picked, so the header shows eventName.
            // For example, (channel 3, event 0, name "Store") shows "Store".
            if (eventID != 0)
            {
                labChannelName.Content = eventName;
            }
            else
            {
                labChannelName.Content = clusterName;
            }
            lstCluster.Visibility = Visibility.Hidden;

            OrderCluster[] cluster;

            if (String.IsNullOrWhiteSpace(keyWord))
            {
                //透過channelID, evenID, keyWord(位移)查出訂單
                cluster = await App.Controller.Client.GetOrderClusterAsync(channelID, eventID, App.Controller.MarketID, App.Controller.Language, App.Controller.UserToken);
            }
            else
            {
                cluster = await App.Controller.Client.GetOrderClusterByKewWordAsync(channelID, eventID, keyWord, App.Controller.MarketID, App.Controller.Language, App.Controller.UserToken);
            }

            CollectionViewSource clusterDS = this.FindResource("clusterDS") as CollectionViewSource;
            clusterDS.Source = cluster;

            lstCluster.Visibility = Visibility.Visible;

            _mainShell.progressIndicator.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Does not await BindChannel, which is async void, so the Loaded event returns before any
        /// data has arrived.
        /// </summary>
        private async void Page_Loaded(object sender, RoutedEventArgs e)
        {
            BindChannel();
        }

        /// <summary>
        /// Acts only when the clicked item reports IsSelected, so the event ID is always 0 here and
        /// any earlier event choice is dropped.
        /// </summary>
        private async void lstChannel_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ListViewItem item = sender as ListViewItem;
            if (item != null && item.IsSelected)
            {
                OrderCluster cluster = (OrderCluster)item.Content;
                _selectedChannelCluster = cluster;
                await BindCluster(cluster.ChannelID, cluster.ClusterID, cluster.Name, 0, String.Empty, txtKeyWord.Text.Trim());

                //如果是回收桶/作業區，就再向後台抓一次Cluster
                //回傳回來的Cluster，第一筆是回收桶/作業區
                if (cluster.ChannelID == -1)
                {
                    OrderCluster[] channels = await App.Controller.Client.GetOrderManageChannelbynameAsync(App.Controller.MarketID, App.Controller.UserName, App.Controller.Language, App.Controller.UserToken);//取得所有訂單管理功能之FB/原生通路
                    CollectionViewSource channelDS = this.FindResource("channelDS") as CollectionViewSource;
                    channelDS.Source = channels;
                }
            }
        }

        /// <summary>
        /// Unlike the channel handler, this one does not check IsSelected. It clears the channel
        /// selection so that only the event appears selected, and it passes the event's ID and name
        /// on to BindCluster.
        /// </summary>
        private async void lstEvent_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            lstChannel.SelectedItem = null;
            ListViewItem item = sender as ListViewItem;
            if (item != null)
            {
                OrderCluster cluster = (OrderCluster)item.Content;
                _selectedChannelCluster = cluster;
                await BindCluster(cluster.ChannelID, cluster.ClusterID, cluster.Name, cluster.EventID, cluster.EventName, txtKeyWord.Text.Trim());
            }
        }

        /// <summary>
        /// Loads the order headers of one channel, event and cluster, optionally narrowed by a
        /// keyword, then shows them through BindByFilter. A call with the same four values within
        /// three seconds of the last load returns at once. For example, a repeat click at 2.5 s is
        /// ignored and one at 4 s reloads. The state fields and the time are set before the await,
        /// so a second click during the request is also skipped.
        /// </summary>
        public async Task BindOrder(int channelID, int eventID, string eventName, int clusterID, string clusterName, string keyWord)
        {
            //如果該Cluster剛載入同一筆訂單，則不做任何事情 
            if (channelID == _selectedChannelID && eventID == _selectedEventID && clusterID == _selectedClusterID && keyWord == _selectedKeyword)
            {
                TimeSpan lastClickTimeSpan = DateTime.Now.Subtract(_loadTime);
                if (lastClickTimeSpan.TotalSeconds <= 3)
                {
                    return;
                }
            }
            _selectedChannelID = channelID;
            _selectedClusterID = clusterID;
            _selectedEventID = eventID;
            _selectedKeyword = keyWord;
            _loadTime = DateTime.Now;
            _mainShell.progressIndicator.Visibility = Visibility.Visible;

            //顯示事件及群集名稱
            labOrderClusterName.Content = eventName + " " + clusterName;


            lstOrders.Visibility = Visibility.Hidden;
            // Same choice as in BindCluster: a blank keyword uses the plain query, anything else
            // uses the keyword query.
            if (String.IsNullOrWhiteSpace(keyWord))
            {
                _selectedOrders = await App.Controller.Client.GetOrderHeadersByChannelEventClusterAsync(channelID, eventID, clusterID, App.Controller.MarketID, App.Controller.Language, App.Controller.UserToken);
            }
            else
            {
                _selectedOrders = await App.Controller.Client.GetOrderHeadersByChannelEventClusterKeyWordAsync(channelID, eventID, clusterID, keyWord, App.Controller.Language, App.Controller.UserToken);
            }
            // Applies the filter combo boxes as they are set now, so the new orders appear already
            // filtered.
            BindByFilter();
            lstOrders.Visibility = Visibility.Visible;

            _mainShell.progressIndicator.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Loads orders only when the clicked cluster item is already selected; the keyword is read
        /// from the textbox at click time.
        /// </summary>
        private async void lstCluster_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ListViewItem item = sender as ListViewItem;
            if (item != null && item.IsSelected)
            {
                OrderCluster orderCluster = (OrderCluster)item.Content;
                await BindOrder(orderCluster.ChannelID, orderCluster.EventID, orderCluster.EventName, orderCluster.ClusterID, orderCluster.Name, txtKeyWord.Text.Trim());
            }
        }

        /// <summary>
        /// Sub-cluster items live in several ListViews. The handler clears the main cluster
        /// selection and the selection in the previously used sub-cluster list, so only one cluster
        /// appears selected across all the lists.
        /// </summary>
        private async void lstSubCluster_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            lstCluster.SelectedItem = null;
            ListViewItem item = sender as ListViewItem;
            if (item != null && item.IsSelected)
            {
                // Finds the ListView that holds the clicked item; the result is compared by
                // reference with _activeSubClusterListView.
                ListView thisListView = FindParent<ListView>(item);
                if (_activeSubClusterListView != null && _activeSubClusterListView != thisListView)
                    _activeSubClusterListView.SelectedItem = null;
                _activeSubClusterListView = thisListView;

                OrderCluster orderCluster = (OrderCluster)item.Content;
                await BindOrder(orderCluster.ChannelID, orderCluster.EventID, orderCluster.EventName, orderCluster.ClusterID, orderCluster.Name, txtKeyWord.Text.Trim());
            }
        }

        /// <summary>
        /// Walks up the visual tree from element one parent at a time and returns the first
        /// ancestor of type T. It returns null at the root, or as soon as a parent is not a
        /// FrameworkElement, because the cast gives null and ends the search.
        /// </summary>
        public static T FindParent<T>(FrameworkElement element) where T : FrameworkElement
        {
            var parent = VisualTreeHelper.GetParent(element) as FrameworkElement;
            while (parent != null)
            {
                var correctlyTyped = parent as T;
                if (correctlyTyped != null)
                {
                    return correctlyTyped;
                }

                // The recursive call returns from inside the loop, so the loop body runs at most
                // once for each level of the tree.
                return FindParent<T>(parent);
            }

            return null;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
        }

        //顯示指定的訂單
        private async void btnOrderItem_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            string orderID = (string)btn.Tag;
            _mainShell.progressIndicator.Visibility = Visibility.Visible;
            // Closes any open order panel before the request, so the old order is not shown while
            // the new data loads.
            _mainShell.HideRightPannel();
            DispatcherHelper.DoEvents();
            OrderHeader[] orderHeaders = await App.Controller.Client.GetOrderAndRelativeOrdersAsync(orderID, App.Controller.Language, App.Controller.UserToken);
            String _panelTitle = (String)Application.Current.FindResource("OrderMain_RightPanel");
            // OrdersUC receives the order together with its related orders, and the ID of the
            // clicked order.
            _mainShell.ShowRightPannel(new OrdersUC(orderHeaders, orderID, true), _panelTitle);
            _mainShell.progressIndicator.Visibility = Visibility.Hidden;
        }

        private async void txtKeyWord_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return && _selectedChannelCluster != null)
            {
                TextBox txtKeyWord = (TextBox)sender;
                // Searches within the last picked channel, event or cluster.
                // _selectedChannelCluster is set in BindChannel, so Enter before the channels load
                // does nothing.
                await BindCluster(_selectedChannelCluster.ChannelID, _selectedChannelCluster.ClusterID, _selectedChannelCluster.Name, _selectedChannelCluster.EventID, _selectedChannelCluster.EventName, txtKeyWord.Text.Trim());
            }
        }

        /// <summary>
        /// Does the same as btnOrderItem_Click, but takes the order ID from the OrderHeader bound
        /// to the double-clicked row. A row that is not selected is ignored.
        /// </summary>
        protected async void lstOrders_itemMouseDoubleClick(object sender, RoutedEventArgs e)
        {
            ListViewItem item = sender as ListViewItem;
            if (item != null && item.IsSelected)
            {
                OrderHeader orderHeader = (OrderHeader)item.Content;
                String orderID = orderHeader.OrderID;

                _mainShell.progressIndicator.Visibility = Visibility.Visible;
                _mainShell.HideRightPannel();
                DispatcherHelper.DoEvents();
                OrderHeader[] orderHeaders = await App.Controller.Client.GetOrderAndRelativeOrdersAsync(orderID, App.Controller.Language, App.Controller.UserToken);
                String _panelTitle = (String)Application.Current.FindResource("OrderMain_RightPanel");
                _mainShell.ShowRightPannel(new OrdersUC(orderHeaders, orderID, true), _panelTitle);
                _mainShell.progressIndicator.Visibility = Visibility.Hidden;
            }
        }

        private void drpTBover_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            BindByFilter();
        }

        private void drpTBReturn_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            BindByFilter();
        }

        private void drpHold_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            BindByFilter();
        }

        private void drpConnectState_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            BindByFilter();
        }

        private void drpRemark_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            BindByFilter();
           
        }

        /// <summary>
        /// Narrows _selectedOrders by each combo box whose index is not 0, where index 0 means no
        /// filter. The filters are applied one after another, so an order is kept only if it
        /// matches all of them. For example, 10 orders, of which 4 have the selected Hold tag and
        /// only 1 of those the selected Follow tag, show 1 row. Before any orders have loaded, it
        /// returns without changing the list.
        /// </summary>
        private void BindByFilter()
        {
            // The combo box handlers can fire before BindOrder has run, and then there is no data
            // to filter.
            if (this._selectedOrders == null) return;

            OrderHeader[] filterOrders;

            filterOrders = this._selectedOrders;

            //備註篩選
            if (drpRemark.SelectedIndex != 0)
            {
                ComboBoxItem selRemark = (ComboBoxItem)drpRemark.SelectedItem;
                String normalFilterSel = (String)selRemark.Tag;
                // Only the tag "Y" filters here, keeping orders whose Remark is not empty; any
                // other non-default tag leaves the list unchanged.
                if (normalFilterSel == "Y")		//判斷篩選 有指定展開
                {
                    var stateOrder = from orderHeader in filterOrders
                                     where orderHeader.Remark.Equals("") == false
                                     select orderHeader;

                    filterOrders = stateOrder.ToArray();
                }
            }

            if (drpHold.SelectedIndex != 0)
            {
                ComboBoxItem selConnect = (ComboBoxItem)drpHold.SelectedItem;
                String holdFilterSel = (String)selConnect.Tag;
                // An exact string match against the item's Tag, so the Tag values must be written
                // exactly as the server's Hold values.
                var holdOrder = from orderHeader in filterOrders
                            where orderHeader.Hold.Equals(holdFilterSel)
                            select orderHeader;

                filterOrders = holdOrder.ToArray();
            }

            //發票張數
            if (drpInvoiceType.SelectedIndex != 0)
            {
                ComboBoxItem selinvoiceType = (ComboBoxItem)drpInvoiceType.SelectedItem;
                String invoiceSel= (String)selinvoiceType.Tag;
                // The Tag is parsed as an integer for each order, so this combo box's Tags must be
                // numeric or int.Parse throws.
                var orderInvoiceType = from a in filterOrders
                                   where  a.InvoiceType == int.Parse(invoiceSel)
                                       select a;

                filterOrders = orderInvoiceType.ToArray();
            }

            //超額
            if (drpTBover.SelectedIndex != 0)
            {
                ComboBoxItem selTBover = (ComboBoxItem)drpTBover.SelectedItem;
                String tbTBoverSel = (String)selTBover.Tag;
                var overOrder = from orderHeader in filterOrders
                                where orderHeader.OverFlow.Equals(tbTBoverSel)
                                select orderHeader;

                filterOrders = overOrder.ToArray();
            }

            //消費者退貨

            if (drpTBReturn.SelectedIndex != 0)
            {
                ComboBoxItem selTBReturn = (ComboBoxItem)drpTBReturn.SelectedItem;
                String tbTBReturnSel = (String)selTBReturn.Tag;
                var returnOrder = from orderHeader in filterOrders
                                     where orderHeader.IsRefunding.Equals(tbTBReturnSel)
                                  select orderHeader;

                filterOrders = returnOrder.ToArray();
            }



            //狀態篩選
            if (drpConnectState.SelectedIndex != 0)
            {
                // Follow is matched as a string; the context-menu handlers below set it to values
                // such as "1" to "4" and "9".
                String connectState = (String)((ComboBoxItem)drpConnectState.SelectedItem).Tag;
                var stateOrder = from orderHeader in filterOrders
                                 where orderHeader.Follow.Equals(connectState)
                                 select orderHeader;

                filterOrders = stateOrder.ToArray();
            }

            // The view gets a new collection each time, so the ListView rebuilds from the filtered
            // array instead of changing the cached one.
            ObservableCollection<OrderHeader> filterCollection = new ObservableCollection<OrderHeader>(filterOrders);
            CollectionViewSource _visibleOrders = this.FindResource("orderHeaderDS") as CollectionViewSource;
            _visibleOrders.Source = filterCollection;
        }

        /// <summary>
        /// Each context-menu handler below works the same way: it changes the selected header
        /// locally, then sends that order's ID, the operator and a fixed operation code to
        /// SaveOrderOperateAsync. BindByFilter is not called again, so a changed row stays visible
        /// even when it no longer matches the current filters.
        /// </summary>
        private async void menuItemCanclRemark_Click(object sender, RoutedEventArgs e)
        {
            MenuItem menuItem = (MenuItem)sender;
            if (lstOrders.SelectedItem != null)
            {
                // SelectedItem is the OrderHeader object held in the bound collection, so changing
                // it here also changes the entry in _selectedOrders.
                OrderHeader orderHeader = (OrderHeader)lstOrders.SelectedItem;
                orderHeader.Remark = String.Empty;
                await App.Controller.Client.SaveOrderOperateAsync(orderHeader.OrderID, App.Controller.OperatorID, 6011, String.Empty, App.Controller.LoginName, String.Empty, String.Empty, App.Controller.UserToken);
            }
        }

        private async void menuItemConnectState1_Click(object sender, RoutedEventArgs e)
        {
            MenuItem menuItem = (MenuItem)sender;
            if (lstOrders.SelectedItem != null)
            {
                OrderHeader orderHeader = (OrderHeader)lstOrders.SelectedItem;
                orderHeader.Follow = "1";
                await App.Controller.Client.SaveOrderOperateAsync(orderHeader.OrderID, App.Controller.OperatorID, 2801, String.Empty, App.Controller.LoginName, String.Empty, String.Empty, App.Controller.UserToken);
            }
        }

        private async void menuItemConnectState2_Click(object sender, RoutedEventArgs e)
        {
            MenuItem menuItem = (MenuItem)sender;
            if (lstOrders.SelectedItem != null)
            {
                OrderHeader orderHeader = (OrderHeader)lstOrders.SelectedItem;
                orderHeader.Follow = "2";
                await App.Controller.Client.SaveOrderOperateAsync(orderHeader.OrderID, App.Controller.OperatorID, 2802, String.Empty, App.Controller.LoginName, String.Empty, String.Empty, App.Controller.UserToken);
            }
        }

        private async void menuItemConnectState3_Click(object sender, RoutedEventArgs e)
        {
            MenuItem menuItem = (MenuItem)sender;
            if (lstOrders.SelectedItem != null)
            {
                OrderHeader orderHeader = (OrderHeader)lstOrders.SelectedItem;
                orderHeader.Follow = "3";
                await App.Controller.Client.SaveOrderOperateAsync(orderHeader.OrderID, App.Controller.OperatorID, 2803, String.Empty, App.Controller.LoginName, String.Empty, String.Empty, App.Controller.UserToken);
            }
        }

        private async void menuItemConnectState4_Click(object sender, RoutedEventArgs e)
        {
            MenuItem menuItem = (MenuItem)sender;
            if (lstOrders.SelectedItem != null)
            {
                OrderHeader orderHeader = (OrderHeader)lstOrders.SelectedItem;
                orderHeader.Follow = "4";
                await App.Controller.Client.SaveOrderOperateAsync(orderHeader.OrderID, App.Controller.OperatorID, 2804, String.Empty, App.Controller.LoginName, String.Empty, String.Empty, App.Controller.UserToken);
            }
        }

        private async void menuItemHold_Click(object sender, RoutedEventArgs e)
        {
            MenuItem menuItem = (MenuItem)sender;
            if (lstOrders.SelectedItem != null)
            {
                OrderHeader orderHeader = (OrderHeader)lstOrders.SelectedItem;
                // Keeps the previous Hold value so that it can be restored when the save reports
                // an error.
                String tempHoldState = orderHeader.Hold;
                orderHeader.Hold = "Y";
                Process processInfo = await App.Controller.Client.SaveOrderOperateAsync(orderHeader.OrderID, App.Controller.OperatorID, 6030, String.Empty, App.Controller.LoginName, String.Empty, String.Empty, App.Controller.UserToken);

                // A non-zero ErrorID from the service means the save did not take effect, so the
                // local change is undone.
                if (processInfo.ErrorID != 0)
                {
                    orderHeader.Hold = tempHoldState;
                }
            }
        }

        private async void menuItemUnHold_Click(object sender, RoutedEventArgs e)
        {
            MenuItem menuItem = (MenuItem)sender;
            if (lstOrders.SelectedItem != null)
            {
                OrderHeader orderHeader = (OrderHeader)lstOrders.SelectedItem;
                // Here the returned Process is not read, so the cleared Hold value stays whatever
                // the save reports.
                orderHeader.Hold = "";
                await App.Controller.Client.SaveOrderOperateAsync(orderHeader.OrderID, App.Controller.OperatorID, 6040, String.Empty, App.Controller.LoginName, String.Empty, String.Empty, App.Controller.UserToken);
            }
        }

        private async void menuItemTHold_Click(object sender, RoutedEventArgs e)
        {
                MenuItem menuItem = (MenuItem)sender;
                if (lstOrders.SelectedItem != null)
                {
                    OrderHeader orderHeader = (OrderHeader)lstOrders.SelectedItem;
                    // The same save-and-restore pattern as menuItemHold_Click, but with the value
                    // "T" and its own operation code.
                    String tempHoldState = orderHeader.Hold;
                    orderHeader.Hold = "T";
                    Process processInfo = await App.Controller.Client.SaveOrderOperateAsync(orderHeader.OrderID, App.Controller.OperatorID, 6104, String.Empty, App.Controller.LoginName, String.Empty, String.Empty, App.Controller.UserToken);

                    if (processInfo.ErrorID != 0)
                    {
                        orderHeader.Hold = tempHoldState;
                    }
                }
        }

        private async void menuItemUnTHold_Click(object sender, RoutedEventArgs e)
        {
            MenuItem menuItem = (MenuItem)sender;
            if (lstOrders.SelectedItem != null)
            {
                OrderHeader orderHeader = (OrderHeader)lstOrders.SelectedItem;
                orderHeader.Hold = "";
                await App.Controller.Client.SaveOrderOperateAsync(orderHeader.OrderID, App.Controller.OperatorID, 6105, String.Empty, App.Controller.LoginName, String.Empty, String.Empty, App.Controller.UserToken);
            }
        }

        private async void menuItemConnectState9_1_Click(object sender, RoutedEventArgs e)
        {
            MenuItem menuItem = (MenuItem)sender;
            if (lstOrders.SelectedItem != null)
            {
                OrderHeader orderHeader = (OrderHeader)lstOrders.SelectedItem;
                // This handler and the next one both set Follow to "9" but send different
                // operation codes, so they differ only in what is saved on the server.
                orderHeader.Follow = "9";
                await App.Controller.Client.SaveOrderOperateAsync(orderHeader.OrderID, App.Controller.OperatorID, 15010, String.Empty, App.Controller.LoginName, String.Empty, String.Empty, App.Controller.UserToken);
            }
        }

        private async void menuItemConnectState9_2_Click(object sender, RoutedEventArgs e)
        {
            MenuItem menuItem = (MenuItem)sender;
            if (lstOrders.SelectedItem != null)
            {
                OrderHeader orderHeader = (OrderHeader)lstOrders.SelectedItem;
                orderHeader.Follow = "9";
                await App.Controller.Client.SaveOrderOperateAsync(orderHeader.OrderID, App.Controller.OperatorID, 15020, String.Empty, App.Controller.LoginName, String.Empty, String.Empty, App.Controller.UserToken);
            }
        }

        /// <summary>
        /// Provides the IChangeLang method by returning at once, so a language change leaves this
        /// page's content as it is.
        /// </summary>
        public void ChanageLanguage(int LangID)
        {
            return;
        }

        private void drpInvoiceType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            BindByFilter();
        }

        private void lstChannel_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void btnNoInvo_Click(object sender, RoutedEventArgs e)
        {
            // Shows NoInvoUC in a modal popup; ShowDialog blocks until the popup is closed. The
            // title is read from the application's resources.
            PopupWindow popupWindow = new PopupWindow();
            NoInvoUC noInvoUC = new NoInvoUC();
            String _panelTitle = (String)Application.Current.FindResource("NoInvo");
            popupWindow.SetContent(noInvoUC, _panelTitle);
            popupWindow.ShowDialog();
        }

        private void btnNoInvo_Loaded(object sender, RoutedEventArgs e)
        {
            // Only shows the button; in any other market the button keeps the visibility set in
            // the XAML.
            if (App.Controller.MarketID == "TW")
            {
                btnNoInvo.Visibility = Visibility.Visible;
            }
        }

    }
}
