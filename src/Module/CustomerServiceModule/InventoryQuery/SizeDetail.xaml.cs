/*
 * Shows the size chart of one style and can switch between inch and centimetre data. loaddetail
 * fetches the style from the service and binds its sizes, fit specifics and belt chart to the
 * page's CollectionViewSources. It then fills the from/to size range lists and picks default
 * bounds from the brand and placement. A button runs CalcFitDetail over the chosen range to build
 * size rows by extrapolating fit values, and replaces the style's sizes with them. The unit toggle
 * reloads everything, which drops any computed sizes because _styl is fetched again.
 */
namespace ZENNOBEX.Module.CustomerServiceModule.InventoryQuery
{
    using ZENNOBEX.EOService;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.ServiceModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Documents;
    using System.Windows.Input;

    public partial class SizeDetail : Page
    {
        private MainShell _mainShell;
        private ZENNOBEX.UControl.PopupWindow popup;
        private string _styleID;
        private string _language;
        /// <summary>
        /// The style shown on the page; loaddetail replaces it and Button_Click_2 changes its Sizes
        /// and SizeFitType.
        /// </summary>
        private ZENNOBEX.EOService.Style _styl;
        private string _marketID;

        /// <summary>
        /// Starts true to match the inch load in Page_Loaded; Button_Click_ChangeUnit flips it
        /// before each reload.
        /// </summary>
        private bool isInchUnit = true;

        public SizeDetail(MainShell shell, string marketID, string styleID, string language)
        {
            this.InitializeComponent();
            this._mainShell = shell;
            this.StyleID = styleID;
            this.MarketID = marketID;
            this.Language = language;
        }

        public string StyleID
        {
            get { return this._styleID; }
            set { this._styleID = value; }
        }

        public string MarketID
        {
            get { return this._marketID; }
            set { this._marketID = value; }
        }

        public string Language
        {
            get { return this._language; }
            set { this._language = value; }
        }

        public SizeDetail()
        {
            this.InitializeComponent();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            this.loaddetail("inch");
        }

        /// <summary>
        /// Only "inch" and "cm" fetch data; any other value returns before anything is bound. svall
        /// stays disabled until the load finishes, which blocks input during the await.
        /// </summary>
        public async void loaddetail(string unitType = "inch")
        {
            this._mainShell.SetStartProcessing();
            this.svall.IsEnabled = false;

            if (this._styl != null)
            {
                this._styl = null;
            }

            try
            {
            if (unitType == "inch")
            {
                this._styl = await App.Controller.Client.GetStyleSizeAsync(StyleID, MarketID, this.Language ,App.Controller.UserToken);
            }
            else if (unitType == "cm")
            {
                this._styl = await App.Controller.Client.GetStyleCmSizeAsync(StyleID, MarketID, this.Language, App.Controller.UserToken);
            }
            else
                return;
            }
            catch
            {
                // Stops the indicator before rethrowing, because the normal stop call at the end
                // is never reached when the service call fails.
                this._mainShell.SetStopProcessing();
                throw;
            }

            var sizeDS = this.FindResource("sizeDS") as CollectionViewSource;
            sizeDS.Source = this._styl.Sizes;

            var sizeSpecificsDS = this.FindResource("sizeSpecificsDS") as CollectionViewSource;
            sizeSpecificsDS.Source = this._styl.SizeFit;

            // Hides the fit detail panel when the style has no fit rows; Button_Click_2 makes it
            // visible again.
            if (this._styl.SizeFit.Length == 0)
            {
                this.spfitdetail.Visibility = Visibility.Collapsed;
            }

            var beltlengthData = this.FindResource("beltlengthData") as CollectionViewSource;
            beltlengthData.Source = this._styl.BeltSizeChat;

            if (this._styl.BeltSizeChat.Length == 0)
            {
                this.beltSize.Visibility = Visibility.Collapsed;
            }

            var _subtitle = (string)Application.Current.FindResource("SizeEdit_Size");
            this.labtitle.Content = this._styl.Id + _subtitle;

            string styletypedesc = "";

            this.sizefrom.Items.Clear();
            this.sizeto.Items.Clear();

            // KID styles get sizes 00 to 16 (17 entries), and all other styles get 00 to 54 (55
            // entries). Each number is zero-padded to two digits, so 5 becomes "05", to match the
            // SizeID strings used in CalcFitDetail.
            if (this._styl.BrandID == "KID")
            {
                for (int i = 0; i < 17; i++)
                {
                    string size = i.ToString();
                    if (size.Length == 1)
                        size = "0" + size;
                    this.sizefrom.Items.Add(size);
                    this.sizeto.Items.Add(size);
                }
                this.sizefrom.SelectedItem = "09";
                this.sizeto.SelectedItem = "16";

                if (this._styl.PlaceDesc == "T")
                {
                    styletypedesc = (string)Application.Current.FindResource("SizeEdit_descKID1");
                }
                else
                {
                    styletypedesc = (string)Application.Current.FindResource("SizeEdit_descKID2");
                }
            }
            else
            {
                for (int i = 0; i < 55; i++)
                {
                    string size = i.ToString();
                    if (size.Length == 1)
                        size = "0" + size;
                    this.sizefrom.Items.Add(size);
                    this.sizeto.Items.Add(size);
                }

                if (this._styl.PlaceDesc == "T")
                {
                    this.sizefrom.SelectedItem = "00";

                    if (this._styl != null && this._styl.Sizes.Length > 0)
                    {
                        // Since list index i holds the number i, index Sizes.Length - 1 selects
                        // that number: with 4 sizes the upper bound becomes "03".
                        this.sizeto.SelectedIndex = this._styl.Sizes.Length - 1;
                    }
                    else
                    {
                        this.sizeto.SelectedItem = "05";
                    }

                    if (this._styl.Gender.ToUpper() == "MEN")
                    {
                    }
                    else
                    {
                        styletypedesc = (string)Application.Current.FindResource("Inventory_SizeInchUnit");
                    }
                }
                else if (this._styl.PlaceDesc == "S")
                {
                    // Default ranges by placement: "S" covers 01 to 05 and "B" covers 23 to 30.
                    // Any other placement keeps no selection, and then Button_Click_2 cannot read
                    // the bounds.
                    this.sizefrom.SelectedItem = "01";
                    this.sizeto.SelectedItem = "05";
                }
                else if (this._styl.PlaceDesc == "B")
                {
                    this.sizefrom.SelectedItem = "23";
                    this.sizeto.SelectedItem = "30";
                    if (this._styl.Gender.ToUpper() == "MEN")
                    {
                    }
                    else
                    {
                    }
                }
            }

            if (unitType == "inch")
            {
                txtSize.Content = (string)Application.Current.FindResource("Inventory_SizeInchUnit");
                txtSize1.Content = (string)Application.Current.FindResource("Inventory_SizeInchUnit");
            }
            else
            {
                txtSize.Content = (string)Application.Current.FindResource("Inventory_SizeCmUnit");
                txtSize1.Content = (string)Application.Current.FindResource("Inventory_SizeCmUnit");
            }

            // Enables the view only after every binding and list has been filled.
            this.svall.IsEnabled = true;
            this.svall.Visibility = Visibility.Visible;
            this._mainShell.SetStopProcessing();
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            // Returns null when the from size is larger than the to size, and the handler then
            // leaves the chart unchanged.
            var fitSizes = CalcFitDetail(this._styl, this.sizefrom.SelectedItem.ToString(), this.sizeto.SelectedItem.ToString());
            if (fitSizes == null)
                return;
            // Replaces the style's sizes, so a later calculation looks up existing names and keys
            // in this computed list.
            this._styl.Sizes = fitSizes.ToArray();
            var _data = this.FindResource("sizeDS") as CollectionViewSource;
            this.spfitdetail.Visibility = Visibility.Visible;
            _data.Source = this._styl.Sizes;
            this._styl.SizeFitType = "Y";
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            this._mainShell.Close();
        }

        /// <summary>
        /// Builds one Size for every number in the range from..to, inclusive. Each fit value is
        /// moved from a base size by one SizeGap per size step. Both bounds must parse as integers.
        /// </summary>
        public List<ZENNOBEX.EOService.Size> CalcFitDetail(ZENNOBEX.EOService.Style styl, String from, String to)
        {
            List<ZENNOBEX.EOService.Size> _sizes = new List<ZENNOBEX.EOService.Size>();
            int s2;
            // Base size: 12 for KID styles, 2 for "T" and "S" placements, and 32 for men's or 28
            // for others in the remaining placements.
            if (styl.BrandID == "KID")
            {
                s2 = 12;
            }
            else
            {
                if (styl.PlaceDesc == "T" || styl.PlaceDesc == "S")
                    s2 = 2;
                else
                {
                    if (styl.Gender.ToUpper() == "MEN")
                        s2 = 32;
                    else
                        s2 = 28;
                }
            }

            if (int.Parse(from) > int.Parse(to)) return null;
            var _ss = styl.Sizes.ToList();
            for (int i = int.Parse(from); i <= int.Parse(to); i++)
            {
                bool _has = false;
                string size1 = i.ToString();
                if (size1.Length == 1) size1 = "0" + size1;
                ZENNOBEX.EOService.Size _size = new ZENNOBEX.EOService.Size();

                foreach (var item in _ss)
                {
                    // A size the style already has keeps its key and name; otherwise one is made
                    // from the padded number, such as "ES_SIZENAME_" + Id + "_07" for size 7.
                    if (item.SizeID == size1)
                    {
                        _has = true;
                        _size.SizeID = item.SizeID;
                        _size.SizeKey = item.SizeKey;
                        _size.SizeName = item.SizeName;
                        break;
                    }
                }

                if (!_has)
                {
                    _size.SizeID = size1;
                    _size.SizeKey = "ES_SIZENAME_" + styl.Id + "_" + size1;
                    _size.SizeName = size1;
                }

                // Example: a men's "B" style at size 30 against base 32 gives diff -2, so a fit
                // value of 30 with a gap of 1 becomes 28.
                int diff = int.Parse(_size.SizeID) - s2;

                List<SizeSpecific> _specifics = new List<SizeSpecific>();

                foreach (var item in styl.SizeFit)
                {
                    SizeSpecific _sf = new SizeSpecific();
                    _sf.Key = item.Key;
                    _sf.Name = item.Name;
                    _sf.Value = item.Value + diff * item.SizeGap;
                    _specifics.Add(_sf);
                }

                _size.Specifics = _specifics.ToArray();
                _sizes.Add(_size);
            }

            return _sizes;
        }

        private void Button_Click_ChangeUnit(object sender, RoutedEventArgs e)
        {
            // Reloading gets fresh data from the service, so a fitted range computed earlier is
            // lost.
            isInchUnit = !isInchUnit;
            if (isInchUnit)
            {
                this.loaddetail("inch");
            }
            else
            {
                this.loaddetail("cm");
            }

        }
    }
}
