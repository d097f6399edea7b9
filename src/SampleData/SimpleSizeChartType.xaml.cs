/*
 * Backs a WPF user control whose only behavior is loading its XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.SampleData
{
    /// <summary>
    /// Interaction logic for SimpleSizeChartType.xaml
    /// </summary>
    public partial class SimpleSizeChartType : UserControl
    {
        public SimpleSizeChartType()
        {
            // Builds the element tree from the XAML; named elements are unset until this runs.
            InitializeComponent();
        }
    }

}
