/*
 * Shows the approval requests that match a keyword. Any of them can be opened in CashBalanceDetail
 * with this page as parent, so a successful audit there calls the public Bind to fetch the results
 * again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using EOEntity;
using ZENNOBEX.EOService;
namespace ZENNOBEX.Module.BalanceAudit
{
    /// <summary>
    /// SearchApprovedOrders.xaml 的交互逻辑
    /// </summary>
    public partial class SearchApprovedOrders : Page
    {
        private MainShell _mainshell;
        private String _keyword;
        private ApproveOrder[] _approveOrderItems;
        private CollectionViewSource ApprovedOrderDS;
        public SearchApprovedOrders(MainShell shell,String keyword)
        {
            InitializeComponent();
            _mainshell = shell;
            _keyword = keyword;
        }
        public async void Bind()
        {
            this.progressIndicator.Visibility = Visibility.Visible;
            ApprovedOrderDS = this.FindResource("ApprovedOrderDS") as CollectionViewSource;
            _approveOrderItems = await App.Controller.Client.SearchApproveOrdersAsync(_keyword, App.Controller.UserToken);
            // A null reply is bound as an empty array.
            ApprovedOrderDS.Source = _approveOrderItems == null ? new ApproveOrder[0] : _approveOrderItems;
            this.progressIndicator.Visibility = Visibility.Hidden;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs on every Loaded event, including after navigating back, so the results are
            // fetched again each time.
            Bind();
        }
        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            _mainshell.GoBack(sender, e);
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            ApproveOrder approveorder = (ApproveOrder)((Button)sender).CommandParameter;
            CashBalanceDetail page = new CashBalanceDetail(_mainshell, this, approveorder);

            _mainshell.NavigatePage(page, "");
        }
    }
}
