/*
 * Page for editing the pages of one poster style. The constructor stores the style and type,
 * configures the embedded posterPageGroup with the current market and language, and starts loading
 * the market's languages into the combo box. Choosing a language resets the group control to that
 * language, which renumbers and renames its pending pages.
 */
using ZENNOBEX.EOPhotoService;
using ZENNOBEX.EOService;
using EOEntity;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace ZENNOBEX.Module.MainFileModule.Poster
{
    public partial class PosterPageEdit : System.Windows.Controls.Page
    {
        public PosterPageEdit()
        {
            InitializeComponent();
        }

        private MainShell _mainShell;
        private string _styleID;
        private ZENNOBEX.EOService.MarketLanguage selML;

        public PosterPageEdit(MainShell MainShell, string styleID, string type)
        {
            InitializeComponent();

            _mainShell = MainShell;
            _styleID = styleID;
            _type = type;
            // The group starts with App.Controller's market and language; langCmb changes the
            // language later.
            posterPageGroup.setPosterMode(styleID, App.Controller.MarketID, App.Controller.Language,type );
            // The group is kept 160 pixels narrower than the page: first from the primary screen
            // width, then again on every resize.
            posterPageGroup.Width = System.Windows.SystemParameters.PrimaryScreenWidth - 160;

            Bind();
        }
        private string _type;
        /// <summary>
        /// Loads the market's languages into the combo box source; the progress indicator is
        /// hidden again whether or not the service call succeeds.
        /// </summary>
        private async void Bind()
        {
            _mainShell.progressIndicator.Visibility = Visibility.Visible;
            try
            {
                ZENNOBEX.EOService.MarketLanguage[] ml = await App.Controller.Client.getLanguangeByMarketAsync(App.Controller.MarketID,App.Controller.Language,App.Controller.UserToken);
                System.Windows.Data.CollectionViewSource mlDS = FindResource("marketLanguageDS") as System.Windows.Data.CollectionViewSource;
                mlDS.Source = ml;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                _mainShell.progressIndicator.Visibility = Visibility.Hidden;
            }
        }
        private void btnDict_Click(object sender, RoutedEventArgs e)
        {
           
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {

        }

        private void Page_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            posterPageGroup.Width = e.NewSize.Width - 160;
        }

        private void langCmb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
           selML = new ZENNOBEX.EOService.MarketLanguage();
           selML = (ZENNOBEX.EOService.MarketLanguage)langCmb.SelectedItem;
           // setReset renames the loaded pages with the chosen language ID, so their file names
           // follow the selection.
           posterPageGroup.setReset(App.Controller.MarketID, selML.LangID);
        }
    }

    
}
