/*
 * A page that shows a set of seal photos, handing them to its `sealPhoto` control on load, and
 * returns through `MainShell` when Back is clicked. With the parameterless constructor, the photos
 * and shell are both left null.
 */
using MahApps.Metro.Controls;
using ZENNOBEX.EOService;
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.Module.MainFileModule.StyleFunction
{
    public partial class SealPhotoPage : Page
    {
        public SealPhotoPage()
        {
            InitializeComponent();
        }

        private MainShell _mainShell;
        ImageFile[] _photos;
        public SealPhotoPage(MainShell MainShell,ImageFile[] Photos)
        {
            InitializeComponent();
            _mainShell = MainShell;
            _photos = Photos;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // The photos are assigned on Loaded rather than in the constructor.
            sealPhoto.Photos = _photos;
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            // Navigation back is left entirely to the shell.
            _mainShell.GoBack(sender, e);
        }
    }
}
