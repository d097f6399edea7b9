/*
 * Page that shows returned-order totals per day for the market and opens the other return
 * workflows. Bind fetches a DataSet from SearchRefundTotalAsync for a date range and turns each
 * row of its first table into a ReFundTotal for the RefunTotalDS view. It loads the range from
 * yesterday to today on Page_Loaded, and the range in the date pickers on Search or F5. F6 and F12
 * open NewRefund popups in modes 0 and 1, each given this page, and a day's button opens
 * IntradayRefundList for that date.
 */
using ZENNOBEX;

using System.Data;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using ZENNOBEX.Common;
using ZENNOBEX.UControl;

using System.ServiceModel;
using System.Collections.Generic;
using System;
using System.Reflection;
using System.Resources;
using System.Windows.Data;
using System.Linq;

namespace ZENNOBEX.Module.RefundModule
{
    /// <summary>
    /// RefundTotal.xaml 的交互逻辑
    /// </summary>
    public partial class RefundTotal : Page, IChangeLang
    {
        /// <summary>
        /// //页面对象声明
        /// </summary>
        private MainShell mainshell;
        /// <summary>
        /// Default range, used only by Page_Loaded; after that the pickers supply the ranges.
        /// </summary>
        private DateTime fromDat;
        private DateTime toDate;
        private PopupWindow pophelp;

        /// <summary>
        /// Tracks whether the help panel is shown, so F1 alternates between showing and hiding it.
        /// </summary>
        private bool ishelppanlOpen = false;

        #region 自定义用户函数
        public RefundTotal(MainShell _mainshell)
        {
            this.InitializeComponent();
            

            mainshell = _mainshell;


            // Round-tripping through ToShortDateString drops the time of day: at 15:30 today,
            // fromDat is yesterday 00:00 and toDate is today 00:00.
            fromDat = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToShortDateString());
            toDate = Convert.ToDateTime(DateTime.Now.ToShortDateString());

            // The pickers start on the same range that Page_Loaded binds.
            this.FroDate.SelectedDate = Convert.ToDateTime(fromDat);
            this.ToDate.SelectedDate = Convert.ToDateTime(DateTime.Now.ToShortDateString());
        }
        
        /// <summary>
        /// 绑定数据源。
        /// </summary>
        private async void Bind(DateTime datefrom, DateTime dateto)
        {
            this.progressIndicator.Visibility = Visibility.Visible;
            CollectionViewSource RefunTotalDS = this.FindResource("RefunTotalDS") as CollectionViewSource;
            // An empty PosID is filled with a fixed value before the search; the search call
            // itself does not take PosID.
            if (string.IsNullOrWhiteSpace(App.Controller.PosID))
            {
                App.Controller.PosID = "789";
            }
            try
            {
                DataSet ds = await App.Controller.RefundPos.SearchRefundTotalAsync(datefrom, dateto, App.Controller.MarketID);
                List<EOEntity.ReFundTotal> RTList = new List<EOEntity.ReFundTotal>();
                // Only the first table is read, and each row must hold Returnday, Counttxnt and
                // TotalAmnt, or Convert throws; the error is shown and the progress bar is hidden.
                foreach (DataRow drow in ds.Tables[0].Rows)
                {
                    EOEntity.ReFundTotal RT = new EOEntity.ReFundTotal();
                    RT.Date = Convert.ToDateTime(drow["Returnday"]);
                    RT.Count = Convert.ToInt32(drow["Counttxnt"]);
                    RT.Amount = Convert.ToDecimal(drow["TotalAmnt"]);
                    RTList.Add(RT);
                }
                // The view gets an array snapshot, and each later search replaces the whole
                // source.
                RefunTotalDS.Source = RTList.ToArray();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on success and on error, so the indicator does not stay up after a failed
                // search.
                this.progressIndicator.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// 页面Page_Loaded触发事件绑定页面布局和数据。
        /// </summary>
        /// <param name="sender">事件触发对象。</param>
        /// <param name="e">路由事件参数。</param>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            this.Bind(fromDat, toDate);
        }

        private void btnKey_Click(object sender, RoutedEventArgs e)
        {
            PopupWindow _pop = new PopupWindow();
            // Mode 0 popup: look up an order to return; passing this page lets the RefundEdit
            // opened from it receive the page.
            NewRefund win = new NewRefund(mainshell, _pop, 0,this);
            _pop.SetContent(win, (string)FindResource("refund_NewExechange"));
            _pop.ShowDialog();
        }
        private void btnbtnreject_Click(object sender, RoutedEventArgs e)
        {
            PopupWindow _pop = new PopupWindow();
            // Mode 1 popup: look up an order to reject.
            NewRefund win = new NewRefund(mainshell, _pop, 1,this);
            _pop.SetContent(win, (string)FindResource("refund_NewReturn"));
            _pop.ShowDialog();
        }
        private void btnFunction_Click(object sender, RoutedEventArgs e)
        {
            // Each row's button carries its day as CommandParameter; the cast throws if the
            // parameter holds anything else.
            DateTime refundoccurday = (DateTime)((Button)sender).CommandParameter;
            var win = new IntradayRefundList(mainshell, refundoccurday);
            mainshell.NavigatePage(win, "");
        }

        /// <summary>
        /// Declared async but awaits nothing; Bind is async void, so this handler returns at Bind's
        /// first await.
        /// </summary>
        private async void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            if (FroDate.SelectedDate == null || ToDate.SelectedDate == null)
            {
                MessageBox.Show("日期不能为空");
                return;
            }

            this.Bind(FroDate.SelectedDate.Value, ToDate.SelectedDate.Value);
        }

        #endregion
        private void btnHelpClick()
        {
            // Flips the flag; a new HelpWindow is built on every press, even when the panel is
            // being hidden.
            ishelppanlOpen = (ishelppanlOpen == true ? false : true);
            pophelp = new PopupWindow();
            HelpWindow helppage = new HelpWindow(pophelp, 1);

            if (ishelppanlOpen)
            {
                mainshell.ShowRightPannel(helppage, "帮助信息");
            }
            else
            {
                mainshell.HideRightPannel();
            }
        }
        #region 页面键盘快捷响应。
        /// <summary>
        /// 页面键盘快捷响应。
        /// </summary>
        /// <param name="sender">事件触发对象。</param>
        /// <param name="e">键盘按键事件参数。</param>
        private void Page_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 toggles help, F5 searches, F6 opens the return popup and F12 opens the reject
            // popup.
            if (e.Key == Key.F1)
            {
                btnHelpClick();
            }
            if (e.Key == Key.F5)
            {
                // Like the Search button, F5 binds only when both pickers hold a date.
                if (FroDate.SelectedDate == null || ToDate.SelectedDate == null)
                {
                    MessageBox.Show("日期不能为空");
                    return;
                }
                this.Bind(FroDate.SelectedDate.Value, ToDate.SelectedDate.Value);
            }
            if (e.Key == Key.F6)
            {
                btnKey_Click(this, new RoutedEventArgs());
            }
            if (e.Key == Key.F12)
            {
                btnbtnreject_Click(this, new RoutedEventArgs());
            }
        }
        #endregion

        #region IChanageLanguage接口成员
        public void ChanageLanguage(int LangID)
        {
           
        }
        #endregion
    }
}
