/*
 * Shows and changes one market's free-shipping state. Page_Loaded stores the current market ID in
 * currMakt. Bind then asks the service for that market's state and sets the two switch buttons,
 * the status label, both date pickers and both schedule buttons from it. Each click handler awaits
 * one service call for currMakt with the user token and then calls Bind, so the screen is redrawn
 * from what the server reports. The freeShipBeginPre and freeShipEndPre flags record whether a
 * start or end time is already scheduled, and they decide whether a schedule button sets the time
 * or cancels it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ZENNOBEX.EOService;


namespace ZENNOBEX.Module.PromotionModule.FreeShipping
{
    /// <summary>
    /// FreeShippingDetail.xaml 的交互逻辑
    /// </summary>
    public partial class FreeShippingDetail : Page
    {
        MainShell _mainshell;
        /// <summary>
        /// Market ID captured in Page_Loaded; every service call on this page uses it, so a market
        /// change made after loading is not picked up until the page loads again.
        /// </summary>
        string currMakt;

        /// <summary>
        /// True when the server reports a scheduled start. Bind sets it from FreeShipStartPreSet,
        /// and btnCountDownBegin_Click reads it to choose between cancelling and setting;
        /// freeShipEndPre does the same for the end.
        /// </summary>
        bool freeShipBeginPre = false;
        bool freeShipEndPre = false;
        System.Drawing.Brush enableBrush = System.Drawing.Brushes.DeepSkyBlue;
        public FreeShippingDetail(MainShell mainShell)
        {
            InitializeComponent();
            _mainshell = mainShell;
        }

        
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            currMakt=App.Controller.MarketID;
            Bind();
        }

        /// <summary>
        /// Bind is async void, so callers cannot await it; the click handlers call it last, after
        /// their own service call has finished.
        /// </summary>
        private async void Bind() //绑定数据
        {
            FreeShippingState freeState = await App.Controller.Client.GetFreeShipStateAsync(currMakt, App.Controller.UserToken);
            // Only one switch button is enabled at a time: Begin when shipping is not free, End
            // when it is.
            if (freeState.FreeShipState)
            {
                btnBegin.IsEnabled = false;
                btnEnd.IsEnabled = true;
                labFreeShipText.Content = (string)Application.Current.FindResource("FreeShip_Free");
            }
            else
            {
                btnBegin.IsEnabled = true;
                btnEnd.IsEnabled = false;
                labFreeShipText.Content = (string)Application.Current.FindResource("FreeShip_NotFree");
            }
            // With a scheduled start, the picker shows the stored time and the grey button shows
            // the FreeShip_Save2 text, whose click cancels. With none, the picker resets to today
            // at midnight and the blue button shows the FreeShip_Save text.
            if (freeState.FreeShipStartPreSet)
            {
                datePickerBegin.DateTime = freeState.FreeShipStartTime;
                freeShipBeginPre = true;
                btnCountDownBegin.Background = new SolidColorBrush(Colors.Gray);
                btnCountDownBegin.Content = (string)Application.Current.FindResource("FreeShip_Save2");
            }
            else
            {
                datePickerBegin.DateTime = DateTime.Today;
                freeShipBeginPre = false;
                btnCountDownBegin.Background = new SolidColorBrush(Colors.DeepSkyBlue);
                btnCountDownBegin.Content = (string)Application.Current.FindResource("FreeShip_Save");
            }
            if (freeState.FreeShipEndPreSet)
            {
                datePickerEnd.DateTime = freeState.FreeShipEndTime;
                freeShipEndPre = true;
                btnCountDownEnd.Background = new SolidColorBrush(Colors.Gray);
                btnCountDownEnd.Content = (string)Application.Current.FindResource("FreeShip_Save2");
            }
            else
            {
                datePickerEnd.DateTime = DateTime.Today;
                freeShipEndPre = false;
                btnCountDownEnd.Background = new SolidColorBrush(Colors.DeepSkyBlue);
                btnCountDownEnd.Content = (string)Application.Current.FindResource("FreeShip_Save");
            }

        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            _mainshell.GoBack(sender, e);
        }

        private async void btnBegin_Click(object sender, RoutedEventArgs e)
        {
            await App.Controller.Client.SetMarketFreeShippingAsync(currMakt, true, App.Controller.UserToken);
            Bind();

        }

        private async void btnEnd_Click(object sender, RoutedEventArgs e)
        {
            await App.Controller.Client.SetMarketFreeShippingAsync(currMakt, false, App.Controller.UserToken);
            Bind();
        }

        /// <summary>
        /// Toggles the scheduled start. "Y" is sent with both the set call and the cancel call
        /// here, while btnCountDownEnd_Click sends "N" for the end schedule.
        /// </summary>
        private async void btnCountDownBegin_Click(object sender, RoutedEventArgs e)
        {
            if (freeShipBeginPre)
            {
                await App.Controller.Client.CancelMarketPreFreeShippingAsync(currMakt, "Y", App.Controller.UserToken);
                freeShipBeginPre = false;
            }
            else
            {
                // The picker value is sent as it stands, with no check against the current time or
                // the end time.
                DateTime beginTime = datePickerBegin.DateTime;

                await App.Controller.Client.SetMarketPreFreeShippingAsync(currMakt, "Y", beginTime, App.Controller.UserToken);
                freeShipBeginPre = true;
            }
            // Bind re-reads the server state and overwrites the flag set just above.
            Bind();
        }

        private async void btnCountDownEnd_Click(object sender, RoutedEventArgs e)
        {
            if (freeShipEndPre)
            {
                await App.Controller.Client.CancelMarketPreFreeShippingAsync(currMakt, "N", App.Controller.UserToken);
                freeShipEndPre = false;
            }
            else
            {
                DateTime EndTime = datePickerEnd.DateTime;

                await App.Controller.Client.SetMarketPreFreeShippingAsync(currMakt, "N", EndTime, App.Controller.UserToken);
                freeShipEndPre = true;
            }
            Bind();
        }

    }
}
