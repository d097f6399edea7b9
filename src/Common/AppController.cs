/*
 * Holds the signed-in session's state (operator, market, POS, language) and hands out WCF service
 * clients whose endpoint configuration is chosen by MarketID. Most client getters first abort and
 * drop a cached client that is Closed, Closing or Faulted, then build a new one lazily. MarketID
 * should be set before reading those getters, OperatorID, MarketGroup or the chat connection,
 * because endpoint choice and service lookups depend on it. Three SignalR hub connections (call
 * push, call system, web chat) are opened, used and stopped through paired methods. An Excel
 * loader reads every worksheet of a file into a DataSet over OLE DB.
 */
using ZENNOBEX.AppSite;
using ZENNOBEX.EOService;
using ZENNOBEX.RefundPOS;
using ZENNOBEX.VerifyService;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.AspNet.SignalR.Client.Hubs;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Drawing.Imaging;
using System.Windows;
using System.Management;
using System.Data;
using System.Data.OleDb;
using ConnectionState = Microsoft.AspNet.SignalR.Client.ConnectionState;

namespace ZENNOBEX.Common
{
    /// <summary>
    /// Several getters below fill their backing field on first read and reuse it afterwards. Many
    /// members read state through App.Controller rather than through this instance's own fields.
    /// </summary>
    public class AppController
    {
        /// <summary>
        /// -1 means "not looked up yet"; OperatorID queries the service only while the field still
        /// holds this value.
        /// </summary>
        private int _operatorID = -1;
        private string _userName = string.Empty;
        private string _nickName = string.Empty;
        private int _LangID = 0;
        /// <summary>
        /// Stays null until assigned. AppClient then falls back to "SOAPEndPoint", while RefundPos
        /// calls ToUpper on it for markets other than CN, AU and GB, so it must be non-null there.
        /// </summary>
        private string _marketID = null;
        private string _posID = null;
        private string _deliverID = null;
        private string _marketGroup = string.Empty;
        private string _language = null;
        private string _brand = null;

        /// <summary>
        /// Public static and mutable, so these paths are shared by every instance and can be
        /// reassigned at startup.
        /// </summary>
        public static string ConfPath = @"C:\UM2013\UM2013_Config.xml";
        public static string SourceConfigPath = @"\\config-host.example\UM2013Config\UM2013_Config.xml";
        public static string AppsPath = @"C:\UM2013\";
        public static string ProductJobPath = @"\\photo-host.example\photojob\";
        public static string ProductphotoPath = @"\\photo-host.example\productphoto\";
        public static string ProductphotoUrl = @"http://photo-host.example/productphoto/";

        /// <summary>
        /// Caches the EOService client for every market except CNWH; see Client.
        /// </summary>
        private EOServiceClient _client = null;
        private ZENNOBEX.AppSite.AppsFuncClient _appClient = null;

        /// <summary>
        /// Cached by RefundPos and replaced there once its channel is no longer usable.
        /// </summary>
        private ZENNOBEX.RefundPOS.ServiceClient _refundpos = null;
        private ZENNOBEX.VerifyService.VerifyServiceClient _verifyClient = null;
        private Guid _userToken;
        private string[] _role;



        #region SignalR


        /// <summary>
        /// Call push channel: created by CreateCALLSignalR, used by SendCALLSignalR and cleared by
        /// DisConnetCALLSignalR.
        /// </summary>
        HubConnection hubConnection;
        IHubProxy hubProxy;

        /// <summary>
        /// Separate connection to the "EOCallSystem" hub, created lazily on the first
        /// SendCALLSystemSignalR.
        /// </summary>
        HubConnection CallhubConnection;
        IHubProxy CallhubProxy;

        #endregion

        /// <summary>
        /// Holds Guid.Empty until assigned. It is sent with the OperatorID and MarketGroup service
        /// lookups, so it should be set before those are first read.
        /// </summary>
        public Guid UserToken
        {
            get 
            {
                if (_userToken == null)
                {
                    _userToken = Guid.Empty;
                }
                return _userToken; 
            }
            set { _userToken = value; }
        }

        /// <summary>
        /// 当前文件运行路径
        /// </summary>
        public string AppPath
        {
            get
            {
                return "";
            }
        }


        public int LangID
        {
            get { return _LangID; }
            set { _LangID = value; }
        }

        /// <summary>
        /// Maps App.Controller.LangID to a language code: 0 gives "SC", 1 "TC", 2 "EN", and any
        /// other value, e.g. 5, also gives "SC". The setter writes _language, which this getter
        /// does not read.
        /// </summary>
        public string Language
        {
            get 
            {
                string L = string.Empty;
                switch (App.Controller.LangID)
                {
                    case 0:
                        L = "SC";
                        break;
                    case 1:
                        L = "TC";
                        break;
                    case 2:
                        L = "EN";
                        break;
                    default:
                        L = "SC";
                        break;
                }
                return L;
            }
            set { _language = value; }
        }

        /// <summary>
        /// The getter returns "GIO" whatever was last assigned through the setter.
        /// </summary>
        public string Brand
        {
            get { 
                return "GIO";
            }
            set { _brand = value; }
        }

        public string NickName
        {
            get { return _nickName; }
            set { _nickName = value; }
        }


        public string MarketID
        {
            get { return _marketID; }
            set { _marketID = value; }
        }

        public string[] UserRoles
        {
            get { return _role; }
            set { _role = value; }
        }

        /// <summary>
        /// Compares every required role with every held role and returns on the first match.
        /// Example: with MarketID "CN", a held role "admin" becomes "CN.ADMIN", and a required
        /// entry "cn.Admin" also upper-cases to "CN.ADMIN", so the result is true. A null mustroles
        /// throws only when _role is non-null.
        /// </summary>
        public bool CheckRole(List<string> mustroles)
        {
            if (_role != null)
            {
                foreach (string rolemust in mustroles)
                {
                    foreach (string rolere in _role)
                    {
                        // A role matches when any required entry, upper-cased, equals
                        // "<MarketID>.<role>", also upper-cased. If _role is null, or mustroles
                        // is empty, the method returns false.
                        string str = (App.Controller.MarketID + "." + rolere).ToUpper();
                        if (rolemust.ToUpper() == str)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Resolves the till's CRID once and caches it in _posID. The value comes from crid.xml
        /// under &lt;drive&gt;\EO\, or, if that file gives a blank value, from the RefundPos
        /// service keyed by machine name. Assigning a blank value makes the next read resolve it
        /// again.
        /// </summary>
        public string PosID
        {
            get
            {
                // Drive fallback order is C:, then E:, then D:. D: is used without checking that
                // it exists.
                string _cridFileRootpath = "C:\\";
                if (!System.IO.Directory.Exists(_cridFileRootpath))
                {
                    _cridFileRootpath = "E:\\";
                }
                if (!System.IO.Directory.Exists(_cridFileRootpath))
                {
                    _cridFileRootpath = "D:\\";
                }

                _cridFileRootpath += "EO\\";

                // Creates the EO folder so that the later SaveValueByKey has somewhere to write.
                if (!System.IO.Directory.Exists(_cridFileRootpath))
                {
                    System.IO.Directory.CreateDirectory(_cridFileRootpath);
                }
                string _crifile = "crid.xml";
                if (string.IsNullOrWhiteSpace(_posID))
                {
                    _posID = XmlConverter.GetValueByKey(_cridFileRootpath + _crifile, "CRID");
                    if (string.IsNullOrWhiteSpace(_posID))
                    {
                        // Calls the RefundPos service, which depends on MarketID for its endpoint.
                        // The call is repeated for as long as it returns a blank value.
                        _posID = App.Controller.RefundPos.CridNo(Environment.MachineName);
                        int i = 0;
                        while (string.IsNullOrWhiteSpace(_posID))
                        {
                            _posID = App.Controller.RefundPos.CridNo(Environment.MachineName);
                            i++;
                        }
                        // Writes the result back to crid.xml, so later sessions on this machine
                        // read it from the file instead of the service.
                        XmlConverter.SaveValueByKey(_cridFileRootpath + _crifile, "CRID", _posID);
                    }                    
                }
                return _posID;
            }
            set { _posID = value; }            
        }


        public string DeliverID
        {
            get { return _deliverID; }
            set { _deliverID = value; }
        }

        public int CityID
        {
            get { return 1397; }
        }

        /// <summary>
        /// EO Web service
        /// </summary>
        public EOServiceClient Client
        {
            // For CNWH, each read builds a new client against a fixed URL. It is neither cached
            // nor stored in _client. Other markets share the single cached _client.
            get
            {
                if (MarketID == "CNWH")
                {
                    string _url = "";
                    _url = @"http://service-host.example:8089/EOService.svc/EOService";
                    EOServiceClient _clientone = new EOServiceClient("BasicHttpBinding_IEOService", _url);
                    return _clientone;
                }
                else
                {
                    if (_client == null)
                    {
                        if (MarketID == "MY")
                        {
                            WSHttpBinding basicHttpBinding = new WSHttpBinding("WSHttpBinding_OverSea");

                            EndpointAddress endpointAddress = new EndpointAddress(new Uri("http://service-os.example/EOService.svc/EOService"), new System.ServiceModel.Channels.AddressHeader[0]);

                            ServiceBehaviorAttribute sba = new ServiceBehaviorAttribute();

                            _client = new ZENNOBEX.EOService.EOServiceClient(basicHttpBinding, endpointAddress);
                            _client.Endpoint.Name = "WSHttpBinding_OverSea";

                            _client = new ZENNOBEX.EOService.EOServiceClient();
                        }
                        else
                        {
                            // The parameterless constructor takes its endpoint from the
                            // application's configuration file.
                            _client = new ZENNOBEX.EOService.EOServiceClient();
                        }
                    }

                    // A cached client that has been closed, is closing, or has faulted is
                    // replaced with a new one before being handed out.
                    if (_client.State == CommunicationState.Closed || _client.State == CommunicationState.Closing || _client.State == CommunicationState.Faulted)
                    {
                        // Abort is used rather than Close, because Close on a faulted WCF channel
                        // throws.
                        _client.Abort();
                        _client = new ZENNOBEX.EOService.EOServiceClient();
                    }

                    return _client;
                }
            }
        }

        /// <summary>
        /// EO AppSite
        /// </summary>
        public AppsFuncClient AppClient
        {
            get
            {
                // A cached client that has been closed, is closing, or has faulted is dropped
                // and built again below.
                if (_appClient != null && (_appClient.State == CommunicationState.Closed || _appClient.State == CommunicationState.Closing || _appClient.State == CommunicationState.Faulted))
                {
                    _appClient.Abort();
                    _appClient = null;
                }

                if (_appClient == null)
                {
                    // TH and MY use their own named endpoints, e.g. "SOAPEndPoint_TH". Every other
                    // market, including a null MarketID, uses "SOAPEndPoint".
                    if (MarketID == "TH" || MarketID == "MY")
                        _appClient = new ZENNOBEX.AppSite.AppsFuncClient("SOAPEndPoint_" + MarketID.ToUpper());
                    else
                        _appClient = new ZENNOBEX.AppSite.AppsFuncClient("SOAPEndPoint");

                }

                return _appClient;
            }
        }

        /// <summary>
        /// RefundPOS webservice
        /// </summary>
        public ServiceClient RefundPos
        {
            get
            {

                // A cached client that has been closed, is closing, or has faulted is dropped
                // and built again below.
                if (_refundpos != null && (_refundpos.State == CommunicationState.Closed || _refundpos.State == CommunicationState.Closing || _refundpos.State == CommunicationState.Faulted))
                {
                    _refundpos.Abort();
                    _refundpos = null;
                }

                if (_refundpos == null)
                {
                    // CN, AU and GB share one endpoint name. Any other market needs a config
                    // endpoint named with its upper-cased code, e.g. "sg" resolves to
                    // "BasicHttpBinding_IService_SG".
                    if (MarketID == "CN" || MarketID == "AU" || MarketID == "GB")
                        _refundpos = new ZENNOBEX.RefundPOS.ServiceClient("BasicHttpBinding_IService");
                    else
                        _refundpos = new ZENNOBEX.RefundPOS.ServiceClient("BasicHttpBinding_IService_" + MarketID.ToUpper());
                }

                return _refundpos;
            }
        }

        /// <summary>
        /// 操作员ID 用于WebService验证
        /// </summary>
        public int OperatorID
        {
            // Looks the ID up once through Client.GetOperatorIDByLoginName. It uses UserName if
            // that is set, otherwise the Windows login name. A later change to UserName does not
            // refresh a value already cached. If the service returns -1, the lookup runs again on
            // the next read.
            get
            {
                if (_operatorID == -1)
                {
                    string loginName = Environment.UserName;
                    if (!string.IsNullOrEmpty(_userName))
                        loginName = _userName;
                    _operatorID = App.Controller.Client.GetOperatorIDByLoginName(loginName, App.Controller.UserToken);

                }
                return _operatorID;
            }
        }



        public string MarketGroup
        {
            get
            {
                // Fetched once through GetMarketGroupByMarket. An empty answer is not kept, so the
                // service is asked again on the next read.
                if (_marketGroup.Length == 0)
                {
                    _marketGroup = GetMarketGroupByMarket(MarketID);
                }

                return _marketGroup;                
            }
        }

        private string _macaddr = "";
        public string MacAddress
        {
            get
            {
                // Enumerates adapters through WMI and keeps the MAC of the last IP-enabled one.
                // Any WMI error is swallowed, leaving an empty string, which makes the next read
                // retry.
                if (string.IsNullOrWhiteSpace(_macaddr))
                {
                    try
                    {
                        ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                        ManagementObjectCollection moc = mc.GetInstances();
                        foreach(ManagementObject mo in moc)
                        {
                            if ((bool)mo["IPEnabled"])
                                _macaddr = mo["MacAddress"].ToString();
                            mo.Dispose();
                        }
                    }
                    catch
                    {

                    }
                }
                return _macaddr;
            }
        }

        private string _machinename = "";
        public string GetMachineName
        {
            get
            {
                // Cached after the first DNS host name lookup.
                if (string.IsNullOrWhiteSpace(_machinename))
                {
                    _machinename = Dns.GetHostName();
                }
                return _machinename;
            }
        }

        private string _ip = "";
        public string GetAddressIP
        {
            get
            {
                // Keeps the last IPv4 ("InterNetwork") address of the local host entry. If there
                // is none, the result is empty and the lookup is retried on the next read.
                if (string.IsNullOrWhiteSpace(_ip))
                {
                    foreach (IPAddress _IpAddress in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                    {
                        if (_IpAddress.AddressFamily.ToString() == "InterNetwork")
                        {
                            _ip = _IpAddress.ToString();
                        }
                    }
                }
                return _ip;
            }
        }

        /// <summary>
        /// The getter always returns the Windows user name. The setter writes _userName, the same
        /// field that UserName exposes, which then feeds the OperatorID lookup.
        /// </summary>
        public string LoginName { get { return Environment.UserName; } set { _userName = value; } }
        public string UserName { get { return _userName; } set { _userName = value; } }

        /// <summary>
        /// Appends the fixed salt to the input and hashes the combined string with
        /// Tiger.Common.MD5RFC1321.MDString. The same input therefore always yields the same
        /// result.
        /// </summary>
        public string CalcDescodeMD5(string strs)
        {
            //盐值
            string ysStrs = "YOUR_SALT_HERE";
            string toMd5Strs = strs + ysStrs;
            string md5Strs = Tiger.Common.MD5RFC1321.MDString(toMd5Strs);

            return md5Strs;
        }

        #region 信令

        /// <summary>
        /// Connects only when no call connection exists yet. Later calls, including ones with a
        /// different callback, are ignored until DisConnetCALLSignalR clears it. The handler is
        /// registered before Start so that no early message is missed, and Start().Wait() blocks
        /// the caller until connected.
        /// </summary>
        public void CreateCALLSignalR(Action<string> ondate)
        {
            if (hubConnection == null)
            {
                // A missing "EOPushServer" app setting makes ToString throw here.
                hubConnection = new HubConnection(ConfigurationManager.AppSettings["EOPushServer"].ToString(), false);
                hubProxy = hubConnection.CreateHubProxy("EOPushHub");
                hubProxy.On<string>("addMessage", ondate);
                hubConnection.Start().Wait();
            }
        }

        public void DisConnetCALLSignalR()
        {
            // 断开的时候，进行关闭操作
            if (hubConnection != null)
            {
                // Both fields are nulled after Stop so that the next CreateCALLSignalR builds a
                // fresh connection and proxy.
                hubConnection.Stop();
                hubProxy = null;
                hubConnection = null;
            }
        }

        /// <summary>
        /// Does nothing if CreateCALLSignalR has not run. A disconnected connection is restarted
        /// synchronously before sending, and the caller blocks until the invoke completes.
        /// </summary>
        public void SendCALLSignalR(string message)
        {
           if (hubConnection != null && hubConnection.State == ConnectionState.Connected)
                hubProxy.Invoke("send", message).Wait();
           else if(hubConnection!=null && hubConnection.State != ConnectionState.Connected)
           {
               hubConnection.Start().Wait();
               hubProxy.Invoke("send", message).Wait();
           }
            
        }

        /// <summary>
        /// Posts ExitFrames at Background priority, then pushes a nested dispatcher frame. Queued
        /// work of higher priority runs until ExitFrames ends the frame. PushFrame throws
        /// InvalidOperationException when dispatcher processing is disabled or shut down, and that
        /// case is ignored.
        /// </summary>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        public void DoEvents()
        {
            System.Windows.Threading.DispatcherFrame frame = new System.Windows.Threading.DispatcherFrame();
            System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke
            (
                System.Windows.Threading.DispatcherPriority.Background,
                new System.Windows.Threading.DispatcherOperationCallback(ExitFrames),
                frame
            );

            try { System.Windows.Threading.Dispatcher.PushFrame(frame); }
            catch (InvalidOperationException) { }
        }

        /// <summary>
        /// Setting Continue to false makes the PushFrame call in DoEvents return.
        /// </summary>
        private object ExitFrames(object frame)
        {
            ((System.Windows.Threading.DispatcherFrame)frame).Continue = false;

            return null;
        }

        /// <summary>
        /// Creates the EOCallSystem connection on the first send, reads the same "EOPushServer"
        /// setting, and registers no handlers. A connection found disconnected is restarted before
        /// the message is invoked.
        /// </summary>
        public void SendCALLSystemSignalR(string message)
        {
            if (CallhubConnection == null)
            {
                CallhubConnection = new HubConnection(ConfigurationManager.AppSettings["EOPushServer"].ToString(), false);
                CallhubProxy = CallhubConnection.CreateHubProxy("EOCallSystem");
                CallhubConnection.Start().Wait();
            }
            if (CallhubConnection != null && CallhubConnection.State == ConnectionState.Connected)
                CallhubProxy.Invoke("send", message);
            else if (CallhubConnection != null && CallhubConnection.State != ConnectionState.Connected)
            {
                CallhubConnection.Start().Wait();
                CallhubProxy.Invoke("send", message).Wait();
            }
        }
        #endregion

        #region web聊天模块

        /// <summary>
        /// CRM服务器环境
        /// </summary>
        public string RunMode
        {
            // Throws if the "RunMode" app setting is missing.
            get { return System.Configuration.ConfigurationManager.AppSettings["RunMode"].ToString(); }
        }

        public string DomainLogoPath
        {
            get 
            {
                return System.Configuration.ConfigurationManager.AppSettings["DomainLogo"].ToString();
            }
        }

        /// <summary>
        /// 是否是TAW坐席
        /// </summary>
        public bool IsTAWOffice
        {
            // True only when RunMode is exactly "TAWOffice"; the comparison is case-sensitive.
            get {
                if (RunMode == "TAWOffice")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 创建客服消息通知模块
        /// </summary>
        /// <param name="ondate"></param>
        public void CreateChatSignalR(Action<ZENNOBEX.Module.WebChat.MessageModel> ondate)
        {
            // Connects once. Group "CN" yields an empty suffix, any other group "OS", and that
            // suffix selects the service URL. Reading MarketGroup and OperatorID here may call the
            // EO service. The group, type and clientid values go to the hub as connection
            // query-string parameters.
            if (chathubConnection == null)
            {
                var group = MarketGroup;
                var os = group == "CN" ? string.Empty : "OS";
                var url = GetMarketGroupSVCUrl(os);

                //链接参数
                Dictionary<string, string> droprams = new Dictionary<string, string>
                {
                    { "group", group }, 
                    { "type", "eo" },
                    { "clientid", OperatorID.ToString() },
                };

                chathubConnection = new HubConnection(url, droprams, false);
                
                chathubProxy = chathubConnection.CreateHubProxy("customerHub");
                // The handler is registered before Start so that messages arriving right after
                // connecting reach ondate.
                chathubProxy.On<ZENNOBEX.Module.WebChat.MessageModel>("receiveMessage", ondate);
                chathubConnection.Start().Wait();
            }
        }

        /// <summary>
        /// 获取不同语种客服系统服务地址
        /// </summary>
        /// <param name="marketGroup"></param>
        /// <returns></returns>
        private string GetMarketGroupSVCUrl(string marketGroup)
        {
            // Uses "WebChatSignalR" unless "WebChatSignalR_<suffix>" exists and is non-empty.
            // Example: the suffix "OS" with "WebChatSignalR_OS" set picks that URL, while the
            // suffix "" looks up "WebChatSignalR_" and usually falls back.
            var _webChatSignalR = System.Configuration.ConfigurationManager.AppSettings["WebChatSignalR"].ToString();
            if (System.Configuration.ConfigurationManager.AppSettings["WebChatSignalR_" + marketGroup] != null
                  && System.Configuration.ConfigurationManager.AppSettings["WebChatSignalR_" + marketGroup].ToString().Length > 0)
            {
                _webChatSignalR = System.Configuration.ConfigurationManager.AppSettings["WebChatSignalR_" + marketGroup].ToString();
            }

            return _webChatSignalR;
        }

        /// <summary>
        /// 根据国家，获取语种分组
        /// </summary>
        /// <param name="MarketID"></param>
        /// <returns></returns>
        string GetMarketGroupByMarket(string MarketID)
        {
            // Goes through GetWebChatSvc, so CN asks the default EO endpoint and every other
            // market asks the overseas one.
            var marketGroup = GetWebChatSvc().WebChat_GetMarketGroup(MarketID, App.Controller.UserToken);
            return marketGroup;
        }

        private EOServiceClient _webchatSvcClient = null;
        public EOServiceClient GetWebChatSvc()
        {
            // A cached client that has been closed, is closing, or has faulted is dropped
            // and built again below.
            if (_webchatSvcClient != null && (_webchatSvcClient.State == CommunicationState.Closed || _webchatSvcClient.State == CommunicationState.Closing || _webchatSvcClient.State == CommunicationState.Faulted))
            {
                _webchatSvcClient.Abort();
                _webchatSvcClient = null;
            }

            if (_webchatSvcClient == null)
            {
                // CN uses the configured default endpoint. Every other market, including a null
                // MarketID, uses the URL in the "EOSvc_OS" setting with the
                // "BasicHttpBinding_IEOService" binding configuration.
                if (MarketID == "CN")
                {
                    _webchatSvcClient = new ZENNOBEX.EOService.EOServiceClient();
                }
                else
                {
                    var overseaEoServiceUrl = System.Configuration.ConfigurationManager.AppSettings["EOSvc_OS"].ToString();
                    _webchatSvcClient = new ZENNOBEX.EOService.EOServiceClient("BasicHttpBinding_IEOService", overseaEoServiceUrl);
                }
            }

            return _webchatSvcClient;
        }

        private ZENNOBEX.EOPhotoService.EOPhotoServiceClient _eoPhotoSvcClient = null;
        public ZENNOBEX.EOPhotoService.EOPhotoServiceClient GetEOPhotoSvc()
        {
            // A cached client that has been closed, is closing, or has faulted is dropped
            // and built again below.
            if (_eoPhotoSvcClient != null && (_eoPhotoSvcClient.State == CommunicationState.Closed || _eoPhotoSvcClient.State == CommunicationState.Closing || _eoPhotoSvcClient.State == CommunicationState.Faulted))
            {
                _eoPhotoSvcClient.Abort();
                _eoPhotoSvcClient = null;
            }

            if (_eoPhotoSvcClient == null)
            {
                // The setting is read for every market, so a missing "EOPhotoSvc_OS" key throws
                // even for CN. Only MM uses that URL; all other markets get the default endpoint.
                var eoPhotoUrl = System.Configuration.ConfigurationManager.AppSettings["EOPhotoSvc_OS"].ToString();
                if (MarketID == "CN")
                {
                    _eoPhotoSvcClient = new ZENNOBEX.EOPhotoService.EOPhotoServiceClient();
                }
                else if (MarketID == "MM")
                {
                    eoPhotoUrl = System.Configuration.ConfigurationManager.AppSettings["EOPhotoSvc_OS"].ToString();
                    _eoPhotoSvcClient = new ZENNOBEX.EOPhotoService.EOPhotoServiceClient("BasicHttpBinding_IEOPhotoService", eoPhotoUrl);
                }
                else
                {
                    _eoPhotoSvcClient = new ZENNOBEX.EOPhotoService.EOPhotoServiceClient();
                }
            }

            return _eoPhotoSvcClient;
        }

        private ZENNOBEX.VerifyService.VerifyServiceClient _vsClient = null;
        public ZENNOBEX.VerifyService.VerifyServiceClient GetVSSvc()
        {
            // A cached client that has been closed, is closing, or has faulted is dropped and
            // built again below.
            if (_vsClient != null && (_vsClient.State == CommunicationState.Closed || _vsClient.State == CommunicationState.Closing || _vsClient.State == CommunicationState.Faulted))
            {
                _vsClient.Abort();
                _vsClient = null;
            }

            if (_vsClient == null)
            {
                // As with the photo client, "EOVerifySvc_OS" is read up front for every market.
                // MM, ID, TH and ME use that URL; all others get the default endpoint.
                var eovsUrl = System.Configuration.ConfigurationManager.AppSettings["EOVerifySvc_OS"].ToString();
                if (MarketID == "CN")
                {
                    _vsClient = new ZENNOBEX.VerifyService.VerifyServiceClient();
                }
                else if (MarketID == "MM" || MarketID == "ID" || MarketID == "TH" || MarketID == "ME")
                {
                    eovsUrl = System.Configuration.ConfigurationManager.AppSettings["EOVerifySvc_OS"].ToString();
                    _vsClient = new ZENNOBEX.VerifyService.VerifyServiceClient("BasicHttpBinding_IVerifyService", eovsUrl);
                }
                else
                {
                    _vsClient = new ZENNOBEX.VerifyService.VerifyServiceClient();
                }
            }

            return _vsClient;

        }

        /// <summary>
        /// False for MM, ID and TH; true for every other value, including a null MarketID.
        /// </summary>
        public bool GetPhotoBeginJob()
        {
            bool isbpj = true;
            if (MarketID == "MM" || MarketID == "ID" || MarketID == "TH")
            {
                isbpj = false;
            }
            return isbpj;
        }
        
        public void DisConnetChatSignalR()
        {
            // 断开的时候，进行关闭操作
            if (chathubConnection != null)
            {
                // Nulling both fields lets a later CreateChatSignalR connect again, possibly with
                // a new callback.
                chathubConnection.Stop();
                chathubProxy = null;
                chathubConnection = null;
            }
        }

        /// <summary>
        /// Does nothing until CreateChatSignalR has run. Otherwise it restarts a dropped
        /// connection, blocking, then waits for "sendMessage" to complete.
        /// </summary>
        public void SendChatSignalR(ZENNOBEX.Module.WebChat.MessageModel message)
        {
            if (chathubConnection != null && chathubConnection.State == ConnectionState.Connected)
                chathubProxy.Invoke("sendMessage", message).Wait();
            else if (chathubConnection != null && chathubConnection.State != ConnectionState.Connected)
            {
                chathubConnection.Start().Wait();
                chathubProxy.Invoke("sendMessage", message).Wait();
            }
        }

        #endregion

        /// <summary>
        /// Chat connection state shared by CreateChatSignalR, SendChatSignalR and
        /// DisConnetChatSignalR.
        /// </summary>
        HubConnection chathubConnection;
        IHubProxy chathubProxy;

        /// <summary>
        /// Loads each worksheet into a DataTable named after the sheet. A missing file yields an
        /// empty DataSet, while a failure to open the file or to read any sheet yields null.
        /// </summary>
        public DataSet ExcelConvertDT(string filePath)
        {
            DataSet result = new DataSet();
            if (System.IO.File.Exists(filePath))
            {
                string strConn = "Provider=Microsoft.ACE.OLEDB.12.0;" + "Data Source=" + filePath + ";Extended Properties='Excel 12.0;HDR=Yes;IMEX=1';";

                // Any path containing ".xlsx" uses the ACE provider with the first row as headers
                // and IMEX=1 (mixed columns read as text). Every other path uses Jet 4.0 with
                // Excel 8.0.
                if (filePath.Contains(".xlsx"))
                    strConn = "Provider = Microsoft.Ace.OLEDB.12.0 ; Data Source = " + filePath + ";Extended Properties=\"Excel 12.0;HDR=Yes;IMEX=1\"";
                else
                    strConn = " Provider = Microsoft.Jet.OLEDB.4.0 ; Data Source = " + filePath + ";Extended Properties=Excel 8.0";
                OleDbConnection OleConn = null;
                OleConn = new OleDbConnection(strConn);
                try
                {
                    OleConn.Open();
                }
                catch (OleDbException)
                {
                    Console.WriteLine("OleDbException 请关闭文件");
                    return null;
                }


                DataSet ds;

                ds = new DataSet();

                List<string> listname = new List<string>();
                // Restricting the schema query to "TABLE" lists sheets and named ranges of the
                // workbook.
                DataTable sheetsName = OleConn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                foreach (DataRow row in sheetsName.Rows)
                {
                    // row[2] is the TABLE_NAME column. Names ending in "$", such as "Sheet1$", are
                    // kept, while range names with an inner "$", such as "Sheet1$Print_Area", are
                    // skipped.
                    if (!row["Table_Name"].ToString().Contains("$") || row[2].ToString().EndsWith("$"))
                    {
                        string n = row["Table_Name"].ToString(); 
                        listname.Add(n);
                    }
                }

                try
                {
                    for (int i = 0; i < listname.Count; i++)
                    {
                        // The table is added before it is filled, and since tables are added to a
                        // fresh DataSet in list order, index i in Tables[i] refers to this same
                        // sheet.
                        ds.Tables.Add(listname[i]);

                        string SQLText = listname[i];
                        string sqlbuf = "select * from [" + SQLText + "]";

                        OleDbDataAdapter OleAdap = new OleDbDataAdapter(sqlbuf, OleConn);

                        DataTable dtx = ds.Tables[i];
                        OleAdap.Fill(dtx);
                    }
                    result = ds;
                }
                catch (Exception)
                {
                    return null;
                }
                finally
                {
                    // Closes and disposes the connection after success and after a failed sheet
                    // read alike.
                    OleConn.Close();
                    OleConn.Dispose();
                }
            }

            return result;
        }
    }
}
