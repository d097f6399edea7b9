/*
 * Looks up stock for one style, which is identified by the first 11 characters of a search
 * keyword. LoadInventory fetches the style's details and its group of suggested styles, then the
 * SKU-level on-hand rows for that group, and builds size and color filter lists from the SKU
 * codes. In those codes, characters 0-10 are the style, 11-12 the color and 13-14 the size. The
 * two drop-downs store the selected keys in _currentSize and _currentColor, where "0" means all.
 * BindOnhandItem and BindColorOnhandItem filter the stored rows by the chosen pair.
 * Double-clicking an on-hand cell loads detail lists for that SKU, and the buttons open related
 * pages in new shell windows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Controls.Primitives;

using ZENNOBEX.Common;
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;
using ZENNOBEX.Module.MainFileModule.StyleFunction;
using Style = ZENNOBEX.EOService.Style;

namespace ZENNOBEX.Module.CustomerServiceModule.InventoryQuery
{
    /// <summary>
    /// Inventory.xaml 的交互逻辑
    /// </summary>
    public partial class Inventory : Page, ISearch, ISetChannel
    {
        /// <summary>
        /// Host shell whose progress indicator LoadInventory shows and then collapses.
        /// </summary>
        private MainShell _mainShell;

        /// <summary>
        /// Style code taken from SearchKeyword or the constructor; every loading handler returns
        /// early while it is blank.
        /// </summary>
        private string _styleID;

        /// <summary>
        /// Styles returned for the current style's group; their IDs make up the on-hand query and
        /// they are bound to StyleGroupADS.
        /// </summary>
        private Style[] _suggestStyles;
        private OnhandItem[] _onhandItems;
        /// <summary>
        /// SKU-level on-hand rows that all size and color filtering reads; each SkuID needs at
        /// least 15 characters for the Substring calls.
        /// </summary>
        private OnhandItem[] _onhandItemsSkuid;
        private InvetoryDetail[] invDetails;
        private InvetoryDetail[] invDetailsDesc;
        /// <summary>
        /// Looked up in LoadInventory and also used by the double-click handler, which therefore
        /// depends on a prior load.
        /// </summary>
        private System.Windows.Data.CollectionViewSource invDeailDS;
        private System.Windows.Data.CollectionViewSource invDeailDescDS;

        /// <summary>
        /// Selected color and size keys; "0" means all. The SelectionChanged handlers set them once
        /// LoadInventory selects the first entry.
        /// </summary>
        private string _currentColor;
        private string _currentSize;

        private string _skuId;

        int _channelID = 0;

        #region Construction

        public Inventory(MainShell shell)
        {
            // Insert code required on object creation below this point.
            InitializeComponent();
            _mainShell = shell;
        }

        /// <summary>
        /// Stores the style ID without loading; SetChannel or SearchKeyword later triggers
        /// LoadInventory for it.
        /// </summary>
        public Inventory(MainShell shell, string _newstyleID)
        {
            _styleID = _newstyleID;
            InitializeComponent();
            _mainShell = shell;
        }

        #endregion


        private void drpSize_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(_styleID))
            {
                return;
            }

            // Items are KeyValuePair entries because the ItemsSource is a SortedList, and Key
            // holds the size code.
            if (drpSize.Items.Count > 0 && e.AddedItems.Count > 0)
            {
                KeyValuePair<string, string> k = (KeyValuePair<string, string>)e.AddedItems[0];
                _currentSize = k.Key;
                this.BindOnhandItem(_styleID, k.Key);
            }
        }

        private async void lstSuggest_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ListViewItem item = sender as ListViewItem;
            if (item != null)
            {
            }
        }

        #region ISearch Members

        /// <summary>
        /// Blank keywords are ignored. A keyword shorter than 11 characters keeps the previous
        /// style ID and reloads it if one exists. A longer keyword such as a full 15-character SKU
        /// is cut to its 11-character style part.
        /// </summary>
        public void SearchKeyword(string keyword)
        {
            if (string.IsNullOrEmpty(keyword))
            {
                return;
            }

            if (keyword.Length >= 11)
            {
                _styleID = keyword.Substring(0, 11);
            }

            if (string.IsNullOrWhiteSpace(_styleID))
            {
                return;
            }

            this.LoadInventory();
        }

        #endregion

        #region ISetChannel Members

        /// <summary>
        /// Stores the channel, then reloads the current style if one is set.
        /// </summary>
        public void SetChannel(int channelID)
        {
            this._channelID = channelID;

            if (string.IsNullOrWhiteSpace(_styleID))
            {
                return;
            }

            this.LoadInventory();
        }

        #endregion

        /// <summary>
        /// Both panels stay hidden until LoadInventory shows them.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            grdMain.Visibility = System.Windows.Visibility.Hidden;
            gridStyleInfo.Visibility = System.Windows.Visibility.Hidden;
        }

        private async void LoadInventory()
        {
            _mainShell.progressIndicator.Visibility = System.Windows.Visibility.Visible;

            if (string.IsNullOrEmpty(_styleID))
            {
                btnsFunc.Visibility = System.Windows.Visibility.Visible;
            }

            // The style is requested even when _styleID is empty; a null result keeps the info
            // panel hidden.
            Style sty = await App.Controller.Client.GetStyleAsync(App.Controller.MarketID, "GIO", "", _styleID, App.Controller.Language, App.Controller.UserToken);

            // Hiding the panel first means a null style does not leave the previous style's panel
            // showing.
            gridStyleInfo.Visibility = System.Windows.Visibility.Hidden;
            if (sty != null)
            {
                labOnhandStyle.Content = _styleID;
                gridStyleInfo.Visibility = System.Windows.Visibility.Visible;
                tbStyleName.Text = sty.Name;
                tbDesc.Text = sty.Description;
                // N2 uses the current culture, so 1234.5 becomes "1,234.50" where commas group
                // thousands.
                tbOriPrice.Text = string.Format("{0:N2}", sty.OriginalPrice);
                tbCurrPrice.Text = string.Format("{0:N2}", sty.CurrentPrice);
                string composes = string.Empty;
                // Each checked component adds value, percent sign and name plus two spaces, so
                // value 80 and name Cotton give "80%Cotton  ".
                foreach (PropertyValue pv in sty.ProductProperty.Compose)
                {
                    if (pv.Checked)
                    {
                        composes = composes + pv.Value + "%" + pv.Name + "  ";
                    }
                }
                tbProperty1.Text = composes;
                // Care and thickness show only the first checked entry; with none checked, the
                // text box keeps its earlier text.
                foreach (PropertyValue pv in sty.ProductProperty.Care)
                {
                    if (pv.Checked)
                    {
                        tbProperty2.Text = pv.Name;
                        break;
                    }
                }
                foreach (AttributeValue av in sty.ProductProperty.Thickness)
                {
                    if (av.Checked)
                    {
                        tbProperty3.Text = av.Name;
                        break;
                    }
                }
            }

            grdMain.Visibility = System.Windows.Visibility.Visible;

            _suggestStyles = await App.Controller.Client.GetSuggestStylesAsync(App.Controller.MarketID, _styleID, App.Controller.UserToken);

            System.Windows.Data.CollectionViewSource StyleGroupADS = this.FindResource("StyleGroupADS") as System.Windows.Data.CollectionViewSource;
            invDeailDS = this.FindResource("invDeailDS") as System.Windows.Data.CollectionViewSource;
            invDeailDescDS = this.FindResource("invDeailDescDS") as System.Windows.Data.CollectionViewSource;
            // Clears the detail lists and color description so that rows for a SKU chosen before
            // the reload do not remain.
            colorDesc.Text = string.Empty;
            invDeailDescDS.Source = null;
            invDeailDS.Source = null;
            StyleGroupADS.Source = _suggestStyles;

            // Joins the IDs with a trailing semicolon, so IDs A and B give "A;B;", and an empty
            // group gives an empty string.
            string styleList = string.Empty;
            foreach (Style s in _suggestStyles)
            {
                styleList += s.Id + ";";
            }

            _onhandItems = await App.Controller.Client.GetControllingOnhandItemsAllChannelAsync(App.Controller.MarketID, styleList, App.Controller.UserToken);
            // The filter lists and the on-hand list are built from this SKU-level result.
            _onhandItemsSkuid = await App.Controller.Client.GetSkuidControllingOnhandItemsAllChannelAsync(App.Controller.MarketID, styleList, App.Controller.UserToken);
            SortedList<string, string> sizeList = new SortedList<string, string>();
            SortedList<string, string> colorList = new SortedList<string, string>();
            sizeList.Add("0", "全部");
            colorList.Add("0", "全部");
            // Rows of other styles in the group are skipped. ContainsKey prevents the
            // duplicate-key exception that SortedList.Add would throw. For a SKU ending in 0532,
            // the color is "05" and the size is "32".
            foreach (OnhandItem o in _onhandItemsSkuid)
            {
                if (!sizeList.ContainsKey(o.SkuID.Substring(13, 2))
                    && o.SkuID.Substring(0, 11) == _styleID)
                    sizeList.Add(o.SkuID.Substring(13, 2), o.SkuID.Substring(13, 2));
                if (!colorList.ContainsKey(o.SkuID.Substring(11, 2))
                    && o.SkuID.Substring(0, 11) == _styleID)
                    colorList.Add(o.SkuID.Substring(11, 2), o.SkuID.Substring(11, 2));
            }

            // Setting SelectedIndex raises the SelectionChanged handlers, which set _currentSize
            // and _currentColor to "0" and filter the list before the explicit calls below.
            drpSize.ItemsSource = sizeList;
            drpSize.SelectedIndex = 0;
            drpColor.ItemsSource = colorList;
            drpColor.SelectedIndex = 0;

            // Both lists always hold the "0" entry, so Count is at least 1 here.
            if (sizeList.Count > 0)
            {
                BindOnhandItem(_styleID, sizeList.Keys[0]);
                labNoOnhand.Visibility = Visibility.Hidden;
                lstOnhand.Visibility = Visibility.Visible;
            }
            else
            {
                labNoOnhand.Visibility = Visibility.Visible;
                lstOnhand.Visibility = Visibility.Hidden;
            }


            if (colorList.Count > 0)
            {
                BindColorOnhandItem(_styleID, colorList.Keys[0]);
                labNoOnhand.Visibility = Visibility.Hidden;
                lstOnhand.Visibility = Visibility.Visible;
            }
            else
            {
                labNoOnhand.Visibility = Visibility.Visible;
                lstOnhand.Visibility = Visibility.Hidden;
            }

            _mainShell.progressIndicator.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// The branch is chosen from _currentSize and _currentColor, while sizeID supplies the size
        /// that is matched. When the size is "0" and a color is chosen, it delegates to
        /// BindColorOnhandItem, which handles that state itself, so the two methods do not call
        /// each other in a loop.
        /// </summary>
        private void BindOnhandItem(string styleID, string sizeID)
        {
            List<OnhandItem> os = new List<OnhandItem>();
            if (_currentSize == "0" && _currentColor == "0")
            {
                foreach (OnhandItem o in _onhandItemsSkuid)
                {
                    if (o.SkuID.Substring(0, 11) == styleID)
                        os.Add(o);
                }
                System.Windows.Data.CollectionViewSource onhandDS = this.FindResource("onhandDS") as System.Windows.Data.CollectionViewSource;
                onhandDS.Source = os.ToArray();
                if (os.Count > 0)
                {
                    labNoOnhand.Visibility = Visibility.Hidden;
                    lstOnhand.Visibility = Visibility.Visible;
                }
                else
                {
                    labNoOnhand.Visibility = Visibility.Visible;
                    lstOnhand.Visibility = Visibility.Hidden;
                }
            }
            else if (_currentSize != "0" && _currentColor == "0")
            {
                foreach (OnhandItem o in _onhandItemsSkuid)
                {
                    // Matches style and size only; for size "32", every color of the style with a
                    // SKU ending in 32 is kept.
                    if (o.SkuID.Substring(0, 11) == styleID && o.SkuID.Substring(13, 2) == sizeID)
                        os.Add(o);
                }
                System.Windows.Data.CollectionViewSource onhandDS = this.FindResource("onhandDS") as System.Windows.Data.CollectionViewSource;
                onhandDS.Source = os.ToArray();
                if (os.Count > 0)
                {
                    labNoOnhand.Visibility = Visibility.Hidden;
                    lstOnhand.Visibility = Visibility.Visible;
                }
                else
                {
                    labNoOnhand.Visibility = Visibility.Visible;
                    lstOnhand.Visibility = Visibility.Hidden;
                }
            }
            else if (_currentSize == "0" && _currentColor != "0")
            {
                BindColorOnhandItem(_styleID, _currentColor);
            }
            else
            {
                foreach (OnhandItem o in _onhandItemsSkuid)
                {
                    // Both keys are set, so for color "05" and size "32" only SKUs with 0532 after
                    // the style part remain.
                    if (o.SkuID.Substring(0, 11) == styleID && o.SkuID.Substring(13, 2) == sizeID && o.SkuID.Substring(11, 2) == _currentColor)
                        os.Add(o);
                }

                System.Windows.Data.CollectionViewSource onhandDS = this.FindResource("onhandDS") as System.Windows.Data.CollectionViewSource;
                onhandDS.Source = os.ToArray();
                if (os.Count > 0)
                {
                    labNoOnhand.Visibility = Visibility.Hidden;
                    lstOnhand.Visibility = Visibility.Visible;
                }
                else
                {
                    labNoOnhand.Visibility = Visibility.Visible;
                    lstOnhand.Visibility = Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// Opens the double-clicked suggested style in a new shell window; the new page gets only
        /// the style ID and loads it through SetChannel or SearchKeyword.
        /// </summary>
        private void ListView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ListView list = (sender as ListView);
            Style style = (Style)(list.SelectedItem as Style);
            if (style == null)
            {
                return;
            }
            MainShell ms = new MainShell("");
            Inventory page = new Inventory(ms, style.Id);
            ms.NavigatePage(page, "");
            ms.Show();
        }

        private void onhandItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ItemsControl items = (sender as ItemsControl);
            object o = items.Items;
        }

        /// <summary>
        /// Expects a Grid template whose Border holds a StackPanel with the SKU text box at index 0
        /// and a description text box at index 2.
        /// </summary>
        private async void onHandsItems_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {

            Console.WriteLine(sender == null);
            if (sender != null)
            {
                if (sender is Grid)
                {
                    Grid grid = (Grid)sender;
                    UIElementCollection uis = grid.Children;
                    foreach (var ui in uis)
                    {
                        if (ui is Border)
                        {
                            Border b = (Border)ui;
                            if (b.Child is StackPanel)
                            {
                                StackPanel sp = (StackPanel)b.Child;
                                UIElement spChild = sp.Children[0];
                                UIElement spChild1 = sp.Children[2];
                                if (spChild1 is TextBox)
                                {
                                    try
                                    {
                                        TextBox tb = (TextBox)spChild1;
                                        string desc = tb.Text;
                                        // Drops the first character and cuts at the first slash,
                                        // so "xRed/M" gives "Red". Empty text or text with no
                                        // slash throws and is caught, leaving the description
                                        // empty.
                                        desc = desc.Substring(1);
                                        desc = desc.Remove(desc.IndexOf('/'));
                                        this.colorDesc.Text = desc;
                                    }
                                    catch (Exception)
                                    {
                                        this.colorDesc.Text = "";
                                    }
                                }

                                if (spChild is TextBox)
                                {
                                    TextBox tb = (TextBox)spChild;
                                    string skuid = tb.Text;
                                    this._skuId = skuid;
                                    // Appends the color code from the SKU, so "Red" and color "05"
                                    // give "Red|05".
                                    this.colorDesc.Text += "|" + this._skuId.Substring(11, 2);

                                    Console.WriteLine(skuid);
                                    // Uses the size selected in the drop-down, so "0" passes the
                                    // all-sizes key to the service.
                                    this.invDetailsDesc = await App.Controller.Client.GetSkuidAllSizeNameAsync(App.Controller.MarketID, skuid, _currentSize);
                                    if (this.invDetailsDesc.Length != 0)
                                    {
                                        // The first row's channel name is replaced with the
                                        // localized Inventory_tChannelID text.
                                        this.invDetailsDesc[0].Channel.Name = (string)App.Current.FindResource("Inventory_tChannelID");
                                    }
                                    this.invDeailDescDS.Source = this.invDetailsDesc;

                                    this.invDetails = await App.Controller.Client.GetSkuidOnHandDetailAsync(App.Controller.MarketID, skuid, App.Controller.UserToken, _currentSize);
                                    if (this.invDetails.Length != 0)
                                    {

                                        InvetoryDetail itemFinal = this.invDetails[0];
                                        if (itemFinal != null)
                                        {
                                            // Likewise, the first detail row is renamed with the
                                            // localized Inventory_ControllingInvy text.
                                            itemFinal.Channel.Name = (string)App.Current.FindResource("Inventory_ControllingInvy");
                                        }
                                    }
                                    this.invDeailDS.Source = this.invDetails;
                                }

                            }
                        }
                    }
                }
            }
        }

        // 搜索商品照片
        private  void btnClick_searchPhotosDetail(object sender, RoutedEventArgs e)
        {
            if (String.IsNullOrEmpty(_styleID)) return;
            
            MainShell ms = new MainShell("");
            // Opens the photo page for the current style in its own shell window.
            ColorsEdit page = new ColorsEdit(ms, App.Controller.MarketID, _styleID, App.Controller.Language, true);
            ms.NavigatePage(page, "");
            ms.Show();
        }

        private void btnSearchSizes_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(_styleID))
            {
                return;
            }
            MainShell ms = new MainShell("");
            SizeDetail sd = new SizeDetail(ms, App.Controller.MarketID, _styleID, App.Controller.Language);
            ms.NavigatePage(sd, "");
            ms.Show();
        }

        private void drpColor_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(_styleID))
            {
                return;
            }

            // As with the size list, the selected item is a KeyValuePair whose Key is the color
            // code.
            if (drpColor.Items.Count > 0 && e.AddedItems.Count > 0)
            {
                KeyValuePair<string, string> k = (KeyValuePair<string, string>)e.AddedItems[0];
                _currentColor = k.Key;
                this.BindColorOnhandItem(_styleID, k.Key);
            }
        }

        /// <summary>
        /// Mirrors BindOnhandItem with the roles swapped. When a size is set and the color is "0",
        /// it hands off to BindOnhandItem, whose size-only branch filters without calling back
        /// here.
        /// </summary>
        private void BindColorOnhandItem(string styleID, string colorID)
        {
            List<OnhandItem> os = new List<OnhandItem>();
            if (_currentSize == "0" && _currentColor != "0")
            {
                foreach (OnhandItem o in _onhandItemsSkuid)
                {
                    if (o.SkuID.Substring(0, 11) == styleID
                        && o.SkuID.Substring(11, 2) == colorID)
                        os.Add(o);
                }
                System.Windows.Data.CollectionViewSource onhandDS = this.FindResource("onhandDS") as System.Windows.Data.CollectionViewSource;
                onhandDS.Source = os.ToArray();

                if (os.Count > 0)
                {
                    labNoOnhand.Visibility = Visibility.Hidden;
                    lstOnhand.Visibility = Visibility.Visible;
                }
                else
                {
                    labNoOnhand.Visibility = Visibility.Visible;
                    lstOnhand.Visibility = Visibility.Hidden;
                }
            }
            else if (_currentSize == "0" && _currentColor == "0")
            {
                foreach (OnhandItem o in _onhandItemsSkuid)
                {
                    if (o.SkuID.Substring(0, 11) == styleID)
                        os.Add(o);
                }
                System.Windows.Data.CollectionViewSource onhandDS = this.FindResource("onhandDS") as System.Windows.Data.CollectionViewSource;
                onhandDS.Source = os.ToArray();

                if (os.Count > 0)
                {
                    labNoOnhand.Visibility = Visibility.Hidden;
                    lstOnhand.Visibility = Visibility.Visible;
                }
                else
                {
                    labNoOnhand.Visibility = Visibility.Visible;
                    lstOnhand.Visibility = Visibility.Hidden;
                }
            }
            else if (_currentSize != "0" && _currentColor == "0")
            {
                BindOnhandItem(_styleID, _currentSize);
            }
            else
            {
                foreach (OnhandItem o in _onhandItemsSkuid)
                {
                    // Matches the passed color together with the stored size, so color "05" and
                    // size "32" keep only SKUs with 0532 after the style part.
                    if (o.SkuID.Substring(0, 11) == styleID
                        && o.SkuID.Substring(11, 2) == colorID
                        && o.SkuID.Substring(13, 2) == _currentSize
                        )
                        os.Add(o);
                }
                System.Windows.Data.CollectionViewSource onhandDS = this.FindResource("onhandDS") as System.Windows.Data.CollectionViewSource;
                onhandDS.Source = os.ToArray();
                if (os.Count > 0)
                {
                    labNoOnhand.Visibility = Visibility.Hidden;
                    lstOnhand.Visibility = Visibility.Visible;
                }
                else
                {
                    labNoOnhand.Visibility = Visibility.Visible;
                    lstOnhand.Visibility = Visibility.Hidden;
                }
            }
        }
    }
}
