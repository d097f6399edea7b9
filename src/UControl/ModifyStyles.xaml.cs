/*
 * Edits a style keyword list in a popup. Styles are listed one per line, and Save joins them with
 * semicolons and asks the service for either plain styles or style-color entries. IncludedColor
 * selects both the service call and which of the two labels is visible, both when the control
 * loads and again on save. The result goes to the popup through ReturnObject, and Cancel sets
 * ReturnObject to an empty string.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ZENNOBEX.EOService;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// Interaction logic for ModifyStyles.xaml
    /// </summary>
    public partial class ModifyStyles : UserControl
    {
        private PopupWindow _window;
        /// <summary>
        /// Chooses between GetStylesAsync and GetStyleColorsAsync and switches the matching label.
        /// The two-argument constructor leaves it false.
        /// </summary>
        private bool IncludedColor;

        public ModifyStyles(PopupWindow window, string styleList)
        {
            InitializeComponent();
            _window = window;

            // RemoveEmptyEntries drops empty parts, so "a;;b" shows two lines.
            string[] retStrs = styleList.Split(new string[] { ";" }, System.StringSplitOptions.RemoveEmptyEntries);
            txtStyles.Text = string.Join("\r\n", retStrs);
        }
        public ModifyStyles(PopupWindow window, string styleList, bool _includedColor)
        {
            InitializeComponent();
            _window = window;

            string[] retStrs = styleList.Split(new string[] { ";" }, System.StringSplitOptions.RemoveEmptyEntries);
            txtStyles.Text = string.Join("\r\n", retStrs);

            this.IncludedColor = _includedColor;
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
            string txtStr = txtStyles.Text;
            string[] retStrs = txtStr.Split(new string[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries);
            // For example, the lines "A", blank and "B" become "A;B", because the blank line is
            // removed first.
            string keywordList = string.Join(";", retStrs);

            try
            {
                // The labels are set again here, matching what UserControl_Loaded_1 already showed
                // for the same flag.
                if (!this.IncludedColor)
                {
                    excludecolorlabel.Visibility = Visibility.Visible;
                    includecolorlabel.Visibility = Visibility.Collapsed;
                    var arr = await App.Controller.Client.GetStylesAsync(App.Controller.MarketID, keywordList, App.Controller.UserToken);
                    _window.ReturnObject = arr;
                }
                else
                {
                    excludecolorlabel.Visibility = Visibility.Collapsed;
                    includecolorlabel.Visibility = Visibility.Visible;
                    var arr = await App.Controller.Client.GetStyleColorsAsync(App.Controller.MarketID, keywordList, App.Controller.UserToken);
                    _window.ReturnObject = arr;
                }
            }
            catch (Exception ex)
            {
                // On failure the popup stays open, and ReturnObject keeps whatever it held before.
                _window.SetStopProcessing();
                MessageBox.Show(ex.Message);
                return;
            }

            // Reached only after a successful call has set ReturnObject, so the opener reads the
            // service result after the popup closes.
            _window.SetStopProcessing();
            _window.Close();
        }

        #endregion

        private void UserControl_Loaded_1(object sender, RoutedEventArgs e)
        {
            // Shows the exclude-color label when the flag is false and the include-color label
            // when it is true.
            if (!this.IncludedColor)
            {
                excludecolorlabel.Visibility = Visibility.Visible;
                includecolorlabel.Visibility = Visibility.Collapsed;
            }
            else
            {
                excludecolorlabel.Visibility = Visibility.Collapsed;
                includecolorlabel.Visibility = Visibility.Visible;
            }
        }
    }
}
