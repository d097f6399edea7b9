using System;
using System.Windows;
using System.Windows.Controls;
using ZENNOBEX.EOService;
using System.Windows.Data;
using System.Resources;
using System.Reflection;
using System.Windows.Media.Imaging;

namespace ZENNOBEX.Module.MainFileModule.CheckStyleProblem
{
    public partial class SelectPriceTagUC : UserControl
    {
        /// <summary>
        /// Host window whose progress ring and scroll viewer this control drives.
        /// </summary>
        private CheckStyleProblemMain _mainWindow = null;
        private EOService.Style _style;
        /// <summary>
        /// Style id and selected colour from the last setStyle call; btnSave_Click sends them as
        /// the keys of the saved tag.
        /// </summary>
        private string _styleID;
        private string _color;

        public SelectPriceTagUC(CheckStyleProblemMain window)
        {
            InitializeComponent();
            _mainWindow = window;
            _mainWindow.scrollview.HorizontalScrollBarVisibility = ScrollBarVisibility.Hidden;
        }

        public async void setStyle(EOService.Style style)
        {
            _style = style;
            _styleID = style.Id;
            _color = style.SelectColr;
            // Clears the preview so an image of the previous style is not left showing while the
            // new data loads.
            imgPriceTag.Source = null;

            // The ring stays visible while the service call is awaited and is hidden only after
            // every field below has been filled.
            _mainWindow.processRing.Visibility = System.Windows.Visibility.Visible;
            Color color = await App.Controller.Client.GetPriceTagByVipAsync(App.Controller.MarketID, _styleID, _color,
                App.Controller.UserToken);
            CollectionViewSource ColorDS = this.FindResource("ColorDS") as CollectionViewSource;
            // The photos and colour schemes go into the control's CollectionViewSource resources;
            // btnColorScheme_Click and btnSave_Click later read the same ColorSchemeDS array back.
            ColorDS.Source = color.ModelPhotos;

            CollectionViewSource ColorSchemeDS = this.FindResource("ColorSchemeDS") as CollectionViewSource;
            ColorSchemeDS.Source = color.ColorSchemes;

            txtProductName.Text = color.PriceTag.ProductName;
            txtColorName.Text = color.PriceTag.ColorName;
            txtConstruction.Text = color.PriceTag.Construction;
            txtWashLabel.Text = color.PriceTag.WashLabel;
            // "F0" drops the decimals so the text parses as an int in btnSave_Click; for example
            // 299.6 is shown as 300.
            txtPrice.Text = color.PriceTag.Price.ToString("F0");

            _mainWindow.processRing.Visibility = System.Windows.Visibility.Hidden;
        }

        private void btn_show_Click(object sender, RoutedEventArgs e)
        {
            // The clicked button's DataContext is the ImageFile bound to it; its Url is loaded as
            // the preview and also kept in the image's DataContext.
            ImageFile file = (sender as Button).DataContext as ImageFile;
            string url = file.Url;
            imgPriceTag.Source = new BitmapImage(new Uri(url));
            imgPriceTag.DataContext = url;
        }

        private void btnColorScheme_Click(object sender, RoutedEventArgs e)
        {
            Button btnCase = sender as Button;
            ColorScheme schema = btnCase.DataContext as ColorScheme;
            // Toggling the clicked scheme and then walking all schemes keeps the selection single.
            schema.Checked = !schema.Checked;

            CollectionViewSource ColorSchemeDS = this.FindResource("ColorSchemeDS") as CollectionViewSource;
            var schemes = ColorSchemeDS.Source as ColorScheme[];
            foreach (var item in schemes)
            {
                // The loop also visits the clicked scheme itself, which matches here and keeps its
                // new value.
                if (item.Scheme == schema.Scheme)
                {
                    item.Checked = schema.Checked;
                }
                else
                {
                    if (item.Checked)
                    {
                        // Example: with A checked, clicking B makes B true and sets A to false;
                        // clicking B again makes B false and leaves the rest unchanged, since none
                        // of them is checked.
                        item.Checked = !schema.Checked;
                    }
                }
            }
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            bool isSuccess = false;
            string message = string.Empty;
            // Each failed check appends its own message so the user sees every problem at once;
            // isSuccess becomes true only at the end, when no message was added.
            if (String.IsNullOrEmpty(txtProductName.Text))
            {
                isSuccess = false;
                message += "吊牌名称未填写;";
            }
            if (String.IsNullOrEmpty(txtColorName.Text))
            {
                isSuccess = false;
                message += "颜色名称未填写;";
            }
            if (String.IsNullOrEmpty(txtConstruction.Text))
            {
                isSuccess = false;
                message += "成分未填写;";
            }
            if (String.IsNullOrEmpty(txtWashLabel.Text))
            {
                isSuccess = false;
                message += "洗水唛未填写;";
            }
            int price = 0;
            // Text that does not parse leaves price at 0, so both price checks fire and the same
            // message is appended twice.
            if (!int.TryParse(txtPrice.Text, out price))
            {
                isSuccess = false;
                message += "吊牌价格填写错误;";
            }
            if (price == 0)
            {
                isSuccess = false;
                message += "吊牌价格填写错误;";
            }

            int schemeId = -1;
            CollectionViewSource ColorSchemeDS = this.FindResource("ColorSchemeDS") as CollectionViewSource;
            var schemes = ColorSchemeDS.Source as ColorScheme[];
            // If several schemes are checked, the last one in array order wins; -1 means none was
            // checked, and 0 is also treated as no selection.
            foreach (var item in schemes)
            {
                if (item.Checked)
                {
                    schemeId = item.Scheme;
                }
            }
            if (schemeId == -1 || schemeId == 0)
            {
                isSuccess = false;
                message += "色系没有选择;";
            }

            if (string.IsNullOrEmpty(message))
            {
                isSuccess = true;
            }
            if (isSuccess)
            {
                // The call runs synchronously on the UI thread, so the success message appears
                // only after the service has returned.
                App.Controller.Client.SavePriceTag(_styleID, _color,
                    price,
                    txtProductName.Text,
                    txtColorName.Text,
                    txtConstruction.Text,
                    txtWashLabel.Text, schemeId, "Y", App.Controller.UserToken);
                MessageBox.Show("保存成功");
            }
            else
            {
                MessageBox.Show(message);
            }
        }
    }
}
