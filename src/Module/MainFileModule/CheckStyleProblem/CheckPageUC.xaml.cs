/*
 * Shows a style's page on the brand site and on two marketplace sites in three embedded browsers
 * that the user can toggle. setStyle stores the style id and fetches the channel link list;
 * ShowWeb then navigates whichever of the three browsers are visible. Each toggle runs ShowWeb
 * again for its browser when switched on. After every navigation, the browser's script error
 * dialogs are silenced through reflection.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Navigation;
using ZENNOBEX.EOService;
using MahApps.Metro.Controls;
using ZENNOBEX.Module.MainFileModule.CheckStyleProblem;
using ZENNOBEX.Common;


namespace ZENNOBEX.Module.MainFileModule.CheckStyleProblem
{
    /// <summary>
    /// CheckPageUC.xaml 的交互逻辑
    /// </summary>
    public partial class CheckPageUC : UserControl
    {
        private string _styleID;
        /// <summary>
        /// Channel links for the current style; null until fetched or after a failed fetch, which
        /// makes ShowWeb skip both marketplace browsers.
        /// </summary>
        private string[] lstURL;
        private CheckStyleProblemMain _mainWindow;
        public CheckPageUC(CheckStyleProblemMain window)
        {
            InitializeComponent();
            _mainWindow = window;
        }

        /// <summary>
        /// Clears all three browsers, then loads the brand page at once. The marketplace pages wait
        /// for the link list from the service. If the service call fails, the marketplace pages stay
        /// blank and the progress ring is hidden.
        /// </summary>
        public async void setStyle(ZENNOBEX.EOService.Style style)
        {
            
            _styleID = style.Id;
            

            _mainWindow.processRing.Visibility = System.Windows.Visibility.Visible;
            webOffical.Navigate("about:blank");
            webJD.Navigate("about:blank");
            webTaobao.Navigate("about:blank");
            
            // The brand page needs only the style id, so it starts before the awaited link fetch.
            ShowWeb("offical");
            try
            {
                lstURL = await App.Controller.Client.GetChannelsPageLinksAsync(_styleID,  App.Controller.UserToken);
                ShowWeb("taobao");
                ShowWeb("jd");
            }
            catch (Exception)
            {
                lstURL = null;
            }
            finally
            {
                _mainWindow.processRing.Visibility = System.Windows.Visibility.Collapsed;
            }
        }


        void webBrowser_Navigated(object sender, NavigationEventArgs e) 
        {
            SuppressScriptErrors((WebBrowser)sender, true);
        }
        //隐藏IE中的所有错误信息，防止script出错 

        public void SuppressScriptErrors(WebBrowser wb, bool Hide)
        {
            // Reads the WebBrowser's non-public _axIWebBrowser2 field, the underlying COM browser,
            // and sets its Silent property by late binding; if the field does not exist or still
            // holds null, the method returns without changing anything.
            FieldInfo fiComWebBrowser =
                typeof(WebBrowser).GetField("_axIWebBrowser2",
                (BindingFlags.Instance | BindingFlags.NonPublic));

            if (fiComWebBrowser == null) return;
            Object objComWebBrowser = fiComWebBrowser.GetValue(wb);
            if (objComWebBrowser == null) return;
            objComWebBrowser.GetType().InvokeMember(
                "Silent", BindingFlags.SetProperty, null,
                objComWebBrowser, new object[] { Hide });
        }


        private void toggleShowOffical_Checked(object sender, RoutedEventArgs e)
        {
            webOffical.Visibility = Visibility.Visible;

            // Turning a browser on reloads its page; turning it off only collapses it, so it keeps
            // the page it has loaded.
            ShowWeb("offical");
        }

        private void toggleShowOffical_Unchecked(object sender, RoutedEventArgs e)
        {
            webOffical.Visibility = Visibility.Collapsed;
        }

        private void toggleShowTaobao_Checked(object sender, RoutedEventArgs e)
        {
            webTaobao.Visibility = Visibility.Visible;
            ShowWeb("taobao");
        }

        private void toggleShowTaobao_Unchecked(object sender, RoutedEventArgs e)
        {
            webTaobao.Visibility = Visibility.Collapsed;
        }

        private void toggleShowJD_Checked(object sender, RoutedEventArgs e)
        {
            webJD.Visibility = Visibility.Visible;
            ShowWeb("jd");
        }

        private void toggleShowJD_Unchecked(object sender, RoutedEventArgs e)
        {
            webJD.Visibility = Visibility.Collapsed;
        }

        public void ShowWeb(string type)
        {
            if (type == "offical")
            {
                // Hidden browsers are not navigated; they load later, when their toggle switches
                // them on.
                if (webOffical.Visibility == Visibility.Visible)
                {
                    webOffical.Navigate("http://cn.brandsite.example/g2p.aspx?style=" + _styleID);
                    // The handler is attached on every call, so after repeated calls it runs once
                    // per attachment and sets Silent again each time.
                    webOffical.Navigated += new NavigatedEventHandler(webBrowser_Navigated);
                }
            }
            else if (type == "taobao")
            {
                if (lstURL == null) { return; }
                
                if (webTaobao.Visibility == Visibility.Visible)
                {
                    
                    // Every link containing the text is navigated in turn, so with several matches
                    // the browser ends on the last one; IndexOf > 0 skips a match at position 0 of
                    // the lowercased link.
                    foreach (string link in lstURL)
                    {
                        if (link.ToLower().IndexOf("tmall.com") > 0)
                        {
                            webTaobao.Navigate(link);
                            webTaobao.Navigated += new NavigatedEventHandler(webBrowser_Navigated);
                        }
                    }
                }
            }
            else if (type == "jd")
            {
                if (lstURL == null) { return; }

                if (webJD.Visibility == Visibility.Visible)
                {
                    foreach (string link in lstURL)
                    {
                        // Uses the same matching as the "taobao" branch, with this branch's host
                        // text.
                        if (link.ToLower().IndexOf("jd.com") > 0)
                        {
                            webJD.Navigate(link);
                            webJD.Navigated += new NavigatedEventHandler(webBrowser_Navigated);
                        }
                    }
                }
            }

        }
    }
}
