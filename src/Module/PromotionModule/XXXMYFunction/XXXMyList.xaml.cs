/*
 * Shows the current XXXMy promotion for one channel and customer type, and lets the user end it or
 * open XXXMYEdit. Bind loads the record from the service when the page loads, creates a new empty
 * record when none comes back, and fills the labels. state switches between the active and expired
 * panels based on the Cancel flag. The finish button saves the record with Cancel set to "Y",
 * while the begin and option buttons pass the record and channel to a new edit page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ZENNOBEX.Common;
using ZENNOBEX.EOService;

namespace ZENNOBEX.Module.PromotionModule.XXXMYFunction
{
    /// <summary>
    /// XXXMYList.xaml 的交互逻辑
    /// </summary>
    public partial class XXXMYList : Page,IChangeLang
    {

        MainShell mainshell;
        /// <summary>
        /// Record loaded by Bind and handed to each edit page opened from this page.
        /// </summary>
        XXXMy xxxMy;
        int channelID;
        string customer;
        public XXXMYList(MainShell _shell,int _channelID,string _customerType)
        {
            InitializeComponent();
            mainshell = _shell;
            channelID = _channelID;
            customer = _customerType;
        }

        #region Methods

        /// <summary>
        /// The buttons stay disabled while the service call runs, so finish, begin and option
        /// cannot act before xxxMy is set.
        /// </summary>
        public async void Bind()
        {

            mainshell.progressIndicator.Visibility = Visibility.Visible;
            btnOption.IsEnabled = false;
            btnBegin.IsEnabled = false;
            btnFinish.IsEnabled = false;
            xxxMy = await App.Controller.Client.GetXXXMyAsync(App.Controller.MarketID, channelID, customer,App.Controller.UserToken);


            if (xxxMy != null)
            {
                state(xxxMy.Cancel);
                lareachamount.Content = xxxMy.ReachAmount.ToString("N");
                lareduceamount.Content = xxxMy.MarkAmount.ToString("N");
            }
            else
            {
                // With no record returned, a new XXXMy is created and the page shows the expired
                // state.
                xxxMy = new XXXMy();
                state("Y");
            }

            if (customer == "R")
            {
                PageTitle.Content = (String)Application.Current.FindResource("XXXMYList_subTitle_Ordinary");
                // A record without a type takes this page's customer type, so the edit page and
                // any later save use "R" or "P".
                if (xxxMy.CustomerType == null)
                {
                    xxxMy.CustomerType = "R";
                }
            }
            if (customer == "P")
            {
                PageTitle.Content =(String)Application.Current.FindResource("XXXMYList_subTitle_Member");
                if (xxxMy.CustomerType == null)
                {
                    xxxMy.CustomerType = "P";
                }
            }
            mainshell.progressIndicator.Visibility = Visibility.Hidden;
            btnOption.IsEnabled = true;
            btnBegin.IsEnabled = true;
            btnFinish.IsEnabled = true;
        }

        /// <summary>
        /// A sta containing "Y" shows the expired view and hides panelStatus; one containing "N"
        /// shows the active view. A string with neither letter leaves the panels unchanged.
        /// </summary>
        public void state(string sta)
        {
            if (sta.Contains("Y"))
            {
                Active.Visibility = Visibility.Collapsed;
                NotActive.Visibility = Visibility.Visible;
                laState.Content = (String)Application.Current.FindResource("XXXMY_Expired");
                panelStatus.Visibility = Visibility.Hidden;
            }
            if (sta.Contains("N"))
            {
                Active.Visibility = Visibility.Visible;
                NotActive.Visibility = Visibility.Collapsed;
                laState.Content = (String)Application.Current.FindResource("XXXMY_Activated");
                panelStatus.Visibility = Visibility.Visible;
            }
        }

        #endregion



        #region Events

        private async void btnFinish_Click(object sender, RoutedEventArgs e)
        {
            String message = (String)Application.Current.FindResource("Warnings_Confirm1");
            String title = (String)Application.Current.FindResource("Warnings_Confirm1_Title");
            if (MessageBox.Show(message, title, MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                // The expired view is shown before the save call. Dates, amounts and Ids are sent
                // as loaded, with empty change lists and "N" for both changed flags.
                xxxMy.Cancel = "Y";
                state(xxxMy.Cancel);
                string includelistChanged = string.Empty;
                string excludelistChanged = string.Empty;
                await App.Controller.Client.SaveXXXMyAsync(
                xxxMy.MarketID,
                xxxMy.FromDate,
                xxxMy.ToDate,
                xxxMy.ReachAmount,
                xxxMy.MarkAmount,
                xxxMy.IncludeId,
                xxxMy.ExcludeId,
                xxxMy.CustomerType,
                xxxMy.OffPriceIn,
                xxxMy.BirthdayIn,
                xxxMy.Cancel, includelistChanged,excludelistChanged,"N", "N",channelID,
                App.Controller.UserToken);
            }
        }

        private void btnBegin_Click(object sender, RoutedEventArgs e)
        {
            // The record is marked active in memory before the edit page opens, so its active box
            // starts checked; nothing reaches the service until the edit page saves.
            if (xxxMy != null)
            {
                xxxMy.Cancel = "N";
                state(xxxMy.Cancel);
            }
            XXXMYEdit editPage = new XXXMYEdit(mainshell, this.xxxMy,this.channelID);
            mainshell.NavigatePage(editPage, "");
        }

        /// <summary>
        /// Opens the edit page with the record as loaded, keeping its current Cancel value.
        /// </summary>
        private void btnOption_Click(object sender, RoutedEventArgs e)
        {
            XXXMYEdit editPage = new XXXMYEdit(mainshell, this.xxxMy,this.channelID);
            mainshell.NavigatePage(editPage, "");
        }

        private void Page_Loaded_1(object sender, RoutedEventArgs e)
        {
            Bind();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            mainshell.GoBack(sender, e);
        }




        #endregion
        #region 切换语言
        public void ChanageLanguage(int langID)
        {
        }
        #endregion
    }
}
