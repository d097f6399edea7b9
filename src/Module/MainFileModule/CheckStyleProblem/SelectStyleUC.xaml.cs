/*
 * Lets the user edit a semicolon-separated keyword list, one entry per line, inside a PopupWindow,
 * and hands a result back through the window's ReturnObject. The type passed to the constructor
 * sets the label text and decides what Save returns. Type 1 and type 3 each call their own style
 * lookup, type 2 returns the joined keyword string itself, and any other value uses
 * GetStylesAsync.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using ZENNOBEX.UControl;
using ZENNOBEX.Common;

namespace ZENNOBEX.Module.MainFileModule.CheckStyleProblem
{
    /// <summary>
    /// SelectStyleUC.xaml 的交互逻辑
    /// </summary>
    public partial class SelectStyleUC : UserControl
    {
        private PopupWindow _window;
        /// <summary>
        /// Types 1 and 2 change the label text, and on save types 1, 2 and 3 each take their own
        /// branch.
        /// </summary>
        private int _type = 0;

        public SelectStyleUC(PopupWindow window, string styleList,int type)
        {
            InitializeComponent();
            _type = type;
            _window = window;
            // Empty entries are dropped, so "A;;B;" shows as two lines, A and B.
            string[] temp = styleList.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            txtStyles.Text = string.Join("\r\n", temp);
            if (_type == 1)
            {
                excludecolorlabel.Content = (string)App.Current.FindResource("ModifyStyles_Imput13");
            }
            else if (_type == 2)
            {
                excludecolorlabel.Content = (string)App.Current.FindResource("ModifyStyles_Inputpackge");
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // An empty string tells the caller reading ReturnObject that nothing was chosen.
            _window.ReturnObject = "";
            _window.Close();
        }

        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            _window.SetStartProcessing();
            var input = this.txtStyles.Text;
            // This reverses the constructor's split. Blank lines are dropped and the rest are
            // rejoined with ";", so "A\r\n\r\nB" becomes "A;B".
            var arr = input.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            string keywordList = string.Join(";", arr);
            if (_type==1)
            {
                _window.ReturnObject = await App.Controller.Client.GetStyles2Async(App.Controller.MarketID, keywordList, App.Controller.UserToken);
            }
            else if (_type == 2)
            {               
                // No service lookup here: the caller receives the keyword string itself.
                _window.ReturnObject = keywordList;     
            }
            else if (_type == 3)
            {
                _window.ReturnObject = await App.Controller.Client.GetStyles_modleAsync(App.Controller.MarketID, keywordList, App.Controller.UserToken);
            }
            else  {
                _window.ReturnObject = await App.Controller.Client.GetStylesAsync(App.Controller.MarketID, keywordList, App.Controller.UserToken);       
            }
            // The processing state is stopped only after the awaited lookup returns, and then the
            // window closes.
            _window.SetStopProcessing();
            _window.Close();
        }

    }
}
