/*
 * Edits one property value of a style inside a popup. The Loaded handler fills the value and link
 * boxes from the PropertyValue given to the constructor. The save handler checks that the value is
 * an integer, packs property ID, option ID, value and link into one semicolon-separated string,
 * and sends it to the service for the stored market and style. On success it shows a message in
 * the current UI language and closes the popup; on a service error it shows the error text and
 * leaves the popup open.
 */
using ZENNOBEX.Common;
using ZENNOBEX.EOService;
using System;
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// EditPropertyValue.xaml 的交互逻辑
    /// </summary>
    public partial class EditPropertyValue : UserControl
    {
        private PopupWindow _window;
        private PropertyValue _pv;
        private string _marketID;
        private string _styleID;

        public EditPropertyValue()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keeps the hosting popup, which is closed after a successful save, and the market and
        /// style IDs that the save call needs.
        /// </summary>
        public EditPropertyValue(PopupWindow Pop,string marketID,string styleID, PropertyValue PV)
        {
            InitializeComponent();
            _window = Pop;
            _pv = PV;
            _styleID = styleID;
            _marketID = marketID;
        }

        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            Process errP = new Process();
            string paramater = string.Empty;
            int val;
            // Input that is not an integer, such as "12a" or an empty box, is rejected; the
            // message language follows App.Controller.Language, and any unknown code falls back to
            // English.
            if (!int.TryParse(txtValue.Text,out val))
            {
                switch (App.Controller.Language.ToUpper())
                {
                    case "SC":
                        MessageBox.Show("请输入正确成分值");
                        break;
                    case "EN":
                        MessageBox.Show("Please enter the correct component values");
                        break;
                    case "TC":
                        MessageBox.Show("請輸入正確成分值");
                        break;
                    default:
                        MessageBox.Show("Please enter the correct component values");
                        break;
                }
                // Puts back the last stored value, so the box does not keep the rejected text.
                txtValue.Text = _pv.Value.ToString();
                return;
                
            }
            
            // Example: property 5, option 2, value 30 and link "x" give "5;2;30;x;|". The text of
            // txtValue is sent as typed, not the parsed val.
            paramater = _pv.PropertyID.ToString() + ";" + _pv.OptionID.ToString() + ";" + txtValue.Text+";"+txtlink.Text
                    + ";|";
            // The call is awaited, so the UI thread stays responsive and the popup stays open
            // until the result arrives.
            errP = await App.Controller.Client.SaveStylePropertyAsync(_marketID,_styleID, paramater, App.Controller.OperatorID, App.Controller.UserToken);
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
                _window.Close();
            }
            
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            txtValue.Text = _pv.Value.ToString();
            txtlink.Text = _pv.Link;
        }
    }
}
