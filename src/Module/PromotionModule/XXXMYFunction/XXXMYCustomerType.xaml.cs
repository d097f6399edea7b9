/*
 * Lets the user choose a customer type for the channel passed in, then opens XXXMYList with both.
 * Bind sets the page title from the channel id, and it runs on Loaded and again on each language
 * change through IChangeLang. The two buttons pass "R" or "P" as the type.
 */
using System.Windows;
using System.Windows.Controls;
using ZENNOBEX.Common;
namespace ZENNOBEX.Module.PromotionModule.XXXMYFunction
{
    public partial class XXXMYCustomerType : System.Windows.Controls.Page, ZENNOBEX.Common.IChangeLang
    {
        private MainShell mainshell;
        private int channelID;
        private string customerType;
        public XXXMYCustomerType(MainShell _mainshell, int _channelID)
        {
            InitializeComponent();
            this.mainshell = _mainshell;
            this.channelID = _channelID;
            // With channel 7 only the "R" button stays, so that channel never reaches XXXMYList
            // with "P".
            if (_channelID == 7)
            {
                btnMember.Visibility = Visibility.Collapsed;
            }
        }
        public void Bind()
        {
            // Ids other than 0, 7 and 27 leave PageTile's content unchanged.
            switch (channelID)
            {
                case 0:
                    this.PageTile.Content = Application.Current.FindResource("Membership_GIO").ToString();
                    break;
                case 7:
                    this.PageTile.Content = Application.Current.FindResource("Membership_TAW").ToString();
                    break;
                case 27:
                    this.PageTile.Content = Application.Current.FindResource("Membership_APP").ToString();
                    break;
                default:
                    break;
            }
        }
        private void btnNormal_Click(object sender, RoutedEventArgs e)
        {
            // The field keeps the last choice and is passed straight to the list page.
            customerType = "R";
            XXXMYList xxx = new XXXMYList(mainshell, channelID, customerType);
            mainshell.NavigatePage(xxx, "");
        }
        private void btnMember_Click(object sender, RoutedEventArgs e)
        {
            customerType = "P";
            XXXMYList xxx = new XXXMYList(mainshell, channelID, customerType);
            mainshell.NavigatePage(xxx, "");
        }
        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            this.mainshell.GoBack(sender, e);
        }

        private void Page_Loaded_1(object sender, RoutedEventArgs e)
        {
            Bind();
        }
        #region IChangeLang Members

        /// <summary>
        /// Re-running Bind reloads the title text by resource key.
        /// </summary>
        public void ChanageLanguage(int langID)
        {
            Bind();
        }

        #endregion
    }
}
