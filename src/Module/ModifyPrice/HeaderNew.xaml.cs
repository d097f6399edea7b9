/*
 * Lists price-change batches from the service and lets the user open one, import a campaign batch
 * from Excel, or create a normal batch in a popup. A _type of "COMPAIGN" selects campaign mode,
 * which fills a price-level selector and loads campaign history for the chosen level and market.
 * Any other type hides the selector and loads normal history with level 153 or an empty level,
 * depending on the market. Bind runs on load and whenever the popup closes, and
 * priceLevel_SelectionChanged reloads campaign history on each level change. Every load shifts
 * header times from UTC+8 to local time before binding them to ModifyPriceHeaderDS, and _level and
 * _MarketID are shared between these handlers.
 */
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;
using MahApps.Metro.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Utility.Tool.Controls.View;
using System.IO;
using ZENNOBEX.EOService;

namespace ZENNOBEX.Module.ModifyPrice
{
    /// <summary>
    /// HeaderNew.xaml 的交互逻辑
    /// </summary>
    public partial class HeaderNew : Page
    {
        MainShell _mainShell;
        PopupWindow popup;

        /// <summary>
        /// Set by the Excel import and the level selector. Bind also writes _level in campaign
        /// mode, and btnDetail_Click reads it.
        /// </summary>
        string _MarketID;
        string _level;
        /// <summary>
        /// _type is only ever compared with "COMPAIGN". Any other value, including null from the
        /// parameterless constructor, means normal mode.
        /// </summary>
        string _type;
        public HeaderNew()
        {
            InitializeComponent();
        }
        public HeaderNew(MainShell windows,string type)
        {
            _mainShell = windows;
            InitializeComponent();
            _type = type;
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            if (_type == "COMPAIGN")
            {
                System.Windows.Forms.OpenFileDialog ofl = new System.Windows.Forms.OpenFileDialog();
                ofl.Filter = "Excel(07)|*.xlsx|Excel(97-03)|*.xls";
                if (ofl.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string path = ofl.FileName;
                    try
                    {
                        // Only the first table is used. A null result or no tables shows a format
                        // error, while an empty first table shows a no-data message.
                        DataSet ds = App.Controller.ExcelConvertDT(path);
                        if (ds != null && ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                bool isErr = CheckStyle(ds.Tables[0]);
                                if (isErr) { return; }
                                _MarketID = App.Controller.MarketID;
                                // The first cell of the first row carries the level. A
                                // five-character value splits into a three-character level and an
                                // upper-cased market, so "206sg" gives level "206" and market
                                // "SG". Any other length is the level itself, paired with the
                                // app's current market.
                                _level = ds.Tables[0].Rows[0][0].ToString();
                                if (_level.Length == 5)
                                {
                                    _MarketID = _level.Substring(3).ToUpper();
                                    _level = _level.Substring(0, 3);
                                }
                                // Level 178 always forces market "MY", even over a suffix from the
                                // cell, matching the selector handler.
                                if (_level == "178")
                                {
                                    _MarketID = "MY";
                                }

                                FileInfo fi = new FileInfo(path);
                                // The batch ID is the file name up to its first dot, so
                                // "Spring.v2.xlsx" gives "Spring".
                                string batchID = fi.Name.Substring(0, fi.Name.IndexOf('.'));
                                // The header returned here is what the Detail page shows and later
                                // sends through SaveCampaignModifyPrice.
                                ModifyPriceHeader header = App.Controller.Client.GetCampaignModifyPricePreview(App.Controller.Brand, _MarketID, _level, ds.Tables[0], batchID, App.Controller.UserName, App.Controller.UserToken);
                                DateTime start = header.BeginTime;
                                DateTime end = header.EndTime;
                                TimeZoneInfo localTZ = TimeZoneInfo.Local;
                                // Server times are treated as UTC+8. Example: at UTC+1 a 10:00
                                // time becomes 10 - 8 + 1 = 03:00. The local offset at that time
                                // includes daylight saving and half-hour offsets.
                                double offSetTime = localTZ.GetUtcOffset(start).TotalHours;
                                // The offset is measured at the begin time and reused for the end
                                // time. An offset of exactly 8 leaves both unchanged.
                                if (offSetTime != 8)
                                {
                                    DateTime beginTimeLocal = start.AddHours(-8).AddHours(offSetTime);
                                    DateTime endTimeLocal = end.AddHours(-8).AddHours(offSetTime);
                                    start = beginTimeLocal;
                                    end = endTimeLocal;
                                }
                                header.BeginTime = start;
                                header.EndTime = end;
                                // The campaign Detail page receives the level and market so that
                                // its save and cancel calls can send them back.
                                Detail page = new Detail(_mainShell,header, "COMPAIGN", _level, _MarketID);
                                _mainShell.NavigatePage(page, "");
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


                    }
                    catch (Exception ex)
                    {
                        // A failure while reading, previewing or navigating is shown as a message,
                        // and the list stays as it was.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                // Normal mode opens a modal popup, and its Closing handler calls Bind so the list
                // reflects whatever the popup did.
                popup = new PopupWindow();
                popup.Closing += new System.ComponentModel.CancelEventHandler(popup_Closing);
                string levelID = "153";
                // These markets send an empty level; every other market uses 153, as in Bind.
                if (App.Controller.MarketID == "MY" || App.Controller.MarketID == "MM" || App.Controller.MarketID == "ID" || App.Controller.MarketID == "TH"
                    || App.Controller.MarketID == "PH" || App.Controller.MarketID == "AU" || App.Controller.MarketID == "GB" || App.Controller.MarketID == "ME") levelID = "";
                ModifyPriceParasUC Header = new ModifyPriceParasUC(popup, App.Controller.Brand, App.Controller.MarketID, levelID);
                string title = (string)Application.Current.FindResource("EditPackage_Subtitle2");
                popup.SetContent(Header, title);
                popup.ShowDialog();
            }
        }
        //检查Excel数据格式
        /// <returns>有异常值返回True</returns>
        private bool CheckStyle(DataTable dt)
        {
            // Column 1 holds the style and column 2 the price. For rows A, B, A with prices 10, x,
            // 5, the check reports A as a duplicate and B as having a bad price. The method then
            // returns true.
            bool isError=false;
            bool isValueError = false;
            List<string> StyleHs = new List<string>();
            List<string> ErrStyleRow = new List<string>();
            List<string> ErrValueRow = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                // Styles are trimmed before comparing, so "A " and "A" count as duplicates. A
                // style that appears three times is listed twice.
                if (!StyleHs.Contains(dr[1].ToString().Trim()))
                {
                    StyleHs.Add(dr[1].ToString().Trim());
                }
                else
                {
                    isError = true;
                    ErrStyleRow.Add(dr[1].ToString().Trim());
                }
                decimal tempValue=0;
                // decimal.TryParse here uses the current culture's number format.
                if (!decimal.TryParse(dr[2].ToString().Trim(), out tempValue))
                {
                    isValueError = true;
                    ErrValueRow.Add(dr[1].ToString().Trim());
                }
            }
            string warn = "";
            if (isError)
            {
                warn += "以下款式重复";
                foreach (string s in ErrStyleRow)
                {
                    warn += "\n" + s;
                }
            }
            if (isValueError)
            {
                // The leading newline separates this block from the duplicate list when both
                // appear.
                warn += "\n以下款式价格有误";
                foreach (string s in ErrValueRow)
                {
                    warn += "\n" + s;
                }
            }
            if (isError || isValueError)
            {
                warn += "\n请编辑后再导入";
                MessageBox.Show(warn);
            }
            return (isError || isValueError);
        }
        void popup_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Refreshes the list as the popup closes, whether or not the popup saved anything.
            Bind();
        }

        private void btnDetail_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            // The clicked row only supplies BatchID, and the full header with its details is
            // fetched again below.
            ModifyPriceHeader header = (ModifyPriceHeader)btn.DataContext;


            // _level is whatever Bind, the selector or an import last set. In normal mode Bind
            // does not set it.
            if (_type == "COMPAIGN")
                header = App.Controller.Client.GetCampaignPriceHistoryOne(App.Controller.Brand, App.Controller.MarketID, _level, header.BatchID, App.Controller.UserToken);
            else
                header = App.Controller.Client.GetModifyPriceHistoryOne(App.Controller.Brand, App.Controller.MarketID, _level, header.BatchID, App.Controller.UserToken);
            // The four-argument constructor leaves Detail without a type, so it opens read-only:
            // no save button and locked pickers.
            Detail page = new Detail(_mainShell, header.DetailS, header.BeginTime, header.EndTime);
            _mainShell.NavigatePage(page, "");
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            Bind();
        }

        /// <summary>
        /// async void: exceptions from the history call are not caught here, and the progress
        /// indicator is hidden whether or not the call fails.
        /// </summary>
        private async void Bind()
        {
            _mainShell.progressIndicator.Visibility = System.Windows.Visibility.Visible;
            try
            {
            ModifyPriceHeader[] headerS = new ModifyPriceHeader[] { };
            if (_type == "COMPAIGN")
            {
                // In campaign mode, market CN gets the full level list. Every other market gets
                // only the first entry, with an empty level.
                if (App.Controller.MarketID == "CN")
                {
                    // The items are cleared and re-added on every Bind, including each popup
                    // close. Setting SelectedItem below raises priceLevel_SelectionChanged, which
                    // loads history for that level as well as the load later in this method.
                    this.priceLevel.Items.Clear();
                    this.priceLevel.Items.Add("官网");
                    this.priceLevel.Items.Add("(105)天猫");
                    this.priceLevel.Items.Add("(113)京东");
                    this.priceLevel.Items.Add("(165)淘宝C2C");
                    this.priceLevel.Items.Add("(173)淘宝BSX");
                    this.priceLevel.Items.Add("(179)京东BSX");
                    this.priceLevel.Items.Add("(178)LAZADA");
                    this.priceLevel.Items.Add("(208)天猫Outlets店");
                    this.priceLevel.Items.Add("(206)SGShopee");
                    this.priceLevel.Items.Add("(206)MYShopee");
                    this.priceLevel.Items.Add("(206)IDShopee");
                    this.priceLevel.Items.Add("(206)THShopee");
                    this.priceLevel.Items.Add("(206)VNShopee");
                    // A null _level means the first load, which defaults to the (105) entry and
                    // level 105. An empty string maps to the first entry.
                    if (_level == null)
                    {
                        this.priceLevel.SelectedItem = "(105)天猫";
                        _level = "105";
                    }
                    else
                    {
                        // Level 206 always selects the SG entry here, whichever market an earlier
                        // choice used. A level not listed leaves nothing selected after the Clear
                        // above.
                        switch (_level)
                        {
                            case "": this.priceLevel.SelectedItem = "官网"; break;
                            case "105": this.priceLevel.SelectedItem = "(105)天猫"; break;
                            case "113": this.priceLevel.SelectedItem = "(113)京东"; break;
                            case "165": this.priceLevel.SelectedItem = "(165)淘宝C2C"; break;
                            case "173": this.priceLevel.SelectedItem = "(173)淘宝BSX"; break;
                            case "179": this.priceLevel.SelectedItem = "(179)京东BSX"; break;
                            case "178": this.priceLevel.SelectedItem = "(178)LAZADA"; break;
                            case "208": this.priceLevel.SelectedItem = "(208)天猫Outlets店"; break;
                            case "206": this.priceLevel.SelectedItem = "(206)SGShopee"; break;
                        }
                    }
                }
                else
                {
                    this.priceLevel.Items.Clear();
                    this.priceLevel.Items.Add("官网");
                    this.priceLevel.SelectedItem = "官网";
                    _level = "";
                }
                // Every branch above has set _level by this point. Campaign history is queried
                // with App.Controller.MarketID, not _MarketID.
                headerS = await App.Controller.Client.GetCampaignPriceHistoryAsync(App.Controller.Brand, App.Controller.MarketID, _level, App.Controller.UserToken);
                btnOUT.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                this.priceLevel.Visibility = Visibility.Collapsed;
                this.levelLabel.Visibility = Visibility.Collapsed;
                string levelID = "153";
                if (App.Controller.MarketID == "MY" || App.Controller.MarketID == "MM" || App.Controller.MarketID == "ID" || App.Controller.MarketID == "TH"
                    || App.Controller.MarketID == "PH" || App.Controller.MarketID == "AU" || App.Controller.MarketID == "GB" || App.Controller.MarketID == "ME") levelID = "";
                headerS = await App.Controller.Client.GetModifyPriceHistoryAsync(App.Controller.Brand, App.Controller.MarketID, levelID, App.Controller.UserToken);
                btnOUT.Visibility = System.Windows.Visibility.Collapsed;
            }
            // The conversion writes the new times back into the header objects before they are
            // bound.
            foreach (ModifyPriceHeader header in headerS)
            {
                DateTime start = header.BeginTime;
                DateTime end = header.EndTime;
                TimeZoneInfo localTZ = TimeZoneInfo.Local;
                double offSetTime = localTZ.GetUtcOffset(start).TotalHours;
                if (offSetTime != 8)
                {
                    DateTime beginTimeLocal = start.AddHours(-8).AddHours(offSetTime);
                    DateTime endTimeLocal = end.AddHours(-8).AddHours(offSetTime);
                    start = beginTimeLocal;
                    end = endTimeLocal;
                }
                header.BeginTime = start;
                header.EndTime = end;
            }


            CollectionViewSource ModifyPriceHeaderDS = FindResource("ModifyPriceHeaderDS") as CollectionViewSource;
            ModifyPriceHeaderDS.Source = headerS;
            // btnEdit is shown only once a load has completed without throwing.
            btnEdit.Visibility = System.Windows.Visibility.Visible;
            }
            finally
            {
                _mainShell.progressIndicator.Visibility = System.Windows.Visibility.Hidden;
            }
        }

        private void btnOUT_Click(object sender, RoutedEventArgs e)
        {
            // Copies a fixed template workbook to the chosen path. Because the check uses Contains
            // rather than an ending test, "a.xlsx" keeps its name while "prices" becomes
            // "prices.xls".
            System.Windows.Forms.SaveFileDialog ofl = new System.Windows.Forms.SaveFileDialog();
            ofl.Filter = "Excel|*.xls";
            if (ofl.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string dir = ofl.FileName;
                string template = @"\\fileserver.example\e-shop\Templates2.xls";
                if (!dir.Contains(".xls")) dir = dir.Trim() + ".xls";
                try
                {
                    // Overwrite is on, so an existing file at the path is replaced. Any copy error
                    // is shown as a message.
                    File.Copy(template, dir, true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// 价格等级切换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void priceLevel_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //根据价格等级请求数据
            _mainShell.progressIndicator.Visibility = System.Windows.Visibility.Visible;
            // With no selected item, nothing is loaded.
            if (priceLevel.SelectedItem != null)
            {
                // The market resets to the app's market on every change. Only the 206 entries and
                // level 178 replace it, so the (206) TH entry queries market TH with level 206.
                _MarketID = App.Controller.MarketID;
                switch (priceLevel.SelectedItem.ToString())
                {
                    case "官网": _level = ""; break;
                    case "(105)天猫": _level = "105"; break;
                    case "(113)京东": _level = "113"; break;
                    case "(165)淘宝C2C": _level = "165"; break;
                    case "(173)淘宝BSX": _level = "173"; break;
                    case "(179)京东BSX": _level = "179"; break;
                    case "(178)LAZADA": _level = "178"; break;
                    case "(208)天猫Outlets店": _level = "208"; break;
                    case "(206)SGShopee":
                        {
                            _level = "206";
                            _MarketID = "SG";
                            break;
                        }
                    case "(206)MYShopee":
                        {
                            _level = "206";
                            _MarketID = "MY";
                            break;
                        }
                    case "(206)THShopee":
                        {
                            _level = "206";
                            _MarketID = "TH";
                            break;
                        }
                    case "(206)IDShopee":
                        {
                            _level = "206";
                            _MarketID = "ID";
                            break;
                        }
                    case "(206)VNShopee":
                        {
                            _level = "206";
                            _MarketID = "VN";
                            break;
                        }
                }
                ModifyPriceHeader[] headerS = new ModifyPriceHeader[] { };
                // Level 178 forces market MY after the switch, as the Excel import does.
                if (_level == "178")
                {
                    _MarketID = "MY";
                }
                try
                {
                // Uses _MarketID rather than App.Controller.MarketID, so the market picked by the
                // selected entry is the one queried.
                headerS = await App.Controller.Client.GetCampaignPriceHistoryAsync(App.Controller.Brand, _MarketID, _level, App.Controller.UserToken);
                foreach (ModifyPriceHeader header in headerS)
                {
                    DateTime start = header.BeginTime;
                    DateTime end = header.EndTime;
                    TimeZoneInfo localTZ = TimeZoneInfo.Local;
                    double offSetTime = localTZ.GetUtcOffset(start).TotalHours;
                    if (offSetTime != 8)
                    {
                        DateTime beginTimeLocal = start.AddHours(-8).AddHours(offSetTime);
                        DateTime endTimeLocal = end.AddHours(-8).AddHours(offSetTime);
                        start = beginTimeLocal;
                        end = endTimeLocal;
                    }
                    header.BeginTime = start;
                    header.EndTime = end;
                }
                CollectionViewSource ModifyPriceHeaderDS = FindResource("ModifyPriceHeaderDS") as CollectionViewSource;
                ModifyPriceHeaderDS.Source = headerS;
                btnEdit.Visibility = System.Windows.Visibility.Visible;
                }
                finally
                {
                _mainShell.progressIndicator.Visibility = System.Windows.Visibility.Hidden;
                }
            }
        }
    }
}
