/*
 * Shows help inside a popup and picks one of two panels by help type: 0 shows spreturn and hides
 * spseach, and any other value does the reverse.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// HelpWindow.xaml 的交互逻辑
    /// </summary>
    public partial class HelpWindow : UserControl
    {
        PopupWindow _pop;
        public HelpWindow(PopupWindow pop,int helptype)
        {
            InitializeComponent();
            _pop = pop;
            if (helptype == 0)  //查询页面帮助
            {
                spreturn.Visibility = Visibility.Visible;
                spseach.Visibility = Visibility.Collapsed;
            }
            else
            {
                spreturn.Visibility = Visibility.Collapsed;
                spseach.Visibility = Visibility.Visible;
            }
        }
    }
}
