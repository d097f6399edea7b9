/*
 * Shows the price-change detail rows of one batch, either read-only or as an editable campaign
 * preview, depending on the constructor used. The four-argument constructor takes bare details and
 * a date range. The five-argument one takes a header plus type, level and market, which turns on
 * campaign mode. Page_Loaded binds the rows to the ModifyPriceDetailDS view source and fills the
 * date pickers. Saving sends every row with the picker dates to the service, and cancelling a row
 * calls the service, flags the local row and rebinds. The fields are set only by the constructors
 * and read later by the handlers.
 */
using ZENNOBEX.EOService;
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Utility.Tool.Controls.View;

namespace ZENNOBEX.Module.ModifyPrice
{
    /// <summary>
    /// Detail.xaml 的交互逻辑
    /// </summary>
    public partial class Detail : Page
    {
        MainShell _mainShell;
        ModifyPriceDetail[] _details;
        DateTime _begin;
        DateTime _end;
        ModifyPriceHeader _head;  //header
        /// <summary>
        /// Only the five-argument constructor sets _type, _head, _level and _marketID. With the
        /// other constructors they stay null, so Bind hides the save button and Page_Loaded locks
        /// the date pickers.
        /// </summary>
        string _type; //分类
        string _level;
        string _marketID;

        private int showType = 1;
        
        public Detail()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 切换展示类型：列表|图片
        /// </summary>
        /// <param name="showtype"></param>
        private void StyleShowType(int showtype)
        {
            // 1 shows the picture view and hides the list, and 2 does the reverse. Any other value
            // leaves both as they are. Hidden keeps the hidden view's layout space.
            if (showtype == 1)
            {
                this.StyleListView.Visibility = Visibility.Hidden;
                this.stylePicView.Visibility = Visibility.Visible;
            }
            else if (showtype == 2)
            {
                this.StyleListView.Visibility = Visibility.Visible;
                this.stylePicView.Visibility = Visibility.Hidden;
            }
        }
        public Detail(MainShell windows, ModifyPriceDetail[] details, DateTime beginTime, DateTime endTime)
        {
            _mainShell = windows;
            InitializeComponent();
            _details = details;
            _begin = beginTime;
            _end = endTime;
            // The page starts in picture view, and the toggle's Checked handler switches it to the
            // list.
            StyleShowType(1);
        }
        public Detail(MainShell windows, ModifyPriceHeader dh, string type, string level, string market)
        {
            _mainShell = windows;
            InitializeComponent();
            // Begin and end both come from the header's InputTime. In campaign mode the pickers
            // stay editable, so the user sets the real range before saving.
            _details = dh.DetailS;
            _begin = dh.InputTime;
            _end = dh.InputTime;
            _type = type;
            _head = dh;
            _level = level;
            _marketID = market;
            StyleShowType(1);
        }
        /// <summary>
        /// 返回按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            _mainShell.GoBack(sender, e);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // The row comes from the clicked button's DataContext, so this handler relies on the
            // button sitting inside a bound row template.
            Button btn = (Button)sender;
            ModifyPriceDetail md = (ModifyPriceDetail)btn.DataContext;
            string wbody = (string)Application.Current.FindResource("Warnings_Detail");
            string wtitle = (string)Application.Current.FindResource("Warnings_Confirm");
            if (MessageBox.Show(wbody, wtitle, MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                // The service call runs on the UI thread before the local row is touched, so if it
                // throws, the row keeps its Cancel value.
                App.Controller.Client.CancelModifyPriceStatus(_marketID, md.LevelID, md.TypeID, md.StyleID, md.ColorID, md.SizeID, md.Sequence, App.Controller.UserToken);
                // Find returns the first row whose Sequence matches md's. Bind then assigns
                // _details as the view source again.
                ModifyPriceDetail iteam = _details.ToList().Find(b => b.Sequence == md.Sequence);
                iteam.Cancel = true;
                Bind();
            }
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Bind runs before the pickers are filled. In campaign mode it also sets the title
            // from _head.
            Bind();
            this.txtBegin.DateTime = _begin;
            this.txtEnd.DateTime = _end;
            // Only the "COMPAIGN" type, as HeaderNew passes it, keeps the pickers open. Null or
            // any other type turns them off.
            if (_type != "COMPAIGN")
            {
                this.txtBegin.showPicker = false;
                this.txtEnd.showPicker = false;
            }
        }

        private async void Bind()
        {
            _mainShell.progressIndicator.Visibility = System.Windows.Visibility.Visible;
            CollectionViewSource ModifyPriceDetailDS = FindResource("ModifyPriceDetailDS") as CollectionViewSource;
            ModifyPriceDetailDS.Source = _details;
            _mainShell.progressIndicator.Visibility = System.Windows.Visibility.Hidden;
            if (string.IsNullOrWhiteSpace(_type))
            {
                this.btnSave.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                // _head is set whenever _type is, because only the five-argument constructor sets
                // either.
                laTitle.Content = _head.BatchID + "活动价格维护";
            }
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("是否确定保存活动价格?", "", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                // Builds one row per detail. The sku value is StyleID, ColorID and SizeID joined
                // with no separator, so style "A1", colour "02" and size "M" give "A102M".
                DataTable dt = new DataTable("table");
                dt.Columns.Add("sku");
                dt.Columns.Add("price");
                dt.Columns.Add("endPrice");
                foreach (ModifyPriceDetail detail in _details)
                {
                    DataRow dr = dt.NewRow();
                    dr["sku"] = detail.StyleID + detail.ColorID + detail.SizeID;
                    dr["price"] = detail.ModifyPrice;
                    dr["endPrice"] = detail.EndModifyPrice;
                    dt.Rows.Add(dr);
                }
                // The dates come from the pickers, not from _begin and _end, so any edits made in
                // the pickers are what get saved.
                App.Controller.Client.SaveCampaignModifyPrice(_marketID, _level, dt, _head.BatchID, App.Controller.UserName, App.Controller.UserToken, txtBegin.DateTime, txtEnd.DateTime);
                MessageBox.Show("OK");
                btnSave.Visibility = System.Windows.Visibility.Collapsed;
                _mainShell.GoBack(sender, e);
            }
        }

        private void showTypeSwitch_Checked(object sender, RoutedEventArgs e)
        {
            // Checked shows the list (2), and Unchecked goes back to pictures (1).
            StyleShowType(2);
        }

        private void showTypeSwitch_Unchecked(object sender, RoutedEventArgs e)
        {
            StyleShowType(1);
        }
    }
}
