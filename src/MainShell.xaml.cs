/*
 * Hosts pages in a frame and shows or hides the top toolbar panels according to which marker
 * interfaces the current page implements. These checks run again each time a navigation finishes
 * loading. Toolbar events such as refresh, search, channel, setting, date, language and style add
 * are passed to the current page only when it implements the matching interface. The language
 * buttons swap the loaded resource file, store the choice in the shared controller's LangID and
 * recolour themselves, and CheckTopToolBar later repaints those colours from LangID. A right-hand
 * flyout hosts one user control at a time, and closing the window clears the controller's
 * DeliverID and PosID.
 */
using ZENNOBEX.Common;
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;
using MahApps.Metro.Controls;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Navigation;

namespace ZENNOBEX
{
	/// <summary>
	/// MainShell.xaml 的交互逻辑
	/// </summary>
    public partial class MainShell : MetroWindow
    {
        /// <summary>
        /// Replaced with a new window on every use of the add-style button, so it holds only the
        /// most recent dialog.
        /// </summary>
        PopupWindow popup;
        /// <summary>
        /// Reads NickName from App.Controller, so the controller created in App.OnStartup must
        /// already exist when a shell is built.
        /// </summary>
        public MainShell(string windowsTitle)
        {
            this.InitializeComponent();
            this.Title = windowsTitle;
            Account.Content =App.Controller.NickName;
        }
        /// <summary>
        /// The second argument goes to Frame.Navigate as navigation state. NavigatePage2 below does
        /// the same but accepts any object instead of only a string.
        /// </summary>
        public void NavigatePage(Page page, string para)
        {
            this.mainFrame.Navigate(page, para);
        }

        public void NavigatePage2(Page page, object para)
        {
            this.mainFrame.Navigate(page, para);
        }
        public void Refresh()
        {
            this.mainFrame.Refresh();
        }


        /// <summary>
        /// Becomes true in Window_Closed and is never reset, so IsClose tells whether this shell
        /// instance has finished.
        /// </summary>
        private bool _isClosed = false;
        public Boolean IsClose { get { return _isClosed; } }
        private void Window_Closed(object sender, EventArgs e)
        {
            _isClosed = true;
            // Empties the shared IDs on the controller, so code that reads them after this window
            // closes sees empty strings rather than this window's values.
            App.Controller.DeliverID = string.Empty;
            App.Controller.PosID = String.Empty;
        }

        public void SetStartProcessing()
        {
            // Looks the ring up by name on each call. The cast expects the element named
            // processRing to be a ProgressRing.
            ProgressRing ring = (ProgressRing)this.FindName("processRing");
            ring.Visibility = Visibility.Visible;
        }

        public void SetStopProcessing()
        {
            ProgressRing ring = (ProgressRing)this.FindName("processRing");
            // Hidden, unlike Collapsed, keeps the ring's layout space, so the toolbar does not
            // reflow when processing starts or stops.
            ring.Visibility = Visibility.Hidden;
        }


        public virtual void GoBack(object sender, RoutedEventArgs e)
        {
            // Does nothing when the frame has no back history, for example on the first page
            // shown.
            if(this.mainFrame != null && this.mainFrame.CanGoBack)this.mainFrame.GoBack();
        }

        /// <summary>
        /// Every panel is set to either visible or collapsed, so no panel from the previous page
        /// stays on screen. A page that implements several interfaces gets several panels.
        /// </summary>
        public void CheckTopToolBar()
        {
            if (this.mainFrame.Content is IRefresh)
            {
                this.btnRefresh.Visibility = Visibility.Visible;
            }
            else
            {
                this.btnRefresh.Visibility = Visibility.Collapsed;
            }

            if (this.mainFrame.Content is ISetChannel)
            {
                this.panelChannel.Visibility = Visibility.Visible;
                // Fetches the channel list from the service on every navigation to a channel page,
                // using the market ID and token held by the controller. It then preselects the
                // entry whose value is 0.
                Channel[] channelList = App.Controller.Client.GetChannels(App.Controller.MarketID, App.Controller.UserToken);
                this.drpChannel.ItemsSource = channelList;
                this.drpChannel.SelectedValue = 0;
            }
            else
            {
               this.panelChannel.Visibility = Visibility.Collapsed;
            }

            if (this.mainFrame.Content is ISearch)
            {
                this.panelKeyword.Visibility = Visibility.Visible;
            }
            else
            {
                this.panelKeyword.Visibility = Visibility.Collapsed;
            }

            if (this.mainFrame.Content is ISetting)
            {
                this.panelSetting.Visibility = Visibility.Visible;
            }
            else
            {
                this.panelSetting.Visibility = Visibility.Collapsed;
            }

            if (this.mainFrame.Content is IDateSelect)
            {
                this.DatePickerPanel.Visibility = Visibility.Visible;
            }
            else
            {
                this.DatePickerPanel.Visibility = Visibility.Collapsed;
            }

            if (this.mainFrame.Content is IChangeLang)
            {
                this.LangPanel.Visibility = Visibility.Visible;
                // LangID 0 highlights simplified Chinese, 1 highlights traditional Chinese, and
                // any other value highlights English. These match the IDs set by the three
                // language button handlers.
                if (App.Controller.LangID.Equals(0))
                {
                    btnLangSC.Foreground = new SolidColorBrush(Colors.DeepSkyBlue);
                    btnLangTC.Foreground = new SolidColorBrush(Colors.Black);
                    btnLangEn.Foreground = new SolidColorBrush(Colors.Black);
                }
                else if (App.Controller.LangID.Equals(1))
                {
                    btnLangSC.Foreground = new SolidColorBrush(Colors.Black);
                    btnLangTC.Foreground = new SolidColorBrush(Colors.DeepSkyBlue);
                    btnLangEn.Foreground = new SolidColorBrush(Colors.Black);
                }
                else
                {
                    btnLangSC.Foreground = new SolidColorBrush(Colors.Black);
                    btnLangTC.Foreground = new SolidColorBrush(Colors.Black);
                    btnLangEn.Foreground = new SolidColorBrush(Colors.DeepSkyBlue);
                }
            }
            else
            {
                this.LangPanel.Visibility = Visibility.Collapsed;
            }

            if( this.mainFrame.Content is ISStyleAdd)
            {
                this.panelStyleAdd.Visibility = Visibility.Visible;
            }else
                this.panelStyleAdd.Visibility = Visibility.Collapsed;
        }

        #region RightPannel
        public void ShowRightPannel(UserControl control, string title)
        {
            // The flyout is closed before its children are cleared and the new control is added,
            // then reopened. A call made while the flyout is open therefore replaces the previous
            // control. Flyouts[0] is taken to be the right panel.
            this.Flyouts[0].IsOpen = false;
            this.grdRightPannel.Children.Clear();
            this.grdRightPannel.Children.Add(control);
            this.Flyouts[0].IsOpen = true;
            this.rightPanel.Header = title;

        }
        public void HideRightPannel()
        {
            this.Flyouts[0].IsOpen = false;
        }
        public void SetRightPanelTitle(string title)
        {
            this.rightPanel.Header = title;
        }
        public void SetRightPanelBackground(SolidColorBrush obj)
        {
            // The same brush goes on both the grid and the flyout so the hosted area and its frame
            // match.
            this.grdRightPannel.Background = obj;
            this.Flyouts[0].Background = obj;
        }
        #endregion

        #region Page Title
        public void SetPageTitle(string title)
        {
            // Shows the title label on first use. Nothing in this class hides it again.
            this.labPageTitle.Text = title;
            this.labPageTitle.Visibility = Visibility.Visible;
        }
        #endregion


        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            // Each toolbar handler repeats its interface test before casting. Without that test
            // the cast would throw InvalidCastException when the current page lacks the interface.
            if (this.mainFrame.Content is IRefresh)
            {
                IRefresh obj = (IRefresh)this.mainFrame.Content;
                obj.Refresh();
            }
        }

        private void mainFrame_LoadCompleted(object sender, NavigationEventArgs e)
        {
            // Runs once the new page is in the frame, so Content is the page that has just loaded.
            CheckTopToolBar();
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter submits. The text is trimmed, so "  abc " is sent as "abc", and all-blank
            // input is sent as an empty string.
            if (e.Key == Key.Return)
            {
                if (this.mainFrame.Content is ISearch)
                {
                    ISearch obj = (ISearch)this.mainFrame.Content;
                    obj.SearchKeyword(txtKeyword.Text.Trim());
                }
            }
        }

        private void drpChannel_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.mainFrame.Content is ISetChannel)
            {
                ISetChannel obj = (ISetChannel)this.mainFrame.Content;
                // Convert.ToInt16 turns a null SelectedValue into 0 and throws OverflowException
                // for values outside -32768 to 32767.
                obj.SetChannel(Convert.ToInt16(this.drpChannel.SelectedValue));
            }
        }

        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            if (this.mainFrame.Content is ISetting)
            {
                ISetting obj = (ISetting)this.mainFrame.Content;
                obj.Setting();
            }
        }

        private void DPSelect_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared picker, where SelectedDate is null, is ignored.
            if (this.mainFrame.Content is IDateSelect && DPSelect.SelectedDate.HasValue)
            {
                IDateSelect obj = (IDateSelect)this.mainFrame.Content;
                obj.SearchDate(DPSelect.SelectedDate.Value);
            }
        }

        private void btnLangSC_Click(object sender, RoutedEventArgs e)
        {
            // The resources are loaded before the page is notified, so its ChanageLanguage handler
            // sees the new strings. LangID 0 is the value CheckTopToolBar later uses to paint this
            // button blue.
            Common.Common.LoadLanguageFile("Resources/zh-rCN.xaml");
            App.Controller.LangID = 0;
            btnLangSC.Foreground = new SolidColorBrush(Colors.DeepSkyBlue);
            btnLangTC.Foreground = new SolidColorBrush(Colors.Black);
            btnLangEn.Foreground = new SolidColorBrush(Colors.Black);
            if (this.mainFrame.Content is IChangeLang)
            {
                IChangeLang obj = (IChangeLang)this.mainFrame.Content;
                obj.ChanageLanguage(App.Controller.LangID);
            }
        }

        private void btnLangTC_Click(object sender, RoutedEventArgs e)
        {
            // Follows the same sequence as btnLangSC_Click, using the traditional Chinese file and
            // LangID 1.
            Common.Common.LoadLanguageFile("Resources/zh-rTW.xaml");
            App.Controller.LangID = 1;
            btnLangSC.Foreground = new SolidColorBrush(Colors.Black);
            btnLangTC.Foreground = new SolidColorBrush(Colors.DeepSkyBlue);
            btnLangEn.Foreground = new SolidColorBrush(Colors.Black);
            if (this.mainFrame.Content is IChangeLang)
            {
                IChangeLang obj = (IChangeLang)this.mainFrame.Content;
                obj.ChanageLanguage(App.Controller.LangID);
            }
        }

        private void btnLangEn_Click(object sender, RoutedEventArgs e)
        {
            // Follows the same sequence using the English file and LangID 2, which CheckTopToolBar
            // treats as its default case.
            Common.Common.LoadLanguageFile("Resources/en-US.xaml");
            App.Controller.LangID = 2;
            btnLangSC.Foreground = new SolidColorBrush(Colors.Black);
            btnLangTC.Foreground = new SolidColorBrush(Colors.Black);
            btnLangEn.Foreground = new SolidColorBrush(Colors.DeepSkyBlue);
            if (this.mainFrame.Content is IChangeLang)
            {
                IChangeLang obj = (IChangeLang)this.mainFrame.Content;
                obj.ChanageLanguage(App.Controller.LangID);
            }
        }

        private void txtStyleAdd_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter passes the trimmed text straight to the page, including an empty string.
            // btnStyleAdd_Click instead asks through a dialog and rejects empty input.
            if (e.Key == Key.Return)
            {
                if (this.mainFrame.Content is ISStyleAdd)
                {
                    ISStyleAdd obj = (ISStyleAdd)this.mainFrame.Content;
                    obj.AddStyle(txtStyleAdd.Text.Trim());
                }
            }
        }

        private void btnStyleAdd_Click(object sender, RoutedEventArgs e)
        {
            if (this.mainFrame.Content is ISStyleAdd)
            {
                string rs = "";

                popup = new PopupWindow();
                // The title, prompt and error text are read from the currently loaded language
                // resources, so they follow the last language chosen.
                string title = (string)Application.Current.FindResource("MainShell_AddStyle1");
                string text = (string)Application.Current.FindResource("MainShell_AddStyle2");
                InputBox box = new InputBox(popup, title);
                popup.SetContent(box, text);

                // ShowDialog blocks until the popup closes. box.IsOk then tells whether the user
                // confirmed.
                popup.ShowDialog();
                if (box.IsOk)
                {
                    rs = box.InputStr;
                    // Confirmed but empty input shows the MainShell_AddStyle3 message instead of
                    // calling the page. A cancelled dialog does nothing.
                    if (!string.IsNullOrEmpty(rs))
                    {
                        ISStyleAdd tmpObj = (ISStyleAdd)this.mainFrame.Content;
                        tmpObj.AddStyle(rs);
                    }
                    else
                    {
                        string title1 = (string)Application.Current.FindResource("MainShell_AddStyle3");
                        System.Windows.MessageBox.Show(title1);
                    }
                }

            }
        }
    }
}
