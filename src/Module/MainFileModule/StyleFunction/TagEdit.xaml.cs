/*
 * Edits tag details for each colour of one style. On load, Bind fetches the style's colours into
 * the colour combo box and selects the first. Each colour change loads the stored detail for that
 * colour's SKU into the text fields. Saving checks that the price is an integer and then opens a
 * SaveTag page in the right panel with the field values and the colour list. Focus in either stack
 * panel closes that panel again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Security.Cryptography;
using System.Windows.Controls.Primitives;
using ZENNOBEX.EOService;
using System.Xml.Serialization;
using Newtonsoft.Json;
using ColorMine.ColorSpaces;
using ColorMine.ColorSpaces.Comparisons;
using System.Windows.Media.Animation;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.AspNet.SignalR.Client.Hubs;

namespace ZENNOBEX.Module.MainFileModule.StyleFunction
{
    /// <summary>
    /// TagEdit.xaml 的交互逻辑
    /// </summary>
    public partial class TagEdit : Page
    {
        private MainShell _mainShell;
        private string _styleID;
        /// <summary>
        /// Colours returned for this style; the same array is passed to SaveTag on save.
        /// </summary>
        private EOService.Color[] cor;
        private bool isSearch=false;
        public TagEdit(string styleID,MainShell mainShell)
        {
            this._mainShell = mainShell;
            this._styleID = styleID;
            InitializeComponent();
        }

        private async void Bind() 
        {
            _mainShell.SetStartProcessing();
            DropDetail[] dd = await App.Controller.Client.GetDropDetailAsync(_styleID + "01");
            ////////获取产品颜色
            cor = await App.Controller.Client.GetColorByStyleAsync(App.Controller.MarketID, _styleID, App.Controller.Language, App.Controller.UserToken);
            color.ItemsSource = cor;
            // Both paths are Name, so SelectedValue is the colour's name and the SKU is built from
            // it.
            color.DisplayMemberPath = "Name";
            color.SelectedValuePath = "Name";
            // Moving the index from none to the first item raises color_SelectionChanged, which
            // fills the fields for that colour.
            color.SelectedIndex = 0;
            _mainShell.SetStopProcessing();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            Bind();
        }

        private void btnsave_Click(object sender, RoutedEventArgs e)
        {
            savetag();
        }

        private void savetag() 
        {
            // SelectedValue is null when no colour is selected, and nothing is saved in that case.
            if (color.SelectedValue == null)
            {
                return;
            }
            // The SKU is the style ID followed by the first space-separated token of the colour
            // name. For example, style "A100" with colour "01 Black" gives "A10001".
            string[] c = color.SelectedValue.ToString().Split(' ');
            string sku = _styleID + c[0];
            // An empty price shows the TagEdit_Question resource text and opens nothing.
            if (price.Text == string.Empty)
            {
                string a = Application.Current.FindResource("TagEdit_Question") as string;
                System.Windows.MessageBox.Show(a);
            }
            else 
            {
                try
                {
                    // The parse only validates. Non-numeric or out-of-range text throws, and the
                    // catch shows the same message. The raw text is what SaveTag receives.
                    int a = int.Parse(price.Text);
                    SaveTag pc = new SaveTag(_mainShell, cor, sku, _styleID, name.Text, element.Text, material.Text, checknum.Text, safe.Text, standrad.Text, g1.Text, g3.Text, wash.Text, price.Text);
                    // The background is set before the page is shown in the panel.
                    _mainShell.SetRightPanelBackground(new SolidColorBrush(Colors.Gray));
                    _mainShell.ShowRightPannel(pc, "");
                }
                catch 
                {
                    string a = Application.Current.FindResource("TagEdit_Question") as string;
                    MessageBox.Show(a);
                }
            }
        }

        private async void color_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection leaves SelectedValue null, and nothing is loaded in that case.
            if (color.SelectedValue == null)
            {
                return;
            }
            _mainShell.SetStartProcessing();
            string[] c = color.SelectedValue.ToString().Split(' ');
            colorname.Content = color.SelectedValue.ToString();
            string sku = _styleID + c[0];
            DropDetail[] dd = await App.Controller.Client.GetDropDetailAsync(sku);
            // With no detail rows, the fields keep whatever the previous colour or the user left
            // in them.
            if (dd.Length != 0)
            {
                name.Text = dd[0].Name;
                element.Text = dd[0].Element;
                material.Text = dd[0].Material;
                checknum.Text = dd[0].Checknum;
                safe.Text = dd[0].Safe;
                standrad.Text = dd[0].Standard;
                g1.Text = dd[0].G1;
                g3.Text = dd[0].Sizerate;
                wash.Text = dd[0].Washing;
                price.Text = dd[0].Price.ToString();
            }
            _mainShell.SetStopProcessing();
        }

        private void StackPanel_GotFocus(object sender, RoutedEventArgs e)
        {
            _mainShell.HideRightPannel();
        }

        private void StackPanel_GotFocus_1(object sender, RoutedEventArgs e)
        {
            _mainShell.HideRightPannel();
        }
    }
}
