/*
 * Shows a ready-made array of style-active detail rows, handed in through the constructor, in a
 * page bound on load to the CollectionViewSource resource "StyleActiveDetailDS". The shell passed
 * in supplies both the progress indicator that Bind toggles and the back navigation.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ZENNOBEX.UControl;

namespace ZENNOBEX.Module.MainFileModule.StyleActive
{
    /// <summary>
    /// Detail.xaml 的交互逻辑
    /// </summary>
    public partial class Detail : System.Windows.Controls.Page
    {
        MainShell _mainShell = null;
        ZENNOBEX.EOService.StyleActiveDetail[] _details;
        ZENNOBEX.EOService.StyleActiveHeader _head;

        public Detail()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The shell is stored before InitializeComponent, and the rows and header are kept for
        /// Page_Loaded to use later.
        /// </summary>
        public Detail(MainShell windows, ZENNOBEX.EOService.StyleActiveDetail[] details, ZENNOBEX.EOService.StyleActiveHeader header)
        {
            this._mainShell = windows;
            this.InitializeComponent();
            this._details = details;
            this._head = header;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            this.Bind();
        }

        private async void Bind()
        {
            this._mainShell.progressIndicator.Visibility = Visibility.Visible;
            // FindResource throws when the key is missing, and the "as" cast gives null when the
            // resource is some other type.
            CollectionViewSource StyleActiveDetailDS = this.FindResource("StyleActiveDetailDS") as CollectionViewSource;
            StyleActiveDetailDS.Source = this._details;
            this._mainShell.progressIndicator.Visibility = Visibility.Hidden;
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            // The click's sender and arguments are handed to the shell unchanged.
            this._mainShell.GoBack(sender, e);
        }
    }
}
