/*
 * Edits which style IDs belong to one category as plain text, one ID per line, and saves the list
 * through the service. The constructor fills the text box from the category, and btnSave_Click
 * sends the edited text. The PopupWindow's ReturnObject tells the caller the outcome: 0 after a
 * successful save and -1 after cancel.
 */
using System;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using EOEntity;
using ZENNOBEX.EOService;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// Interaction logic for AddStylesToCategoryUC.xaml
    /// </summary>
    public partial class AddStylesToCategoryUC : UserControl
    {  
        private PopupWindow _window;
        private ZENNOBEX.EOService.Category _category;

        public AddStylesToCategoryUC()
        {
            InitializeComponent();
        }
    
        public AddStylesToCategoryUC(PopupWindow _popup, ZENNOBEX.EOService.Category category)
        {
            InitializeComponent();

            _window = _popup;
            _category = category;

            if (category.Styles != null)
            {
                string keywordList = string.Empty;
                foreach (ZENNOBEX.EOService.Style sty in category.Styles)
                {
                    // Each ID is put in front of the text built so far, so the box shows them in
                    // reverse: styles A, B, C give "C\r\nB\r\nA\r\n".
                    keywordList = sty.Id + "\r\n" + keywordList;
                }
                this.txtStyles.Text = keywordList;
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            _window.ReturnObject = -1;
            _window.Close();
        }

        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            _window.SetStartProcessing();
            string text = txtStyles.Text;
            // Blank lines are dropped and the rest are joined with semicolons, so
            // "C\r\nB\r\n\r\nA" becomes "C;B;A"; lines are not trimmed.
            string[] arr = text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            string keywordList = String.Join(";", arr);
            int rtn = await App.Controller.Client.ModifyStylesInCategoryAsync(App.Controller.MarketID, _category.Id, keywordList, App.Controller.OperatorID, App.Controller.UserToken);

            // Zero from the service means success; any other code ends the busy state and keeps
            // the window open for another try.
            if (rtn == 0)
            {
                _window.ReturnObject = 0;
                _window.Close();
            }
            else
            {
                _window.SetStopProcessing();
                MessageBox.Show("Save Error");
                return;
            }
        }
     }
}
