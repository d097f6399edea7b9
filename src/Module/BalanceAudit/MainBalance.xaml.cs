/*
 * Lists cash-balance approval requests fetched for a date range. The user can switch among three
 * views through the status list, open a request in CashBalanceDetail, or search by keyword or by a
 * single date. Bind fetches the requests, splits them into three lists held in resource
 * CollectionViewSources, and points the shared ApprovedOrder source at the list that matches
 * _selectBalanceApproveStat. Picking a status later only repoints that source, without a new
 * fetch. The detail page calls ReBind after an audit, which repeats the fetch with the stored
 * range and keeps the chosen status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;



using EOEntity;
using ZENNOBEX.EOService;

namespace ZENNOBEX.Module.BalanceAudit
{
    /// <summary>
    /// MainBalance.xaml 的交互逻辑
    /// </summary>
    public partial class MainBalance : Page, Common.ISearch, Common.IDateSelect
    {
        private MainShell _shell;

        private DateTime _fromDat;
        private DateTime _toDate;

        private ApproveOrder[] approveOrderItems;
        
        /// <summary>
        /// Hold the three partitions built by Bind; ApprovedOrder is the source the list shows and
        /// is repointed to one of them.
        /// </summary>
        private CollectionViewSource ApprovedOrderDS;
        private CollectionViewSource ReApprovedOrderDS;
        private CollectionViewSource ExApprovedOrderDS;

        private CollectionViewSource ApprovedOrder;
        private CollectionViewSource balanceTypes;

        /// <summary>
        /// Kept across Bind calls and matched by State; Bind sets it to the first entry, State Y,
        /// only while it is still null.
        /// </summary>
        private BalanceApproveStat _selectBalanceApproveStat;

        private BalanceApproveStat[] balanceTypesList;
        public MainBalance(MainShell mainshell)
        {
            InitializeComponent();
            
            _shell = mainshell;
            // Both bounds are midnight values because the ToShortDateString round trip drops the
            // time. At 15:30, _fromDat is 00:00 of the previous day and _toDate is 00:00 of today.
            _fromDat = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToShortDateString());
            _toDate = Convert.ToDateTime(DateTime.Now.ToShortDateString());
        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // These sources are null only before the first Bind, so Loaded events raised when
            // navigating back do not refetch; refreshing then relies on ReBind.
            if(ApprovedOrderDS == null && ReApprovedOrderDS == null && ExApprovedOrderDS == null)
            {
                Bind(_fromDat, _toDate);
            }
        }

        public void ReBind() 
        {
            Console.WriteLine(_fromDat + "          " + _toDate);
            Bind(_fromDat, _toDate);
        }
        private async void Bind(DateTime from,DateTime to)
        {
            this.progressIndicator.Visibility = Visibility.Visible;
            ApprovedOrderDS = this.FindResource("ApprovedOrderDS") as CollectionViewSource;
            ReApprovedOrderDS = this.FindResource("ReApprovedOrderDS") as CollectionViewSource;
            ExApprovedOrderDS = this.FindResource("ExApprovedOrderDS") as CollectionViewSource;
            ApprovedOrder = this.FindResource("ApprovedOrder") as CollectionViewSource;

            // The array is rebuilt on every Bind, so a previously chosen entry is matched below by
            // its State string, not by reference. The order fixes the list indexes: Y at 0, R at 1
            // and A at 2.
            balanceTypesList = new BalanceApproveStat[]{
                 new BalanceApproveStat(){Name=Application.Current.FindResource("approveStatY") as string,State="Y"}
                ,new BalanceApproveStat(){Name=Application.Current.FindResource("approveStatR") as string,State="R"}
                    ,new BalanceApproveStat(){Name=Application.Current.FindResource("approveStatA") as string,State="A"}
            };
            balanceTypes = this.FindResource("balanceTypes") as CollectionViewSource;
            balanceTypes.Source = balanceTypesList;
            if (_selectBalanceApproveStat == null)
            {
                _selectBalanceApproveStat = balanceTypesList[0];
            }
            approveOrderItems = await App.Controller.Client.GetWaitApproveOrdersAsync(from, to, App.Controller.UserToken);

            List<ApproveOrder> ReApprovedOrderList = new List<ApproveOrder>();
            List<ApproveOrder> ExApprovedOrderList = new List<ApproveOrder>();
            List<ApproveOrder> ApprovedOrderList = new List<ApproveOrder>();

            // Status A without an ExchangeOrderID goes to ReApprovedOrderList, status A with one
            // goes to ExApprovedOrderList, and every other status goes to ApprovedOrderList. For
            // example, requests with statuses A, A plus an exchange ID, and Y land one in each
            // list.
            foreach (ApproveOrder approvedorder in approveOrderItems)
            {
                if(approvedorder.ApproveStat.Equals("A"))
                {
                    if(String.IsNullOrEmpty(approvedorder.ExchangeOrderID))
                    {
                        ReApprovedOrderList.Add(approvedorder);
                    }
                    else
                    {
                        ExApprovedOrderList.Add(approvedorder);
                    }
                }
                else
                {
                    ApprovedOrderList.Add(approvedorder);
                }
            }

            ReApprovedOrderDS.Source = ReApprovedOrderList;
            ExApprovedOrderDS.Source = ExApprovedOrderList;
            ApprovedOrderDS.Source = ApprovedOrderList;

            // A shows ReApprovedOrderList, Y shows ApprovedOrderList and R shows
            // ExApprovedOrderList. Each loop selects the list entry with the same State, so the
            // status list shows the restored choice.
            switch (_selectBalanceApproveStat.State)
            {
                case "A":
                    for(int i = 0;i < balanceTypesList.Length;i++)
                    {
                        BalanceApproveStat bas = balanceTypesList[i];
                        if(bas.State == "A")
                        {
                            lstChannel.SelectedIndex = i;
                            break;
                        }
                    }
                    ApprovedOrder.Source = ReApprovedOrderDS.Source;
                    break;
                case "Y":
                    ApprovedOrder.Source = ApprovedOrderDS.Source;
                    for (int i = 0; i < balanceTypesList.Length; i++)
                    {
                        BalanceApproveStat bas = balanceTypesList[i];
                        if (bas.State == "Y")
                        {
                            lstChannel.SelectedIndex = i;
                            break;
                        }
                    }
                    break;
                case "R":
                    ApprovedOrder.Source = ExApprovedOrderDS.Source;
                    for (int i = 0; i < balanceTypesList.Length; i++)
                    {
                        BalanceApproveStat bas = balanceTypesList[i];
                        if (bas.State == "R")
                        {
                            lstChannel.SelectedIndex = i;
                            break;
                        }
                    }
                    break;
                default:
                    break;
            }
            this.progressIndicator.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Opens a separate search page instead of filtering this one.
        /// </summary>
        public async void SearchKeyword(string keyword)
        {
            SearchApprovedOrders page = new SearchApprovedOrders(_shell, keyword);
            _shell.NavigatePage(page, "");
        }
        /// <summary>
        /// Fetches a single day by passing the same date as both bounds. _fromDat and _toDate are
        /// not changed, so a later ReBind goes back to the stored range.
        /// </summary>
        public async void SearchDate(DateTime date)
        {
            Bind(date, date);
        }

        private async void Button_Click(object sender, RoutedEventArgs e)
        {
            // CommandParameter carries the row's ApproveOrder; passing this as parent lets the
            // detail page call ReBind after an audit.
            ApproveOrder approveorder =(ApproveOrder)((Button)sender).CommandParameter;
            CashBalanceDetail page = new CashBalanceDetail(_shell, this, approveorder);

            _shell.NavigatePage(page, "");
        }

        private void lstChannel_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ListView lv = (sender as ListView);
            Console.WriteLine("lv.SelectedIndex   " + lv.SelectedIndex);
        }

        private void lstChannel_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ListViewItem lvitem = sender as ListViewItem;
            // Acts only on a selected item. It repoints ApprovedOrder to an already built list
            // without calling the service, and stores the choice so a later Bind restores it.
            if (lvitem != null && lvitem.IsSelected)
            {
                this.progressIndicator.Visibility = Visibility.Visible;

                BalanceApproveStat bas = (BalanceApproveStat)lvitem.Content;
                _selectBalanceApproveStat = bas;
                switch (_selectBalanceApproveStat.State)
                {
                    case "A":
                        ApprovedOrder.Source = ReApprovedOrderDS.Source;
                        break;
                    case "Y":
                        ApprovedOrder.Source = ApprovedOrderDS.Source;
                        break;
                    case "R":
                        ApprovedOrder.Source = ExApprovedOrderDS.Source;
                        break;
                    default:
                        break;
                }
                this.progressIndicator.Visibility = Visibility.Collapsed;
            }
        }

        private void ListView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ListView lv = (ListView)sender;
            ApproveOrder approveorder = (ApproveOrder)lv.SelectedItem;
            // SelectedItem is null when nothing is selected, for example after a double click on
            // empty space, and then nothing opens.
            if (approveorder == null)
            {
                return;
            }

            CashBalanceDetail page = new CashBalanceDetail(_shell, this, approveorder);

            _shell.NavigatePage(page, "");
        }
            
    }
}
