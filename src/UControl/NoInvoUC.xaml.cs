/*
 * Looks up records for one entered code, or for all codes, and shows them in one of two grids,
 * with only the active grid visible. CopyText is built up by the TextBox Loaded handlers inside
 * the grid rows: each loaded box appends its text followed by spaces or a newline. The copy button
 * then puts that text on the clipboard. The search and list buttons reset CopyText before new rows
 * load; Bind, run on load, does not reset it.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// Interaction logic for NoInvoUC.xaml
    /// </summary>
    public partial class NoInvoUC : UserControl
    {
        /// <summary>
        /// Grows only through the Loaded handlers and is never null, so Clipboard.SetText always
        /// receives a string.
        /// </summary>
        public string CopyText = "";
        public NoInvoUC()
        {
            InitializeComponent();


        }

        private async void btnSreach_Click(object sender, RoutedEventArgs e)
        {
            CopyText = "";
            string sku = txt_Sku.Text.Trim();
            // Only an empty entry is rejected; the length is not checked.
            if (string.IsNullOrEmpty(sku))
            {
                System.Windows.MessageBox.Show("请输入15位款号");
                return;
            }
            dgAllsku.Visibility = Visibility.Collapsed;
            dgwithsku.Visibility = Visibility.Visible; 
            var noinvo = await App.Controller.Client.GetNoInveInfoAsync(App.Controller.MarketID, txt_Sku.Text.Trim(), App.Controller.UserToken);
            this.dgwithsku.ItemsSource = noinvo;
            // Clearing the hidden grid keeps its rows out of view and unloaded.
            this.dgAllsku.ItemsSource = null;
        }

        private async void btnNoInvo_Click(object sender, RoutedEventArgs e)
        {
            CopyText = "";
            dgAllsku.Visibility = Visibility.Visible;
            dgwithsku.Visibility = Visibility.Collapsed;
            // An empty code asks the service for all records, the same call that Bind makes on
            // load.
            var noinvo = await App.Controller.Client.GetNoInveInfoAsync(App.Controller.MarketID, "", App.Controller.UserToken);
            dgwithsku.ItemsSource = null;
            this.dgAllsku.ItemsSource = noinvo;
        }

        /// <summary>
        /// 加载款号信息时，执行的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            Bind();
        }

        private async void Bind()
        {
            dgAllsku.Visibility = Visibility.Visible;
            dgwithsku.Visibility = Visibility.Collapsed;
            var noinvo = await App.Controller.Client.GetNoInveInfoAsync(App.Controller.MarketID, "", App.Controller.UserToken);
            dgwithsku.ItemsSource = null;
            this.dgAllsku.ItemsSource = noinvo;

        }

        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopy_Click(object sender, RoutedEventArgs e)
        {


            Clipboard.Clear();
            // Whichever grid is showing, the clipboard receives the text collected in CopyText.
            if(dgAllsku.Visibility == System.Windows.Visibility.Visible )
            {
                Clipboard.SetText(this.CopyText);
            }
            else
            {
                Clipboard.SetText(CopyText);
            }
            MessageBox.Show("Done");

        }

        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_Loaded(object sender, RoutedEventArgs e)
        {

            TextBox txtLOad = (TextBox)sender;
            // Appends three spaces as a cell separator. For example, a box with text A loaded
            // here, followed by B loaded through TextBox_Loaded_1, gives "A   B\n".
            CopyText = this.CopyText + txtLOad.Text + "   ";
        }
        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_Loaded_1(object sender, RoutedEventArgs e)
        {

            TextBox txtLOad = (TextBox)sender;
            // The newline ends a row in the copied text.
            CopyText = this.CopyText + txtLOad.Text + "\n";
        }
        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_Loaded_2(object sender, RoutedEventArgs e)
        {

            TextBox txtLOad = (TextBox)sender;
            // Same three-space separator as TextBox_Loaded.
            CopyText = this.CopyText + txtLOad.Text + "   ";
        }
        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_Loaded_3(object sender, RoutedEventArgs e)
        {

            TextBox txtLOad = (TextBox)sender;
            // Same newline row end as TextBox_Loaded_1.
            CopyText = this.CopyText + txtLOad.Text + "\n";
        }
    }
}
