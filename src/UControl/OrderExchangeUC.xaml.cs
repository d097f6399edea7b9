/*
 * Runs a two-step order exchange in a popup: the first step lists the original order's items with
 * editable return quantities, and the second collects replacement SKUs. Next validates the return
 * quantities against the ordered quantities and pushes them into a server-side exchange cart. It
 * then switches panels and fetches the new-items cart. Every service call is keyed by a GUID made
 * once per control, and a cash balance ID is captured from the first successful return add and
 * passed on to later calls. Return and new totals are recomputed when a quantity changes or the
 * new cart changes, and Save confirms the exchange.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using ZENNOBEX.EOService;



namespace ZENNOBEX.UControl
{
    /// <summary>
    /// OrderExchangeUC.xaml 的交互逻辑
    /// </summary>
    public partial class OrderExchangeUC : UserControl
    {
        private string _orderID;
        /// <summary>
        /// Identifies the temporary server-side cart in every add, remove, fetch and confirm call,
        /// so both steps and the final confirm act on the same cart.
        /// </summary>
        private Guid _tempShoppingCartGuid;
        /// <summary>
        /// Empty until a return add answers with code 0; from then on it is sent with later adds,
        /// removals and the confirm.
        /// </summary>
        private string _cashBalanceID = string.Empty;
        private PopupWindow _window;
        /// <summary>
        /// Source for the per-SKU ordered quantity and actual price that CheckReturnQty and
        /// CalcTotal look up.
        /// </summary>
        private OrderDetail[] _orderDetails;
        /// <summary>
        /// Null until the second step first binds; CalcTotal then treats the new cart as empty.
        /// </summary>
        private ShoppingCart[] _shoppingCartItems;
        

        public OrderExchangeUC(PopupWindow window, string orderID)
        {
            InitializeComponent();
            _orderID = orderID;
            _tempShoppingCartGuid = Guid.NewGuid();
            _window = window;
           
            BindExchangeOrderItems();
        }

        private void BindExchangeOrderItems()
        {
            // Must run before any Next click, since validation and totals read _orderDetails.
            _orderDetails = App.Controller.Client.GetExchangeOrderItems(_orderID, App.Controller.UserToken);

            CollectionViewSource orderItemDs = this.FindResource("orderItemDS") as CollectionViewSource;
            orderItemDs.Source = _orderDetails;
        }

        private void BindNewShoppingBagItems()
        {
            _shoppingCartItems = App.Controller.Client.GetExchangeShoppingCart(App.Controller.MarketID, _orderID, this._tempShoppingCartGuid, _cashBalanceID, App.Controller.UserToken);

            CollectionViewSource shoppingCartDs = this.FindResource("shoppingCartDS") as CollectionViewSource;
            shoppingCartDs.Source = _shoppingCartItems;
        }

        private async void btnNext_Click(object sender, RoutedEventArgs e)
        {
            // Validation runs first so nothing reaches the cart when the check fails.
            // SaveReturnItems is awaited before the panel swap so the cart fetched below already
            // reflects the returns.
            if (!CheckReturnQty()) return;
            await SaveReturnItems();

            panelReturn.Visibility = Visibility.Collapsed;
            panelNew.Visibility = Visibility.Visible;
            btnNext.Visibility = Visibility.Collapsed;
            btnPrevious.Visibility = Visibility.Visible;
            btnSave.Visibility = Visibility.Visible;
            labTitle.Content = "输入换出的货品";

            BindNewShoppingBagItems();
        }

        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            // Going back only swaps panels and leaves the server cart as it is; the next Next
            // click reconciles it through SaveReturnItems.
            panelReturn.Visibility = Visibility.Visible;
            panelNew.Visibility = Visibility.Collapsed;
            btnPrevious.Visibility = Visibility.Collapsed;
            btnNext.Visibility = Visibility.Visible;
            btnSave.Visibility = Visibility.Collapsed;
            labTitle.Content = "选择退回的货品";

        }
        private async void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            // Each remove button's Tag carries its row's SKU ID.
            string skuID = (string)btn.Tag;
            _window.SetStartProcessing();
            await App.Controller.Client.RemoveItemFromExchangeOrderShoppingCartAsync(App.Controller.MarketID, _orderID, this._tempShoppingCartGuid, 0, skuID, App.Controller.UserToken);

            // Re-fetch the cart before CalcTotal so the new-amount label sums the updated items.
            BindNewShoppingBagItems();
            CalcTotal();

            _window.SetStopProcessing();
        }

        private async Task SaveReturnItems()
        {
            // Each return quantity box's Tag holds the SKU ID of its order line.
            List<TextBox> rtnQtyTxts = Common.Common.GetChildObjects<TextBox>(itemsReturn, "txtReturnQty");
            foreach (TextBox rtnQtyTxt in rtnQtyTxts)
            {
                string skuID = (string)rtnQtyTxt.Tag;
                int qty = 0;
                // Text that is not an integer, such as "abc" or an empty box, counts as 0.
                try
                {
                    qty = Convert.ToInt32(rtnQtyTxt.Text);
                }
                catch
                {
                    qty = 0;
                }
                if (qty > 0)
                {
                    KeyValuePair<int, string> rtn = await App.Controller.Client.AddReturnItemToExchangeOrderShoppingCartAsync(App.Controller.MarketID, _orderID, skuID, qty, string.Empty, this._tempShoppingCartGuid, this._cashBalanceID, App.Controller.UserToken);

                    // Only the first successful add sets the ID; later results never overwrite it.
                    if (rtn.Key == 0 && string.IsNullOrWhiteSpace(this._cashBalanceID))
                    {
                        this._cashBalanceID = rtn.Value;
                    }
                }
            }

            // A second pass removes SKUs whose quantity is now 0, undoing returns saved on an
            // earlier Next click. It only runs once a cash balance ID exists, because the removal
            // call needs one.
            foreach (TextBox rtnQtyTxt in rtnQtyTxts)
            {
                string skuID = (string)rtnQtyTxt.Tag;
                int qty = 0;
                try
                {
                    qty = Convert.ToInt32(rtnQtyTxt.Text);
                }
                catch
                {
                    qty = 0;
                }
                if (qty == 0 && !string.IsNullOrWhiteSpace(this._cashBalanceID))
                {
                    await App.Controller.Client.RemoveReturnItemFromExchangeShoppingCartAsync(App.Controller.MarketID, _orderID, this._cashBalanceID, this._tempShoppingCartGuid, skuID, App.Controller.UserToken);
                }
            }
        }

        private bool CheckReturnQty()
        {
            // Every offending row shows its own message and the loop continues, so several
            // messages can appear in a row.
            bool can = true;
            int returnTotalQty = 0;
            List<TextBox> rtnQtyTxts = Common.Common.GetChildObjects<TextBox>(itemsReturn, "txtReturnQty");
            foreach (TextBox rtnQtyTxt in rtnQtyTxts)
            {
                string skuID = (string)rtnQtyTxt.Tag;
                int qty = 0;
                try
                {
                    qty = Convert.ToInt32(rtnQtyTxt.Text);
                }
                catch
                {
                    qty = 0;
                }
                if (qty > 0)
                {
                    // A SKU with no matching order line is neither checked nor counted.
                    foreach (OrderDetail od in this._orderDetails)
                    {
                        if (od.SkuID == skuID)
                        {
                            // Example: ordered 2, entered 3 shows the message, sets can to false
                            // and adds nothing to the total.
                            if (qty > od.Qty)
                            {
                                MessageBox.Show("退货数量不能大于原定单的购买数量");
                                can = false;
                            }
                            else
                            {
                                returnTotalQty += qty;
                            }
                            break;
                        }
                    }
                }
            }

            // Example: entries 0 and 0 give a total of 0. A single entry that exceeded its ordered
            // quantity also leaves the total at 0, so both messages then appear.
            if (returnTotalQty == 0)
            {
                MessageBox.Show("退货数量不能为0");
                can = false;
            }
            return can;
        }

        /// <summary>
        /// Return amount is the sum of ActualPrice times quantity over all rows. For example, 2 ×
        /// 15.50 + 1 × 4.00 = 35.00, shown in fixed-point format. The new amount sums
        /// SubTotalAmount over the fetched cart.
        /// </summary>
        private void CalcTotal()
        {
            decimal returnTotalAmount = 0;
            List<TextBox> rtnQtyTxts = Common.Common.GetChildObjects<TextBox>(itemsReturn, "txtReturnQty");
            foreach (TextBox rtnQtyTxt in rtnQtyTxts)
            {
                string skuID = (string)rtnQtyTxt.Tag;
                int qty = 0;
                try
                {
                    qty = Convert.ToInt32(rtnQtyTxt.Text);
                }
                catch
                {
                    qty = 0;
                }
                decimal skuAmount = 0;
                foreach (OrderDetail od in this._orderDetails)
                {
                    if (od.SkuID == skuID)
                    {
                        skuAmount = od.ActualPrice * qty;
                        break;
                    }
                }
                returnTotalAmount += skuAmount;
            }

            labReturnAmountTitle.Content = returnTotalAmount.ToString("F");

            decimal newTotalAmount = 0;

            if (this._shoppingCartItems != null)
            {
                foreach (ShoppingCart sc in this._shoppingCartItems)
                {
                    newTotalAmount += sc.SubTotalAmount;
                }
            }

            labNewAmountTitle.Content = newTotalAmount.ToString("F");
        }


        private void txtReturnQty_TextChanged(object sender, TextChangedEventArgs e)
        {
            // TextChanged fires on every edit, so the totals follow typing live.
            CalcTotal();
        }


        private async void txtSkun_KeyDown(object sender, KeyEventArgs e)
        {
            // Each Enter press adds one unit of the typed SKU; other keys are ignored.
            if (e.Key == Key.Return)
            {
                string skuID = this.txtSkun.Text.Trim();

                _window.SetStartProcessing();
                await App.Controller.Client.AddItemToChangeOrderShoppingCartAsync(App.Controller.MarketID, _orderID, this._tempShoppingCartGuid, skuID, 1, App.Controller.UserToken);

                _window.SetStopProcessing();

                // Clearing the box readies it for the next scan before the cart is re-fetched and
                // totals recomputed.
                txtSkun.Text = "";
                BindNewShoppingBagItems();
                CalcTotal();
            }
        }

        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // An empty new cart means a plain return. The user must answer Yes to go on; any other
            // answer aborts before anything is sent.
            if (this._shoppingCartItems.Length == 0)
            {
                if (MessageBox.Show("您没有输入要更换成的货品，您确定是在进行退货吗？", "是否正在进行退货操作", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                }
                else
                {
                    return;
                }
            }

            _window.SetStartProcessing();
            // Disabled before the await so another click cannot send a second confirm while this
            // one is pending.
            btnSave.IsEnabled = false;
            KeyValuePair<int, string> rtn = await App.Controller.Client.ConfirmExChangeOrderAsync(App.Controller.MarketID, _orderID, this._cashBalanceID, this._tempShoppingCartGuid, App.Controller.OperatorID, App.Controller.UserToken);
            _window.SetStopProcessing();
            int resultCode = rtn.Key;
            // Code 0 means success and closes the popup. Any other code is shown together with the
            // service's message, and the popup stays open.
            switch (resultCode)
            {
                case 0:
                    MessageBox.Show("保存成功");
                    _window.Close();
                    break;
                default:
                    MessageBox.Show(rtn.Key.ToString() + ":" + rtn.Value);
                    break;
            }

        }


    }
}
