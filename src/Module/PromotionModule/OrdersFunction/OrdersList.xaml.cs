/*
 * Code-behind for an orders page held by the main shell: the constructor keeps the shell
 * reference, and Bind looks up the OrdersDS collection view from the page's resources.
 */
using ZENNOBEX.Common;
using ZENNOBEX.EOService;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Shapes;
using ZENNOBEX.UControl;

namespace ZENNOBEX.Module.PromotionModule.OrdersFunction
{
    public partial class OrdersList : Page
    {
        private MainShell _mainshell;

        /// <summary>
        /// InitializeComponent is called, so the XAML resources and the Loaded handler are
        /// attached.
        /// </summary>
        public OrdersList(MainShell _shell)
        {
            InitializeComponent();
            _mainshell = _shell;
        }

        public async Task Bind()
        {

            // FindResource throws if no resource has this key, and the "as" cast gives null if the
            // resource is not a CollectionViewSource.
            CollectionViewSource OrdersDS = this.FindResource("OrdersDS") as CollectionViewSource;

            List<Rectangle> rectangleList = new List<Rectangle>();
        }

        private async void Page_Loaded_1(object sender, RoutedEventArgs e)
        {

        }
    }
}
