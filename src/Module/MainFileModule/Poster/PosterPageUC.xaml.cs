/*
 * Code-behind for a single poster page control; its constructor builds the XAML-defined component,
 * and its load handler and its up, down and remove button handlers contain no statements.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.Module.MainFileModule.Poster
{
    /// <summary>
    /// PosterPageUC.xaml 的互動邏輯
    /// </summary>
    public partial class PosterPageUC : UserControl
    {
        public PosterPageUC()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
       
        }

        private void btnDownBackward_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btnUpForward_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
