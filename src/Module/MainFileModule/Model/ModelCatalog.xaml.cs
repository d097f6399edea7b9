/*
 * Entry page of the model section: four category buttons each open an AlbumsList for a fixed type
 * ID, and two more start batch cutting or open the list of batches awaiting review. Every
 * navigation goes through the shell passed to the constructor.
 */
using System;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using ZENNOBEX.UControl;
using ZENNOBEX.Module.MainFileModule.CheckStyleProblem;
using ZENNOBEX.Common;
using ZENNOBEX.EOService;

namespace ZENNOBEX.Module.MainFileModule.Model
{
    /// <summary>
    /// Model目录界面
    /// </summary>
    public partial class ModelCatalog : Page
    {
        private MainShell mainshell;
        string TypeID;
        public ModelCatalog(MainShell _mainshell)
        {
            InitializeComponent();
            mainshell = _mainshell;
        }

        private void btnMen_Click(object sender, RoutedEventArgs e)
        {
            // The TypeID field only remembers the last category chosen; each handler passes its
            // own literal to AlbumsList.
            TypeID = "000001_XXX";
            AlbumsList w = new AlbumsList(mainshell, TypeID);
            mainshell.NavigatePage(w, "");
        }

        private void btnWomen_Click(object sender, RoutedEventArgs e)
        {
            TypeID = "000002_XXX";
            AlbumsList w = new AlbumsList(mainshell, TypeID);
            mainshell.NavigatePage(w, "");
        }

        private void btnBoy_Click(object sender, RoutedEventArgs e)
        {
            TypeID = "000003_XXX";
            AlbumsList w = new AlbumsList(mainshell, TypeID);
            mainshell.NavigatePage(w, "");
        }

        private void btnGirl_Click(object sender, RoutedEventArgs e)
        {
            TypeID = "000004_XXX";
            AlbumsList w = new AlbumsList(mainshell, TypeID);
            mainshell.NavigatePage(w, "");
        }

        private void btnBatch_Click(object sender, RoutedEventArgs e)
        {
            // The popup hosting SelectStyleUC with mode 2 blocks until it closes, and its
            // ReturnObject is then read as text.
            PopupWindow w = new PopupWindow();
            SelectStyleUC uc = new SelectStyleUC(w, "",2);
            w.SetContent(uc, "");
            w.ShowDialog();
            string parm = w.ReturnObject.ToString();
            // Separators are converted before AutoCutModel receives the selection, so "a;b"
            // becomes "a,b".
            parm = parm.Replace(";", ",");
            AutoCutModel page = new AutoCutModel(mainshell,parm);
            mainshell.NavigatePage(page, "");
        }

        private void btnbatchpreview_Click(object sender, RoutedEventArgs e)
        {
            AutoCutPreviewHead page = new AutoCutPreviewHead(mainshell);
            mainshell.NavigatePage(page, "");
        }
    }
}
