/*
 * Page that runs a style check: the user picks a check type, then a set of styles, and the page
 * places the matching content control in grdContent and feeds it one style at a time. _styles and
 * _currentIndex hold the selection and the current position. btnLeft and btnRight move the index
 * and call SetCheckContent, which updates the style ID and the "n Of m" label and calls setStyle
 * when the control is one of six known types. Content controls receive this page so they can use
 * its scroll viewer and process ring. The check-type strings come from SelectCheckType and must
 * match the ones tested in btnAdd_Click.
 */
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Style = ZENNOBEX.EOService.Style;

namespace ZENNOBEX.Module.MainFileModule.CheckStyleProblem
{
    /// <summary>
    /// CheckStyleProblemMain.xaml 的交互逻辑
    /// </summary>
    public partial class CheckStyleProblemMain : Page
    {
        Style[] _styles;
        /// <summary>
        /// Index into _styles of the style currently shown. It is reset to 0 whenever a new style
        /// selection is accepted.
        /// </summary>
        int _currentIndex;
        /// <summary>
        /// Key returned by SelectCheckType, such as "CheckPriceTag" or "BatchXX".
        /// </summary>
        string _checkType = "";
        UserControl _checkContentUC;
        MainShell _mainShell;
        /// <summary>
        /// The navigation buttons and style labels stay hidden until a check type is chosen and a
        /// style is shown.
        /// </summary>
        public CheckStyleProblemMain(MainShell shell)
        {
            InitializeComponent();
            _mainShell = shell;
            btnLeft.Visibility = System.Windows.Visibility.Hidden;
            btnRight.Visibility = System.Windows.Visibility.Hidden;
            txtStyleID.Visibility = System.Windows.Visibility.Hidden;
            labSequence.Visibility = System.Windows.Visibility.Hidden;
        }
        /// <summary>
        /// Stops at the last style; with 3 styles, index 2 is the end and further clicks do
        /// nothing. After each move the scroll viewer is reset to the far left.
        /// </summary>
        private void btnRight_Click(object sender, RoutedEventArgs e)
        {
            if (_styles == null)
                return;
            if (_currentIndex == _styles.Length - 1)
                return;
            //Merchandising 舍弃保存
            if (_checkContentUC.GetType()==typeof(SetSSPhotoUC))
            {
                if (((SetSSPhotoUC)_checkContentUC).Changed)
                {
                    if (MessageBox.Show("是否放弃保存？", "", MessageBoxButton.YesNo) == MessageBoxResult.No)
                    {
                        return;
                    }
                }
            }
            _currentIndex++;
            SetCheckContent(_currentIndex);
            scrollview.ScrollToHorizontalOffset(0);
        }

        /// <summary>
        /// Mirror of btnRight_Click, stopping at index 0 instead of the last style.
        /// </summary>
        private void btnLeft_Click(object sender, RoutedEventArgs e)
        {
            if (_styles == null)
                return;
            if (_currentIndex == 0)
                return;
            if (_checkContentUC.GetType() == typeof(SetSSPhotoUC))
            {
                if (((SetSSPhotoUC)_checkContentUC).Changed)
                {
                    if (MessageBox.Show("是否放弃保存？", "", MessageBoxButton.YesNo) == MessageBoxResult.No)
                    {
                        return;
                    }
                }
            }
            _currentIndex--;
            SetCheckContent(_currentIndex);
            scrollview.ScrollToHorizontalOffset(0);
        }
        /// <summary>
        /// Two modal popups run in order. The first picks the check type, and a null result
        /// (cancel) ends the method before anything changes. The second picks the styles.
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            //选检查类型
            PopupWindow windType = new PopupWindow();
            SelectCheckType ucType = new SelectCheckType(windType);
            string titleType = "选择检查类型";
            windType.SetContent(ucType, titleType);
            windType.ShowDialog();
            if (windType.ReturnObject == null)
            {
                return;
            }
            _checkType = (string)windType.ReturnObject;
            //选款式
            btnLeft.Visibility = System.Windows.Visibility.Visible;
            btnRight.Visibility = System.Windows.Visibility.Visible;
            labNoType.Visibility = System.Windows.Visibility.Collapsed;
            PopupWindow winStyle = new PopupWindow();
            int selectCount = 0;
            // The third argument passed to SelectStyleUC is 1 for these five types, 3 for BatchXX
            // and 0 for every other type.
            if (_checkType == "SelectPaoPao" || _checkType == "SelectPriceTag" || _checkType == "SelectVIP" || _checkType == "SelectCheckPicByColor" || _checkType == "SelectLADYGO")
                selectCount = 1;
            if (_checkType == "BatchXX") selectCount = 3;
            SelectStyleUC uc = new SelectStyleUC(winStyle, "", selectCount);
            string title = "选择款式";
            winStyle.SetContent(uc, title);
            winStyle.ShowDialog();
            // If the style popup returns nothing, the earlier _styles are kept and the new control
            // is loaded with their first style.
            if (winStyle.ReturnObject != null && winStyle.ReturnObject.ToString() != "")
            {
                // For this type the chosen styles go straight to CheckColorPic below instead of
                // into _styles. The header labels therefore come from whatever _styles held
                // before.
                if (_checkType == "SelectCheckPicByColor")
                {
                    _currentIndex = 0;
                }
                else
                {
                    _styles = (Style[])winStyle.ReturnObject;
                    _currentIndex = 0;
                }
            }
            //加内容节目
            ClearContent();
            if (_checkType == "CheckPriceTag")
            {
                CheckPriceTagUC ucCheck = new CheckPriceTagUC(this);
                _checkContentUC = null;
                _checkContentUC = ucCheck;
                ClearContent();
                grdContent.Children.Add(ucCheck);
                SetCheckContent(0);
            }
            if (_checkType == "CheckDefaultPhoto")
            {
                CheckDefaultPhoto ucCheck = new CheckDefaultPhoto(this);
                _checkContentUC = null;
                _checkContentUC = ucCheck;
                ClearContent();
                grdContent.Children.Add(ucCheck);
                SetCheckContent(0);
            }
            if (_checkType == "SetSSPhoto")
            {
                SetSSPhotoUC ucCheck = new SetSSPhotoUC(this);
                _checkContentUC = null;
                _checkContentUC = ucCheck;
                ClearContent();
                grdContent.Children.Add(ucCheck);
                SetCheckContent(0);
            }
            if (_checkType == "CheckPage")
            {
                CheckPageUC ucCheck = new CheckPageUC(this);
                _checkContentUC = null;
                _checkContentUC = ucCheck;
                ClearContent();
                grdContent.Children.Add(ucCheck);
                SetCheckContent(0);
            }
            // SelectPaoPao, SelectVIP and SelectLADYGO all use SelectPaoPaoPic and differ only in
            // the mode string passed to it.
            if (_checkType == "SelectPaoPao")
            {
                SelectPaoPaoPic ucCheck = new SelectPaoPaoPic(this,"PAOPAO",_mainShell);
                _checkContentUC = null;
                _checkContentUC = ucCheck;
                ClearContent();
                grdContent.Children.Add(ucCheck);
                SetCheckContent(0);

            }
            if (_checkType == "SelectVIP")
            {
                SelectPaoPaoPic ucCheck = new SelectPaoPaoPic(this, "VIP", _mainShell);
                _checkContentUC = null;
                _checkContentUC = ucCheck;
                ClearContent();
                grdContent.Children.Add(ucCheck);
                SetCheckContent(0);
            }
            if (_checkType == "SelectLADYGO")
            {
                SelectPaoPaoPic ucCheck = new SelectPaoPaoPic(this, "LADYGO", _mainShell);
                _checkContentUC = null;
                _checkContentUC = ucCheck;
                ClearContent();
                grdContent.Children.Add(ucCheck);
                SetCheckContent(0);
            }
            if (_checkType == "SelectPriceTag")
            {
                SelectPriceTagUC ucCheck = new SelectPriceTagUC(this);
                _checkContentUC = null;
                _checkContentUC = ucCheck;
                ClearContent();
                grdContent.Children.Add(ucCheck);
                SetCheckContent(0);
            }
            if (_checkType == "SelectCheckPicByColor")
            {
                CheckColorPic ucCheck = new CheckColorPic((Style[])winStyle.ReturnObject, this, _mainShell);
                _checkContentUC = null;
                _checkContentUC = ucCheck;
                ClearContent();
                grdContent.Children.Add(ucCheck);
                SetCheckContent(0);
            }
            // Like CheckColorPic, this control receives the whole array from the popup.
            // SetCheckContent has no branch for it, so only the header labels change.
            if (_checkType == "BatchXX")
            {
                PatchXX ucCheck = new PatchXX((Style[])winStyle.ReturnObject, this,_mainShell);
                _checkContentUC = null;
                _checkContentUC = ucCheck;
                ClearContent();
                grdContent.Children.Add(ucCheck);
                SetCheckContent(0);
            }

        }
        /// <summary>
        /// Returns without doing anything when there are no styles or the index is past the end.
        /// For index 1 of 4 styles the label reads "2 Of 4".
        /// </summary>
        private void SetCheckContent(int index)
        {
            if (_styles == null) return;
            if (_styles.Length == 0) return;
            if (index > _styles.Length - 1) return;
            Style style = _styles[index];
            txtStyleID.Text = style.Id;
            labSequence.Content = (index + 1).ToString() + " Of " + _styles.Length.ToString();
            txtStyleID.Visibility = System.Windows.Visibility.Visible;
            labSequence.Visibility = System.Windows.Visibility.Visible;

            // Types are compared exactly with GetType, so a subclass of one of these controls
            // would get no setStyle call.
            if (_checkContentUC.GetType() == typeof(CheckPriceTagUC))
            {
                ((CheckPriceTagUC)_checkContentUC).setStyle(style);
            }
            if (_checkContentUC.GetType() == typeof(CheckDefaultPhoto))
            {
                ((CheckDefaultPhoto)_checkContentUC).setStyle(style);
            }
            if (_checkContentUC.GetType() == typeof(SetSSPhotoUC))
            {
                ((SetSSPhotoUC)_checkContentUC).setStyle(style);
            }
            if (_checkContentUC.GetType()==typeof(CheckPageUC))
            {
                ((CheckPageUC)_checkContentUC).setStyle(style);
            }
            // For the two selection types, the ID box shows the style ID followed by its
            // SelectColr value.
            if (_checkContentUC.GetType()==typeof(SelectPaoPaoPic))
            {
                txtStyleID.Text = style.Id + style.SelectColr;
                ((SelectPaoPaoPic)_checkContentUC).setStyle(style);
            }
            if (_checkContentUC.GetType()==typeof(SelectPriceTagUC))
            {
                ((SelectPriceTagUC)_checkContentUC).setStyle(style);
                txtStyleID.Text = style.Id + style.SelectColr;
            }

        }

        /// <summary>
        /// Removes every child of grdContent; an empty grid returns early.
        /// </summary>
        private void ClearContent()
        {
            if (grdContent.Children.Count == 0) return;
            grdContent.Children.RemoveRange(0, grdContent.Children.Count);
        }
    }
}
