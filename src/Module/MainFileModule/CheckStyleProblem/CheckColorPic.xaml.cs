/*
 * Lists styles and lets the user open a color editor for any one of them. The constructor binds
 * the style array to the "styledate" CollectionViewSource and keeps the shell. Each row button
 * then hands its bound style to a ColorEdit page marked "CHECK" and navigates the shell to it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ZENNOBEX.Module.MainFileModule.StyleFunction;
using ZENNOBEX.Common;
using ZENNOBEX.EOService;
using ZENNOBEX.EOPhotoService;
using ZENNOBEX.Module.MainFileModule.CheckStyleProblem;

namespace ZENNOBEX.Module.MainFileModule.CheckStyleProblem
{
    /// <summary>
    /// CheckColorPic.xaml 的交互逻辑
    /// </summary>
    public partial class CheckColorPic : UserControl
    {
        private CheckStyleProblemMain _mainWindow;
        private MainShell _mainShell;
        private ZENNOBEX.EOService.Style[] _styles;
        public CheckColorPic(ZENNOBEX.EOService.Style[] style,CheckStyleProblemMain window,MainShell shell)
        {
            InitializeComponent();
            this._styles = style;
           
            this._mainShell = shell;
            CollectionViewSource csource = this.FindResource("styledate") as CollectionViewSource;
            csource.Source = style;
            
        }



        private void Button_Click(object sender, RoutedEventArgs e)
        {
            var btn = (Button)sender;
            // The row's DataContext is the bound array element, so this cast holds only while the
            // source stays a Style array.
            var style = (ZENNOBEX.EOService.Style)btn.DataContext;

            ZENNOBEX.Module.MainFileModule.StyleFunction.ColorEdit editcolor = new ColorEdit(this._mainShell,App.Controller.MarketID,style.Id,style.SelectColr, App.Controller.Language);
            editcolor.Type = "CHECK";
            this._mainShell.NavigatePage(editcolor,"");
        }

        
    }
}
