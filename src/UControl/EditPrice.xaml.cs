/*
 * A popup editor for a style's original price. On load it shows the old price with two decimals.
 * On save it parses the entered text and sends it with the brand, market, style and operator. It
 * then shows the service's error, or a success message in the user's language and closes the
 * popup.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ZENNOBEX.EOService;
namespace ZENNOBEX.UControl
{
    /// <summary>
    /// EditPrice.xaml 的交互逻辑
    /// </summary>
    public partial class EditPrice : UserControl
    {
        private PopupWindow _window;
        private string _marketID;
        private string _styleID;
        private string _type;
        private decimal _oldPrice;
        public EditPrice()
        {
            InitializeComponent();
        }
        public EditPrice(PopupWindow Pop, string marketID,string styleID, decimal oldPrice, string type)
        {
            InitializeComponent();
            this._styleID = styleID;
            this._window = Pop;
            this._oldPrice = oldPrice;
            this._type = type;
            // The market ID given here is what Save sends, not the one in App.Controller.
            this._marketID = marketID;
        }
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // "f2" gives two decimals in the current culture, e.g. 12.5 shows as "12.50".
            this.txtPrice.Text = _oldPrice.ToString("f2");
        }
        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            ZENNOBEX.EOService.Process errP = new ZENNOBEX.EOService.Process();
                // decimal.TryParse uses the current culture; empty or non-numeric text is not saved.
                decimal price;
                if (!decimal.TryParse(this.txtPrice.Text.Trim(), out price))
                {
                    // No message is shown and the popup stays open.
                    return;
                }
                // The result's IsError decides between the error text and the success message.
                errP = await App.Controller.Client.SaveStyleOriPriceAsync(App.Controller.Brand, _marketID, _styleID, price, App.Controller.OperatorID, string.Empty, App.Controller.UserToken);
            if (errP.IsError)
            {
                MessageBox.Show(errP.ErrorDescription);
            }
            else
            {
                switch (App.Controller.Language.ToUpper())
                {
                    case "SC":
                        MessageBox.Show("保存成功");
                        break;
                    case "EN":
                        MessageBox.Show("Save Successful");
                        break;
                    case "TC":
                        MessageBox.Show("保存成功");
                        break;
                    default:
                        MessageBox.Show("Save Successful");
                        break;
                }
                // The popup closes only after a successful save.
                _window.Close();
            }
        }
    }
}
