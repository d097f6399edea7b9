/*
 * Loads one day's refund, exchange and rejection records for the current market and shows them in
 * three grids with a total amount and a refund count. Bind runs when the page loads: it awaits one
 * DataSet, turns header rows from table 0 into Refund objects with their SKU lines from table 1,
 * and sorts each by type into its grid. The combined List caches every sorted record, so later
 * order lookups need no further query. SearchKeyword runs a keyword query for the same date and
 * opens the results on a separate page.
 */
using EOEntity;
using MahApps.Metro.Controls;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace ZENNOBEX.Module.RefundModule
{
    /// <summary>
    /// IntradayRefundList.xaml 的交互逻辑
    /// </summary>
    public partial class IntradayRefundList : Page, ZENNOBEX.Common.ISearch
    {
        private MainShell mainshell;
        private DateTime date;        
        /// <summary>
        /// Holds only the number of type "R" refunds, which is what laorderCount shows.
        /// </summary>
        private int count;
        /// <summary>
        /// Sums the amount of every header row read, including rows whose type matches no grid.
        /// </summary>
        decimal totalAmount;
        List<Refund> RefundList;
        List<Refund> RefundExchangedList;
        List<Refund> RefundRejectList;
        /// <summary>
        /// Combined cache of all sorted records. It guards Bind against reloading and is the source
        /// Getrefund searches.
        /// </summary>
        List<Refund> List;
        CollectionViewSource RefundDS;
        CollectionViewSource RefundExchangeDS;
        CollectionViewSource RefundRejectDS;
        public IntradayRefundList(MainShell _mainshell,DateTime _date)
        {
            this.InitializeComponent();
            mainshell = _mainshell;
            date = _date;
            List = new List<Refund>();

            // These keys must exist as page resources; the as-cast gives null otherwise and Bind
            // would then fail when it sets Source.
            RefundDS = this.FindResource("RefundDS") as CollectionViewSource;
            RefundExchangeDS = this.FindResource("RefundExchangeDS") as CollectionViewSource;
            RefundRejectDS = this.FindResource("RefundRejectDS") as CollectionViewSource;

            // The {0:d} format gives the culture's short date for the title.
            PageTitle.Content = "当天退换货(" + string.Format("{0:d}", date) + ")";
        }
        
        private async void Bind()
        {
           // Loads only while the cache is empty, so returning to the page reuses the first
           // result. A day with no R, C or J rows leaves it empty, so the query runs again on the
           // next load.
           if(List.Count==0)
           { 
             progressIndicator.Visibility = Visibility.Visible;

            RefundList = new List<Refund>();
            RefundExchangedList = new List<Refund>();
            RefundRejectList = new List<Refund>();

            // Table 0 holds refund headers and table 1 holds their SKU lines, joined on the
            // transaction ID.
            DataSet ds = await App.Controller.RefundPos.SearchRefundDetailAsync(date, App.Controller.MarketID); 
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Refund refund = new Refund();
                refund.OrderID = row["rhordr"].ToString();
                refund.RefundID = row["rhtxnt"].ToString();
                refund.StartTime = Convert.ToDateTime(row["rhtxtm"]);
                refund.TranferID = row["rhxfih"].ToString();
                refund.TotalCount = Convert.ToInt32(row["rhtqty"]);
                refund.Amount = Convert.ToDecimal(row["rhamnt"]);
                refund.Oper = row["rhoper"].ToString();
                refund.PosID = row["rhcrid"].ToString();
                refund.ShopID = row["rhshop"].ToString();
                refund.Status = row["rhstat"].ToString();
                refund.RefundType = row["rhtype"].ToString();
                totalAmount += refund.Amount;

                // Single quotes are doubled so an ID holding an apostrophe stays inside the
                // DataTable filter's string literal.
                DataRow[] rowselected = ds.Tables[1].Select("rdtxnt='"+refund.RefundID.Replace("'", "''")+"'");
                List<RefundSku> RefundSkuList = new List<RefundSku>();
                foreach (DataRow row1 in rowselected)
                {
                    RefundSku refundsku = new RefundSku();
                    refundsku.Qty = Convert.ToInt32(row1["rdiqty"]);
                    // Cost is rdamnt times quantity, so a value of 120 with quantity 2 gives 240.
                    refundsku.Cost = Convert.ToDecimal(row1["rdamnt"]) * refundsku.Qty;
                    refundsku.Sku = new Sku();
                    refundsku.Sku.SkuID = row1["rdskun"].ToString();
                    if (App.Controller.MarketID == "TW")
                    {
                        // The first 11 characters of the SKU name the photo folder and the next 2
                        // start the file name. For "ABCDEFGHIJK01" that gives folder ABCDEFGHIJK
                        // and file 01_1_2_1_0075_0093.jpg. A SKU shorter than 13 characters makes
                        // Substring throw ArgumentOutOfRangeException.
                        refundsku.Sku.MediumIcon = "http://images.shop-tw.example/productphoto/" + refundsku.Sku.SkuID.Substring(0, 11) + "/" +
                                                       refundsku.Sku.SkuID.Substring(11, 2) + "_1_2_1_0075_0093.jpg";
                    }
                    else {
                        refundsku.Sku.MediumIcon = "http://images.shop.example/productphoto/" + refundsku.Sku.SkuID.Substring(0, 11) + "/" +
                                              refundsku.Sku.SkuID.Substring(11, 2) + "_1_2_1_0075_0093.jpg";
                    }

                    RefundSkuList.Add(refundsku);
                }
                refund.RefundSku = RefundSkuList.ToArray();
                refund.RefundSkuCount = RefundSkuList.Count;

                // R goes to refunds, C to exchanges and J to rejections. Any other type still adds
                // to totalAmount but appears in no grid and is missing from the List cache.
                switch (refund.RefundType)
                {
                    case "R":
                        RefundList.Add(refund);
                        break;
                    case "C":
                        RefundExchangedList.Add(refund);
                        break;
                    case "J":
                        RefundRejectList.Add(refund);
                        break;
                }
            }

            count = RefundList.Count;
            // Records are added in grid order: refunds, then exchanges, then rejections.
            List.AddRange(RefundList);
            List.AddRange(RefundExchangedList);
            List.AddRange(RefundRejectList);
            
            // Each grid gets an array snapshot, so later changes to the lists do not show in the
            // grids.
            RefundDS.Source = RefundList.ToArray();
            RefundExchangeDS.Source = RefundExchangedList.ToArray();
            RefundRejectDS.Source = RefundRejectList.ToArray();
            laorderAmount.Content = string.Format("{0:F}", totalAmount);
            laorderCount.Content = count;

            Total.Visibility = Visibility.Visible;
            // Total is shown only after every grid has been bound.
            progressIndicator.Visibility = Visibility.Hidden;
          }
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            mainshell.GoBack(sender,e);
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Bind is async void, so loading carries on after this handler returns, and any
            // exception raised in it reaches the dispatcher.
            Bind();
        }

        /// <summary>
        /// Returns the first cached record whose RefundID matches. First() throws
        /// InvalidOperationException when nothing matches or the cache is empty, and the date
        /// argument is not read.
        /// </summary>
        private Refund Getrefund(string _refundid, DateTime date)
        {
            List<Refund> rl = new List<Refund>();           
                
             if(List!=null&&List.Count>0)
              {
                 foreach (Refund refund in List)
                 {
                    if (refund.RefundID == _refundid)
                    {
                       rl.Add(refund);
                       break;
                    }
                 }
              }
                       
            return rl.First();
        }

        private async void btnOrder_Click(object sender,RoutedEventArgs e)
        {
            // The button's CommandParameter carries the refund ID that the grid template bound to
            // it.
            string refundid = (string)((Button)sender).CommandParameter;
            Refund _refund = new Refund();
            _refund = Getrefund(refundid, date);

            // Fetches the refund's order together with its related orders, using the current
            // language and user token, and shows them with the refund in the right panel.
            ZENNOBEX.EOService.OrderHeader[] RefundOrderHeaders = await App.Controller.Client.GetOrderAndRelativeOrdersAsync(_refund.OrderID, App.Controller.Language, App.Controller.UserToken);
            mainshell.ShowRightPannel(new ZENNOBEX.UControl.OrdersUC(RefundOrderHeaders, _refund, date, false, true), "订单信息");

        }

        /// <summary>
        /// Carries out the ISearch contract. The trimmed keyword is queried for the page's date,
        /// and all matches go into one list whatever their refund type.
        /// </summary>
        public async void SearchKeyword(string keyword)
        {
            progressIndicator.Visibility = Visibility.Visible;
            List<Refund> RList = new List<Refund>();                        
                        
            DataSet searchDS = await App.Controller.RefundPos.SearchRefundDetailByKeyAsync(date, keyword.Trim(), App.Controller.MarketID);
            foreach (DataRow row in searchDS.Tables[0].Rows)
            {
                Refund refund = new Refund();
                refund.OrderID = row["rhordr"].ToString();
                refund.RefundID = row["rhtxnt"].ToString();
                refund.StartTime = Convert.ToDateTime(row["rhtxtm"]);
                refund.TranferID = row["rhxfih"].ToString();
                refund.TotalCount = Convert.ToInt32(row["rhtqty"]);
                refund.Amount = Convert.ToDecimal(row["rhamnt"]);
                refund.Oper = row["rhoper"].ToString();
                refund.PosID = row["rhcrid"].ToString();
                refund.ShopID = row["rhshop"].ToString();
                refund.Status = row["rhstat"].ToString();
                refund.RefundType = row["rhtype"].ToString();
                // This adds the matches into the same field that Bind summed for the page total.
                totalAmount += refund.Amount;

                // Apostrophes are doubled here for the same reason as in Bind, so the filter
                // literal stays intact.
                DataRow[] rowselected = searchDS.Tables[1].Select("rdtxnt='" + refund.RefundID.Replace("'", "''") + "'");
                List<RefundSku> RefundSkuList = new List<RefundSku>();
                foreach (DataRow row1 in rowselected)
                {
                    RefundSku refundsku = new RefundSku();
                    refundsku.Qty = Convert.ToInt32(row1["rdiqty"]);
                    refundsku.Cost = Convert.ToDecimal(row1["rdamnt"]) * refundsku.Qty;
                    refundsku.Sku = new Sku();
                    refundsku.Sku.SkuID = row1["rdskun"].ToString();
                    if (App.Controller.MarketID == "TW")
                    {
                        refundsku.Sku.MediumIcon = "http://images.shop-tw.example/productphoto/" + refundsku.Sku.SkuID.Substring(0, 11) + "/" +
                                                       refundsku.Sku.SkuID.Substring(11, 2) + "_1_2_1_0075_0093.jpg";
                    }
                    else {
                        refundsku.Sku.MediumIcon = "http://images.shop.example/productphoto/" + refundsku.Sku.SkuID.Substring(0, 11) + "/" +
                                              refundsku.Sku.SkuID.Substring(11, 2) + "_1_2_1_0075_0093.jpg";
                    }
                    RefundSkuList.Add(refundsku);
                }
                refund.RefundSku = RefundSkuList.ToArray();
                refund.RefundSkuCount = RefundSkuList.Count;
                // The refund type is not checked, so exchanges and rejections are listed alongside
                // refunds.
                RList.Add(refund);              
            }
            // The results open on a separate SearchRefund page rather than in this page's grids,
            // so the cache and grids stay unchanged.
            SearchRefund searchRefund = new SearchRefund(mainshell, RList);
            mainshell.NavigatePage(searchRefund, "");
            progressIndicator.Visibility = Visibility.Collapsed;
        }
    }
}
