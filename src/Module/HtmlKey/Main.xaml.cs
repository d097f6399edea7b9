/*
 * Page for searching and editing HTML entries kept by a remote service under the language IDs EN,
 * TC and SC. A search fills the HtmlDS list, and pressing an already selected item copies its key
 * and each language's title, HTML and cancel flag into the editor fields. Save sends each
 * filled-in language back as its own call, New clears the editor for a fresh key taken from the
 * search box, and the EN HTML can be previewed on an HtmlShow page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using ZENNOBEX.EOService;
using Tiger.Common;

namespace ZENNOBEX.Module.HtmlKey
{
    /// <summary>
    /// Interaction logic for Main.xaml
    /// </summary>
    public partial class Main : Page
    {
        private MainShell _shell;
        public Main()
        {
            InitializeComponent();
        }

        public Main(MainShell mainshell)
        {
            this._shell = mainshell;
            InitializeComponent();
        }

        /// <summary>
        /// An empty search box does nothing, so the list keeps its last results.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            string search = txtSearch.Text;
            if (!string.IsNullOrEmpty(search))
            {
                BindSearch(search);
            }
        }

        /// <summary>
        /// Replaces the HtmlDS view source with the service result for the keywords, current
        /// market, language and user token; the shell's progress indicator stays visible while the
        /// call is awaited.
        /// </summary>
        private async void BindSearch(string keywords)
        {
            _shell.progressIndicator.Visibility = Visibility.Visible;
            ZENNOBEX.EOService.HtmlKey[] htmls = await App.Controller.Client.GetHtmlByKeyAsync(keywords, App.Controller.MarketID, App.Controller.Language, App.Controller.UserToken);

            var htmlDS = this.FindResource("HtmlDS") as CollectionViewSource;
            htmlDS.Source = htmls;
            
            _shell.progressIndicator.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// The preview event runs before the click changes selection, so an item is loaded only
        /// when it was already selected; the same key fills all three key boxes.
        /// </summary>
        private void htmlkey_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ListViewItem lvi = sender as ListViewItem;
            if (lvi != null && lvi.IsSelected)
            {
                ZENNOBEX.EOService.HtmlKey htmlkey = (ZENNOBEX.EOService.HtmlKey)lvi.Content;
                txtTitleEn.Text = htmlkey.KeyID;
                txtTitleTc.Text = htmlkey.KeyID;
                txtTitleSc.Text = htmlkey.KeyID;
                // Language IDs other than EN, TC and SC are ignored, and a language missing from
                // the list leaves its fields holding whatever they held before.
                foreach (HtmlLanguage htmlln in htmlkey.Languages)
                {
                    if (htmlln.LanguageID == "EN")
                    {
                        this.txbDetailEn.Text = htmlln.Html;
                        tbTitleEn.Text = htmlln.Title;
                        // Cancel "Y" checks the B radio; any other value, null included, checks A.
                        if (htmlln.Cancel == "Y")
                        {
                            radAEN.IsChecked = false;
                            radBEN.IsChecked = true;
                        }
                        else
                        {
                            radBEN.IsChecked = false;
                            radAEN.IsChecked = true;
                        }
                        
                    }

                    if (htmlln.LanguageID == "TC")
                    {
                        this.txbDetailTc.Text = htmlln.Html;
                        tbTitleTc.Text = htmlln.Title;
                        if (htmlln.Cancel == "Y")
                        {
                            radATc.IsChecked = false;
                            radBTc.IsChecked = true;
                        }
                        else
                        {
                            radBTc.IsChecked = false;
                            radATc.IsChecked = true;
                        }
                    }
                    if (htmlln.LanguageID == "SC")
                    {
                        this.txbDetailSc.Text = htmlln.Html;
                        tbTitleSc.Text = htmlln.Title;
                        if (htmlln.Cancel == "Y")
                        {
                            radASc.IsChecked = false;
                            radBSc.IsChecked = true;
                        }
                        else
                        {
                            radBSc.IsChecked = false;
                            radASc.IsChecked = true;
                        }
                    }
                }
            }
        }

        private void btnShowSC_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btnShowTC_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Previews the EN HTML as currently typed in the editor, not as last saved.
        /// </summary>
        private void btnShowEN_Click(object sender, RoutedEventArgs e)
        {
            string tmpHtml = this.txbDetailEn.Text;
            HtmlShow htmlshow = new HtmlShow(_shell, tmpHtml);
            _shell.NavigatePage(htmlshow, "");
        }

        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            string HtmlEn = txbDetailEn.Text;
            string HtmlSc = txbDetailSc.Text;
            string HtmlTc = txbDetailTc.Text;
            string HtmlTEn = tbTitleEn.Text;
            string HtmlTSc = tbTitleSc.Text;
            string HtmlTTc = tbTitleTc.Text;
            string HtmlKeyEn = txtTitleEn.Text;
            string HtmlKeySc = txtTitleSc.Text;
            string HtmlKeyTc = txtTitleTc.Text;
           
            // A checked gives cancel false, anything else gives true, mirroring the load step
            // where Cancel "Y" checks B.
            bool cancelEn = true;
            if((bool)radAEN.IsChecked)
            {
                cancelEn = false;
            }else{
                 cancelEn =true;
            }

            bool cancelTc = true;
            if ((bool)radATc.IsChecked)
            {
                cancelTc = false;
            }
            else
            {
                cancelTc = true;
            }

            bool cancelSc = true;
            if ((bool)radASc.IsChecked)
            {
                cancelSc = false;
            }
            else
            {
                cancelSc = true;
            }

            // Sent empty with every save below.
            string levelID = string.Empty;

            // A language is saved only when both its HTML and its key are non-empty; the saves run
            // one after another, each awaited before the next starts.
            if (!string.IsNullOrEmpty(HtmlEn) && !string.IsNullOrEmpty(HtmlKeyEn))
            {
                // Only in market CN does the EN key get an "_EN" suffix, added unless Right(key,
                // 3) upper-cased already equals "_EN"; for example "faq" becomes "faq_EN". In
                // other markets the EN key is sent as typed.
                if (App.Controller.MarketID == "CN" && SystemFunction.Right(HtmlKeyEn, 3).ToUpper() != "_EN")
                {
                    HtmlKeyEn = HtmlKeyEn + "_EN"; 
                }
                await App.Controller.Client.SaveHtmlAsync("GIO", App.Controller.MarketID, HtmlKeyEn, levelID, HtmlTEn, HtmlEn, cancelEn, App.Controller.UserToken);
            }
            if (!string.IsNullOrEmpty(HtmlTc) && !string.IsNullOrEmpty(HtmlKeyTc))
            {
                // The TC suffix is added in every market, so "faq" is saved as "faq_TC".
                if (SystemFunction.Right(HtmlKeyTc, 3).ToUpper() != "_TC")
                {
                    HtmlKeyTc = HtmlKeyTc + "_TC";
                }
                await App.Controller.Client.SaveHtmlAsync("GIO", App.Controller.MarketID, HtmlKeyTc, levelID, HtmlTTc, HtmlTc, cancelTc, App.Controller.UserToken);
            }

            if (!string.IsNullOrEmpty(HtmlSc) && !string.IsNullOrEmpty(HtmlKeySc))
            {

                // The SC suffix is added only outside market CN; in CN the SC key is sent as
                // typed.
                if (SystemFunction.Right(HtmlKeySc, 3).ToUpper() != "_SC" && App.Controller.MarketID != "CN")
                {
                    HtmlKeySc = HtmlKeySc + "_SC";
                }
                 await App.Controller.Client.SaveHtmlAsync("GIO", App.Controller.MarketID, HtmlKeySc, levelID, HtmlTSc, HtmlSc, cancelSc, App.Controller.UserToken);
            }
            // Shown after the last awaited save, even when no language met its save condition.
            MessageBox.Show("Done");
        }

        /// <summary>
        /// Starts a new entry whose key in all three languages is the search text, with titles and
        /// HTML cleared and each B radio checked, which Save turns into cancel true.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            string search = txtSearch.Text;
            if (string.IsNullOrEmpty(search))
            {
                MessageBox.Show("Input Html Key");
            }
            else
            {
                txtTitleEn.Text = search;
                txtTitleTc.Text = search;
                txtTitleSc.Text = search;
                txbDetailEn.Text = string.Empty;
                txbDetailSc.Text = string.Empty;
                txbDetailTc.Text = string.Empty;

                tbTitleEn.Text = string.Empty;
                tbTitleSc.Text = string.Empty;
                tbTitleTc.Text = string.Empty;

                radBEN.IsChecked = true;
                radBTc.IsChecked = true;
                radBSc.IsChecked = true;
            }
        }
    }
}
