/*
 * Lets a user search customer follow-up records by brand, date range, status, type, follow ID,
 * customer keyword and requestor, and shows the matches in a grid. Loading the page fills the date
 * pickers and the three filter combo boxes, and the status and type lists come from the service.
 * The search buttons send the filter properties to the service, and each differs only in its wait
 * flag. Selecting a grid row puts a CustomerView for that record into the side grid.
 */
namespace ZENNOBEX.Module.CustomerServiceModule.CustomerFollow
{
    using ZENNOBEX.EOService;
    using MahApps.Metro.Controls;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;

    public partial class CustomerFollow : Page
    {
        /// <summary>
        /// Set only by the MainShell constructor; the search and selection handlers use it to show
        /// progress and to build CustomerView.
        /// </summary>
        private MainShell _mainShell;
        /// <summary>
        /// Holds only the statuses returned by the service, without the "all" entry, and is what
        /// CustomerView receives.
        /// </summary>
        private FollowStatus[] fss;
        private FollowType[] fts;
        /// <summary>
        /// Feeds cbType: an "all" entry with Bit "0" first, then the service types.
        /// </summary>
        private List<FollowType> fts_all = new List<FollowType>();
        private List<FollowStatus> fss_all = new List<FollowStatus>();
        private List<string> brand_all = new List<string>();
        private CollectionViewSource FollowRusultDS;

        public string BrandID
        {
            // Needs a selected brand; bindBrand selects index 0 so there is one after loading.
            get { return this.cbBrand.SelectedItem.ToString(); }
        }

        public DateTime FromDate
        {
            // SelectedDate.Value throws if the picker is empty, so this relies on Reset having set
            // a date.
            get { return this.FroDate.SelectedDate.Value; }
        }

        public DateTime EndDate
        {
            get { return this.ToDate.SelectedDate.Value; }
        }

        public int StatusBit
        {
            // Bit is held as a string and converted here, so the "all" entry sends 0.
            get { return Convert.ToInt32(((FollowStatus)this.cbStatus.SelectedItem).Bit); }
        }

        public int TypeBit
        {
            get { return Convert.ToInt32(((FollowType)this.cbType.SelectedItem).Bit); }
        }

        public string FollowID
        {
            get { return this.tbFollowID.Text; }
        }

        public string CustomerKeyWord
        {
            get { return this.tbCustomer.Text; }
        }

        public string Requestor
        {
            get { return this.tbRequestor.Text; }
        }

        public CustomerFollow(MainShell shell)
        {
            this.InitializeComponent();
            this._mainShell = shell;
        }

        public CustomerFollow()
        {
            this.InitializeComponent();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            Reset();
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            GetSeachFollowResult("N");
        }

        private void btnWaitToFollow_Click(object sender, RoutedEventArgs e)
        {
            GetSeachFollowResult("Y");
        }

        /// <summary>
        /// Sets a default window of the last seven days: if today is the 20th, the range is the
        /// 13th to the 20th. DisplayDateEnd keeps both calendars from offering dates after today.
        /// </summary>
        private void Reset()
        {
            this.FroDate.DisplayDateEnd = DateTime.Now.Date;
            this.FroDate.SelectedDate = DateTime.Now.AddDays(-7).Date;
            this.ToDate.SelectedDate = DateTime.Now.Date;
            this.ToDate.DisplayDateEnd = DateTime.Now.Date;

            bindType();
            bindStatus();
            bindBrand();
        }

        private void bindBrand()
        {
            // Items.Clear throws InvalidOperationException once ItemsSource is in use, so the
            // exception is swallowed and the list is rebound below.
            try
            {
                this.cbBrand.Items.Clear();
            }
            catch (InvalidOperationException)
            {
            }
            this.brand_all.Add("GIO");
            this.brand_all.Add("BLS");
            this.cbBrand.ItemsSource = this.brand_all;
            this.cbBrand.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds the "all" entry before awaiting the service, and binds the combo box only after the
        /// call returns, so the box stays empty until then.
        /// </summary>
        private async void bindStatus()
        {
            try
            {
                this.cbStatus.Items.Clear();
            }
            catch (InvalidOperationException)
            {
            }

            FollowStatus fsAll = new FollowStatus();
            fsAll.Desc = (string)Application.Current.FindResource("followstatus_all");
            fsAll.Bit = "0";
            this.fss_all.Add(fsAll);
            this.fss = await App.Controller.Client.GetFollowStatusAsync(App.Controller.MarketID, App.Controller.Brand);
            this.fss_all.AddRange(this.fss.ToList());
            this.cbStatus.SelectedValuePath = "Bit";
            this.cbStatus.DisplayMemberPath = "Desc";
            this.cbStatus.ItemsSource = this.fss_all;
            this.cbStatus.SelectedIndex = 0;
        }

        private async void bindType()
        {
            try
            {
                this.cbType.Items.Clear();
            }
            catch (InvalidOperationException)
            {
            }

            FollowType ftAll = new FollowType();
            ftAll.Desc = (string)Application.Current.FindResource("followstatus_all");
            ftAll.Bit = "0";
            this.fts_all.Add(ftAll);
            this.fts = await App.Controller.Client.GetCustFollowTypesAsync(App.Controller.MarketID, App.Controller.Brand);
            this.fts_all.AddRange(this.fts.ToList());

            this.cbType.ItemsSource = this.fts_all;
            this.cbType.SelectedValuePath = "Bit";
            this.cbType.DisplayMemberPath = "Desc";
            this.cbType.SelectedIndex = 0;
        }

        /// <summary>
        /// The wait argument is passed to the service unchanged, as "N" from Search and "Y" from
        /// Wait To Follow.
        /// </summary>
        private async void GetSeachFollowResult(string wait)
        {
            this._mainShell.SetStartProcessing();

            try
            {
                FollowSearchResult[] fsResults = await App.Controller.Client.GetCustomerSearchFollowResultAsync(BrandID, App.Controller.MarketID, FromDate, EndDate, StatusBit, TypeBit, wait, FollowID, CustomerKeyWord, Requestor);

                this.dataGrid.ItemsSource = fsResults;
            }
            finally
            {
                // Runs in finally so the processing indicator stops even when the service call
                // throws.
                this._mainShell.SetStopProcessing();
            }
        }

        private void dataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // GetIndex is zero-based, so the first row shows 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        private void dataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            FollowSearchResult r = (FollowSearchResult)dataGrid.SelectedItem;
            if (r != null)
            {
            }
        }

        private void dataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            FollowSearchResult fsReuslt = (FollowSearchResult)this.dataGrid.SelectedItem;
            if (fsReuslt != null)
            {
                MainShell shell = new MainShell("");
                // Gives the view the service-only type and status arrays, which leave out the
                // "all" placeholders used in the filters.
                CustomerView cuView = new CustomerView(this._mainShell, fsReuslt, fts, fss);

                // Clears the grid first so only one record view is shown at a time.
                this.grid.Children.Clear();
                this.grid.Children.Add(cuView);
            }
        }
    }
}
