/*
 * Shows one cash-balance approval request. On load it fetches the customer and the order with its
 * related orders, renders each as a control, and enables the audit buttons from the request's
 * ApproveStat. Confirm and reject both call AuditCashBalance on the request's BalanceTxnt,
 * differing only in the boolean flag, and on success go back to the previous page. When a parent
 * page was passed in, that page is then refreshed so its list reflects the audit; the constructor
 * without a parent leaves _parentPage null and skips that refresh. Clicking the balance title
 * reloads only the customer panel.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using EOEntity;

using ZENNOBEX.EOService;

using ZENNOBEX.Common;

using ZENNOBEX.UControl;

namespace ZENNOBEX.Module.BalanceAudit
{
    /// <summary>
    /// CashBalanceDetail.xaml 的交互逻辑
    /// </summary>
    public partial class CashBalanceDetail : Page
    {
        private MainShell _mainshell;
        private Page _parentPage;
        /// <summary>
        /// _customerid and _order are copied from the request in both constructors and are the keys
        /// for the service fetches on this page.
        /// </summary>
        private String _customerid;
        private String _order;
        private ApproveOrder _approveOrder;
        private ZENNOBEX.EOService.OrderHeader[] OrderHeaderItems;
        private ZENNOBEX.EOService.Customer customer;
        /// <summary>
        /// Set true while the pointer is over mainPanel and false when it leaves it.
        /// </summary>
        private bool _isorderdetail;
        public CashBalanceDetail(MainShell shell,ApproveOrder approveOrder)
        {
            InitializeComponent();
            _mainshell = shell;
            _approveOrder = approveOrder;
            _customerid = _approveOrder.CustomerID;
            _order = approveOrder.OrderID;
        }
        public CashBalanceDetail(MainShell shell,Page parent,ApproveOrder approveOrder)
        {
            InitializeComponent();
            _mainshell = shell;
            _parentPage = parent;
            _approveOrder = approveOrder;
            _customerid = _approveOrder.CustomerID;
            _order = approveOrder.OrderID;
        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            Bind();
        }
        /// <summary>
        /// Runs on every Loaded event, so returning to this page rebuilds both panels from fresh
        /// service data. The progress indicator stays visible across both awaits and is hidden only
        /// at the end.
        /// </summary>
        private async void Bind()
        {            
            this.progressIndicator.Visibility = Visibility.Visible;
            customer = await App.Controller.Client.GetCustomerAsync(_customerid, App.Controller.MarketID, App.Controller.UserToken);
            // Status A enables both buttons, R enables only reject, and any other status disables
            // both; the audit panel is shown in every case.
            if (_approveOrder.ApproveStat.Equals("A"))
            {
                btnConfirm.IsEnabled = true;
                btnReject.IsEnabled = true;
                AuditSP.Visibility = Visibility.Visible;
            }
            else
            {
                btnConfirm.IsEnabled = false;
                if (_approveOrder.ApproveStat == "R")
                    btnReject.IsEnabled = true;
                else
                    btnReject.IsEnabled = false;
                AuditSP.Visibility = Visibility.Visible;
            }
            // Returns the opened order and its related orders in one array; the opened one is
            // picked out below by OrderID.
            OrderHeaderItems = await App.Controller.Client.GetOrderAndRelativeOrdersAsync(_order, App.Controller.Language, App.Controller.UserToken);

            List<UserControl> lst = new List<UserControl>();
            // A null reply is treated as no orders, so the order panel is simply cleared.
            if (OrderHeaderItems == null)
            {
                OrderHeaderItems = new OrderHeader[0];
            }
            foreach (OrderHeader orderHeader in OrderHeaderItems)
            {
                // Only the header whose OrderID equals the opened order gets true as the third
                // OrderUC argument. For example, an opened order with two related ones yields one
                // true and two false controls, in the order the service returned them.
                if (_order == orderHeader.OrderID)
                {
                    lst.Add(new OrderUC(orderHeader, Guid.Empty, true));
                }
                else
                {
                    lst.Add(new OrderUC(orderHeader, Guid.Empty, false));
                }
            }
            // Both panels are cleared before adding, so a repeated Bind replaces the controls
            // instead of appending to them.
            mainPanel.Children.Clear();
            StackInfo.Children.Clear();
            foreach (UserControl uc in lst)
            {
                mainPanel.Children.Add(uc);
            }
            StackInfo.Children.Add(new CustomerUC(customer, Guid.Empty, _mainshell));
            // Buttons and section titles become visible only after both fetches finish; their
            // IsEnabled state was already set from ApproveStat above.
            btnConfirm.Visibility = Visibility.Visible;
            btnReject.Visibility = Visibility.Visible;
            AuditTitle.Visibility = Visibility.Visible;
            BalanceTitle.Visibility = Visibility.Visible;
            DetailTitle.Visibility = Visibility.Visible;
            this.progressIndicator.Visibility = Visibility.Hidden;
        }
        #region "btn"
        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            _mainshell.GoBack(sender, e);
        }
        #endregion

        private void mainPanel_MouseEnter(object sender, MouseEventArgs e)
        {
            _isorderdetail = true;
        }

        private void mainPanel_MouseLeave(object sender, MouseEventArgs e)
        {
            _isorderdetail = false;
        }

        private void Page_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
        }

        /// <summary>
        /// Both buttons are disabled before the confirmation dialog, so a second click cannot send
        /// a second audit while one is pending. They are re-enabled only when the service reports
        /// failure; choosing Cancel restores their previous state.
        /// </summary>
        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            bool confirmWasEnabled = btnConfirm.IsEnabled;
            bool rejectWasEnabled = btnReject.IsEnabled;
            btnConfirm.IsEnabled = false;
            btnReject.IsEnabled = false;
            if (MessageBox.Show("是否确定同意生效？", "确定信息", MessageBoxButton.OKCancel, MessageBoxImage.Warning) == MessageBoxResult.OK)
            {
                // Passing true records an approval; btnReject_Click makes the same call with
                // false.
                bool b = App.Controller.Client.AuditCashBalance(_approveOrder.BalanceTxnt, App.Controller.UserName, true, App.Controller.UserToken);
                if(b)
                {
                    MessageBox.Show("OK");
                    // The parent refresh starts only after navigating back, and its service fetch
                    // completes later.
                    _mainshell.GoBack(sender, e);
                    // Only MainBalance and SearchApprovedOrders parents are refreshed; any other
                    // parent, or none, gets no refresh.
                    if(_parentPage is MainBalance)
                    {
                        (_parentPage as MainBalance).ReBind();
                    }
                    else if(_parentPage is SearchApprovedOrders)
                    {
                        (_parentPage as SearchApprovedOrders).Bind();
                    }
                }
                else
                {
                    // On failure both buttons are re-enabled whatever the ApproveStat, so the user
                    // can retry.
                    MessageBox.Show("审核失败");
                    btnConfirm.IsEnabled = true;
                    btnReject.IsEnabled = true;
                }
            }
            else
            {
                btnConfirm.IsEnabled = confirmWasEnabled;
                btnReject.IsEnabled = rejectWasEnabled;
            }
        }

        private void btnReject_Click(object sender, RoutedEventArgs e)
        {
            bool confirmWasEnabled = btnConfirm.IsEnabled;
            bool rejectWasEnabled = btnReject.IsEnabled;
            btnConfirm.IsEnabled = false;
            btnReject.IsEnabled = false;
            if (MessageBox.Show("是否确定拒绝生效？", "确定信息", MessageBoxButton.OKCancel, MessageBoxImage.Warning) == MessageBoxResult.OK)
            {
                // Same flow as confirm, with false passed to record a rejection.
                bool b = App.Controller.Client.AuditCashBalance(_approveOrder.BalanceTxnt, App.Controller.UserName, false, App.Controller.UserToken);
                if (b)
                {
                    MessageBox.Show("OK");
                    _mainshell.GoBack(sender, e);
                    if (_parentPage is MainBalance)
                    {
                        (_parentPage as MainBalance).ReBind();
                    }
                    else if (_parentPage is SearchApprovedOrders)
                    {
                        (_parentPage as SearchApprovedOrders).Bind();
                    }
                }
                else
                {
                    MessageBox.Show("审核失败");
                    btnConfirm.IsEnabled = true;
                    btnReject.IsEnabled = true;
                }
            }
            else
            {
                btnConfirm.IsEnabled = confirmWasEnabled;
                btnReject.IsEnabled = rejectWasEnabled;
            }
        }

        /// <summary>
        /// Refetches only the customer and replaces the single CustomerUC in StackInfo, leaving the
        /// order panel as it is.
        /// </summary>
        private async void BalanceTitle_MouseDown(object sender, MouseButtonEventArgs e)
        {
            customer = await App.Controller.Client.GetCustomerAsync(_customerid, App.Controller.MarketID, App.Controller.UserToken);
            StackInfo.Children.Clear();
            StackInfo.Children.Add(new CustomerUC(customer, Guid.Empty, _mainshell));
        }
    }
}
