/*
 * Lists style launch headers for the current market and supports keyword search, export of a blank
 * Excel template, and an Excel import that creates a new launch order; a header's button opens its
 * detail page. Both loaders call the same list service and put the result into the
 * "StyleActiveHeaderDS" collection view resource, which is what the page's bindings read. Bind
 * passes empty filters and runs on load and after each import, while BindByKeywords is reached
 * through the ISearch entry SearchKeyword. The import calls the service in a fixed order: generate
 * an order ID, save each row as a detail, then process the order only if every row went through.
 */
using ZENNOBEX.EOService;
using Microsoft.Win32;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
namespace ZENNOBEX.Module.MainFileModule.StyleActive
{
    /// <summary>
    /// Header.xaml 的交互逻辑
    /// </summary>
    public partial class Header : Page, ZENNOBEX.Common.ISearch
    {
        /// <summary>
        /// The host shell supplies the shared progress indicator and the navigation used to open
        /// detail pages.
        /// </summary>
        private MainShell _mainShell = null;

        #region 构造函数
        public Header(MainShell shell)
        {
            InitializeComponent();
            _mainShell = shell;
        }
        #endregion
        #region 页面事件
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            Bind();
        }
        /// <summary>
        /// 绑定
        /// </summary>
        private async void Bind()
        {
            // Indicator is hidden in the finally block, whether or not the service call throws.
            this._mainShell.progressIndicator.Visibility = System.Windows.Visibility.Visible;
            try
            {
                StyleActiveHeader[] headerS = new StyleActiveHeader[] { };
                // Empty strings are passed for both filter arguments, unlike BindByKeywords, which
                // passes the keyword for both.
                headerS = await App.Controller.Client.StyleActive_Get_ListAsync(App.Controller.MarketID, "", "", App.Controller.UserToken );
                CollectionViewSource StyleActiveHeaderDS = FindResource("StyleActiveHeaderDS") as CollectionViewSource;
                StyleActiveHeaderDS.Source = headerS;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                this._mainShell.progressIndicator.Visibility = System.Windows.Visibility.Collapsed;
            }
        }
        private async void BindByKeywords(string keywords)
        {
            this._mainShell.progressIndicator.Visibility = System.Windows.Visibility.Visible;
            try
            {
                StyleActiveHeader[] headerS = new StyleActiveHeader[] { };
                headerS = await App.Controller.Client.StyleActive_Get_ListAsync(App.Controller.MarketID, keywords, keywords, App.Controller.UserToken );
                CollectionViewSource StyleActiveHeaderDS = FindResource("StyleActiveHeaderDS") as CollectionViewSource;
                StyleActiveHeaderDS.Source = headerS;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                this._mainShell.progressIndicator.Visibility = System.Windows.Visibility.Collapsed;
            }
        }
        private void btnExprot_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.SaveFileDialog save = new System.Windows.Forms.SaveFileDialog();
            // The chosen name only needs to contain ".xls". For example, "launch" becomes
            // "launch.xls", while "launch.xlsx" is left unchanged.
            save.Filter = "Excel|*.xls";
            if (save.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string saveFile = save.FileName;

                string templatesPath = @"\\fileserver.example\e-shop\TemplatesStyleActive.xls";

                if (!saveFile.Contains(".xls"))
                {
                    saveFile = saveFile.Trim() + ".xls";
                }
                try
                {
                    // The template is copied byte for byte and overwrites an existing file at the
                    // target. Any copy failure is only reported in a message box.
                    System.IO.File.Copy(templatesPath, saveFile, true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void btnImprot_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            System.Windows.Forms.OpenFileDialog open = new System.Windows.Forms.OpenFileDialog();
            open.Filter = "Excel(07)|*.xlsx|Excel(97-03)|*.xls";
            if (open.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string openFile = open.FileName;
                // The workbook is converted into a DataSet and only its first table is read. A
                // null result or one with no tables shows the error message below.
                DataSet ds = App.Controller.ExcelConvertDT(openFile);

                if (ds != null && ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        int result = -1;
                        //市场
                        string marketID = ds.Tables[0].Rows[0]["market"].ToString();

                        //新建上新
                        string orderID = App.Controller.Client.StyleActive_Gen_OrderID(marketID, App.Controller.UserName, "N", App.Controller.UserToken);
                        if (!string.IsNullOrEmpty(orderID))
                        {
                            try
                            {
                                foreach (DataRow dr in ds.Tables[0].Rows)
                                {
                                    // Rows with an empty channel cell are skipped without a
                                    // message.
                                    if (!string.IsNullOrEmpty(dr["channel"].ToString()))
                                    {
                                        #region 解析值
                                        // int.Parse and DateTime.Parse throw on malformed cells.
                                        // That jumps to the catch, which sets result to -1;
                                        // details already sent for earlier rows stay sent, but the
                                        // order is not processed.
                                        int channel = int.Parse(dr["channel"].ToString());
                                        string styleColor = dr["stylecolor"].ToString();
                                        DateTime warmupDate = DateTime.Parse(dr["warmupDate"].ToString());
                                        DateTime saleDate = DateTime.Parse(dr["onsaleDate"].ToString());
                                        DateTime otherDate = DateTime.Parse(dr["otherDate"].ToString());
                                        string isdelete = "N";
                                        #endregion

                                        // A row with a channel but no style colour is parsed,
                                        // including its dates, and is then skipped.
                                        if (!string.IsNullOrEmpty(styleColor))
                                        {
                                            App.Controller.Client.StyleActive_Save_Detail(marketID, channel, orderID, styleColor, warmupDate,
                                                saleDate, otherDate, isdelete, App.Controller.UserToken);
                                        }
                                    }
                                }
                                result = 0;
                            }
                            catch (Exception)
                            {
                                result = -1;
                            }
                            if (result == 0)
                            {
                                // Processing runs only after every row was handled without an
                                // exception.
                                App.Controller.Client.StyleActive_Save_Process(marketID, orderID, App.Controller.UserToken);
                                MessageBox.Show("款式上新保存成功");
                            }
                            else
                            {
                                MessageBox.Show("款式上新保存失败");
                            }
                        }
                        else
                        {
                            MessageBox.Show("款式上新生成单号失败");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Excel没有包含数据");
                    }
                }
                else
                {
                    MessageBox.Show("错误的Excel数据");
                }
                // The list is refreshed after any import attempt, whether it succeeded or failed.
                this.Bind();
            }
        }
        #endregion

        private void btnDetail_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            // The button's DataContext is the header row it belongs to, and that header's
            // ActiveDetails are passed to the detail page along with it.
            StyleActiveHeader orderHeader = (StyleActiveHeader)btn.DataContext;
            Detail page = new Detail(_mainShell, orderHeader.ActiveDetails, orderHeader);
            this._mainShell.NavigatePage(page, "");
        }

        public void SearchKeyword(string keyword)
        {
            // Search runs through the same list service as Bind, with the keyword used as both
            // filter values.
            this.BindByKeywords(keyword);
        }

    }
}
