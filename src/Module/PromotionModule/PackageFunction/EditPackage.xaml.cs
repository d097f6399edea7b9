/*
 * Edits one promotion package campaign on a WPF page. For an existing campaign it loads the record
 * from the service and fills in the name, up to three style groups (A, B and C) with their match
 * and update values, the dates, the flags and the shop list. The user picks styles and shops in
 * modal popups, and Save checks every input before sending it all back. Four CollectionViewSource
 * resources, looked up by key, hold the chosen styles and shops; Bind, the add handlers and Save
 * all read and replace them. Dates move between the local zone and UTC+8 on load and on save.
 */
using ZENNOBEX.Common;
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;
using MahApps.Metro.Controls;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using Style = ZENNOBEX.EOService.Style;

namespace ZENNOBEX.Module.PromotionModule.PackageFunction
{
    /// <summary>
    /// EditPackage.xaml 的交互逻辑
    /// </summary>
    public partial class EditPackage : Page, IChangeLang
    {
        /// <summary>
        /// Shell that owns page navigation; only the back action uses it, both from the Back button
        /// and after a successful save.
        /// </summary>
        MainShell _shell;

        /// <summary>
        /// Channel passed in by the caller. It decides whether the shop section is shown and is
        /// sent unchanged with every save.
        /// </summary>
        int _channelID;

        /// <summary>
        /// Campaign identifier used to fetch the record, to save it, and to build the image folder
        /// path.
        /// </summary>
        String _campaignID;

        /// <summary>
        /// True when the page starts from an empty form. It stops the initial load and is sent to
        /// the service as "Y" or "N".
        /// </summary>
        bool _isNew;


        /// <summary>
        /// The constructor sets up only local UI state and makes no service call; any loading waits
        /// for the Loaded event.
        /// </summary>
        public EditPackage(MainShell shell, int channelID, String campaignID, bool isNew)
        {
            InitializeComponent();

            _shell = shell;
            _campaignID = campaignID;
            _isNew = isNew;
            _channelID = channelID;

            // Both pickers start at today's date, so a new campaign has a zero-length range until
            // the user changes it. Save accepts that, because equal dates pass its order check.
            datePickerFrom2.DateTime = DateTime.Today;
            datePickerTo2.DateTime = DateTime.Today;

            // The shop panel and its title are shown only for channel 7 and collapsed for every
            // other channel. The shop data source is still filled and sent either way.
            if (channelID != 7)
            {
                stackPanelShops.Visibility = Visibility.Collapsed;
                labShopsTitle.Visibility = Visibility.Collapsed;
            }
        }



        /// <summary>
        /// A new package keeps the constructor defaults and never calls the service; only an
        /// existing one is loaded here.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            if (! _isNew) Bind();
        }


        /// <summary>
        /// Fetches the campaign and copies its values into the controls. It runs on page load for
        /// existing packages and again whenever the language changes, so a call replaces any
        /// unsaved edits with the stored values.
        /// </summary>
        private async void Bind()
        {
            progressIndicator.Visibility = Visibility.Visible;

            // These resources are declared by key in the page markup. The same keys are read by
            // the add handlers and by Save, so renaming one means changing every lookup.
            CollectionViewSource ShopDS = this.FindResource("ShopDS") as CollectionViewSource;
            CollectionViewSource StyleGroupADS = this.FindResource("StyleGroupADS") as CollectionViewSource;
            CollectionViewSource StyleGroupBDS = this.FindResource("StyleGroupBDS") as CollectionViewSource;
            CollectionViewSource StyleGroupCDS = this.FindResource("StyleGroupCDS") as CollectionViewSource;

            progressIndicator.Visibility = Visibility.Collapsed;
            // The service is queried with the market, campaign ID, current language and user token
            // from the shared controller. The language comes from the controller, not from any
            // parameter passed in.
            Campaign _campaign = await App.Controller.Client.GetCampaignByIDAsync(App.Controller.MarketID, _campaignID, App.Controller.LangID, App.Controller.UserToken);
            // Shops are bound whatever the channel, so the collapsed shop panel still carries the
            // stored list into Save.
            ShopDS.Source = _campaign.Shops;

            // This branch is reached only through a language change on a new page, because the
            // load handler skips Bind when the page is new.
            if (!_isNew)
            {
                pageTitle.Content = _campaign.Name.Trim()+" "+_campaign.Id;
                // The preview image address is built from the campaign ID, so each package points
                // at its own photo folder on the image host.
                imgPak.Source = new BitmapImage(new Uri(string.Format(@"http://images.shop.example/productphoto/PAK{0}/PAK141.jpg",_campaign.Id)));
            }
            else
            {
                pageTitle.Content = (String)Application.Current.FindResource("EditPackage_Subtitle");
            }

            txtName.Text = _campaign.Name;

            // Promotion details map by position: index 0 fills group A, index 1 fills group B and
            // index 2 fills group C. A group whose detail is missing keeps its blank or previous
            // values.
            if (_campaign.Promotion.PromotionDetails.Length > 0)
            {
                StyleGroupADS.Source = _campaign.Promotion.PromotionDetails[0].Styles;
                txtMatchAmountA.Text = _campaign.Promotion.PromotionDetails[0].MatchAmount.ToString();
                txtMatchQtyA.Text = _campaign.Promotion.PromotionDetails[0].MatchQty.ToString();
                txtUpdatePriceA.Text = _campaign.Promotion.PromotionDetails[0].UpdatePrice.ToString();
                txtUpdateDiscountA.Text = _campaign.Promotion.PromotionDetails[0].UpdateDiscount.ToString();
                // Any match type other than "O", including null or an empty string, selects the E
                // radio. That way exactly one of the pair is always checked after loading.
                if (_campaign.Promotion.PromotionDetails[0].MatchType == "O")
                {
                    radioOA.IsChecked = true;
                    radioEA.IsChecked = false;
                }
                else
                {
                    radioOA.IsChecked = false;
                    radioEA.IsChecked = true;
                }
            }

            // Group B is filled when there are at least two details.
            if (_campaign.Promotion.PromotionDetails.Length >= 2)
            {
                StyleGroupBDS.Source = _campaign.Promotion.PromotionDetails[1].Styles;
                txtMatchAmountB.Text = _campaign.Promotion.PromotionDetails[1].MatchAmount.ToString();
                txtMatchQtyB.Text = _campaign.Promotion.PromotionDetails[1].MatchQty.ToString();
                txtUpdatePriceB.Text = _campaign.Promotion.PromotionDetails[1].UpdatePrice.ToString();
                txtUpdateDiscountB.Text = _campaign.Promotion.PromotionDetails[1].UpdateDiscount.ToString();
                if (_campaign.Promotion.PromotionDetails[1].MatchType == "O")
                {
                    radioOB.IsChecked = true;
                    radioEB.IsChecked = false;
                }
                else
                {
                    radioOB.IsChecked = false;
                    radioEB.IsChecked = true;
                }
            }

            // Group C is filled only when there are exactly three details; a longer array fills A
            // and B but not C.
            if (_campaign.Promotion.PromotionDetails.Length == 3)
            {
                StyleGroupCDS.Source = _campaign.Promotion.PromotionDetails[2].Styles;
                txtMatchAmountC.Text = _campaign.Promotion.PromotionDetails[2].MatchAmount.ToString();
                txtMatchQtyC.Text = _campaign.Promotion.PromotionDetails[2].MatchQty.ToString();
                txtUpdatePriceC.Text = _campaign.Promotion.PromotionDetails[2].UpdatePrice.ToString();
                txtUpdateDiscountC.Text = _campaign.Promotion.PromotionDetails[2].UpdateDiscount.ToString();
                if (_campaign.Promotion.PromotionDetails[2].MatchType == "O")
                {
                    radioOC.IsChecked = true;
                    radioEC.IsChecked = false;
                }
                else
                {
                    radioOC.IsChecked = false;
                    radioEC.IsChecked = true;
                }
            }

            TimeZoneInfo localTZ = TimeZoneInfo.Local;
            var offSetTime = localTZ.BaseUtcOffset.TotalHours;
            DateTime startTime = _campaign.Promotion.FromDate;
            DateTime endTime = _campaign.Promotion.ToDate;
            // Stored dates are treated as UTC+8 and shifted into the machine's local zone for
            // display. Example: at UTC+2, 16:00 stored becomes 16:00 - 8 + 2 = 10:00 local. The
            // local offset in force on each date is used, so minutes in an offset and daylight
            // saving are reflected; when the base offset is exactly 8 the values pass unchanged.
            if (offSetTime != 8)
            {
                DateTime beginTimeLocal = startTime.AddHours(-8).Add(localTZ.GetUtcOffset(startTime));
                DateTime endTimeLocal = endTime.AddHours(-8).Add(localTZ.GetUtcOffset(endTime));
                startTime = beginTimeLocal;
                endTime = endTimeLocal;
            }

            datePickerFrom2.DateTime = startTime;
            datePickerTo2.DateTime = endTime;

            // A stored Cancel flag of "Y" shows as inactive; any other value, including null,
            // shows as active.
            if (_campaign.Cancel == "Y")
            {
                chkActive.IsChecked = false;
            }
            else
            {
                chkActive.IsChecked = true;
            }

            // The reminder box mirrors the package's Visibility flag. Only "Y" checks it.
            if (_campaign.Package.Visibility == "Y")
            {
                chkRemind.IsChecked = true;
            }
            else
            {
                chkRemind.IsChecked = false;
            }

            // The chknpri box is checked only when CalcType is 4. Save relies on it to reject
            // group A when an update price is also set.
            if (_campaign.CalcType == 4)
            {
                chknpri.IsChecked = true;
            }
            else
            {
                chknpri.IsChecked = false;
            }

        }


        /// <summary>
        /// Hands the original sender and event arguments to the shell's back navigation. Save also
        /// calls this with the page itself as sender.
        /// </summary>
        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            _shell.GoBack(sender, e);
        }



        /// <summary>
        /// Opens the style picker for group A, starting from the current selection. It writes the
        /// result into the shared data source, where Save reads it later.
        /// </summary>
        private void btnAddStyleA_Click(object sender, RoutedEventArgs e)
        {
            CollectionViewSource StyleGroupADS = this.FindResource("StyleGroupADS") as CollectionViewSource;
            Style[] styles;
            // An unbound source is treated as an empty selection, so the popup opens with nothing
            // preselected.
            if (StyleGroupADS.Source == null)
            {
                styles = new Style[0];
            }
            else
            {
                styles = (Style[])StyleGroupADS.Source;
            }

            String sourceStyle = string.Empty;
            // The current IDs are joined with a trailing separator. For example, IDs 12 and 34
            // give "12;34;", and an empty selection gives an empty string.
            foreach (Style style in styles)
            {
                sourceStyle += style.Id + ";";
            }

            PopupWindow popup = new PopupWindow();
            ModifyStyles styleControl = new ModifyStyles(popup, sourceStyle);
            String _subtitle = (String)Application.Current.FindResource("EditPackage_Subtitle2");
            popup.SetContent(styleControl, _subtitle);
            // ShowDialog blocks until the popup closes, so ReturnObject is read only after the
            // user has finished choosing.
            popup.ShowDialog();

            // The selection is replaced only when the popup returns an object whose exact runtime
            // type is Style[]. A null result, such as after a cancel, keeps the existing list
            // unchanged.
            if (popup.ReturnObject != null && popup.ReturnObject.GetType() == typeof(Style[]))
            {
                styles = (Style[])popup.ReturnObject;
                StyleGroupADS.Source = styles;
            }
        }

        /// <summary>
        /// Same flow as group A, but it reads and replaces the group B source. The local variable
        /// keeps the group A name even though it holds the B resource.
        /// </summary>
        private void btnAddStyleB_Click(object sender, RoutedEventArgs e)
        {
            CollectionViewSource StyleGroupADS = this.FindResource("StyleGroupBDS") as CollectionViewSource;
            Style[] styles;
            if (StyleGroupADS.Source == null)
            {
                styles = new Style[0];
            }
            else
            {
                styles = (Style[])StyleGroupADS.Source;
            }

            String sourceStyle = string.Empty;
            foreach (Style style in styles)
            {
                sourceStyle += style.Id + ";";
            }

            PopupWindow popup = new PopupWindow();
            ModifyStyles styleControl = new ModifyStyles(popup, sourceStyle);
            String _subtitle = (String)Application.Current.FindResource("EditPackage_Subtitle2");
            popup.SetContent(styleControl, _subtitle);
            popup.ShowDialog();

            if (popup.ReturnObject != null && popup.ReturnObject.GetType() == typeof(Style[]))
            {
                styles = (Style[])popup.ReturnObject;
                StyleGroupADS.Source = styles;
            }
        }

        /// <summary>
        /// Same flow again for group C, using the group C source and its own popup subtitle
        /// resource.
        /// </summary>
        private void btnAddStyleC_Click(object sender, RoutedEventArgs e)
        {
            CollectionViewSource StyleGroupADS = this.FindResource("StyleGroupCDS") as CollectionViewSource;
            Style[] styles;
            if (StyleGroupADS.Source == null)
            {
                styles = new Style[0];
            }
            else
            {
                styles = (Style[])StyleGroupADS.Source;
            }

            String sourceStyle = string.Empty;
            foreach (Style style in styles)
            {
                sourceStyle += style.Id + ";";
            }

            PopupWindow popup = new PopupWindow();
            ModifyStyles styleControl = new ModifyStyles(popup, sourceStyle);
            String _subtitle = (String)Application.Current.FindResource("EditPackage_Subtitle3");
            popup.SetContent(styleControl, _subtitle);
            popup.ShowDialog();

            if (popup.ReturnObject != null && popup.ReturnObject.GetType() == typeof(Style[]))
            {
                styles = (Style[])popup.ReturnObject;
                StyleGroupADS.Source = styles;
            }
        }

        /// <summary>
        /// Shop picker with the same pattern as the style pickers. It sends the current shop IDs as
        /// a semicolon-joined string and accepts only an exact Shop[] result.
        /// </summary>
        private void btnAddShop_Click(object sender, RoutedEventArgs e)
        {


            CollectionViewSource ShopDS = this.FindResource("ShopDS") as CollectionViewSource;
            Shop[] shops;
            if (ShopDS.Source == null)
            {
                shops = new Shop[0];
            }
            else
            {
                shops = (Shop[])ShopDS.Source;
            }

            String sourceShop = string.Empty;
            foreach (Shop shop in shops)
            {
                sourceShop += shop.Id + ";";
            }

            PopupWindow popup = new PopupWindow();
            ModifyShops shopControl = new ModifyShops(popup, sourceShop);
            String _subtitle = (String)Application.Current.FindResource("EditPackage_Subtitle4");
            popup.SetContent(shopControl, _subtitle);
            popup.ShowDialog();

            if (popup.ReturnObject != null && popup.ReturnObject.GetType() == typeof(Shop[]))
            {
                shops = (Shop[])popup.ReturnObject;
                ShopDS.Source = shops;
            }

        }

        /// <summary>
        /// Reads the four selections, checks every active group and the common fields, converts the
        /// dates to UTC+8 if needed, then calls the service. The first failed check shows its own
        /// localized message and returns before anything is sent.
        /// </summary>
        private async void Save()
        {
            CollectionViewSource ShopDS = this.FindResource("ShopDS") as CollectionViewSource;
            CollectionViewSource StyleGroupADS = this.FindResource("StyleGroupADS") as CollectionViewSource;
            CollectionViewSource StyleGroupBDS = this.FindResource("StyleGroupBDS") as CollectionViewSource;
            CollectionViewSource StyleGroupCDS = this.FindResource("StyleGroupCDS") as CollectionViewSource;

            // A null source counts as empty, so a group the user never touched is skipped below
            // rather than failing the cast.
            Style[] styleGroupA;
            if (StyleGroupADS.Source == null)
            {
                styleGroupA = new Style[0];
            }
            else
            {
                styleGroupA = (Style[])StyleGroupADS.Source;
            }

            Style[] styleGroupB;
            if (StyleGroupBDS.Source == null)
            {
                styleGroupB = new Style[0];
            }
            else
            {
                styleGroupB = (Style[])StyleGroupBDS.Source;
            }

            Style[] styleGroupC;
            if (StyleGroupCDS.Source == null)
            {
                styleGroupC = new Style[0];
            }
            else
            {
                styleGroupC = (Style[])StyleGroupCDS.Source;
            }

            Shop[] shops;
            if (ShopDS.Source == null)
            {
                shops = new Shop[0];
            }
            else
            {
                shops = (Shop[])ShopDS.Source;
            }


            // These defaults are sent as they are for any empty group: zero amounts and quantities
            // and empty type and list strings.
            decimal matchAmountA = 0;
            Int32 matchQtyA = 0;
            String matchTypeA = "";
            decimal updatePriceA = 0;
            Int32 updateDiscountA = 0;
            String styleGroupAList = "";

            decimal matchAmountB = 0;
            Int32 matchQtyB = 0;
            String matchTypeB = "";
            decimal updatePriceB = 0;
            Int32 updateDiscountB = 0;
            String styleGroupBList = "";

            decimal matchAmountC = 0;
            Int32 matchQtyC = 0;
            String matchTypeC = "";
            decimal updatePriceC = 0;
            Int32 updateDiscountC = 0;
            String styleGroupCList = "";

            String shopList = "";



            // At least one style group must contain a style; shops alone cannot be saved.
            if (styleGroupA.Length == 0 && styleGroupB.Length == 0 && styleGroupC.Length == 0)
            {
                String _message = (String)Application.Current.FindResource("Warnings_Input");

                MessageBox.Show(_message);
                return;
            }


            if (shops.Length > 0)
            {
                foreach (Shop shop in shops)
                {
                    shopList += shop.Id + ";";
                }
            }

            // Group A is checked only when it has styles. Each numeric box is parsed separately so
            // the user sees which field is wrong.
            if (styleGroupA.Length > 0)
            {
                if (radioEA.IsChecked == true)
                {
                    matchTypeA = "E";
                }
                else
                {
                    matchTypeA = "O";
                }

                try
                {
                    matchAmountA = Convert.ToDecimal(txtMatchAmountA.Text.Trim());
                }
                catch
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input2");

                    MessageBox.Show(_message);
                    return;
                }

                try
                {
                    // Convert.ToInt16 accepts only whole numbers from -32768 to 32767. Text that
                    // is not a number or is out of range throws and is reported through the catch,
                    // and the value then widens into the Int32 local.
                    matchQtyA = Convert.ToInt16(txtMatchQtyA.Text.Trim());
                }
                catch
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input3");

                    MessageBox.Show(_message);
                    return;
                }

                try
                {
                    updatePriceA = Convert.ToDecimal(txtUpdatePriceA.Text.Trim());
                }
                catch
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input4");

                    MessageBox.Show(_message);
                    return;
                }

                try
                {
                    updateDiscountA = Convert.ToInt16(txtUpdateDiscountA.Text.Trim());
                }
                catch
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input5");

                    MessageBox.Show(_message);
                    return;
                }


                // Together with the next check, this leaves exactly one of amount and quantity
                // nonzero and positive. For example, amount 100 with quantity 0 passes, 0 with 3
                // passes, 0 with 0 fails here, and -5 with 0 also fails here.
                if (matchAmountA <= 0 && matchQtyA <= 0)
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input6");

                    MessageBox.Show(_message);
                    return;
                }
                // Rejects a group that sets both an amount and a quantity, including a negative
                // amount paired with a positive quantity.
                if (matchAmountA != 0 && matchQtyA != 0)
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input7");

                    MessageBox.Show(_message);
                    return;
                }
                // A price and a discount cannot both be positive. Zero or negative values in
                // either field do not trigger this check.
                if (updatePriceA > 0 && updateDiscountA > 0)
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input8");

                    MessageBox.Show(_message);
                    return;
                }
                // When chknpri is checked, group A may not carry a positive update price.
                if (updatePriceA > 0 && chknpri.IsChecked == true)
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input30");

                    MessageBox.Show(_message);
                    return;
                }


                // The match type was already set above, but the group is still rejected when
                // neither radio is checked.
                if (radioEA.IsChecked == false && radioOA.IsChecked==false)
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input9");

                    MessageBox.Show(_message);
                    return;
                }


                // The style IDs are sent as one semicolon-terminated string, in the same format
                // the pickers use.
                foreach (Style style in styleGroupA)
                {
                    styleGroupAList += style.Id + ";";
                }
            }


            // Group B runs the same parse and range checks as group A, with its own message keys,
            // but it has no chknpri check.
            if (styleGroupB.Length > 0)
            {
                if (radioEB.IsChecked == true)
                {
                    matchTypeB = "E";
                }
                else
                {
                    matchTypeB = "O";
                }

                try
                {
                    matchAmountB = Convert.ToDecimal(txtMatchAmountB.Text.Trim());
                }
                catch
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input10");

                    MessageBox.Show(_message);
                    return;
                }

                try
                {
                    matchQtyB = Convert.ToInt16(txtMatchQtyB.Text.Trim());
                }
                catch
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input11");

                    MessageBox.Show(_message);
                    return;
                }

                try
                {
                    updatePriceB = Convert.ToDecimal(txtUpdatePriceB.Text.Trim());
                }
                catch
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input12");

                    MessageBox.Show(_message);
                    return;
                }

                try
                {
                    updateDiscountB = Convert.ToInt16(txtUpdateDiscountB.Text.Trim());
                }
                catch
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input13");

                    MessageBox.Show(_message);
                    return;
                }

                if (matchAmountB <= 0 && matchQtyB <= 0)
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input14");

                    MessageBox.Show(_message);
                    return;
                }
                if (matchAmountB != 0 && matchQtyB != 0)
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input15");

                    MessageBox.Show(_message);
                    return;
                }
                if (updatePriceB > 0 && updateDiscountB > 0)
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input16");

                    MessageBox.Show(_message);
                    return;
                }

                if (radioEB.IsChecked == false && radioOB.IsChecked==false)
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input17");

                    MessageBox.Show(_message);
                    return;
                }

                foreach (Style style in styleGroupB)
                {
                    styleGroupBList += style.Id + ";";
                }
            }

            // Group C repeats the group B checks with its own message keys.
            if (styleGroupC.Length > 0)
            {
                if (radioEC.IsChecked == true)
                {
                    matchTypeC = "E";
                }
                else
                {
                    matchTypeC = "O";
                }

                try
                {
                    matchAmountC = Convert.ToDecimal(txtMatchAmountC.Text.Trim());
                }
                catch
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input18");

                    MessageBox.Show(_message);
                    return;
                }

                try
                {
                    matchQtyC = Convert.ToInt16(txtMatchQtyC.Text.Trim());
                }
                catch
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input19");

                    MessageBox.Show(_message);
                    return;
                }

                try
                {
                    updatePriceC = Convert.ToDecimal(txtUpdatePriceC.Text.Trim());
                }
                catch
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input20");

                    MessageBox.Show(_message);
                    return;
                }

                try
                {
                    updateDiscountC = Convert.ToInt16(txtUpdateDiscountC.Text.Trim());
                }
                catch
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input21");

                    MessageBox.Show(_message);
                    return;
                }


                if (matchAmountC <= 0 && matchQtyC <= 0)
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input22");

                    MessageBox.Show(_message);
                    return;
                }
                if (matchAmountC != 0 && matchQtyC != 0)
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input23");

                    MessageBox.Show(_message);
                    return;
                }
                if (updatePriceC > 0 && updateDiscountC > 0)
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input24");

                    MessageBox.Show(_message);
                    return;
                }

                if (radioEC.IsChecked == false && radioOC.IsChecked==false)
                {
                    String _message = (String)Application.Current.FindResource("Warnings_Input25");

                    MessageBox.Show(_message);
                    return;
                }

                foreach (Style style in styleGroupC)
                {
                    styleGroupCList += style.Id + ";";
                }

            }


            // The start must not be later than the end; equal start and end times are accepted.
            if (DateTime.Compare(datePickerFrom2.DateTime, datePickerTo2.DateTime) > 0)
            {
                String _message = (String)Application.Current.FindResource("Warnings_Input26");
                MessageBox.Show(_message);
                return;
            }

            // Only a null or empty name is rejected here; the value sent is trimmed.
            if (String.IsNullOrEmpty(txtName.Text))
            {
                String _message = (String)Application.Current.FindResource("Warnings_Input27");
                MessageBox.Show(_message);
                return;
            }


            #region 时间确认


            // These are the times the user picked, in the machine's local zone.
            DateTime beginTime = datePickerFrom2.DateTime;
            DateTime endTime = datePickerTo2.DateTime;


            //同时转换为中国时间
            TimeZoneInfo localTZ = TimeZoneInfo.Local;
            // No conversion or confirmation happens when the base offset is exactly 8 hours, so
            // the picked times are sent unchanged.
            var offSetTime = localTZ.BaseUtcOffset.TotalHours;
            if (offSetTime != 8)
            {
                // Converts the picked local times to UTC+8, the inverse of the shift applied when
                // loading. Example: at UTC+2, 10:00 local becomes 10:00 - 2 + 8 = 16:00. The
                // local offset in force on each date is used, so a zone such as UTC+5:30 is
                // shifted by 5.5 hours, and daylight saving is applied.
                DateTime beginTimeInChina = beginTime.AddHours(-localTZ.GetUtcOffset(beginTime).TotalHours).AddHours(8);
                DateTime endTimeInChina = endTime.AddHours(-localTZ.GetUtcOffset(endTime).TotalHours).AddHours(8);

                // The confirmation message is built from five localized fragments placed between
                // the local and converted start and end times.
                String info1 = (String)Application.Current.FindResource("EditGift_DateTimeConfirmPart1");
                String info2 = (String)Application.Current.FindResource("EditGift_DateTimeConfirmPart2");
                String info3 = (String)Application.Current.FindResource("EditGift_DateTimeConfirmPart3");
                String info4 = (String)Application.Current.FindResource("EditGift_DateTimeConfirmPart4");
                String info5 = (String)Application.Current.FindResource("EditGift_DateTimeConfirmPart5");

                // Cancel stops the save with nothing sent. OK replaces both times with their UTC+8
                // values, which are then sent.
                if (MessageBox.Show(info1 + beginTime.ToString() + info2 + beginTimeInChina.ToString() + info3 + endTime.ToString() + info4 + endTimeInChina.ToString() + info5, "DateTime Confirm",
                    MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    return;
                else
                {
                    beginTime = beginTimeInChina;
                    endTime = endTimeInChina;
                }
            }
            #endregion

            // Disables the button for the duration of the request. On success the page navigates
            // back; if the call throws, a failure message is shown and the button is enabled again.
            btnSave.IsEnabled = false;
            try
            {
                // Sends every field in one call. The new/existing state and the two check boxes
                // become "Y" or "N". Each group's list, amount, quantity, price, discount and type
                // are sent in A, B, C order, followed by the shop list and the user token.
                await App.Controller.Client.SaveCampaignAsync(_channelID, App.Controller.MarketID, _isNew == true ? "Y" : "N", _campaignID, txtName.Text.Trim(), beginTime, endTime, chkActive.IsChecked == true ? "Y" : "N", chkRemind.IsChecked == true ? "Y" : "N",
                                                        styleGroupAList, matchAmountA, matchQtyA, updatePriceA, updateDiscountA, matchTypeA,
                                                      styleGroupBList, matchAmountB, matchQtyB, updatePriceB, updateDiscountB, matchTypeB,
                                                      styleGroupCList, matchAmountC, matchQtyC, updatePriceC, updateDiscountC, matchTypeC,
                                                      shopList,
                                                      App.Controller.UserToken
                                                      );
            }
            catch
            {
                String _fail = (String)Application.Current.FindResource("Warnings_Fail");
                MessageBox.Show(_fail);
                btnSave.IsEnabled = true;
                return;
            }

            // On success the button stays disabled, because the page navigates away immediately
            // afterwards.
            String _warning = (String)Application.Current.FindResource("Warnings_Success");
            MessageBox.Show(_warning);
            this.btnBack_Click(this, new RoutedEventArgs());
        }




        /// <summary>
        /// Entry point for the Save button; all checks and the service call happen inside Save.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Save is async void, so only exceptions thrown before its first await reach this
                // catch; a failure inside SaveCampaignAsync is handled within Save itself.
                Save();
            }
            catch
            {
                // Shows the generic failure message for any exception that reaches this handler.
                String _warning = (String)Application.Current.FindResource("Warnings_Fail");
                MessageBox.Show(_warning);
            }
        }

        /// <summary>
        /// Opens the package's photo folder in Explorer. The folder path is built from the campaign
        /// ID.
        /// </summary>
        private void btnAddimage_Click(object sender, RoutedEventArgs e)
        {
            string path = @"\\photos.example\productphoto\PAK" + _campaignID;
            // When the folder is missing, the user is asked before it is created. Cancel returns
            // without opening anything, so Explorer is only started for a folder that exists or
            // was just created.
            if (!System.IO.Directory.Exists(path))
            {
                String _warning = (String)Application.Current.FindResource("Warnings_Input28");
                String _warning1 = (String)Application.Current.FindResource("Warnings_Input29");
                if (MessageBox.Show(_warning, _warning1, MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    System.IO.Directory.CreateDirectory(path);
                }
                else
                {
                    return;
                }
            }
            System.Diagnostics.Process.Start("explorer.exe", path);
        }

        /// <summary>
        /// Called when the interface language changes. The LangID argument is not read; Bind
        /// fetches again using the controller's current language and reloads every field.
        /// </summary>
        public void ChanageLanguage(int LangID)
        {
            this.Bind();
        }
    }
}
