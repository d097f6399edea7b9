namespace ZENNOBEX.htmlService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RefundStatus", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class RefundStatus : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal P_TOTAL_AMOUNTField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal P_TOTAL_AMOUNT {
            get {
                return this.P_TOTAL_AMOUNTField;
            }
            set {
                if ((this.P_TOTAL_AMOUNTField.Equals(value) != true)) {
                    this.P_TOTAL_AMOUNTField = value;
                    this.RaisePropertyChanged("P_TOTAL_AMOUNT");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}


namespace ZENNOBEX.htmlService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ET_CheckPwdAuto", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ET_CheckPwdAutoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string pwd;
        
        public ET_CheckPwdAutoRequest() {
        }
        
        public ET_CheckPwdAutoRequest(string user, string pwd) {
            this.user = user;
            this.pwd = pwd;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ET_CheckPwdAutoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ET_CheckPwdAutoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string strresult;
        
        public ET_CheckPwdAutoResponse() {
        }
        
        public ET_CheckPwdAutoResponse(string strresult) {
            this.strresult = strresult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ET_syncAuto", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ET_syncAutoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string style;
        
        public ET_syncAutoRequest() {
        }
        
        public ET_syncAutoRequest(string style) {
            this.style = style;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ET_syncAutoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ET_syncAutoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string strresult;
        
        public ET_syncAutoResponse() {
        }
        
        public ET_syncAutoResponse(string strresult) {
            this.strresult = strresult;
        }
    }
}

namespace ZENNOBEX.htmlService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="htmlService.WSSoap")]
    public interface WSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ET_CheckPwdAuto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZENNOBEX.htmlService.ET_CheckPwdAutoResponse ET_CheckPwdAuto(ZENNOBEX.htmlService.ET_CheckPwdAutoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ET_CheckPwdAuto", ReplyAction="*")]
        System.Threading.Tasks.Task<ZENNOBEX.htmlService.ET_CheckPwdAutoResponse> ET_CheckPwdAutoAsync(ZENNOBEX.htmlService.ET_CheckPwdAutoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ET_syncAuto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZENNOBEX.htmlService.ET_syncAutoResponse ET_syncAuto(ZENNOBEX.htmlService.ET_syncAutoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ET_syncAuto", ReplyAction="*")]
        System.Threading.Tasks.Task<ZENNOBEX.htmlService.ET_syncAutoResponse> ET_syncAutoAsync(ZENNOBEX.htmlService.ET_syncAutoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HelloWorld", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string HelloWorld();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HelloWorld", ReplyAction="*")]
        System.Threading.Tasks.Task<string> HelloWorldAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTaobaoRefundStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZENNOBEX.htmlService.RefundStatus GetTaobaoRefundStatus(string txnt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTaobaoRefundStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<ZENNOBEX.htmlService.RefundStatus> GetTaobaoRefundStatusAsync(string txnt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetHtmlDetail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetHtmlDetail(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetHtmlDetail", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetHtmlDetailAsync(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetHtml", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetHtml(string site, string styleID, string colorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetHtml", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetHtmlAsync(string site, string styleID, string colorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetHtmltaobaobykey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetHtmltaobaobykey(string site, string styleID, string colorID, string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetHtmltaobaobykey", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetHtmltaobaobykeyAsync(string site, string styleID, string colorID, string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetYiHaoDianHtml", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetYiHaoDianHtml(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetYiHaoDianHtml", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetYiHaoDianHtmlAsync(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get360BuyAllHtml", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Get360BuyAllHtml(string site, string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get360BuyAllHtml", ReplyAction="*")]
        System.Threading.Tasks.Task<string> Get360BuyAllHtmlAsync(string site, string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTaoBaoSuggestStyles", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetTaoBaoSuggestStyles(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTaoBaoSuggestStyles", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetTaoBaoSuggestStylesAsync(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTaobaoByCate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetTaobaoByCate(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTaobaoByCate", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetTaobaoByCateAsync(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTaobaoByCate2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetTaobaoByCate2(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTaobaoByCate2", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetTaobaoByCate2Async(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadImageToTaobao", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string UploadImageToTaobao(string key, string path, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadImageToTaobao", ReplyAction="*")]
        System.Threading.Tasks.Task<string> UploadImageToTaobaoAsync(string key, string path, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadImageByChannel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string UploadImageByChannel(string key, string path, string type, int channel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadImageByChannel", ReplyAction="*")]
        System.Threading.Tasks.Task<string> UploadImageByChannelAsync(string key, string path, string type, int channel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadImageToTaobao2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string UploadImageToTaobao2(string key, string path, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadImageToTaobao2", ReplyAction="*")]
        System.Threading.Tasks.Task<string> UploadImageToTaobao2Async(string key, string path, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get360BuyPromotionBanner", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Get360BuyPromotionBanner(string site, string style, string color);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get360BuyPromotionBanner", ReplyAction="*")]
        System.Threading.Tasks.Task<string> Get360BuyPromotionBannerAsync(string site, string style, string color);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get360BuyStyleBanner", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Get360BuyStyleBanner(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get360BuyStyleBanner", ReplyAction="*")]
        System.Threading.Tasks.Task<string> Get360BuyStyleBannerAsync(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get360BuyHtmlDetail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Get360BuyHtmlDetail(string site, string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get360BuyHtmlDetail", ReplyAction="*")]
        System.Threading.Tasks.Task<string> Get360BuyHtmlDetailAsync(string site, string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get360HtmlByCate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Get360HtmlByCate(string site, string style, string color);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get360HtmlByCate", ReplyAction="*")]
        System.Threading.Tasks.Task<string> Get360HtmlByCateAsync(string site, string style, string color);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVJiaTopHtml", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetVJiaTopHtml(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVJiaTopHtml", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetVJiaTopHtmlAsync(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVJisHotSale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetVJisHotSale(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVJisHotSale", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetVJisHotSaleAsync(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get360HtmlByCate2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Get360HtmlByCate2(string site, string style, string color);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get360HtmlByCate2", ReplyAction="*")]
        System.Threading.Tasks.Task<string> Get360HtmlByCate2Async(string site, string style, string color);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get360BuySalsStyle", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Get360BuySalsStyle();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get360BuySalsStyle", ReplyAction="*")]
        System.Threading.Tasks.Task<string> Get360BuySalsStyleAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get360BuySalsStyle2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Get360BuySalsStyle2();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get360BuySalsStyle2", ReplyAction="*")]
        System.Threading.Tasks.Task<string> Get360BuySalsStyle2Async();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get360BuySalsStyle3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Get360BuySalsStyle3(string site, string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get360BuySalsStyle3", ReplyAction="*")]
        System.Threading.Tasks.Task<string> Get360BuySalsStyle3Async(string site, string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get360BuySalesStyleFeMale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Get360BuySalesStyleFeMale();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get360BuySalesStyleFeMale", ReplyAction="*")]
        System.Threading.Tasks.Task<string> Get360BuySalesStyleFeMaleAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get360BuySalesStyleFeMale3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Get360BuySalesStyleFeMale3(string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get360BuySalesStyleFeMale3", ReplyAction="*")]
        System.Threading.Tasks.Task<string> Get360BuySalesStyleFeMale3Async(string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get360BuySalesStyleKID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Get360BuySalesStyleKID(string site);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Get360BuySalesStyleKID", ReplyAction="*")]
        System.Threading.Tasks.Task<string> Get360BuySalesStyleKIDAsync(string site);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCID04Html", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetCID04Html(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCID04Html", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetCID04HtmlAsync(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckSizeChart", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CheckSizeChart(string style, string ostyle);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckSizeChart", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> CheckSizeChartAsync(string style, string ostyle);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckSizeChart2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CheckSizeChart2(string style, string ostyle, string shop);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckSizeChart2", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> CheckSizeChart2Async(string style, string ostyle, string shop);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCA138Html", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetCA138Html(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCA138Html", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetCA138HtmlAsync(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CA138HeaderHtml", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CA138HeaderHtml(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CA138HeaderHtml", ReplyAction="*")]
        System.Threading.Tasks.Task<string> CA138HeaderHtmlAsync(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAmazonHtml", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetAmazonHtml(string style, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAmazonHtml", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetAmazonHtmlAsync(string style, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GenMasterList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GenMasterList(string _shop);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GenMasterList", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GenMasterListAsync(string _shop);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckValidMaster", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CheckValidMaster(string _shop);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckValidMaster", ReplyAction="*")]
        System.Threading.Tasks.Task<string> CheckValidMasterAsync(string _shop);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendApplyMail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SendApplyMail(string _shop);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendApplyMail", ReplyAction="*")]
        System.Threading.Tasks.Task<string> SendApplyMailAsync(string _shop);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetOutList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetOutList(int channel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetOutList", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Data.DataSet> GetOutListAsync(int channel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GenDomain", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void GenDomain(int channel, string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GenDomain", ReplyAction="*")]
        System.Threading.Tasks.Task GenDomainAsync(int channel, string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ApproveOutLet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void ApproveOutLet(string style, string colr, string size, int channel, decimal money, string user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ApproveOutLet", ReplyAction="*")]
        System.Threading.Tasks.Task ApproveOutLetAsync(string style, string colr, string size, int channel, decimal money, string user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SellOut", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SellOut(string style, string colr, string size, int channel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SellOut", ReplyAction="*")]
        System.Threading.Tasks.Task SellOutAsync(string style, string colr, string size, int channel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckVJiaInvy", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CheckVJiaInvy(string item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckVJiaInvy", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> CheckVJiaInvyAsync(string item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MoveOutLet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void MoveOutLet(string style, string colr, string size, int frChannel, int toChannel, decimal money, string user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MoveOutLet", ReplyAction="*")]
        System.Threading.Tasks.Task MoveOutLetAsync(string style, string colr, string size, int frChannel, int toChannel, decimal money, string user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetOutLetSetting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetOutLetSetting();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetOutLetSetting", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Data.DataSet> GetOutLetSettingAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveOutLetSetting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SaveOutLetSetting(System.Data.DataTable dtSetting, System.Data.DataTable dtStock, string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveOutLetSetting", ReplyAction="*")]
        System.Threading.Tasks.Task SaveOutLetSettingAsync(System.Data.DataTable dtSetting, System.Data.DataTable dtStock, string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GenOutLetGoods", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void GenOutLetGoods();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GenOutLetGoods", ReplyAction="*")]
        System.Threading.Tasks.Task GenOutLetGoodsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetOutLetSkuDetail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetOutLetSkuDetail(int channel, string style, string color);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetOutLetSkuDetail", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Data.DataSet> GetOutLetSkuDetailAsync(int channel, string style, string color);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateOutLetPrice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void UpdateOutLetPrice(string style, string colr, string size, int channel, decimal money, string user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateOutLetPrice", ReplyAction="*")]
        System.Threading.Tasks.Task UpdateOutLetPriceAsync(string style, string colr, string size, int channel, decimal money, string user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckUserRole", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CheckUserRole(string prgm, string prop, string user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckUserRole", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> CheckUserRoleAsync(string prgm, string prop, string user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRetailList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetRetailList(string style, string frDate, string toDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRetailList", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Data.DataSet> GetRetailListAsync(string style, string frDate, string toDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteOutLetFromRetail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void DeleteOutLetFromRetail(string style, string date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteOutLetFromRetail", ReplyAction="*")]
        System.Threading.Tasks.Task DeleteOutLetFromRetailAsync(string style, string date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckColorPhotoByStyle", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CheckColorPhotoByStyle(string style, string colr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckColorPhotoByStyle", ReplyAction="*")]
        System.Threading.Tasks.Task<string> CheckColorPhotoByStyleAsync(string style, string colr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInputStyleList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetInputStyleList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInputStyleList", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Data.DataSet> GetInputStyleListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveInputStyle", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SaveInputStyle(string style, string color, string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveInputStyle", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> SaveInputStyleAsync(string style, string color, string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteInputStyle", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void DeleteInputStyle(string style, string color, string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteInputStyle", ReplyAction="*")]
        System.Threading.Tasks.Task DeleteInputStyleAsync(string style, string color, string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInputStyleDetail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetInputStyleDetail(string style, string color);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInputStyleDetail", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Data.DataSet> GetInputStyleDetailAsync(string style, string color);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSizeChat", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetSizeChat(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSizeChat", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetSizeChatAsync(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTBSuggestHtml", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetTBSuggestHtml(string styleid, string channel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTBSuggestHtml", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetTBSuggestHtmlAsync(string styleid, string channel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTBSuggestHtmlNew", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetTBSuggestHtmlNew(string styleid, string channel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTBSuggestHtmlNew", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetTBSuggestHtmlNewAsync(string styleid, string channel);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface WSSoapChannel : ZENNOBEX.htmlService.WSSoap, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class WSSoapClient : System.ServiceModel.ClientBase<ZENNOBEX.htmlService.WSSoap>, ZENNOBEX.htmlService.WSSoap {
        
        public WSSoapClient() {
        }
        
        public WSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
        ZENNOBEX.htmlService.ET_CheckPwdAutoResponse ZENNOBEX.htmlService.WSSoap.ET_CheckPwdAuto(ZENNOBEX.htmlService.ET_CheckPwdAutoRequest request) {
            return base.Channel.ET_CheckPwdAuto(request);
        }
        
        public string ET_CheckPwdAuto(string user, string pwd) {
            ZENNOBEX.htmlService.ET_CheckPwdAutoRequest inValue = new ZENNOBEX.htmlService.ET_CheckPwdAutoRequest();
            inValue.user = user;
            inValue.pwd = pwd;
            ZENNOBEX.htmlService.ET_CheckPwdAutoResponse retVal = ((ZENNOBEX.htmlService.WSSoap)(this)).ET_CheckPwdAuto(inValue);
            return retVal.strresult;
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.htmlService.ET_CheckPwdAutoResponse> ET_CheckPwdAutoAsync(ZENNOBEX.htmlService.ET_CheckPwdAutoRequest request) {
            return base.Channel.ET_CheckPwdAutoAsync(request);
        }
        
        [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
        ZENNOBEX.htmlService.ET_syncAutoResponse ZENNOBEX.htmlService.WSSoap.ET_syncAuto(ZENNOBEX.htmlService.ET_syncAutoRequest request) {
            return base.Channel.ET_syncAuto(request);
        }
        
        public string ET_syncAuto(string style) {
            ZENNOBEX.htmlService.ET_syncAutoRequest inValue = new ZENNOBEX.htmlService.ET_syncAutoRequest();
            inValue.style = style;
            ZENNOBEX.htmlService.ET_syncAutoResponse retVal = ((ZENNOBEX.htmlService.WSSoap)(this)).ET_syncAuto(inValue);
            return retVal.strresult;
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.htmlService.ET_syncAutoResponse> ET_syncAutoAsync(ZENNOBEX.htmlService.ET_syncAutoRequest request) {
            return base.Channel.ET_syncAutoAsync(request);
        }
        
        public string HelloWorld() {
            return base.Channel.HelloWorld();
        }
        
        public System.Threading.Tasks.Task<string> HelloWorldAsync() {
            return base.Channel.HelloWorldAsync();
        }
        
        public ZENNOBEX.htmlService.RefundStatus GetTaobaoRefundStatus(string txnt) {
            return base.Channel.GetTaobaoRefundStatus(txnt);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.htmlService.RefundStatus> GetTaobaoRefundStatusAsync(string txnt) {
            return base.Channel.GetTaobaoRefundStatusAsync(txnt);
        }
        
        public string GetHtmlDetail(string style) {
            return base.Channel.GetHtmlDetail(style);
        }
        
        public System.Threading.Tasks.Task<string> GetHtmlDetailAsync(string style) {
            return base.Channel.GetHtmlDetailAsync(style);
        }
        
        public string GetHtml(string site, string styleID, string colorID) {
            return base.Channel.GetHtml(site, styleID, colorID);
        }
        
        public System.Threading.Tasks.Task<string> GetHtmlAsync(string site, string styleID, string colorID) {
            return base.Channel.GetHtmlAsync(site, styleID, colorID);
        }
        
        public string GetHtmltaobaobykey(string site, string styleID, string colorID, string key) {
            return base.Channel.GetHtmltaobaobykey(site, styleID, colorID, key);
        }
        
        public System.Threading.Tasks.Task<string> GetHtmltaobaobykeyAsync(string site, string styleID, string colorID, string key) {
            return base.Channel.GetHtmltaobaobykeyAsync(site, styleID, colorID, key);
        }
        
        public string GetYiHaoDianHtml(string style) {
            return base.Channel.GetYiHaoDianHtml(style);
        }
        
        public System.Threading.Tasks.Task<string> GetYiHaoDianHtmlAsync(string style) {
            return base.Channel.GetYiHaoDianHtmlAsync(style);
        }
        
        public string Get360BuyAllHtml(string site, string style) {
            return base.Channel.Get360BuyAllHtml(site, style);
        }
        
        public System.Threading.Tasks.Task<string> Get360BuyAllHtmlAsync(string site, string style) {
            return base.Channel.Get360BuyAllHtmlAsync(site, style);
        }
        
        public string GetTaoBaoSuggestStyles(string style) {
            return base.Channel.GetTaoBaoSuggestStyles(style);
        }
        
        public System.Threading.Tasks.Task<string> GetTaoBaoSuggestStylesAsync(string style) {
            return base.Channel.GetTaoBaoSuggestStylesAsync(style);
        }
        
        public string GetTaobaoByCate(string style) {
            return base.Channel.GetTaobaoByCate(style);
        }
        
        public System.Threading.Tasks.Task<string> GetTaobaoByCateAsync(string style) {
            return base.Channel.GetTaobaoByCateAsync(style);
        }
        
        public string GetTaobaoByCate2(string style) {
            return base.Channel.GetTaobaoByCate2(style);
        }
        
        public System.Threading.Tasks.Task<string> GetTaobaoByCate2Async(string style) {
            return base.Channel.GetTaobaoByCate2Async(style);
        }
        
        public string UploadImageToTaobao(string key, string path, string type) {
            return base.Channel.UploadImageToTaobao(key, path, type);
        }
        
        public System.Threading.Tasks.Task<string> UploadImageToTaobaoAsync(string key, string path, string type) {
            return base.Channel.UploadImageToTaobaoAsync(key, path, type);
        }
        
        public string UploadImageByChannel(string key, string path, string type, int channel) {
            return base.Channel.UploadImageByChannel(key, path, type, channel);
        }
        
        public System.Threading.Tasks.Task<string> UploadImageByChannelAsync(string key, string path, string type, int channel) {
            return base.Channel.UploadImageByChannelAsync(key, path, type, channel);
        }
        
        public string UploadImageToTaobao2(string key, string path, string type) {
            return base.Channel.UploadImageToTaobao2(key, path, type);
        }
        
        public System.Threading.Tasks.Task<string> UploadImageToTaobao2Async(string key, string path, string type) {
            return base.Channel.UploadImageToTaobao2Async(key, path, type);
        }
        
        public string Get360BuyPromotionBanner(string site, string style, string color) {
            return base.Channel.Get360BuyPromotionBanner(site, style, color);
        }
        
        public System.Threading.Tasks.Task<string> Get360BuyPromotionBannerAsync(string site, string style, string color) {
            return base.Channel.Get360BuyPromotionBannerAsync(site, style, color);
        }
        
        public string Get360BuyStyleBanner(string style) {
            return base.Channel.Get360BuyStyleBanner(style);
        }
        
        public System.Threading.Tasks.Task<string> Get360BuyStyleBannerAsync(string style) {
            return base.Channel.Get360BuyStyleBannerAsync(style);
        }
        
        public string Get360BuyHtmlDetail(string site, string style) {
            return base.Channel.Get360BuyHtmlDetail(site, style);
        }
        
        public System.Threading.Tasks.Task<string> Get360BuyHtmlDetailAsync(string site, string style) {
            return base.Channel.Get360BuyHtmlDetailAsync(site, style);
        }
        
        public string Get360HtmlByCate(string site, string style, string color) {
            return base.Channel.Get360HtmlByCate(site, style, color);
        }
        
        public System.Threading.Tasks.Task<string> Get360HtmlByCateAsync(string site, string style, string color) {
            return base.Channel.Get360HtmlByCateAsync(site, style, color);
        }
        
        public string GetVJiaTopHtml(string style) {
            return base.Channel.GetVJiaTopHtml(style);
        }
        
        public System.Threading.Tasks.Task<string> GetVJiaTopHtmlAsync(string style) {
            return base.Channel.GetVJiaTopHtmlAsync(style);
        }
        
        public string GetVJisHotSale(string style) {
            return base.Channel.GetVJisHotSale(style);
        }
        
        public System.Threading.Tasks.Task<string> GetVJisHotSaleAsync(string style) {
            return base.Channel.GetVJisHotSaleAsync(style);
        }
        
        public string Get360HtmlByCate2(string site, string style, string color) {
            return base.Channel.Get360HtmlByCate2(site, style, color);
        }
        
        public System.Threading.Tasks.Task<string> Get360HtmlByCate2Async(string site, string style, string color) {
            return base.Channel.Get360HtmlByCate2Async(site, style, color);
        }
        
        public string Get360BuySalsStyle() {
            return base.Channel.Get360BuySalsStyle();
        }
        
        public System.Threading.Tasks.Task<string> Get360BuySalsStyleAsync() {
            return base.Channel.Get360BuySalsStyleAsync();
        }
        
        public string Get360BuySalsStyle2() {
            return base.Channel.Get360BuySalsStyle2();
        }
        
        public System.Threading.Tasks.Task<string> Get360BuySalsStyle2Async() {
            return base.Channel.Get360BuySalsStyle2Async();
        }
        
        public string Get360BuySalsStyle3(string site, string style) {
            return base.Channel.Get360BuySalsStyle3(site, style);
        }
        
        public System.Threading.Tasks.Task<string> Get360BuySalsStyle3Async(string site, string style) {
            return base.Channel.Get360BuySalsStyle3Async(site, style);
        }
        
        public string Get360BuySalesStyleFeMale() {
            return base.Channel.Get360BuySalesStyleFeMale();
        }
        
        public System.Threading.Tasks.Task<string> Get360BuySalesStyleFeMaleAsync() {
            return base.Channel.Get360BuySalesStyleFeMaleAsync();
        }
        
        public string Get360BuySalesStyleFeMale3(string key) {
            return base.Channel.Get360BuySalesStyleFeMale3(key);
        }
        
        public System.Threading.Tasks.Task<string> Get360BuySalesStyleFeMale3Async(string key) {
            return base.Channel.Get360BuySalesStyleFeMale3Async(key);
        }
        
        public string Get360BuySalesStyleKID(string site) {
            return base.Channel.Get360BuySalesStyleKID(site);
        }
        
        public System.Threading.Tasks.Task<string> Get360BuySalesStyleKIDAsync(string site) {
            return base.Channel.Get360BuySalesStyleKIDAsync(site);
        }
        
        public string GetCID04Html(string style) {
            return base.Channel.GetCID04Html(style);
        }
        
        public System.Threading.Tasks.Task<string> GetCID04HtmlAsync(string style) {
            return base.Channel.GetCID04HtmlAsync(style);
        }
        
        public bool CheckSizeChart(string style, string ostyle) {
            return base.Channel.CheckSizeChart(style, ostyle);
        }
        
        public System.Threading.Tasks.Task<bool> CheckSizeChartAsync(string style, string ostyle) {
            return base.Channel.CheckSizeChartAsync(style, ostyle);
        }
        
        public bool CheckSizeChart2(string style, string ostyle, string shop) {
            return base.Channel.CheckSizeChart2(style, ostyle, shop);
        }
        
        public System.Threading.Tasks.Task<bool> CheckSizeChart2Async(string style, string ostyle, string shop) {
            return base.Channel.CheckSizeChart2Async(style, ostyle, shop);
        }
        
        public string GetCA138Html(string style) {
            return base.Channel.GetCA138Html(style);
        }
        
        public System.Threading.Tasks.Task<string> GetCA138HtmlAsync(string style) {
            return base.Channel.GetCA138HtmlAsync(style);
        }
        
        public string CA138HeaderHtml(string style) {
            return base.Channel.CA138HeaderHtml(style);
        }
        
        public System.Threading.Tasks.Task<string> CA138HeaderHtmlAsync(string style) {
            return base.Channel.CA138HeaderHtmlAsync(style);
        }
        
        public string GetAmazonHtml(string style, int type) {
            return base.Channel.GetAmazonHtml(style, type);
        }
        
        public System.Threading.Tasks.Task<string> GetAmazonHtmlAsync(string style, int type) {
            return base.Channel.GetAmazonHtmlAsync(style, type);
        }
        
        public string GenMasterList(string _shop) {
            return base.Channel.GenMasterList(_shop);
        }
        
        public System.Threading.Tasks.Task<string> GenMasterListAsync(string _shop) {
            return base.Channel.GenMasterListAsync(_shop);
        }
        
        public string CheckValidMaster(string _shop) {
            return base.Channel.CheckValidMaster(_shop);
        }
        
        public System.Threading.Tasks.Task<string> CheckValidMasterAsync(string _shop) {
            return base.Channel.CheckValidMasterAsync(_shop);
        }
        
        public string SendApplyMail(string _shop) {
            return base.Channel.SendApplyMail(_shop);
        }
        
        public System.Threading.Tasks.Task<string> SendApplyMailAsync(string _shop) {
            return base.Channel.SendApplyMailAsync(_shop);
        }
        
        public System.Data.DataSet GetOutList(int channel) {
            return base.Channel.GetOutList(channel);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> GetOutListAsync(int channel) {
            return base.Channel.GetOutListAsync(channel);
        }
        
        public void GenDomain(int channel, string userName) {
            base.Channel.GenDomain(channel, userName);
        }
        
        public System.Threading.Tasks.Task GenDomainAsync(int channel, string userName) {
            return base.Channel.GenDomainAsync(channel, userName);
        }
        
        public void ApproveOutLet(string style, string colr, string size, int channel, decimal money, string user) {
            base.Channel.ApproveOutLet(style, colr, size, channel, money, user);
        }
        
        public System.Threading.Tasks.Task ApproveOutLetAsync(string style, string colr, string size, int channel, decimal money, string user) {
            return base.Channel.ApproveOutLetAsync(style, colr, size, channel, money, user);
        }
        
        public void SellOut(string style, string colr, string size, int channel) {
            base.Channel.SellOut(style, colr, size, channel);
        }
        
        public System.Threading.Tasks.Task SellOutAsync(string style, string colr, string size, int channel) {
            return base.Channel.SellOutAsync(style, colr, size, channel);
        }
        
        public bool CheckVJiaInvy(string item) {
            return base.Channel.CheckVJiaInvy(item);
        }
        
        public System.Threading.Tasks.Task<bool> CheckVJiaInvyAsync(string item) {
            return base.Channel.CheckVJiaInvyAsync(item);
        }
        
        public void MoveOutLet(string style, string colr, string size, int frChannel, int toChannel, decimal money, string user) {
            base.Channel.MoveOutLet(style, colr, size, frChannel, toChannel, money, user);
        }
        
        public System.Threading.Tasks.Task MoveOutLetAsync(string style, string colr, string size, int frChannel, int toChannel, decimal money, string user) {
            return base.Channel.MoveOutLetAsync(style, colr, size, frChannel, toChannel, money, user);
        }
        
        public System.Data.DataSet GetOutLetSetting() {
            return base.Channel.GetOutLetSetting();
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> GetOutLetSettingAsync() {
            return base.Channel.GetOutLetSettingAsync();
        }
        
        public void SaveOutLetSetting(System.Data.DataTable dtSetting, System.Data.DataTable dtStock, string userName) {
            base.Channel.SaveOutLetSetting(dtSetting, dtStock, userName);
        }
        
        public System.Threading.Tasks.Task SaveOutLetSettingAsync(System.Data.DataTable dtSetting, System.Data.DataTable dtStock, string userName) {
            return base.Channel.SaveOutLetSettingAsync(dtSetting, dtStock, userName);
        }
        
        public void GenOutLetGoods() {
            base.Channel.GenOutLetGoods();
        }
        
        public System.Threading.Tasks.Task GenOutLetGoodsAsync() {
            return base.Channel.GenOutLetGoodsAsync();
        }
        
        public System.Data.DataSet GetOutLetSkuDetail(int channel, string style, string color) {
            return base.Channel.GetOutLetSkuDetail(channel, style, color);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> GetOutLetSkuDetailAsync(int channel, string style, string color) {
            return base.Channel.GetOutLetSkuDetailAsync(channel, style, color);
        }
        
        public void UpdateOutLetPrice(string style, string colr, string size, int channel, decimal money, string user) {
            base.Channel.UpdateOutLetPrice(style, colr, size, channel, money, user);
        }
        
        public System.Threading.Tasks.Task UpdateOutLetPriceAsync(string style, string colr, string size, int channel, decimal money, string user) {
            return base.Channel.UpdateOutLetPriceAsync(style, colr, size, channel, money, user);
        }
        
        public bool CheckUserRole(string prgm, string prop, string user) {
            return base.Channel.CheckUserRole(prgm, prop, user);
        }
        
        public System.Threading.Tasks.Task<bool> CheckUserRoleAsync(string prgm, string prop, string user) {
            return base.Channel.CheckUserRoleAsync(prgm, prop, user);
        }
        
        public System.Data.DataSet GetRetailList(string style, string frDate, string toDate) {
            return base.Channel.GetRetailList(style, frDate, toDate);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> GetRetailListAsync(string style, string frDate, string toDate) {
            return base.Channel.GetRetailListAsync(style, frDate, toDate);
        }
        
        public void DeleteOutLetFromRetail(string style, string date) {
            base.Channel.DeleteOutLetFromRetail(style, date);
        }
        
        public System.Threading.Tasks.Task DeleteOutLetFromRetailAsync(string style, string date) {
            return base.Channel.DeleteOutLetFromRetailAsync(style, date);
        }
        
        public string CheckColorPhotoByStyle(string style, string colr) {
            return base.Channel.CheckColorPhotoByStyle(style, colr);
        }
        
        public System.Threading.Tasks.Task<string> CheckColorPhotoByStyleAsync(string style, string colr) {
            return base.Channel.CheckColorPhotoByStyleAsync(style, colr);
        }
        
        public System.Data.DataSet GetInputStyleList() {
            return base.Channel.GetInputStyleList();
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> GetInputStyleListAsync() {
            return base.Channel.GetInputStyleListAsync();
        }
        
        public bool SaveInputStyle(string style, string color, string userName) {
            return base.Channel.SaveInputStyle(style, color, userName);
        }
        
        public System.Threading.Tasks.Task<bool> SaveInputStyleAsync(string style, string color, string userName) {
            return base.Channel.SaveInputStyleAsync(style, color, userName);
        }
        
        public void DeleteInputStyle(string style, string color, string userName) {
            base.Channel.DeleteInputStyle(style, color, userName);
        }
        
        public System.Threading.Tasks.Task DeleteInputStyleAsync(string style, string color, string userName) {
            return base.Channel.DeleteInputStyleAsync(style, color, userName);
        }
        
        public System.Data.DataSet GetInputStyleDetail(string style, string color) {
            return base.Channel.GetInputStyleDetail(style, color);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> GetInputStyleDetailAsync(string style, string color) {
            return base.Channel.GetInputStyleDetailAsync(style, color);
        }
        
        public string GetSizeChat(string style) {
            return base.Channel.GetSizeChat(style);
        }
        
        public System.Threading.Tasks.Task<string> GetSizeChatAsync(string style) {
            return base.Channel.GetSizeChatAsync(style);
        }
        
        public string GetTBSuggestHtml(string styleid, string channel) {
            return base.Channel.GetTBSuggestHtml(styleid, channel);
        }
        
        public System.Threading.Tasks.Task<string> GetTBSuggestHtmlAsync(string styleid, string channel) {
            return base.Channel.GetTBSuggestHtmlAsync(styleid, channel);
        }
        
        public string GetTBSuggestHtmlNew(string styleid, string channel) {
            return base.Channel.GetTBSuggestHtmlNew(styleid, channel);
        }
        
        public System.Threading.Tasks.Task<string> GetTBSuggestHtmlNewAsync(string styleid, string channel) {
            return base.Channel.GetTBSuggestHtmlNewAsync(styleid, channel);
        }
    }
}
