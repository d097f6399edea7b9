/*
 * A WPF user control that lists one customer's communication history, filtered by type and date,
 * and shows the details of a row when it is double-clicked. Loading selects the first type and
 * today's date; those selector handlers call Binddata, which fills the grid, the "more" button,
 * the record-count label and the per-type counts, then hides every detail panel. The double-click
 * handler fetches the detail for the row's type and shows the matching panel; phone records also
 * load audio into Voice, which the play/pause buttons, a one-second timer and the slider drive.
 * The handlers share moreall, typename and todatetime, and a customer whose guid equals stranger
 * switches the control to a keyword search with phone-only details.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;
using ZENNOBEX.EOService;
using System.Windows.Media.Animation;

namespace ZENNOBEX.Module.CallModule
{
    /// <summary>
    /// CallingLog.xaml 的交互逻辑
    /// </summary>
    public partial class CallingLog : UserControl
    {
        /// <summary>
        /// Number of 50-row pages requested from the service; the type handler resets it to 1,
        /// more_Click raises it, and the count label shows moreall * 50.
        /// </summary>
        private int moreall = 1;
        /// <summary>
        /// Date filter passed to every history and count query; it starts at the current time and
        /// is replaced by the date picker.
        /// </summary>
        private DateTime todatetime = DateTime.Now;
        private CommunicationHistory[] communication;
        private Guid communicationGuid = new Guid("00000000-0000-0000-0000-000000000000");
        private Customer customer;
        private MainShell ms;
        private string typename;
        /// <summary>
        /// Customer guid that switches the control into stranger mode: rows come from the keyword
        /// search, the type tools are hidden and only phone details are shown.
        /// </summary>
        private Guid stranger = new Guid("de0ad548-34e6-4aba-b3d9-3e32e42c3e65");

        /// <summary>
        /// Created and started in Voice_MediaOpened; each tick copies the playback position into
        /// the slider.
        /// </summary>
        private System.Windows.Threading.DispatcherTimer timer = null;

        /// <summary>
        /// 初始数据
        /// </summary>
        public CallingLog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 将参数传递给内部变量
        /// </summary>
        /// <param name="communication"></param>
        /// <param name="customer"></param>
        public CallingLog(CommunicationHistory[] communication, Customer customer, MainShell ms)
        {
            InitializeComponent();
            this.communication = communication;
            this.customer = customer;
            this.ms = ms;
        }

        /// <summary>
        /// Search keyword used only in stranger mode, by GetStrangerAsync.
        /// </summary>
        string keyword;
        public CallingLog(Customer customer, MainShell ms, string keyword)
        {
            InitializeComponent();
            this.customer = customer;
            this.ms = ms;
            this.keyword = keyword;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            initCallinglog();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void initCallinglog()
        {
            // These two assignments leave the loading to the selector handlers, which call
            // Binddata whenever the value actually changes.
            type.SelectedIndex = 0;
            todate.SelectedDate = DateTime.Now;

        }


        /// <summary>
        /// 双击打开行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void dgCustomerShoppingHistory_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // In stranger mode the grid holds CommunicationStranger rows, so only the phone panel
            // is prepared.
            if (customer.CustomerGuid == stranger)
            {
                chatview.Visibility = System.Windows.Visibility.Collapsed;
                phoneview.Visibility = System.Windows.Visibility.Visible;
                SMSDetail.Visibility = System.Windows.Visibility.Collapsed;
                EmailEetail.Visibility = System.Windows.Visibility.Collapsed;
                Nophone.Visibility = System.Windows.Visibility.Collapsed;
                wxview.Visibility = System.Windows.Visibility.Collapsed;
                Nochat.Visibility = System.Windows.Visibility.Collapsed;

                CommunicationStranger cmps = (CommunicationStranger)dgCall.SelectedItem;
                if (cmps == null)
                {
                    return;
                }
                // new Guid(string) throws a FormatException if CommunicationID is not a valid GUID
                // string.
                Guid communicationguidstrange = new Guid(cmps.CommunicationID);

                CommunicationPhone[] cmpp = await App.Controller.Client.GetCommunicationPhoneAsync(communicationguidstrange, cmps.Date);
                if (cmpp.Length != 0)
                {
                    phoneview.Visibility = System.Windows.Visibility.Visible;
                    Nophone.Visibility = System.Windows.Visibility.Collapsed;
                    phonesource.ItemsSource = cmpp;
                    // Only the first record's audio is loaded; it plays when the play button is
                    // pressed, and Voice_MediaOpened sets the slider range once the media opens.
                    Voice.Source = new Uri(cmpp[0].Path, UriKind.RelativeOrAbsolute);
                    progress.Value = Voice.Position.TotalSeconds;
                }
                else
                {
                    phoneview.Visibility = System.Windows.Visibility.Collapsed;
                    Nophone.Visibility = System.Windows.Visibility.Visible;
                    phonetext.Text = "对不起，系统无此电话记录的细节。";
                }
            }
            else
            {
                // Outside stranger mode the rows are CommunicationHistory; with no selected row,
                // every branch below is skipped.
                CommunicationHistory csh = (CommunicationHistory)dgCall.SelectedItem;
                if (csh != null)
                {
                    // Both IDs are parsed before the type is checked, so every row except WeChat
                    // ones needs valid GUID strings in both fields or the parse throws.
                    Guid communicationidChat = new Guid(csh.CommunicationID);
                    Guid statmentidEmail = new Guid(csh.StatementID);
                    // Types are matched as exact strings; a row whose type matches none of the
                    // branches leaves the panels as they were.
                    if (csh.Type == "在线客服")
                    {
                        phoneview.Visibility = System.Windows.Visibility.Collapsed;
                        SMSDetail.Visibility = System.Windows.Visibility.Collapsed;
                        EmailEetail.Visibility = System.Windows.Visibility.Collapsed;
                        Nophone.Visibility = System.Windows.Visibility.Collapsed;

                        // Chat detail is looked up by the communication ID and row date; the chat
                        // list or the "no record" text is then shown according to whether anything
                        // came back.
                        CommunicationChat[] cmt = await App.Controller.Client.GetCommunicationChatAsync(communicationidChat, csh.Date, 1);
                        if (cmt.Length != 0)
                        {
                            chatview.Visibility = System.Windows.Visibility.Visible;
                            Nochat.Visibility = System.Windows.Visibility.Collapsed;
                            chatview.ItemsSource = cmt;
                        }
                        else
                        {
                            chatview.Visibility = System.Windows.Visibility.Collapsed;
                            Nochat.Visibility = System.Windows.Visibility.Visible;
                            chattext.Text = "对不起，系统无此对话详细记录。";
                        }
                    }
                    // Email detail is looked up by StatementID rather than CommunicationID, and
                    // only the subject of the first result is shown.
                    if (csh.Type == "电子邮件")
                    {
                        chatview.Visibility = System.Windows.Visibility.Collapsed;
                        phoneview.Visibility = System.Windows.Visibility.Collapsed;
                        SMSDetail.Visibility = System.Windows.Visibility.Collapsed;
                        EmailEetail.Visibility = System.Windows.Visibility.Visible;
                        Nophone.Visibility = System.Windows.Visibility.Collapsed;
                        wxview.Visibility = System.Windows.Visibility.Collapsed;
                        Nochat.Visibility = System.Windows.Visibility.Collapsed;

                        CommunicationEmail[] cme = await App.Controller.Client.GetCommunicationEmailAsync(statmentidEmail);
                        if (cme.Length != 0)
                        {
                            emailtext.Text = cme[0].Subject;
                        }
                        else
                        {
                            emailtext.Text = "对不起，系统无此邮件详细记录。";
                        }
                    }
                    // Only the text of the first returned SMS is displayed.
                    if (csh.Type == "发送短信")
                    {
                        chatview.Visibility = System.Windows.Visibility.Collapsed;
                        phoneview.Visibility = System.Windows.Visibility.Collapsed;
                        SMSDetail.Visibility = System.Windows.Visibility.Visible;
                        EmailEetail.Visibility = System.Windows.Visibility.Collapsed;
                        Nophone.Visibility = System.Windows.Visibility.Collapsed;
                        wxview.Visibility = System.Windows.Visibility.Collapsed;
                        Nochat.Visibility = System.Windows.Visibility.Collapsed;

                        CommunicationSMS[] cms = await App.Controller.Client.GetCommunicationSMSAsync(communicationidChat, csh.Date);
                        if (cms.Length != 0)
                        {
                            smstext.Text = cms[0].SMS;
                        }
                        else
                        {
                            smstext.Text = "对不起，系统无此信息详细记录。";
                        }
                    }
                    // Both spellings, one with full-width and one with ASCII parentheses, are
                    // accepted as phone rows and handled the same way.
                    if (csh.Type == "电话（打出）" || csh.Type == "电话(打入)")
                    {
                        chatview.Visibility = System.Windows.Visibility.Collapsed;
                        phoneview.Visibility = System.Windows.Visibility.Visible;
                        SMSDetail.Visibility = System.Windows.Visibility.Collapsed;
                        EmailEetail.Visibility = System.Windows.Visibility.Collapsed;
                        Nophone.Visibility = System.Windows.Visibility.Collapsed;
                        wxview.Visibility = System.Windows.Visibility.Collapsed;
                        Nochat.Visibility = System.Windows.Visibility.Collapsed;

                        CommunicationPhone[] cmp = await App.Controller.Client.GetCommunicationPhoneAsync(communicationidChat, csh.Date);
                        if (cmp.Length != 0)
                        {
                            phoneview.Visibility = System.Windows.Visibility.Visible;
                            Nophone.Visibility = System.Windows.Visibility.Collapsed;
                            phonesource.ItemsSource = cmp;

                            Voice.Source = new Uri(cmp[0].Path, UriKind.RelativeOrAbsolute);
                            progress.Value = Voice.Position.TotalSeconds;
                        }
                        else
                        {
                            phoneview.Visibility = System.Windows.Visibility.Collapsed;
                            Nophone.Visibility = System.Windows.Visibility.Visible;
                            phonetext.Text = "对不起，系统无此电话记录的细节。";
                        }
                    }
                }
                // WeChat rows are handled after the block above and looked up by WXID and date,
                // not by the parsed GUIDs; an empty result reuses the chat "no record" text.
                if (csh != null && csh.Type == "微信客服")
                {
                    chatview.Visibility = System.Windows.Visibility.Collapsed;
                    phoneview.Visibility = System.Windows.Visibility.Collapsed;
                    SMSDetail.Visibility = System.Windows.Visibility.Collapsed;
                    EmailEetail.Visibility = System.Windows.Visibility.Collapsed;
                    Nophone.Visibility = System.Windows.Visibility.Collapsed;

                    CommunicationWX[] cwx = await App.Controller.Client.GetCommunicationWXAsync(csh.WXID, csh.Date);
                    if (cwx.Length != 0)
                    {
                        wxview.Visibility = System.Windows.Visibility.Visible;
                        Nochat.Visibility = System.Windows.Visibility.Collapsed;
                        wxview.ItemsSource = cwx;
                    }
                    else
                    {
                        wxview.Visibility = System.Windows.Visibility.Collapsed;
                        Nochat.Visibility = System.Windows.Visibility.Visible;
                        chattext.Text = "对不起，系统无此对话详细记录。";
                    }
                }
            }
        }

        /// <summary>
        /// 更多
        /// </summary>
        private async void more_Click(object sender, RoutedEventArgs e)
        {
            // The processing indicator is started before the page counter is raised, so the
            // counter grows in both modes.
            ms.SetStartProcessing();
            moreall++;
            // In stranger mode the keyword search is simply rerun; Binddata starts and stops the
            // indicator itself.
            if (customer.CustomerGuid == stranger)
            {
                ms.SetStopProcessing();
                Binddata(typename, todatetime);
                return;
            }
            // The returned rows replace the grid's items rather than being appended.
            CommunicationHistory[] ab = await App.Controller.Client.GetCustomerCommunicationHistoryAsync(communicationGuid, customer.CustomerGuid, moreall, typename, todatetime);
            dgCall.ItemsSource = ab;
            lognum.Content = "显示 " + moreall * 50 + " 条记录";
            // With moreall = 2, more1 is 99, so the button stays visible only when at least 100
            // rows came back, i.e. the requested pages were full.
            int more1 = moreall * 50 - 1;
            if (ab.Length > (more1))
            {
                more.Visibility = Visibility.Visible;
            }
            else
            {
                more.Visibility = Visibility.Hidden;
            }
            ms.SetStopProcessing();
        }

        /// <summary>
        /// 点击播放按钮
        /// </summary>
        private void play_Click(object sender, RoutedEventArgs e)
        {
            Voice.Play();
        }

        /// <summary>
        /// 点停止
        /// </summary>
        private void stop_Click(object sender, RoutedEventArgs e)
        {
            // Pause keeps the current position, so pressing play resumes from there.
            Voice.Pause();
        }

         /// <summary>
        /// 滚动条方法
        /// </summary>
        private void progress_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Each slider change seeks the media, including the timer's own updates, which write
            // back the current position.
            Voice.Position = TimeSpan.FromSeconds(progress.Value);
            string minutes = Voice.Position.Minutes.ToString();
            string seconds;
            // Seconds are zero-padded, e.g. 75 s gives "1:15"; Minutes is the TimeSpan component,
            // so hours are dropped and 3700 s shows "1:40".
            if (Voice.Position.Seconds < 10)
            {
                seconds = "0" + Voice.Position.Seconds.ToString();
            }
            else
            {
                seconds = Voice.Position.Seconds.ToString();
            }
            Timer.Content = minutes + ":" + seconds;
        }

        /// <summary>
        /// 播放结束
        /// </summary>
        private void Voice_MediaEnded(object sender, RoutedEventArgs e)
        {
            // Stop returns the media to the start; the timer keeps running.
            Voice.Stop();
        }

        /// <summary>
        /// 媒体打开后启动进度计时
        /// </summary>
        private void Voice_MediaOpened(object sender, RoutedEventArgs e)
        {
            // The slider range becomes the clip length in seconds; NaturalDuration.TimeSpan throws
            // InvalidOperationException when the media has no known duration.
            progress.Maximum = Voice.NaturalDuration.TimeSpan.TotalSeconds;
            // A new timer is created and started on every media open.
            timer = new System.Windows.Threading.DispatcherTimer();
            timer.Interval = System.TimeSpan.FromSeconds(1);
            timer.Tick += new EventHandler(timer_tick);
            timer.Start(); 
        }

        /// <summary>
        /// 刷新进度条
        /// </summary>
        private void timer_tick(object sender, EventArgs e)
        {
            progress.Value = Voice.Position.TotalSeconds;
           
        }

 
        private void type_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A type change starts again from the first page before reloading.
            int chosetype = type.SelectedIndex;
            moreall = 1;
            switch (chosetype)
            {
               // Indexes 0 to 5 map to the codes sent to the service; any other index leaves the
               // list unchanged.
               case 0:
                    typename = "A";
                    Binddata(typename, todatetime);
                    break;
                case 1:
                    typename = "W";
                    Binddata(typename , todatetime);
                    break;
                case 2:
                    typename = "C";
                    Binddata(typename, todatetime);
                    break;
                case 3:
                    typename = "S";
                    Binddata(typename, todatetime);
                   break;
                case 4:
                    typename = "M";
                    Binddata(typename, todatetime);
                    break;
                case 5:
                    typename = "P";
                    Binddata(typename , todatetime);
                    break;
            }    
        }

        private void DatePicker_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared date keeps the previous date and list.
            if (!todate.SelectedDate.HasValue)
            {
                return;
            }
            // The newly picked date becomes the filter for later paging and type changes too.
            todatetime =todate.SelectedDate.Value;
            Binddata(typename, todatetime);
        }

        /// <summary>
        /// Both parameters reach the history and count queries only; stranger mode ignores them.
        /// </summary>
        private async void Binddata(string type , DateTime todate)
        {
            ms.SetStartProcessing();
            if (customer.CustomerGuid == stranger)
            {
                // Stranger rows depend only on the keyword, so changing the type or date returns
                // the same list.
                CommunicationStranger[] cm = await App.Controller.Client.GetStrangerAsync(keyword);
                dgCall.ItemsSource = cm;
                // More than 49 rows, i.e. a full page of 50, is taken to mean more may exist.
                if (cm.Length > 49)
                {
                    more.Visibility = Visibility.Visible;
                }
                else
                {
                    more.Visibility = Visibility.Hidden;
                }
                // The per-type tools are hidden because stranger mode has no type counts.
                tools.Visibility = Visibility.Hidden;
            }
            else
            {
                CommunicationHistory[] history = await App.Controller.Client.GetCustomerCommunicationHistoryAsync(communicationGuid, customer.CustomerGuid, moreall, type, todate);
                dgCall.ItemsSource = history;
                if (history.Length > 49)
                {
                    more.Visibility = Visibility.Visible;
                }
                else
                {
                    more.Visibility = Visibility.Hidden;
                }
                // Counts for the customer and date fill the type labels, e.g. a total of 12 shows
                // "全部（12）".
                CommunicationAmount cam = await App.Controller.Client.GetCommunicationAmountAsync(customer.CustomerGuid, todate);
                typeall.Content = "全部（" + cam.CommunicationCount + "）";
                typechat.Content = "在线客服（" + cam.ChatCount + "）";
                typeem.Content = "电子邮件（" + cam.EmailCount + "）";
                typewx.Content = "微信客服（" + cam.WeixinCount + "）";
                typephone.Content = "电话记录（" + cam.PhoneCount + "）";
                typesms.Content = "短信记录（" + cam.SmsCount + "）";
                tools.Visibility = Visibility.Visible;
            }
            // Every detail panel is collapsed so the details of a row from the previous list are
            // not left on screen.
            lognum.Content = "显示 " + moreall * 50 + " 条记录";
            chatview.Visibility = System.Windows.Visibility.Collapsed;
            phoneview.Visibility = System.Windows.Visibility.Collapsed;
            SMSDetail.Visibility = System.Windows.Visibility.Collapsed;
            EmailEetail.Visibility = System.Windows.Visibility.Collapsed;
            Nophone.Visibility = System.Windows.Visibility.Collapsed;
            wxview.Visibility = System.Windows.Visibility.Collapsed;
            Nochat.Visibility = System.Windows.Visibility.Collapsed;
            ms.SetStopProcessing();
        }
    }
}
