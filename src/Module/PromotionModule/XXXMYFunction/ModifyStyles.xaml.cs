/*
 * Hosts the content of a popup where the user either accepts "any" style or types a list of
 * styles, one per line. The constructor turns a semicolon-separated list into lines for the text
 * box, and on load Bind resets the selection to the typed list and captions the "any" option from
 * Logo. The two radio handlers keep IsAny and the text box's enabled state in step. On confirm the
 * popup's ReturnObject receives either the string "ANY" or the Style array the service returns for
 * the joined list, and the popup then closes.
 */
using System;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ZENNOBEX.UControl;
using System.Windows;
namespace ZENNOBEX.Module.PromotionModule.XXXMYFunction
{
    public partial class ModifyStyles : UserControl
    {
        PopupWindow popup;
        /// <summary>
        /// Only "I" or "E" change the caption Bind gives RadioAny; any other value leaves its
        /// content as set in markup.
        /// </summary>
        string Logo = "";
        /// <summary>
        /// Filled only in btnConfirm_Click; the constructor's parameter of the same name only fills
        /// the text box.
        /// </summary>
        string list = "";
        /// <summary>
        /// Set by the two Checked handlers and read by btnConfirm_Click to choose between the
        /// service call and "ANY".
        /// </summary>
        bool IsAny = false;
        public ModifyStyles(PopupWindow _pop, string _logo, string list)
        {
            InitializeComponent();
            this.popup = _pop;
            this.Logo = _logo;
            // Example: "A;;B;" gives ["A","B"], shown as "A" and "B" on two lines; empty entries
            // are dropped.
            string[] _list = list.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            this.txtStyles.Text = string.Join("\r\n", _list);
        }
        private async void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            if (IsAny == false)
            {
                // Example: "A\r\n\r\nB" becomes "A;B"; text holding only line breaks gives "",
                // which takes the warning branch.
                string[] arrayStyles = this.txtStyles.Text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                this.list = string.Join(";", arrayStyles);
                if (this.list != "")
                {
                    this.popup.SetStartProcessing();
                    ZENNOBEX.EOService.Style[] result = await App.Controller.Client.GetStylesAsync(App.Controller.MarketID, this.list, App.Controller.UserToken);
                    this.popup.ReturnObject = result;
                    this.popup.SetStopProcessing();
                }
                else
                {
                    string _warnings = Application.Current.FindResource("Warnings_NullProductID").ToString();
                    MessageBox.Show(_warnings);
                    // Returning here skips Close, so the popup stays open for the user to enter
                    // styles.
                    return;
                }
                this.popup.Close();
            }
            else
            {
                // ReturnObject is a string in this branch but a Style array in the other, so
                // whoever reads it must handle both types.
                string result = "ANY";
                this.popup.SetStartProcessing();
                this.popup.ReturnObject = result;
                this.popup.SetStopProcessing();
                this.popup.Close();
            }
        }
        public void Bind()
        {
            // Runs on every Loaded, so the typed-list option is selected again each time the
            // control loads.
            RadioAny.IsChecked = false;
            RadioChosen.IsChecked = true;
            txtStyles.IsEnabled = true;
            if (Logo == "I")
            {
                string _flag = Application.Current.FindResource("XXXMYEdit_AllStyle").ToString();
                RadioAny.Content = _flag;
            }
            if (Logo == "E")
            {

                string _flag = Application.Current.FindResource("XXXMYEdit_CoverAll").ToString();
                RadioAny.Content = _flag;
            }
        }

        private void UserControl_Loaded_1(object sender, RoutedEventArgs e)
        {
            Bind();
        }

        private void RadioAny_Checked(object sender, RoutedEventArgs e)
        {
            // The text box is disabled only once the other radio reads unchecked, while IsAny is
            // set either way.
            if (RadioAny.IsChecked == true && RadioChosen.IsChecked == false)
            {
                txtStyles.IsEnabled = false;
            }
            IsAny = true;
        }

        private void RadioChosen_Checked(object sender, RoutedEventArgs e)
        {
            if (RadioAny.IsChecked == false && RadioChosen.IsChecked == true)
            {
                txtStyles.IsEnabled = true;
            }
            IsAny = false;
        }
    }
}
