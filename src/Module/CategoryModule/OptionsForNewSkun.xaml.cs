/*
 * Runs inside a PopupWindow and checks a list of style numbers for missing option matches on one
 * channel or on all of them. Loading fills the channel combo from the server's site dictionary
 * plus an "ALL" entry, and channel_SelectionChanged maps the shown name back to its key in
 * channelname. Confirm queries the server for each valid style number and lists those that still
 * need matching. Each listed row's button opens a PropertyEdit window, and closing that window
 * after a successful edit marks the row as matched.
 */
using ZENNOBEX.EOService;
using ZENNOBEX.Module.MainFileModule.StyleFunction;
using ZENNOBEX.UControl;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace ZENNOBEX.Module.CategoryModule
{
    /// <summary>
    /// OptionsForNewSkun.xaml 的交互逻辑
    /// </summary>
    public partial class OptionsForNewSkun : UserControl
    {
        PopupWindow _window;
        List<SkunNeedOption> skulist = new List<SkunNeedOption>();
        /// <summary>
        /// Site key to display name, loaded on startup. channel_SelectionChanged reverse-looks-up
        /// display names in it.
        /// </summary>
        Dictionary<string, string> dir = null;
        string site = string.Empty;
        /// <summary>
        /// Site key for the chosen channel, or "ALL" to check every site a style has.
        /// </summary>
        string channelname = string.Empty;
        public OptionsForNewSkun(PopupWindow _window)
        {
            InitializeComponent();
            this._window = _window;
        }

        private async void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            this.txtStyles.Focus();
            string[] sitename = new string[] { "TAOBAO", "VIP" };
            dir = await App.Controller.Client.GetAllCategorySite_1Async(App.Controller.UserToken);
            // Adds the "ALL" option. Selecting its display name on the next line fires
            // channel_SelectionChanged, which sets channelname to "ALL".
            dir.Add("ALL", "全部");
            this.channel.ItemsSource = dir.Values;
            this.channel.SelectedValue = "全部";
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // -1 tells the caller that the popup was cancelled.
            _window.ReturnObject = -1;
            _window.Close();
        }

        private async void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            // Busy state begins before the awaits, and the finally block ends it even if a server
            // call throws.
            _window.SetStartProcessing();
            try
            {
            this.skunwithoutoption.ItemsSource = null;
            skulist.Clear();
            skunpanel.Visibility = Visibility.Collapsed;
            string s = txtStyles.Text;
            // One style number per CRLF-separated line, and blank lines are dropped.
            string[] arr = s.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            string msg = string.Empty;
            List<string> arrlist = new List<string>();
            foreach (string skun in arr)
            {
                // Only lines that are 11 characters after trimming are checked. Other lines
                // collect in msg, so "123" adds "123;" to msg.
                if (skun.Trim().Length == 11)
                {
                    if (!arrlist.Contains(skun))
                    {
                        arrlist.Add(skun);
                        // In "ALL" mode, each site of the style is queried and the results are
                        // merged into one row. Types "X" and "Y" become "未完全匹配平台：X;Y;", and Site
                        // keeps the last non-null result's site.
                        if (channelname == "ALL")
                        {
                            //获取这个款的所有平台
                            var proSites = await App.Controller.Client.GetPropertySitesAsync(skun.Trim(), App.Controller.Language);
                            SkunNeedOption sno = new SkunNeedOption();
                            foreach (PropertySite ps in proSites)
                            {
                                var sno1 = await App.Controller.Client.GetSkunNeedOptionAsync(skun.Trim(), ps.Site);
                                if (sno1 != null)
                                {
                                    sno.Type += sno1.Type + ";";
                                    sno.Site = sno1.Site;
                                }
                            }
                            // A style with no non-null result on any site is left out, because a
                            // row is added only when a Type was gathered.
                            if (!string.IsNullOrEmpty(sno.Type))
                            {
                                sno.Type = "未完全匹配平台：" + sno.Type;
                                sno.Skun = skun.Trim();
                                sno.Remark = sno.Type;
                                skulist.Add(sno);
                            }
                        }
                        else
                        {
                            var sno = await App.Controller.Client.GetSkunNeedOptionAsync(skun.Trim(), channelname);
                            if (sno != null)
                            {
                                sno.Skun = skun.Trim();
                                skulist.Add(sno);
                            }
                        }
                    }

                }
                else
                {
                    msg += skun.Trim() + ";";
                }
            }
            if (!string.IsNullOrEmpty(msg))
            {
                MessageBox.Show(msg + "不符合11位款号规则，已排除，有需要请重新添加");
            }
            // An empty result list means that no checked style needs an option match.
            this.skunwithoutoption.ItemsSource = skulist;
            if (skulist.Count > 0)
            {
                skunpanel.Visibility = Visibility.Visible;
            }
            else
            {
                MessageBox.Show("属性已匹配成功");
            }
            }
            finally
            {
                _window.SetStopProcessing();
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            var btn = (Button)sender;

            if (btn.Tag != null)
            {
                // The row's StackPanel holds a "skun" label whose Tag carries the site, and the
                // button's Tag is passed to PropertyEdit.
                StackPanel panel = (StackPanel)btn.Parent;
                var skun = Common.Common.GetChildObject<Label>(panel, "skun");
                var remark = Common.Common.GetChildObject<TextBlock>(panel, "remark");
                if (skun != null && remark != null)
                {
                    site = skun.Tag.ToString();
                    var s = btn.Tag.ToString();
                    var main = new MainShell("");
                    var page = new PropertyEdit(main, s, 1, site);
                    // The row is updated when the edit window closes, and only if the edit page
                    // reports success.
                    main.Closing += (ss, ee) => {
                        if (page.Issuccess)
                        {
                            btn.Content = "已匹配";
                            btn.IsEnabled = false;
                            remark.Text = "";
                        }
                    };
                    main.NavigatePage(page, "");
                    main.Show();
                }

            }
        }

        private async void Button_Click_1(object sender, RoutedEventArgs e)
        {
            //取出有标准属性skun
            var skuns = await App.Controller.Client.GetSkunHaveInvyAsync();
            // Joins the returned style numbers with CRLF, the separator btnConfirm_Click splits
            // on, and adds a leading CRLF when text is already present.
            var skun = string.Join("\r\n", skuns);
            if (!string.IsNullOrEmpty(txtStyles.Text))
            {
                this.txtStyles.Text += "\r\n" + skun;
            }
            else
            {
                this.txtStyles.Text += skun;
            }
        }

        private void channel_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var site = (string)channel.SelectedItem;
            // Finds the key for the shown name and stops at the first match. If no entry matches,
            // channelname keeps its previous value.
            foreach (var s in dir)
            {
                if (s.Value == site)
                {
                    channelname = s.Key;
                    break;
                }
            }
        }
    }
}
