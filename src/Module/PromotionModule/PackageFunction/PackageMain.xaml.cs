/*
 * Entry page that lets the user choose a channel and opens PackageListPage for it in the shell's
 * main frame.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using ZENNOBEX.UControl;

namespace ZENNOBEX.Module.PromotionModule.PackageFunction
{
    /// <summary>
    /// PackageMain.xaml 的互動邏輯
    /// </summary>
    public partial class PackageMain : Page
    {
        private MainShell _mainShell;
        public PackageMain(MainShell shell)
        {
            InitializeComponent();
            _mainShell = shell;
            
            //切換至Office Mode時,Normal功能不開啟
            if (App.Controller.RunMode == "TAWOffice")
            {
                // In TAWOffice run mode, only the channel 7 entry remains available.
                btnNormal.Visibility = Visibility.Collapsed;
            }
            
        }

        private void btnTigerAnywhere_Click(object sender, RoutedEventArgs e)
        {
            // Channel 7 gives the TAW list title; the channel ID is also passed as a string as the
            // navigation's extra data.
            PackageListPage packageListPage = new PackageListPage(_mainShell, 7);
            _mainShell.mainFrame.Navigate(packageListPage, "7");
        }

        private void btnNormal_Click(object sender, RoutedEventArgs e)
        {
            // Channel 0 is the only value that gives the GIO list title.
            PackageListPage packageListPage = new PackageListPage(_mainShell, 0);
            _mainShell.mainFrame.Navigate(packageListPage, "0");
        }
    }
}
