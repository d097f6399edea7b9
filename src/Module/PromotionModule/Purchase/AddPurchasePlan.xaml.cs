/*
 * Builds a purchase plan for one style code and sends it to the service. The form holds a style, a
 * price, three times and a list of rows added by Addbuton1_Click, each a StackPanel of color, size
 * and quantity boxes plus a button that removes the row. btnsave_Click checks the style and times,
 * may shift the times to UTC+8, then calls CheckIsNull, which checks each row and asks the service
 * about stock, collecting short items in NoInvyList. It then saves the plan head and one detail
 * per distinct style-color-size, reports short stock, sets IsAdd and calls Bind to reset the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Utility.Tool.Controls;
using ZENNOBEX.EOService;

namespace ZENNOBEX.Module.PromotionModule.Purchase
{
    /// <summary>
    /// AddPurchasePlan.xaml 的交互逻辑
    /// </summary>
    public partial class AddPurchasePlan : Page
    {
        MainShell ms;
        /// <summary>
        /// Set to false on load and to true after a full save; exposed through IsAdd.
        /// </summary>
        private bool isAdd;
        /// <summary>
        /// Semicolon-separated style-color-size keys that the stock check reported as short. It is
        /// cleared only in Bind, so entries from an attempt that stopped early remain until the
        /// form is reset.
        /// </summary>
        private string NoInvyList;

        public bool IsAdd
        {
            get { return isAdd; }
            set { isAdd = value; }
        }
      
        public AddPurchasePlan(MainShell ms)
        {
            InitializeComponent();
            this.ms = ms;
        }

        /// <summary>
        /// Adds one entry row. Bind calls it with null arguments to start the form with one empty
        /// row, which works because neither argument is read. CheckIsNull and btnsave_Click rely on
        /// the child order color, size, quantity, button when they read Children[0] to [2].
        /// </summary>
        private void Addbuton1_Click(object sender, RoutedEventArgs e)
        {
            string strInfo = (string)Application.Current.FindResource("Purphase_Delete");
            StackPanel spnew = new StackPanel();
            spnew.Orientation = Orientation.Horizontal;
            spnew.Margin = new Thickness(5, 5, 5, 5);

            TextBox txtcolor = new TextBox();
            txtcolor.Width = 80;
            txtcolor.Margin = new Thickness(80, 0, 0, 0);
            txtcolor.FontSize = 16;
            // Two characters at most. With an 11-character style, the color and size must
            // therefore each be exactly two characters to reach the 15-character key that
            // CheckIsNull requires.
            txtcolor.MaxLength = 2;

            TextBox txtsize = new TextBox();
            txtsize.Width = 80;
            txtsize.Margin = new Thickness(60, 0, 0, 0);
            txtsize.FontSize = 16;
            txtsize.MaxLength = 2;


            TextBox txtqty = new TextBox();
            txtqty.Width = 80;
            txtqty.Margin = new Thickness(60, 0, 0, 0);
            // No length limit or numeric filter. CheckIsNull converts this text with
            // Convert.ToInt32 and btnsave_Click with int.Parse, and both throw on non-numeric
            // text.
            txtqty.FontSize = 16;

            Button cancel = new Button();
            cancel.Content = strInfo;
            cancel.Width = 70;
            cancel.Margin = new Thickness(60, 0, 0, 0);
            cancel.FontSize = 16;
            cancel.Click += new RoutedEventHandler(cancel_Click);


            spnew.Children.Add(txtcolor);
            spnew.Children.Add(txtsize);
            spnew.Children.Add(txtqty);
            spnew.Children.Add(cancel);
            total.Children.Add(spnew);
        }
       /// <summary>
       /// The sender's parent is the row StackPanel built in Addbuton1_Click, so the whole row is
       /// removed. If every row is removed, CheckIsNull finds nothing to reject and the save then
       /// stores the head alone.
       /// </summary>
       private  void cancel_Click(object sender, RoutedEventArgs e)
        {
            Button but = (Button)sender;
            StackPanel sp2 = (StackPanel)but.Parent;
            total.Children.Remove(sp2);
           
        }
      
         private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            Bind();
            // Reset after Bind so that a fresh load reports no save yet.
            isAdd = false;
        }

        public void Bind()
        {
            NoInvyList = string.Empty;
            // All three times start at the current moment, so saving them unchanged fails the
            // hot-time check, which needs a time later than now.
            hottime2.DateTime = DateTime.Now;
            frdate2.DateTime = DateTime.Now;
            todate2.DateTime = DateTime.Now;
            Price.Text = "";
            style.Text = "";
            total.Children.Clear();
            Addbuton1_Click(null, null);
        }
        /// <summary>
        /// 每条数据都不能为空
        /// </summary>
        /// <returns></returns>
        public bool CheckIsNull()
        {
            
                // Rows are read in display order; the first empty TextBox in any row stops the
                // check with a message.
                foreach (Object spobject in total.Children)
                {
                    if (spobject is StackPanel)
                    {
                        StackPanel sp = (StackPanel)spobject;

                        foreach (Object textbox in sp.Children)
                        {
                            if (textbox is TextBox)
                            {
                                TextBox t = (TextBox)textbox;
                                if (string.IsNullOrEmpty(t.Text))
                                {
                                    string strExistNull = (string)Application.Current.FindResource("Purphase_ExistNull");
                                    MessageBox.Show(strExistNull);
                                    return false;
                                }

                            }
                           


                        }

                        // Example: style "ABCDEFGHIJK" with "01" and "M" gives 14 characters and
                        // is rejected; with "01" and "M1" it gives 15 and goes on to the stock
                        // check.
                        if (sp.Children[0] is TextBox && sp.Children[1] is TextBox && sp.Children[2] is TextBox)
                        {
                            TextBox color = (TextBox)sp.Children[0];
                            TextBox icolor = (TextBox)sp.Children[1];
                            TextBox qty = (TextBox)sp.Children[2];
                            string skun = style.Text.Trim() + color.Text.Trim() + icolor.Text.Trim();
                            if (skun.Length != 15)
                            {
                                string strInputError = (string)Application.Current.FindResource("Purchase_InputError");
                                MessageBox.Show(strInputError);
                                return false;
                            }
                        // One blocking service call per row on the UI thread. A reply other than
                        // "T" does not stop the save; it only adds the key to NoInvyList for the
                        // message shown after saving.
                        string strInvy = App.Controller.Client.CheckPurchaseInvy(App.Controller.UserToken, skun, App.Controller.MarketID, Convert.ToInt32(qty.Text.Trim()));
                        if (strInvy == "T")
                        {
                            continue;
                        }
                        else
                        {
                            NoInvyList = NoInvyList + skun + ";";
                        }
                        }
                    }

                }
            return true;
         
        }
        private async void btnsave_Click(object sender, RoutedEventArgs e)
        {
            // Length is counted on the untrimmed text, while CheckIsNull trims the style before
            // building its 15-character key.
            if (string.IsNullOrEmpty(style.Text) || style.Text.Length != 11)
            {
                string msg = (string)Application.Current.FindResource("Purphase_Input11Style");  //"输入商品款号且为11位字符.";
                MessageBox.Show(msg);
                return;
            }

            DateTime HotTime = hottime2.DateTime;
            DateTime Fromdate = frdate2.DateTime;
            DateTime Todate = todate2.DateTime;

            // Together, the three checks require now < hot time < start < end, all in local time
            // before any shift.
            if (HotTime <= DateTime.Now)
            {
                string msg = (string)Application.Current.FindResource("Purphase_HotDateEarly");//"热起时间必须晚于当前服务器时间.";
                MessageBox.Show(msg);
                return;
            }
            if (HotTime >= Fromdate)
            {
                string msg = (string)Application.Current.FindResource("Purphase_FromDateEarly");//"热起时间必须早于开始时间.";
                MessageBox.Show(msg);
                return;
            }
            if (Fromdate >= Todate)
            {
                string msg = (string)Application.Current.FindResource("Purphase_ToDateEarly");//"开始时间必须早于结束时间.";
                MessageBox.Show(msg);
                return;
            }
            // decimal.TryParse uses the current culture; empty or non-numeric text is not saved.
            decimal price;
            if (!decimal.TryParse(Price.Text, out price))
            {
                string msg = (string)Application.Current.FindResource("Purphase_InputPrice");//"输入价格.";
                MessageBox.Show(msg);
                return;
            }

            TimeZoneInfo localTZ = TimeZoneInfo.Local;
            // The local offset in force on each date is used, so daylight saving and half-hour
            // zones are reflected.
            double offSetTime = localTZ.BaseUtcOffset.TotalHours;
            // The shift runs only when the zone's standard offset is not eight hours. It subtracts
            // the offset in force on each date and adds eight; for example, at UTC+1 a 10:00 start
            // becomes 10 − 1 + 8 = 17:00.
            if (offSetTime != 8)
            {
                DateTime HotTimeInChina = HotTime.AddHours(-localTZ.GetUtcOffset(HotTime).TotalHours).AddHours(8);
                DateTime beginTimeInChina = Fromdate.AddHours(-localTZ.GetUtcOffset(Fromdate).TotalHours).AddHours(8);
                DateTime endTimeInChina = Todate.AddHours(-localTZ.GetUtcOffset(Todate).TotalHours).AddHours(8);

                // The dialog shows only the start and end times, before and after the shift; the
                // hot time is shifted without being shown. Cancel leaves without saving.
                if (MessageBox.Show((string)Application.Current.FindResource("EditGift_DateTimeConfirmPart1") + Fromdate.ToString()
                    + (string)Application.Current.FindResource("EditGift_DateTimeConfirmPart2") + beginTimeInChina.ToString()
 + (string)Application.Current.FindResource("EditGift_DateTimeConfirmPart3") + Todate.ToString()
+ (string)Application.Current.FindResource("EditGift_DateTimeConfirmPart4") + endTimeInChina.ToString() + (string)Application.Current.FindResource("EditGift_DateTimeConfirmPart5"), "DateTime Confirm", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
                HotTime = HotTimeInChina;
                Fromdate = beginTimeInChina;
                Todate = endTimeInChina;
            }
            // The row checks and stock queries come after the cheaper checks and the confirm
            // dialog, and before anything is written.
            if (!CheckIsNull())
            {
                return;
            }

            // The head is saved before the details; a failing detail later leaves the head already
            // stored. The returned Process is not read here.
            Process pro = await App.Controller.Client.SavePurchaseHeadAsync(App.Controller.UserToken, App.Controller.MarketID, HotTime, Fromdate, Todate, style.Text, price);

            // Keys already saved in this run. A repeated color and size pair is saved once, with
            // the quantity from its first row.
            List<string> skunlist = new List<string>();
            string msgfail = (string)Application.Current.FindResource("Warnings_Fail2");//"保存失败.";
            foreach (Object item in total.Children)
            {
                if (item is StackPanel)
                {
                    StackPanel sp = (StackPanel)item;
                    if (sp.Children.Count < 3)
                    {
                        MessageBox.Show(msgfail);
                        return;
                    }

                    if (sp.Children[0] is TextBox && sp.Children[1] is TextBox && sp.Children[2] is TextBox)
                    {
                        TextBox color = (TextBox)sp.Children[0];
                        TextBox size = (TextBox)sp.Children[1];
                        TextBox qty = (TextBox)sp.Children[2];
                        // This key joins the TextBox objects themselves, not their Text; a TextBox's
                        // string form is "System.Windows.Controls.TextBox: <text>", so the typed
                        // values still decide the key and duplicates are filtered.
                        string skun = style.Text + color + size;
                        //筛选重复数据 例如 颜色 “黑色”输入多次
                        if (!skunlist.Contains(skun))
                        {
                            skunlist.Add(skun);
                            // The quantity text has already passed Convert.ToInt32 in CheckIsNull
                            // before this parse.
                            String result = await App.Controller.Client.SavePurchaseDetailAsync(App.Controller.UserToken, style.Text, color.Text, size.Text, int.Parse(qty.Text), App.Controller.MarketID);
                            if (result == "T")
                            {
                            }
                            else
                            {
                                // A failed detail stops the loop. The head and any details saved
                                // before it stay stored, and the form is not reset.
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

           // Short stock is reported after saving rather than treated as a failure; the success
           // message still follows.
           if (!string.IsNullOrEmpty(NoInvyList))
           {
               string msg = (string)Application.Current.FindResource("Purchase_NoInvy");
               MessageBox.Show(NoInvyList + msg);

           }
            string success = (string)Application.Current.FindResource("Warnings_Success");// "保存成功.";
          
            MessageBox.Show(success);
            // IsAdd becomes true only here, after every detail has saved. Bind then clears the
            // form and starts one new empty row.
            isAdd = true;
             Bind();
           
        }
       

       
    }
    
}
