/*
 * Creates the one shared AppController at startup, exposed through the static Controller property,
 * and then loads the simplified Chinese resource file as the starting language.
 */
using System.Windows;
using ZENNOBEX.Common;

namespace ZENNOBEX
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private static AppController _control;
        public static AppController Controller
        {
            get { return _control; }
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            _control = new AppController();
            ZENNOBEX.Common.Common.LoadLanguageFile("Resources/zh-rCN.xaml");
        }
    }
}
