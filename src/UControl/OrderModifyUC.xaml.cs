/*
 * Edits an existing order through a temporary server-side cart identified by a GUID created per
 * control. The constructor asks the service to build the cart from the order, and each scanned SKU
 * or remove click changes the cart and re-fetches it. Save confirms the change, then closes the
 * popup or reports failure.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using ZENNOBEX.EOService;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// OrderModifyUC.xaml 的交互逻辑
    /// </summary>
    public partial class OrderModifyUC : UserControl
    {
        private string _orderID;
        private Guid _tempShoppingCartGuid;
        private PopupWindow _window;

        public OrderModifyUC(PopupWindow window, string orderID)
        {
            InitializeComponent();
            _orderID = orderID;

            _tempShoppingCartGuid = Guid.NewGuid();
            _window = window;
            // Not awaited, so the constructor returns before the cart arrives and the list fills
            // in later.
            BindShoppingCart(true);
        }



        private async void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter adds one unit of the typed SKU, then reloads the cart.
            if (e.Key == Key.Return)
            {
                string skuID = this.txtSkun.Text.Trim();

                await App.Controller.Client.AddItemToChangeOrderShoppingCartAsync(App.Controller.MarketID, _orderID, this._tempShoppingCartGuid, skuID, 1, App.Controller.UserToken);
                await BindShoppingCart(false);

            }
        }

        private async Task BindShoppingCart(bool refresh)
        {
            CollectionViewSource shoppingCartDs = this.FindResource("shoppingCartDS") as CollectionViewSource;
            // True only on the first load, which builds the cart from the order. Later calls pass
            // false to read the current cart.
            shoppingCartDs.Source = await App.Controller.Client.GenChangeOrderShoppingCartAsync(App.Controller.MarketID, _orderID, this._tempShoppingCartGuid, refresh, App.Controller.UserToken);

        }

        private async void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            Button btnItem = (Button)sender;
            string skuID = (string)btnItem.Tag;
            await App.Controller.Client.RemoveItemFromChangeOrderShoppingCartAsync(App.Controller.MarketID, _orderID, this._tempShoppingCartGuid, 0, skuID, App.Controller.UserToken);
            await BindShoppingCart(false);
        }

        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {

            string loginName= System.Environment.UserName;
            int operatorID = App.Controller.Client.GetOperatorIDByLoginName(loginName, App.Controller.UserToken);

            // Any exception from the confirm shows the failure message and leaves the popup open.
            try
            {
                await App.Controller.Client.ConfirmChangeOrderAsync(App.Controller.MarketID, _orderID, this._tempShoppingCartGuid, App.Controller.OperatorID, App.Controller.UserToken);
                MessageBox.Show("已经保存");
                _window.Close();
            }
            catch
            {
                MessageBox.Show("保存失败");
            }
        }
    }
}
