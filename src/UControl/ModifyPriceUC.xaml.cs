/*
 * Shows a popup that previews and then saves price changes for a set of detail rows. On load, Bind
 * fills the begin and end time boxes, asks the service to generate the rows from the brand,
 * market, level, parameter string, tag and time range, and puts them into the "detailDS"
 * CollectionViewSource resource that the XAML binds to. The confirm handler reads that resource
 * back as a ModifyPriceDetail array and saves each row in turn, closing the popup only when no row
 * failed. The remaining handlers move keyboard focus between the price text boxes, select their
 * text on focus, and scroll mainScroll along with the focus. The popup passed to the constructor
 * is shared by Bind and the confirm handler, which switch its processing state and close it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using ZENNOBEX.EOService;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// Interaction logic for ModifyPriceUC.xaml
    /// </summary>
    public partial class ModifyPriceUC : UserControl
    {
        /// <summary>
        /// Popup that hosts this control. Only the parameterized constructor sets it, and Bind and
        /// the confirm handler both use it, so the control must be created through that
        /// constructor.
        /// </summary>
        private PopupWindow _window;

        /// <summary>
        /// Semicolon-separated string that is passed unchanged to the generate call; getrunline
        /// splits it to count rows.
        /// </summary>
        private string _parameter;
        /// <summary>
        /// The tag and the begin and end times go unchanged into both the generate call and every
        /// save call, so the saved rows use the same range that was previewed.
        /// </summary>
        private Guid _tagID;
        private DateTime _beginTime;
        private DateTime _endTime;

        private string _brandID;
        private string _marketID;
        private string _levelID;
        /// <summary>
        /// Sent as the type argument of every save call; nothing in this control changes it from 1.
        /// </summary>
        private int _type = 1;

        public ModifyPriceUC()
        {
            InitializeComponent();
        }

        public ModifyPriceUC(PopupWindow popWindow, string brandID, string marketID, string levelID, string Parameter, Guid tagID, DateTime beginTime, DateTime endTime)
        {
            InitializeComponent();

            _window = popWindow;

            _parameter = Parameter;
            _brandID = brandID;
            _marketID = marketID;
            _levelID = levelID;

            _parameter = Parameter;
            _tagID = tagID;
            _beginTime = beginTime;
            _endTime = endTime;
        }

        /// <summary>
        /// Runs as async void from the Loaded handler, so the caller does not wait for it; any
        /// failure of the service call is caught here and shown in a message box.
        /// </summary>
        private async void Bind()
        {
            // The popup stays in the processing state until the service call returns or fails.
            _window.SetStartProcessing();

            // The times are formatted to the minute for display only; the service calls receive
            // the full DateTime values.
            this.txtBegin.Text = _beginTime.ToString("yyyy-MM-dd HH:mm");
            this.txtEnd.Text = _endTime.ToString("yyyy-MM-dd HH:mm");
            // When the end time formats to the fixed date literal, the end box and its title are
            // hidden; the key handler checks the same literal to scroll sideways instead of down.
            // For example, an end time of that date at 00:00 formats to text starting with it, so
            // Contains matches.
            if (this.txtEnd.Text.Contains("1980-01-01"))
            {
                this.txtEnd.Visibility = Visibility.Collapsed;
                this.txtEndTitle.Visibility = Visibility.Collapsed;

            }
            else
            {
                this.txtEnd.Visibility = Visibility.Visible;
                this.txtEndTitle.Visibility = Visibility.Visible;
            }

            try
            {
                var mds = await App.Controller.Client.GenModifyPriceByParasAsync(_brandID, _marketID, _levelID, _parameter, _tagID, _beginTime, _endTime, App.Controller.UserToken);

                // FindResource throws if the key is missing, and the "as" cast gives null if the
                // resource is not a CollectionViewSource.
                var mdDS = this.FindResource("detailDS") as CollectionViewSource;
                // The confirm handler casts this Source back to ModifyPriceDetail[], so the
                // generate call must return that array type.
                mdDS.Source = mds;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so the popup never stays stuck in the processing
                // state.
                _window.SetStopProcessing();
            }
        }

        /// <summary>
        /// Saves each previewed row one call at a time, in order. The window closes only after the
        /// last call returns, and only when no row failed.
        /// </summary>
        private async void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            // The rows are read from the resource that Bind filled. If Bind has not finished or
            // failed, the Source is not set yet. An empty array sends nothing and still reports
            // success.
            var mdDS = this.FindResource("detailDS") as CollectionViewSource;
            var mds = (ModifyPriceDetail[])mdDS.Source;
            // Holds the first error result returned by the service; it stays null while every row
            // succeeds.
            ZENNOBEX.EOService.Process failed = null;

            // An exception stops the loop at the failing row, but rows sent before it stay saved.
            try
            {
            // Each call is awaited before the next starts, so rows are saved in array order and
            // the calls never overlap.
            foreach (ModifyPriceDetail md in mds)
            {
                // Every row is sent; the first row the service reports as an error is shown
                // instead of "Done", and the window stays open.
                var err = await App.Controller.Client.SaveModifyPriceAsync(
                    _marketID, _levelID, _type, md.StyleID, md.ColorID, md.SizeID, md.ModifyPrice, md.EndModifyPrice, md.Commision, md.EndCommisison,
                    _beginTime, _endTime, App.Controller.LoginName, md.Reason, string.Empty, _tagID, Guid.Empty, false,
                    false, App.Controller.UserToken);
                // Checking failed == null keeps the earliest error. For example, if rows 2 and 4
                // fail, the description from row 2 is shown.
                if (err.IsError && failed == null)
                {
                    failed = err;
                }
            }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Returning here leaves the popup open, and no success message is shown.
                return;
            }

            if (failed != null)
            {
                MessageBox.Show(failed.ErrorDescription);
                return;
            }

            MessageBox.Show("Done");

            // MessageBox.Show is modal, so the popup closes only after the user dismisses the
            // message.
            _window.Close();
        }

        /// <summary>
        /// 加载款号信息时，执行的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Bind is async void, so Loaded returns as soon as the first await starts.
            Bind();
        }

        /// <summary>
        /// /获得没行的高度
        /// </summary>
        /// <returns></returns>
        private int getrunline()
        {
            // Divides the items control's rendered height by the number of parts in the parameter
            // string. For example, a height of 300 with "a;b;c" gives 300 / 3 = 100.
            int rownum = 0;
            double a = itemcontrolModifyPrice.ActualHeight;
            // Split keeps empty parts, so "a;b;" counts 3. Split always returns at least one
            // element, so the divisor is never zero.
            List<string> parameter = _parameter.Split(';').ToList();
            // int.Parse reads the double's string form, so this only works when the height is a
            // whole number.
            rownum = int.Parse(a.ToString()) / parameter.Count;
            return rownum;
        }

        /// <summary>
        /// 滚动
        /// </summary>
        /// <param name="line"></param>
        /// <param name="type">1:向下滚动，2：向上滚动</param>
        private void ScrollDownUpLine(int line, int type)
        {
            // Type 1 calls LineDown and type 2 calls LineUp, "line" times each; any other type
            // does not scroll.
            switch (type)
            {
                case 1:
                    for (int i = 0; i < line; i++)
                    {
                        mainScroll.LineDown();
                    }
                    break;
                case 2:
                    for (int i = 0; i < line; i++)
                    {
                        mainScroll.LineUp();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 滚动
        /// </summary>
        /// <param name="line"></param>
        /// <param name="type">1:向右滚动，2：向左滚动</param>
        private void ScrollDownRightLine(int line, int type)
        {
            // Type 1 calls LineRight and type 2 calls LineLeft, "line" times each; any other type
            // does not scroll.
            switch (type)
            {
                case 1:
                    for (int i = 0; i < line; i++)
                    {
                        mainScroll.LineRight();
                    }
                    break;
                case 2:
                    for (int i = 0; i < line; i++)
                    {
                        mainScroll.LineLeft();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 单元格里的键盘上下左右右键触发
        /// 电商调价单位 Modify Price
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtModifyPrice_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Return and Down both move focus forward. When the next element in tab order is not a
            // TextBox, focus is moved again so that non-text elements between cells are skipped.
            if (e.Key == Key.Return || e.Key == Key.Down)
            {

                FocusNavigationDirection focusDirection = FocusNavigationDirection.Next;
                TraversalRequest request = new TraversalRequest(focusDirection);
                ((TextBox)sender).MoveFocus(request);
                var UIElement = Keyboard.FocusedElement as UIElement;
                var type = UIElement.GetType();
                // The type name is compared to "TextBox" exactly, so a control of a subclassed
                // text box type also counts as a non-text element and is skipped.
                if (type.Name != "TextBox")
                {
                    UIElement.MoveFocus(request);
                    UIElement = Keyboard.FocusedElement as UIElement;
                    type = UIElement.GetType();
                    if (type.Name != "TextBox")
                    {
                        UIElement.MoveFocus(request);
                    }
                    UIElement.MoveFocus(request);
                    UIElement = Keyboard.FocusedElement as UIElement;
                    type = UIElement.GetType();
                    if (type.Name != "TextBox")
                    {
                        UIElement.MoveFocus(request);
                    }
                }
                // When the end time is the fixed date literal, the end column is hidden and the
                // view scrolls right by two lines; otherwise it scrolls down by two lines.
                if (_endTime.ToString("yyyy-MM-dd") == "1980-01-01")
                {
                    ScrollDownRightLine(2, 1);
                }
                else
                {
                    ScrollDownUpLine(2, 1);

                }
            }
            // For Up, the view scrolls before focus moves back to the previous element.
            if (e.Key == Key.Up)
            {
                if (_endTime.ToString("yyyy-MM-dd") == "1980-01-01")
                {
                    ScrollDownRightLine(2, 1);
                }
                else
                {
                    ScrollDownUpLine(2, 2);
                }
                // Previous traversal skips up to two elements that are not TextBoxes before it
                // stops.
                FocusNavigationDirection focusDirection = FocusNavigationDirection.Previous;
                TraversalRequest request = new TraversalRequest(focusDirection);
                ((TextBox)sender).MoveFocus(request);
                var ss = Keyboard.FocusedElement as UIElement;
                var type = ss.GetType();
                if (type.Name != "TextBox")
                {
                    ss.MoveFocus(request);
                    ss = Keyboard.FocusedElement as UIElement;
                    type = ss.GetType();
                    if (type.Name != "TextBox")
                    {
                        ss.MoveFocus(request);
                    }

                }
            }
        }

        /// <summary>
        /// 输入框的文本框得到焦点\键盘反选选中文本
        /// 电商调价单位 Modify Price
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtModifyPrice_GotFocus(object sender, RoutedEventArgs e)
        {
            // Selecting all on focus lets typing replace the whole value. The mouse hook is
            // removed while the box has focus, so clicks inside it behave normally.
            TextBox textbox = (TextBox)e.Source;
            textbox.SelectAll();
            // Removing a newly created delegate works because delegates compare by target and
            // method. Removing one that is not attached does nothing, so the first focus is
            // harmless.
            textbox.PreviewMouseDown -= new MouseButtonEventHandler(OnPreviewMouseDown);
        }

        /// <summary>
        /// 输入框的文本框输入框键盘反选选中文本
        /// 电商调价单位 Modify Price
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtModifyPrice_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// 输入的文本框输入非数字的文本修改为数字文本
        /// 电商调价单位 Modify Price
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtModifyPrice_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox obj = (TextBox)sender;
            string txtBox = obj.Text;
            decimal dec;
            // TryParse uses the current culture and fails on empty text, so clearing the box also
            // shows the warning and puts focus back on it.
            bool isValidInput = decimal.TryParse(obj.Text, out dec);
            if (!isValidInput)
            {
                MessageBox.Show("请输入正确价格");
                obj.Text = txtBox;
                obj.Focus();
            }
        }

        /// <summary>
        /// 文本框失去焦点
        /// 电商调价单位 Modify Price
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtModifyPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox textbox = (TextBox)e.Source;
            // Attaching the hook on LostFocus and removing it on GotFocus keeps at most one copy
            // attached at any time.
            textbox.PreviewMouseDown += new MouseButtonEventHandler(OnPreviewMouseDown);
        }

        /// <summary>
        /// 在文本框的控制上鼠标右击，等于焦点聚集在文本框上
        /// 电商调价单位 Modify Price
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Setting Handled stops the TextBox's own mouse handling, so a click on an unfocused
            // box focuses it and GotFocus's select-all is kept instead of being replaced by a
            // caret at the click point.
            TextBox tb = (TextBox)e.Source;
            tb.Focus();
            e.Handled = true;
        }





        /// <summary>
        /// 单元格里的键盘上下左右右键触发
        /// 电商调价单位 Modify Price
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtendModifyPrice_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Uses the same forward and backward focus skipping as the price box, but Return or
            // Down always scrolls right and Up always scrolls up, whatever the end time.
            if (e.Key == Key.Return || e.Key == Key.Down)
            {

                FocusNavigationDirection focusDirection = FocusNavigationDirection.Next;
                TraversalRequest request = new TraversalRequest(focusDirection);
                ((TextBox)sender).MoveFocus(request);
                var UIElement = Keyboard.FocusedElement as UIElement;
                var type = UIElement.GetType();
                if (type.Name != "TextBox")
                {
                    UIElement.MoveFocus(request);
                    UIElement = Keyboard.FocusedElement as UIElement;
                    type = UIElement.GetType();
                    if (type.Name != "TextBox")
                    {
                        UIElement.MoveFocus(request);
                    }
                    UIElement.MoveFocus(request);
                    UIElement = Keyboard.FocusedElement as UIElement;
                    type = UIElement.GetType();
                    if (type.Name != "TextBox")
                    {
                        UIElement.MoveFocus(request);
                    }
                }
                ScrollDownRightLine(2, 1);
            }
            if (e.Key == Key.Up)
            {
                ScrollDownUpLine(2, 2);
                FocusNavigationDirection focusDirection = FocusNavigationDirection.Previous;
                TraversalRequest request = new TraversalRequest(focusDirection);
                ((TextBox)sender).MoveFocus(request);
                var ss = Keyboard.FocusedElement as UIElement;
                var type = ss.GetType();
                if (type.Name != "TextBox")
                {
                    ss.MoveFocus(request);
                    ss = Keyboard.FocusedElement as UIElement;
                    type = ss.GetType();
                    if (type.Name != "TextBox")
                    {
                        ss.MoveFocus(request);
                    }

                }
            }
        }

        /// <summary>
        /// 输入框的文本框得到焦点\键盘反选选中文本
        /// 电商调价单位 Modify Price
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtendModifyPrice_GotFocus(object sender, RoutedEventArgs e)
        {
            // Same select-all on focus and mouse-hook removal as the price box, paired with
            // txtendModifyPrice_LostFocus.
            TextBox textbox = (TextBox)e.Source;
            textbox.SelectAll();
            textbox.PreviewMouseDown -= new MouseButtonEventHandler(OnPreviewMouseDown);
        }

        /// <summary>
        /// 输入框的文本框输入框键盘反选选中文本
        /// 电商调价单位 Modify Price
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtendModifyPrice_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// 输入的文本框输入非数字的文本修改为数字文本
        /// 电商调价单位 Modify Price
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtendModifyPrice_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Same decimal check as the price box: empty or non-numeric text shows the warning and
            // returns focus to the box.
            TextBox obj = (TextBox)sender;
            string txtBox = obj.Text;
            decimal dec;
            bool isValidInput = decimal.TryParse(obj.Text, out dec);
            if (!isValidInput)
            {
                MessageBox.Show("请输入正确价格");
                obj.Text = txtBox;
                obj.Focus();
            }
        }

        /// <summary>
        /// 文本框失去焦点
        /// 电商调价单位 Modify Price
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtendModifyPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            // Re-attaches the click hook so the next click on this box goes through
            // OnPreviewMouseDown.
            TextBox textbox = (TextBox)e.Source;
            textbox.PreviewMouseDown += new MouseButtonEventHandler(OnPreviewMouseDown);
        }
    }
}
