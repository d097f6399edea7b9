/*
 * Edits a shop keyword list in a popup. The constructor turns the semicolon-separated input into
 * one entry per line. Save joins the lines back with semicolons, asks the service for matching
 * shops, and hands the result to the popup through ReturnObject before closing it. Cancel sets
 * ReturnObject to an empty string instead.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// Interaction logic for ModifyShops.xaml
    /// </summary>
    public partial class ModifyShops : UserControl
    {
        private PopupWindow _window;

        public ModifyShops(PopupWindow window, string shopList)
        {
            InitializeComponent();
            _window = window;

            // RemoveEmptyEntries drops empty parts, so "a;;b;" becomes two lines.
            string[] retStrs = shopList.Split(new string[] { ";" }, System.StringSplitOptions.RemoveEmptyEntries);
            txtShops.Text = string.Join("\r\n", retStrs);
        }

        #region buttons

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            _window.ReturnObject = "";
            _window.Close();
        }

        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            _window.SetStartProcessing();
            string txtStr = txtShops.Text;
            // Only CRLF line breaks are split, and blank lines are dropped before the entries are
            // joined with semicolons.
            string[] retStrs = txtStr.Split(new string[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries);
            string keywordList = string.Join(";", retStrs);

            try
            {
                var arr = await App.Controller.Client.GetShopsAsync(keywordList, App.Controller.UserToken);

                _window.ReturnObject = arr;
                _window.SetStopProcessing();
                _window.Close();
            }
            catch (System.Exception ex)
            {
                // On failure the popup stays open and ReturnObject is not set.
                _window.SetStopProcessing();
                MessageBox.Show(ex.Message);
            }
        }

        #endregion
    }
}
