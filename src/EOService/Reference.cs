namespace ZENNOBEX.EOService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TbExchangeAgree", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class TbExchangeAgreeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid usertoken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string orderid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int operatorId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string loginname;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string leaveMsg;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public long disputeId;
        
        public TbExchangeAgreeRequest() {
        }
        
        public TbExchangeAgreeRequest(System.Guid usertoken, string orderid, int operatorId, string loginname, string leaveMsg, long disputeId) {
            this.usertoken = usertoken;
            this.orderid = orderid;
            this.operatorId = operatorId;
            this.loginname = loginname;
            this.leaveMsg = leaveMsg;
            this.disputeId = disputeId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TbExchangeAgreeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class TbExchangeAgreeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool TbExchangeAgreeResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errMsg;
        
        public TbExchangeAgreeResponse() {
        }
        
        public TbExchangeAgreeResponse(bool TbExchangeAgreeResult, string errMsg) {
            this.TbExchangeAgreeResult = TbExchangeAgreeResult;
            this.errMsg = errMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddExchangeMessage", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddExchangeMessageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long disputeId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string content;
        
        public AddExchangeMessageRequest() {
        }
        
        public AddExchangeMessageRequest(long disputeId, string content) {
            this.disputeId = disputeId;
            this.content = content;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddExchangeMessageResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddExchangeMessageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool AddExchangeMessageResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errMsg;
        
        public AddExchangeMessageResponse() {
        }
        
        public AddExchangeMessageResponse(bool AddExchangeMessageResult, string errMsg) {
            this.AddExchangeMessageResult = AddExchangeMessageResult;
            this.errMsg = errMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TbExchangeReturngoodsAgree", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class TbExchangeReturngoodsAgreeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid usertoken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string orderid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int operatorId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string loginname;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public long disputeId;
        
        public TbExchangeReturngoodsAgreeRequest() {
        }
        
        public TbExchangeReturngoodsAgreeRequest(System.Guid usertoken, string orderid, int operatorId, string loginname, long disputeId) {
            this.usertoken = usertoken;
            this.orderid = orderid;
            this.operatorId = operatorId;
            this.loginname = loginname;
            this.disputeId = disputeId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TbExchangeReturngoodsAgreeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class TbExchangeReturngoodsAgreeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool TbExchangeReturngoodsAgreeResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errMsg;
        
        public TbExchangeReturngoodsAgreeResponse() {
        }
        
        public TbExchangeReturngoodsAgreeResponse(bool TbExchangeReturngoodsAgreeResult, string errMsg) {
            this.TbExchangeReturngoodsAgreeResult = TbExchangeReturngoodsAgreeResult;
            this.errMsg = errMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TbExchangeReturngoodsRefuse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class TbExchangeReturngoodsRefuseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long disputeId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long sellerRefuseReasonId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string leaveMsg;
        
        public TbExchangeReturngoodsRefuseRequest() {
        }
        
        public TbExchangeReturngoodsRefuseRequest(long disputeId, long sellerRefuseReasonId, string leaveMsg) {
            this.disputeId = disputeId;
            this.sellerRefuseReasonId = sellerRefuseReasonId;
            this.leaveMsg = leaveMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TbExchangeReturngoodsRefuseResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class TbExchangeReturngoodsRefuseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool TbExchangeReturngoodsRefuseResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errMsg;
        
        public TbExchangeReturngoodsRefuseResponse() {
        }
        
        public TbExchangeReturngoodsRefuseResponse(bool TbExchangeReturngoodsRefuseResult, string errMsg) {
            this.TbExchangeReturngoodsRefuseResult = TbExchangeReturngoodsRefuseResult;
            this.errMsg = errMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TbExchangeConsigngoods", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class TbExchangeConsigngoodsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid usertoken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string orderid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int operatorId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string loginname;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public long disputeId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string logisticsNo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string logisticsCompanyName;
        
        public TbExchangeConsigngoodsRequest() {
        }
        
        public TbExchangeConsigngoodsRequest(System.Guid usertoken, string orderid, int operatorId, string loginname, long disputeId, string logisticsNo, string logisticsCompanyName) {
            this.usertoken = usertoken;
            this.orderid = orderid;
            this.operatorId = operatorId;
            this.loginname = loginname;
            this.disputeId = disputeId;
            this.logisticsNo = logisticsNo;
            this.logisticsCompanyName = logisticsCompanyName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TbExchangeConsigngoodsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class TbExchangeConsigngoodsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool TbExchangeConsigngoodsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errMsg;
        
        public TbExchangeConsigngoodsResponse() {
        }
        
        public TbExchangeConsigngoodsResponse(bool TbExchangeConsigngoodsResult, string errMsg) {
            this.TbExchangeConsigngoodsResult = TbExchangeConsigngoodsResult;
            this.errMsg = errMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCommunicationOnlineByTime_new", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCommunicationOnlineByTime_newRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.DateTime time;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string custamer;
        
        public GetCommunicationOnlineByTime_newRequest() {
        }
        
        public GetCommunicationOnlineByTime_newRequest(System.DateTime time, string type, string custamer) {
            this.time = time;
            this.type = type;
            this.custamer = custamer;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCommunicationOnlineByTime_newResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCommunicationOnlineByTime_newResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string result;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid communicationGuid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Guid statementguid;
        
        public GetCommunicationOnlineByTime_newResponse() {
        }
        
        public GetCommunicationOnlineByTime_newResponse(string result, System.Guid communicationGuid, System.Guid statementguid) {
            this.result = result;
            this.communicationGuid = communicationGuid;
            this.statementguid = statementguid;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TbExchangeResfuse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class TbExchangeResfuseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid usertoken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string orderid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int operatorId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string loginname;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string leavemsg;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public long disputeId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public long sellerRefuseReasonId;
        
        public TbExchangeResfuseRequest() {
        }
        
        public TbExchangeResfuseRequest(System.Guid usertoken, string orderid, int operatorId, string loginname, string leavemsg, long disputeId, long sellerRefuseReasonId) {
            this.usertoken = usertoken;
            this.orderid = orderid;
            this.operatorId = operatorId;
            this.loginname = loginname;
            this.leavemsg = leavemsg;
            this.disputeId = disputeId;
            this.sellerRefuseReasonId = sellerRefuseReasonId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TbExchangeResfuseResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class TbExchangeResfuseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool TbExchangeResfuseResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string errMsg;
        
        public TbExchangeResfuseResponse() {
        }
        
        public TbExchangeResfuseResponse(bool TbExchangeResfuseResult, string errMsg) {
            this.TbExchangeResfuseResult = TbExchangeResfuseResult;
            this.errMsg = errMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenProductHtmlsImage", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GenProductHtmlsImageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string layout;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string imageUrls;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int modulrHeight;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string sealLanguage;
        
        public GenProductHtmlsImageRequest() {
        }
        
        public GenProductHtmlsImageRequest(string layout, string imageUrls, int modulrHeight, string sealLanguage) {
            this.layout = layout;
            this.imageUrls = imageUrls;
            this.modulrHeight = modulrHeight;
            this.sealLanguage = sealLanguage;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenProductHtmlsImageResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GenProductHtmlsImageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GenProductHtmlsImageResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int modulrHeight;
        
        public GenProductHtmlsImageResponse() {
        }
        
        public GenProductHtmlsImageResponse(string GenProductHtmlsImageResult, int modulrHeight) {
            this.GenProductHtmlsImageResult = GenProductHtmlsImageResult;
            this.modulrHeight = modulrHeight;
        }
    }
}
