/*
 * Edits one purchase plan in its own window: it shows the plan's style, hot time, date range and
 * price, and lists its color, size and quantity rows as rows of TextBoxes in the panel total. Bind
 * fills the header controls, converting the stored times to local time, and then Loadlist fetches
 * the detail rows and builds them as either editable or read-only depending on StatusID. Saving
 * checks the dates, the price and every row (CheckIsNull also asks the server about inventory),
 * converts the times back, stores the header and then each distinct row. Active_Click switches
 * StatusID between 1 and 2 on the server and makes every control editable or locked to match.
 * Isedit tells the opening window whether to reload its list.
 */
using ZENNOBEX.EOService;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;


namespace ZENNOBEX.Module.PromotionModule.Purchase {
    
    public partial class EditPurchasePlan : System.Windows.Controls.Page {
        
        /// <summary>
        /// Read by the log page when this window closes; true after a successful save or after the
        /// Stop/Start button is pressed, and the plan list is then reloaded.
        /// </summary>
        public bool Isedit
        {
            get { return isedit; }
            set { isedit = value; }
        }

        /// <summary>
        /// Caption for every row's delete button, read from application resources once when the
        /// page is constructed.
        /// </summary>
        string key = (string)App.Current.FindResource("Purphase_Delete");
        /// <summary>
        /// The plan being edited; Bind and Loadlist read it, and Active_Click changes its StatusID
        /// and Statue after the server call.
        /// </summary>
        ZENNOBEX.EOService.PurchasePlan plan;
        bool isedit = false;
        MainShell ms;
        /// <summary>
        /// SKU codes that failed the inventory check in CheckIsNull, separated by semicolons; only
        /// Bind empties it, and it is shown after a save.
        /// </summary>
        string NoInvyList;
       
        /// <summary>
        /// The shell hosts this page; its SetStartProcessing and SetStopProcessing calls bracket
        /// the load that Bind and Loadlist perform.
        /// </summary>
        public EditPurchasePlan(ZENNOBEX.EOService.PurchasePlan plan,MainShell ms)
        {
            this.InitializeComponent();
            this.plan = plan;
            this.ms = ms;
        }

        /// <summary>
        /// Appends an empty editable row with the same layout Loadlist builds: color, size,
        /// quantity, then the delete button. CheckIsNull, btnsave_Click and Active_Click find these
        /// controls by child index 0 to 3, so the order must stay.
        /// </summary>
        private void Addbuton1_Click(object sender, RoutedEventArgs e)
        {
            StackPanel s1 = new StackPanel();
            s1.Orientation = Orientation.Horizontal;
            s1.Margin = new Thickness(5, 5, 5, 5);
            TextBox tb1 = new TextBox();
            tb1.Width = 80;
            tb1.Margin = new Thickness(80, 0, 0, 0);
            tb1.FontSize = 16;
            // Color and size each allow two characters; together with the style they must make
            // exactly 15 characters in CheckIsNull.
            tb1.MaxLength = 2;

            TextBox tb2 = new TextBox();
            tb2.Width = 80;
            tb2.Margin = new Thickness(60, 0, 0, 0);
            tb2.FontSize = 16;
            tb2.MaxLength = 2;

            TextBox tb3 = new TextBox();
            tb3.Width = 80;
            tb3.Margin = new Thickness(60, 0, 0, 0);
            tb3.FontSize = 16;

            Button btn = new Button();
            btn.Content = key;
            btn.Width = 70;
            btn.Margin = new Thickness(60, 0, 0, 0);
            btn.FontSize = 16;
            btn.Click += new RoutedEventHandler(cancel_Click);

            s1.Children.Add(tb1);
            s1.Children.Add(tb2);
            s1.Children.Add(tb3);
            s1.Children.Add(btn);
            // total holds one StackPanel per detail row, and the save loop rejects any child that
            // is not such a row.
            total.Children.Add(s1);
        }

        /// <summary>
        /// The delete button's Parent is its row panel, so removing that panel drops the whole row.
        /// This changes only the page: btnsave_Click sends just the rows still in total.
        /// </summary>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            StackPanel sp = (StackPanel)btn.Parent;
            total.Children.Remove(sp);
        }

        /// <summary>
        /// The edited flag is cleared on each load, before the plan is bound.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            isedit = false;
            Bind();
        }

        /// <summary>
        /// Ends with Loadlist, which is async void and is not awaited; the busy indicator started
        /// here is stopped at the end of Loadlist, once the detail rows have arrived.
        /// </summary>
        public void Bind()
        {
            ms.SetStartProcessing();           
            NoInvyList = string.Empty;
            style.Text = plan.Style;
            DateTime hottime = plan.Hotdate;
            DateTime frdate = plan.Frdate;
            DateTime todate = plan.Todate;
            TimeZoneInfo localTZ = TimeZoneInfo.Local;
            // The local offset in force on each date is used, so half-hour zones and daylight
            // saving are accounted for. Example: in UTC+1 a stored 12:00 shows as 12:00 - 8 +
            // 1 = 05:00.
            double offSetTime = localTZ.BaseUtcOffset.TotalHours;
            // Only the zone's base offset is compared, so in a zone whose standard offset is UTC+8
            // the stored values are shown unchanged.
            if (offSetTime != 8) //不是服務器時間
            {
                DateTime HotTimeInUTC = hottime.AddHours(-8).Add(localTZ.GetUtcOffset(hottime));
                DateTime beginTimeInUTC = frdate.AddHours(-8).Add(localTZ.GetUtcOffset(frdate));
                DateTime endTimeInUTC = todate.AddHours(-8).Add(localTZ.GetUtcOffset(todate));
                hottime = HotTimeInUTC;
                frdate = beginTimeInUTC;
                todate = endTimeInUTC;
            }   
            hottime2.DateTime = hottime;
            frdate2.DateTime = frdate;
            todate2.DateTime = todate;
            Price.Text = plan.Price.ToString(); 
            // StatusID 1 is the only editable status; any other value locks the time pickers and
            // the price. This matches the row handling in Loadlist and the button handling in
            // btnsave_Loaded and Active_Loaded.
            if (plan.StatusID == 1)
            {
                hottime2.IsEnabled = true;
                frdate2.IsEnabled = true;
                todate2.IsEnabled = true;
                Price.IsEnabled = true;
               }
            else
            {
                hottime2.IsEnabled = false;
                frdate2.IsEnabled = false;
                todate2.IsEnabled = false;
                Price.IsEnabled = false;
            }
            Loadlist();
        }

        /// <summary>
        /// Rebuilds every detail row from the server, so rows added or deleted on the page but not
        /// saved are discarded. Both branches build the same four-child row; the second disables
        /// the TextBoxes, collapses the delete button and hides Addbuton1.
        /// </summary>
        public async void Loadlist()
        {
            total.Children.Clear();
            // The request sends the plan's id and style with the current market; each returned
            // item supplies one row's Color, Size and Qty.
            var detail = await App.Controller.Client.GetPurchasePlanDetailAsync(App.Controller.UserToken, plan.Id, plan.Style, App.Controller.MarketID);
           
            if (plan.StatusID == 1)
            {
                foreach (ZENNOBEX.EOService.PurchasePlan item in detail)
                {
                    StackPanel s1 = new StackPanel();
                    s1.Orientation = Orientation.Horizontal;
                    s1.Margin = new Thickness(5, 5, 5, 5);
                    TextBox tb1 = new TextBox();
                    tb1.Width = 80;
                    tb1.Margin = new Thickness(80, 0, 0, 0);
                    tb1.FontSize = 16;
                    tb1.Text = item.Color;
                    tb1.MaxLength = 2;

                    TextBox tb2 = new TextBox();
                    tb2.Width = 80;
                    tb2.Margin = new Thickness(60, 0, 0, 0);
                    tb2.FontSize = 16;
                    tb2.Text = item.Size;
                    tb2.MaxLength = 2;

                    TextBox tb3 = new TextBox();
                    tb3.Width = 80;
                    tb3.Margin = new Thickness(60, 0, 0, 0);
                    tb3.FontSize = 16;
                    tb3.Text = item.Qty.ToString();

                    Button btn = new Button();
                    btn.Content = key;
                    btn.Width = 70;
                    btn.Margin = new Thickness(60, 0, 0, 0);
                    btn.FontSize = 16;
                    btn.Click += new RoutedEventHandler(cancel_Click);

                    s1.Children.Add(tb1);
                    s1.Children.Add(tb2);
                    s1.Children.Add(tb3);
                    s1.Children.Add(btn);
                    total.Children.Add(s1);
                }
                Addbuton1.Visibility = Visibility.Visible;
            }
            else
            {
                foreach (ZENNOBEX.EOService.PurchasePlan item in detail)
                {
                    StackPanel s1 = new StackPanel();
                    s1.Orientation = Orientation.Horizontal;
                    s1.Margin = new Thickness(5, 5, 5, 5);
                    TextBox tb1 = new TextBox();
                    tb1.Width = 80;
                    tb1.Margin = new Thickness(80, 0, 0, 0);
                    tb1.FontSize = 16;
                    tb1.Text = item.Color;
                    tb1.IsEnabled = false;
                    tb1.MaxLength = 2;

                    TextBox tb2 = new TextBox();
                    tb2.Width = 80;
                    tb2.Margin = new Thickness(60, 0, 0, 0);
                    tb2.FontSize = 16;
                    tb2.Text = item.Size;
                    tb2.IsEnabled = false;
                    tb2.MaxLength = 2;

                    TextBox tb3 = new TextBox();
                    tb3.Width = 80;
                    tb3.Margin = new Thickness(60, 0, 0, 0);
                    tb3.FontSize = 16;
                    tb3.Text = item.Qty.ToString();
                    tb3.IsEnabled = false;

                    Button btn = new Button();
                    btn.Content = key;
                    btn.Width = 70;
                    btn.Margin = new Thickness(60, 0, 0, 0);
                    btn.FontSize = 16;
                    btn.Click += new RoutedEventHandler(cancel_Click);
                    btn.Visibility = Visibility.Collapsed;

                    s1.Children.Add(tb1);
                    s1.Children.Add(tb2);
                    s1.Children.Add(tb3);
                    s1.Children.Add(btn);
                    total.Children.Add(s1);
                }
                // Hidden keeps the button's layout space, unlike the collapsed delete buttons.
                Addbuton1.Visibility = Visibility.Hidden;
            }
            // Pairs with SetStartProcessing in Bind.
            ms.SetStopProcessing();
        }

        /// <summary>
        /// 檢查有沒有更改顏色尺碼和數量,或者已經有新增顏色尺碼數量
        /// </summary>
        public bool CheckIsNull()
        {
            // Works in two passes per row. First, any empty TextBox in the row shows a message and
            // the whole check returns false. Then the first three children form a SKU, which is
            // checked for length and then checked on the server.
            foreach (var item in total.Children)
            {
                if (item is StackPanel)
                {
                    StackPanel sp = (StackPanel)item;
                    foreach (var item2 in sp.Children)
                    {
                        if (item2 is TextBox)
                        {
                            TextBox tb = (TextBox)item2;
                            if (string.IsNullOrEmpty(tb.Text))
                            {
                                string msg = (string)App.Current.FindResource("Purphase_ExistNull");
                                MessageBox.Show(msg);
                                return false;
                            }
                        }
                        else
                        {
                            continue;
                        }
                    }
                    if (sp.Children[0] is TextBox && sp.Children[1] is TextBox && sp.Children[2] is TextBox)
                    {
                        var color = (TextBox)sp.Children[0];
                        var size = (TextBox)sp.Children[1];
                        var qty = (TextBox)sp.Children[2];
                        // The SKU is the trimmed style, color and size joined with no separator.
                        string skun = style.Text.Trim() + color.Text.Trim() + size.Text.Trim();

                        // Example: an 11-character style plus color 01 and size 02 gives 15
                        // characters and passes; a one-character size gives 14 and the check
                        // fails.
                        if (skun.Length != 15)
                        {
                            var msg = (string)App.Current.FindResource("Purchase_InputError");
                            MessageBox.Show(msg);
                            return false;
                        }
                        // A synchronous server call is made for each row; any reply other than T
                        // adds the SKU to NoInvyList, which is reported after saving but does not
                        // block the save.
                        string re = App.Controller.Client.CheckPurchaseInvy(App.Controller.UserToken, skun, App.Controller.MarketID,Convert.ToInt32(qty.Text.Trim()));
                        if (re == "T")
                        {
                            // Only a row with exactly five children has its last child removed,
                            // and the cast requires that child to be a Label.
                            if (sp.Children.Count == 5)
                            {
                                //已經有錯誤訊息要刪掉
                                Label label2 = (Label)sp.Children[4];
                                sp.Children.Remove(label2);
                            }
                           
                        }
                        else
                        {
                            // Each failing SKU gets a trailing semicolon, so two failures give
                            // "A;B;".
                            NoInvyList += skun + ";";
                        }
                    }
                    else { continue; }
                }
                else { continue; }
            }
            // True means no field was empty and every SKU had 15 characters; inventory failures do
            // not change the result.
            return true;
        }


        /// <summary>
        /// 1:判斷時間是否正確2:判斷價格是否存在3:款號+顏色+尺碼輸入是否正確
        /// </summary>
        private async void btnsave_Click(object sender, RoutedEventArgs e)
        {
            DateTime HotTime = hottime2.DateTime;
            DateTime Fromdate = frdate2.DateTime;
            DateTime Todate = todate2.DateTime;

            // All three must hold: the hot time is earlier than the from date, the from date is
            // earlier than the to date, and the to date is later than now. These are compared in
            // local time, before any conversion.
            if (HotTime >= Fromdate)
            {
                var msg = (string)App.Current.FindResource("Purphase_FromDateEarly");
                MessageBox.Show(msg);
                return;
            }
            if (Fromdate >= Todate)
            {
                var msg = (string)App.Current.FindResource("Purphase_ToDateEarly");
                MessageBox.Show(msg);
                return;
            }
            // DateTime.Now is local time, matching the picker values, which have not yet been
            // converted.
            if (Todate <= DateTime.Now)
            {
                var msg = (string)App.Current.FindResource("Purphase_NowEarly");
                MessageBox.Show(msg);
                return;
            }
            // decimal.TryParse uses the current culture; empty or non-numeric text is not saved.
            decimal price;
            if (!decimal.TryParse(Price.Text, out price))
            {
                var msg = (string)App.Current.FindResource("Purphase_InputPrice");
                MessageBox.Show(msg);
                return;
            }
            // CheckIsNull runs after the price check and may call the server once per row before
            // anything is saved.
            if (!CheckIsNull())
                return;

            TimeZoneInfo localTZ = TimeZoneInfo.Local;
            double offSetTime = localTZ.BaseUtcOffset.TotalHours;
            // The same base-offset test as in Bind; in a UTC+8 zone the picker values are sent
            // unchanged.
            if (offSetTime != 8) //不是服務器時間
            {
                // The local value minus the offset in force on that date, plus 8 hours. Example:
                // in UTC+1 a picked 05:00 becomes 05:00 - 1 + 8 = 12:00, undoing the conversion in
                // Bind.
                DateTime HotTimeInChina = HotTime.AddHours(-localTZ.GetUtcOffset(HotTime).TotalHours).AddHours(8);
                DateTime beginTimeInChina = Fromdate.AddHours(-localTZ.GetUtcOffset(Fromdate).TotalHours).AddHours(8);
                DateTime endTimeInChina = Todate.AddHours(-localTZ.GetUtcOffset(Todate).TotalHours).AddHours(8);

                // The user sees the from and to dates before and after conversion, and Cancel
                // stops the save with nothing sent. The hot time is converted as well but is not
                // shown.
                if (MessageBox.Show((string)App.Current.FindResource("EditGift_DateTimeConfirmPart1") + Fromdate.ToString() + (string)App.Current.FindResource("EditGift_DateTimeConfirmPart2") + beginTimeInChina.ToString()
                        + (string)App.Current.FindResource("EditGift_DateTimeConfirmPart3") + Todate.ToString() + (string)App.Current.FindResource("EditGift_DateTimeConfirmPart4") + endTimeInChina.ToString() + (string)App.Current.FindResource("EditGift_DateTimeConfirmPart5")
                        , "DateTime Confirm", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }
                HotTime = HotTimeInChina;
                Fromdate = beginTimeInChina;
                Todate = endTimeInChina;
            }

           // The header is saved before any detail row, so a detail failure later still leaves the
           // new times and price stored.
           var pro = await App.Controller.Client.UpdatePurchaseHeadAsync(App.Controller.UserToken, plan.Id, HotTime,
                                Fromdate, Todate, style.Text, price, App.Controller.MarketID);

            // Keys of rows already sent, so a later row with the same style, color and size is
            // skipped.
            List<string> skunlist = new List<string>();
            var msgfail = (string)App.Current.FindResource("Warnings_Fail2");
            // Every child of total must be a row panel with at least three children, the first
            // three being TextBoxes. Any other shape shows the failure message and stops the loop,
            // leaving earlier rows saved.
            foreach (var item in total.Children)
            {
                if (item is StackPanel)
                {
                    StackPanel sp = (StackPanel)item;
                    if (sp.Children.Count >= 3)
                    {
                        if (sp.Children[0] is TextBox && sp.Children[1] is TextBox && sp.Children[2] is TextBox)
                        {
                            var color = (TextBox)sp.Children[0];
                            var size = (TextBox)sp.Children[1];
                            var qty = (TextBox)sp.Children[2];
                            // Built from the TextBox objects rather than their Text; their string
                            // form "System.Windows.Controls.TextBox: <text>" carries the typed
                            // values, so duplicate rows are still filtered.
                            string skun = style.Text + color + size;
                            //兩列有相同的數據則不更新
                            if (!skunlist.Contains(skun))
                            {
                                skunlist.Add(skun);
                                // Rows are sent one at a time with the quantity parsed by
                                // int.Parse. A result other than T shows the failure message and
                                // ends the save before the inventory and success messages, and
                                // Isedit stays false.
                                var result = await App.Controller.Client.SavePurchaseDetailAsync(App.Controller.UserToken, style.Text, color.Text, size.Text, int.Parse(qty.Text), App.Controller.MarketID);
                                if (result != "T")
                                {
                                    MessageBox.Show(msgfail);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(msgfail);
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show(msgfail);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(msgfail);
                    return;
                }
            }
            // SKUs that failed the inventory check in CheckIsNull are listed before the success
            // message.
            if (!string.IsNullOrEmpty(NoInvyList))
            {
                var msg = (string)App.Current.FindResource("Purchase_NoInvy");
                MessageBox.Show(NoInvyList +msg);
            }
            var success = (string)App.Current.FindResource("Warnings_Success");
            MessageBox.Show(success);
            // Tells the log page to reload when this window closes.
            isedit = true;           
                       
        }

        /// <summary>
        /// Save is shown only for status 1; Active_Click shows or collapses it later.
        /// </summary>
        private void btnsave_Loaded(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            if (plan.StatusID == 1)
            {
                btn.Visibility = Visibility.Visible;
            }
            else
            {
                btn.Visibility = Visibility.Collapsed;
            }
        }


        /// <summary>
        /// Status 1 offers Stop, status 2 offers Start, and any other status hides the button, so
        /// Active_Click acts only on these two.
        /// </summary>
        private void Active_Loaded(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;  
            if (plan.StatusID == 1)
            {
                var des = (string)App.Current.FindResource("Purphase_Stop");
                btn.Visibility = Visibility.Visible;
                btn.Content = des;
            }
            else if (plan.StatusID == 2)
            {
                var des = (string)App.Current.FindResource("Purphase_Start");
                btn.Visibility = Visibility.Visible;
                btn.Content = des;
            }
            else
            {
                btn.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// After the user confirms, calls PurchasePlanActiveAsync with the plan id, then flips the
        /// local status, the button caption, the Save button and every row's editability to match.
        /// Status 1 becomes 2, and 2 becomes 1.
        /// </summary>
        private async void Active_Click(object sender, RoutedEventArgs e)
        { 
            var enable = (string)App.Current.FindResource("Purphase_Using");
            var enabled = (string)App.Current.FindResource("Purphase_Started");
            var disable = (string)App.Current.FindResource("Purphase_Stoped");
            var Confirm1_Title = (string)App.Current.FindResource("Warnings_Confirm1_Title");
            var SureStop = (string)App.Current.FindResource("Purphase_SureStop");
            var SureStart = (string)App.Current.FindResource("Purphase_SureStart");
            Button btn = (Button)sender;
            // Set before the confirmation, so even a cancelled dialog makes the log page reload
            // when this window closes.
            isedit = true;
            if (plan.StatusID == 1)
            {             
                if (MessageBox.Show(SureStop, Confirm1_Title, MessageBoxButton.OKCancel, MessageBoxImage.Exclamation) == MessageBoxResult.OK)
                {
                    var activeChange = await App.Controller.Client.PurchasePlanActiveAsync(App.Controller.UserToken, plan.Id, App.Controller.MarketID);
                    var sta = (string)App.Current.FindResource("Purphase_Start");
                    btn.Content = sta;
                    plan.Statue = disable;
                    plan.StatusID = 2;                        
                    btnsave.Visibility = Visibility.Collapsed;

                    foreach (var item in total.Children)
                    { 
                        if (item is StackPanel)
                        {
                            StackPanel sp = (StackPanel)item;
                            if (sp.Children.Count >= 3)
                            { 
                                // Checks children 0 to 3, the layout built by Loadlist and
                                // Addbuton1_Click; each row's TextBoxes are disabled and its
                                // delete button is collapsed.
                                if (sp.Children[0] is TextBox && sp.Children[1] is TextBox && sp.Children[2] is TextBox && sp.Children[3] is Button)
                                {
                                    var color = (TextBox)sp.Children[0];
                                    var size = (TextBox)sp.Children[1];
                                    var qty = (TextBox)sp.Children[2];
                                    var cancel = (Button)sp.Children[3];
                                    color.IsEnabled = false;
                                    size.IsEnabled = false;
                                    qty.IsEnabled = false;
                                    cancel.Visibility = Visibility.Collapsed;
                                }
                            }
                        }
                    }
                    hottime2.IsEnabled = false;
                    frdate2.IsEnabled = false;
                    todate2.IsEnabled = false;
                    Price.IsEnabled = false;                   
                    // Hidden as in Loadlist's locked branch, so no rows can be added while the
                    // plan is stopped.
                    Addbuton1.Visibility = Visibility.Hidden;
                    //顏色，尺碼設定不可編輯
                    //set cancelchoice visibility hidden
                    MessageBox.Show(disable);
                }
                else
                    return;
            }
            else if (plan.StatusID == 2)
           {
                if (MessageBox.Show(SureStart, Confirm1_Title, MessageBoxButton.OKCancel, MessageBoxImage.Exclamation) == MessageBoxResult.OK)
                {
                    var activeChange = await App.Controller.Client.PurchasePlanActiveAsync(App.Controller.UserToken, plan.Id, App.Controller.MarketID);
                    var sta = (string)App.Current.FindResource("Purphase_Stop");
                    btn.Content = sta;
                    plan.Statue = enable;
                    plan.StatusID = 1;
                    btnsave.Visibility = Visibility.Visible;
                    // Reverses the locking above, giving the same state Loadlist builds for status
                    // 1.
                    foreach (var item in total.Children)
                    {
                        if (item is StackPanel)
                        {
                            StackPanel sp = (StackPanel)item;
                            if (sp.Children.Count >= 3)
                            {
                                if (sp.Children[0] is TextBox && sp.Children[1] is TextBox && sp.Children[2] is TextBox && sp.Children[3] is Button)
                                {
                                    var color = (TextBox)sp.Children[0];
                                    var size = (TextBox)sp.Children[1];
                                    var qty = (TextBox)sp.Children[2];
                                    var cancel = (Button)sp.Children[3];
                                    color.IsEnabled = true;
                                    size.IsEnabled = true;
                                    qty.IsEnabled = true;
                                    cancel.Visibility = Visibility.Visible;
                                }
                            }
                        }
                    }
                    hottime2.IsEnabled = true;
                    frdate2.IsEnabled = true;
                    todate2.IsEnabled = true;
                    Price.IsEnabled = true;
                    Addbuton1.Visibility = Visibility.Visible;
                    //顏色，尺碼設定可編輯
                    //set cancelchoice visibility show
                    MessageBox.Show(enabled);
                }
                else
                {
                    return;
                }
            }
           
        }
    }
}
