/*
 * Runs the agent's chat workspace: it lists customers waiting to be served, keeps one chat control
 * per customer and routes incoming messages to them. Loading marks the operator on seat, opens the
 * SignalR connection and loads the waiting list. Unloading closes the connection and marks the
 * operator off seat. Selecting a customer creates that customer's chat once and reuses it
 * afterwards, so its contents survive switching between customers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;

namespace ZENNOBEX.Module.WebChat
{
    /// <summary>
    /// WebChatMain.xaml 的交互逻辑：待接待客户列表、会话窗口和客户查询
    /// </summary>
    public partial class WebChatMain : Page
    {
        MainShell _mainShell;
        //按 OpenID 保存已打开的会话
        Dictionary<string, WebChatEditUC> _chats = new Dictionary<string, WebChatEditUC>();

        public WebChatMain(MainShell shell)
        {
            InitializeComponent();
            _mainShell = shell;
            searchGrid.Children.Add(new WebChatSearchUC(shell));
        }

        private async void Page_Loaded(object sender, RoutedEventArgs e)
        {
            //上线
            await App.Controller.Client.WebChat_Save_OnseatAsync(App.Controller.OperatorID, "Y", App.Controller.MacAddress, App.Controller.UserToken);
            // SignalR 回调不在 UI 线程上，先转到 Dispatcher
            App.Controller.CreateChatSignalR(md => this.Dispatcher.BeginInvoke(new Action<MessageModel>(Receive), md));
            BindReceives();
        }

        private async void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            App.Controller.DisConnetChatSignalR();
            // The connection is closed before the off-seat status is saved, so no callbacks arrive
            // after that point.
            await App.Controller.Client.WebChat_Save_OnseatAsync(App.Controller.OperatorID, "N", App.Controller.MacAddress, App.Controller.UserToken);
        }

        //待接待客户
        private async void BindReceives()
        {
            EOServiceClient srv = App.Controller.GetWebChatSvc();
            // Market CN uses its own call; every other market passes MarketID to the GB call.
            WebChat_Receive[] receives = App.Controller.MarketID == "CN"
                ? await srv.WebChat_GetReceivesAsync(App.Controller.OperatorID, App.Controller.UserToken)
                : await srv.WebChat_GetReceives_GBAsync(App.Controller.OperatorID, App.Controller.MarketID, App.Controller.UserToken);
            // With nobody waiting, the list is cleared rather than left showing earlier customers.
            if (receives == null || receives.Length == 0)
            {
                lstUsers.ItemsSource = null;
                return;
            }
            // User details come back from a single call with the OpenIDs comma-joined, so IDs a
            // and b are sent as "a,b".
            lstUsers.ItemsSource = await srv.WebChat_GetUserInfosAsync(string.Join(",", receives.Select(r => r.OpenID)), App.Controller.UserToken);
        }

        //消息交给它所属的会话；未打开会话的客户来消息时刷新待接待列表
        private void Receive(MessageModel md)
        {
            WebChatEditUC chat;
            // A message without WXOpenID never matches an open chat.
            if (md.WXOpenID != null && _chats.TryGetValue(md.WXOpenID, out chat))
                chat.mergerChatII(md);
            else if (md.FromWhere == "wx" || md.FromWhere == "web")
                BindReceives();
        }

        private void lstUsers_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            WebChat_UserInfo user = lstUsers.SelectedItem as WebChat_UserInfo;
            if (user == null) return;
            WebChatEditUC chat;
            // Keyed by OpenID, which also becomes the chat's UnionID.
            if (!_chats.TryGetValue(user.OpenID, out chat))
            {
                chat = new WebChatEditUC(_mainShell);
                chat.UnionID = user.OpenID;
                _chats.Add(user.OpenID, chat);
                // Bind runs only when the chat is first created; later selections just show the
                // cached control.
                chat.Bind(user, DateTime.Now, 20);
            }
            // Only one chat is shown at a time, and the others stay alive in _chats.
            chatGrid.Children.Clear();
            chatGrid.Children.Add(chat);
        }
    }
}
