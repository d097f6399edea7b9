/*
 * Drives a WPF page for print-tee production that switches between five panels (inventory, waiting
 * orders, producing batches, order progress, product photo generation) and loads each from
 * App.Controller.Client service calls. Chosen TIF artwork is sent to an EOPhotoServiceClient to
 * merge files or queue synthesis jobs. Handlers share page-level state: batchid picks the batch,
 * ShowPageView loads its items into _curItemsPV and splits them into pages tracked by
 * _pageNameLst, _curPageIndex and _curPageID, and the merge, print and finish handlers read
 * _curPageItemsPV, _cur8BatchID and _curSubFolder. Ticking items in the flat lists builds
 * _selectItems or _selectItemsNoL, which BtnMerge_Click and BtnMerge3_Click expand into eight
 * export slots before merging. Long work is bracketed by ms.SetStartProcessing and
 * ms.SetStopProcessing, and Page_Loaded calls Bind, which uses ms, so the page relies on the
 * MainShell constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ZENNOBEX.Common;
using ZENNOBEX.EOPhotoService;
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;
using EOEntity;
using Tiger.Common;
using MessageBox = System.Windows.MessageBox;
using Style = EOEntity.Style;

namespace ZENNOBEX.Module.PrintTeeModule
{
    /// <summary>
    /// Yinhua.xaml 的交互逻辑
    /// </summary>
    public partial class Yinhua : System.Windows.Controls.Page
    {
        /// <summary>
        /// Distinct Page numbers of _curItemsPV in first-seen order; the 1-based _curPageIndex
        /// points into it, so page position 1 is _pageNameLst[0].
        /// </summary>
        private List<int> _pageNameLst;
        #region 全局变量
        /// <summary>
        /// Rows imported by BtnImport_Click for photo generation; MerageImage updates each row's
        /// Status, SourcePath and PhotoURL in place and rebinds genPhotoSpList after each change so
        /// progress shows.
        /// </summary>
        List<GenPhotoItem> _genList = new List<GenPhotoItem>();
        /// <summary>
        /// Host shell; loaders and long handlers call SetStartProcessing before their work and
        /// SetStopProcessing on their exit paths.
        /// </summary>
        MainShell ms;
        /// <summary>
        /// Waiting-orders summary filled by Bind; BindInvy also reads its TotalQty to enable
        /// btnProduct, so it depends on Bind having completed once.
        /// </summary>
        YinhuaHead yinhuaHead;
        /// <summary>
        /// The three order-progress filters, created once by BindNoLocationOrder while the list is
        /// empty; their TypeID selects the service query in BindOrderByOrderType.
        /// </summary>
        List<OrderType> orderTypeList = new List<OrderType>();
        /// <summary>
        /// Last filter double-clicked in orderTypeView; BindOrderByOrderType falls back to it when
        /// called without a type, and to "1" while it is still null.
        /// </summary>
        OrderType selectedOrderType = null;
        //用于保存当前获得的Items
        YinhuaItem[] _curItems = null;
        /// <summary>
        /// All items of the current batch for the page view, as returned to ShowPageView;
        /// GetCurPageItems slices it by Page and sets Checked and ShowSpotChannel on these shared
        /// objects.
        /// </summary>
        YinhuaItem[] _curItemsPV = null;
        /// <summary>
        /// Items of the page currently shown; printing, page completion, the three page merges and
        /// CheckBox3_Click all work only on this array.
        /// </summary>
        YinhuaItem[] _curPageItemsPV = null;
        private int _totalPage = 0;//PV视图总批次
        private int _curPageIndex = 0;//PV视图当前批次索引
        private int _curPageID = 0;//PV视图当前视图的单主视图索引
        private string _cur8BatchID = String.Empty;//PV视图当前批次ID
        private string _curSubFolder = String.Empty;//PV视图的子文件夹（双面印花）
        /// <summary>
        /// Trimmed text from txtOrder; while it is non-empty BindIngOrder and ShowPageView use
        /// their search service calls instead of the plain listings.
        /// </summary>
        private string _searchOrder = String.Empty;
        /// <summary>
        /// Items of the order-progress panel, replaced by each BindOrderByOrderType call;
        /// CheckBox2_Click and btnSingleGen2_Click look items up here by Index.
        /// </summary>
        YinhuaNoLocationItem[] _curItemsNoL = null;


        /// <summary>
        /// Items ticked in the flat producing list, in click order; each has SelectTif set before
        /// it is added, and CheckBox_Click refuses new ticks once their OrderQty sum reaches 8.
        /// </summary>
        List<YinhuaItem> _selectItems = new List<YinhuaItem>();
        /// <summary>
        /// Same selection list for the order-progress panel, filled by CheckBox2_Click and limited
        /// through GetSelectItemQty3.
        /// </summary>
        List<YinhuaNoLocationItem> _selectItemsNoL = new List<YinhuaNoLocationItem>();

        //合成导出时的8个位置
        List<YinhuaItem> _exportItem;
        /// <summary>
        /// Eight export slots of the order-progress panel, built by BtnMerge3_Click; each filled
        /// slot stands for one piece.
        /// </summary>
        List<YinhuaNoLocationItem> _exportItemNoL;

        //用于保存订单
        List<Style> styles = new List<Style>();

        /// <summary>
        /// Batch currently shown; letters in it steer later handlers: E, D or R make it
        /// double-sided, Q or E white-only, and Y/D, W/R or Q/E choose which of the three page
        /// merge buttons is visible.
        /// </summary>
        private string batchid = "";

        //导入文件对话框的默认路径
        private string _defaultFolder = @"C:\";
        /// <summary>
        /// Path of the Excel file last opened by BtnNewX_Click or BtnImport_Click.
        /// </summary>
        private string _saveFile = string.Empty;

        //是否由系统统一修改Checkbox
        private bool _systemChange = false;
        // 当打印（每一批）明细时使用
        private int _printItemIndex = 0;
        #endregion

        #region 初始化

        /// <summary>
        /// Builds the page without a shell, leaving ms null; the handlers that call ms need the
        /// constructor that takes a MainShell.
        /// </summary>
        public Yinhua()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the shell so every loader can show and clear the busy state through ms.
        /// </summary>
        public Yinhua(MainShell ms)
        {
            InitializeComponent();
            this.ms = ms;
        }

        /// <summary>
        /// Sets the market code later passed to the barcode lookup in btnInput_Click, fills the
        /// channel list with the five names that lstChannel_PreviewMouseLeftButtonDown matches by
        /// text, and opens the waiting-orders panel.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            App.Controller.MarketID = "CNWH";
            string[] channel = { "印花Tee库存管理", "等待中订单", "生产中订单", "订单进度管理", "生成Print产品图" };
            lstChannel.ItemsSource = channel;
            // Index 1 is the waiting-orders entry; setting SelectedIndex only highlights it, the
            // data itself comes from the Bind call below.
            lstChannel.SelectedIndex = 1;
            Bind();
        }

        /// <summary>
        /// 加载各批次信息
        /// </summary>
        private async void BindIngOrder()
        {
            // Fills batchList with producing batches, or with batches matching _searchOrder when a
            // search is set, selects the first one and opens its page view. With no batches the
            // product list is cleared and batchid keeps its earlier value, which the label below
            // still shows.
            ms.SetStartProcessing();
            YinhuaItem[] batchs;
            if(_searchOrder.Length==0)
            {
                //获取生成中的批次项
                batchList.ItemsSource = null;
                // The list was emptied just before the call, so an empty result leaves no stale
                // batches visible.
                batchs = await App.Controller.Client.PrintTee_GetProducingBatchAsync();
                if (batchs.Length != 0)
                {
                    batchList.ItemsSource = batchs;
                    batchList.SelectedIndex = 0;
                }
            }
            else
            {
                batchList.ItemsSource = null;
                batchs = await App.Controller.Client.PrintTee_GetProducingBatchBySearchAsync(_searchOrder);
                if (batchs.Length != 0)
                {
                    batchList.ItemsSource = batchs;
                    batchList.SelectedIndex = 0;
                }
            }

            // Only the first batch is opened automatically; other batches are opened by
            // double-clicking batchList.
            if (batchs.Length!=0)
            {
                //显示默认首项的款式信息
                batchid = batchs[0].BatchID;
                // Awaited so the page view is filled before the busy state is cleared at the end.
                await ShowPageView();
            }
            else
            {
                productList.ItemsSource = null;
            }

            // With no batch found this shows the batchid left from an earlier load, or an empty ID
            // before any load.
            batchDesc.Content = "当前批次：" + batchid;



            ms.SetStopProcessing();
        }

        private async void BindInvy()
        {
            // Builds the inventory panel from a DataSet: table 0 has one row per style-colour
            // (columns 0, 1 and 3 used), table 1 has SKU rows tied to it through fakeStyleColor
            // (columns 1, 2 and 4 used). Each style gets its own SKU rows, and the style count and
            // summed quantity feed the two labels. The service call is synchronous, so the UI
            // thread waits for it.
            ms.SetStartProcessing();
            PrintTeetitle.Content = "印花Tee库存管理";
            InvySp.Visibility = Visibility.Visible;
            WaitSp.Visibility = Visibility.Collapsed;
            IngSp.Visibility = Visibility.Collapsed;
            noLocationSp.Visibility = Visibility.Collapsed;
            genPhotoSp.Visibility = Visibility.Collapsed;
            //调用服务
            List <ByStyleInvy> styleInvy =new List<ByStyleInvy>();
            DataSet invyDS = App.Controller.Client.PrintTee_getInvy();
            int styleCount = 0;
            int totalInvy = 0;
            foreach (DataRow dr in invyDS.Tables[0].Rows)
            {
                ByStyleInvy styleOne = new ByStyleInvy();
                styleOne.StyleColor = dr[0].ToString();
                styleOne.TrueStyleColor = dr[1].ToString();
                styleOne.ColorID = string.Format("{0}", Tiger.Common.SystemFunction.Right(styleOne.StyleColor, 2));
                // The image address uses Left(StyleColor, 11) as the folder and Right(StyleColor,
                // 2) as the file prefix; MerageImage builds PhotoURL with the same pattern.
                styleOne.PicUrl = "https://images.shop.example/productphoto/" + Tiger.Common.SystemFunction.Left(styleOne.StyleColor, 11).ToString() + "/" + Tiger.Common.SystemFunction.Right(styleOne.StyleColor, 2) + "_1_2_1_0800_0800.jpg";
                // int.Parse expects a numeric quantity cell; any other text throws out of this
                // async void method.
                styleOne.Invy = int.Parse(dr[3].ToString());
                styleCount++;
                totalInvy = totalInvy + styleOne.Invy;

                List<BySKUInvy> skuInvy = new List<BySKUInvy>();
                // Single quotes are doubled so a StyleColor containing a quote still forms a valid
                // string literal in the DataTable.Select filter.
                DataRow[] skuDrs = invyDS.Tables[1].Select("fakeStyleColor = '" + styleOne.StyleColor.Replace("'", "''") + "'");
                foreach (DataRow skuDr in skuDrs)
                {
                     BySKUInvy skuOne = new BySKUInvy();
                     skuOne.Sku = skuDr[1].ToString();
                     skuOne.TrueSKU = skuDr[2].ToString();
                     skuOne.SKUInvy = int.Parse(skuDr[4].ToString());
                     skuInvy.Add(skuOne);
                }
                styleOne.SkuList = skuInvy.ToArray();
                styleInvy.Add(styleOne);
            }


            // Uses yinhuaHead from the last Bind; with zero waiting pieces the white/whole-batch
            // generate button is disabled.
            if (yinhuaHead.TotalQty == 0)
                btnProduct.IsEnabled = false;
            else
                btnProduct.IsEnabled = true;
            InvyStyletext.Content = "款式种数：" + styleCount.ToString();
            InvyQtytext.Content = "总件数：" + totalInvy.ToString();
            // Clearing ItemsSource first makes the list drop the previous rows before the new
            // array is shown.
            Invylist.ItemsSource = null;
            Invylist.ItemsSource = styleInvy.ToArray();
          

            ms.SetStopProcessing();
        }
        private async void Bind()
        {
            // Loads the waiting-orders summary into yinhuaHead, shows its counts, writes the three
            // per-mode totals into the generate button captions and lists the waiting items. Only
            // btnProduct is enabled or disabled from TotalQty; btnProduct2 and btnProduct3 keep
            // whatever state they had.
            ms.SetStartProcessing();
            PrintTeetitle.Content = "等待中订单";

            InvySp.Visibility = Visibility.Collapsed;
            WaitSp.Visibility = Visibility.Visible;
            IngSp.Visibility = Visibility.Collapsed;
            noLocationSp.Visibility = Visibility.Collapsed;
            genPhotoSp.Visibility = Visibility.Collapsed;

            yinhuaHead = await App.Controller.Client.GetPrintTeeWaitintOrderAsync();
            Ordertext.Content = "待生产订单数量：" + yinhuaHead.OrderQty;
            Styletext.Content = "待生产款式种数：" + yinhuaHead.StyleQty;
            Qtytext.Content = "待生产总件数：" + yinhuaHead.TotalQty;

            // These totals belong to the generate handlers that send mode "", "A" and "B"
            // respectively, so each caption shows how many orders that button would take.
            int total1 = yinhuaHead.WaitOrderTotal1;
            int total2 = yinhuaHead.WaitOrderTotal2;
            int total3 = yinhuaHead.WaitOrderTotal3;

            btnProduct.Content = "生成白色/整批单(" + total1.ToString() + ")";
            btnProduct2.Content = "生成彩色截单(" + total2.ToString() + ")";
            btnProduct3.Content = "生成彩色碎单(" + total3.ToString() + ")";


            if (yinhuaHead.TotalQty == 0)
                btnProduct.IsEnabled = false;
            else
                btnProduct.IsEnabled = true;

            refundlist.ItemsSource = null;
            refundlist.ItemsSource = yinhuaHead.YinhuaItems;

          

            ms.SetStopProcessing();
        }

        /// <summary>
        /// 切换左侧频道，显示对应的界面。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstChannel_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The event is hooked on each ListViewItem, so sender is the clicked item and its text
            // picks the panel; the texts compared below must match the ones set in Page_Loaded
            // exactly.
            ListViewItem lvi = sender as ListViewItem;
            string tab = lvi.Content.ToString();

            // Each branch collapses the other four panels before loading; BindInvy and Bind set
            // the same visibility again themselves.
            if (tab == "印花Tee库存管理")
            {
                PrintTeetitle.Content = "印花Tee库存管理";
                InvySp.Visibility = Visibility.Visible;
                WaitSp.Visibility = Visibility.Collapsed;
                IngSp.Visibility = Visibility.Collapsed;
                noLocationSp.Visibility = Visibility.Collapsed;
                genPhotoSp.Visibility = Visibility.Collapsed;
                BindInvy();
            }
            else if (tab == "等待中订单")
            {
                PrintTeetitle.Content = "等待中订单";
                InvySp.Visibility = Visibility.Collapsed;
                WaitSp.Visibility = Visibility.Visible;
                IngSp.Visibility = Visibility.Collapsed;
                noLocationSp.Visibility = Visibility.Collapsed;
                genPhotoSp.Visibility = Visibility.Collapsed;
                Bind();
            }
            else if (tab == "生产中订单")
            {
                PrintTeetitle.Content = "生产中订单";
                InvySp.Visibility = Visibility.Collapsed;
                WaitSp.Visibility = Visibility.Collapsed;
                IngSp.Visibility = Visibility.Visible;
                noLocationSp.Visibility = Visibility.Collapsed;
                genPhotoSp.Visibility = Visibility.Collapsed;
                BindIngOrder();
            }
            else if (tab == "订单进度管理")
            {
                PrintTeetitle.Content = "订单进度管理";
                InvySp.Visibility = Visibility.Collapsed;
                WaitSp.Visibility = Visibility.Collapsed;
                IngSp.Visibility = Visibility.Collapsed;
                noLocationSp.Visibility = Visibility.Visible;
                genPhotoSp.Visibility = Visibility.Collapsed;
                BindNoLocationOrder();
            }
            else if (tab == "生成Print产品图")
            {
                // This panel loads nothing on entry; its rows come from BtnImport_Click.
                PrintTeetitle.Content = "生成PrintTee产品图";
                InvySp.Visibility = Visibility.Collapsed;
                WaitSp.Visibility = Visibility.Collapsed;
                IngSp.Visibility = Visibility.Collapsed;
                noLocationSp.Visibility = Visibility.Collapsed;
                genPhotoSp.Visibility = Visibility.Visible;
            }
        }

        #endregion

        #region 点击方法

        /// <summary>
        /// 生成明细按钮。 白色批，整批单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnProduct_Click(object sender, RoutedEventArgs e)
        {
            // All three generate buttons are disabled while the request runs so a second batch
            // cannot be requested at the same time.
            btnProduct.IsEnabled = false;
            btnProduct2.IsEnabled = false;
            btnProduct3.IsEnabled = false;

            // Mode "" is sent here, "A" and "B" by the other two generate handlers; a non-empty
            // answer is shown as the new batch ID and an empty one as nothing to produce.
            string result = await App.Controller.Client.PrintTee_GenProduceBatchAsync(brand: "GIO",market: "CN",user:"",mode:"");

            if (!string.IsNullOrEmpty(result))
            {
                MessageBox.Show("已生成批次：" + result);
                // Bind is not awaited, so the buttons below are re-enabled while it still loads;
                // when Bind finishes it sets btnProduct again from TotalQty.
                Bind();
            }
            else
            {
                Bind();
                // Bind starts before the message box, so the refresh proceeds behind the dialog.
                MessageBox.Show("没有订单需要生产：" + result);
            }

            btnProduct.IsEnabled = true;
            btnProduct2.IsEnabled = true;
            btnProduct3.IsEnabled = true;
        }

        private async void btnProduct2_Click(object sender, RoutedEventArgs e)
        {
            // Same flow as btnProduct_Click, only the mode differs.
            btnProduct.IsEnabled = false;
            btnProduct2.IsEnabled = false;
            btnProduct3.IsEnabled = false;

            string result = await App.Controller.Client.PrintTee_GenProduceBatchAsync(brand: "GIO", market: "CN", user: "", mode: "A");

            if (!string.IsNullOrEmpty(result))
            {
                MessageBox.Show("已生成批次：" + result);
                Bind();
            }
            else
            {
                Bind();
                MessageBox.Show("没有订单需要生产：" + result);
            }

            btnProduct.IsEnabled = true;
            btnProduct2.IsEnabled = true;
            btnProduct3.IsEnabled = true;
        }

        private async void btnProduct3_Click(object sender, RoutedEventArgs e)
        {
            btnProduct.IsEnabled = false;
            btnProduct2.IsEnabled = false;
            btnProduct3.IsEnabled = false;

            // Mode "B" is the third kind of batch; the result handling matches the other two
            // generate handlers.
            string result = await App.Controller.Client.PrintTee_GenProduceBatchAsync(brand: "GIO", market: "CN", user: "", mode: "B");

            if (!string.IsNullOrEmpty(result))
            {
                MessageBox.Show("已生成批次：" + result);
                Bind();
            }
            else
            {
                Bind();
                MessageBox.Show("没有订单需要生产：" + result);
            }

            btnProduct.IsEnabled = true;
            btnProduct2.IsEnabled = true;
            btnProduct3.IsEnabled = true;
        }

        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            // Reloads only the waiting-orders panel; Bind also resets panel visibility to it.
            Bind();
        }

        /// <summary>
        /// 当选择批次时，双击，则自动显示批次信息。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void batchList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A double-click on empty space leaves SelectedItem null and does nothing; otherwise
            // the chosen batch becomes batchid for every later handler.
            YinhuaItem item = (YinhuaItem)batchList.SelectedItem;
            if (item == null) return;
            batchid = item.BatchID;

            await ShowPageView();
        }

        /// <summary>
        /// 为双视图列表切换到单视图所作的显示视图。
        /// </summary>
        private async Task ShopListView()
        {
            // Loads the batch as a flat list (isShowAll empty) into _curItems for productList and
            // clears the selection, because selected items belonged to the previous array.
            batchDesc.Content = "当前批次：" + batchid;
            YinhuaHead result = await App.Controller.Client.PrintTee_GetProducingItemsAsync(batchid, isShowAll: "");
            _curItems = result.YinhuaItems;
            lbOrder2.Content = "订单数量：" + result.OrderQty;
            lbStyle.Content = "款式种数：" + result.StyleQty;
            lbQty.Content = "总件数：" + result.TotalQty;
            lbSelect.Content = "已选择：" + "0";
            productList.ItemsSource = null;
            productList.ItemsSource = _curItems;
            _selectItems.Clear();

            // Shows the flat list and hides the page view; btnListView_Click sets the same
            // visibility before calling this.
            ListView.Visibility = Visibility.Visible;
            PackageView.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// 只显示生产中订单。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProduceRefresh_Click(object sender, RoutedEventArgs e)
        {
            // _searchOrder is kept, so a search entered earlier stays applied.
            BindIngOrder();
        }

        private async void btnShowAll_Click(object sender, RoutedEventArgs e)
        {
            ms.SetStartProcessing();
            // isShowAll "A" asks for every item of the batch instead of the default set; the
            // selection counter resets because _curItems is replaced.
            YinhuaHead result = await App.Controller.Client.PrintTee_GetProducingItemsAsync(batchid, isShowAll: "A");
            _curItems = result.YinhuaItems;
            lbOrder2.Content = "订单数量：" + result.OrderQty;
            lbStyle.Content = "款式种数：" + result.StyleQty;
            lbQty.Content = "总件数：" + result.TotalQty;
            lbSelect.Content = "已选择：" + "0";
            productList.ItemsSource = null;
            productList.ItemsSource = _curItems;
            ms.SetStopProcessing();
            // Cleared after the rebind so no selected item refers to the replaced array.
            _selectItems.Clear();
        }

        private async void btnInput_Click(object sender, RoutedEventArgs e)
        {
            // Accepts either a 15-character code used as is, or a 12-character barcode whose first
            // 8 characters are resolved to a style by the service and whose last 4 are appended;
            // any other length is refused.
            string style = skutext.Text.Trim();

            if (string.IsNullOrEmpty(style))
                MessageBox.Show("请输入款号");
            else
            {
                if (style.Length != 15 && style.Length != 12)
                    MessageBox.Show("请输入正确款号");
                else
                {
                    // For a 12-character input 123456789012, 12345678 is looked up and 9012 is
                    // appended to the style the service returns.
                    if (style.Length == 12)
                    {
                        //12位14位的条码，后面4位颜码色码，一定要和sku保持一致
                        string skuRight = style.Substring(8, 4);
                        //根绝条码查款号并转为10位款色
                        style = await App.Controller.Client.GetSystemStyleIDByBarcodeAsync(style.Substring(0, 8), App.Controller.MarketID, App.Controller.UserToken);
                        style += skuRight;
                    }

                    // The service text is shown whatever it says, and the list is reloaded either
                    // way.
                    string result = await App.Controller.Client.PrintTee_CompleteSkuAsync(batchid, style);
                    MessageBox.Show(result);

                    ms.SetStartProcessing();
                    skutext.Text = "";
                    // This local shadows the yinhuaHead field, so the waiting-orders summary kept
                    // in the field is not overwritten.
                    YinhuaHead yinhuaHead = await App.Controller.Client.PrintTee_GetProducingItemsAsync(batchid, isShowAll: "");
                    _curItems = yinhuaHead.YinhuaItems;
                    lbSelect.Content = "已选择：" + "0";
                    productList.ItemsSource = null;
                    productList.ItemsSource = _curItems;
                    ms.SetStopProcessing();
                    _selectItems.Clear();
                }
            }
        }

        private async void btnComplete_Click(object sender, RoutedEventArgs e)
        {

            // Reads back the array last bound by ShopListView, btnShowAll_Click or btnInput_Click,
            // so productList must hold a YinhuaItem array here.
            YinhuaItem[] items = (YinhuaItem[])productList.ItemsSource;

            // The batch counts as complete only when every item's FinishQty equals its OrderQty;
            // the first mismatch stops the scan. Both paths let the user close the batch, only the
            // warning text differs.
            bool isAllComplete = true;
            foreach (YinhuaItem item in items)
            {
                if (item.FinishQty != item.OrderQty)
                {
                    isAllComplete = false;
                    break;
                }
            }

            if (isAllComplete)
            {

                if (MessageBox.Show("是否确定完成批次？", "确定信息", MessageBoxButton.OKCancel, MessageBoxImage.Exclamation) == MessageBoxResult.OK)
                {
                    // The service answers "Y" on success; any other text is reported as failure
                    // and the list is not reloaded.
                    string result = await App.Controller.Client.PrintTee_CloseBatchIDAsync(batchid);

                    if (result == "Y")
                    {
                        MessageBox.Show("成功");
                        BindIngOrder();
                    }
                    else
                    {
                        MessageBox.Show("失败");
                    }

                }
            }
            else
            {
                if (MessageBox.Show("存在未全部完成款式，是否继续完成批次？", "确定信息", MessageBoxButton.OKCancel, MessageBoxImage.Exclamation) == MessageBoxResult.OK)
                {
                    string result = await App.Controller.Client.PrintTee_CloseBatchIDAsync(batchid);

                    if (result == "Y")
                    {
                        MessageBox.Show("成功");
                        BindIngOrder();
                    }
                    else
                    {
                        MessageBox.Show("失败");
                    }

                }
            }
        }

        private void btnDetail_Click(object sender, RoutedEventArgs e)
        {
            // The button Tag carries the image address, which ShowPhotoUC shows inside a modal
            // popup.
            System.Windows.Controls.Button btn = (System.Windows.Controls.Button)sender;
            string url = btn.Tag.ToString();
            PopupWindow pop = new PopupWindow();
            ShowPhotoUC ucSubmit = new ShowPhotoUC(url, pop);
            pop.SetContent(ucSubmit, "放大图片");
            pop.ShowDialog();
        }

        private async void BindNoLocationOrder()
        {
            // Creates the three filters only once, with TypeID 1, 2 and 3 mapped in
            // BindOrderByOrderType to the all-in-progress, no-location and have-location queries,
            // then loads items for the current filter.
            ms.SetStartProcessing();
            if (orderTypeList == null || orderTypeList.Count == 0)
            {
                orderTypeList = new List<OrderType>();
                orderTypeList.Add(new OrderType { TypeName = "已生产未完成（总）", TypeID = "1" });
                orderTypeList.Add(new OrderType { TypeName = "已生产未派架位", TypeID = "2" });
                orderTypeList.Add(new OrderType { TypeName = "已生产已派架位", TypeID = "3" });
                orderTypeView.ItemsSource = orderTypeList;
            }
            // No type is passed, so the filter double-clicked earlier, or "1" when none was, is
            // reused.
            await BindOrderByOrderType();
            ms.SetStopProcessing();
        }

        private void btnNoLocationRefresh_Click(object sender, RoutedEventArgs e)
        {
            BindNoLocationOrder();
        }

        private void btnFolder_Click(object sender, RoutedEventArgs e)
        {

            // Tag holds a folder path; Explorer opens only when that folder exists, otherwise a
            // message is shown.
            System.Windows.Controls.Button btn = (System.Windows.Controls.Button)sender;
            string path = btn.Tag.ToString();
            if (Directory.Exists(path))
            {
                System.Diagnostics.Process.Start("explorer.exe", path);
            }
            else
            {
                MessageBox.Show("路径不存在，或文件夹未创建");
            }
        }
        #region 合成2.0
        private async void BtnNewX_Click(object sender, RoutedEventArgs e)
        {
            // Builds a manual production batch from an Excel sheet: row 0 is the header, searched
            // case-insensitively for a sku or skun column and a qty column, and each later row
            // becomes a YinhuaItem when its sku is 15 numeric characters and its qty numeric. When
            // some rows fail the user confirms before the valid items are sent to
            // PrintTee_AddProduceBatchManualAsync.
            ms.SetStartProcessing();
            System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            openFileDialog1.InitialDirectory = _defaultFolder;
            openFileDialog1.Filter = @"Excel文件|*.xlsx";
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.FilterIndex = 1;
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _saveFile = openFileDialog1.FileName;
                DataTable dt = Common.Common.ReadExcelToTable(_saveFile, "");
                int colSKUN = -1;
                int colQty = -1;
                int rowHead = 0;
                int row = 1;
                int col = 0;

                // With no rows at all the header scan is skipped and both columns stay -1, which
                // is reported as a missing sku column.
                if (dt.Rows.Count > 0)
                    while (col < dt.Columns.Count)
                    {
                        //查找
                        string name = dt.Rows[rowHead][col].ToString().Trim();
                        // The scan continues after a hit, so when several columns match the last
                        // one wins.
                        if (name.ToLower().Equals("skun") || name.ToLower().Equals("sku"))
                        {
                            colSKUN = col;
                        }
                        else if (name.ToLower().Equals("qty"))
                        {
                            colQty = col;
                        }
                        col++;
                    }

                if (colSKUN == -1)
                {
                    MessageBox.Show("找不到列:sku");
                    ms.SetStopProcessing();
                    return;
                }
                if (colQty == -1)
                {
                    MessageBox.Show("找不到列:qty");
                    ms.SetStopProcessing();
                    return;
                }

                int succeedRecords = 0;
                int failureRecords = 0;

                List<YinhuaItem> lst = new List<YinhuaItem>();

                while (row < dt.Rows.Count)
                {
                    DataRow dr = dt.Rows[row];
                    string sku = dr[colSKUN].ToString();
                    string sqty = dr[colQty].ToString();
                    // A row with sku 123456789012345 and qty 3 adds an item with OrderQty 3; a sku
                    // of any other length counts as a failure.
                    if (sku.Length == 15 && sku.IsNumeric() && sqty.IsNumeric())
                    {
                        succeedRecords++;
                        lst.Add(new YinhuaItem() { TrueSkun = sku, OrderQty = Convert.ToInt32(sqty) });
                    }

                    else
                    {
                        failureRecords++;
                    }
                    row++;
                }

                // gen becomes true only when at least one row passed and either none failed or the
                // user answered Yes.
                bool gen = false;
                if (succeedRecords > 0)
                {
                    if (failureRecords == 0)
                    {
                        gen = true;
                    }
                    else
                    {
                        MessageBoxResult boxResult = MessageBox.Show("成功导入记录数 :" + succeedRecords + " ; 失败记录数 :" + failureRecords + " ,请检查SKU和Qty的格式是否正确。 是否继续生成批次？", "warning", MessageBoxButton.YesNo);
                        if (boxResult == MessageBoxResult.Yes)
                        {
                            gen = true;
                        }
                    }
                }
                else
                {
                    // Reached when every data row failed or the sheet held only a header.
                    MessageBox.Show("没有需要导入的记录");
                }

                if (gen)
                {
                    string result = await App.Controller.Client.PrintTee_AddProduceBatchManualAsync(lst.ToArray());

                    if (!string.IsNullOrEmpty(result))
                    {
                        MessageBox.Show("已生成批次：" + result);
                        // BindIngOrder is not awaited; the producing list refreshes in the
                        // background while this handler finishes.
                        BindIngOrder();
                    }
                    else
                    {
                        MessageBox.Show("没有订单需要生产：" + result);
                    }

                }

            }
            ms.SetStopProcessing();
        }
        private void BtnImport_Click(object sender, RoutedEventArgs e)
        {
            // Loads photo-generation rows from Excel: header row 0 must contain the columns 真款号
            // and 物料, and each later row is kept when the first value is 13 numeric characters and
            // the second numeric. Partial failures are reported but the valid rows are still bound
            // to genPhotoSpList.
            ms.SetStartProcessing();
            System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            openFileDialog1.InitialDirectory = _defaultFolder;
            openFileDialog1.Filter = @"Excel文件|*.xlsx";
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.FilterIndex = 1;
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _saveFile = openFileDialog1.FileName;
                DataTable dt = Common.Common.ReadExcelToTable(_saveFile, "");
                int colSKUN = -1;
                int colLoca = -1;
                int rowHead = 0;
                int row = 1;
                int col = 0;

                // _genList is replaced before the header check, so a file with a missing column
                // returns with an empty list while the grid still shows the previous rows.
                _genList = new List<GenPhotoItem>();

                if (dt.Rows.Count > 0)
                    while (col < dt.Columns.Count)
                    {
                        //查找
                        string name = dt.Rows[rowHead][col].ToString().Trim();
                        // ToLower leaves these Chinese header names unchanged; the match is exact
                        // after trimming.
                        if (name.ToLower().Equals("真款号"))
                        {
                            colSKUN = col;
                        }
                        else if (name.ToLower().Equals("物料"))
                        {
                            colLoca = col;
                        }
                        col++;
                    }

                if (colSKUN == -1)
                {
                    MessageBox.Show("找不到列:真款号");
                    ms.SetStopProcessing();
                    return;
                }
                if (colLoca == -1)
                {
                    MessageBox.Show("找不到列:物料");
                    ms.SetStopProcessing();
                    return;
                }

                int succeedRecords = 0;
                int failureRecords = 0;

                List<YinhuaItem> lst = new List<YinhuaItem>();

                while (row < dt.Rows.Count)
                {
                    DataRow dr = dt.Rows[row];
                    string sku = dr[colSKUN].ToString();
                    string sLoca = dr[colLoca].ToString();
                    if (sku.Length == 13 && sku.IsNumeric() && sLoca.IsNumeric())
                    {
                        succeedRecords++;
                        _genList.Add(new GenPhotoItem() { StyleColor = sku, Material = sLoca });
                    }

                    else
                    {
                        failureRecords++;
                    }
                    row++;
                }

                if (succeedRecords > 0)
                {

                    if (failureRecords == 0)
                    {

                    }
                    else
                    {
                        MessageBox.Show("成功导入记录数 :" + succeedRecords + " ; 失败记录数 :" + failureRecords + " ,请检查格式是否正确。", "warning");
                    }
                }
                else
                {
                    MessageBox.Show("没有需要导入的记录");
                }
                genPhotoSpList.ItemsSource = null;
                genPhotoSpList.ItemsSource = _genList;
            }
            ms.SetStopProcessing();
        }

        private async void BtnMergeImage_Click(object sender, RoutedEventArgs e)
        {
            await MerageImage(false);
        }
        private async void BtnGenImage_Click(object sender, RoutedEventArgs e)
        {
            await MerageImage(true);
        }

        /// <summary>
        /// Walks _genList in order and asks the photo service to generate a product photo for each
        /// StyleColor and Material, passing exportImage through; when it is true PhotoURL is also
        /// set. Each row is rebound before and after its call so the status text changes on screen.
        /// The import and both generate buttons stay disabled for the whole loop so _genList is not
        /// replaced while it is processed.
        /// </summary>
        private async Task MerageImage(bool exportImage)
        {
            ms.SetStartProcessing();

            btnImport.IsEnabled = false;
            btnGenImage.IsEnabled = false;
            btnMergeImage.IsEnabled = false;

            for (int i = 0; i < _genList.Count; i++)
            {
                _genList[i].Status = "正在生成...";
                await ReBindDetailAsync();
                string stylecolor = _genList[i].StyleColor;
                string material = _genList[i].Material;

                // A new client per row built from default endpoint configuration, unlike the merge
                // handlers that pass a binding name and address.
                EOPhotoServiceClient ephoto = new EOPhotoServiceClient();
                PrintTeeGenProductPhotoResponse response = await ephoto.PrintTee_GenProductPhotoAsync(stylecolor, material, exportImage);

                if (response.Result)
                {
                    _genList[i].Status = "成功！";
                    _genList[i].HasSource = "Visible";
                    // SourcePath joins Left(8) and Right(2) of the style colour as a folder with
                    // Left(11) as a subfolder under the photo source share.
                    _genList[i].SourcePath = "\\\\photoserver.example\\PrintPhoto\\source\\" + stylecolor.Left(8) + stylecolor.Right(2) + @"\" + stylecolor.Left(11);
                    if (exportImage)
                    {
                        _genList[i].PhotoURL = @"https://images.shop.example/productphoto/" + stylecolor.Left(11)+"/"+stylecolor.Right(2)+"_1_2_1_0800_0800.jpg";
                    }
                }
                else
                {
                    // A failure keeps the row's other fields and appends the service message to
                    // Status.
                    _genList[i].Status = "失败." + response.Message;
                }
                await ReBindDetailAsync();
            }

            btnImport.IsEnabled = true;
            btnGenImage.IsEnabled = true;
            btnMergeImage.IsEnabled = true;
            ms.SetStopProcessing();
            MessageBox.Show("生成完成");
        }

        public async Task ReBindDetailAsync()
        {
            // Task.Run hands the work off and Dispatcher.Invoke brings the rebind back to the UI
            // thread; awaiting it lets the page render between rows. ItemsSource is cleared first
            // because _genList is the same object on every call.
            await Task.Run(
               () =>
               {
                   this.Dispatcher.Invoke(
                       () =>
                       {
                           genPhotoSpList.ItemsSource = null;
                           genPhotoSpList.ItemsSource = _genList;
                       });
               });
        }


        #endregion
        #endregion

        /// <summary>
        /// 无架位界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void orderTypeView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Stores the chosen filter in selectedOrderType so later refreshes reuse it, then
            // loads items for its TypeID; with nothing selected only the busy state is cleared.
            ms.SetStartProcessing(); 

            OrderType iselectedType = (OrderType) orderTypeView.SelectedItem;
            if (iselectedType == null)
            {
                ms.SetStopProcessing();
                return;
            }
            selectedOrderType = iselectedType;
            await BindOrderByOrderType(iselectedType.TypeID);

            ms.SetStopProcessing();  
        }

        /// <summary>
        /// 按订单类型加载订单进度，未指定时沿用已选类型，默认为全部。
        /// </summary>
        /// <param name="orderType"></param>
        private async Task BindOrderByOrderType(string orderType = "")
        {
            // The body runs through Dispatcher.Invoke, so the synchronous service calls and every
            // control update still execute on the UI thread; Task.Run only moves the wait for
            // Invoke off it.
            await Task.Run(
               () =>
               {
                   this.Dispatcher.Invoke(
                       () =>
                       {
                           if (string.IsNullOrEmpty(orderType))
                           {
                               // An explicit orderType wins; otherwise the stored filter is used,
                               // or "1" while no filter has been picked.
                               orderType = selectedOrderType == null ? "1" : selectedOrderType.TypeID;
                           }

                           YinhuaNoLocationResponse response;
                           // Any value other than "2" or "3", including "1", uses the
                           // all-in-progress query.
                           switch (orderType)
                           {
                               case "2":
                                   response = App.Controller.Client.PrintTee_GetNoLocationItems();
                                   break;
                               case "3":
                                   response = App.Controller.Client.PrintTee_GetHaveLocationItems();
                                   break;
                               default:
                                   response = App.Controller.Client.PrintTee_GetAllProcessItems();
                                   break;
                           }

                           _curItemsNoL = response.Items;
                           noLProductList.ItemsSource = null;
                           noLProductList.ItemsSource = _curItemsNoL;
                           lbnoLOrderTtl.Content = "订单数量：" + response.TotalOrder.ToString();
                           lbnoLSKUNTtl.Content = "SKUN种数：" + response.TotalSku.ToString();
                           lbnoLQtyTtl.Content = "总件数：" + response.TotalQty.ToString();
                           // The selection is cleared because its items belonged to the previous
                           // _curItemsNoL.
                           _selectItemsNoL.Clear();
                       });
               });
        }

        private void btnRefreshInvy_Click(object sender, RoutedEventArgs e)
        {
            BindInvy();
        }

        /// <summary>
        /// PV视图的生成明细。
        /// </summary>
        private async void btnPageView_Click(object sender, RoutedEventArgs e)
        {
            // Reloads the page view of batchid with the default item set, starting again at page
            // position 1.
            await ShowPageView();
        }

        private async Task ShowPageView(string showAll = "")
        {
            // Loads the batch for the page view, by search when _searchOrder is set, shows
            // front/back and merge buttons by the letters in batchid, fills the header labels and
            // builds _pageNameLst from the items' Page values. With PageTotal 0 the batch is
            // treated as finished and no page is shown; otherwise the page of the first item is
            // shown as position 1. showAll "A" asks for every item.
            ms.SetStartProcessing(); 

            YinhuaHead result;
            if (_searchOrder.Length == 0)
                result = await App.Controller.Client.PrintTee_GetProducingItemsByPageViewAsync(batchid, showAll);
            else
                result = await App.Controller.Client.PrintTee_GetProducingItemsBySearchAsync(batchid, _searchOrder, showAll);

            ListView.Visibility = Visibility.Collapsed;
            PackageView.Visibility = Visibility.Visible;

            // Reset so a front or back choice from the previous batch does not carry over to this
            // one.
            _curSubFolder = "";
            //默认都为正面
            chkFrontPath.IsChecked = false;
            chkBackPath.IsChecked = false;
            // E, D or R marks a double-sided batch: the front/back switch appears and front is
            // preselected, so page merges read the front subfolder until the user switches.
            if (batchid.Contains("E") || batchid.Contains("D") || batchid.Contains("R"))
            {
                spDbPrintSet.Visibility = Visibility.Visible;
                chkFrontPath.IsChecked = true;
                _curSubFolder = "\\正面\\";
            }
            else
                spDbPrintSet.Visibility = Visibility.Collapsed;


            // The first matching pair wins and shows a single merge button; a batchid without any
            // of these letters leaves the three buttons as they were.
            if (batchid.Contains("Y") || batchid.Contains("D"))
            {
                btnMerge23_p1.Visibility = Visibility.Visible;
                btnMerge23_p2.Visibility = Visibility.Collapsed;
                btnMerge23_p3.Visibility = Visibility.Collapsed;
            }
            else if (batchid.Contains("W") || batchid.Contains("R"))
            {
                btnMerge23_p1.Visibility = Visibility.Collapsed;
                btnMerge23_p2.Visibility = Visibility.Visible;
                btnMerge23_p3.Visibility = Visibility.Collapsed;
            }
            else if (batchid.Contains("Q") || batchid.Contains("E"))
            {
                btnMerge23_p1.Visibility = Visibility.Collapsed;
                btnMerge23_p2.Visibility = Visibility.Collapsed;
                btnMerge23_p3.Visibility = Visibility.Visible;
            }

            _curItemsPV = result.YinhuaItems;
            lbOrder2_p.Content = "订单数量：" + result.OrderQty;
            lbStyle_p.Content = "款式种数：" + result.StyleQty;
            lbQty_p.Content = "总件数：" + result.TotalQty;
            lbCreateDate_p.Content = "生成日期: " + result.CreateDate;
            _totalPage = result.PageTotal;

            lbstat_p.Content = "状态: " + result.Statue;
            // An empty EndDate means the batch is still open, so the finish-date label is hidden.
            if (result.EndDate.Length != 0)
            {
                lbendDate_p.Visibility = Visibility.Visible;
                lbendDate_p.Content = "完成日期: " + result.EndDate;
            }
            else
            {
                lbendDate_p.Visibility = Visibility.Collapsed;
            }

            List<YinhuaItem> lst = new List<YinhuaItem>();
            // An empty array makes the print, finish and merge handlers see no items for a
            // finished batch.
            if (_totalPage == 0)
            {
                // 这是完成批次
                _curPageItemsPV = lst.ToArray();
                _curPageIndex = 0;
                _curPageID = 0;
                _pageNameLst = new List<int>();
                batchDesc_p.Content = "当前批次：" + batchid;
            }
            else
            {
                _curPageIndex = 1;
                _pageNameLst = new List<int>();
                // Position 1 is whatever Page the first returned item carries.
                _curPageID = _curItemsPV[0].Page;
                _pageNameLst.Add(_curPageID);
                // Pages are collected in first-seen order; for items with Page 3, 3, 5, 5, 7 the
                // list becomes 3, 5, 7 and position 2 shows page 5.
                for (int i = 0; i < _curItemsPV.Count(); i++)
                {
                    if (!_pageNameLst.Contains(_curItemsPV[i].Page))
                    {
                        _pageNameLst.Add(_curItemsPV[i].Page);
                    }
                }
                // GetCurPageItems also writes _cur8BatchID, which the label below reads, so this
                // call must come first.
                lst = GetCurPageItems(_curPageID);
                _curPageItemsPV = lst.ToArray();

                batchDesc_p.Content = "当前批次：" + _cur8BatchID;
            }


            // Shows the 1-based position against PageTotal from the service, for example "1 / 3".
            lbpage_p.Content = _curPageIndex + " / " + _totalPage;
            pagelist.ItemsSource = null;
            pagelist.ItemsSource = _curPageItemsPV;

            ms.SetStopProcessing(); 
        }


        /// <summary>
        /// 返回某单主视图的批次项
        /// </summary>
        /// <param name="curPage"></param>
        /// <returns></returns>
        private List<YinhuaItem> GetCurPageItems(int curPage)
        {
            // Collects the items whose Page equals curPage, marking each Checked "True" so a newly
            // shown page starts fully ticked, and shows the spot-channel column for Q, W, E or R
            // batches. Once a match is found the scan stops at the next item with a higher Page,
            // so items of curPage placed after a higher Page are not collected. Also sets
            // _cur8BatchID to batchid, a dash and the page, so batch B1 page 5 gives B1-5.
            List<YinhuaItem> lst = new List<YinhuaItem>();
            bool hasStarted = false;
            for (int i = 0; i < _curItemsPV.Length; i++)
            {
                if (_curItemsPV[i].Page == curPage)
                {
                    // Checked is set to "True" on every visit, so items unticked with
                    // CheckBox3_Click are ticked again after paging away and back.
                    _curItemsPV[i].Checked = "True";

                    if (batchid.Contains("Q") || batchid.Contains("W") || batchid.Contains("E") || batchid.Contains("R"))
                    {
                        _curItemsPV[i].ShowSpotChannel = "Visible";
                    }

                    lst.Add(_curItemsPV[i]);
                    hasStarted = true;
                }
                if (hasStarted && _curItemsPV[i].Page > curPage)
                    break;

            }

            // Written even when no item matched curPage.
            _cur8BatchID = batchid + "-" + curPage;
            return lst;
        }

        /// <summary>
        /// 回到单视图。
        /// </summary>
        private async void btnListView_Click(object sender, RoutedEventArgs e)
        {
            // Switches to the flat list; ShopListView sets the same visibility again after
            // loading.
            ListView.Visibility = Visibility.Visible;
            PackageView.Visibility = Visibility.Collapsed;
            await ShopListView();
        }

        /// <summary>
        /// PV视图切换到上一批。
        /// </summary>
        private void btnPre_p_Click(object sender, RoutedEventArgs e)
        {
            // Moves one position back unless already at position 1, reads the Page number for the
            // new position from _pageNameLst and rebuilds the page items and labels the same way
            // ShowPageView does.
            if (_curPageIndex > 1)
            {
                _curPageIndex--;
                if (_curPageIndex <= 0 || _curPageIndex >= _pageNameLst.Count)
                {
                    _curPageIndex = 1;
                }
                _curPageID = _pageNameLst[_curPageIndex - 1];
                List<YinhuaItem> lst = GetCurPageItems(_curPageID);
                _curPageItemsPV = lst.ToArray();
                lbpage_p.Content = _curPageIndex + " / " + _totalPage;
                pagelist.ItemsSource = null;
                pagelist.ItemsSource = _curPageItemsPV;
                batchDesc_p.Content = "当前批次：" + _cur8BatchID;
            }
        }

        /// <summary>
        /// PV视图切换到下一批。
        /// </summary>
        private void btnNext_p_Click(object sender, RoutedEventArgs e)
        {
            // Moves one position forward while below _totalPage, which comes from the service
            // rather than from _pageNameLst; the check below keeps the position no larger than
            // _pageNameLst.Count.
            if (_curPageIndex < _totalPage)
            {
                _curPageIndex++;
                if (_curPageIndex <= 0 || _curPageIndex >= _pageNameLst.Count)
                {
                    _curPageIndex = _pageNameLst.Count;
                }
                // Positions are 1-based, so element position minus one holds the Page number; with
                // pages 3, 5, 7 moving from position 2 to 3 shows page 7.
                _curPageID = _pageNameLst[_curPageIndex - 1];
                List<YinhuaItem> lst = GetCurPageItems(_curPageID);
                _curPageItemsPV = lst.ToArray();
                lbpage_p.Content = _curPageIndex + " / " + _totalPage;
                pagelist.ItemsSource = null;
                pagelist.ItemsSource = _curPageItemsPV;
                batchDesc_p.Content = "当前批次：" + _cur8BatchID;
            }
        }
        #region CheckBox选择事件

        /// <summary>
        /// 批次打印时的选择功能。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            // The checkbox Tag holds the item's Index as text. Ticking finds that item in
            // _curItems, requires its SourcePath folder to exist and contain .tif files, and takes
            // the file automatically when there is one or lets the user pick one under the photo
            // share when there are several; only then is the item added to _selectItems, and every
            // refusal unticks the box. Unticking removes the first selected item with that Index.
            CheckBox cb = (CheckBox)sender;
            string index = cb.Tag.ToString();
            if (cb.IsChecked.Value)
            {
                // The limit counts pieces, not rows: GetSelectItemQty sums OrderQty, so two items
                // of 4 pieces already reach it. The check runs before the new item is added, while
                // BtnMerge_Click fills at most eight slots and leaves out pieces beyond that.
                if (GetSelectItemQty >= 8)
                {
                    MessageBox.Show("最多只能选8项");
                    _systemChange = true;
                    // Unticking in code keeps the box in step with _selectItems after a refusal.
                    cb.IsChecked = false;
                    return;
                }

                YinhuaItem item = null;
                for (int i = 0; i < _curItems.Length; i++)
                {
                    if (_curItems[i].Index == Convert.ToInt32(index))
                    {
                        item = _curItems[i];
                        break;
                    }
                }

                if (item != null)
                {
                    bool isSelectTifFile = false;
                    if (item.SourcePath.Length == 0)
                    {
                        MessageBox.Show(string.Format(@"\\photoserver.example\PrintPhoto\source 不存在对应路径"));
                        _systemChange = true;
                        cb.IsChecked = false;
                        return;
                    }
                    if (!Directory.Exists(item.SourcePath))
                    {
                        MessageBox.Show(string.Format(@"\\photoserver.example\PrintPhoto\source 不存在对应路径"));
                        _systemChange = true;
                        cb.IsChecked = false;
                        return;
                    }
                    string parameter = "*.tif";
                    string[] tifFiles = Directory.GetFiles(item.SourcePath, parameter);
                    if (tifFiles == null || tifFiles.Length == 0)
                    {
                        MessageBox.Show(item.SourcePath + " 不存在Tif文件");
                        _systemChange = true;
                        cb.IsChecked = false;
                        return;
                    }
                    // A single .tif in the folder is taken without asking; several open a file
                    // dialog starting in that folder.
                    if (tifFiles.Length == 1)
                    {
                        FileInfo file = new FileInfo(tifFiles[0]);
                        string filepath = file.FullName;
                        item.SelectTif = filepath;
                        isSelectTifFile = true;
                    }
                    else
                    {
                        System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
                        openFileDialog1.InitialDirectory = item.SourcePath;
                        openFileDialog1.Filter = @"Tif文件|*.tif";
                        openFileDialog1.RestoreDirectory = true;
                        openFileDialog1.FilterIndex = 1;

                        string filepath = string.Empty;

                        if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            filepath = openFileDialog1.FileName;

                            string startHeader = @"\\photoserver.example\PrintPhoto\";
                            // The chosen file must lie under the photo share root, compared
                            // case-insensitively; a file picked anywhere else is refused.
                            if (!filepath.ToLower().StartsWith(startHeader.ToLower()))
                            {
                                MessageBox.Show(string.Format("请选择{0}下的tif文件", startHeader));
                                _systemChange = true;
                                cb.IsChecked = false;
                                return;
                            }
                            else
                            {
                                isSelectTifFile = true;
                                item.SelectTif = filepath;
                            }

                        }
                        else
                        {
                            // Cancelling the dialog unticks the box and adds nothing.
                            _systemChange = true;
                            cb.IsChecked = false;
                            return;
                        }
                    }
                    if (isSelectTifFile)
                    {
                        _selectItems.Add(item);
                    }
                    else
                    {
                        _systemChange = true;
                        cb.IsChecked = false;
                        return;
                    }

                }
                else
                {
                    MessageBox.Show("找不到数据项 位置:" + index);
                }
            }
            else
            {
                // Compares Index as text against the Tag and removes only the first match.
                for (int i = 0; i < _selectItems.Count; i++)
                {
                    if (_selectItems[i].Index.ToString() == index)
                    {
                        _selectItems.RemoveAt(i);
                        break;
                    }
                }
            }
            // Shows the selected piece count, not the number of ticked rows.
            lbSelect.Content = "已选择：" + GetSelectItemQty;
        }
        /// <summary>
        /// 批次打印时的选择功能。
        /// </summary>
        private void CheckBox2_Click(object sender, RoutedEventArgs e)
        {
            // Same selection flow as CheckBox_Click over _curItemsNoL and _selectItemsNoL, with
            // the 8-piece limit taken from GetSelectItemQty3 because OrderQty is text here.
            CheckBox cb = (CheckBox)sender;
            string index = cb.Tag.ToString();
            if (cb.IsChecked.Value)
            {
                if (GetSelectItemQty3 >= 8)
                {
                    MessageBox.Show("最多只能选8项");
                    _systemChange = true;
                    cb.IsChecked = false;
                    return;
                }

                YinhuaNoLocationItem item = null;
                for (int i = 0; i < _curItemsNoL.Length; i++)
                {
                    if (_curItemsNoL[i].Index == Convert.ToInt32(index))
                    {
                        item = _curItemsNoL[i];
                        break;
                    }
                }

                if (item != null)
                {
                    bool isSelectTifFile = false;
                    if (item.SourcePath.Length == 0)
                    {
                        MessageBox.Show(string.Format(@"\\photoserver.example\PrintPhoto\source 不存在对应路径"));
                        _systemChange = true;
                        cb.IsChecked = false;
                        return;
                    }
                    if (!Directory.Exists(item.SourcePath))
                    {
                        MessageBox.Show(string.Format(@"\\photoserver.example\PrintPhoto\source 不存在对应路径"));
                        _systemChange = true;
                        cb.IsChecked = false;
                        return;
                    }
                    string parameter = "*.tif";
                    string[] tifFiles = Directory.GetFiles(item.SourcePath, parameter);
                    if (tifFiles == null || tifFiles.Length == 0)
                    {
                        MessageBox.Show(item.SourcePath + " 不存在Tif文件");
                        _systemChange = true;
                        cb.IsChecked = false;
                        return;
                    }
                    if (tifFiles.Length == 1)
                    {
                        FileInfo file = new FileInfo(tifFiles[0]);
                        string filepath = file.FullName;
                        item.SelectTif = filepath;
                        isSelectTifFile = true;
                    }
                    else
                    {
                        System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
                        openFileDialog1.InitialDirectory = item.SourcePath;
                        openFileDialog1.Filter = @"Tif文件|*.tif";
                        openFileDialog1.RestoreDirectory = true;
                        openFileDialog1.FilterIndex = 1;

                        string filepath = string.Empty;

                        if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            filepath = openFileDialog1.FileName;

                            string startHeader = @"\\photoserver.example\PrintPhoto\";
                            if (!filepath.ToLower().StartsWith(startHeader.ToLower()))
                            {
                                MessageBox.Show(string.Format("请选择{0}下的tif文件", startHeader));
                                _systemChange = true;
                                cb.IsChecked = false;
                                return;
                            }
                            else
                            {
                                isSelectTifFile = true;
                                item.SelectTif = filepath;
                            }

                        }
                        else
                        {
                            _systemChange = true;
                            cb.IsChecked = false;
                            return;
                        }
                    }
                    if (isSelectTifFile)
                    {
                        _selectItemsNoL.Add(item);
                    }
                    else
                    {
                        _systemChange = true;
                        cb.IsChecked = false;
                        return;
                    }

                }
                else
                {
                    MessageBox.Show("找不到数据项 位置:" + index);
                }
            }
            else
            {
                for (int i = 0; i < _selectItemsNoL.Count; i++)
                {
                    if (_selectItemsNoL[i].Index.ToString() == index)
                    {
                        _selectItemsNoL.RemoveAt(i);
                        break;
                    }
                }
            }
            // Updates this panel's own counter, lbSelect3.
            lbSelect3.Content = "已选择：" + GetSelectItemQty3;
        }
        /// <summary>
        /// PV视图的选择功能。
        /// </summary>
        private void CheckBox3_Click(object sender, RoutedEventArgs e)
        {
            // Only flips the Checked text of the matching item in _curPageItemsPV; the page merge
            // handlers leave the slot of an item marked "False" empty, and the page printouts mark
            // items with "True" by a star.
            CheckBox cb = (CheckBox)sender;
            string index = cb.Tag.ToString();
            if (cb.IsChecked.Value)
            {
                for (int i = 0; i < _curPageItemsPV.Length; i++)
                {
                    YinhuaItem item = _curPageItemsPV[i];
                    if (item.Index.ToString() == index)
                    {
                        item.Checked = "True";
                        break;
                    }

                }

            }
            else
            {
                for (int i = 0; i < _curPageItemsPV.Length; i++)
                {
                    YinhuaItem item = _curPageItemsPV[i];
                    if (item.Index.ToString() == index)
                    {
                        item.Checked = "False";
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// PV视图的单主视图生成功能。
        /// </summary>
        private async void btnSingleGen_Click(object sender, RoutedEventArgs e)
        {
            // Queues synthesis for a single page-view item: finds the item whose RowIndex matches
            // the button Tag, asks front or back for double-sided batches, requires exactly one
            // *白墨*.tif file and, unless the batch is white-only, exactly one *彩墨*.tif file in the
            // folder, then queues a colour or white-spot job named by the first 10 characters of
            // TrueSkun and opens that folder under the source share in Explorer.
            System.Windows.Controls.Button btn = (System.Windows.Controls.Button)sender;
            string index = btn.Tag.ToString();
            YinhuaItem itemX = null;
            for (int i = 0; i < _curPageItemsPV.Length; i++)
            {
                YinhuaItem item = _curPageItemsPV[i];
                if (item.RowIndex.ToString() == index)
                {
                    itemX = item;
                    break;
                }
            }

            if (itemX == null) return;

            string subfolder = "";
            bool isWhiteSpot = false;
            // Q or E means white-only: no colour file is needed and the white-spot queue call is
            // used.
            if (batchid.Contains("Q") || batchid.Contains("E"))
            {
                isWhiteSpot = true;
            }
            // Cancel in the front/back prompt ends the handler before the busy state starts.
            if (batchid.Contains("E") || batchid.Contains("D") || batchid.Contains("R"))
            {
                MessageBoxResult rst = MessageBox.Show("当前批次是双面，选择Yes确认为正面，选择No确认为背面,请选择", "选择正面或背面路径", MessageBoxButton.YesNoCancel);
                if (rst == MessageBoxResult.Yes)
                {
                    subfolder = "\\正面\\";
                }
                else if (rst == MessageBoxResult.No)
                {
                    subfolder = "\\背面\\";
                }
                else
                {
                    return;
                }
            }
            ms.SetStartProcessing();
            // outputName is Left(TrueSkun, 10) and also names the source folder opened at the end.
            string outputName = itemX.TrueSkun.Left(10);
            string colorFile = string.Empty;
            string whiteFile = string.Empty;
            // destFolder is SourcePath plus the front or back subfolder for double-sided batches,
            // and SourcePath itself otherwise.
            string destFolder = itemX.SourcePath + subfolder;

            #region 数据校验

            if (itemX.SourcePath.Length == 0)
            {
                MessageBox.Show("行" + itemX.RowIndex + string.Format(@"在 \\photoserver.example\PrintPhoto\source 不存在对应路径"));
                ms.SetStopProcessing();
                return;
            }
            if (!Directory.Exists(destFolder))
            {
                MessageBox.Show("行" + itemX.RowIndex + "在 " + destFolder + " 不存在对应路径");
                ms.SetStopProcessing();
                return;
            }
            // Both patterns are searched up front; the colour-ink result is only checked when the
            // batch is not white-only.
            string parameter = "*白墨*.tif";
            string[] tifWFiles = Directory.GetFiles(destFolder, parameter);
            parameter = "*彩墨*.tif";
            string[] tifCFiles = Directory.GetFiles(destFolder, parameter);
            if (tifWFiles == null || tifWFiles.Length == 0)
            {
                MessageBox.Show("在" + destFolder + " 不存在白墨Tif文件");
                ms.SetStopProcessing();
                return;
            }
            if (!isWhiteSpot)
            {
                if (tifCFiles == null || tifCFiles.Length == 0)
                {
                    MessageBox.Show("在" + destFolder + " 不存在彩墨Tif文件");
                    ms.SetStopProcessing();
                    return;
                }
            }
            // More than one matching file is refused rather than guessed, so extra files must be
            // removed from the folder first.
            if (tifWFiles.Length > 1)
            {
                MessageBox.Show("在" + destFolder + " 存在多个白墨Tif文件，请把无用的删除");
                ms.SetStopProcessing();
                return;
            }
            if (!isWhiteSpot)
            {
                if (tifCFiles.Length > 1)
                {
                    MessageBox.Show("在" + destFolder + " 存在多个彩墨Tif文件，请把无用的删除");
                    ms.SetStopProcessing();
                    return;
                }
            }
            #endregion

            bool findTif = false;
            if (!isWhiteSpot)
            {
                FileInfo file = new FileInfo(tifWFiles[0]);
                string filepath = file.FullName;
                whiteFile = filepath;


                FileInfo filec = new FileInfo(tifCFiles[0]);
                filepath = filec.FullName;
                colorFile = filepath;

                findTif = true;
            }
            else
            {
                FileInfo file = new FileInfo(tifWFiles[0]);
                string filepath = file.FullName;
                whiteFile = filepath;

                findTif = true;
            }

            if (!findTif)
            {
                MessageBox.Show("没有需要打印的Tif文件");
                ms.SetStopProcessing();
                return;
            }

            #region 调用接口生成产品图
            string hostname = "";
            string newTiffID = string.Empty;

            String url = "http://photoserver.example/EOPhotoService.svc";
            // Uses the named binding configuration with an explicit service address.
            EOPhotoServiceClient ephoto = new EOPhotoServiceClient("BasicHttpBinding_IEOPhotoService", url);
            if (!isWhiteSpot)
            {
                 // Colour jobs pass both the white-ink and colour-ink files, white-spot jobs only
                 // the white-ink file; hostname is passed empty.
                 newTiffID = await ephoto.PrintTee_SaveQueueColorsTypeSingleAsync(whiteFile, colorFile, outputName, hostname);
            }
            else
            {
                newTiffID = await ephoto.PrintTee_SaveQueueWhiteSpotTypeSingleAsync(whiteFile, outputName, hostname);
            }

            #endregion
            ms.SetStopProcessing();
            // The job is only queued; the message appears once the call returns, then Explorer
            // opens the source folder named by outputName.
            MessageBox.Show("已提交合成");
            string folderPath = @"\\photoserver.example\PrintPhoto\source\"+outputName;
            System.Diagnostics.Process.Start("explorer.exe", folderPath);
        }

        /// <summary>
        /// PV视图的单主视图生成功能。
        /// </summary>
        private async void btnSingleGen2_Click(object sender, RoutedEventArgs e)
        {
            // Same single-item flow as btnSingleGen_Click for the order-progress panel: the item
            // is found by Index in _curItemsNoL, and white-only and double-sided are decided from
            // the item's own PrintTeeType letters instead of batchid.
            System.Windows.Controls.Button btn = (System.Windows.Controls.Button)sender;
            string index = btn.Tag.ToString();
            YinhuaNoLocationItem itemX = null;
            for (int i = 0; i < _curItemsNoL.Length; i++)
            {
                if (_curItemsNoL[i].Index == Convert.ToInt32(index))
                {
                    itemX = _curItemsNoL[i];
                    break;
                }
            }

            if (itemX == null) return;

            string subfolder = "";
            bool isWhiteSpot = false;
            if (itemX.PrintTeeType.Contains("Q") || itemX.PrintTeeType.Contains("E"))
            {
                isWhiteSpot = true;
            }
            if (itemX.PrintTeeType.Contains("E") || itemX.PrintTeeType.Contains("D") || itemX.PrintTeeType.Contains("R"))
            {
                MessageBoxResult rst = MessageBox.Show("当前批次是双面，选择Yes确认为正面，选择No确认为背面,请选择", "选择正面或背面路径", MessageBoxButton.YesNoCancel);
                if (rst == MessageBoxResult.Yes)
                {
                    subfolder = "\\正面\\";
                }
                else if (rst == MessageBoxResult.No)
                {
                    subfolder = "\\背面\\";
                }
                else
                {
                    return;
                }
            }
            ms.SetStartProcessing();
            string outputName = itemX.TrueSkun.Left(10);
            string colorFile = string.Empty;
            string whiteFile = string.Empty;
            string destFolder = itemX.SourcePath + subfolder;

            #region 数据校验

            if (itemX.SourcePath.Length == 0)
            {
                // Messages here report the item's Index, since these items are found by Index
                // rather than RowIndex.
                MessageBox.Show("行" + itemX.Index + string.Format(@"在 \\photoserver.example\PrintPhoto\source 不存在对应路径"));
                ms.SetStopProcessing();
                return;
            }
            if (!Directory.Exists(destFolder))
            {
                MessageBox.Show("行" + itemX.Index + "在 " + destFolder + " 不存在对应路径");
                ms.SetStopProcessing();
                return;
            }
            string parameter = "*白墨*.tif";
            string[] tifWFiles = Directory.GetFiles(destFolder, parameter);
            parameter = "*彩墨*.tif";
            string[] tifCFiles = Directory.GetFiles(destFolder, parameter);
            if (tifWFiles == null || tifWFiles.Length == 0)
            {
                MessageBox.Show("在" + destFolder + " 不存在白墨Tif文件");
                ms.SetStopProcessing();
                return;
            }
            if (!isWhiteSpot)
            {
                if (tifCFiles == null || tifCFiles.Length == 0)
                {
                    MessageBox.Show("在" + destFolder + " 不存在彩墨Tif文件");
                    ms.SetStopProcessing();
                    return;
                }
            }
            if (tifWFiles.Length > 1)
            {
                MessageBox.Show("在" + destFolder + " 存在多个白墨Tif文件，请把无用的删除");
                ms.SetStopProcessing();
                return;
            }
            if (!isWhiteSpot)
            {
                if (tifCFiles.Length > 1)
                {
                    MessageBox.Show("在" + destFolder + " 存在多个彩墨Tif文件，请把无用的删除");
                    ms.SetStopProcessing();
                    return;
                }
            }
            #endregion

            bool findTif = false;
            if (!isWhiteSpot)
            {
                FileInfo file = new FileInfo(tifWFiles[0]);
                string filepath = file.FullName;
                whiteFile = filepath;


                FileInfo filec = new FileInfo(tifCFiles[0]);
                filepath = filec.FullName;
                colorFile = filepath;

                findTif = true;
            }
            else
            {
                FileInfo file = new FileInfo(tifWFiles[0]);
                string filepath = file.FullName;
                whiteFile = filepath;

                findTif = true;
            }

            if (!findTif)
            {
                MessageBox.Show("没有需要打印的Tif文件");
                ms.SetStopProcessing();
                return;
            }

            #region 调用接口生成产品图
            string hostname = "";
            string newTiffID = string.Empty;

            String url = "http://photoserver.example/EOPhotoService.svc";
            EOPhotoServiceClient ephoto = new EOPhotoServiceClient("BasicHttpBinding_IEOPhotoService", url);
            if (!isWhiteSpot)
            {
                 newTiffID = await ephoto.PrintTee_SaveQueueColorsTypeSingleAsync(whiteFile, colorFile, outputName, hostname);
            }
            else
            {
                newTiffID = await ephoto.PrintTee_SaveQueueWhiteSpotTypeSingleAsync(whiteFile, outputName, hostname);
            }

            #endregion
            ms.SetStopProcessing();
            MessageBox.Show("已提交合成");
            string folderPath = @"\\photoserver.example\PrintPhoto\source\"+outputName;
            System.Diagnostics.Process.Start("explorer.exe", folderPath);
        }

        #region Get
        /// <summary>
        /// Total pieces ticked in the flat list: the sum of OrderQty over _selectItems, 0 when
        /// nothing is selected; CheckBox_Click compares it with 8.
        /// </summary>
        private int GetSelectItemQty
        {
            get
            {
                int rt = 0;
                if (_selectItems.Count > 0)
                {
                    foreach (YinhuaItem item in _selectItems)
                    {
                        rt += item.OrderQty;
                    }
                }

                return rt;
            }
        }
        /// <summary>
        /// Same total for _selectItemsNoL, converting each text OrderQty with Convert.ToInt32,
        /// which throws on non-numeric text.
        /// </summary>
        private int GetSelectItemQty3
        {
            get
            {
                int rt = 0;
                if (_selectItemsNoL.Count > 0)
                {
                    foreach (YinhuaNoLocationItem item in _selectItemsNoL)
                    {
                        rt += Convert.ToInt32(item.OrderQty);
                    }
                }

                return rt;
            }
        }
        #endregion

        #endregion

        #region 下面各种按钮点击事件

        /// <summary>
        /// 单视图界面，取消所有选择
        /// </summary>
        private void BtnDisSelect_Click(object sender, RoutedEventArgs e)
        {
            // Resets Checked on every current item and clears _selectItems so the counter, the
            // list and the selection all agree at 0.
            for (int i = 0; i < _curItems.Length; i++)
            {
                _curItems[i].Checked = "False";
            }
            lbSelect.Content = "已选择：" + "0";
            productList.ItemsSource = _curItems;
            _selectItems.Clear();

        }

        private void BtnDisSelect3_Click(object sender, RoutedEventArgs e)
        {
            // Same reset for the order-progress list and _selectItemsNoL.
            for (int i = 0; i < _curItemsNoL.Length; i++)
            {
                _curItemsNoL[i].Checked = "False";
            }
            lbSelect3.Content = "已选择：" + "0";
            noLProductList.ItemsSource = _curItemsNoL;
            _selectItemsNoL.Clear();

        }

        /// <summary>
        /// 单视图导出界面-返回
        /// </summary>
        private void BtnReturn_Click(object sender, RoutedEventArgs e)
        {
            // Returns from the export panel to the producing panel; _exportItem stays as it is
            // until the next BtnMerge_Click.
            ExportSp.Visibility = Visibility.Collapsed;
            IngSp.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// 单视图导出界面-返回
        /// </summary>
        private void BtnReturn3_Click(object sender, RoutedEventArgs e)
        {
            // Returns from the order-progress export panel; _exportItemNoL stays until the next
            // BtnMerge3_Click.
            ExportSp3.Visibility = Visibility.Collapsed;
            noLocationSp.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// 单视图点击合成成功，进行导出。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnMerge_Click(object sender, RoutedEventArgs e)
        {
            // Without a selection the export panel is not opened.
            if (_selectItems.Count == 0)
            {
                MessageBox.Show("请选择");
                return;
            }
            ExportSp.Visibility = Visibility.Visible;
            IngSp.Visibility = Visibility.Collapsed;

            ms.SetStartProcessing();
            // Builds eight empty slots numbered 1 to 8, then copies each selected item once per
            // piece of its OrderQty, in selection order, until all eight are filled. Selecting
            // items with OrderQty 3 and then 6 fills slots 1 to 3 with the first item and slots 4
            // to 8 with five pieces of the second; its sixth piece gets no slot. Every filled slot
            // has OrderQty 1.
            _exportItem = new List<YinhuaItem>();
            for (int i = 0; i < 8; i++)
            {
                YinhuaItem item = new YinhuaItem();
                item.Index = i + 1;
                item.PhotoURL = "";
                item.TrueSkun = "";
                item.SelectTif = "";
                item.SourcePath = "";
                item.HasSource = "Hidden";
                item.OrderQty = 0;
                _exportItem.Add(item);
            }

            int curIndex = 0;
            for (int i = 0; i < _selectItems.Count; i++)
            {
                YinhuaItem item = _selectItems[i];
                // An item with OrderQty 0 contributes no slot.
                for (int j = 1; j <= item.OrderQty; j++)
                {
                    _exportItem[curIndex].PhotoURL = item.PhotoURL;
                    _exportItem[curIndex].TrueSkun = item.TrueSkun;
                    _exportItem[curIndex].SelectTif = item.SelectTif;
                    _exportItem[curIndex].SourcePath = item.SourcePath;
                    _exportItem[curIndex].HasSource = item.HasSource;
                    _exportItem[curIndex].OrderQty = 1;
                    curIndex++;
                    // Both breaks stop as soon as slot 8 is filled.
                    if (curIndex >= 8) break;
                }
                if (curIndex >= 8) break;
            }

            exportList.ItemsSource = _exportItem.ToArray();

            ms.SetStopProcessing();


        }
        /// <summary>
        /// 单视图点击合成成功，进行导出。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnMerge3_Click(object sender, RoutedEventArgs e)
        {
            if (_selectItemsNoL.Count == 0)
            {
                MessageBox.Show("请选择");
                return;
            }
            ExportSp3.Visibility = Visibility.Visible;
            noLocationSp.Visibility = Visibility.Collapsed;

            ms.SetStartProcessing();
            // Same slot filling as BtnMerge_Click, with OrderQty kept as text ("0" for empty, "1"
            // per piece) and converted with Convert.ToInt32 for the loop bound.
            _exportItemNoL = new List<YinhuaNoLocationItem>();
            for (int i = 0; i < 8; i++)
            {
                YinhuaNoLocationItem item = new YinhuaNoLocationItem();
                item.Index = i + 1;
                item.PhotoURL = "";
                item.TrueSkun = "";
                item.SelectTif = "";
                item.SourcePath = "";
                item.HasSource = "Hidden";
                item.OrderQty = "0";
                _exportItemNoL.Add(item);
            }

            int curIndex = 0;
            for (int i = 0; i < _selectItemsNoL.Count; i++)
            {
                YinhuaNoLocationItem item = _selectItemsNoL[i];
                for (int j = 1; j <= Convert.ToInt32(item.OrderQty); j++)
                {
                    _exportItemNoL[curIndex].PhotoURL = item.PhotoURL;
                    _exportItemNoL[curIndex].TrueSkun = item.TrueSkun;
                    _exportItemNoL[curIndex].SelectTif = item.SelectTif;
                    _exportItemNoL[curIndex].SourcePath = item.SourcePath;
                    _exportItemNoL[curIndex].HasSource = item.HasSource;
                    _exportItemNoL[curIndex].OrderQty = "1";
                    curIndex++;
                    if (curIndex >= 8) break;
                }
                if (curIndex >= 8) break;
            }

            exportList3.ItemsSource = _exportItemNoL.ToArray();

            ms.SetStopProcessing();


        }
        /// <summary>
        /// 单视图点击合成成功，进行导出。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void BtnMerge2_Click(object sender, RoutedEventArgs e)
        {
            // Sends the eight slots' SelectTif paths, blanks included, so each position in the
            // merged file matches its slot number and slots cleared with btnCancel_Click stay
            // empty.
            ms.SetStartProcessing();
            btnMerge2.IsEnabled = false;

            #region 白彩墨的合成

            String url = "http://photoserver.example/EOPhotoService.svc";
            EOPhotoServiceClient ephoto = new EOPhotoServiceClient("BasicHttpBinding_IEOPhotoService", url);
            // outputName is batchid plus the Index of the first and last selected items in click
            // order, so batch B1 with items ticked as 4 then 9 gives B1_4_9.
            string outputName = batchid + "_" + _selectItems[0].Index + "_" + _selectItems[_selectItems.Count - 1].Index;
            List<string> lst = new List<string>();
            bool findTif = false;
            for (int i = 0; i < _exportItem.Count; i++)
            {
                YinhuaItem item = _exportItem[i];
                lst.Add(item.SelectTif);
                // At least one non-blank path is needed; otherwise nothing is sent to the service.
                if (item.SelectTif.Trim().Length != 0) findTif = true;
            }

            if (!findTif)
            {
                MessageBox.Show("没有需要打印的Tif文件");
                ms.SetStopProcessing();
                btnMerge2.IsEnabled = true;
                return;
            }
            string[] images = lst.ToArray();
            string output = await ephoto.MergetTif2NewAsync(images, outputName);

            #endregion

            btnMerge.IsEnabled = true;
            ms.SetStopProcessing();
            MessageBox.Show("生成完成");
            btnMerge2.IsEnabled = true;
            // Explorer selects the returned file only when that path exists as seen from this
            // machine.
            if (File.Exists(output))
            {
                System.Diagnostics.Process.Start("explorer.exe", "/select,\"" + output + "\"");
            }
        }
        /// <summary>
        /// 单视图点击合成成功，进行导出。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void BtnMerge23_Click(object sender, RoutedEventArgs e)
        {
            // Same merge as BtnMerge2_Click for the order-progress export slots.
            ms.SetStartProcessing();
            btnMerge23.IsEnabled = false;
            #region 白彩墨的合成

            String url = "http://photoserver.example/EOPhotoService.svc";
            EOPhotoServiceClient ephoto = new EOPhotoServiceClient("BasicHttpBinding_IEOPhotoService", url);
            // The name is the 补打_ prefix followed by the Index of the first and last selected
            // items in click order.
            string outputName = "补打_" + _selectItemsNoL[0].Index + "_" + _selectItemsNoL[_selectItemsNoL.Count - 1].Index;
            List<string> lst = new List<string>();
            bool findTif = false;
            for (int i = 0; i < _exportItemNoL.Count; i++)
            {
                YinhuaNoLocationItem item = _exportItemNoL[i];
                lst.Add(item.SelectTif);
                if (item.SelectTif.Trim().Length!=0) findTif = true;
            }

            if (!findTif)
            {
                MessageBox.Show("没有需要打印的Tif文件");
                ms.SetStopProcessing();
                btnMerge23.IsEnabled = true;
                return;
            }
            string[] images = lst.ToArray();
            string output = await ephoto.MergetTif2NewAsync(images, outputName);

            #endregion

            btnMerge3.IsEnabled = true;
            ms.SetStopProcessing();
            MessageBox.Show("生成完成");
            btnMerge23.IsEnabled = true;
            if (File.Exists(output))
            {
                System.Diagnostics.Process.Start("explorer.exe", "/select,\"" + output + "\"");
            }
        }

        /// <summary>
        /// 单视图取消导出的某一项
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Clears the slot whose Index matches the button Tag, leaving its position empty so
            // the later slots keep their numbers; _selectItems itself is unchanged.
            Button btn = (Button)sender;
            string index = btn.Tag.ToString();
            for (int i = 0; i < _exportItem.Count; i++)
            {
                YinhuaItem item = _exportItem[i];
                if (item.Index.ToString() == index)
                {
                    item.PhotoURL = "";
                    item.TrueSkun = "";
                    item.SelectTif = "";
                    item.SourcePath = "";
                    item.HasSource = "Hidden";
                    item.OrderQty = 0;
                    break;
                }
            }
            exportList.ItemsSource = _exportItem.ToArray();
        }
        /// <summary>
        /// 单视图取消导出的某一项
        /// </summary>
        private void btnCancel3_Click(object sender, RoutedEventArgs e)
        {
            // Same slot clearing for the order-progress export slots.
            Button btn = (Button)sender;
            string index = btn.Tag.ToString();
            for (int i = 0; i < _exportItemNoL.Count; i++)
            {
                YinhuaNoLocationItem item = _exportItemNoL[i];
                if (item.Index.ToString() == index)
                {
                    item.PhotoURL = "";
                    item.TrueSkun = "";
                    item.SelectTif = "";
                    item.SourcePath = "";
                    item.HasSource = "Hidden";
                    item.OrderQty = "0";
                    break;
                }
            }
            exportList3.ItemsSource = _exportItemNoL.ToArray();
        }
        #endregion

        /// <summary>
        /// 打印整批
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintpaper_p_Click(object sender, RoutedEventArgs e)
        {
            // Prints a summary of the current page's items to the printer named cashprint, then
            // one print job per item; _printItemIndex tells printer_BatchDetail2 which item to
            // draw, so it must be set before each Print call.
            if (_curPageItemsPV == null || _curPageItemsPV.Length == 0) return;
            try
            {
                PrintDocument pd = new PrintDocument();
                pd.PrinterSettings.PrinterName = "cashprint";
                pd.PrintController = new StandardPrintController();
                pd.PrintPage += new PrintPageEventHandler(printer_BatchDetail);
                pd.Print();
                //针对单个明细打印
                PrintDocument pdInDetail = new PrintDocument();
                pdInDetail.PrinterSettings.PrinterName = "cashprint";
                pdInDetail.PrintController = new StandardPrintController();
                pdInDetail.PrintPage += new PrintPageEventHandler(printer_BatchDetail2);
                _printItemIndex = 0;
                // Print is synchronous and raises PrintPage before returning, so advancing
                // _printItemIndex after each call gives every job the next item.
                while (_printItemIndex < _curPageItemsPV.Length)
                {
                    pdInDetail.Print();
                    _printItemIndex++;
                }
            }
            catch (Exception ex)
            {
                // Any printer error, such as a printer name that does not exist, is shown and
                // stops the remaining item jobs.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// 整批的批次提交明细打印事件
        /// </summary>
        public void printer_BatchDetail(object sender, PrintPageEventArgs e)
        {
            //打印样式设置
            Font printFont = new Font("黑体", 20);
            // Draws one page: _cur8BatchID, the page total from _totalPage, a column header, then
            // four lines per item (RowIndex with a star when Checked is "True", TrueSkun and
            // Oldskun; Remark2 after the 图位置 label; Remark1; Loca with Shop in brackets).
            // HasMorePages is left false, so all items go on a single page and rows beyond its
            // height are cut off.
            Font printFontz = new Font("黑体", 16);
            Font printFonth = new Font("黑体", 12);
            Font printFontk = new Font("宋体", 11);
            Font printFontk2 = new Font("宋体", 10, System.Drawing.FontStyle.Underline);
            Font printFontk3 = new Font("宋体", 9);
            Font barfont = new Font("C39HrP36DmTt", 35);
            Font barfont4 = new Font("C39HrP36DmTt", 27);


            //打印内容的位置
            PointF cur = new PointF();
            //打印小批ID
            cur.X = 0;
            // Y starts at 0 and each step moves down before drawing, so the first line sits at Y
            // 30.
            cur.Y += 30;
            e.Graphics.DrawString(_cur8BatchID, printFont, Brushes.Black, cur);
            //批次信息
            cur.X = 0;
            cur.Y += 30;
            e.Graphics.DrawString("(共" + _totalPage + "批)", printFont, Brushes.Black, cur);
            cur.X = 0;
            cur.Y += 30;
            cur.X = 0;
            cur.Y += 30;
            e.Graphics.DrawString(
                        "序号  真款号            物料款号  ", printFontk, Brushes.Black, cur);

            ////打印明细
            for (int i = 0; i < _curPageItemsPV.Length; i++)
            {
                cur.X = 0;
                // Each item takes 20+28+28+28+30 = 134 units: the header is at Y 120, the first
                // item's line at 140 and the second item's at 274.
                cur.Y += 20;
                e.Graphics.DrawString(
                            _curPageItemsPV[i].RowIndex + (_curPageItemsPV[i].Checked == "True" ? "*" : "") + "   " + _curPageItemsPV[i].TrueSkun + "  " + _curPageItemsPV[i].Oldskun + "  ", printFontk2, Brushes.Black, cur);
                cur.X = 0;
                cur.Y += 28;
                e.Graphics.DrawString(
                             "图位置： " + _curPageItemsPV[i].Remark2, printFontk3, Brushes.Black, cur);
                cur.X = 0;
                cur.Y += 28;
                e.Graphics.DrawString(
                            _curPageItemsPV[i].Remark1, printFontk3, Brushes.Black, cur);
                cur.X = 0;
                cur.Y += 28;
                e.Graphics.DrawString(
                            _curPageItemsPV[i].Loca + "(" + _curPageItemsPV[i].Shop + ")", printFontk3, Brushes.Black, cur);
                cur.X = 0;
                cur.Y += 30;
            }

            ////空两行打印一件，避免最后一件看不见  
            cur.X = 0;
            cur.Y += 30;
            e.Graphics.DrawString(
                        "                         ", printFontk, Brushes.Black, cur);


        }
        /// <summary>
        /// 小批提交明细打印事件
        /// </summary>
        public void printer_BatchDetail2(object sender, PrintPageEventArgs e)
        {
            //打印样式设置
            Font printFont = new Font("黑体", 20);
            // Draws a one-item slip for _curPageItemsPV[_printItemIndex] in the same layout as
            // printer_BatchDetail but without the page total, which leaves a blank step: the
            // header lands at Y 90 and the item line at 110.
            Font printFontz = new Font("黑体", 16);
            Font printFonth = new Font("黑体", 12);
            Font printFontk = new Font("宋体", 11);
            Font printFontk2 = new Font("宋体", 10, System.Drawing.FontStyle.Underline);
            Font printFontk3 = new Font("宋体", 9);
            Font barfont = new Font("C39HrP36DmTt", 35);
            Font barfont4 = new Font("C39HrP36DmTt", 27);


            //打印内容的位置
            PointF cur = new PointF();
            //打印小批ID
            cur.X = 0;
            cur.Y += 30;
            e.Graphics.DrawString(_cur8BatchID, printFont, Brushes.Black, cur);
            cur.X = 0;
            cur.Y += 30;
            cur.X = 0;
            cur.Y += 30;
            e.Graphics.DrawString(
                        "序号  真款号            物料款号  ", printFontk, Brushes.Black, cur);

            ////打印明细
            int i = _printItemIndex;
            cur.X = 0;
            cur.Y += 20;
            e.Graphics.DrawString(
                        _curPageItemsPV[i].RowIndex + (_curPageItemsPV[i].Checked == "True" ? "*" : "") + "   " + _curPageItemsPV[i].TrueSkun +"  " +_curPageItemsPV[i].Oldskun+ "  ", printFontk2, Brushes.Black, cur);
            cur.X = 0;
            cur.Y += 28;
            e.Graphics.DrawString(
                         "图位置： " + _curPageItemsPV[i].Remark2, printFontk3, Brushes.Black, cur);
            cur.X = 0;
            cur.Y += 28;
            e.Graphics.DrawString(
                        _curPageItemsPV[i].Remark1, printFontk3, Brushes.Black, cur);
            cur.X = 0;
            cur.Y += 28;
            e.Graphics.DrawString(
                        _curPageItemsPV[i].Loca + "(" + _curPageItemsPV[i].Shop + ")", printFontk3, Brushes.Black, cur);
            cur.X = 0;
            cur.Y += 30;

            ////空两行打印一件，避免最后一件看不见
            cur.X = 0;
            cur.Y += 30;
            e.Graphics.DrawString(
                        "                         ", printFontk, Brushes.Black, cur);


        }

        /// <summary>
        /// 点击后把当前小批设为已完成。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        public async void btnFinishBitch_Click(object sender, RoutedEventArgs e)
        {
            // Sends the current page's items to PrintTee_CompletePageAsync; "1" means the page was
            // completed and the page view reloads, "2" means the whole batch completed and the
            // producing list reloads. Any other answer shows nothing.
            if (_curPageItemsPV == null || _curPageItemsPV.Length == 0) return;
            ms.SetStartProcessing();
            string result = await App.Controller.Client.PrintTee_CompletePageAsync(batchid, _curPageItemsPV);
            ms.SetStopProcessing();
            if (result == "1")
            {
                MessageBox.Show("已完成小批：" + _cur8BatchID);
                await ShowPageView();
            }
            else if (result == "2")
            {
                MessageBox.Show("已完成大批：" + batchid);
                BindIngOrder();
            }
        }

        /// <summary>
        /// 为PV视图重新加载当前批次的订单信息。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public async void btnProduceRefresh_p_Click(object sender, RoutedEventArgs e)
        {
            // Reloads the page view with the default item set, returning to page position 1.
            await ShowPageView();
        }

        /// <summary>
        /// 重新加载当前批次所有的订单信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public async void btnShowAll_p_Click(object sender, RoutedEventArgs e)
        {
            // showAll "A" requests every item of the batch, as btnShowAll_Click does for the flat
            // list.
            await ShowPageView("A");


        }

        /// <summary>
        /// SKUN或者订单号搜索回车捕捉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtOrder_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Enter stores the trimmed text as the search and reloads batches; an empty box
                // clears the search.
                string txtOrderValue = txtOrder.Text.Trim();
                _searchOrder = txtOrderValue;
                BindIngOrder();
            }
        }

        private void SearchGioOrder()
        {
        }

        private void ChkFrontPath_Click(object sender, RoutedEventArgs e)
        {
            // Front and back exclude each other: ticking one unticks the other in code and sets
            // _curSubFolder, unticking leaves it empty so merges read SourcePath itself. Setting
            // IsChecked in code does not raise Click, so only these two handlers change
            // _curSubFolder.
            CheckBox chk = (CheckBox)sender;
            if (chk.IsChecked.Value)
            {
                chkBackPath.IsChecked = false;
                _curSubFolder = "\\正面\\";
            }
            else
            {

                _curSubFolder = "";
            }
        }

        private void ChkBackPath_Click(object sender, RoutedEventArgs e)
        {
            // Mirror of ChkFrontPath_Click for the back subfolder.
            CheckBox chk = (CheckBox)sender;
            if (chk.IsChecked.Value)
            {
                chkFrontPath.IsChecked = false;
                _curSubFolder = "\\背面\\";
            }
            else
            {
                _curSubFolder = "";
            }
        }

        /// <summary>
        /// 按照主视图进行合成，点击后进行合成。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnMerge23_p1_Click(object sender, RoutedEventArgs e)
        {
            // Builds exactly eight TIF paths for RowIndex 1 to 8 of the current page: a missing
            // row or an item marked "False" gives an empty string, a ticked item its only .tif in
            // SourcePath plus _curSubFolder or one the user picks when there are several. Any
            // missing folder or file cancels the whole merge. The paths go to MergetTif2NewAsync
            // under _cur8BatchID, with the side appended for double-sided work.
            ms.SetStartProcessing();
            btnMerge23_p1.IsEnabled = false;
            String url = "http://photoserver.example/EOPhotoService.svc";
            EOPhotoServiceClient ephoto = new EOPhotoServiceClient("BasicHttpBinding_IEOPhotoService", url);
            string outputName = _cur8BatchID;
            List<string> lst = new List<string>();
            bool findTif = false;
            bool error = false;
            for (int i = 1; i <= 8; i++)
            {
                bool find = false;
                for (int j = 0; j < _curPageItemsPV.Length; j++)
                {
                    YinhuaItem itemX = _curPageItemsPV[j];
                    // Items with a RowIndex outside 1 to 8 are never merged.
                    if (itemX.RowIndex == i)
                    {
                        find = true;

                        string destFolder = itemX.SourcePath + _curSubFolder;
                        // Only the exact text "False" skips an item; GetCurPageItems marks every
                        // item "True" when the page is shown.
                        if (itemX.Checked == "False")
                        {
                            lst.Add(string.Empty);
                        }
                        else
                        {
                            #region 数据校验后，取打印路径或选择Tif
                            if (itemX.SourcePath.Length == 0)
                            {
                                MessageBox.Show("行" + itemX.RowIndex + string.Format(@"在 \\photoserver.example\PrintPhoto\source 不存在对应路径"));
                                error = true;
                                ms.SetStopProcessing();
                                btnMerge23_p1.IsEnabled = true;
                                return;
                            }
                            if (!Directory.Exists(destFolder))
                            {
                                MessageBox.Show("行" + itemX.RowIndex + "在 " + destFolder + " 不存在对应路径");
                                error = true;
                                ms.SetStopProcessing();
                                btnMerge23_p1.IsEnabled = true;
                                return;
                            }
                            string parameter = "*.tif";
                            string[] tifFiles = Directory.GetFiles(destFolder, parameter);
                            if (tifFiles == null || tifFiles.Length == 0)
                            {
                                MessageBox.Show("行" + itemX.RowIndex + "在" + destFolder + " 不存在Tif文件");
                                error = true;
                                ms.SetStopProcessing();
                                btnMerge23_p1.IsEnabled = true;
                                return;
                            }

                            bool isSelectTifFile = false;

                            if (tifFiles.Length == 1)
                            {
                                FileInfo file = new FileInfo(tifFiles[0]);
                                string filepath = file.FullName;
                                itemX.SelectTif = filepath;
                                isSelectTifFile = true;
                            }
                            else
                            {
                                System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
                                openFileDialog1.InitialDirectory = destFolder;
                                openFileDialog1.Filter = @"Tif文件|*.tif";
                                openFileDialog1.RestoreDirectory = true;
                                openFileDialog1.FilterIndex = 1;

                                string filepath = string.Empty;

                                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    filepath = openFileDialog1.FileName;

                                    string startHeader = @"\\photoserver.example\PrintPhoto\";
                                    // The picked file must lie under the photo share root,
                                    // compared case-insensitively; otherwise the merge is
                                    // cancelled.
                                    if (!filepath.ToLower().StartsWith(startHeader.ToLower()))
                                    {
                                        MessageBox.Show(string.Format("请选择{0}下的tif文件", startHeader));
                                        ms.SetStopProcessing();
                                        btnMerge23_p1.IsEnabled = true;
                                        return;
                                    }
                                    else
                                    {
                                        isSelectTifFile = true;
                                        itemX.SelectTif = filepath;
                                    }

                                }
                                else
                                {
                                    ms.SetStopProcessing();
                                    btnMerge23_p1.IsEnabled = true;
                                    return;
                                }

                            }

                            if (isSelectTifFile)
                            {
                                lst.Add(itemX.SelectTif);
                            }
                            #endregion
                            // findTif marks that at least one slot has a real file.
                            if (itemX.SelectTif.Trim().Length != 0) findTif = true;
                        }
                    }
                }
                if (!find)
                {
                    lst.Add(string.Empty);
                }
            }

            // A page with every item unticked has only empty slots and is refused.
            if (!findTif)
            {
                MessageBox.Show("没有需要打印的Tif文件");
                ms.SetStopProcessing();
                btnMerge23_p1.IsEnabled = true;
                return;
            }
            if (error)
            {
                ms.SetStopProcessing();
                btnMerge23_p1.IsEnabled = true;
                return;
            }

            string[] images = lst.ToArray();
            // _cur8BatchID B1-5 merged from the back folder becomes B1-5(背面).
            if (_curSubFolder.Length != 0)//正面或背面的区分
            {
                if (_curSubFolder.Contains("正面"))
                {
                    outputName += "(正面)";
                }
                else if (_curSubFolder.Contains("背面"))
                {
                    outputName += "(背面)";
                }
            }
            // The check looks for the expected name under the output share; answering No, which is
            // also the default, keeps the existing file and only selects it in Explorer.
            string output = @"\\photoserver.example\PrintPhoto\output\" + outputName + ".tif";
            bool gen = true;
            if (File.Exists(output))
            {
                MessageBoxResult result = MessageBox.Show(string.Format("打印文件:{0} 已存在，是否需要重新生成？", output), "文件已存在", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
                if (result == MessageBoxResult.No)
                {
                    gen = false;
                }
            }
            if (gen)
            {
                // output is replaced by the path the service returns before Explorer is opened on
                // it.
                output = await ephoto.MergetTif2NewAsync(images, outputName);
                btnMerge23_p1.IsEnabled = true;
                ms.SetStopProcessing();
                MessageBox.Show("生成完成");
                btnMerge23_p1.IsEnabled = true;
            }
            else
            {
                btnMerge23_p1.IsEnabled = true;
                ms.SetStopProcessing();
                btnMerge23_p1.IsEnabled = true;
            }
            if (File.Exists(output))
            {
                System.Diagnostics.Process.Start("explorer.exe", "/select,\"" + output + "\"");
            }


        }
        /// <summary>
        /// 按照主视图进行合成，点击后进行合成。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnMerge23_p2_Click(object sender, RoutedEventArgs e)
        {
            // Colour variant of the page merge for W or R batches: for each of RowIndex 1 to 8 it
            // adds one white-ink and one colour-ink path to the parallel lists Wlst and Clst,
            // empty for missing or unticked rows, and requires exactly one file of each kind in
            // every ticked folder. The job is queued with PrintTee_SaveQueueColorsTypeAsync and
            // the output share is opened.
            ms.SetStartProcessing();
            btnMerge23_p2.IsEnabled = false;
            String url = "http://photoserver.example/EOPhotoService.svc";
            EOPhotoServiceClient ephoto = new EOPhotoServiceClient("BasicHttpBinding_IEOPhotoService", url);
            string outputName = _cur8BatchID;
            List<string> Clst = new List<string>();
            List<string> Wlst = new List<string>();
            bool findTif = false;
            bool error = false;
            for (int i = 1; i <= 8; i++)
            {
                bool find = false;
                for (int j = 0; j < _curPageItemsPV.Length; j++)
                {
                    YinhuaItem itemX = _curPageItemsPV[j];
                    if (itemX.RowIndex == i)
                    {
                        find = true;
                        string destFolder = itemX.SourcePath + _curSubFolder;
                        if (itemX.Checked == "False")
                        {
                            Clst.Add(string.Empty);
                            Wlst.Add(string.Empty);
                        }
                        else
                        {
                            #region 数据校验后，取打印路径或选择Tif
                            if (itemX.SourcePath.Length == 0)
                            {
                                MessageBox.Show("行" + itemX.RowIndex + string.Format(@"在 \\photoserver.example\PrintPhoto\source 不存在对应路径"));
                                error = true;
                                ms.SetStopProcessing();
                                btnMerge23_p2.IsEnabled = true;
                                return;
                            }
                            if (!Directory.Exists(destFolder))
                            {
                                MessageBox.Show("行" + itemX.RowIndex + "在 " + destFolder + " 不存在对应路径");
                                error = true;
                                ms.SetStopProcessing();
                                btnMerge23_p2.IsEnabled = true;
                                return;
                            }
                            string parameter = "*白墨*.tif";
                            string[] tifWFiles = Directory.GetFiles(destFolder, parameter);
                            parameter = "*彩墨*.tif";
                            string[] tifCFiles = Directory.GetFiles(destFolder, parameter);
                            parameter = "*ok*.tif";
                            string[] tifOKFiles = Directory.GetFiles(destFolder, parameter);
                            parameter = "*ok*.txt";
                            string[] txtOKFiles = Directory.GetFiles(destFolder, parameter);
                            if (tifWFiles == null || tifWFiles.Length == 0)
                            {
                                MessageBox.Show("行" + itemX.RowIndex + "在" + destFolder + " 不存在白墨Tif文件");
                                error = true;
                                ms.SetStopProcessing();
                                btnMerge23_p2.IsEnabled = true;
                                return;
                            }
                            if (tifCFiles == null || tifCFiles.Length == 0)
                            {
                                MessageBox.Show("行" + itemX.RowIndex + "在" + destFolder + " 不存在彩墨Tif文件");
                                error = true;
                                ms.SetStopProcessing();
                                btnMerge23_p2.IsEnabled = true;
                                return;
                            }
                            if (tifWFiles.Length > 1)
                            {
                                MessageBox.Show("行" + itemX.RowIndex + "在" + destFolder + " 存在多个白墨Tif文件，请把无用的删除");
                                error = true;
                                ms.SetStopProcessing();
                                btnMerge23_p2.IsEnabled = true;
                                return;
                            }
                            if (tifCFiles.Length > 1)
                            {
                                MessageBox.Show("行" + itemX.RowIndex + "在" + destFolder + " 存在多个彩墨Tif文件，请把无用的删除");
                                error = true;
                                ms.SetStopProcessing();
                                btnMerge23_p2.IsEnabled = true;
                                return;
                            }
                            #endregion
                            bool isSelectTifFile = false;

                            // After the checks above each ticked row has exactly one file of each
                            // kind, so both lists gain one entry and stay aligned by slot.
                            if (tifWFiles.Length == 1)
                            {
                                FileInfo file = new FileInfo(tifWFiles[0]);
                                string filepath = file.FullName;
                                Wlst.Add(filepath);
                                isSelectTifFile = true;
                            }
                            if (tifCFiles.Length == 1)
                            {
                                FileInfo file = new FileInfo(tifCFiles[0]);
                                string filepath = file.FullName;
                                Clst.Add(filepath);
                                // Only the colour-ink path is stored in SelectTif, and findTif is
                                // set from it.
                                itemX.SelectTif = filepath;
                                isSelectTifFile = true;
                            }
                            if (itemX.SelectTif.Trim().Length != 0) findTif = true;
                        }
                    }
                }
                if (!find)
                {
                    Clst.Add(string.Empty);
                    Wlst.Add(string.Empty);
                }
            }

            if (!findTif)
            {
                MessageBox.Show("没有需要打印的Tif文件");
                ms.SetStopProcessing();
                btnMerge23_p2.IsEnabled = true;
                return;
            }
            if (error)
            {
                ms.SetStopProcessing();
                btnMerge23_p2.IsEnabled = true;
                return;
            }
            string[] wImages = Wlst.ToArray();
            string[] cImages = Clst.ToArray();
            if (_curSubFolder.Length != 0)//正面或背面的区分
            {
                if (_curSubFolder.Contains("正面"))
                {
                    outputName += "(正面)";
                }
                else if (_curSubFolder.Contains("背面"))
                {
                    outputName += "(背面)";
                }
            }
            // The existence check uses the name with 专色 appended, while the queue call receives
            // outputName without it.
            string output = @"\\photoserver.example\PrintPhoto\output\" + outputName + "专色.tif";
            bool gen = true;
            if (File.Exists(output))
            {
                MessageBoxResult result = MessageBox.Show(string.Format("打印文件:{0} 已存在，是否需要重新生成？", output), "文件已存在", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
                if (result == MessageBoxResult.No)
                {
                    gen = false;
                }
            }
            if (gen)
            {
                string hostname = "";
                string newTiffID = await ephoto.PrintTee_SaveQueueColorsTypeAsync(wImages, cImages, outputName, hostname);

                MessageBox.Show("已提交合成");
                btnMerge23_p2.IsEnabled = true;
                ms.SetStopProcessing();
                btnMerge23_p2.IsEnabled = true;
                // Opens the output share after queueing by reusing btnTiff_p_Click.
                btnTiff_p_Click(sender, e);
            }
            else
            {
                btnMerge23_p2.IsEnabled = true;
                ms.SetStopProcessing();
                btnMerge23_p2.IsEnabled = true;
                System.Diagnostics.Process.Start("explorer.exe", "/select,\"" + output + "\"");
            }
            

        }

        /// <summary>
        /// 按照主视图进行合成，点击后进行合成。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnMerge23_p3_Click(object sender, RoutedEventArgs e)
        {
            // White-only variant of the page merge for Q or E batches: one white-ink path per
            // RowIndex 1 to 8, empty for missing or unticked rows, queued with
            // PrintTee_SaveQueueWhiteSpotTypeAsync.
            ms.SetStartProcessing();
            btnMerge23_p3.IsEnabled = false;
            String url = "http://photoserver.example/EOPhotoService.svc";
            EOPhotoServiceClient ephoto = new EOPhotoServiceClient("BasicHttpBinding_IEOPhotoService", url);
            string outputName = _cur8BatchID;
            List<string> Wlst = new List<string>();
            bool findTif = false;
            bool error = false;
            for (int i = 1; i <= 8; i++)
            {
                bool find = false;
                for (int j = 0; j < _curPageItemsPV.Length; j++)
                {
                    YinhuaItem itemX = _curPageItemsPV[j];
                    if (itemX.RowIndex == i)
                    {
                        find = true;
                        string destFolder = itemX.SourcePath + _curSubFolder;
                        if (itemX.Checked == "False")
                        {
                            Wlst.Add(string.Empty);
                        }
                        else
                        {
                            #region 数据校验后，取打印路径或选择Tif
                            if (itemX.SourcePath.Length == 0)
                            {
                                MessageBox.Show("行" + itemX.RowIndex + string.Format(@"在 \\photoserver.example\PrintPhoto\source 不存在对应路径"));
                                error = true;
                                ms.SetStopProcessing();
                                btnMerge23_p3.IsEnabled = true;
                                return;
                            }
                            if (!Directory.Exists(destFolder))
                            {
                                MessageBox.Show("行" + itemX.RowIndex + "在 " + destFolder + " 不存在对应路径");
                                error = true;
                                ms.SetStopProcessing();
                                btnMerge23_p3.IsEnabled = true;
                                return;
                            }
                            string parameter = "*白墨*.tif";
                            string[] tifWFiles = Directory.GetFiles(destFolder, parameter);
                            parameter = "*ok*.tif";
                            string[] tifOKFiles = Directory.GetFiles(destFolder, parameter);
                            parameter = "*ok*.txt";
                            string[] txtOKFiles = Directory.GetFiles(destFolder, parameter);
                            if (tifWFiles == null || tifWFiles.Length == 0)
                            {
                                MessageBox.Show("行" + itemX.RowIndex + "在" + destFolder + " 不存在白墨Tif文件");
                                error = true;
                                ms.SetStopProcessing();
                                btnMerge23_p3.IsEnabled = true;
                                return;
                            }
                            if (tifWFiles.Length > 1)
                            {
                                MessageBox.Show("行" + itemX.RowIndex + "在" + destFolder + " 存在多个白墨Tif文件，请把无用的删除");
                                error = true;
                                ms.SetStopProcessing();
                                btnMerge23_p3.IsEnabled = true;
                                return;
                            }
                            #endregion
                            bool isSelectTifFile = false;

                            if (tifWFiles.Length == 1)
                            {
                                FileInfo file = new FileInfo(tifWFiles[0]);
                                string filepath = file.FullName;
                                Wlst.Add(filepath);
                                isSelectTifFile = true;
                                // SelectTif takes the white-ink path here, so findTif reflects
                                // white files.
                                itemX.SelectTif = filepath;
                            }
                            if (itemX.SelectTif.Trim().Length != 0) findTif = true;
                        }
                    }
                }
                if (!find)
                {
                    Wlst.Add(string.Empty);
                }
            }

            if (!findTif)
            {
                MessageBox.Show("没有需要打印的Tif文件");
                ms.SetStopProcessing();
                btnMerge23_p3.IsEnabled = true;
                return;
            }
            if (error)
            {
                ms.SetStopProcessing();
                btnMerge23_p3.IsEnabled = true;
                return;
            }
            string[] wImages = Wlst.ToArray();
            if (_curSubFolder.Length != 0)//正面或背面的区分
            {
                if (_curSubFolder.Contains("正面"))
                {
                    outputName += "(正面)";
                }
                else if (_curSubFolder.Contains("背面"))
                {
                    outputName += "(背面)";
                }
            }
            string output = @"\\photoserver.example\PrintPhoto\output\" + outputName + "专色.tif";
            bool gen = true;
            if (File.Exists(output))
            {
                MessageBoxResult result = MessageBox.Show(string.Format("打印文件:{0} 已存在，是否需要重新生成？", output), "文件已存在", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
                if (result == MessageBoxResult.No)
                {
                    gen = false;
                }
            }
            if (gen)
            {
                string hostname = "";
                string newTiffID = await ephoto.PrintTee_SaveQueueWhiteSpotTypeAsync(wImages, outputName, hostname);

                MessageBox.Show("已提交合成");
                btnMerge23_p3.IsEnabled = true;
                ms.SetStopProcessing();
                btnMerge23_p3.IsEnabled = true;
                btnTiff_p_Click(sender, e);
            }
            else
            {
                btnMerge23_p3.IsEnabled = true;
                ms.SetStopProcessing();
                btnMerge23_p3.IsEnabled = true;
                System.Diagnostics.Process.Start("explorer.exe", "/select,\"" + output + "\"");
            }


        }

        /// <summary>
        /// 在工作目录下，打印tif文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTiff_p_Click(object sender, RoutedEventArgs e)
        {

            // Opens the output share folder in Explorer.
            string sku = "";
            if (_curPageItemsPV != null && _curPageItemsPV.Length != 0)
            {
                sku = _curPageItemsPV[0].TrueSkun.Left(10);
            }
            string folderPath = @"\\photoserver.example\PrintPhoto\Output\";
            System.Diagnostics.Process.Start("explorer.exe", folderPath);
        }
    }
}
