/*
 * Renders a given HTML string in the web1 browser control and, while this page is shown, turns a
 * close of the shell window into a back-navigation of the shell's main frame when one is possible.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.Module.HtmlKey
{
    /// <summary>
    /// Interaction logic for HtmlShow.xaml
    /// </summary>
    public partial class HtmlShow : Page
    {
        private MainShell _shell;
        public HtmlShow()
        {
            InitializeComponent();
        }

        public HtmlShow(MainShell shell, string html)
        {
            _shell = shell;
            InitializeComponent();
            if (!string.IsNullOrEmpty(html))
            { 
                this.web1.NavigateToString(html);
            }
            // Attached to the shell's Closing event only while this page is loaded, and detached
            // again on leaving.
            Loaded += (s, args) =>
            {
                // Removing first keeps the handler subscribed only once, even when Loaded fires
                // again after a return to this page.
                _shell.Closing -= _mainShell_Closing;
                _shell.Closing += _mainShell_Closing;
            };
            Unloaded += (s, args) => _shell.Closing -= _mainShell_Closing;
        }

        void _mainShell_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.GetType() == typeof(HtmlShow))
            {
                if (_shell.mainFrame != null && _shell.mainFrame.CanGoBack)
                {
                    _shell.mainFrame.GoBack();
                    // Cancelling stops the window from closing; with no back history the close
                    // goes ahead as normal.
                    e.Cancel = true;
                }
            }
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            _shell.GoBack(sender, e);
        }
    }
}
