/*
 * Edits one XXXMy promotion record on a WPF page. Bind copies the record into the form when the
 * page loads or the language changes. The two scope buttons open a ModifyStyles popup that
 * replaces the included or excluded style list. Save validates the form and sends it through
 * SaveXXXMyAsync. The scope lists live in the IncludescopeDS and ExcludescopeDS
 * CollectionViewSource resources, which Bind, the popup handlers and Save all read or write. Bind
 * records the semicolon-joined style Ids as a baseline, the popup handlers rebuild the current
 * joined list, and Save compares the two to send a Y or N changed flag for each list; dates are
 * shown in local time but sent in China time.
 */
using ZENNOBEX.Common;
using ZENNOBEX.EOService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using ZENNOBEX.UControl;
using Style = ZENNOBEX.EOService.Style;

namespace ZENNOBEX.Module.PromotionModule.XXXMYFunction
{
    /// <summary>
    /// XXXMYEdit.xaml 的交互逻辑
    /// </summary>
    public partial class XXXMYEdit : Page, IChangeLang
    {
        /// <summary>
        /// Shell used only to navigate back, after a successful save or from the back button.
        /// </summary>
        MainShell mainshell;
        /// <summary>
        /// Record being edited; never null after the constructor. Save writes the flags and amounts
        /// back into it before sending.
        /// </summary>
        XXXMy xxxmy;
        /// <summary>
        /// Set to "I" or "E" just before a popup opens and passed to ModifyStyles, which receives
        /// it along with the current Id list.
        /// </summary>
        string logo;
        /// <summary>
        /// Baseline of included style Ids joined as "Id;" by Bind, set only when the record has
        /// included scopes; Save compares it with includelistChanged.
        /// </summary>
        string IncludeList;
        string ExcludeList;
        private int _channelID;
        /// <summary>
        /// Current joined included Ids, set by Bind and rebuilt when the popup returns a style
        /// array; sent to the service as it stands.
        /// </summary>
        string includelistChanged = "";
        string excludelistChanged = "";

        /// <summary>
        /// A null record is replaced by a new empty XXXMy so Bind can read its fields; channelID is
        /// only forwarded to SaveXXXMyAsync.
        /// </summary>
        public XXXMYEdit(MainShell _shell, XXXMy _xxxmy,int channelID)
        {
            InitializeComponent();
            mainshell = _shell;
            if (_xxxmy == null)
            {
                xxxmy = new XXXMy();
            }
            else
            {
                xxxmy = _xxxmy;
            }
            _channelID = channelID;
        }

        #region Methods

        /// <summary>
        /// Runs on Loaded and on every language switch, so the pickers, amount boxes and check
        /// boxes are refilled from the stored record each time and unsaved edits in them are
        /// replaced.
        /// </summary>
        public void Bind()
        {
            CollectionViewSource IncludescopeDS =
                this.FindResource("IncludescopeDS") as CollectionViewSource;
            CollectionViewSource ExcludescopeDS =
               this.FindResource("ExcludescopeDS") as CollectionViewSource;

            // A null or empty array binds an empty Style array so the list shows nothing, and the
            // baseline string is left as it was.
            if (xxxmy.IncludeScopes != null && xxxmy.IncludeScopes.Length!=0)
            {
                IncludescopeDS.Source = xxxmy.IncludeScopes;
                IncludeList = string.Empty;
                foreach (var y in xxxmy.IncludeScopes)
                {
                    // Builds the joined form, e.g. Ids A and B give "A;B;". The popup handlers
                    // build the same trailing-semicolon form, so the same Ids in the same order
                    // compare equal in Save.
                    IncludeList = IncludeList + y.Id + ";";
                }
                this.includelistChanged = IncludeList;
            }
            else
            {
                Style[] a = new Style[0];
                IncludescopeDS.Source = a;
            }

            // Only "R" and "P" choose resource strings; any other type leaves both labels as they
            // were.
            if (xxxmy.CustomerType == "R")
            {
                lacustomerType.Content = (String)Application.Current.FindResource("OrdiMem");
                labPageTitle.Content = (String)Application.Current.FindResource("OrdiMem_SpeDel");
            }
            if (xxxmy.CustomerType == "P")
            {
                lacustomerType.Content = (String)Application.Current.FindResource("ProDay");
                labPageTitle.Content = (String)Application.Current.FindResource("ProDay_SpeDel");
            }

            if (xxxmy.ExcludeScopes != null && xxxmy.ExcludeScopes.Length !=0)
            {
                ExcludescopeDS.Source = xxxmy.ExcludeScopes;
                ExcludeList = string.Empty;
                foreach (var y in xxxmy.ExcludeScopes)
                {
                    ExcludeList = ExcludeList + y.Id + ";";
                }
                this.excludelistChanged = ExcludeList;
            }
            else
            {
                Style[] a = new Style[0];
                ExcludescopeDS.Source = a;
            }

            // An IncludeId containing "ANY" shows the anystyles panel in place of the item list;
            // ExcludeId drives nostyle the same way below.
            if (xxxmy.IncludeId !=null && xxxmy.IncludeId.Contains("ANY"))
            {
                anystyles.Visibility = Visibility.Visible;
                includeItems.Visibility = Visibility.Collapsed;
            }
            else
            {
                anystyles.Visibility = Visibility.Collapsed;
                includeItems.Visibility = Visibility.Visible;
            }

            if (xxxmy.ExcludeId !=null && xxxmy.ExcludeId.Contains("ANY"))
            {
                nostyle.Visibility = Visibility.Visible;
                excludeItems.Visibility = Visibility.Collapsed;
            }
            else
            {
                nostyle.Visibility = Visibility.Collapsed;
                excludeItems.Visibility = Visibility.Visible;
            }
            // Stored dates are China time (UTC+8). This shifts them into local time for display:
            // at UTC+1, 10:00 becomes 03:00. The local offset in force on each date is used, so
            // half-hour zones and daylight saving are reflected.
            TimeZoneInfo tz = TimeZoneInfo.Local;
            // The branch is chosen on the zone's standard offset, so a zone whose base offset is
            // +8 is never converted, even on dates where its actual offset differs.
            double offSetTime = tz.BaseUtcOffset.TotalHours;
            DateTime startTime=xxxmy.FromDate;
            DateTime endTime=xxxmy.ToDate;
            if (offSetTime != 8) //Not Chian Std Time
            {
                DateTime beginTimeInZone = startTime.AddHours(-8).Add(tz.GetUtcOffset(startTime));
                DateTime endTimeInZone = endTime.AddHours(-8).Add(tz.GetUtcOffset(endTime));
                this.DatePickerFrom2.DateTime = beginTimeInZone;
                this.DatePickerTo2.DateTime = endTimeInZone;
            }
            else
            {
                this.DatePickerFrom2.DateTime = startTime;
                this.DatePickerTo2.DateTime = endTime;
            }

            // The "N" format adds group separators and two decimals, e.g. 1234.5 shows as 1,234.50
            // with en-US settings; Save parses the text back with Convert.ToDecimal.
            txtReachAmount.Text = xxxmy.ReachAmount.ToString("N");
            txtReduceAmount.Text = xxxmy.MarkAmount.ToString("N");
            
            // Values other than "Y" and "N" leave the check box at its XAML default; the same
            // holds for BirthdayIn below.
            if (xxxmy.OffPriceIn == "Y")
            {
                SpecialIsActive.IsChecked = true;
            }
            if (xxxmy.OffPriceIn == "N")
            {
                SpecialIsActive.IsChecked = false;
            }

            if (xxxmy.BirthdayIn == "Y")
            {
                BirthdayIsActive.IsChecked = true;
            }
            if (xxxmy.BirthdayIn == "N")
            {
                BirthdayIsActive.IsChecked = false;
            }

            // Cancel is the inverse of the active box: "Y" unchecks it and "N" checks it. If the
            // string holds both letters, the second test wins and the box ends checked.
            if (xxxmy.Cancel !=null && xxxmy.Cancel.Contains("Y"))
            {
                IsActive.IsChecked = false;
            }
            if (xxxmy.Cancel != null && xxxmy.Cancel.Contains("N"))
            {
                IsActive.IsChecked = true;
            }

        }

        /// <summary>
        /// Runs from btnSave_Click as async void. A scope conflict, a reversed date range, a
        /// cancelled time-zone confirmation, or an empty or non-numeric reach amount each shows a
        /// message and returns before anything is sent.
        /// </summary>
        public async void Save()
        {
            CollectionViewSource IncludescopeDS =
                this.FindResource("IncludescopeDS") as CollectionViewSource;
            CollectionViewSource ExcludescopeDS =
                this.FindResource("ExcludescopeDS") as CollectionViewSource;

            List<string> samestyle =new List<string>();

            Style[] IncludeStyles;
            // A null source is treated as an empty list. Otherwise the source is cast to the Style
            // array that Bind or a popup handler assigned.
            if (IncludescopeDS.Source == null)
            {
                IncludeStyles = new Style[0];
            }
            else
            {
                IncludeStyles = (Style[])(IncludescopeDS.Source);
            }

            Style[] ExcludeStyles;
            if (ExcludescopeDS.Source == null)
            {
                ExcludeStyles = new Style[0];
            }
            else
            {
                ExcludeStyles = (Style[])ExcludescopeDS.Source;
            }

            bool includeChanged;
            // A list counts as changed only when its joined Id string differs from the Bind
            // baseline, e.g. "A;B;" edited to "A;" makes includeChanged true, which is sent as
            // "Y".
            if(IncludeList==this.includelistChanged)
            {
                includeChanged = false;
            }
            else
            {
                includeChanged = true;
            }

            bool excludeChanged;
            if(ExcludeList==this.excludelistChanged)
            {
                excludeChanged = false;
            }
            else
            {
                excludeChanged = true;
            }


            // Every included Id is checked against every excluded Id and each matching pair is
            // recorded, so include A,B with exclude B,C makes the warning end with "B;".
            if (IncludeStyles.Length != 0 && ExcludeStyles.Length != 0)
            {
                foreach (Style A in IncludeStyles)
                {
                    foreach (Style B in ExcludeStyles)
                    {
                        if(A.Id == B.Id)
                        {
                           samestyle.Add(A.Id);
                        }
                    }
                }
            }

            if (samestyle.Count>0)
            {
                string warning = (String)Application.Current.FindResource("Warnings_Conflict");
                string conflictstyles = string.Empty;
                foreach (string s in samestyle)
                {
                    conflictstyles = conflictstyles + s + ";";
                }
                MessageBox.Show(warning + conflictstyles);
                return;
            }

            // A start later than the end is rejected; equal start and end times pass.
            if (DateTime.Compare(DatePickerFrom2.DateTime, DatePickerTo2.DateTime) > 0)
            {
                string warning = (String)Application.Current.FindResource("Warnings_InvalidDate");
                MessageBox.Show(warning);
                return;
            }
            DateTime startTime = DatePickerFrom2.DateTime;
            DateTime endTime = DatePickerTo2.DateTime;
            TimeZoneInfo localTZ = TimeZoneInfo.Local;
            double offSetTime = localTZ.BaseUtcOffset.TotalHours;
            // Reverses the conversion in Bind: subtract the local offset for that date, then add
            // 8, so 03:00 at UTC+1 becomes 10:00 China time.
            if (offSetTime != 8) //Not Chian Std Time
            {
                //初始化时间为中国标准时间
                DateTime beginTimeInChina = startTime.AddHours(-localTZ.GetUtcOffset(startTime).TotalHours).AddHours(8);
                DateTime endTimeInChina = endTime.AddHours(-localTZ.GetUtcOffset(endTime).TotalHours).AddHours(8);
                // The dialog shows both local and China times for start and end. Cancel returns
                // with nothing saved; OK goes on with the converted times, which are what
                // SaveXXXMyAsync receives.
                if (MessageBox.Show((String)Application.Current.FindResource("EditGift_DateTimeConfirmPart1") + startTime.ToString()
                    + (String)Application.Current.FindResource("EditGift_DateTimeConfirmPart2") + beginTimeInChina.ToString()
                    + (String)Application.Current.FindResource("EditGift_DateTimeConfirmPart3") + endTime.ToString()
                    + (String)Application.Current.FindResource("EditGift_DateTimeConfirmPart4") + endTimeInChina.ToString()
                    + (String)Application.Current.FindResource("EditGift_DateTimeConfirmPart5"), "DateTime Confirm",
                    MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    return;
                //开始时间用中国标准时间
                startTime = beginTimeInChina;
                endTime = endTimeInChina;
            }

            try
            {
                // An empty reach amount is refused. Text that Convert.ToDecimal cannot parse, such
                // as "abc", throws and lands in the catch, which shows the numeral warning.
                if (txtReachAmount.Text != null && txtReachAmount.Text != "")
                {
                    xxxmy.ReachAmount = Convert.ToDecimal(txtReachAmount.Text);
                }
                else
                {
                    string warning = (String)Application.Current.FindResource("Warnings_NullMiniAmnt");
                    MessageBox.Show(warning);
                    return;
                }
            }
            catch
            {
                string warning = (String)Application.Current.FindResource("Warnings_NumeralRequire");
                MessageBox.Show(warning);
                return;
            }
            
            try
            {
                if(txtReduceAmount.Text != null && txtReduceAmount.Text != "") { 
                    xxxmy.MarkAmount = Convert.ToDecimal(txtReduceAmount.Text);
                }
                else
                {
                    string warning = (String)Application.Current.FindResource("Warnings_NullDcntAmn");
                    MessageBox.Show(warning);
                }
            }
            catch {
                string warning = (String)Application.Current.FindResource("Warnings_NumeralRequire");
                MessageBox.Show(warning);
            }
            
            // IsChecked == true treats an indeterminate (null) state as unchecked, so it is stored
            // as "N".
            if (SpecialIsActive.IsChecked == true)
            {
                xxxmy.OffPriceIn = "Y";
            }
            else
            {
                xxxmy.OffPriceIn = "N";
            }

            if (BirthdayIsActive.IsChecked == true)
            {
                xxxmy.BirthdayIn = "Y";
            }
            else
            {
                xxxmy.BirthdayIn = "N";
            }

            // The active box is written inverted into Cancel, matching how Bind read it.
            if (IsActive.IsChecked == true)
            {
                xxxmy.Cancel = "N";
            }
            else
            {
                xxxmy.Cancel ="Y";
            }
            try
            {
                // The amounts are parsed again from the text boxes rather than read from the
                // record. startTime and endTime carry the China-time values when conversion ran,
                // and each changed flag goes out as "Y" or "N".
                await App.Controller.Client.SaveXXXMyAsync(
                    App.Controller.MarketID, startTime, endTime,
                    Convert.ToDecimal(txtReachAmount.Text),
                    Convert.ToDecimal(txtReduceAmount.Text),
                    xxxmy.IncludeId, xxxmy.ExcludeId, xxxmy.CustomerType, xxxmy.OffPriceIn, xxxmy.BirthdayIn, xxxmy.Cancel,
                    this.includelistChanged, this.excludelistChanged, includeChanged?"Y":"N", excludeChanged?"Y":"N",this._channelID,
                    App.Controller.UserToken);
                // Reached only when the call completes without throwing; the button is disabled
                // and the page navigates back through btnBack_Click. An exception from the call
                // shows the failure message and leaves the page open.
                btnSave.IsEnabled = false;

                string warning = (String)Application.Current.FindResource("Warnings_Success");
                MessageBox.Show(warning);
                btnBack_Click(this,new RoutedEventArgs());
            }
            catch
            {
                string warning = (String)Application.Current.FindResource("Warnings_Fail");
                MessageBox.Show(warning);
            }
        }
        #endregion




        #region Events
        /// <summary>
        /// Opens ModifyStyles modally with the current Ids as "Id;" text. A Style[] result replaces
        /// the list, clears IncludeId and rebuilds includelistChanged. A string result shows the
        /// anystyles panel and is stored in IncludeId. A null result or any other type changes
        /// nothing.
        /// </summary>
        private void btnModifyscopeIncluded_Click(object sender, RoutedEventArgs e)
        {
            CollectionViewSource IncludescopeDS =
                this.FindResource("IncludescopeDS") as CollectionViewSource;
            Style[] a = null;
            logo = "I";
            if (IncludescopeDS.Source == null)
            {
                a = new Style[0];
            }
            else
            {
                a = (Style[])IncludescopeDS.Source;
            }
            string stringCollection = string.Empty;
            foreach (var y in a)
            {
                stringCollection = stringCollection + y.Id + ";";
            }
            PopupWindow customWin = new PopupWindow();
            ModifyStyles mg = new ModifyStyles(customWin, logo, stringCollection);
            string subTitle = (String)Application.Current.FindResource("XXXMYEdit_subTitle_EditStyle");
            customWin.SetContent(mg, subTitle);
            customWin.ShowDialog();
            // ShowDialog blocks until the popup closes, so ReturnObject is read only after the
            // user has finished with it.
            if (customWin.ReturnObject != null && customWin.ReturnObject.GetType() == typeof(Style[]))
            {
                a = (Style[])customWin.ReturnObject;
                IncludescopeDS.Source = a;
                anystyles.Visibility = Visibility.Collapsed;
                includeItems.Visibility = Visibility.Visible;
                xxxmy.IncludeId = string.Empty;
                includelistChanged = string.Empty;
                foreach (var y in a)
                {
                    includelistChanged = includelistChanged + y.Id + ";";
                }
            }
            if (customWin.ReturnObject != null && customWin.ReturnObject.GetType() == typeof(string))
            {
                anystyles.Visibility = Visibility.Visible;
                includeItems.Visibility = Visibility.Collapsed;
                // includelistChanged keeps its last value on this path, so the change flag in Save
                // still reflects the last list chosen.
                xxxmy.IncludeId = (string)customWin.ReturnObject;
            }
        }

        /// <summary>
        /// Mirror of the include handler for the excluded list, using logo "E", its own subtitle,
        /// the nostyle panel, ExcludeId and excludelistChanged.
        /// </summary>
        private void btnModifyscopeExcluded_Click(object sender, RoutedEventArgs e)
        {
            CollectionViewSource ExcludescopeDS =
                this.FindResource("ExcludescopeDS") as CollectionViewSource;
            Style[] a = new Style[0];
            logo = "E";
            if (ExcludescopeDS.Source == null)
            {
                a = new Style[0];
            }
            else
            {
                a = (Style[])ExcludescopeDS.Source;
            }
            string stringCollection = string.Empty;
            foreach (var y in a)
            {
                stringCollection = stringCollection + y.Id + ";";
            }
            PopupWindow customWin = new PopupWindow();
            ModifyStyles mg = new ModifyStyles(customWin, logo, stringCollection);
            string subTitle = (String)Application.Current.FindResource("XXXMYEdit_subTitle_EditStyle2");
            customWin.SetContent(mg, subTitle);
            customWin.ShowDialog();
            if (customWin.ReturnObject != null && customWin.ReturnObject.GetType() == typeof(Style[]))
            {
                a = (Style[])customWin.ReturnObject;
                ExcludescopeDS.Source = a;
                nostyle.Visibility = Visibility.Collapsed;
                excludeItems.Visibility = Visibility.Visible;
                xxxmy.ExcludeId = string.Empty;
                excludelistChanged = string.Empty;
                foreach (var y in a)
                {
                    excludelistChanged = excludelistChanged + y.Id + ";";
                }
            }
            if (customWin.ReturnObject != null && customWin.ReturnObject.GetType() == typeof(string))
            {
                nostyle.Visibility = Visibility.Visible;
                excludeItems.Visibility = Visibility.Collapsed;
                xxxmy.ExcludeId = (string)customWin.ReturnObject;
            }
        }

        /// <summary>
        /// Fills the form each time the page raises Loaded.
        /// </summary>
        private void Page_Loaded_1(object sender, RoutedEventArgs e)
        {
            Bind();
        }

        /// <summary>
        /// Save is not awaited, so this handler returns at Save's first await.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            Save();
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            mainshell.GoBack(sender, e);
        }




        #endregion

    
        #region 切换语言
        /// <summary>
        /// Re-running Bind reloads the resource strings for the labels, and also refills the other
        /// fields as noted on Bind.
        /// </summary>
        public void ChanageLanguage(int langID)
        {
            Bind();
        }
        #endregion


    }
}
