/*
 * Runs the client's main menu window: once loaded, it fetches the user's nickname, builds three
 * groups of menu items, each tagged with uppercase market-qualified roles, and binds them to the
 * menuGroupDS resource. judge compares those roles with the current user's roles prefixed by
 * App.Controller.MarketID and sets each item's FunctionRight and Cancel flags. A menu button click
 * is routed by its string ID to one cached MainShell per function, which is rebuilt only after it
 * reports IsClose. Global exception handlers show message boxes, and the nickname controls swap a
 * label for an edit panel and rerun Bind after saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using MahApps.Metro.Controls;
using EOEntity;
using ZENNOBEX.Module.PromotionModule.PremiumFunction;
using ZENNOBEX.Module.MainFileModule.StyleFunction;
using ZENNOBEX.Module.MainFileModule.Model;
using ZENNOBEX.Module.CustomerServiceModule.InventoryQuery;
using ZENNOBEX.Module.ModifyPrice;
using ZENNOBEX.Module.CustomerServiceModule.OrderFunction;
using ZENNOBEX.Module.PhotoProcess;
using ZENNOBEX.Module.PromotionModule.GiftFunction;
using ZENNOBEX.Module.PromotionModule.XXXMYFunction;
using System.Windows.Controls;
using System.Windows;
using ZENNOBEX.Module.RefundModule;
using ZENNOBEX.Module.MainFileModule.Explorer;
using System.Collections;
using ZENNOBEX.Module.WebChat;
using ZENNOBEX.Module.PromotionModule.OrdersFunction;
using ZENNOBEX.Module.PromotionModule.PackageFunction;
using ZENNOBEX.Module.PromotionModule.Purchase;
using ZENNOBEX.Module.CustomerServiceModule.CustomerFollow;
using ZENNOBEX.Module.ImportDialog;
using ZENNOBEX.Module.MainFileModule.StyleActive;
using System.Windows.Threading;
using ZENNOBEX.Module.HtmlKey;
using ZENNOBEX.Module.CategoryModule;
using ZENNOBEX.Module.MainFileModule.PhotoJobProgress;
using ZENNOBEX.Module.PromotionModule.FreeShipping;
using ZENNOBEX.Module.BalanceAudit;
using ZENNOBEX.Module.CallModule;
using ZENNOBEX.Module.MainFileModule.CheckStyleProblem;
using ZENNOBEX.Module.TmRefund;
using ZENNOBEX.Module.PrintTeeModule;
using MenuItem = EOEntity.MenuItem;

namespace ZENNOBEX
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : MetroWindow
    {

        /// <summary>
        /// Each field caches the single MainShell window opened for one function ID in
        /// btnFunction_Click, and the suffix matches the case label, e.g. _shell000003_30 serves
        /// "000003_30". A null field means no window has been built yet, or the last one reported
        /// IsClose and was dropped, so the next click builds a new shell and page.
        /// </summary>
        MainShell _shell000010 = null;
        MainShell _shell000020 = null;
        MainShell _shell000030 = null;
        MainShell _shell000040 = null;
        MainShell _shell000050 = null;
        MainShell _shell000060 = null;
        MainShell _shell000070 = null;
        MainShell _shell000080 = null;
        MainShell _shell000001_01 = null;
        MainShell _shell000001_02 = null;
        MainShell _shell000002_10 = null;
        MainShell _shell000002_20 = null;
        MainShell _shell000002_30 = null;
        MainShell _shell000002_40 = null;
        MainShell _shell000002_50 = null;
        MainShell _shell000002_51 = null;
        MainShell _shell000002_60 = null;
        MainShell _shell000002_70 = null;
        MainShell _shell000000 = null; //测试订单
        MainShell _shell000003_10 = null;
        MainShell _shell000003_20 = null;
        MainShell _shell000003_30 = null;
        MainShell _shell000003_40 = null;
        MainShell _shell000003_50 = null;
        MainShell _shell000003_60 = null;
        MainShell _shell000003_70 = null;
        MainShell _shell000003_80 = null;
        MainShell _shell000003_90 = null;
        MainShell _shell0000XX = null;
        MainShell _shell000002_80 = null;
        MainShell _shell000002_81 = null;
        MainShell _shell000003_91 = null;
        MainShell _shell000003_92 = null;

        /// <summary>
        /// Set only by the constructor and read by Bind (Name for the nickname calls) and by judge
        /// (Role for menu rights); both dereference it without a null check, so the constructor
        /// argument must not be null.
        /// </summary>
        EOService.User CurrentUser = null;//传入当前用户

        /// <summary>
        /// Builds the XAML tree first so the named controls exist, stores the logged-in user, then
        /// hooks the application-wide exception handlers; the menus are not built here but in Bind
        /// once the Loaded event fires.
        /// </summary>
        public MainWindow(EOService.User _currentuser)
        {
            InitializeComponent();
            CurrentUser = _currentuser;

            // Exceptions raised on the UI dispatcher go to this handler, which marks them handled
            // so the application keeps running after the message box is dismissed.
            Application.Current.DispatcherUnhandledException += new DispatcherUnhandledExceptionEventHandler(Current_DispatcherUnhandledException);
            // Exceptions from other threads reach this AppDomain event instead; unlike the
            // dispatcher event it offers no Handled flag, so the runtime still terminates the
            // process after the handler returns.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
        }

        /// <summary>
        /// Shows a fixed apology only; the event arguments are not read, so nothing about the
        /// actual exception reaches the user from this path.
        /// </summary>
        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            MessageBox.Show("我们很抱歉1，当前应用程序遇到一些问题，该操作已经终止，请进行重试，如果问题继续存在，请联系管理员.", "意外的操作", MessageBoxButton.OK, MessageBoxImage.Information);
        }
        //全局捕获
        void Current_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {

            //点击确定之后再处理异常  否则就会不提示异常且捕获不到异常 
            if (e.Exception.Message == "UserToken Expired")
            {
                // The message is compared exactly and case-sensitively, so only an exception whose
                // Message is precisely this text gets the expired-authorisation prompt; any other
                // wording falls to the generic branch below.
                MessageBox.Show("我们很抱歉，当前用户授权已过期，该操作已经终止，请退出EO2013后重新进入，如果问题继续存在，请联系管理员.", "意外的操作", MessageBoxButton.OK, MessageBoxImage.Information);
                // Setting Handled stops WPF from treating the exception as fatal, so the window
                // stays open once the user closes the box.
                e.Handled = true;
            }
            else
            {
                // Concatenating e.Exception calls its ToString, so the box shows the exception
                // type, message and stack trace after the fixed text.
                MessageBox.Show("我们很抱歉，当前应用程序遇到一些问题，该操作已经终止，请进行重试，如果问题继续存在，请联系管理员." + e.Exception, "意外的操作", MessageBoxButton.OK, MessageBoxImage.Information);

                e.Handled = true;
            }
        }

        /// <summary>
        /// Dispatches a menu button by its CommandParameter string. Each case runs the same steps:
        /// drop the cached shell if it reports IsClose, build a titled MainShell and navigate it to
        /// the function's page when the field is null, then show it. An ID with no case does
        /// nothing. Example: the first click on "000010" creates the shell and its PackageMain
        /// page; a second click while that window is still open reuses the same instance instead of
        /// opening another.
        /// </summary>
        private void btnFunction_Click(object sender, RoutedEventArgs e)
        {
            // sender must be a Button, otherwise the as-cast yields null and the dereference
            // throws; a CommandParameter that is not a string becomes null, which matches no case
            // and falls through silently.
            switch ((sender as Button).CommandParameter as string)
            {
                case "000000":
                    // IsClose marks a shell whose window has been closed; clearing the stale
                    // reference lets the null check below build a fresh window, since calling Show
                    // on a closed WPF window throws.
                    if (_shell000000 != null && _shell000000.IsClose == true)
                    {
                        _shell000000 = null;
                    }
                    if (_shell000000 == null)
                    {
                        _shell000000 = new MainShell("订单测试");
                        OrdersList o = new OrdersList(_shell000000);
                        // The page receives the shell in its constructor and is then handed to
                        // NavigatePage with an empty second argument; every case keeps this order:
                        // construct shell, construct page bound to it, navigate, show.
                        _shell000000.NavigatePage(o, "");
                    }
                    // Runs on every click for this ID, so an already open window is shown again
                    // instead of a duplicate being created.
                    _shell000000.Show();
                    break;
                case "000010":
                    if (_shell000010 != null && _shell000010.IsClose == true)
                    {
                        _shell000010 = null;
                    }
                    if (_shell000010 == null)
                    {
                        _shell000010 = new MainShell("组合价管理");
                        PackageMain x = new PackageMain(_shell000010);
                        _shell000010.NavigatePage(x, "");
                    }
                    _shell000010.Show();
                    break;
                case "000020":
                    if (_shell000020 != null && _shell000020.IsClose == true)
                    {
                        _shell000020 = null;
                    }
                    if (_shell000020 == null)
                    {
                        _shell000020 = new MainShell("超值换购管理");
                        PremiumListPage q = new PremiumListPage(_shell000020);
                        _shell000020.NavigatePage(q, "");
                    }
                    _shell000020.Show();
                    break;
                case "000030":
                    if (_shell000030 != null && _shell000030.IsClose == true)
                    {
                        _shell000030 = null;
                    }
                    if (_shell000030 == null)
                    {
                        _shell000030 = new MainShell("买后送管理");
                        MainGift r = new MainGift(_shell000030);
                        _shell000030.NavigatePage(r, "");
                    }
                    _shell000030.Show();
                    break;
                case "000040":
                    if (_shell000040 != null && _shell000040.IsClose == true)
                    {
                        _shell000040 = null;
                    }
                    if (_shell000040 == null)
                    {
                        _shell000040 = new MainShell("满减管理");
                        XXXMYChannelPage1 s = new XXXMYChannelPage1(_shell000040);
                        _shell000040.NavigatePage(s, "");
                    }
                    _shell000040.Show();
                    break;
                case "000050":
                    if (_shell000050 != null && _shell000050.IsClose == true)
                    {
                        _shell000050 = null;
                    }
                    if (_shell000050 == null)
                    {
                        _shell000050 = new MainShell("改价管理");
                        // HeaderNew backs two functions: this case passes an empty second
                        // argument, while "000060" passes "COMPAIGN"; apart from the title and the
                        // cache field, that argument is the only difference between the two
                        // windows.
                        HeaderNew t = new HeaderNew(_shell000050, "");
                        _shell000050.NavigatePage(t, "");
                    }
                    _shell000050.Show();
                    break;
                case "000060":
                    if (_shell000060 != null && _shell000060.IsClose == true)
                    {
                        _shell000060 = null;
                    }
                    if (_shell000060 == null)
                    {
                        _shell000060 = new MainShell("活动改价管理");
                        // Same page type as "000050" but held in its own field, so the
                        // price-change and campaign price-change windows can be open at the same
                        // time.
                        HeaderNew s = new HeaderNew(_shell000060, "COMPAIGN");
                        _shell000060.NavigatePage(s, "");
                    }
                    _shell000060.Show();
                    break;
                case "000070":
                    if (_shell000070 != null && _shell000070.IsClose == true)
                    {
                        _shell000070 = null;
                    }
                    if (_shell000070 == null)
                    {
                        _shell000070 = new MainShell("限时抢购");
                        PurchasePlanLog r = new PurchasePlanLog(_shell000070);
                        _shell000070.NavigatePage(r, "");
                    }
                    _shell000070.Show();
                    break;
                case "000080":
                    if (_shell000080 != null && _shell000080.IsClose == true)
                    {
                        _shell000080 = null;
                    }
                    if (_shell000080 == null)
                    {
                        _shell000080 = new MainShell("免邮设置");
                        FreeShippingDetail r = new FreeShippingDetail(_shell000080);
                        _shell000080.NavigatePage(r, "");
                    }
                    _shell000080.Show();
                    break;
                case "000001_01":
                    if (_shell000001_01 != null && _shell000001_01.IsClose == true)
                    {
                        _shell000001_01 = null;
                    }
                    if (_shell000001_01 == null)
                    {
                        _shell000001_01 = new MainShell("编辑款式");
                        // The style editor is always opened with the same literal arguments, not
                        // with values taken from App.Controller, so this entry does not follow the
                        // user's market or language.
                        StyleEdit q = new StyleEdit(_shell000001_01, "GIO", "CN", "", "04154035001", "SC");
                        _shell000001_01.NavigatePage(q, "");
                    }
                    _shell000001_01.Show();
                    break;
                case "000001_02":
                    if (_shell000001_02 != null && _shell000001_02.IsClose == true)
                    {
                        _shell000001_02 = null;
                    }
                    if (_shell000001_02 == null)
                    {
                        _shell000001_02 = new MainShell("编辑尺码");
                        // Unlike StyleEdit above, the market and language are taken from
                        // App.Controller, while the second argument stays a fixed literal.
                        SizeEdit r = new SizeEdit(_shell000001_02, App.Controller.MarketID, "01074546001", App.Controller.Language);
                        _shell000001_02.NavigatePage(r, "");
                        // From this case on, Show sits inside the null branch, so a click while
                        // the cached window is still open does not call Show on it again; the
                        // earlier cases call Show after the branch on every click.
                        _shell000001_02.Show();
                    }
                    break;
                case "000002_10":
                    if (_shell000002_10 != null && _shell000002_10.IsClose == true)
                    {
                        _shell000002_10 = null;
                    }
                    if (_shell000002_10 == null)
                    {
                        _shell000002_10 = new MainShell("模特拍摄");
                        ModelCatalog r = new ModelCatalog(_shell000002_10);
                        _shell000002_10.NavigatePage(r, "");
                        _shell000002_10.Show();
                    }
                    break;
                case "000002_20":
                    if (_shell000002_20 != null && _shell000002_20.IsClose == true)
                    {
                        _shell000002_20 = null;
                    }

                    if (_shell000002_20 == null)
                    {
                        _shell000002_20 = new MainShell("款式图片管理");
                        ProductPhotoList r = new ProductPhotoList(_shell000002_20);
                        _shell000002_20.NavigatePage(r, string.Empty);
                        _shell000002_20.Show();
                    }

                    break;
                case "000002_30":
                    if (_shell000002_30 != null && _shell000002_30.IsClose == true)
                    {
                        _shell000002_30 = null;
                    }
                    if (_shell000002_30 == null)
                    {
                        _shell000002_30 = new MainShell("package图片管理");
                        PackagePhotoList r = new PackagePhotoList(_shell000002_30);
                        _shell000002_30.NavigatePage(r, string.Empty);
                        _shell000002_30.Show();
                    }
                    break;
                case "000002_40":
                    if (_shell000002_40 != null && _shell000002_40.IsClose == true)
                    {
                        _shell000002_40 = null;
                    }
                    if (_shell000002_40 == null)
                    {
                        _shell000002_40 = new MainShell("产品目录管理");
                        PackagePhotoList x = new PackagePhotoList(_shell000002_40);
                        StyleExplorer r = new StyleExplorer(_shell000002_40);
                        _shell000002_40.NavigatePage(r, string.Empty);
                        _shell000002_40.Show();
                    }
                    break;
                case "000002_50":
                    //产品维护
                    if (_shell000002_50 != null && _shell000002_50.IsClose == true)
                    {
                        _shell000002_50 = null;
                    }
                    if (_shell000002_50 == null)
                    {
                        _shell000002_50 = new MainShell("产品管理维护");
                        StyleEditLog r = new StyleEditLog(_shell000002_50);
                        _shell000002_50.NavigatePage(r, string.Empty);
                        _shell000002_50.Show();
                    }
                    break;
                case "000002_51":
                    //上新维护
                    if (_shell000002_51 != null && _shell000002_51.IsClose == true)
                    {
                        _shell000002_51 = null;
                    }
                    if (_shell000002_51 == null)
                    {
                        _shell000002_51 = new MainShell("上新维护");
                        Header r = new Header(_shell000002_51);
                        _shell000002_51.NavigatePage(r, string.Empty);
                        _shell000002_51.Show();
                    }
                    break;
                case "000002_60":
                    //批量检查
                    if (_shell000002_60 != null && _shell000002_60.IsClose == true)
                    {
                        _shell000002_60 = null;
                    }
                    if (_shell000002_60 == null)
                    {
                        _shell000002_60 = new MainShell("批量检查");
                        CheckStyleProblemMain r = new CheckStyleProblemMain(_shell000002_60);
                        _shell000002_60.NavigatePage(r, string.Empty);
                        _shell000002_60.Show();
                    }
                    break;
                case "000002_70":
                    //冲图进度查看
                    if (_shell000002_70 != null && _shell000002_70.IsClose == true)
                    {
                        _shell000002_70 = null;
                    }
                    if (_shell000002_70 == null)
                    {
                        _shell000002_70 = new MainShell("冲图进度查看");
                        //导入模特分拣信息，查询拍摄进度
                        PhotoServicesCatalogue r = new PhotoServicesCatalogue(_shell000002_70);
                        _shell000002_70.NavigatePage(r, string.Empty);
                        _shell000002_70.Show();
                    }
                    break;
                //产品上新-Htmlkey
                case "000002_80":
                    if (_shell000002_80 != null && _shell000002_80.IsClose == true)
                    {
                        _shell000002_80 = null;
                    }
                    if (_shell000002_80 == null)
                    {
                        _shell000002_80 = new MainShell("Html管理");
                        // Written fully qualified because both Module.HtmlKey and
                        // Module.CategoryModule are imported and each supplies a type named Main,
                        // so the bare name would be ambiguous.
                        Module.HtmlKey.Main r = new Module.HtmlKey.Main(_shell000002_80);
                        _shell000002_80.NavigatePage(r, string.Empty);
                        _shell000002_80.Show();
                    }
                    break;
                case "000002_81":
                    if (_shell000002_81 != null && _shell000002_81.IsClose == true)
                    {
                        _shell000002_81 = null;
                    }
                    if (_shell000002_81 == null)
                    {
                        _shell000002_81 = new MainShell("Category管理");
                        Module.CategoryModule.Main r = new Module.CategoryModule.Main(_shell000002_81);
                        _shell000002_81.NavigatePage(r, string.Empty);
                        _shell000002_81.Show();
                    }
                    break;
                case "000003_10":

                    if (_shell000003_10 != null && _shell000003_10.IsClose == true)
                    {
                        _shell000003_10 = null;
                    }
                    if (_shell000003_10 == null)
                    {
                        _shell000003_10 = new MainShell("订单管理");
                        OrderMain r = new OrderMain(_shell000003_10);
                        _shell000003_10.NavigatePage(r, "");
                        _shell000003_10.Show();
                    }
                    break;
                case "000003_20":
                    if (_shell000003_20 != null && _shell000003_20.IsClose == true)
                    {
                        _shell000003_20 = null;
                    }
                    if (_shell000003_20 == null)
                    {
                        _shell000003_20 = new MainShell("可控库存查询");
                        Inventory r = new Inventory(_shell000003_20);

                        _shell000003_20.NavigatePage(r, "");
                        _shell000003_20.Show();
                    }
                    break;
                case "000003_30":
                    if (_shell000003_30 != null && _shell000003_30.IsClose == true)
                    {
                        _shell000003_30 = null;
                    }
                    if (_shell000003_30 == null)
                    {
                        _shell000003_30 = new MainShell("退换货管理");
                        //收银机为空，不能进入退货系统，提示操作员重新打开系统
                        if (string.IsNullOrWhiteSpace(App.Controller.PosID))
                        {
                            // The POS check runs after the shell has been constructed, so that
                            // shell is abandoned: the field is reset to null and break skips Show,
                            // and the next click repeats the whole check.
                            MessageBox.Show("收银机号为空,不能进入退货系统,请重新打开");
                            _shell000003_30 = null;
                            break;
                        }
                        RefundTotal r = new RefundTotal(_shell000003_30);
                        // Overrides the shell's Account label with user, market and cashier ID;
                        // e.g. UserName "user1", MarketID "CN" and PosID "07" give
                        // "user1(CN)[07]". No other case sets this label.
                        _shell000003_30.Account.Content = App.Controller.UserName + "(" + App.Controller.MarketID + ")[" + App.Controller.PosID + "]";
                        _shell000003_30.NavigatePage(r, "");
                        _shell000003_30.Show();
                    }
                    break;
                case "000003_40":
                    if (_shell000003_40 != null && _shell000003_40.IsClose == true)
                    {
                        _shell000003_40 = null;
                    }
                    if (_shell000003_40 == null)
                    {
                        _shell000003_40 = new MainShell("余额审核管理");
                        MainBalance r = new MainBalance(_shell000003_40);
                        _shell000003_40.NavigatePage(r, "");
                        _shell000003_40.Show();
                    }
                    break;
                case "000003_50":
                    if (_shell000003_50 != null && _shell000003_50.IsClose == true)
                    {
                        _shell000003_50 = null;
                    }
                    if (_shell000003_50 == null)
                    {
                        _shell000003_50 = new MainShell("呼出电话管理");
                        CallOutMain r = new CallOutMain(_shell000003_50);
                        _shell000003_50.NavigatePage(r, "");
                        _shell000003_50.Show();
                    }
                    break;
                case "000003_60":
                    if (_shell000003_60 != null && _shell000003_60.IsClose == true)
                    {
                        _shell000003_60 = null;
                    }
                    if (_shell000003_60 == null)
                    {
                        _shell000003_60 = new MainShell("微信客服");
                        WebChatMain r = new WebChatMain(_shell000003_60);
                        _shell000003_60.NavigatePage(r, "");
                        _shell000003_60.Show();
                    }
                    break;
                case "000003_70":
                    if (_shell000003_70 != null && _shell000003_70.IsClose == true)
                    {
                        _shell000003_70 = null;
                    }
                    if (_shell000003_70 == null)
                    {
                        // The window title is read from application resources using the same key
                        // that names this function's menu item in Bind, so window and menu text
                        // match; FindResource throws if the key is missing, and the cast fails if
                        // the resource is not a string.
                        string title = (string)Application.Current.FindResource("MainWindow_Item_dialog");
                        _shell000003_70 = new MainShell(title);
                        ImportDialog r = new ImportDialog(_shell000003_70);
                        _shell000003_70.NavigatePage(r, "");
                        _shell000003_70.Show();
                    }
                    break;
                case "000003_80":
                    if (_shell000003_80 != null && _shell000003_80.IsClose == true)
                    {
                        _shell000003_80 = null;
                    }
                    if (_shell000003_80 == null)
                    {
                        string title = (string)Application.Current.FindResource("MainWindow_Item_customer_follow");
                        _shell000003_80 = new MainShell(title);
                        CustomerFollow r = new CustomerFollow(_shell000003_80);
                        _shell000003_80.NavigatePage(r, "");
                        _shell000003_80.Show();
                    }
                    break;
                case "000003_90":
                    if (_shell000003_90 != null && _shell000003_90.IsClose == true)
                    {
                        _shell000003_90 = null;
                    }
                    if (_shell000003_90 == null)
                    {
                        string title = (string)Application.Current.FindResource("MainWindow_Item_T_mail");
                        _shell000003_90 = new MainShell(title);
                        // Created through a namespace-qualified name even though Module.TmRefund
                        // is imported, because the type used here lives under
                        // Module.MainFileModule.TmRefund.
                        var r = new Module.MainFileModule.TmRefund.TmailRefund(_shell000003_90);
                        _shell000003_90.NavigatePage(r, "");
                        _shell000003_90.Show();
                    }
                    break;
                case "000003_91":
                    if (_shell000003_91 != null && _shell000003_91.IsClose == true)
                    {
                        _shell000003_91 = null;
                    }
                    if (_shell000003_91 == null)
                    {
                        string title = (string)Application.Current.FindResource("MainWindow_Item_weixin_promotion");
                        _shell000003_91 = new MainShell(title);
                        WechatSendPromotion r = new WechatSendPromotion(_shell000003_91);
                        _shell000003_91.NavigatePage(r, "");
                        _shell000003_91.Show();
                    }
                    break;
                case "000003_92":
                    if (_shell000003_92 != null && _shell000003_92.IsClose == true)
                    {
                        _shell000003_92 = null;
                    }
                    if (_shell000003_92 == null)
                    {
                        string title = (string)Application.Current.FindResource("MainWindow_Item_PrintTee");
                        _shell000003_92 = new MainShell(title);
                        // This window is opened under a "000003" ID, although Bind places its menu
                        // item in the second group and, for market CNWH, makes it the only menu
                        // entry.
                        Yinhua r = new Yinhua(_shell000003_92);
                        _shell000003_92.NavigatePage(r, "");
                        _shell000003_92.Show();
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds the user label and all menu data. The nickname lookup is awaited before anything
        /// else below runs, so the menu source is assigned only after that service call returns.
        /// Being async void, any exception thrown after the await is raised on the dispatcher and
        /// reaches Current_DispatcherUnhandledException. Each call creates every MenuGroup and
        /// MenuItem from scratch, so rerunning it after a nickname change also recomputes all
        /// rights.
        /// </summary>
        private async void Bind()
        {
            // In TAW office mode the page title is replaced here, and further down several items
            // are left out of the menu entirely rather than added without rights.
            if (App.Controller.IsTAWOffice == true)
            {
                labPageTitle.Content = (string)Application.Current.FindResource("MainWindow_Title_TAW");
            }

            // The CollectionViewSource declared in the window's resources; the assembled groups
            // are assigned to its Source at the end of this method. FindResource throws if the key
            // is absent, and the as-cast gives null if the resource has another type.
            System.Windows.Data.CollectionViewSource menuGroupDS = this.FindResource("menuGroupDS") as System.Windows.Data.CollectionViewSource;
            // CurrentUser.Name is the lookup key; the returned nickname is stored on
            // App.Controller with the market appended, e.g. nickname "abc" and MarketID "HK" give
            // "abc (HK)", and the same text is shown in labuser.
            string nickName = await App.Controller.Client.GetNickNameAsync(CurrentUser.Name);
            App.Controller.NickName = nickName + " (" + App.Controller.MarketID + ")";
            labuser.Content = App.Controller.NickName;
            // Non-generic list of MenuGroup objects; the order in which groups are added is the
            // order they appear, and the list is converted to an object array for the binding
            // source.
            ArrayList menuGroups = new ArrayList();

            MenuGroup group1 = new MenuGroup();
            group1.GroupID = "000000";
            group1.GroupName = (string)Application.Current.FindResource("MainWindow_Group1");

            List<MenuItem> menuItemList = new List<MenuItem>();


            // Role lists hold "MARKET.ROLE" strings in upper case because judge uppercases the
            // market-qualified user role before comparing; e.g. user role "Buyer" in market "cn"
            // becomes "CN.BUYER", which equals "CN.Buyer".ToUpper(). A role missing from an item's
            // list gives that item no right in that market.
            string[] rolelist1 = { "CN.admin".ToUpper(), "CN.Buyer".ToUpper(), "CN.Photographer".ToUpper(),
                                    "TW.admin".ToUpper(),  "TW.Photographer".ToUpper(),
                                    "HK.admin".ToUpper(),  "HK.Buyer".ToUpper() , "HK.Photographer".ToUpper(), 
                                    "MY.admin".ToUpper(),  "MY.Buyer".ToUpper(),  "MY.Photographer".ToUpper(), 
                                    "ID.admin".ToUpper(),  "ID.Buyer".ToUpper(),  "ID.Photographer".ToUpper(), 
                                    "AU.admin".ToUpper(),  "AU.Buyer".ToUpper(),  "AU.Photographer".ToUpper(), 
                                    "MM.admin".ToUpper(),  "MM.Buyer".ToUpper(),  "MM.Photographer".ToUpper(), 
                                    "TH.admin".ToUpper(),  "TH.Buyer".ToUpper(),  "TH.Photographer".ToUpper(), 
                                    "PH.admin".ToUpper(),  "PH.Buyer".ToUpper(),  "PH.Photographer".ToUpper(), 
                                    "GB.admin".ToUpper(),  "GB.Buyer".ToUpper(),  "GB.Photographer".ToUpper(), 
                                    "EU.admin".ToUpper(),  "EU.Buyer".ToUpper(),  "EU.Photographer".ToUpper(), 
                                    "ME.admin".ToUpper(),  "ME.Buyer".ToUpper(),  "ME.Photographer".ToUpper()
                                 };
            //第一组数据内容
            MenuItem item1 = new MenuItem() { ItemID = "000010", };
            //大陆合并简体用简体转繁体
            if (App.Controller.LangID == 1)
            {
                //利用系统的区域映射把简体文本转换为繁体文本
                string tempStr = ToTraditional((string)Application.Current.FindResource("MainWindow_Item1"));
                // Only this first item's text is converted when LangID is 1; every other item name
                // is used exactly as read from the resources.
                item1.ItemName = tempStr;

            }
            else
            {
                // For any other LangID the resource text is used without conversion.
                item1.ItemName = (string)Application.Current.FindResource("MainWindow_Item1");
            }
            // IncludedRole is the only input judge reads to decide this item's right, and ItemID
            // equals the case label in btnFunction_Click that opens the matching window.
            item1.IncludedRole = rolelist1;
            menuItemList.Add(item1);
            // When IsTAWOffice is true, items 000020 and 000030 are never added, so they are
            // absent from the menu rather than present without rights.
            if (App.Controller.IsTAWOffice == false)
            {
                // Compared with rolelist1, all Photographer roles are dropped and TW keeps only
                // its admin role.
                string[] rolelist2 = { "CN.admin".ToUpper(), "CN.Buyer".ToUpper(),
                                     "TW.admin".ToUpper(), 
                                     "HK.admin".ToUpper(), "HK.Buyer".ToUpper(), 
                                     "MY.admin".ToUpper(), "MY.Buyer".ToUpper(), 
                                     "ID.admin".ToUpper(), "ID.Buyer".ToUpper(), 
                                     "AU.admin".ToUpper(), "AU.Buyer".ToUpper(), 
                                     "GB.admin".ToUpper(), "GB.Buyer".ToUpper(), 
                                     "EU.admin".ToUpper(), "EU.Buyer".ToUpper(), 
                                     "MM.admin".ToUpper(), "MM.Buyer".ToUpper(), 
                                     "TH.admin".ToUpper(), "TH.Buyer".ToUpper(), 
                                     "PH.admin".ToUpper(), "PH.Buyer".ToUpper(),  
                                     "ME.admin".ToUpper(),  "ME.Buyer".ToUpper() 
                                   };

                //第二组数据内容
                MenuItem item2 = new MenuItem() { ItemID = "000020" };
                item2.ItemName = (string)Application.Current.FindResource("MainWindow_Item2");
                item2.IncludedRole = rolelist2;
                menuItemList.Add(item2);

                string[] rolelist3 = { "CN.admin".ToUpper(), "CN.Buyer".ToUpper(), 
                                     "TW.admin".ToUpper(), 
                                     "HK.admin".ToUpper(), "HK.Buyer".ToUpper(), 
                                     "MY.admin".ToUpper(), "MY.Buyer".ToUpper(), 
                                     "ID.admin".ToUpper(), "ID.Buyer".ToUpper(), 
                                     "AU.admin".ToUpper(), "AU.Buyer".ToUpper(), 
                                     "GB.admin".ToUpper(), "GB.Buyer".ToUpper(), 
                                     "MM.admin".ToUpper(), "MM.Buyer".ToUpper(), 
                                     "TH.admin".ToUpper(), "TH.Buyer".ToUpper(),  
                                     "PH.admin".ToUpper(), "PH.Buyer".ToUpper(),   
                                     "EU.admin".ToUpper(), "EU.Buyer".ToUpper(), 
                                     "ME.admin".ToUpper(),  "ME.Buyer".ToUpper() 
                                   };

                //第三组数据内容
                MenuItem item3 = new MenuItem() { ItemID = "000030" };
                item3.ItemName = (string)Application.Current.FindResource("MainWindow_Item3");
                item3.IncludedRole = rolelist3;
                menuItemList.Add(item3);
            }

            // Contains the same market and role set as rolelist3 in a different order; the order
            // is irrelevant because judge only tests membership.
            string[] rolelist4 = { "CN.admin".ToUpper(), "CN.Buyer".ToUpper(), 
                                     "HK.admin".ToUpper(), "HK.Buyer".ToUpper(), 
                                     "TW.admin".ToUpper(), 
                                     "MY.admin".ToUpper(), "MY.Buyer".ToUpper(), 
                                     "ID.admin".ToUpper(), "ID.Buyer".ToUpper(), 
                                     "AU.admin".ToUpper(), "AU.Buyer".ToUpper(), 
                                     "GB.admin".ToUpper(), "GB.Buyer".ToUpper(), 
                                     "MM.admin".ToUpper(), "MM.Buyer".ToUpper(),
                                     "TH.admin".ToUpper(), "TH.Buyer".ToUpper(),
                                     "PH.admin".ToUpper(), "PH.Buyer".ToUpper(), 
                                     "EU.admin".ToUpper(), "EU.Buyer".ToUpper(), 
                                     "ME.admin".ToUpper(),  "ME.Buyer".ToUpper() 
                                   };
            //第四组数据内容
            MenuItem item4 = new MenuItem() { ItemID = "000040" };
            item4.ItemName = (string)Application.Current.FindResource("MainWindow_Item4");
            item4.IncludedRole = rolelist4;
            menuItemList.Add(item4);

            // Has no TW, HK or EU entries, so users in those markets get no right to the
            // price-change item whatever their roles.
            string[] rolelist14 ={ 
                                   "CN.admin".ToUpper(),"CN.Buyer".ToUpper(),
                                    "MY.admin".ToUpper(),"MY.Buyer".ToUpper(),
                                    "MM.admin".ToUpper(),"MM.Buyer".ToUpper(),
                                    "TH.admin".ToUpper(),"TH.Buyer".ToUpper(),
                                    "PH.admin".ToUpper(),"PH.Buyer".ToUpper(),
                                    "ID.admin".ToUpper(),"ID.Buyer".ToUpper(),
                                    "GB.admin".ToUpper(),"GB.Buyer".ToUpper(),
                                    "AU.admin".ToUpper(),"AU.Buyer".ToUpper(),
                                    "ME.admin".ToUpper(),"ME.Buyer".ToUpper()
                                 };
            // Item variable numbers do not follow ItemIDs: item14 carries 000050 and takes its
            // name from the MainWindow_Item14 resource key.
            MenuItem item14 = new MenuItem() { ItemID = "000050" };
            item14.ItemName = (string)Application.Current.FindResource("MainWindow_Item14");
            item14.IncludedRole = rolelist14;
            menuItemList.Add(item14);

            // Only four entries: CN admin and buyer plus buyers in MY and TH, so an MY or TH admin
            // without the Buyer role gets no right to campaign price changes.
            string[] rolelist16 ={ "CN.admin".ToUpper(),"CN.Buyer".ToUpper(),
                                    "MY.Buyer".ToUpper(),"TH.Buyer".ToUpper()};
            MenuItem item16 = new MenuItem() { ItemID = "000060" };
            item16.ItemName = (string)Application.Current.FindResource("MainWindow_Item16");//活动改价管理";
            item16.IncludedRole = rolelist16;
            menuItemList.Add(item16);

            // Same set of market-qualified roles as rolelist4 and rolelist18, so flash sales,
            // full-reduction and free shipping are granted to the same users.
            string[] rolelist17 ={ "CN.admin".ToUpper(),"CN.Buyer".ToUpper(),
                                    "HK.admin".ToUpper(),"HK.Buyer".ToUpper(),
                                    "TW.admin".ToUpper(),
                                    "MY.admin".ToUpper(),"MY.Buyer".ToUpper(),
                                    "ID.admin".ToUpper(),"ID.Buyer".ToUpper(),
                                    "AU.admin".ToUpper(),"AU.Buyer".ToUpper(),
                                    "GB.admin".ToUpper(),"GB.Buyer".ToUpper(),
                                    "MM.admin".ToUpper(),"MM.Buyer".ToUpper(),
                                    "TH.admin".ToUpper(),"TH.Buyer".ToUpper(),
                                    "PH.admin".ToUpper(),"PH.Buyer".ToUpper(),
                                    "EU.admin".ToUpper(),"EU.Buyer".ToUpper(),
                                    "ME.admin".ToUpper(),"ME.Buyer".ToUpper()};
            MenuItem item17 = new MenuItem() { ItemID = "000070" };
            item17.ItemName = (string)Application.Current.FindResource("MainWindow_Item17");//限时秒杀";
            item17.IncludedRole = rolelist17;
            menuItemList.Add(item17);

            //增加免邮设置
            string[] rolelist18 ={ "CN.admin".ToUpper(),"CN.Buyer".ToUpper(),
                                    "HK.admin".ToUpper(),"HK.Buyer".ToUpper(),
                                    "TW.admin".ToUpper(),
                                    "MY.admin".ToUpper(),"MY.Buyer".ToUpper(),
                                    "ID.admin".ToUpper(),"ID.Buyer".ToUpper(),
                                    "AU.admin".ToUpper(),"AU.Buyer".ToUpper(),
                                    "GB.admin".ToUpper(),"GB.Buyer".ToUpper(),
                                    "MM.admin".ToUpper(),"MM.Buyer".ToUpper(),
                                    "TH.admin".ToUpper(),"TH.Buyer".ToUpper(),
                                    "PH.admin".ToUpper(),"PH.Buyer".ToUpper(),                                    
                                    "EU.admin".ToUpper(),"EU.Buyer".ToUpper(),
                                    "ME.admin".ToUpper(),"ME.Buyer".ToUpper()};
            MenuItem item18 = new MenuItem() { ItemID = "000080" };
            item18.ItemName = (string)Application.Current.FindResource("MainWindow_Item18");
            item18.IncludedRole = rolelist18;
            menuItemList.Add(item18);

            // The group is added before its items are assigned; this works because the list holds
            // a reference to the same MenuGroup that receives MenuItems two lines later.
            menuGroups.Add(group1);
            // judge runs before the list is copied into the group's array, so the items placed in
            // MenuItems already carry their evaluated rights.
            judge(menuItemList);
            group1.MenuItems = menuItemList.ToArray();

            MenuGroup group2 = new MenuGroup();
            group2.GroupID = "000002";
            group2.GroupName = (string)Application.Current.FindResource("MainWindow_Group2");//"款式及前置相关";

            List<MenuItem> menuItemListFile = new List<MenuItem>();

            // In TAW office mode the model-shoot item and both image-management items are skipped.
            if (App.Controller.IsTAWOffice == false)
            {
                // CN roles only; in any other market judge finds no matching entry, so this item
                // gets no right.
                string[] rolelist5 = { "CN.admin".ToUpper(), "CN.Designer".ToUpper(), "CN.Photographer".ToUpper(), "CN.Buyer".ToUpper() };


                //第一组数据内容   
                MenuItem item5 = new MenuItem() { ItemID = "000002_10" };
                item5.ItemName = (string)Application.Current.FindResource("MainWindow_Item5");//模特拍摄";
                item5.IncludedRole = rolelist5;
                menuItemListFile.Add(item5);

                string[] rolelist8 = { "CN.admin".ToUpper(), "CN.Designer".ToUpper(), "CN.Photographer".ToUpper(), "CN.Buyer".ToUpper(), 
                                     "TW.Designer".ToUpper() };
                MenuItem item8 = new MenuItem() { ItemID = "000002_20" };
                item8.ItemName = (string)Application.Current.FindResource("MainWindow_Item8");//产品图片管理";
                item8.IncludedRole = rolelist8;
                menuItemListFile.Add(item8);

                string[] rolelist9 = { "CN.admin".ToUpper(), "CN.Designer".ToUpper(), "CN.Photographer".ToUpper(), "CN.Buyer".ToUpper(), 
                                     "TW.Designer".ToUpper() };
                MenuItem item9 = new MenuItem() { ItemID = "000002_30" };
                item9.ItemName = (string)Application.Current.FindResource("MainWindow_Item9");//Package图片管理";
                item9.IncludedRole = rolelist9;
                menuItemListFile.Add(item9);
            }

            // Built outside the TAW check, so the catalogue item appears in both modes, but only
            // CN roles and TW.Designer are listed.
            string[] rolelist13 = { "CN.admin".ToUpper(), "CN.Designer".ToUpper(), 
                                      "CN.Photographer".ToUpper(), "CN.Buyer".ToUpper(), 
                                      "TW.Designer".ToUpper()    };
            MenuItem item13 = new MenuItem() { ItemID = "000002_40" };
            item13.ItemName = (string)Application.Current.FindResource("MainWindow_Item13");//产品目录管理";
            item13.IncludedRole = rolelist13;
            menuItemListFile.Add(item13);

            // Designer is listed only for CN and TW; the remaining markets list admin, buyer and
            // photographer.
            string[] rolelistStyle ={ "CN.admin".ToUpper(),"CN.Designer".ToUpper(),"CN.Photographer".ToUpper(),"CN.Buyer".ToUpper(),
                                      "TW.Designer".ToUpper(),"TW.admin".ToUpper(),"TW.Buyer".ToUpper(),"TW.Photographer".ToUpper(),
                                      "MY.admin".ToUpper(),"MY.Buyer".ToUpper(),"MY.Photographer".ToUpper(),
                                      "ID.admin".ToUpper(),"ID.Buyer".ToUpper(),"ID.Photographer".ToUpper(),
                                      "AU.admin".ToUpper(),"AU.Buyer".ToUpper(),"AU.Photographer".ToUpper(),
                                      "GB.admin".ToUpper(),"GB.Buyer".ToUpper(),"GB.Photographer".ToUpper(),
                                      "EU.admin".ToUpper(),"EU.Buyer".ToUpper(),"EU.Photographer".ToUpper(),
                                      "MM.admin".ToUpper(),"MM.Buyer".ToUpper(),"MM.Photographer".ToUpper(),
                                      "TH.admin".ToUpper(),"TH.Buyer".ToUpper(),"TH.Photographer".ToUpper(),
                                      "HK.admin".ToUpper(),"HK.Buyer".ToUpper(),"HK.Photographer".ToUpper(),
                                      "PH.admin".ToUpper(),"PH.Buyer".ToUpper(),"PH.Photographer".ToUpper(),
                                      "ME.admin".ToUpper(),"ME.Buyer".ToUpper(),"ME.Photographer".ToUpper()};
            MenuItem itemstyle = new MenuItem() { ItemID = "000002_50" };
            itemstyle.ItemName = (string)Application.Current.FindResource("MainWindow_ItemStyle");//产品维护";
            itemstyle.IncludedRole = rolelistStyle;
            menuItemListFile.Add(itemstyle);

            string[] rolelistStyleActive ={ 
                                            "CN.admin".ToUpper(),
                                            "CN.Designer".ToUpper(),"CN.Photographer".ToUpper(),
                                            "CN.Buyer".ToUpper()
                                          };
            MenuItem itemstyleActive = new MenuItem() { ItemID = "000002_51" };
            itemstyleActive.ItemName = (string)Application.Current.FindResource("MainWindow_ItemStyleActive");
            itemstyleActive.IncludedRole = rolelistStyleActive;
            menuItemListFile.Add(itemstyleActive);

            // The batch-check and photo-progress items exist only outside TAW office mode and only
            // for CN roles.
            if (App.Controller.IsTAWOffice == false)
            {
                string[] rolelistCheck ={ 
                                            "CN.admin".ToUpper(),
                                            "CN.Designer".ToUpper(),"CN.Photographer".ToUpper(),
                                            "CN.Buyer".ToUpper()
                                          };
                MenuItem itemCheck = new MenuItem() { ItemID = "000002_60" };
                itemCheck.ItemName = (string)Application.Current.FindResource("MainWindow_itemCheck");
                itemCheck.IncludedRole = rolelistCheck;
                menuItemListFile.Add(itemCheck);


                string[] rolelistCheck2 ={ 
                                            "CN.admin".ToUpper(),
                                            "CN.Designer".ToUpper(),"CN.Photographer".ToUpper(),
                                            "CN.Buyer".ToUpper()
                                          };
                MenuItem itemCheck2= new MenuItem() { ItemID = "000002_70" };
                itemCheck2.ItemName = (string)Application.Current.FindResource("MainWindow_itemCheck2");
                itemCheck2.IncludedRole = rolelistCheck2;
                menuItemListFile.Add(itemCheck2);
            }
            string[] rolelistHtmlkey ={ "CN.admin".ToUpper(), "CN.Buyer".ToUpper(),"CN.Photographer".ToUpper(),
                                    "TW.admin".ToUpper(),  "TW.Photographer".ToUpper(),
                                    "HK.admin".ToUpper(),  "HK.Buyer".ToUpper() , "HK.Photographer".ToUpper(),
                                    "MY.admin".ToUpper(),  "MY.Buyer".ToUpper(),  "MY.Photographer".ToUpper(), 
                                        "ID.admin".ToUpper(),  "ID.Buyer".ToUpper(),  "ID.Photographer".ToUpper(),
                                        "TH.admin".ToUpper(),  "TH.Buyer".ToUpper(),  "TH.Photographer".ToUpper(), 
                                        "PH.admin".ToUpper(),  "PH.Buyer".ToUpper(),  "PH.Photographer".ToUpper(), 
                                        "AU.admin".ToUpper(),  "AU.Buyer".ToUpper(),  "AU.Photographer".ToUpper(), 
                                        "MM.admin".ToUpper(),  "MM.Buyer".ToUpper(),  "MM.Photographer".ToUpper(), 
                                        "GB.admin".ToUpper(),  "GB.Buyer".ToUpper(),  "GB.Photographer".ToUpper(), 
                                        "EU.admin".ToUpper(),  "EU.Buyer".ToUpper(),  "EU.Photographer".ToUpper(), 
                                        "ME.admin".ToUpper(),  "ME.Buyer".ToUpper(),  "ME.Photographer".ToUpper()};
            MenuItem itemCheckHtmlkey = new MenuItem() { ItemID = "000002_80" };
            itemCheckHtmlkey.ItemName = (string)Application.Current.FindResource("MainWindow_itemHtmlKey");
            itemCheckHtmlkey.IncludedRole = rolelistHtmlkey;
            menuItemListFile.Add(itemCheckHtmlkey);
            //category_Mkey
            string[] rolelistCategoryMkey ={ 
                                        "CN.admin".ToUpper(),
                                        "HK.admin".ToUpper(),  "HK.Buyer".ToUpper(), 
                                        "CN.Photographer".ToUpper(),
                                        "MY.admin".ToUpper(),  "MY.Buyer".ToUpper(), "MY.Photographer".ToUpper()
                                        };
            MenuItem itemCheckCategoryMkey = new MenuItem() { ItemID = "000002_81" };
            itemCheckCategoryMkey.ItemName = (string)Application.Current.FindResource("MainWindow_itemCategoryMKey");
            itemCheckCategoryMkey.IncludedRole = rolelistCategoryMkey;
            menuItemListFile.Add(itemCheckCategoryMkey);
            // The only list here with "CNWH" entries; the CNWH branch at the end of Bind reuses
            // this item as the sole menu entry for that market.
            string[] rolelist_PrintTee = { "CN.admin".ToUpper(), "CN.After Sale Service Associate".ToUpper(), "CN.Customer Service Associate PT".ToUpper(), "CN.Buyer".ToUpper(),
                                           "CNWH.admin".ToUpper(), "CNWH.After Sale Service Associate".ToUpper(), "CNWH.Customer Service Associate PT".ToUpper(), "CNWH.Buyer".ToUpper() 
                                   };
            MenuItem item392 = new MenuItem() { ItemID = "000003_92" };
            item392.ItemName = (string)Application.Current.FindResource("MainWindow_Item_PrintTee");
            item392.IncludedRole = rolelist_PrintTee;
            menuItemListFile.Add(item392);

            // Same ordering as group1: add the group, evaluate rights on the list, then copy the
            // list into the group's array.
            menuGroups.Add(group2);
            judge(menuItemListFile);
            group2.MenuItems = menuItemListFile.ToArray();

            MenuGroup group3 = new MenuGroup();
            group3.GroupID = "000003";
            group3.GroupName = (string)Application.Current.FindResource("MainWindow_Group3");//售后服务相关";

            List<MenuItem> menuItemListSevice = new List<MenuItem>();

            // Includes SG.admin, which no other list here contains, so in market SG this
            // order-management item is the only one any role can be granted.
            string[] rolelist6 = { "CN.admin".ToUpper(), "CN.Customer Service Associate".ToUpper(), "CN.Customer Service Associate PT".ToUpper(), "CN.Buyer".ToUpper(), 
                                     "TW.admin".ToUpper(), "TW.Customer Service Associate".ToUpper(), "TW.Customer Service Associate PT".ToUpper(),
                                     "SG.admin".ToUpper(),
                                     "HK.admin".ToUpper(), "HK.Customer Service Associate".ToUpper(), "HK.Customer Service Associate PT".ToUpper(), "HK.Buyer".ToUpper(), 
                                     "MY.admin".ToUpper(), "MY.Customer Service Associate".ToUpper(), "MY.Customer Service Associate PT".ToUpper(), "MY.Buyer".ToUpper(), 
                                     "ID.admin".ToUpper(), "ID.Customer Service Associate".ToUpper(), "ID.Customer Service Associate PT".ToUpper(), "ID.Buyer".ToUpper(), 
                                     "AU.admin".ToUpper(), "AU.Customer Service Associate".ToUpper(), "AU.Customer Service Associate PT".ToUpper(), "AU.Buyer".ToUpper(),
                                     "GB.admin".ToUpper(), "GB.Customer Service Associate".ToUpper(), "GB.Customer Service Associate PT".ToUpper(), "GB.Buyer".ToUpper(),
                                     "MM.admin".ToUpper(), "MM.Customer Service Associate".ToUpper(), "MM.Customer Service Associate PT".ToUpper(), "MM.Buyer".ToUpper(),
                                     "TH.admin".ToUpper(), "TH.Customer Service Associate".ToUpper(), "TH.Customer Service Associate PT".ToUpper(), "TH.Buyer".ToUpper(),
                                     "PH.admin".ToUpper(), "PH.Customer Service Associate".ToUpper(), "PH.Customer Service Associate PT".ToUpper(), "PH.Buyer".ToUpper(),
                                     "EU.admin".ToUpper(), "EU.Customer Service Associate".ToUpper(), "EU.Customer Service Associate PT".ToUpper(), "EU.Buyer".ToUpper(),
                                     "ME.admin".ToUpper(), "ME.Customer Service Associate".ToUpper(), "ME.Customer Service Associate PT".ToUpper(), "ME.Buyer".ToUpper() };
            MenuItem item6 = new MenuItem() { ItemID = "000003_10" };
            item6.ItemName = (string)Application.Current.FindResource("MainWindow_Item6");
            item6.IncludedRole = rolelist6;
            menuItemListSevice.Add(item6);

            // Everything from the stock query to the bulk messaging item in this group is added
            // only outside TAW office mode.
            if (App.Controller.IsTAWOffice == false)
            {
                string[] rolelist7 = { "CN.admin".ToUpper(), "CN.Customer Service Associate".ToUpper(), "CN.Customer Service Associate PT".ToUpper(), "CN.Buyer".ToUpper(), 
                                     "HK.admin".ToUpper(), "HK.Customer Service Associate".ToUpper(), "HK.Customer Service Associate PT".ToUpper(), "HK.Buyer".ToUpper(),
                                     "MY.admin".ToUpper(), "MY.Customer Service Associate".ToUpper(), "MY.Customer Service Associate PT".ToUpper(), "MY.Buyer".ToUpper() };
                MenuItem item7 = new MenuItem() { ItemID = "000003_20" };
                item7.ItemName = (string)Application.Current.FindResource("MainWindow_Item7");//可控库存查询管理";
                item7.IncludedRole = rolelist7;
                menuItemListSevice.Add(item7);

                // Role kinds differ by market: CN, HK, TW and MY list the after-sale role, AU and
                // GB list customer service and buyer roles with admin, and TH, PH and ME list
                // those roles without any admin entry.
                string[] rolelist10 = { "CN.admin".ToUpper(), "CN.After Sale Service Associate".ToUpper(), 
                                      "HK.admin".ToUpper(), "HK.After Sale Service Associate".ToUpper(),
                                      "TW.admin".ToUpper(), "TW.After Sale Service Associate".ToUpper(),
                                      "MY.admin".ToUpper(), "MY.After Sale Service Associate".ToUpper(),

                                       "AU.admin".ToUpper(), "AU.Customer Service Associate".ToUpper(), "AU.Customer Service Associate PT".ToUpper(), "AU.Buyer".ToUpper(),
                                       "GB.admin".ToUpper(), "GB.Customer Service Associate".ToUpper(), "GB.Customer Service Associate PT".ToUpper(), "GB.Buyer".ToUpper(),
                                       "TH.Customer Service Associate".ToUpper(), "TH.Customer Service Associate PT".ToUpper(), "TH.Buyer".ToUpper(),
                                       "PH.Customer Service Associate".ToUpper(), "PH.Customer Service Associate PT".ToUpper(), "PH.Buyer".ToUpper(),
                                       "ME.Customer Service Associate".ToUpper(), "ME.Customer Service Associate PT".ToUpper(), "ME.Buyer".ToUpper()
             
             };
                MenuItem item10 = new MenuItem() { ItemID = "000003_30" };
                item10.ItemName = (string)Application.Current.FindResource("MainWindow_Item10");//退换货管理";
                item10.IncludedRole = rolelist10;
                menuItemListSevice.Add(item10);

                //余额 
                string[] rolelist11 = { "CN.admin".ToUpper(),"CN.Sales Manger".ToUpper()};
                MenuItem item11 = new MenuItem() { ItemID = "000003_40" };
                item11.ItemName = (string)Application.Current.FindResource("MainWindow_Item11");//余额审核管理";
                item11.IncludedRole = rolelist11;
                menuItemListSevice.Add(item11);
                //Call管理 
                string[] rolelist12 = { "CN.admin".ToUpper(),"CN.Customer Service Associate".ToUpper(), "CN.Customer Service Associate PT".ToUpper(), "CN.Buyer".ToUpper()};
                MenuItem item12 = new MenuItem() { ItemID = "000003_50" };
                item12.ItemName = (string)Application.Current.FindResource("MainWindow_Item12");//呼出电话管理";
                item12.IncludedRole = rolelist12;
                menuItemListSevice.Add(item12);
                //微信客服
                string[] rolelist313 = { "CN.admin".ToUpper(), "CN.Customer Service Associate".ToUpper(), "CN.Customer Service Associate PT".ToUpper(), "CN.Buyer".ToUpper() };
                MenuItem item313 = new MenuItem() { ItemID = "000003_60" };
                item313.ItemName = (string)Application.Current.FindResource("MainWindow_Item15");//微信客服";
                item313.IncludedRole = rolelist313;
                menuItemListSevice.Add(item313);

                string[] rolelist_dialog = { "CN.admin".ToUpper(), "CN.Customer Service Associate".ToUpper(), "CN.Customer Service Associate PT".ToUpper(), "CN.Buyer".ToUpper() };
                MenuItem item_dialog = new MenuItem() { ItemID = "000003_70" };
                item_dialog.ItemName = (string)Application.Current.FindResource("MainWindow_Item_dialog");//Dialog导入";
                item_dialog.IncludedRole = rolelist_dialog;
                menuItemListSevice.Add(item_dialog);

                string[] rolelist_customer_follow = { "CN.admin".ToUpper(), "CN.Customer Service Associate".ToUpper(), "CN.Customer Service Associate PT".ToUpper(), "CN.Buyer".ToUpper() };
                MenuItem item_customer_follow = new MenuItem() { ItemID = "000003_80" };
                item_customer_follow.ItemName = (string)Application.Current.FindResource("MainWindow_Item_customer_follow");//Customer Follow ";
                item_customer_follow.IncludedRole = rolelist_customer_follow;
                menuItemListSevice.Add(item_customer_follow);


                // Shared by the 000003_90 and 000003_91 items, so editing this array changes who
                // may use both functions.
                string[] rolelist19 = { "CN.admin".ToUpper(), "CN.Sales Manger".ToUpper() };
                MenuItem item319 = new MenuItem() { ItemID = "000003_90" };
                item319.ItemName = (string)Application.Current.FindResource("MainWindow_Item_T_mail");
                item319.IncludedRole = rolelist19;
                menuItemListSevice.Add(item319);

                MenuItem item391 = new MenuItem() { ItemID = "000003_91" };
                item391.ItemName = (string)Application.Current.FindResource("MainWindow_Item_weixin_promotion");//微信群发
                item391.IncludedRole = rolelist19;
                menuItemListSevice.Add(item391);
            }

            // group3 is evaluated and copied the same way as the first two groups.
            menuGroups.Add(group3);
            judge(menuItemListSevice);
            group3.MenuItems = menuItemListSevice.ToArray();
            // MarketID is uppercased before the comparison, so "cnwh" also matches. For this
            // market the groups built above are discarded: a new list holds only group2, whose
            // items are replaced by the single print item.
            if (App.Controller.MarketID.ToUpper() == "CNWH")
            {
                // group2 keeps its original MenuGroup object, group name and position; only its
                // MenuItems array is replaced below.
                menuItemListFile = new List<MenuItem>();
                menuItemListFile.Add(item392);
                menuGroups = new ArrayList();
                menuGroups.Add(group2);
                // item392 was already evaluated when group2 was first judged; this second pass can
                // only set the same values again, because judge never turns FunctionRight off.
                judge(menuItemListFile);
                group2.MenuItems = menuItemListFile.ToArray();

            }
            // Assigning Source replaces whatever an earlier Bind call bound, so a rerun from
            // nickchange_Click rebuilds the visible menu; ArrayList.ToArray returns an object
            // array.
            menuGroupDS.Source = menuGroups.ToArray();
        }

        /// <summary>
        /// 判断权限
        /// </summary>
        /// <param name="menuitemlist"></param>
        public void judge(List<MenuItem> menuitemlist)
        {
            //在这里进行权限的匹配，如果匹配到相应的角色，则赋予为true，反之则为false
            //读取当前用户所拥有的角色
            if (CurrentUser.Role != null)
            {
                // Stored on App.Controller on every judge call. If Role is null the whole block is
                // skipped, so no item gets FunctionRight or Cancel set here and UserRoles keeps
                // its previous value.
                App.Controller.UserRoles = CurrentUser.Role;
                //在这里进行循环匹配，如果遍历所有菜单项，当当前用户的角色跟菜单项的角色匹配上了，那么就赋予FunctionRight为true
                foreach (MenuItem subItem in menuitemlist)
                {
                    //根据每一个菜单进行角色匹配，区分市场
                    foreach (string role in CurrentUser.Role)
                    {
                        // Each bare role is qualified with the current market and uppercased, e.g.
                        // MarketID "hk" and role "Customer Service Associate" give "HK.CUSTOMER
                        // SERVICE ASSOCIATE"; entries for other markets in a list can therefore
                        // never match.
                        string market_role = (App.Controller.MarketID + "." + role).ToUpper();
                        // Enumerable.Contains does an exact ordinal comparison over the item's
                        // array, and throws if IncludedRole is null; every item built in Bind sets
                        // it first.
                        if (subItem.IncludedRole.Contains<string>(market_role))
                        {
                            // FunctionRight is only ever set to true in this method and never
                            // cleared, so one matching role is enough to grant the item.
                            subItem.FunctionRight = true;
                        }
                    }
                    //如果FunctionRight为true,相应的Main窗口的菜单功能项将会可用
                    subItem.Cancel = subItem.FunctionRight ? "N" : "Y";
                }
            }
        }

        /// <summary>
        /// P/Invoke declaration for the Win32 LCMapStringW entry point; CharSet.Unicode marshals
        /// the source as UTF-16, and the Out char array receives the mapped characters.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, EntryPoint = "LCMapStringW")]
        private static extern int LCMapString(int locale, int dwMapFlags, string lpSrcStr, int cchSrc, [Out] char[] lpDestStr, int cchDest);

        /// <summary>
        /// Maps text through LCMapString with a fixed locale and mapping flag, writing into a
        /// buffer sized to the input length and using the returned count to build the result. A
        /// null or empty string is returned unchanged, and when the call returns 0, as it does on
        /// failure, the original text is returned instead.
        /// </summary>
        private static string ToTraditional(string source)
        {
            if (string.IsNullOrEmpty(source)) return source;
            // One output slot per input character; if the mapping needed more room the call would
            // return 0 and the caller would get the source back unchanged.
            char[] buffer = new char[source.Length];
            int len = LCMapString(0x0804, 0x04000000, source, source.Length, buffer, buffer.Length);
            // Example: a 4-character source mapped into 4 characters gives len 4 and the converted
            // string; a len of 0 falls back to the source.
            return len > 0 ? new string(buffer, 0, len) : source;
        }

        /// <summary>
        /// Bind needs the window's resources and named controls, which exist by the time Loaded
        /// fires; the async method is started here and not awaited.
        /// </summary>
        private void MetroWindow_Loaded(object sender, RoutedEventArgs e)
        {
            this.Bind();
        }

        /// <summary>
        /// Leaves the chat connection first, then reports the operator's seat status as "N"
        /// together with the MAC address and token; being async void, the window keeps unloading
        /// without waiting for that service call.
        /// </summary>
        private async void MetroWindow_Unloaded(object sender, System.Windows.RoutedEventArgs e)
        {

            //退出信号
            App.Controller.DisConnetChatSignalR();
            await App.Controller.Client.WebChat_Save_OnseatAsync(App.Controller.OperatorID, "N", App.Controller.MacAddress, App.Controller.UserToken);
        }

        /// <summary>
        /// Clicking the user label swaps it for the change_nick edit panel; cancel_Click and a
        /// successful nickchange_Click swap them back.
        /// </summary>
        private void labuser_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            labuser.Visibility = Visibility.Hidden;
            change_nick.Visibility = Visibility.Visible;
        }

        private async void nickchange_Click(object sender, RoutedEventArgs e)
        {
            // Null, empty and the prompt text "请输入新昵称" are all rejected; text made only of spaces
            // passes this check.
            if (txt_Account.Text == null || txt_Account.Text == "" || txt_Account.Text == "请输入新昵称")
            {
                MessageBox.Show("新昵称不能为空!");
                return;
            }
            // The save is awaited before the success message appears; if it throws, the dispatcher
            // handler shows the error and the edit panel stays open.
            await App.Controller.Client.SetNickNameAsync(CurrentUser.Name, txt_Account.Text, App.Controller.UserToken);
            MessageBox.Show("修改成功");
            txt_Account.Clear();
            // Bind fetches the nickname again to refresh labuser and also rebuilds every menu
            // group; it is async void and not awaited, so the label may update after the panel has
            // already been swapped back.
            Bind();
            labuser.Visibility = Visibility.Visible;
            change_nick.Visibility = Visibility.Hidden;
        }

        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // Discards the typed text without saving and restores the label, leaving the nickname
            // and menus unchanged.
            txt_Account.Clear();
            labuser.Visibility = Visibility.Visible;
            change_nick.Visibility = Visibility.Hidden;
        }
    }
}
