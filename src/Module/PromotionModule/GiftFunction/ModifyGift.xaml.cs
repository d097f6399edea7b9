/*
 * Popup content that edits a scope as a semicolon-separated list, shown one entry per line, or
 * switches it to "any". On confirm it puts a result into the popup's ReturnObject and closes the
 * popup. That result is either the styles the service returns for the entered list or the string
 * "ANY".
 */
using System;
using System.Windows.Controls;
using ZENNOBEX.UControl;
using ZENNOBEX.EOService;

namespace ZENNOBEX.Module.PromotionModule.GiftFunction
{
    /// <summary>
    /// ModifyGift.xaml 的交互逻辑
    /// </summary>
    public partial class ModifyGift : UserControl
    {
        private PopupWindow popup;
        /// <summary>
        /// Tracks the mode picked by the radio buttons; btnConfirm_Click reads it to choose what to
        /// return.
        /// </summary>
        private bool isAny;

        public ModifyGift(PopupWindow _popup, string stringlist)
        {
            InitializeComponent();

            this.popup = _popup;

            // RemoveEmptyEntries drops blanks. For example, "A;;B" becomes the two lines "A" and
            // "B", and an empty string becomes zero entries, which selects the "any" mode.
            string[] scopelist = stringlist.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            this.txtScopeStyles.Text = string.Join("\r\n", scopelist);

            if (scopelist.Length != 0)
            {
                this.RadioAny.IsChecked = false;
                this.RadioChosen.IsChecked = true;
                isAny = false;
            }
            else
            {
                this.RadioAny.IsChecked = true;
                this.RadioChosen.IsChecked = false;
                isAny = true;
            }
        }

        /// <summary>
        /// The text box is enabled or disabled only in these click handlers; the constructor sets
        /// the radio buttons without touching IsEnabled.
        /// </summary>
        private void RadioAny_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.RadioAny.IsChecked == true && this.RadioChosen.IsChecked == false)
            {
                this.txtScopeStyles.IsEnabled = false;
            }
            isAny = true;
        }

        private void RadioChosen_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.RadioAny.IsChecked == false && this.RadioChosen.IsChecked == true)
            {
                this.txtScopeStyles.IsEnabled = true;
            }
            isAny = false;
        }

        private async void btnConfirm_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (!isAny)
            {
                popup.SetStartProcessing();
                // Lines are split only on "\r\n" and blank lines are dropped. If every line is
                // blank, an empty keyword list is sent to the service.
                string[] arr = this.txtScopeStyles.Text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                string keywordlist = string.Join(";", arr);

                Style[] styles;
                try
                {
                    styles = await App.Controller.Client.GetScopeStyleAsync(App.Controller.MarketID, keywordlist, App.Controller.UserToken);
                }
                catch
                {
                    // Stops the processing indicator before rethrowing, so the popup stays open
                    // and usable. In an async void handler the rethrown exception is raised on the
                    // dispatcher.
                    popup.SetStopProcessing();
                    throw;
                }

                popup.ReturnObject = styles;
                popup.SetStopProcessing();
                popup.Close();
            }
            else
            {
                popup.SetStopProcessing();
                string any = "ANY";
                // The caller gets a plain string here instead of a Style array, so it must check
                // the type of ReturnObject.
                popup.ReturnObject = any;
                popup.SetStopProcessing();
                popup.Close();
            }

        }


    }
}
