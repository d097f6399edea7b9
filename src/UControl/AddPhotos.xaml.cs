/*
 * A launcher panel that opens AddPhotosEdit dialogs for one package location. The constructor
 * reads a gender character and a cut mode from the location code. Each button handler then picks
 * an add way, a target location and a cut angle, and shows the editor in a modal PopupWindow. The
 * target location and the cut angle are fields shared between handlers, so the mouse-over dialog
 * gets whatever target the last angle button set.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows;
using System.Windows.Controls;
using MahApps.Metro.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using ListView = System.Windows.Controls.ListView;
using MessageBox = System.Windows.MessageBox;
using TextBox = System.Windows.Controls.TextBox;
using DataObject = System.Windows.DataObject;
using DragDropEffects = System.Windows.DragDropEffects;
using DataFormats = System.Windows.DataFormats;
using DragDropKeyStates = System.Windows.DragDropKeyStates;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
using Style = ZENNOBEX.EOService.Style;
using Button = System.Windows.Controls.Button;
using UserControl = System.Windows.Controls.UserControl;
using ZENNOBEX;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// AddPhotos.xaml 的互动逻辑
    /// </summary>
    public partial class AddPhotos : UserControl
    {
        private PopupWindow _window;
        private string packageID;
        /// <summary>
        /// Only btnAngle_Click sets this. It stays empty until an angle button is pressed, and
        /// AddMouseOver_Click passes its current value.
        /// </summary>
        private string targetlocation = string.Empty;
        private string stylelist;
        private string orilocation;
        private string spepath;
        private string gender;
        private string cutmode;
        private string cutangle;
        public AddPhotos(string _stylelist, string _packageID, string _location,string _spepath)
        {
            InitializeComponent();
            stylelist = _stylelist;
            packageID = _packageID;
            orilocation = _location;
            spepath = _spepath;
            // The third character of the location is taken as gender. A first character of "3" or
            // "4" means Half and anything else means Whole, and the exact value "Detail" overrides
            // both. A location shorter than three characters makes Substring throw
            // ArgumentOutOfRangeException.
            gender = _location.Substring(2, 1);
            if (_location.Substring(0, 1) == "3" || _location.Substring(0, 1) == "4")
            {
                cutmode = "Half";
            }
            else
            {
                cutmode = "Whole";
            }
            if (_location == "Detail")
            {
                cutmode = "Detail";
            }
        }

        private void AddMouseOver_Click(object sender, RoutedEventArgs e)
        {
            string addway = "MouseOver";
            // The mouse-over and default paths pass a "Default" cut mode without changing the
            // location's own cut mode.
            string addcutmode = "Default";
            // Writes the shared cutangle field, so a later angle button replaces this value.
            cutangle = "Default";
            PopupWindow popup = new PopupWindow();
            AddPhotosEdit control = new AddPhotosEdit(popup, addway, stylelist, packageID, targetlocation, orilocation, gender, spepath, addcutmode, cutangle);
            popup.SetContent(control, "添加原图");
            popup.ShowDialog();
        }

        private void AddDefaultPhoto_Click(object sender, RoutedEventArgs e)
        {
            string addway = "defaultphoto";
            string addcutmode = "Default";
            cutangle = "Default";
            PopupWindow popup = new PopupWindow();
            // The default path passes the original location as both target and original location,
            // unlike the mouse-over path.
            AddPhotosEdit control = new AddPhotosEdit(popup, addway, stylelist, packageID, orilocation, orilocation, gender, spepath, addcutmode, cutangle);
            popup.SetContent(control, "默认添加");
            popup.ShowDialog();
        }
        private void btnAngle_Click(object sender, RoutedEventArgs e)
        {
            string addway = "productphoto";
            string _title = "";
            AddPhotosEdit control;
            PopupWindow popup = new PopupWindow();
            // The pressed button's Name picks the angle. Any other name returns before a popup is
            // shown.
            switch (((Button)sender).Name)
            {
                case "btnFont":
                    cutangle = "Font";
                    // Whole uses suffixes 1, 2, 5 and 6 for front, back, left and right. Every
                    // other cut mode, including Half and Detail, uses 3, 4, 7 and 8. Example:
                    // gender "1", Half and btnLeft give "_2_1_7".
                    if (cutmode.Equals("Whole"))
                    {
                        targetlocation = "_2_" + gender + "_1";
                        _title = targetlocation + "(全身正面)";
                    }
                    else
                    {
                        targetlocation = "_2_" + gender + "_3";
                        _title = targetlocation + "(半身正面)";
                    }
                    break;
                case "btnBack":
                    cutangle = "Back";
                    if (cutmode.Equals("Whole"))
                    {
                        targetlocation = "_2_" + gender + "_2";
                        _title = targetlocation + "(全身背面)";
                    }
                    else
                    {
                        targetlocation = "_2_" + gender + "_4";
                        _title = targetlocation + "(半身背面)";
                    }
                    break;
                case "btnLeft":
                    cutangle = "Left";
                    if (cutmode.Equals("Whole"))
                    {
                        targetlocation = "_2_" + gender + "_5";
                        _title = targetlocation + "(全身左侧)";
                    }
                    else
                    {
                        targetlocation = "_2_" + gender + "_7";
                        _title = targetlocation + "(半身左侧)";
                    }
                    break;
                case "btnRight":
                    cutangle = "Right";
                    if (cutmode.Equals("Whole"))
                    {
                        targetlocation = "_2_" + gender + "_6";
                        _title = targetlocation + "(全身右侧)";
                    }
                    else
                    {
                        targetlocation = "_2_" + gender + "_8";
                        _title = targetlocation + "(半身右侧)";
                    }
                    break;
                default:
                    return;
            }

            // Substring(1) drops the leading underscore, so "_2_1_7" reaches the editor as "2_1_7"
            // while the title keeps the underscore. AddPhotosEdit compares this value against a
            // location cut out of each selected id.
            control = new AddPhotosEdit(popup, addway, stylelist, packageID, targetlocation.Substring(1, targetlocation.Length - 1), orilocation, gender, spepath, cutmode, cutangle);
            popup.SetContent(control, _title);
            popup.ShowDialog();
        }

        private void AddDetailhoto_Click(object sender, RoutedEventArgs e)
        {
            string addway = "detail";
            string title = "";
            AddPhotosEdit control;
            PopupWindow popup = new PopupWindow();
            // Detail buttons pass "detail4" or "detail3" as the add way, with an empty target, an
            // empty angle, an empty title and the digit where the gender goes. Other button names
            // open nothing.
            switch (((Button)sender).Name)
            {
                    case "AddDetailhoto4":
                    control = new AddPhotosEdit(popup, addway + "4", stylelist, packageID, "", orilocation, "4",spepath, cutmode, "");
                    popup.SetContent(control, title);
                    popup.ShowDialog();
                    break;
                    case "AddDetailhoto3":
                    control = new AddPhotosEdit(popup, addway + "3", stylelist, packageID, "", orilocation, "3", spepath, cutmode, "");
                    popup.SetContent(control, title);
                    popup.ShowDialog();
                    break;
            }
        }
    }
}
