/*
 * Hosts a vertical set of OrderUC cards for an order and its related orders, or a refund view, and
 * can be refreshed through IRefresh. The constructor used fixes the mode: the order constructors
 * keep the headers and primary ID, while the refund constructor sets _isRefund and keeps the
 * refund, date and enlarge flag. In order mode the primary order's card is marked current and
 * supplies the title. In refund mode a single RefundUC is shown unless enlarged, in which case the
 * refund's order headers are listed. Enlarge opens a new MainShell holding a fresh OrdersUC of the
 * same mode.
 */
using ZENNOBEX.EOService;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// Interaction logic for OrdersUC.xaml
    /// </summary>
    public partial class OrdersUC : UserControl, Common.IRefresh
    {
        /// <summary>
        /// Set by the bind methods and used as the MainShell title on enlarge; it keeps its
        /// previous value when no header matches the primary ID.
        /// </summary>
        private string _title;
        private OrderHeader[] _orderHeaders;
        private OrderHeader[] _refundOrderHeaders;
        private string _primaryOrderID;
        private EOEntity.Refund _refund;
        private DateTime _date;
        /// <summary>
        /// True only when built by the refund constructor, and it selects the branch in every
        /// handler.
        /// </summary>
        private bool _isRefund;
        private bool _isEnlarge;
        private Guid _communicationid;

        /// <summary>
        /// Without a communication ID, _communicationid stays Guid.Empty. allowEnlarge shows or
        /// hides the enlarge and refresh buttons together.
        /// </summary>
        public OrdersUC(OrderHeader[] orderHeaders, string primaryOrderID, bool allowEnlarge = false)
        {
            InitializeComponent();
            _orderHeaders = orderHeaders;
            _primaryOrderID = primaryOrderID;
            BindOrders(_orderHeaders, primaryOrderID);
            if (allowEnlarge)
            {
                this.btnEnlarge.Visibility = Visibility.Visible;
                this.btnRefresh.Visibility = Visibility.Visible;
            }
            else
            {
                this.btnEnlarge.Visibility = Visibility.Hidden;
                this.btnRefresh.Visibility = Visibility.Hidden;
            }
        }
        public OrdersUC(OrderHeader[] orderHeaders, string primaryOrderID,Guid communicationID, bool allowEnlarge = false)
        {
            InitializeComponent();
            _orderHeaders = orderHeaders;
            _primaryOrderID = primaryOrderID;
            _communicationid = communicationID;
            BindOrders(_orderHeaders, primaryOrderID);
            if (allowEnlarge)
            {
                this.btnEnlarge.Visibility = Visibility.Visible;
                this.btnRefresh.Visibility = Visibility.Visible;
            }
            else
            {
                this.btnEnlarge.Visibility = Visibility.Hidden;
                this.btnRefresh.Visibility = Visibility.Hidden;
            }
        }
        /// <summary>
        /// Refund mode; isEnlarge chooses between the single refund view and the list of order
        /// cards.
        /// </summary>
        public OrdersUC(OrderHeader[] RefundOrderHeaders, EOEntity.Refund refund, DateTime date, bool isEnlarge, bool allowEnlarge = false)
        {
            InitializeComponent();
            _refundOrderHeaders = RefundOrderHeaders;
            _refund = refund;
            _date = date;
            _isRefund = true;
            _isEnlarge = isEnlarge;
            BindRefund(refund, date, _isEnlarge);
            if (allowEnlarge)
            {
                this.btnEnlarge.Visibility = Visibility.Visible;
                this.btnRefresh.Visibility = Visibility.Visible;
            }
            else
            {
                this.btnEnlarge.Visibility = Visibility.Hidden;
                this.btnRefresh.Visibility = Visibility.Hidden;
            }
        }
        /// <summary>
        /// All cards are built before the panel is cleared, so an exception while building leaves
        /// the old cards in place. Only the header whose OrderID equals primaryOrderID is marked
        /// current and sets the title.
        /// </summary>
        private void BindOrders(OrderHeader[] orderHeaders, string primaryOrderID)
        {
            List<UserControl> userControls = new List<UserControl>();

            foreach (var orderHeader in orderHeaders)
            {
                if (primaryOrderID == orderHeader.OrderID)
                {
                    _title = orderHeader.CustomerNickName + ' ' + orderHeader.Receiver.DisplayName + ' ' + primaryOrderID;
                    if (_communicationid != Guid.Empty)
                        userControls.Add(new OrderUC(orderHeader, _communicationid, true));
                    else
                        userControls.Add(new OrderUC(orderHeader, Guid.Empty,true));
                }
                else
                {
                    if (_communicationid != Guid.Empty)
                        userControls.Add(new OrderUC(orderHeader, _communicationid, false));
                    else
                        userControls.Add(new OrderUC(orderHeader, Guid.Empty));
                }
            }
            mainPanel.Children.Clear();

            foreach (var userControl in userControls)
            {
                mainPanel.Children.Add(userControl);
            }
        }
        /// <summary>
        /// Not enlarged, this shows one RefundUC titled with the refund ID. Enlarged, it lists
        /// _refundOrderHeaders, marking the one matching refund.OrderID as current, with no
        /// communication ID.
        /// </summary>
        public void BindRefund(EOEntity.Refund refund, DateTime date, bool isEnlarge)
        {
            if (isEnlarge == false)
            {
                _title = refund.RefundID;
                mainPanel.Children.Clear();
                mainPanel.Children.Add(new RefundUC(refund, date));
            }
            else
            {
                List<UserControl> userControls = new List<UserControl>();

                foreach (var orderHeader in _refundOrderHeaders)
                {
                    if (refund.OrderID == orderHeader.OrderID)
                    {
                        _title = orderHeader.CustomerNickName + ' ' + orderHeader.Receiver.DisplayName + ' ' + refund.OrderID;
                        userControls.Add(new OrderUC(orderHeader, System.Guid.Empty, true));
                    }
                    else
                    {
                        userControls.Add(new OrderUC(orderHeader, System.Guid.Empty));
                    }
                }
                mainPanel.Children.Clear();

                foreach (var userControl in userControls)
                {
                    mainPanel.Children.Add(userControl);
                }
            }
        }
        /// <summary>
        /// The new control is built with allowEnlarge false, so the opened window has no enlarge or
        /// refresh buttons. Order mode passes the communication ID on; refund mode passes isEnlarge
        /// true, so the window lists the order cards.
        /// </summary>
        public async void btnEnlarge_Click(object sender, RoutedEventArgs e)
        {
            if (_isRefund == false)
            {
                var orderDataProvider = new OrdersUC(_orderHeaders, _primaryOrderID, _communicationid, false);
                orderDataProvider.Margin = new Thickness(0, 150, 0, 0);
                orderDataProvider.mainPanel.Margin = new Thickness(130, 0, 130, 20);
                MainShell _cell = new MainShell(_title);
                _cell.mainFrame.Navigate(orderDataProvider);
                _cell.SetPageTitle(_title);
                _cell.Show();
            }
            else
            {
                var orderDataProvider = new OrdersUC(_refundOrderHeaders, _refund, _date, true, false);
                orderDataProvider.Margin = new Thickness(0, 120, 0, 0);
                orderDataProvider.Margin = new Thickness(130, 30, 130, 20);
                MainShell _cell = new MainShell(_title);
                _cell.mainFrame.Navigate(orderDataProvider);
                _cell.SetPageTitle(string.Empty);
                _cell.Show();
            }
        }

        /// <summary>
        /// Refund mode always rebuilds the single RefundUC, whatever _isEnlarge is. Order mode
        /// reloads the order and its related orders from the service on the calling thread, then
        /// rebinds them.
        /// </summary>
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            if (_isRefund == true)
            {
                _title = _refund.RefundID;
                mainPanel.Children.Clear();
                mainPanel.Children.Add(new RefundUC(_refund, _date));
            }
            else
            {
                _orderHeaders = App.Controller.Client.GetOrderAndRelativeOrders(_primaryOrderID, App.Controller.Language, App.Controller.UserToken);
                BindOrders(_orderHeaders, _primaryOrderID);
            }
        }

        /// <summary>
        /// Implements IRefresh. In refund mode it rebinds the cached refund; otherwise it reloads
        /// orders.
        /// </summary>
        public void Refresh()
        {
            // Unlike the refresh button, this keeps the enlarged layout when _isEnlarge is set.
            if (_isRefund)
            {
                BindRefund(_refund, _date, _isEnlarge);
                return;
            }
            _orderHeaders = App.Controller.Client.GetOrderAndRelativeOrders(_primaryOrderID, App.Controller.Language, App.Controller.UserToken);
            BindOrders(_orderHeaders, _primaryOrderID);
        }
    }
}
