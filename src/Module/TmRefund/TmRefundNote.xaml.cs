/*
 * Shows the negotiation messages for one refund id inside the MainShell it is given, and lets the
 * operator post a new one. Bind clears the list, turns the shell's busy indicator on, fetches the
 * messages asynchronously and turns the indicator off again even on failure. It runs when the page
 * loads and again after each successful post. The add button shows or hides the input area. Before
 * sending, a message's length is checked in bytes rather than characters.
 */
using ZENNOBEX.UControl;
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ZENNOBEX.Module.TmRefund
{
    /// <summary>
    /// TmRefundNote.xaml 的交互逻辑
    /// </summary>
    public partial class TmRefundNote : Page
    {
        private string refundid;
        private MainShell ms;
        public TmRefundNote(string refundid,MainShell ms)
        {
            InitializeComponent();
            this.refundid = refundid;
            this.ms = ms;
        }
        private bool isshow = false;
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            Refundtitle.Text = "天猫换货协商历史 @" + refundid;
            Bind();
        }
        //绑定数据
        public async void Bind()
        {
            ms.SetStartProcessing();
            // Clearing before the await keeps old messages from showing while the request runs or
            // after it fails.
            msglist.ItemsSource = null;
            try
            {
                // A refund id that is not numeric makes long.Parse throw here; the error is shown
                // and the busy indicator started above is still stopped.
                ZENNOBEX.EOService.RefundMessage[] remsg = await App.Controller.Client.GetRefundMessageDomainsAsync(App.Controller.UserToken, long.Parse(refundid));
                msglist.ItemsSource = remsg;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                ms.SetStopProcessing();
            }
        }

        private void addnote_Click(object sender, RoutedEventArgs e)
        {
            if (Addnotnarea.Visibility == Visibility.Visible)
            {
                Addnotnarea.Visibility = Visibility.Collapsed;
            }
            else
            {
                Addnotnarea.Visibility = Visibility.Visible;
            }

        }

        private void send_Click(object sender, RoutedEventArgs e)
        {
            string content = msg.Text.Trim();
            // Bytes come from the system default code page, so the 400-byte limit matches the
            // 200-character message only where each Chinese character takes two bytes: 200 such
            // characters give 400 bytes and pass, 201 give 402 and are refused.
            Int32 i= System.Text.Encoding.Default.GetBytes(content).Length;
            Console.WriteLine("length=="+i);
            if (i > 400)
            {
                MessageBox.Show("留言说明：长度不可大于200个汉字");
            }
            else {
                string ss = "";
                try
                {
                    // The untrimmed text is sent; only the length check used the trimmed copy.
                    bool b = App.Controller.Client.AddExchangeMessage(long.Parse(refundid), msg.Text, out ss);
                    if (b)
                    {
                        MessageBox.Show("留言成功");
                        msg.Text = "";
                        Addnotnarea.Visibility = Visibility.Collapsed;
                        // Binding again refetches the list so the new message appears.
                        Bind();
                    }
                    else
                    {
                        MessageBox.Show(ss);
                    }
                }
                catch { }
            }
            
        }
    }
}
