/*
 * A customer search panel for a hosting MainShell: a keyword search fills a customer list, picking
 * a customer loads that customer's details and order headers, and picking an order opens it in the
 * shell's right panel. Each step shows the shell's progress indicator, hides the right panel, and
 * pumps the dispatcher so the UI repaints before awaiting the remote client. Results reach the
 * XAML through the CollectionViewSource resources "CustomersDS" and "orderHeaderDS". Errors from
 * any service call are shown in a message box and the indicator is hidden again. The handlers use
 * _mainShell, so the control must be built with the shell constructor first.
 */
using ZENNOBEX.Common;
using ZENNOBEX.EOService;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// WebChatSearchUC.xaml 的交互逻辑
    /// </summary>
    public partial class WebChatSearchUC : UserControl
    {
        /// <summary>
        /// Host shell that owns the progress indicator and right panel; it stays null if the
        /// parameterless constructor is used.
        /// </summary>
        public MainShell _mainShell = null;
        /// <summary>
        /// Passed unchanged into each CustomerUC this control creates.
        /// </summary>
        Guid _CallInCommunicationID;
        

        public WebChatSearchUC()
        {
            InitializeComponent();
        }


        public WebChatSearchUC(MainShell shell)
        {
            InitializeComponent();
            _mainShell = shell;
        }

        /// <summary>
        /// Enter runs a search with the trimmed text and keeps the current list until results
        /// arrive.
        /// </summary>
        private void txtKeyWord_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
                BingSearch(txtKeyWord.Text.Trim());
        }

        public async void BingSearch(string keyword, bool clear = false)
        {
            _mainShell.progressIndicator.Visibility = Visibility.Visible;
            _mainShell.HideRightPannel();
            // Lets the indicator and hidden panel render before the thread is released to the
            // await.
            DispatcherHelper.DoEvents();

            _mainShell.progressIndicator.Visibility = Visibility.Visible;

            CollectionViewSource customersDS = this.FindResource("CustomersDS") as CollectionViewSource;
            // With clear set, the old list is emptied and repainted at once, so stale customers
            // are not shown while waiting.
            if (clear)
            {
                customersDS.Source = null;
                DispatcherHelper.DoEvents();
            }
            Customer[] customers;
            try
            {
                customers = await App.Controller.Client.SearchCustomerAsync(keyword, string.Empty, App.Controller.OperatorID.ToString(), App.Controller.GetAddressIP, App.Controller.UserToken);
            }
            catch (Exception ex)
            {
                // On failure the method returns before binding, so the previous list, if any,
                // stays visible.
                _mainShell.progressIndicator.Visibility = Visibility.Hidden;
                MessageBox.Show(ex.Message);
                return;
            }
            customersDS.Source = customers;

            _mainShell.progressIndicator.Visibility = Visibility.Hidden;
        }

        protected async void lstSearch_Click(object sender, RoutedEventArgs e)
        {
            ListViewItem lvitem = sender as ListViewItem;
            if (lvitem != null)
            {
                // A click on an item that is not selected does nothing.
                if (lvitem.IsSelected)
                {
                    Customer itemcus = (Customer)lvitem.Content;

                    _mainShell.progressIndicator.Visibility = Visibility.Visible;
                    _mainShell.HideRightPannel();
                    DispatcherHelper.DoEvents();

                    try
                    {
                    Customer customer = await App.Controller.Client.GetCustomerAsync(itemcus.CustomerGuid.ToString(), App.Controller.MarketID, App.Controller.UserToken);

                    // The details area holds one CustomerUC at a time, so the previous one is
                    // removed first.
                    userinfogrid.Children.Clear();
                    userinfogrid.Children.Add(new CustomerUC(customer, _CallInCommunicationID, _mainShell));
                    // Orders are fetched only after the customer panel is shown; if this call
                    // fails, the new customer stays on screen while the order list keeps its
                    // earlier source.
                    OrderHeader[] _selectedOrders = await App.Controller.Client.GetOrderHeadersByCustomerIDAsync(itemcus.CustomerGuid, App.Controller.UserToken);
                    CollectionViewSource orderHeaderDS = this.FindResource("orderHeaderDS") as CollectionViewSource;
                    orderHeaderDS.Source = _selectedOrders;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    // Reached on both success and failure, so the indicator never stays visible.
                    _mainShell.progressIndicator.Visibility = Visibility.Hidden;



                }
            }
        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {

        }

        private void MenuItem_Click_1(object sender, RoutedEventArgs e)
        {

        }

        //订单信息点击事件
        protected async void lstOrders_Click(object sender, RoutedEventArgs e)
        {
            ListViewItem itemOrders = sender as ListViewItem;
            if (itemOrders != null)
            {
                if (itemOrders.IsSelected)
                {
                    OrderHeader orderHeader = (OrderHeader)itemOrders.Content;
                    // The clicked order's ID goes both to the fetch and to OrdersUC, which gets
                    // the order together with its related orders.
                    string orderID = orderHeader.OrderID;
                    _mainShell.progressIndicator.Visibility = Visibility.Visible;
                    _mainShell.HideRightPannel();
                    DispatcherHelper.DoEvents();
                    try
                    {
                    OrderHeader[] orderHeaders = await App.Controller.Client.GetOrderAndRelativeOrdersAsync(orderID, App.Controller.Language, App.Controller.UserToken);
                    _mainShell.ShowRightPannel(new OrdersUC(orderHeaders, orderID, true), "订单信息");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    _mainShell.progressIndicator.Visibility = Visibility.Hidden;
                }
            }
        }
    }
}
