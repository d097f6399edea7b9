/*
 * A popup control that lets an operator pick an operation for one order, fill in that operation's
 * arguments and send it to the service, then shows the returned result. On load it fetches the
 * operation commands for the order's market and binds them to the operationCommandDS resource.
 * Clicking a command stores it in _checkCommandChild and binds its arguments to
 * operationAugrmentDS. Each argument panel builds its own input control named customControl when
 * it loads; btnSave_Click later finds those controls by that name, validates them and joins their
 * values into one notes string for SaveOrderOperate. _curTab records the active screen, and
 * GrdVisibility and BtnVisibility switch the three grids and the navigation buttons to match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Data;
using ZENNOBEX.Common;
using ZENNOBEX.EOService;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// OrderOperationUC.xaml 的交互逻辑
    /// </summary>
    public partial class OrderOperationUC : UserControl
    {
        /// <summary>
        /// 枚举:增减参数类型
        /// </summary>
        public enum ArgumentMode
        {
            /// <summary>
            /// Numeric codes for argument kinds. The switches below compare argument Type against
            /// literal numbers, and of these members only Shop, TinyInt and UserLevel share a value
            /// with a case there (256, 512, 1024).
            /// </summary>
            Single = 0,
            Bool = 1,
            TextArea = 2,
            DataTime = 3,
            Currency = 4,
            Int = 5,
            Operator = 6,
            Fllow = 7,
            Message = 8,
            Txt = 9,
            Shop = 256,
            TinyInt = 512,
            UserLevel = 1024,
            StyleProperty = 1025

        }

        /// <summary>
        /// Active screen: 0 is the command list and 2 is argument entry, set by Button_Click when
        /// the command has arguments. 1 is reached only by going back from 2. btnSave_Click uses 2
        /// to decide whether to read the argument controls.
        /// </summary>
        private int _curTab = 0;
        /// <summary>
        /// Host popup. Bind, Button_Click and GetFollowTypes drive its processing indicator, so it
        /// must be set before the control loads.
        /// </summary>
        private PopupWindow _window;
        /// <summary>
        /// Order the operation is saved against. When it is empty, the confirmation dialog uses the
        /// login name as its caption.
        /// </summary>
        private string _orderID;
        /// <summary>
        /// Order lines used only to prefill the text argument of command 6071. They stay null when
        /// the shorter constructors are used.
        /// </summary>
        private OrderDetail[] _orderDetails;
        /// <summary>
        /// Command chosen in Button_Click. btnSave_Click reads its CommandID and Name, so Save must
        /// not run before a command is picked.
        /// </summary>
        private OrderOperationCommand _checkCommandChild;
        /// <summary>
        /// Follow-type choices for combo arguments, replaced on every call of GetFollowTypes or
        /// GetFollowTypesAsync.
        /// </summary>
        private List<ComboBoxList> curFollowList;
        /// <summary>
        /// Market passed to the command lookup in Bind. It stays "CN" unless the four-argument
        /// constructor supplies one.
        /// </summary>
        private String ordermarket = "CN";
        public OrderOperationUC()
        {
            // Leaves _window and _orderID unset. Since Bind uses _window on load, a control built
            // this way has no host to report progress to.
            InitializeComponent();
        }

        public OrderOperationUC(PopupWindow window, string OrderID)
        {
            InitializeComponent();
            this._window = window;
            this._orderID = OrderID;
        }

        /// <summary>
        /// Full form used when the order's market and lines are known. The lines enable the SKU
        /// prefill for command 6071 in stackAugrmentNew_Loaded.
        /// </summary>
        public OrderOperationUC(PopupWindow window, string OrderID, string ordermarket, OrderDetail[] orderDetails)
        {
            InitializeComponent();
            this._window = window;
            this._orderID = OrderID;
            this.ordermarket = ordermarket;
            this._orderDetails = orderDetails;
        }


        /// <summary>
        /// 根据传入参数决定显示的Page
        /// </summary>
        /// <param name="show"></param>
        private void GrdVisibility(int show)
        {
            // Values 0 and 1 both end on the command list (0 through default), so callers use
            // either for that screen. 2 shows argument entry and 3 shows the result list.
            switch (show)
            {
                case 1:     //show 查看所有操作
                    grdCommands.Visibility = Visibility.Visible;
                    grdArgumentTab.Visibility = Visibility.Hidden;
                    grdProcessTab.Visibility = Visibility.Hidden;
                    break;
                case 2:     //show 填写参数
                    grdArgumentTab.Visibility = Visibility.Visible;
                    grdCommands.Visibility = Visibility.Hidden;
                    grdProcessTab.Visibility = Visibility.Hidden;
                    break;
                case 3:     //show 处理进度
                    grdArgumentTab.Visibility = Visibility.Hidden;
                    grdCommands.Visibility = Visibility.Hidden;
                    grdProcessTab.Visibility = Visibility.Visible;
                    break;
                default:    //show 查看所有操作
                    grdCommands.Visibility = Visibility.Visible;
                    grdArgumentTab.Visibility = Visibility.Hidden;
                    grdProcessTab.Visibility = Visibility.Hidden;
                    break;
            }
        }

        //判断按钮是否被隐藏
        private void BtnVisibility(int show)
        {
            //默认非空：btnCancel
            btnCancel.Visibility = Visibility.Visible;
            // The code reads as three flag digits: hundreds hides btnPrevious, tens hides btnNext,
            // ones hides btnSave. For example, 10 hides only Next, 11 hides Next and Save, and 111
            // hides all three. Any value not listed, such as 2, shows all. btnCancel is made
            // visible first, so it is never hidden.
            switch (show)
            {
                case 0:     //非空：btnPrevious, btnNext, btnSave
                    btnPrevious.Visibility = Visibility.Visible;
                    btnNext.Visibility = Visibility.Visible;
                    btnSave.Visibility = Visibility.Visible;
                    break;
                case 1:     //非空：btnPrevious, btnNext, 隐藏：btnSave
                    btnPrevious.Visibility = Visibility.Visible;
                    btnNext.Visibility = Visibility.Visible;
                    btnSave.Visibility = Visibility.Hidden;
                    break;
                case 10:     //非空：btnPrevious, btnSave, 隐藏：btnNext
                    btnPrevious.Visibility = Visibility.Visible;
                    btnNext.Visibility = Visibility.Hidden;
                    btnSave.Visibility = Visibility.Visible;
                    break;
                case 11:     //非空：btnPrevious, 隐藏：btnNext,btnSave
                    btnPrevious.Visibility = Visibility.Visible;
                    btnNext.Visibility = Visibility.Hidden;
                    btnSave.Visibility = Visibility.Hidden;
                    break;
                case 100:     //非空：btnNext, btnSave, 隐藏：btnPrevious
                    btnPrevious.Visibility = Visibility.Hidden;
                    btnNext.Visibility = Visibility.Visible;
                    btnSave.Visibility = Visibility.Visible;
                    break;
                case 101:     //非空：btnNext，隐藏：btnPrevious,btnSave
                    btnPrevious.Visibility = Visibility.Hidden;
                    btnNext.Visibility = Visibility.Visible;
                    btnSave.Visibility = Visibility.Hidden;
                    break;
                case 110:     //非空：btnSave，隐藏：btnPrevious,btnNext
                    btnPrevious.Visibility = Visibility.Hidden;
                    btnNext.Visibility = Visibility.Hidden;
                    btnSave.Visibility = Visibility.Visible;
                    break;
                case 111:     //全部隐藏
                    btnPrevious.Visibility = Visibility.Hidden;
                    btnNext.Visibility = Visibility.Hidden;
                    btnSave.Visibility = Visibility.Hidden;
                    break;
                default:     //默认显示全部
                    btnPrevious.Visibility = Visibility.Visible;
                    btnNext.Visibility = Visibility.Visible;
                    btnSave.Visibility = Visibility.Visible;
                    break;
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Starts on the command list with only Cancel shown, since no command is selected yet.
            GrdVisibility(0);
            BtnVisibility(111);
            // Bind is async void, so Loaded returns before the commands arrive.
            Bind();
        }

        private async void Bind()
        {
            // The busy indicator is cleared only after the await completes. If the call fails, the
            // indicator stays on and the exception does not reach this method's caller.
            this._window.SetStartProcessing();
            // Requests commands of type "Order" in the user's language for the market held in
            // ordermarket.
            OrderOperationCommand[] operations = await App.Controller.Client.GetOrderOperationCommandsByTypeNewAsync("Order", App.Controller.Language, ordermarket, App.Controller.UserToken);
            // FindResource throws if the key is missing, so the XAML must define
            // operationCommandDS. Setting Source refreshes the bound command list.
            CollectionViewSource operationDs = (CollectionViewSource)this.FindResource("operationCommandDS");
            operationDs.Source = operations;
            this._window.SetStopProcessing();
        }

        #region "按钮事件"
        //返回
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Closes the host popup without saving anything.
            this._window.Close();
        }

        //退回上一级
        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            // Clears the ">>" command title set by Button_Click.
            labTitle.Content = string.Empty;
            // Steps back one level: 1 goes to 0 and 2 goes to 1. The checks run in this order so
            // that 2 moves only one step; in the reverse order, 2 would fall through to 0.
            if (this._curTab == 1)
            {
                _curTab = 0;
            }

            if (this._curTab == 2)
            {
                _curTab = 1;
            }

            // Example: from argument entry (2), the first press shows the command list with only
            // Previous and Cancel. A second press (1 to 0) hides all navigation buttons again.
            switch (this._curTab)
            {
                //所有操作
                case 0:
                    GrdVisibility(0);
                    BtnVisibility(111);
                    break;
                //下一级:参数界面
                case 1:
                    GrdVisibility(1);
                    BtnVisibility(11);
                    break;
                //下一级:额外参数界面
                case 2:
                    GrdVisibility(2);
                    BtnVisibility(10);
                    break;
                //其他参数界面（处理结果）
                case 3:
                    GrdVisibility(0);
                    BtnVisibility(10);
                    break;
                //默认显示:第一层
                default:
                    GrdVisibility(0);
                    BtnVisibility(111);
                    break;
            }
        }

        //下一级
        private void btnNext_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// 保存操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // _checkCommandChild is null until a command button has been clicked, so this read
            // needs a prior Button_Click.
            int operationUserID = App.Controller.OperatorID;
            int opCommand = this._checkCommandChild.CommandID;

            // Choosing Cancel aborts with nothing changed. The caption is the order id, or the
            // login name when the id is empty.
            if (MessageBox.Show("将进行  \"" + this._checkCommandChild.Name + "\"  操作,是否确认", string.IsNullOrEmpty(this._orderID) ? App.Controller.LoginName : _orderID, MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }

            // disProcess ends with at most one entry: either the first validation error or the
            // service result. Its array becomes the source of operationProcessDS.
            List<Process> disProcess = new List<Process>();
            // One Process instance is reused for any validation error. On success it is replaced
            // by the object SaveOrderOperate returns.
            Process process = new Process();
            CollectionViewSource processCls = (CollectionViewSource)this.FindResource("operationProcessDS");
            // Only the argument entry screen reads the generated input controls. Otherwise the
            // command is saved with empty notes, or handled by the 6113 branch.
            if (_curTab == 2)
            {
                // Collects each panel named stackAugrmentNew. Each DataContext is cast to
                // OrderOperationArgument, as stackAugrmentNew_Loaded also expects.
                List<StackPanel> listStackPanel = ZENNOBEX.Common.Common.GetChildObjects<StackPanel>(this, "stackAugrmentNew");
                // Values are joined in panel order, each followed by the literal marker splitchar.
                // For example, an int field "5" then a ticked checkbox give
                // "5splitcharYsplitchar".
                string notes = string.Empty;
                foreach (StackPanel stackP in listStackPanel)
                {
                    // A validation error inside the switch breaks only out of the switch. This
                    // check at the top of the next pass is what stops the loop after the first
                    // error.
                    if (disProcess.Count > 0)
                    {
                        break;
                    }

                    //参数
                    OrderOperationArgument argumnet = (OrderOperationArgument)stackP.DataContext;
                    // A panel without a customControl is reported as an error for that argument.
                    // stackAugrmentNew_Loaded returns before adding one when the role check for
                    // command 1080 fails.
                    if (ZENNOBEX.Common.Common.GetChildObject<Control>(stackP, "customControl") == null)
                    {
                        process.ErrorID = -1;
                        process.ErrorDescription = "输入的{" + argumnet.Name + "}有误！";
                        disProcess.Add(process);
                        processCls.Source = disProcess.ToArray();
                        break;
                    }

                    switch (argumnet.Type)
                    {
                        case 1:     //文本
                            TextBox textBox = ZENNOBEX.Common.Common.GetChildObject<TextBox>(stackP, "customControl");
                            string str = textBox.Text;
                            // For command 6071, each line break becomes "@", so the prefilled
                            // lines A and B turn into "A@B@" before Trim.
                            if (opCommand == 6071)
                            {
                                str = str.Replace("\r\n", "@");
                            }
                            notes += str.Trim() + "splitchar";
                            break;
                        case 2:     //日期
                            DatePicker datePicker = ZENNOBEX.Common.Common.GetChildObject<DatePicker>(stackP, "customControl");
                            // An unset date is an error. The break here leaves the switch before
                            // anything is appended.
                            if (!datePicker.SelectedDate.HasValue)
                            {
                                process.ErrorID = -1;
                                process.ErrorDescription = "输入的{" + argumnet.Name + "}有误！";
                                disProcess.Add(process);
                                processCls.Source = disProcess.ToArray();
                                break;
                            }
                            // Invariant culture with yyyy-MM-dd keeps the date text the same
                            // whatever the user's regional settings.
                            string strDate = datePicker.SelectedDate.Value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
                            notes += strDate.Trim() + "splitchar";
                            break;
                        case 4:     //double
                            textBox = ZENNOBEX.Common.Common.GetChildObject<TextBox>(stackP, "customControl");
                            try
                            {
                                // Parsed only to validate; the trimmed text, not the parsed
                                // decimal, goes into notes. Empty or non-numeric text throws and
                                // is reported.
                                decimal.Parse(textBox.Text.Trim());
                            }
                            catch
                            {
                                // The bad text is cleared so the user must retype it. The break
                                // exits only the switch.
                                textBox.Text = string.Empty;
                                process.ErrorID = -1;
                                process.ErrorDescription = "输入的{" + argumnet.Name + "}有误！";
                                disProcess.Add(process);
                                processCls.Source = disProcess.ToArray();
                                break;
                            }

                            notes += textBox.Text.Trim() + "splitchar";
                            break;
                        case 8:     //int
                            textBox = ZENNOBEX.Common.Common.GetChildObject<TextBox>(stackP, "customControl");
                            try
                            {
                                // Same check as the decimal case but for a 32-bit int, so "3.5" or
                                // a value beyond int range is rejected.
                                int.Parse(textBox.Text.Trim());
                            }
                            catch
                            {
                                textBox.Text = string.Empty;
                                process.ErrorID = -1;
                                process.ErrorDescription = "输入的{" + argumnet.Name + "}有误！";
                                disProcess.Add(process);
                                processCls.Source = disProcess.ToArray();
                                break;
                            }

                            notes += textBox.Text.Trim() + "splitchar";
                            break;
                        case 16:    //combox;选择
                            ComboBox comboBox = ZENNOBEX.Common.Common.GetChildObject<ComboBox>(stackP, "customControl");
                            // No selection is an error. Otherwise the value is the ID of a
                            // ComboBoxList item, because stackAugrmentNew_Loaded sets
                            // SelectedValuePath to ID.
                            if (comboBox.SelectedValue == null)
                            {
                                process.ErrorID = -1;
                                process.ErrorDescription = "输入的{" + argumnet.Name + "}有误！";
                                disProcess.Add(process);
                                processCls.Source = disProcess.ToArray();
                                break;
                            }
                            string cmbValue = comboBox.SelectedValue.ToString();
                            notes += cmbValue + "splitchar";
                            break;
                        case 64:    //boolean
                            CheckBox chkCheck = ZENNOBEX.Common.Common.GetChildObject<CheckBox>(stackP, "customControl");
                            // Writes Y or N. Reading IsChecked.Value relies on the box being
                            // two-state, which it is as built in stackAugrmentNew_Loaded.
                            notes += (chkCheck.IsChecked.Value ? "Y" : "N") + "splitchar";
                            break;
                        case 128: //文本
                            textBox = ZENNOBEX.Common.Common.GetChildObject<TextBox>(stackP, "customControl");
                            notes += textBox.Text.Trim() + "splitchar";
                            break;
                        // Types 256, 1024 and 2048 add no segment to notes, so the joined string
                        // holds one value fewer for each such argument.
                        case 256: //shop选择
                            break;
                        case 512: //Int
                            textBox = ZENNOBEX.Common.Common.GetChildObject<TextBox>(stackP, "customControl");
                            try
                            {
                                // Type 512 gets the same int check as type 8.
                                int.Parse(textBox.Text.Trim());
                            }
                            catch
                            {
                                textBox.Text = string.Empty;
                                process.ErrorID = -1;
                                process.ErrorDescription = "输入的{" + argumnet.Name + "}有误！";
                                disProcess.Add(process);
                                processCls.Source = disProcess.ToArray();
                                break;
                            }

                            notes += textBox.Text.Trim() + "splitchar";
                            break;
                        case 1024:     //player Level
                            break;
                        case 2048:  //产品市场风格比例
                            break;
                        // Any other type is read as a TextBox, the control stackAugrmentNew_Loaded
                        // adds by default.
                        default:    //文本
                            textBox = ZENNOBEX.Common.Common.GetChildObject<TextBox>(stackP, "customControl");
                            notes += textBox.Text.Trim() + "splitchar";
                            break;
                    }
                }


                // The service is called only when every panel passed validation. SaveOrderOperate
                // is called synchronously here, so the UI waits for it.
                if (disProcess.Count == 0)
                {
                    process = App.Controller.Client.SaveOrderOperate(_orderID, operationUserID, opCommand, notes, App.Controller.LoginName, string.Empty, string.Empty, App.Controller.UserToken);
                    disProcess.Add(process);
                    processCls.Source = disProcess.ToArray();
                }
            }
            else
            {
                // Command 6113 without argument entry opens an InputBox in the host window instead
                // of saving. disProcess stays empty, so no result is bound.
                if (opCommand == 6113)
                {
                    InputBox inputBox = new InputBox();
                    _window.SetContent(inputBox, "sda");
                    _window.Show();
                }
                else
                {
                    // Commands without argument entry are saved with empty notes.
                    process = App.Controller.Client.SaveOrderOperate(_orderID, operationUserID, opCommand, string.Empty, App.Controller.LoginName, string.Empty, string.Empty, App.Controller.UserToken);
                    disProcess.Add(process);
                    processCls.Source = disProcess.ToArray();
                }
            }

            // Runs on every path past the confirmation. A validation error therefore also lands on
            // the result screen, showing that error with only Previous and Cancel.
            GrdVisibility(3);
            BtnVisibility(11);
        }
        #endregion
        #region "原来Method"

        /// <summary>
        /// Click handler for a command in the list. The button's CommandParameter must hold the
        /// OrderOperationCommand it represents.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this._window.SetStartProcessing();
            ZENNOBEX.EOService.OrderOperationCommand chk = (OrderOperationCommand)((Button)sender).CommandParameter;
            _checkCommandChild = chk;
            // Reset before deciding, so a command with no arguments leaves the screen at 0 and
            // Save posts empty notes.
            _curTab = 0;
            OrderOperationArgument[] argument = chk.OperatorArguments;
            CollectionViewSource augrmentCls = (CollectionViewSource)this.FindResource("operationAugrmentDS");
            // Replaces the arguments of any previously chosen command.
            augrmentCls.Source = argument;
            labTitle.Content = ">>" + chk.Name;
            //判断是否需要参数显示
            if (argument == null || argument.Length == 0)
            {
                // With no arguments, the command list stays visible and Previous and Save appear,
                // so the command can be saved at once.
                BtnVisibility(10);
            }
            else
            {
                // With arguments, switches to entry and sets _curTab to 2 so that btnSave_Click
                // reads the inputs.
                GrdVisibility(2);
                BtnVisibility(10);
                _curTab = 2;
            }
            this._window.SetStopProcessing();
        }
        #endregion
        #region "额外参数方法"
        /// <summary>
        /// Builds one argument's input when its panel loads: a fixed-width title plus one control
        /// named customControl, whose kind follows the argument Type.
        /// </summary>
        private void stackAugrmentNew_Loaded(object sender, RoutedEventArgs e)
        {
            StackPanel curStack = (StackPanel)sender;
            OrderOperationArgument argumnet = (OrderOperationArgument)curStack.DataContext;
            // Arguments of command 1080 get an input only for users holding one of the listed
            // roles. Other users get the panel untouched.
            if (argumnet.CommandID == 1080)
            {
                string[] roles = new string[] {"CN.admin".ToUpper(),
                                    "CN.Sales Manger".ToUpper(),
                                    "HK.admin".ToUpper(),
                                    "HK.Sales Manger".ToUpper(),
                                    "GB.admin".ToUpper(),
                                    "GB.Sales Manger".ToUpper(),
                                    "AU.admin".ToUpper(),
                                    "AU.Sales Manger".ToUpper(),
                                    "MY.admin".ToUpper(),
                                    "MY.Sales Manger".ToUpper(),
                                    "ID.admin".ToUpper(),
                                    "ID.Sales Manger".ToUpper(),
                                    "MM.admin".ToUpper(),
                                    "MM.Sales Manger".ToUpper(),
                                    "TW.admin".ToUpper(),
                                    "TW.Sales Manger".ToUpper(),
                                    "TH.admin".ToUpper(),
                                    "TH.Sales Manger".ToUpper()};
                // The role names are upper-cased here; how CheckRole matches them is decided
                // inside App.Controller.
                if (!App.Controller.CheckRole(roles.ToList<string>()))
                {
                    return;
                }
            }

            // Clearing first means a repeated Loaded event rebuilds the content instead of adding
            // a second title and control.
            curStack.Children.Clear();
            TextBlock txtTitle = new TextBlock();
            txtTitle.Text = argumnet.Name;
            txtTitle.Width = 150;
            txtTitle.Height = 60;
            txtTitle.FontSize = 16;
            txtTitle.HorizontalAlignment = HorizontalAlignment.Left;
            txtTitle.VerticalAlignment = VerticalAlignment.Top;
            txtTitle.Margin = new Thickness(20, 0, 10, 10);
            txtTitle.TextWrapping = TextWrapping.Wrap;

            curStack.Children.Add(txtTitle);

            TextBox newTxt = new TextBox();
            // Each candidate control gets the same name because btnSave_Click looks it up as
            // customControl. Only the one added by the switch ends up in the panel.
            newTxt.Name = "customControl";
            newTxt.Width = 250;
            newTxt.Height = 30;
            newTxt.FontSize = 16;
            newTxt.HorizontalAlignment = HorizontalAlignment.Left;
            newTxt.VerticalAlignment = VerticalAlignment.Top;
            newTxt.VerticalContentAlignment = VerticalAlignment.Top;
            newTxt.Margin = new Thickness(10, 0, 10, 10);


            DatePicker newDate = new DatePicker();
            newDate.Name = "customControl";
            newDate.Width = 250;
            newDate.Height = 30;
            newDate.FontSize = 16;
            newDate.HorizontalAlignment = HorizontalAlignment.Left;
            newDate.VerticalAlignment = VerticalAlignment.Top;
            newDate.VerticalContentAlignment = VerticalAlignment.Center;
            newDate.Margin = new Thickness(10, 0, 10, 10);


            RadioButton newRadio = new RadioButton();
            newRadio.Name = "customControl";
            newRadio.Width = 250;
            newRadio.Height = 30;
            newRadio.FontSize = 16;
            newRadio.HorizontalAlignment = HorizontalAlignment.Left;
            newRadio.VerticalAlignment = VerticalAlignment.Top;
            newRadio.VerticalContentAlignment = VerticalAlignment.Center;
            newRadio.Margin = new Thickness(10, 0, 10, 10);


            ComboBox newCbx = new ComboBox();
            newCbx.Name = "customControl";
            newCbx.Width = 250;
            newCbx.Height = 30;
            newCbx.FontSize = 16;
            newCbx.HorizontalAlignment = HorizontalAlignment.Left;
            newCbx.VerticalAlignment = VerticalAlignment.Top;
            newCbx.VerticalContentAlignment = VerticalAlignment.Center;
            newCbx.Margin = new Thickness(10, 0, 10, 10);

            CheckBox newChk = new CheckBox();
            newChk.Name = "customControl";
            newChk.Width = 250;
            newChk.Height = 30;
            newChk.FontSize = 16;
            newChk.HorizontalAlignment = HorizontalAlignment.Left;
            newChk.VerticalAlignment = VerticalAlignment.Top;
            newChk.VerticalContentAlignment = VerticalAlignment.Center;
            newChk.Margin = new Thickness(10, 0, 10, 10);


            ////根据控件类型做区分
            switch (argumnet.Type)
            {
                case 1:     //文本
                    newTxt.DataContext = argumnet;
                    // Type 1 gets a larger wrapping box for multi-line text.
                    newTxt.Width = 500;
                    newTxt.Height = 120;
                    newTxt.TextWrapping = TextWrapping.Wrap;
                    //买款时默认值 pm需求
                    if (argumnet.CommandID == 6071 && this._orderDetails != null) {
                        StringBuilder txt = new StringBuilder();
                        foreach (OrderDetail item in this._orderDetails)
                        {
                            // Writes one line per unit, so a detail with Qty 3 writes its SKU
                            // three times.
                            for (int i = 0; i < item.Qty; i++)
                            {
                                String skuInfo = item.SkuID.ToString();
                                // Keeps characters 0–7 and 11–14 of the SKU text, so
                                // "ABCDEFGHIJKLMNO" becomes "ABCDEFGHLMNO". Text shorter than 15
                                // characters throws ArgumentOutOfRangeException.
                                skuInfo = skuInfo.Substring(0, 8) + skuInfo.Substring(11, 4);
                                txt.Append(skuInfo + "\r\n");
                            }
                        }
                        newTxt.Text = txt.ToString();
                    }
                    curStack.Children.Add(newTxt);
                    break;
                case 2:     //Date
                    newDate.DataContext = argumnet;
                    curStack.Children.Add(newDate);
                    break;
                case 4:     //balance/cost
                    newTxt.DataContext = argumnet;
                    curStack.Children.Add(newTxt);
                    break;
                case 8:     //integral
                    newTxt.DataContext = argumnet;
                    curStack.Children.Add(newTxt);
                    break;
                case 16:    //combox;选择
                    newCbx.DataContext = argumnet;
                    // Reloads the follow types synchronously for each combo panel, so
                    // curFollowList is filled before it is bound below.
                    GetFollowTypes();
                    newCbx.ItemsSource = curFollowList;
                    newCbx.DisplayMemberPath = "Name";
                    // SelectedValue becomes the numeric ID, which btnSave_Click writes into notes.
                    // Name is the text the user sees.
                    newCbx.SelectedValuePath = "ID";
                    curStack.Children.Add(newCbx);
                    break;
                case 64:     //boolean
                    newChk.DataContext = argumnet;
                    curStack.Children.Add(newChk);
                    break;
                case 128:    //文本
                    newTxt.DataContext = argumnet;
                    curStack.Children.Add(newTxt);
                    break;
                // Shop, player level and style ratio arguments get a plain text box, but
                // btnSave_Click adds nothing to notes for these types.
                case 256:    // SHOP选择
                    newTxt.DataContext = argumnet;
                    curStack.Children.Add(newTxt);
                    break;
                case 512:    //文本
                    newTxt.DataContext = argumnet;
                    curStack.Children.Add(newTxt);
                    break;
                case 1024:    // playerLevel选择
                    newTxt.DataContext = argumnet;
                    curStack.Children.Add(newTxt);
                    break;
                case 2048:  //产品市场风格比例
                    newTxt.DataContext = argumnet;
                    curStack.Children.Add(newTxt);
                    break;
                default:    //文本
                    newTxt.DataContext = argumnet;
                    curStack.Children.Add(newTxt);
                    break;

            }

        }

        //添加
        private async void GetFollowTypesAsync()
        {
            // Same load as GetFollowTypes, but awaited. curFollowList changes only after the
            // await, so code that reads it right after calling this still sees the old list.
            this._window.SetStartProcessing();
            // The market and second argument are fixed here and do not follow ordermarket.
            DataSet ds = await App.Controller.Client.GetFollowTypesAsync("CN", "GIO", App.Controller.UserToken);

            List<ComboBoxList> mlist = new List<ComboBoxList>();
            // Reads the first table only. ftnbit must hold integer text or Convert.ToInt32 throws;
            // ftdesc becomes the display name.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                int id = Convert.ToInt32(dr["ftnbit"].ToString());
                string name = dr["ftdesc"].ToString();
                mlist.Add(new ComboBoxList(id, name));
            }
            curFollowList = mlist;

            this._window.SetStopProcessing();
        }

        /// <summary>
        /// Blocking variant used by stackAugrmentNew_Loaded. It turns the host's processing
        /// indicator on and off around the service call.
        /// </summary>
        private void GetFollowTypes()
        {
            this._window.SetStartProcessing();
            DataSet ds = App.Controller.Client.GetFollowTypes("CN", "GIO", App.Controller.UserToken);

            List<ComboBoxList> mlist = new List<ComboBoxList>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                int id = Convert.ToInt32(dr["ftnbit"].ToString());
                string name = dr["ftdesc"].ToString();
                mlist.Add(new ComboBoxList(id, name));
            }
            curFollowList = mlist;

            this._window.SetStopProcessing();
        }

        #endregion
        #region "处理进度事件"
        private void stackProcess_Loaded(object sender, RoutedEventArgs e)
        {

        }
        #endregion

    }
}
