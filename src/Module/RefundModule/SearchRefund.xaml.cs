/*
 * Page that shows a list of Refund entries handed to it by the caller and binds them to the
 * RefundDS resource when it loads; the back button returns through the shell's navigation.
 */
using System.Collections.Generic;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using System.Windows.Threading;
using ZENNOBEX.Common;

namespace ZENNOBEX.Module.RefundModule
{
    /// <summary>
    /// SearchRefund.xaml 的交互逻辑
    /// </summary>
    public partial class SearchRefund : System.Windows.Controls.Page
    {
        MainShell _mainshell;
        List<EOEntity.Refund> _Rlist;
        CollectionViewSource RefundDS;

        public SearchRefund(MainShell mainshell, List<EOEntity.Refund> Rlist)
        {
            this.InitializeComponent();

            _mainshell = mainshell;
            _Rlist = Rlist;

            RefundDS = this.FindResource("RefundDS") as CollectionViewSource;
        }

        private void Bind()
        {
            this.progressIndicator.Visibility = Visibility.Visible;
            // The list is copied into an array at binding time, so later changes to the passed
            // list do not appear in the view.
            RefundDS.Source = _Rlist.ToArray();
            this.progressIndicator.Visibility = Visibility.Collapsed;
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            _mainshell.GoBack(sender, e);
        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            Bind();
        }
        private void btnOrder_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
