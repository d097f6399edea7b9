/*
 * A control with no behaviour beyond loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.UControl
{
    public partial class editicon : UserControl
    {
        public editicon()
        {
            InitializeComponent();
        }
    }
}
