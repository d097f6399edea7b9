/*
 * Shows the details of one order item and helps pick a stock substitute for it. The constructor
 * only stores the popup, order, SKU and channel. All loading happens in UserControl_Loaded, which
 * fills the labels and fetches suggested styles, stock-out reasons, on-hand items and picking
 * logs. The size list is built from the on-hand items' SKU IDs, and the _onhandItems array is
 * cached. The size dropdown, the suggestion list and the suggestion buttons each change the
 * current style or size. Each then calls BindOnhandItem, which filters the cached array in memory
 * without another service call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Linq;
using ZENNOBEX.EOService;
using Style = ZENNOBEX.EOService.Style;
namespace ZENNOBEX.UControl
{
    /// <summary>
    /// StockOutSuggestionUC.xaml 的互動邏輯
    /// </summary>
    public partial class StockOutSuggestionUC : UserControl
    {
        /// <summary>
        /// Popup host whose SetStartProcessing/SetStopProcessing calls bracket the loading work in
        /// UserControl_Loaded.
        /// </summary>
        private PopupWindow _window; 
        public StockOutSuggestionUC(PopupWindow popWindow, string OrderID, string skuID, int channelID)
        {
            InitializeComponent();
            _window = popWindow;
            _orderID = OrderID;
            _skuID = skuID;
            _channelID = channelID;
        }

        #region local variable
        private string _orderID;
        private string _skuID;
        private int _channelID;
        /// <summary>
        /// Style whose on-hand items are shown. It starts as the order SKU's first 11 characters
        /// and is replaced when a suggestion is chosen.
        /// </summary>
        private string _styleID;
        private Style[] _suggestStyles;
        /// <summary>
        /// All on-hand items for the suggested styles, fetched once on load. BindOnhandItem filters
        /// it, so it must be loaded before any binding.
        /// </summary>
        private OnhandItem[] _onhandItems;

        /// <summary>
        /// Selecting a suggested style from the list keeps the size currently chosen in drpSize.
        /// Nothing happens if no size is selected.
        /// </summary>
        private async void lstSuggest_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ListViewItem lViewItem = sender as ListViewItem;
            if (lViewItem != null)
            {
                if (drpSize.SelectedItem == null) return;
                Style item = (Style)lViewItem.Content;
                _styleID = item.Id ;
                labOnhandStyle.Content = _styleID;
                System.Collections.Generic.KeyValuePair<string, string>  value= (        System.Collections.Generic.KeyValuePair < string, string>)drpSize.SelectedItem ;


                BindOnhandItem(_styleID, value.Key);
            }
        }
           private async void UserControl_Loaded(object sender, RoutedEventArgs e)
        
        {
            this._window.SetStartProcessing();
            try
            {
            // Everything below runs inside try, so any failed call ends loading with a message
            // box. The finally block always clears the processing state.
            OrderDetail orderDetail = await App.Controller.Client.GetOrderItemInfoAsync(App.Controller.MarketID, this._orderID, this._skuID, App.Controller.UserToken);
            labProductName.Text = orderDetail.Sku.DisplayName;            
            labSkuID.Text = orderDetail.SkuID; 
            labtrueSkuID.Text =orderDetail.TrueSkunID ;
            if (string.IsNullOrEmpty(orderDetail.TrueSkunID))
                labtrueSkuID.Visibility = System.Windows.Visibility.Collapsed;
            labQty.Content = orderDetail.Qty.ToString();
            imgProduct.Source = new BitmapImage(new Uri(orderDetail.Sku.MediumIcon)); 
            labOutOfStockQty.Content = orderDetail.OutOfStockQty.ToString();
            labOPri.Content = orderDetail.OriginalPrice.ToString("F");
            labNPri.Content = orderDetail.NewPrice.ToString("F");

            labAPri.Content = orderDetail.ActualPrice.ToString("F");

            // The first 11 characters of the SKU ID serve as the style key when asking for
            // suggested styles.
            _suggestStyles = await App.Controller.Client.GetSuggestStylesAsync(App.Controller.MarketID,_skuID.Substring(0, 11), App.Controller.UserToken); 
            if (orderDetail.OutOfStock == "Y")
            {
                 
                labStockOutReasonTitle.Visibility = System.Windows.Visibility.Visible; 
                panelStockOutReason.Visibility = System.Windows.Visibility.Visible;
                var reasonList = await App.Controller.Client.GetOrderStockOutReasonAsync(App.Controller.MarketID, _orderID, _skuID, App.Controller.UserToken);
                lstReason.ItemsSource = reasonList;

                panelOrderItem.Background = Brushes.SkyBlue;
            }
            else
            {
                // Hidden rather than Collapsed, so the reason area keeps its layout space when the
                // item is not out of stock.
                labStockOutReasonTitle.Visibility = System.Windows.Visibility.Hidden; 
                panelStockOutReason.Visibility = System.Windows.Visibility.Hidden;

            }
            // Builds a semicolon-terminated list, e.g. styles "A" and "B" give "A;B;", which is
            // passed as one string to the on-hand query.
            string styleList = string.Empty;
            foreach (Style style in _suggestStyles)
            {
                styleList += style.Id + ";";
            }
            //if非替代品，將欠貨商品自身加入列表
            if (!styleList.Contains(_skuID.Substring(0, 11)) && App.Controller.MarketID == "TW")
                styleList += _skuID.Substring(0, 11)+";";
            _onhandItems = await App.Controller.Client.GetControllingOnhandItemsAsync(App.Controller.MarketID, _channelID, styleList,App.Controller.UserToken);
            // SortedList removes duplicate sizes and orders them by key. A size is characters
            // 13–14 of a SKU ID, so characters 11–12 are ignored.
            var sizeList = new SortedList<string, string>();
            foreach (var item in _onhandItems)
            {
                if (!sizeList.ContainsKey(item.SkuID.Substring(13, 2)))
                {
                    sizeList.Add(item.SkuID.Substring(13, 2), item.SkuID.Substring(13, 2));
                }
            }
            drpSize.ItemsSource = sizeList;
            drpSize.SelectedIndex = sizeList.IndexOfKey(_skuID.Substring(13,2));
            _styleID = _skuID.Substring(0, 11);
            labOnhandStyle.Content = _styleID;              
            BindOnhandItem(_styleID, _skuID.Substring(13, 2));

            var StyleGroupADS = ((CollectionViewSource)(this.FindResource("StyleGroupADS")));
            StyleGroupADS.Source = _suggestStyles;


            var _deliverylogs = await App.Controller.Client.GetOrderPickingLogAsync( _orderID, _skuID, App.Controller.UserToken); 
            var DeliveryLogDS = ((CollectionViewSource)(this.FindResource("DeliveryLogDS")));
            DeliveryLogDS.Source = _deliverylogs;
            // The replacement section is shown only when at least one suggested style came back.
            if (_suggestStyles.Length > 0)
            {
                labreplace.Visibility= System.Windows.Visibility.Visible;
                svreplace.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                labreplace.Visibility = System.Windows.Visibility.Collapsed;
                svreplace.Visibility = System.Windows.Visibility.Collapsed;
            }
            // labdelivery is the opposite of svcon: it is shown only when there are no picking
            // logs.
            if (_deliverylogs.Length > 0)
            {
                labdelivery.Visibility = System.Windows.Visibility.Collapsed;
                svcon.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                labdelivery.Visibility = System.Windows.Visibility.Visible;
                svcon.Visibility = System.Windows.Visibility.Collapsed;
            }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                this._window.SetStopProcessing();
            }
        }
        #endregion

        /// <summary>
        /// Keeps the cached items whose first 11 characters equal styleID and whose characters
        /// 13–14 equal sizeID. It swaps the list for the "no stock" label when nothing matches.
        /// </summary>
        private void BindOnhandItem(string styleID, string sizeID)
        {
            List<OnhandItem> onhandItems = new List<OnhandItem>();
            foreach (var item in _onhandItems)
            {
                if (item.SkuID.Substring(0, 11) == styleID && item.SkuID.Substring(13, 2) == sizeID)
                {
                    onhandItems.Add(item);
                }
            }
            var onhandDS = ((CollectionViewSource)(this.FindResource("onhandDS")));
            onhandDS.Source = onhandItems.ToArray();
            if (onhandItems.Count > 0)
            {
                labNoOnhand.Visibility = System.Windows.Visibility.Hidden;
                lstOnhand.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                labNoOnhand.Visibility = System.Windows.Visibility.Visible;
                lstOnhand.Visibility = System.Windows.Visibility.Hidden;
            }
        }

        private void drpSize_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Uses the first newly selected entry, whose key is the two-character size code.
            System.Collections.Generic.KeyValuePair<string, string> value = (System.Collections.Generic.KeyValuePair<string, string>)e.AddedItems[0];
            BindOnhandItem(_styleID, value.Key);


        }

        /// <summary>
        /// The style ID comes from the clicked button's Tag. Like the list handler, it keeps the
        /// selected size and does nothing without one.
        /// </summary>
        private void btnSuggest_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            string styleid = btn.Tag as string;
            if (drpSize.SelectedItem == null) return;
            System.Collections.Generic.KeyValuePair<string, string> value = (System.Collections.Generic.KeyValuePair<string, string>)drpSize.SelectedItem;
            _styleID = styleid ;
            labOnhandStyle.Content = _styleID;

            BindOnhandItem(_styleID, value.Key);
        }
    }

}
