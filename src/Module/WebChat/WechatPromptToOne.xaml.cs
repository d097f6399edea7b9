/*
 * Chooses recipients for a promotion message and sends it. Recipients are picked by
 * double-clicking search results into preSendList. When CheckBox is on, they come instead from a
 * date range of users, with an optional top cap, an optional union with the picked users and an
 * optional send time. Date changes fetch a user count into TipsCount, and total() combines that
 * count, TopTextBox and preSendList into TotalMenber. The caller must set list before navigating
 * here, because Page_Loaded binds it and sending builds the message from it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Data;

namespace ZENNOBEX.Module.WebChat
{
    /// <summary>
    /// WechatPromptToOne.xaml 的交互逻辑
    /// </summary>
    public partial class WechatPromptToOne : Page
    {
        /// <summary>
        /// Message fields given by the page that navigates here; SendBtn_Click enumerates it, so it
        /// must be non-null before sending.
        /// </summary>
        public List<WechatSendPromotion.WechatSendPromotionModel> list = null;
        private class SearchWechatUserModel
        {
            public string url { get; set; }
            public string name { get; set; }
            public string openid { get; set; }
            public string time { get; set; }
            public bool isSend { get; set; }

        }

        /// <summary>
        /// Hand-picked recipients, kept unique by openid. Because List&lt;T&gt; raises no change
        /// notifications, every change rebinds PreSendList through null to refresh it.
        /// </summary>
        private List<SearchWechatUserModel> preSendList = new List<SearchWechatUserModel>();

        public WechatPromptToOne()
        {
            InitializeComponent();
            // Starts at the same 1000 ceiling that InputEndEvent enforces.
            TopTextBox.Text = "1000";
        }

        private void SendBtn_Click(object sender, RoutedEventArgs e)
        {
            List<SearchWechatUserModel> preSendUserList = this.preSendList;
            if (preSendUserList.Count == 0 && CheckBox.IsChecked == false)
            {
                MessageBox.Show("请选择发送的对象");
                return;
            }
            List<string> openids = new List<string>();
            foreach (SearchWechatUserModel preSendUser in preSendUserList)
            {
                openids.Add(preSendUser.openid);
            }
            if (openids.Count == 0 && CheckBox.IsChecked == false)
            {
                MessageBox.Show("请选择发送的对象");
                return;
            }
            DateTime? beginDate = null;
            DateTime? endDate = null;
            // Stays 0 when TopCheckBox is off.
            uint topCount = 0;
            string unionOpenid = "";
            string sendTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            if (CheckBox.IsChecked == true)
            {
                if (!BeginDate.SelectedDate.HasValue || !EndDate.SelectedDate.HasValue)
                {
                    MessageBox.Show("请选择要发送的日期区间");
                    return;
                }
                beginDate = this.BeginDate.SelectedDate.Value;
                endDate = this.EndDate.SelectedDate.Value;
                // Moves the end forward one day so the whole end day is included; a
                // Monday-to-Wednesday pick gives a range ending at Thursday 00:00.
                endDate = endDate.Value.AddDays(1);
                if (TopCheckBox.IsChecked == true)
                {
                    try
                    {
                        // uint.Parse rejects negative, empty or non-numeric text, so "-5" shows
                        // the error and aborts the send.
                        topCount = uint.Parse(TopTextBox.Text);
                    }
                    catch
                    {
                        MessageBox.Show("请输入正确数字");
                        return;
                    }
                }
                if (UnionCheckBox.IsChecked == true)
                {
                    // Picked openids travel as a comma-separated string only with UnionCheckBox
                    // on; otherwise an empty string is sent.
                    unionOpenid = string.Join(",", openids);
                }
                if (TimeCheckBox.IsChecked == true)
                {
                    try
                    {
                        // ParseExact requires the exact pattern, so "2-digit" parts without
                        // leading zeros fail. With TimeCheckBox off, sendTime stays the current
                        // minute.
                        sendTime = DateTime.ParseExact(TimeTextBox.Text, "yyyy-MM-dd HH:mm", null).ToString("yyyy-MM-dd HH:mm");
                    }
                    catch
                    {
                        MessageBox.Show("请输入正确格式的日期");
                        return;
                    }
                }
            }

            if (MessageBox.Show("是否确定发送", "提示", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                List<string> tmplist = new List<string>();
                foreach (WechatSendPromotion.WechatSendPromotionModel item in list)
                {
                    // Pairs are joined in list order, e.g. first=Hi and keyword1=Sale give
                    // "first=Hi&keyword1=Sale".
                    tmplist.Add(string.Format("{0}={1}", item.key, item.value));
                }
                string msg = string.Join("&", tmplist);
                if (CheckBox.IsChecked == true)
                {
                    // Range mode passes both dates through DateTime?.ToString(), which follows the
                    // current culture. Picked users reach the server here only through
                    // unionOpenid.
                    App.Controller.Client.insertWeixinPromotion_test(msg, beginDate.ToString(), endDate.ToString(), (int)topCount, unionOpenid, sendTime);
                }
                else
                {
                    // Individual mode makes one client call per picked openid.
                    foreach (string c in openids)
                    {
                        App.Controller.Client.Send2WechatTester(msg, c);
                    }
                }
                // Shown once the client calls return without throwing.
                MessageBox.Show("发送成功");
            }



        }

        private void BackBtn_Click(object sender, RoutedEventArgs e)
        {
            this.NavigationService.GoBack();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // TipsCount starts at "0" so total() has a number to parse before any range is chosen.
            PreViewPanel.ItemsSource = list;
            PreSendList.ItemsSource = preSendList;
            TipsCount.Text = "0";
        }

        private void Search_Click(object sender, RoutedEventArgs e)
        {
            if (SearchField.Text.Length == 0)
            {
                MessageBox.Show("请输入搜索关键字");
                return;
            }
            // Each returned row needs a DateTime in lastvisit or the cast below throws.
            DataTable dt = App.Controller.Client.SerachWechatUser(SearchField.Text);
            List<SearchWechatUserModel> items = new List<SearchWechatUserModel>();
            foreach (DataRow row in dt.Rows)
            {
                SearchWechatUserModel entity = new SearchWechatUserModel();
                entity.url = row["headimgurl"].ToString();
                entity.name = row["nickname"].ToString();
                entity.openid = row["openid"].ToString();
                entity.time = ((DateTime)row["lastvisit"]).ToString("yyyy-MM-dd HH:mm");
                items.Add(entity);
            }
            // New results replace the old ones; users already in preSendList stay picked.
            SendList.ItemsSource = items;
        }

        private void BeginDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the picker below raises this event again, and this early return ends that
            // second pass.
            if (!BeginDate.SelectedDate.HasValue) return;
            if (EndDate.SelectedDate != null)
            {
                // Equal dates pass; only a begin after the end is rejected, and the picker just
                // changed is cleared. A count is fetched only once both dates are set.
                if (BeginDate.SelectedDate.Value.CompareTo(EndDate.SelectedDate.Value) > 0)
                {
                    MessageBox.Show("开始时间不能大于结束时间");
                    BeginDate.SelectedDate = null;
                }
                else
                {
                    this.GetWeixinUserCount();
                    total();
                }
            }
        }

        private void EndDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!EndDate.SelectedDate.HasValue) return;
            if (BeginDate.SelectedDate != null)
            {
                if (BeginDate.SelectedDate.Value.CompareTo(EndDate.SelectedDate.Value) > 0)
                {
                    MessageBox.Show("结束时间不能小于开始时间");
                    EndDate.SelectedDate = null;
                }
                else
                {
                    this.GetWeixinUserCount();
                    total();
                }
            }
        }

        /// <summary>
        /// Requires both pickers to hold values. It asks for the count between begin and the day
        /// after end and writes the raw string into TipsCount for total() to parse.
        /// </summary>
        public void GetWeixinUserCount()
        {
            DateTime EndTime = EndDate.SelectedDate.Value;
            DateTime BeginTime = BeginDate.SelectedDate.Value;
            EndTime = EndTime.AddDays(1);
            string count = App.Controller.Client.weixinLoginBetween(BeginTime.ToString(), EndTime.ToString());
            TipsCount.Text = count;
        }

        private void SendList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            SearchWechatUserModel user = (SearchWechatUserModel)SendList.SelectedItem;
            if (user == null) return;
            // An openid already in the list makes the double-click do nothing.
            foreach (SearchWechatUserModel c in preSendList)
            {
                if (c.openid == user.openid) return;
            }
            preSendList.Add(user);
            PreSendList.ItemsSource = null;
            PreSendList.ItemsSource = preSendList;
            total();
        }

        private void PreSendList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            SearchWechatUserModel user = (SearchWechatUserModel)PreSendList.SelectedItem;
            // With nothing selected, user is null and Remove leaves the list unchanged.
            preSendList.Remove(user);
            PreSendList.ItemsSource = null;
            PreSendList.ItemsSource = preSendList;
            total();
        }

        /// <summary>
        /// Without CheckBox, the total is the picked count. With it, the total is TipsCount, capped
        /// by TopTextBox when TopCheckBox is on, plus the picked users only when UnionCheckBox is
        /// on. For example, TipsCount 2500, Top 1000 and 3 picked give 1003 with union on and 1000
        /// with it off.
        /// </summary>
        public void total()
        {
            int count = 0;
            int usercount = 0;
            usercount = preSendList.Count;
            if (CheckBox.IsChecked == true)
            {
                try
                {
                    count = int.Parse(TipsCount.Text);
                }
                catch
                {
                    count = 0;
                }
                if (TopCheckBox.IsChecked == true)
                {
                    try
                    {
                        // Takes the smaller of the cap and the fetched count; any parse failure
                        // sets count to 0 instead of falling back to TipsCount.
                        count = int.Parse(TopTextBox.Text) > int.Parse(TipsCount.Text) ? int.Parse(TipsCount.Text) : int.Parse(TopTextBox.Text);
                    }
                    catch
                    {
                        count = 0;
                    }
                }
                if (UnionCheckBox.IsChecked == false)
                {
                    usercount = 0;
                }
            }
            // Skips the display while TotalMenber is still null.
            if (TotalMenber != null) TotalMenber.Text = (count + usercount).ToString();
        }

        private void AllCheckBoxEvent(object sender, RoutedEventArgs e)
        {
            // Forces TopCheckBox on whenever this event fires, so the cap applies before the total
            // is recomputed.
            TopCheckBox.IsChecked = true;
            total();
        }

        /// <summary>
        /// Clamps TopTextBox: values over 1000 become "1000" and unparsable text becomes "0".
        /// Setting Text raises this event again with the clamped value, which then stays put.
        /// Negative numbers pass through unchanged.
        /// </summary>
        private void InputEndEvent(object sender, TextChangedEventArgs e)
        {
            try
            {
                int num = int.Parse(TopTextBox.Text);
                if (num > 1000)
                {
                    TopTextBox.Text = "1000";
                }
            }
            catch
            {
                TopTextBox.Text = "0";
            }
            total();
        }
    }
}
