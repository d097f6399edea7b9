/*
 * Shows the colors of one style in a list, with one toggle column per market, and lets the user
 * set the default color, series and per-market status, then save them through the service client.
 * Page_Loaded picks the mode from isscreach. In the lookup mode, loadColorsDetail only fills the
 * list. Otherwise Bind fetches the colors into crs together with each color's market statuses. The
 * header buttons built by BindGridview, the default checkboxes and btnsave_Click all read or
 * change that same crs array. Double-clicking a row opens a per-color page, chosen by isscreach.
 */
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Color = ZENNOBEX.EOService.Color;

namespace ZENNOBEX.Module.MainFileModule.StyleFunction
{
    /// <summary>
    /// ColorsEditNew.xaml 的交互逻辑
    /// </summary>
    public partial class ColorsEditNew : Page
    {
        private StyleMarket[] sm;
        private MainShell ms;
        /// <summary>
        /// Colors being edited, filled by Bind, and read by default_Checked, Button_Click_1 and
        /// btnsave_Click; loadColorsDetail does not store its result here.
        /// </summary>
        private Color[] crs;
        private string style;
        private string langerageid;
        private string marketid;
        private PopupWindow pop;
        /// <summary>
        /// Picks the lookup path (loadColorsDetail on load, ColorDetail on double-click) instead of
        /// the edit path (Bind, ColorEdit).
        /// </summary>
        private bool isscreach;
        public ColorsEditNew()
        {
            InitializeComponent();
        }

        public ColorsEditNew(MainShell ms, string marketid, string langerageid, string style, bool isscreach)
        {
            InitializeComponent();
            this.crs = crs;
            this.ms = ms;
            this.style = style;
            this.marketid = marketid;
            this.langerageid = langerageid;
            this.pop = pop;
            this.isscreach = isscreach;
        }

        /// <summary>
        /// Also builds the market columns; isscreach stays false, so Page_Loaded still runs Bind,
        /// which replaces the passed crs with a fresh fetch.
        /// </summary>
        public ColorsEditNew(Color[] crs, MainShell ms, string marketid, string langerageid, string style, PopupWindow pop)
        {
            InitializeComponent();
            this.crs = crs;
            this.ms = ms;
            this.style = style;
            this.marketid = marketid;
            this.langerageid = langerageid;
            this.pop = pop;
            BindGridview();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {

            if (isscreach)
            {
                loadColorsDetail();
            }
            else
            {
                Bind();
            }
        }
        /// <summary>
        /// Market codes from the service; each becomes a header button whose Content is the code
        /// that Button_Click_1 compares with StyleMarket.Market.
        /// </summary>
        private string[] getmarket;

        /// <summary>
        /// Colors are fetched for App.Controller.MarketID, not the marketid field. Statuses are
        /// then awaited one color at a time, so N colors take N+1 service calls before the list is
        /// shown and the progress indicator is hidden.
        /// </summary>
        public async void Bind()
        {
            ms.progressIndicator.Visibility = Visibility.Visible;
            laTitle.Content = style + (string)Application.Current.FindResource("ColorEdit_Label6");
            crs = await App.Controller.Client.GetColorsEditAsync(App.Controller.MarketID, style, langerageid, App.Controller.UserToken);
            foreach (Color co in crs)
            {
                co.Marketstatus = await App.Controller.Client.GetStyleMarketStatusAsync(style, co.Id);

            }
            listStyle.ItemsSource = crs;

            ms.progressIndicator.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Appends one 52-wide button column per market, then four fixed columns. Style id and
        /// color id are removed again outside CN; for example, markets CN and US seen from US give
        /// two button columns plus default color and series.
        /// </summary>
        public async void BindGridview()
        {

            string msg = (string)Application.Current.FindResource("ColorEdit_ToolTip");
            getmarket = await App.Controller.Client.GetStyleMarketAsync();

            foreach (string market in getmarket)
            {
                GridViewColumn gvc = new GridViewColumn();//基础数据区
                GridViewColumnHeader gvch = new GridViewColumnHeader();

                Button btn = new Button();
                btn.Content = market;
                btn.Background = new SolidColorBrush(Colors.Transparent);
                btn.Width = 50;
                btn.ToolTip = msg;
                btn.BorderThickness = new Thickness(0);
                btn.Click += Button_Click_1;

                gvch.Content = btn;
                gvc.Header = gvch;
                gvc.Width = 52;

                gridview.Columns.Add(gvc);
            }


            GridViewColumn gvc1 = new GridViewColumn();//基础数据区
            GridViewColumn gvc2 = new GridViewColumn();//基础数据区
            GridViewColumn gvc3 = new GridViewColumn();//基础数据区
            GridViewColumn gvc4 = new GridViewColumn();
            gvc1.Header = (string)Application.Current.FindResource("ColorEdit_HeadDefaultcolor");
            gvc2.Header = (string)Application.Current.FindResource("ColorEdit_HeadSeries");
            gvc3.Header = (string)Application.Current.FindResource("ColorEdit_HeadStyleID");
            gvc4.Header = (string)Application.Current.FindResource("ColorEdit_HeadColorID");
            gvc1.Width = 80;
            gvc2.Width = 80;
            gvc3.Width = 115;
            gvc4.Width = 115;

            gridview.Columns.Add(gvc1);
            gridview.Columns.Add(gvc2);
            gridview.Columns.Add(gvc3);
            gridview.Columns.Add(gvc4);
            if (App.Controller.MarketID != "CN")
            {
                gridview.Columns.Remove(gvc3);
                gridview.Columns.Remove(gvc4);
            }
        }

        /// <summary>
        /// Uses App.Controller.Language instead of langerageid and fetches no market statuses, so
        /// this list has nothing for the header toggles or save to act on.
        /// </summary>
        public async void loadColorsDetail()
        {
            laTitle.Content = style + (string)Application.Current.FindResource("ColorEdit_Label6");
            ms.SetStartProcessing();
            Color[] colors = await App.Controller.Client.GetColorsEditAsync(App.Controller.MarketID, style, App.Controller.Language, App.Controller.UserToken);

            listStyle.ItemsSource = colors;
            ms.SetStopProcessing();
        }

        /// <summary>
        /// The color code passed to ChangeSkun is the first two characters of the "longname" label
        /// beside the button; a label shorter than two characters makes Substring throw. ShowDialog
        /// blocks until the popup closes.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Button bt = (Button)sender;
            StackPanel sp = (StackPanel)bt.Parent;
            Label seriseid = (Label)sp.FindName("longname");
            string color = seriseid.Content.ToString().Substring(0, 2);
            string title = (string)Application.Current.FindResource("ColorEdit_Changeskun");
            PopupWindow pj = new PopupWindow();
            ChangeSkun cs = new ChangeSkun(style, ms,color,pj);
            pj.SetContent(cs, title);
            pj.ShowDialog();
        }

        private void listStyle_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Color color = (Color)listStyle.SelectedItem;
            if (color != null)
            {
                if (isscreach)
                {
                    CustomerServiceModule.InventoryQuery.ColorDetail cd = new CustomerServiceModule.InventoryQuery.ColorDetail(ms, marketid, style, color.Id, langerageid);

                    ms.NavigatePage(cd, "");
                }
                else
                {
                    ColorEdit ce = new ColorEdit(ms, marketid, style, color.Id, langerageid);

                    ms.NavigatePage(ce, "");
                }
            }
        }

        /// <summary>
        /// The checkbox sits two panels below the row that holds the "longname" label. Every color
        /// in crs with a different Longname loses DefaultColor, so with unique names only the
        /// checked color keeps the flag.
        /// </summary>
        private void default_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox Cb = (CheckBox)sender;
            StackPanel sp = (StackPanel)Cb.Parent;
            StackPanel sp1 = (StackPanel)sp.Parent;
            Label seriseid = (Label)sp1.FindName("longname");//找当前颜色的name
            foreach (Color co in crs)
            {
                if (co.Longname != seriseid.Content.ToString())
                {
                    co.DefaultColor = false;
                }

            }
        }

        private async void btnsave_Click(object sender, RoutedEventArgs e)
        {
            // Steps run in order: check for a default, save the series of each color, save the
            // default color, then save the status of each color per market. Every step awaits its
            // service call before the next starts.
            ms.SetStartProcessing();
            string defaultcolor = string.Empty;
            bool havedefault = false;
            if (crs == null)
            {
                ms.SetStopProcessing();
                return;
            }
            foreach (Color co in crs)
            {
                if (co.DefaultColor)
                {
                    havedefault = true;
                }
            }
            // Only the CN market requires a default color; elsewhere an empty defaultcolor is sent
            // when none is checked.
            if (!havedefault && App.Controller.MarketID == "CN")
            {
                string msg = (string)Application.Current.FindResource("ColorEdit_Question");
                MessageBox.Show(msg);
                ms.SetStopProcessing();
                return;
            }
            // If several colors are flagged, the last one in crs becomes defaultcolor.
            foreach (Color co in crs)
            {
                if (co.DefaultColor)
                {
                    defaultcolor = co.Id;
                }
                await App.Controller.Client.SaveSeriesAsync(style, co.Id, marketid, co.Seriseid.ToString());
            }
            await App.Controller.Client.SavesDefaultCorAsync(style, defaultcolor, App.Controller.UserToken);//保存默认色
            // Outside CN, only the entry for the user's own market is saved. Status true is sent
            // as "N" and false as "Y". A color with no entry for that market sends an empty
            // status.
            if (App.Controller.MarketID != "CN")
            {
                foreach (Color co in crs)
                {
                    string status = string.Empty;

                    foreach (StyleMarket sm in co.Marketstatus)
                    {
                        if (sm.Market == App.Controller.MarketID)
                        {
                            if (sm.Status)
                            {
                                status = "N";

                                break;
                            }
                            else
                            {
                                status = "Y";
                                break;
                            }
                        }
                    }
                    Process prr = await App.Controller.Client.SaveStyleColorStatusAsync(App.Controller.Brand, App.Controller.MarketID, style, co.Id, status, App.Controller.OperatorID, App.Controller.UserToken);

                }
            }
            else
            {
                // CN saves every market entry of every color; for example, 3 colors with 4 markets
                // make 12 SaveStyleColorStatusAsync calls.
                foreach (Color co in crs)
                {
                    string status = string.Empty;

                    foreach (StyleMarket sm in co.Marketstatus)
                    {
                        if (sm.Status)
                        {
                            status = "N";
                        }
                        else
                        {
                            status = "Y";
                        }
                        Process prr = await App.Controller.Client.SaveStyleColorStatusAsync(App.Controller.Brand, sm.Market, style, co.Id, status, App.Controller.OperatorID, App.Controller.UserToken);
                    }

                }
            }
            string tip = Application.Current.FindResource("Warnings_Success").ToString();
            ms.SetStopProcessing();
            MessageBox.Show(tip);

        }

        /// <summary>
        /// The header button is a column-wide toggle. The current state is taken from crs[0] (from
        /// its last entry for that market), and every color's entry for the market is then set to
        /// the opposite. Example: if crs[0] has US false, all colors get US true.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            Button bt = (Button)sender;

            string name = bt.Content.ToString();
            bool b = false;
            foreach (StyleMarket sm in crs[0].Marketstatus)
            {
                if (sm.Market == name)
                {
                    b = sm.Status;
                }

            }
            if (!b)
            {

                foreach (Color co1 in crs)
                {
                    foreach (StyleMarket sm in co1.Marketstatus)
                    {
                        if (sm.Market == name)
                        {
                            sm.Status = true;
                        }
                    }
                }
            }
            else
            {
                foreach (Color co1 in crs)
                {
                    foreach (StyleMarket sm in co1.Marketstatus)
                    {
                        if (sm.Market == name)
                        {
                            sm.Status = false;

                        }
                    }
                }
            }

        }

        /// <summary>
        /// Only ever enables: the checkbox for the user's own market, or every market checkbox in
        /// CN; otherwise the XAML setting stands.
        /// </summary>
        private void CheckBox_Loaded(object sender, RoutedEventArgs e)
        {
            CheckBox ch = (CheckBox)sender;
            if (App.Controller.MarketID == ch.Content.ToString())
            {
                ch.IsEnabled = true;
            }
            if (App.Controller.MarketID == "CN")
            {
                ch.IsEnabled = true;
            }

        }

        /// <summary>
        /// Default-color checkboxes become editable only in CN.
        /// </summary>
        private void default_Loaded(object sender, RoutedEventArgs e)
        {
            CheckBox ch = (CheckBox)sender;
            if (App.Controller.MarketID == "CN")
            {
                ch.IsEnabled = true;
            }
        }

    }
}
