namespace ZENNOBEX.EOService {
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EOServiceClient : System.ServiceModel.ClientBase<IEOService>, IEOService {
        
        public EOServiceClient() {
        }
        
        public EOServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EOServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EOServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EOServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZENNOBEX.EOService.TbExchangeAgreeResponse ZENNOBEX.EOService.IEOService.TbExchangeAgree(ZENNOBEX.EOService.TbExchangeAgreeRequest request) {
            return base.Channel.TbExchangeAgree(request);
        }
        
        public bool TbExchangeAgree(System.Guid usertoken, string orderid, int operatorId, string loginname, string leaveMsg, long disputeId, out string errMsg) {
            ZENNOBEX.EOService.TbExchangeAgreeRequest inValue = new ZENNOBEX.EOService.TbExchangeAgreeRequest();
            inValue.usertoken = usertoken;
            inValue.orderid = orderid;
            inValue.operatorId = operatorId;
            inValue.loginname = loginname;
            inValue.leaveMsg = leaveMsg;
            inValue.disputeId = disputeId;
            ZENNOBEX.EOService.TbExchangeAgreeResponse retVal = ((ZENNOBEX.EOService.IEOService)(this)).TbExchangeAgree(inValue);
            errMsg = retVal.errMsg;
            return retVal.TbExchangeAgreeResult;
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.TbExchangeAgreeResponse> TbExchangeAgreeAsync(ZENNOBEX.EOService.TbExchangeAgreeRequest request) {
            return base.Channel.TbExchangeAgreeAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZENNOBEX.EOService.AddExchangeMessageResponse ZENNOBEX.EOService.IEOService.AddExchangeMessage(ZENNOBEX.EOService.AddExchangeMessageRequest request) {
            return base.Channel.AddExchangeMessage(request);
        }
        
        public bool AddExchangeMessage(long disputeId, string content, out string errMsg) {
            ZENNOBEX.EOService.AddExchangeMessageRequest inValue = new ZENNOBEX.EOService.AddExchangeMessageRequest();
            inValue.disputeId = disputeId;
            inValue.content = content;
            ZENNOBEX.EOService.AddExchangeMessageResponse retVal = ((ZENNOBEX.EOService.IEOService)(this)).AddExchangeMessage(inValue);
            errMsg = retVal.errMsg;
            return retVal.AddExchangeMessageResult;
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.AddExchangeMessageResponse> AddExchangeMessageAsync(ZENNOBEX.EOService.AddExchangeMessageRequest request) {
            return base.Channel.AddExchangeMessageAsync(request);
        }
        
        public string GetRefundLogisticsAddressSearch() {
            return base.Channel.GetRefundLogisticsAddressSearch();
        }
        
        public System.Threading.Tasks.Task<string> GetRefundLogisticsAddressSearchAsync() {
            return base.Channel.GetRefundLogisticsAddressSearchAsync();
        }
        
        public System.Collections.Generic.KeyValuePair<int, string> SaveTaobaoExhangeReturnOrder(System.Guid usertoken, int operatorId, string orderid, ZENNOBEX.EOService.TmRefund[] exchangeSkus) {
            return base.Channel.SaveTaobaoExhangeReturnOrder(usertoken, operatorId, orderid, exchangeSkus);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<int, string>> SaveTaobaoExhangeReturnOrderAsync(System.Guid usertoken, int operatorId, string orderid, ZENNOBEX.EOService.TmRefund[] exchangeSkus) {
            return base.Channel.SaveTaobaoExhangeReturnOrderAsync(usertoken, operatorId, orderid, exchangeSkus);
        }
        
        public bool UpdateTbReturnOrderInfo_editOrderId(System.Guid usertoken, string orderid, string tbid, string neworderid, int opertorid) {
            return base.Channel.UpdateTbReturnOrderInfo_editOrderId(usertoken, orderid, tbid, neworderid, opertorid);
        }
        
        public System.Threading.Tasks.Task<bool> UpdateTbReturnOrderInfo_editOrderIdAsync(System.Guid usertoken, string orderid, string tbid, string neworderid, int opertorid) {
            return base.Channel.UpdateTbReturnOrderInfo_editOrderIdAsync(usertoken, orderid, tbid, neworderid, opertorid);
        }
        
        public ZENNOBEX.EOService.Process SavePurchaseHead(System.Guid UserToken, string market, System.DateTime hotdate, System.DateTime frdate, System.DateTime todate, string skun, decimal price) {
            return base.Channel.SavePurchaseHead(UserToken, market, hotdate, frdate, todate, skun, price);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SavePurchaseHeadAsync(System.Guid UserToken, string market, System.DateTime hotdate, System.DateTime frdate, System.DateTime todate, string skun, decimal price) {
            return base.Channel.SavePurchaseHeadAsync(UserToken, market, hotdate, frdate, todate, skun, price);
        }
        
        public string SavePurchaseDetail(System.Guid UserToken, string skun, string color, string size, int qty, string market) {
            return base.Channel.SavePurchaseDetail(UserToken, skun, color, size, qty, market);
        }
        
        public System.Threading.Tasks.Task<string> SavePurchaseDetailAsync(System.Guid UserToken, string skun, string color, string size, int qty, string market) {
            return base.Channel.SavePurchaseDetailAsync(UserToken, skun, color, size, qty, market);
        }
        
        public string SaveSealPhotoXml(string style, int sort, string xml, string modelId, string language) {
            return base.Channel.SaveSealPhotoXml(style, sort, xml, modelId, language);
        }
        
        public System.Threading.Tasks.Task<string> SaveSealPhotoXmlAsync(string style, int sort, string xml, string modelId, string language) {
            return base.Channel.SaveSealPhotoXmlAsync(style, sort, xml, modelId, language);
        }
        
        public string SaveSealPhotoXmlWithGroup(string style, int sort, string xml, string modelId, System.Guid groupID, string language) {
            return base.Channel.SaveSealPhotoXmlWithGroup(style, sort, xml, modelId, groupID, language);
        }
        
        public System.Threading.Tasks.Task<string> SaveSealPhotoXmlWithGroupAsync(string style, int sort, string xml, string modelId, System.Guid groupID, string language) {
            return base.Channel.SaveSealPhotoXmlWithGroupAsync(style, sort, xml, modelId, groupID, language);
        }
        
        public string SaveSealPhotoUsing(System.Guid groupID, string imageUrl) {
            return base.Channel.SaveSealPhotoUsing(groupID, imageUrl);
        }
        
        public System.Threading.Tasks.Task<string> SaveSealPhotoUsingAsync(System.Guid groupID, string imageUrl) {
            return base.Channel.SaveSealPhotoUsingAsync(groupID, imageUrl);
        }
        
        public string DeleteSealXmlByStyle(string style, string language) {
            return base.Channel.DeleteSealXmlByStyle(style, language);
        }
        
        public System.Threading.Tasks.Task<string> DeleteSealXmlByStyleAsync(string style, string language) {
            return base.Channel.DeleteSealXmlByStyleAsync(style, language);
        }
        
        public ZENNOBEX.EOService.SealPhotoXml[] GetSealPhotoXml(string style, string language) {
            return base.Channel.GetSealPhotoXml(style, language);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.SealPhotoXml[]> GetSealPhotoXmlAsync(string style, string language) {
            return base.Channel.GetSealPhotoXmlAsync(style, language);
        }
        
        public ZENNOBEX.EOService.ImageFile[] GetSealPhotoPaths(string styleID, string languageID) {
            return base.Channel.GetSealPhotoPaths(styleID, languageID);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.ImageFile[]> GetSealPhotoPathsAsync(string styleID, string languageID) {
            return base.Channel.GetSealPhotoPathsAsync(styleID, languageID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZENNOBEX.EOService.TbExchangeReturngoodsAgreeResponse ZENNOBEX.EOService.IEOService.TbExchangeReturngoodsAgree(ZENNOBEX.EOService.TbExchangeReturngoodsAgreeRequest request) {
            return base.Channel.TbExchangeReturngoodsAgree(request);
        }
        
        public bool TbExchangeReturngoodsAgree(System.Guid usertoken, string orderid, int operatorId, string loginname, long disputeId, out string errMsg) {
            ZENNOBEX.EOService.TbExchangeReturngoodsAgreeRequest inValue = new ZENNOBEX.EOService.TbExchangeReturngoodsAgreeRequest();
            inValue.usertoken = usertoken;
            inValue.orderid = orderid;
            inValue.operatorId = operatorId;
            inValue.loginname = loginname;
            inValue.disputeId = disputeId;
            ZENNOBEX.EOService.TbExchangeReturngoodsAgreeResponse retVal = ((ZENNOBEX.EOService.IEOService)(this)).TbExchangeReturngoodsAgree(inValue);
            errMsg = retVal.errMsg;
            return retVal.TbExchangeReturngoodsAgreeResult;
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.TbExchangeReturngoodsAgreeResponse> TbExchangeReturngoodsAgreeAsync(ZENNOBEX.EOService.TbExchangeReturngoodsAgreeRequest request) {
            return base.Channel.TbExchangeReturngoodsAgreeAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZENNOBEX.EOService.TbExchangeReturngoodsRefuseResponse ZENNOBEX.EOService.IEOService.TbExchangeReturngoodsRefuse(ZENNOBEX.EOService.TbExchangeReturngoodsRefuseRequest request) {
            return base.Channel.TbExchangeReturngoodsRefuse(request);
        }
        
        public bool TbExchangeReturngoodsRefuse(long disputeId, long sellerRefuseReasonId, string leaveMsg, out string errMsg) {
            ZENNOBEX.EOService.TbExchangeReturngoodsRefuseRequest inValue = new ZENNOBEX.EOService.TbExchangeReturngoodsRefuseRequest();
            inValue.disputeId = disputeId;
            inValue.sellerRefuseReasonId = sellerRefuseReasonId;
            inValue.leaveMsg = leaveMsg;
            ZENNOBEX.EOService.TbExchangeReturngoodsRefuseResponse retVal = ((ZENNOBEX.EOService.IEOService)(this)).TbExchangeReturngoodsRefuse(inValue);
            errMsg = retVal.errMsg;
            return retVal.TbExchangeReturngoodsRefuseResult;
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.TbExchangeReturngoodsRefuseResponse> TbExchangeReturngoodsRefuseAsync(ZENNOBEX.EOService.TbExchangeReturngoodsRefuseRequest request) {
            return base.Channel.TbExchangeReturngoodsRefuseAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZENNOBEX.EOService.TbExchangeConsigngoodsResponse ZENNOBEX.EOService.IEOService.TbExchangeConsigngoods(ZENNOBEX.EOService.TbExchangeConsigngoodsRequest request) {
            return base.Channel.TbExchangeConsigngoods(request);
        }
        
        public bool TbExchangeConsigngoods(System.Guid usertoken, string orderid, int operatorId, string loginname, long disputeId, string logisticsNo, string logisticsCompanyName, out string errMsg) {
            ZENNOBEX.EOService.TbExchangeConsigngoodsRequest inValue = new ZENNOBEX.EOService.TbExchangeConsigngoodsRequest();
            inValue.usertoken = usertoken;
            inValue.orderid = orderid;
            inValue.operatorId = operatorId;
            inValue.loginname = loginname;
            inValue.disputeId = disputeId;
            inValue.logisticsNo = logisticsNo;
            inValue.logisticsCompanyName = logisticsCompanyName;
            ZENNOBEX.EOService.TbExchangeConsigngoodsResponse retVal = ((ZENNOBEX.EOService.IEOService)(this)).TbExchangeConsigngoods(inValue);
            errMsg = retVal.errMsg;
            return retVal.TbExchangeConsigngoodsResult;
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.TbExchangeConsigngoodsResponse> TbExchangeConsigngoodsAsync(ZENNOBEX.EOService.TbExchangeConsigngoodsRequest request) {
            return base.Channel.TbExchangeConsigngoodsAsync(request);
        }
        
        public ZENNOBEX.EOService.ExpressCompany[] GetTbExpressCompany() {
            return base.Channel.GetTbExpressCompany();
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.ExpressCompany[]> GetTbExpressCompanyAsync() {
            return base.Channel.GetTbExpressCompanyAsync();
        }
        
        public ZENNOBEX.EOService.OrderHeader GetOrderExpressCompany(string createFrom, string orderid) {
            return base.Channel.GetOrderExpressCompany(createFrom, orderid);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderHeader> GetOrderExpressCompanyAsync(string createFrom, string orderid) {
            return base.Channel.GetOrderExpressCompanyAsync(createFrom, orderid);
        }
        
        public void AAAtest() {
            base.Channel.AAAtest();
        }
        
        public System.Threading.Tasks.Task AAAtestAsync() {
            return base.Channel.AAAtestAsync();
        }
        
        public string weixinLogin7day() {
            return base.Channel.weixinLogin7day();
        }
        
        public System.Threading.Tasks.Task<string> weixinLogin7dayAsync() {
            return base.Channel.weixinLogin7dayAsync();
        }
        
        public void insertWeixinPromotion(string msg) {
            base.Channel.insertWeixinPromotion(msg);
        }
        
        public System.Threading.Tasks.Task insertWeixinPromotionAsync(string msg) {
            return base.Channel.insertWeixinPromotionAsync(msg);
        }
        
        public System.Data.DataTable UpdateWechatPromptHeader() {
            return base.Channel.UpdateWechatPromptHeader();
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> UpdateWechatPromptHeaderAsync() {
            return base.Channel.UpdateWechatPromptHeaderAsync();
        }
        
        public System.Data.DataTable SerachWechatUser(string name) {
            return base.Channel.SerachWechatUser(name);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> SerachWechatUserAsync(string name) {
            return base.Channel.SerachWechatUserAsync(name);
        }
        
        public void Send2WechatTester(string msg, string openid) {
            base.Channel.Send2WechatTester(msg, openid);
        }
        
        public System.Threading.Tasks.Task Send2WechatTesterAsync(string msg, string openid) {
            return base.Channel.Send2WechatTesterAsync(msg, openid);
        }
        
        public string weixinLoginBetween(string negi, string ad) {
            return base.Channel.weixinLoginBetween(negi, ad);
        }
        
        public System.Threading.Tasks.Task<string> weixinLoginBetweenAsync(string negi, string ad) {
            return base.Channel.weixinLoginBetweenAsync(negi, ad);
        }
        
        public void insertWeixinPromotion_test(string msg, string begin, string end, int top, string extra, string send) {
            base.Channel.insertWeixinPromotion_test(msg, begin, end, top, extra, send);
        }
        
        public System.Threading.Tasks.Task insertWeixinPromotion_testAsync(string msg, string begin, string end, int top, string extra, string send) {
            return base.Channel.insertWeixinPromotion_testAsync(msg, begin, end, top, extra, send);
        }
        
        public ZENNOBEX.EOService.YinhuaHead GetPrintTeeWaitintOrder() {
            return base.Channel.GetPrintTeeWaitintOrder();
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.YinhuaHead> GetPrintTeeWaitintOrderAsync() {
            return base.Channel.GetPrintTeeWaitintOrderAsync();
        }
        
        public string PrintTee_GenProduceBatch(string brand, string market, string user, string mode) {
            return base.Channel.PrintTee_GenProduceBatch(brand, market, user, mode);
        }
        
        public System.Threading.Tasks.Task<string> PrintTee_GenProduceBatchAsync(string brand, string market, string user, string mode) {
            return base.Channel.PrintTee_GenProduceBatchAsync(brand, market, user, mode);
        }
        
        public string PrintTee_AddProduceBatchManual(ZENNOBEX.EOService.YinhuaItem[] items) {
            return base.Channel.PrintTee_AddProduceBatchManual(items);
        }
        
        public System.Threading.Tasks.Task<string> PrintTee_AddProduceBatchManualAsync(ZENNOBEX.EOService.YinhuaItem[] items) {
            return base.Channel.PrintTee_AddProduceBatchManualAsync(items);
        }
        
        public ZENNOBEX.EOService.YinhuaItem[] PrintTee_GetProducingBatch() {
            return base.Channel.PrintTee_GetProducingBatch();
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.YinhuaItem[]> PrintTee_GetProducingBatchAsync() {
            return base.Channel.PrintTee_GetProducingBatchAsync();
        }
        
        public ZENNOBEX.EOService.YinhuaItem[] PrintTee_GetProducingBatchBySearch(string gioOrdn) {
            return base.Channel.PrintTee_GetProducingBatchBySearch(gioOrdn);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.YinhuaItem[]> PrintTee_GetProducingBatchBySearchAsync(string gioOrdn) {
            return base.Channel.PrintTee_GetProducingBatchBySearchAsync(gioOrdn);
        }
        
        public ZENNOBEX.EOService.YinhuaHead PrintTee_GetProducingItems(string batchID, string isShowAll) {
            return base.Channel.PrintTee_GetProducingItems(batchID, isShowAll);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.YinhuaHead> PrintTee_GetProducingItemsAsync(string batchID, string isShowAll) {
            return base.Channel.PrintTee_GetProducingItemsAsync(batchID, isShowAll);
        }
        
        public ZENNOBEX.EOService.YinhuaHead PrintTee_GetProducingItemsBySearch(string batchID, string gioordn, string isShowAll) {
            return base.Channel.PrintTee_GetProducingItemsBySearch(batchID, gioordn, isShowAll);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.YinhuaHead> PrintTee_GetProducingItemsBySearchAsync(string batchID, string gioordn, string isShowAll) {
            return base.Channel.PrintTee_GetProducingItemsBySearchAsync(batchID, gioordn, isShowAll);
        }
        
        public ZENNOBEX.EOService.YinhuaHead PrintTee_GetProducingItemsByPageView(string batchID, string isShowAll) {
            return base.Channel.PrintTee_GetProducingItemsByPageView(batchID, isShowAll);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.YinhuaHead> PrintTee_GetProducingItemsByPageViewAsync(string batchID, string isShowAll) {
            return base.Channel.PrintTee_GetProducingItemsByPageViewAsync(batchID, isShowAll);
        }
        
        public string PrintTee_CompletePage(string batchID, ZENNOBEX.EOService.YinhuaItem[] items) {
            return base.Channel.PrintTee_CompletePage(batchID, items);
        }
        
        public System.Threading.Tasks.Task<string> PrintTee_CompletePageAsync(string batchID, ZENNOBEX.EOService.YinhuaItem[] items) {
            return base.Channel.PrintTee_CompletePageAsync(batchID, items);
        }
        
        public string PrintTee_CompleteSku(string batchID, string style) {
            return base.Channel.PrintTee_CompleteSku(batchID, style);
        }
        
        public System.Threading.Tasks.Task<string> PrintTee_CompleteSkuAsync(string batchID, string style) {
            return base.Channel.PrintTee_CompleteSkuAsync(batchID, style);
        }
        
        public string PrintTee_CloseBatchID(string batchID) {
            return base.Channel.PrintTee_CloseBatchID(batchID);
        }
        
        public System.Threading.Tasks.Task<string> PrintTee_CloseBatchIDAsync(string batchID) {
            return base.Channel.PrintTee_CloseBatchIDAsync(batchID);
        }
        
        public ZENNOBEX.EOService.YinhuaNoLocationResponse PrintTee_GetNoLocationItems() {
            return base.Channel.PrintTee_GetNoLocationItems();
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.YinhuaNoLocationResponse> PrintTee_GetNoLocationItemsAsync() {
            return base.Channel.PrintTee_GetNoLocationItemsAsync();
        }
        
        public ZENNOBEX.EOService.YinhuaNoLocationResponse PrintTee_GetHaveLocationItems() {
            return base.Channel.PrintTee_GetHaveLocationItems();
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.YinhuaNoLocationResponse> PrintTee_GetHaveLocationItemsAsync() {
            return base.Channel.PrintTee_GetHaveLocationItemsAsync();
        }
        
        public ZENNOBEX.EOService.YinhuaNoLocationResponse PrintTee_GetAllProcessItems() {
            return base.Channel.PrintTee_GetAllProcessItems();
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.YinhuaNoLocationResponse> PrintTee_GetAllProcessItemsAsync() {
            return base.Channel.PrintTee_GetAllProcessItemsAsync();
        }
        
        public System.Data.DataSet PrintTee_getInvy() {
            return base.Channel.PrintTee_getInvy();
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> PrintTee_getInvyAsync() {
            return base.Channel.PrintTee_getInvyAsync();
        }
        
        public string StyleActive_Gen_OrderID(string marketID, string operatorName, string cancel, System.Guid UserToken) {
            return base.Channel.StyleActive_Gen_OrderID(marketID, operatorName, cancel, UserToken);
        }
        
        public System.Threading.Tasks.Task<string> StyleActive_Gen_OrderIDAsync(string marketID, string operatorName, string cancel, System.Guid UserToken) {
            return base.Channel.StyleActive_Gen_OrderIDAsync(marketID, operatorName, cancel, UserToken);
        }
        
        public string StyleActive_Save_Detail(string marketID, int channel, string orderID, string stylecolor, System.DateTime warmupDate, System.DateTime onsaleDate, System.DateTime otherDate, string cancel, System.Guid UserToken) {
            return base.Channel.StyleActive_Save_Detail(marketID, channel, orderID, stylecolor, warmupDate, onsaleDate, otherDate, cancel, UserToken);
        }
        
        public System.Threading.Tasks.Task<string> StyleActive_Save_DetailAsync(string marketID, int channel, string orderID, string stylecolor, System.DateTime warmupDate, System.DateTime onsaleDate, System.DateTime otherDate, string cancel, System.Guid UserToken) {
            return base.Channel.StyleActive_Save_DetailAsync(marketID, channel, orderID, stylecolor, warmupDate, onsaleDate, otherDate, cancel, UserToken);
        }
        
        public int StyleActive_Save_Process(string marketID, string orderID, System.Guid UserToken) {
            return base.Channel.StyleActive_Save_Process(marketID, orderID, UserToken);
        }
        
        public System.Threading.Tasks.Task<int> StyleActive_Save_ProcessAsync(string marketID, string orderID, System.Guid UserToken) {
            return base.Channel.StyleActive_Save_ProcessAsync(marketID, orderID, UserToken);
        }
        
        public ZENNOBEX.EOService.StyleActiveHeader[] StyleActive_Get_List(string marketID, string stylecolor, string operatorName, System.Guid UserToken) {
            return base.Channel.StyleActive_Get_List(marketID, stylecolor, operatorName, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.StyleActiveHeader[]> StyleActive_Get_ListAsync(string marketID, string stylecolor, string operatorName, System.Guid UserToken) {
            return base.Channel.StyleActive_Get_ListAsync(marketID, stylecolor, operatorName, UserToken);
        }
        
        public ZENNOBEX.EOService.OrderExpress GetOrderExpressInformation(string OrderID, System.Guid UserToken) {
            return base.Channel.GetOrderExpressInformation(OrderID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderExpress> GetOrderExpressInformationAsync(string OrderID, System.Guid UserToken) {
            return base.Channel.GetOrderExpressInformationAsync(OrderID, UserToken);
        }
        
        public void WebChat_Save_Onseat(int operatorID, string status, string machineName, System.Guid UserToken) {
            base.Channel.WebChat_Save_Onseat(operatorID, status, machineName, UserToken);
        }
        
        public System.Threading.Tasks.Task WebChat_Save_OnseatAsync(int operatorID, string status, string machineName, System.Guid UserToken) {
            return base.Channel.WebChat_Save_OnseatAsync(operatorID, status, machineName, UserToken);
        }
        
        public ZENNOBEX.EOService.WebChat_Receive[] WebChat_GetReceives(int operatorID, System.Guid UserToken) {
            return base.Channel.WebChat_GetReceives(operatorID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.WebChat_Receive[]> WebChat_GetReceivesAsync(int operatorID, System.Guid UserToken) {
            return base.Channel.WebChat_GetReceivesAsync(operatorID, UserToken);
        }
        
        public ZENNOBEX.EOService.WebChat_Receive[] WebChat_GetReceives_GB(int operatorID, string market, System.Guid UserToken) {
            return base.Channel.WebChat_GetReceives_GB(operatorID, market, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.WebChat_Receive[]> WebChat_GetReceives_GBAsync(int operatorID, string market, System.Guid UserToken) {
            return base.Channel.WebChat_GetReceives_GBAsync(operatorID, market, UserToken);
        }
        
        public ZENNOBEX.EOService.WebChat_UserInfo[] WebChat_GetUserInfos(string parameters, System.Guid UserToken) {
            return base.Channel.WebChat_GetUserInfos(parameters, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.WebChat_UserInfo[]> WebChat_GetUserInfosAsync(string parameters, System.Guid UserToken) {
            return base.Channel.WebChat_GetUserInfosAsync(parameters, UserToken);
        }
        
        public ZENNOBEX.EOService.WebChat_Header WebChat_GetUserLastChat(string unionID, System.DateTime LastTime, int Top, System.Guid UserToken) {
            return base.Channel.WebChat_GetUserLastChat(unionID, LastTime, Top, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.WebChat_Header> WebChat_GetUserLastChatAsync(string unionID, System.DateTime LastTime, int Top, System.Guid UserToken) {
            return base.Channel.WebChat_GetUserLastChatAsync(unionID, LastTime, Top, UserToken);
        }
        
        public ZENNOBEX.EOService.Process WebChat_SaveSendWords(string unionID, int operatorID, string InOut, string MessageStr, string MediaType, string MediaPath, string MachineName, System.Guid UserToken) {
            return base.Channel.WebChat_SaveSendWords(unionID, operatorID, InOut, MessageStr, MediaType, MediaPath, MachineName, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> WebChat_SaveSendWordsAsync(string unionID, int operatorID, string InOut, string MessageStr, string MediaType, string MediaPath, string MachineName, System.Guid UserToken) {
            return base.Channel.WebChat_SaveSendWordsAsync(unionID, operatorID, InOut, MessageStr, MediaType, MediaPath, MachineName, UserToken);
        }
        
        public void WebChat_UserInfo_Save(string openid, string unionid, string nickname, string headimg, string sex, string country, string province, string city, System.Guid UserToken) {
            base.Channel.WebChat_UserInfo_Save(openid, unionid, nickname, headimg, sex, country, province, city, UserToken);
        }
        
        public System.Threading.Tasks.Task WebChat_UserInfo_SaveAsync(string openid, string unionid, string nickname, string headimg, string sex, string country, string province, string city, System.Guid UserToken) {
            return base.Channel.WebChat_UserInfo_SaveAsync(openid, unionid, nickname, headimg, sex, country, province, city, UserToken);
        }
        
        public void WebChat_UserInfo_Save_GB(string openid, string unionid, string nickname, string headimg, string sex, string country, string province, string city, string frommarket, string client, System.Guid UserToken) {
            base.Channel.WebChat_UserInfo_Save_GB(openid, unionid, nickname, headimg, sex, country, province, city, frommarket, client, UserToken);
        }
        
        public System.Threading.Tasks.Task WebChat_UserInfo_Save_GBAsync(string openid, string unionid, string nickname, string headimg, string sex, string country, string province, string city, string frommarket, string client, System.Guid UserToken) {
            return base.Channel.WebChat_UserInfo_Save_GBAsync(openid, unionid, nickname, headimg, sex, country, province, city, frommarket, client, UserToken);
        }
        
        public void WebChat_SaveMessage(string openid, System.DateTime trandate, int operatorid, string msg, string mediapath, string type, System.Guid UserToken) {
            base.Channel.WebChat_SaveMessage(openid, trandate, operatorid, msg, mediapath, type, UserToken);
        }
        
        public System.Threading.Tasks.Task WebChat_SaveMessageAsync(string openid, System.DateTime trandate, int operatorid, string msg, string mediapath, string type, System.Guid UserToken) {
            return base.Channel.WebChat_SaveMessageAsync(openid, trandate, operatorid, msg, mediapath, type, UserToken);
        }
        
        public void WebChat_SaveMessage_GB(string openid, System.DateTime trandate, int operatorid, string msg, string mediapath, string type, string msgfrom, System.Guid UserToken) {
            base.Channel.WebChat_SaveMessage_GB(openid, trandate, operatorid, msg, mediapath, type, msgfrom, UserToken);
        }
        
        public System.Threading.Tasks.Task WebChat_SaveMessage_GBAsync(string openid, System.DateTime trandate, int operatorid, string msg, string mediapath, string type, string msgfrom, System.Guid UserToken) {
            return base.Channel.WebChat_SaveMessage_GBAsync(openid, trandate, operatorid, msg, mediapath, type, msgfrom, UserToken);
        }
        
        public string WebChat_GetOperatorID(string openid, System.Guid UserToken) {
            return base.Channel.WebChat_GetOperatorID(openid, UserToken);
        }
        
        public System.Threading.Tasks.Task<string> WebChat_GetOperatorIDAsync(string openid, System.Guid UserToken) {
            return base.Channel.WebChat_GetOperatorIDAsync(openid, UserToken);
        }
        
        public ZENNOBEX.EOService.WebChat_ShortcutMsg[] WebChat_GetShortcutMsg(int operatorID, System.Guid UserToken) {
            return base.Channel.WebChat_GetShortcutMsg(operatorID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.WebChat_ShortcutMsg[]> WebChat_GetShortcutMsgAsync(int operatorID, System.Guid UserToken) {
            return base.Channel.WebChat_GetShortcutMsgAsync(operatorID, UserToken);
        }
        
        public string WebChat_GetMarketGroup(string market, System.Guid UserToken) {
            return base.Channel.WebChat_GetMarketGroup(market, UserToken);
        }
        
        public System.Threading.Tasks.Task<string> WebChat_GetMarketGroupAsync(string market, System.Guid UserToken) {
            return base.Channel.WebChat_GetMarketGroupAsync(market, UserToken);
        }
        
        public void WebChat_LogLoginToEO(int operatorid, string nickname, string openid, System.Guid UserToken) {
            base.Channel.WebChat_LogLoginToEO(operatorid, nickname, openid, UserToken);
        }
        
        public System.Threading.Tasks.Task WebChat_LogLoginToEOAsync(int operatorid, string nickname, string openid, System.Guid UserToken) {
            return base.Channel.WebChat_LogLoginToEOAsync(operatorid, nickname, openid, UserToken);
        }
        
        public void WebChat_LogLoginStatus(int operatorid, string stattus, System.Guid UserToken) {
            base.Channel.WebChat_LogLoginStatus(operatorid, stattus, UserToken);
        }
        
        public System.Threading.Tasks.Task WebChat_LogLoginStatusAsync(int operatorid, string stattus, System.Guid UserToken) {
            return base.Channel.WebChat_LogLoginStatusAsync(operatorid, stattus, UserToken);
        }
        
        public ZENNOBEX.EOService.HtmlKey[] GetHtmlByKey(string Keywords, string MarketID, string LanguageID, System.Guid UserToken) {
            return base.Channel.GetHtmlByKey(Keywords, MarketID, LanguageID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.HtmlKey[]> GetHtmlByKeyAsync(string Keywords, string MarketID, string LanguageID, System.Guid UserToken) {
            return base.Channel.GetHtmlByKeyAsync(Keywords, MarketID, LanguageID, UserToken);
        }
        
        public ZENNOBEX.EOService.Process SaveHtml(string BrandID, string MarketID, string HtmlKey, string levelID, string Title, string Html, bool Cancel, System.Guid UserToken) {
            return base.Channel.SaveHtml(BrandID, MarketID, HtmlKey, levelID, Title, Html, Cancel, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveHtmlAsync(string BrandID, string MarketID, string HtmlKey, string levelID, string Title, string Html, bool Cancel, System.Guid UserToken) {
            return base.Channel.SaveHtmlAsync(BrandID, MarketID, HtmlKey, levelID, Title, Html, Cancel, UserToken);
        }
        
        public void GenAutoCutPhotoList(ZENNOBEX.EOService.Photos[] pics, string user, int type, System.Guid UserToken) {
            base.Channel.GenAutoCutPhotoList(pics, user, type, UserToken);
        }
        
        public System.Threading.Tasks.Task GenAutoCutPhotoListAsync(ZENNOBEX.EOService.Photos[] pics, string user, int type, System.Guid UserToken) {
            return base.Channel.GenAutoCutPhotoListAsync(pics, user, type, UserToken);
        }
        
        public ZENNOBEX.EOService.AutoCutPhotos[] GetPhotosWaitCutList(System.Guid UserToken) {
            return base.Channel.GetPhotosWaitCutList(UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.AutoCutPhotos[]> GetPhotosWaitCutListAsync(System.Guid UserToken) {
            return base.Channel.GetPhotosWaitCutListAsync(UserToken);
        }
        
        public bool PhotoRecutUpdate(System.Guid oitem, System.Guid nitem, System.Guid UserToken) {
            return base.Channel.PhotoRecutUpdate(oitem, nitem, UserToken);
        }
        
        public System.Threading.Tasks.Task<bool> PhotoRecutUpdateAsync(System.Guid oitem, System.Guid nitem, System.Guid UserToken) {
            return base.Channel.PhotoRecutUpdateAsync(oitem, nitem, UserToken);
        }
        
        public void PhotoCutConfirm(System.Guid item, System.Guid UserToken) {
            base.Channel.PhotoCutConfirm(item, UserToken);
        }
        
        public System.Threading.Tasks.Task PhotoCutConfirmAsync(System.Guid item, System.Guid UserToken) {
            return base.Channel.PhotoCutConfirmAsync(item, UserToken);
        }
        
        public void PhotoCutSave(System.Guid item, System.Guid UserToken) {
            base.Channel.PhotoCutSave(item, UserToken);
        }
        
        public System.Threading.Tasks.Task PhotoCutSaveAsync(System.Guid item, System.Guid UserToken) {
            return base.Channel.PhotoCutSaveAsync(item, UserToken);
        }
        
        public void CustomerCutPhotoSetting(string file, string newfile, int uptype, int half, int type, int cutheight, int cutwidth, int left, int top, int height, int width, System.Guid UserToken) {
            base.Channel.CustomerCutPhotoSetting(file, newfile, uptype, half, type, cutheight, cutwidth, left, top, height, width, UserToken);
        }
        
        public System.Threading.Tasks.Task CustomerCutPhotoSettingAsync(string file, string newfile, int uptype, int half, int type, int cutheight, int cutwidth, int left, int top, int height, int width, System.Guid UserToken) {
            return base.Channel.CustomerCutPhotoSettingAsync(file, newfile, uptype, half, type, cutheight, cutwidth, left, top, height, width, UserToken);
        }
        
        public ZENNOBEX.EOService.CustomerService[] GetEmployeeByType(string type) {
            return base.Channel.GetEmployeeByType(type);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.CustomerService[]> GetEmployeeByTypeAsync(string type) {
            return base.Channel.GetEmployeeByTypeAsync(type);
        }
        
        public string GetSKUbyJDsku(string site, string code) {
            return base.Channel.GetSKUbyJDsku(site, code);
        }
        
        public System.Threading.Tasks.Task<string> GetSKUbyJDskuAsync(string site, string code) {
            return base.Channel.GetSKUbyJDskuAsync(site, code);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZENNOBEX.EOService.GetCommunicationOnlineByTime_newResponse ZENNOBEX.EOService.IEOService.GetCommunicationOnlineByTime_new(ZENNOBEX.EOService.GetCommunicationOnlineByTime_newRequest request) {
            return base.Channel.GetCommunicationOnlineByTime_new(request);
        }
        
        public string GetCommunicationOnlineByTime_new(System.DateTime time, string type, string custamer, out System.Guid communicationGuid, out System.Guid statementguid) {
            ZENNOBEX.EOService.GetCommunicationOnlineByTime_newRequest inValue = new ZENNOBEX.EOService.GetCommunicationOnlineByTime_newRequest();
            inValue.time = time;
            inValue.type = type;
            inValue.custamer = custamer;
            ZENNOBEX.EOService.GetCommunicationOnlineByTime_newResponse retVal = ((ZENNOBEX.EOService.IEOService)(this)).GetCommunicationOnlineByTime_new(inValue);
            communicationGuid = retVal.communicationGuid;
            statementguid = retVal.statementguid;
            return retVal.result;
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.GetCommunicationOnlineByTime_newResponse> GetCommunicationOnlineByTime_newAsync(ZENNOBEX.EOService.GetCommunicationOnlineByTime_newRequest request) {
            return base.Channel.GetCommunicationOnlineByTime_newAsync(request);
        }
        
        public int InsertCommunication(System.Guid communicationGuid, System.Guid statementGuid, string nickName, System.DateTime entertime, string type) {
            return base.Channel.InsertCommunication(communicationGuid, statementGuid, nickName, entertime, type);
        }
        
        public System.Threading.Tasks.Task<int> InsertCommunicationAsync(System.Guid communicationGuid, System.Guid statementGuid, string nickName, System.DateTime entertime, string type) {
            return base.Channel.InsertCommunicationAsync(communicationGuid, statementGuid, nickName, entertime, type);
        }
        
        public System.Data.DataSet GetDTStatementChat(System.Guid communicationGuid) {
            return base.Channel.GetDTStatementChat(communicationGuid);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> GetDTStatementChatAsync(System.Guid communicationGuid) {
            return base.Channel.GetDTStatementChatAsync(communicationGuid);
        }
        
        public int UpdateStatementChat(System.Guid statementGuid, System.Guid sequence, string words, string inout, System.DateTime time, string operatorID) {
            return base.Channel.UpdateStatementChat(statementGuid, sequence, words, inout, time, operatorID);
        }
        
        public System.Threading.Tasks.Task<int> UpdateStatementChatAsync(System.Guid statementGuid, System.Guid sequence, string words, string inout, System.DateTime time, string operatorID) {
            return base.Channel.UpdateStatementChatAsync(statementGuid, sequence, words, inout, time, operatorID);
        }
        
        public void InsertOnlineReception(System.Guid machineguid, System.Guid communicationguid, System.DateTime entertime, System.DateTime date, int responseoperatorid, System.DateTime responsetime, string customerip, System.DateTime endtime, System.DateTime lastcustomerpulse, System.Guid lastcustomerguid, string programType, int programid) {
            base.Channel.InsertOnlineReception(machineguid, communicationguid, entertime, date, responseoperatorid, responsetime, customerip, endtime, lastcustomerpulse, lastcustomerguid, programType, programid);
        }
        
        public System.Threading.Tasks.Task InsertOnlineReceptionAsync(System.Guid machineguid, System.Guid communicationguid, System.DateTime entertime, System.DateTime date, int responseoperatorid, System.DateTime responsetime, string customerip, System.DateTime endtime, System.DateTime lastcustomerpulse, System.Guid lastcustomerguid, string programType, int programid) {
            return base.Channel.InsertOnlineReceptionAsync(machineguid, communicationguid, entertime, date, responseoperatorid, responsetime, customerip, endtime, lastcustomerpulse, lastcustomerguid, programType, programid);
        }
        
        public ZENNOBEX.EOService.OnhandItem[] GetSkuidControllingOnhandItemsAllChannel(string marketID, string skuKeyword, System.Guid UserToken) {
            return base.Channel.GetSkuidControllingOnhandItemsAllChannel(marketID, skuKeyword, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.OnhandItem[]> GetSkuidControllingOnhandItemsAllChannelAsync(string marketID, string skuKeyword, System.Guid UserToken) {
            return base.Channel.GetSkuidControllingOnhandItemsAllChannelAsync(marketID, skuKeyword, UserToken);
        }
        
        public ZENNOBEX.EOService.OnhandItem[] GetControllingOnhandItemsAllChannel(string marketID, string skuKeyword, System.Guid UserToken) {
            return base.Channel.GetControllingOnhandItemsAllChannel(marketID, skuKeyword, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.OnhandItem[]> GetControllingOnhandItemsAllChannelAsync(string marketID, string skuKeyword, System.Guid UserToken) {
            return base.Channel.GetControllingOnhandItemsAllChannelAsync(marketID, skuKeyword, UserToken);
        }
        
        public string CheckOrderMoreThan3MonthByKeyword(string keyword, System.Guid UserToken) {
            return base.Channel.CheckOrderMoreThan3MonthByKeyword(keyword, UserToken);
        }
        
        public System.Threading.Tasks.Task<string> CheckOrderMoreThan3MonthByKeywordAsync(string keyword, System.Guid UserToken) {
            return base.Channel.CheckOrderMoreThan3MonthByKeywordAsync(keyword, UserToken);
        }
        
        public void CancelSearchOrderMoreThan3Month(string keyword) {
            base.Channel.CancelSearchOrderMoreThan3Month(keyword);
        }
        
        public System.Threading.Tasks.Task CancelSearchOrderMoreThan3MonthAsync(string keyword) {
            return base.Channel.CancelSearchOrderMoreThan3MonthAsync(keyword);
        }
        
        public void ReLoadOperatingOrders() {
            base.Channel.ReLoadOperatingOrders();
        }
        
        public System.Threading.Tasks.Task ReLoadOperatingOrdersAsync() {
            return base.Channel.ReLoadOperatingOrdersAsync();
        }
        
        public ZENNOBEX.EOService.InvetoryDetail[] GetSkuidOnHandDetail(string marketID, string skuKeyword, System.Guid UserToken, string currentsize) {
            return base.Channel.GetSkuidOnHandDetail(marketID, skuKeyword, UserToken, currentsize);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.InvetoryDetail[]> GetSkuidOnHandDetailAsync(string marketID, string skuKeyword, System.Guid UserToken, string currentsize) {
            return base.Channel.GetSkuidOnHandDetailAsync(marketID, skuKeyword, UserToken, currentsize);
        }
        
        public ZENNOBEX.EOService.InvetoryDetail[] GetSkuidAllSizeName(string marketid, string skuKeyword, string currentsize) {
            return base.Channel.GetSkuidAllSizeName(marketid, skuKeyword, currentsize);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.InvetoryDetail[]> GetSkuidAllSizeNameAsync(string marketid, string skuKeyword, string currentsize) {
            return base.Channel.GetSkuidAllSizeNameAsync(marketid, skuKeyword, currentsize);
        }
        
        public ZENNOBEX.EOService.FollowStatus[] GetFollowStatus(string marketID, string brandID) {
            return base.Channel.GetFollowStatus(marketID, brandID);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.FollowStatus[]> GetFollowStatusAsync(string marketID, string brandID) {
            return base.Channel.GetFollowStatusAsync(marketID, brandID);
        }
        
        public ZENNOBEX.EOService.FollowType[] GetCustFollowTypes(string marketID, string brandID) {
            return base.Channel.GetCustFollowTypes(marketID, brandID);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.FollowType[]> GetCustFollowTypesAsync(string marketID, string brandID) {
            return base.Channel.GetCustFollowTypesAsync(marketID, brandID);
        }
        
        public ZENNOBEX.EOService.FollowSearchResult[] GetCustomerSearchFollowResult(string brandID, string marketID, System.DateTime fromDate, System.DateTime toDate, int statusBit, int typeBit, string wait, string followID, string customerKeyWords, string requestor) {
            return base.Channel.GetCustomerSearchFollowResult(brandID, marketID, fromDate, toDate, statusBit, typeBit, wait, followID, customerKeyWords, requestor);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.FollowSearchResult[]> GetCustomerSearchFollowResultAsync(string brandID, string marketID, System.DateTime fromDate, System.DateTime toDate, int statusBit, int typeBit, string wait, string followID, string customerKeyWords, string requestor) {
            return base.Channel.GetCustomerSearchFollowResultAsync(brandID, marketID, fromDate, toDate, statusBit, typeBit, wait, followID, customerKeyWords, requestor);
        }
        
        public ZENNOBEX.EOService.FollowSearchResult[] GetFollowDetailByID(string followID) {
            return base.Channel.GetFollowDetailByID(followID);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.FollowSearchResult[]> GetFollowDetailByIDAsync(string followID) {
            return base.Channel.GetFollowDetailByIDAsync(followID);
        }
        
        public void UpdateFollowStatus(string brandID, string marketID, string followID, string statusBit, string typeBit, string operatorName) {
            base.Channel.UpdateFollowStatus(brandID, marketID, followID, statusBit, typeBit, operatorName);
        }
        
        public System.Threading.Tasks.Task UpdateFollowStatusAsync(string brandID, string marketID, string followID, string statusBit, string typeBit, string operatorName) {
            return base.Channel.UpdateFollowStatusAsync(brandID, marketID, followID, statusBit, typeBit, operatorName);
        }
        
        public void UpdateFollowRemark(string brandID, string marketID, string followID, string remark) {
            base.Channel.UpdateFollowRemark(brandID, marketID, followID, remark);
        }
        
        public System.Threading.Tasks.Task UpdateFollowRemarkAsync(string brandID, string marketID, string followID, string remark) {
            return base.Channel.UpdateFollowRemarkAsync(brandID, marketID, followID, remark);
        }
        
        public System.Collections.Generic.Dictionary<int, ZENNOBEX.EOService.FollowOrderDetail[]> GetFollowOrderInfo(string marketID, string brandID, int status, int type, decimal fromAmount, decimal toAmount, System.DateTime fromDate, System.DateTime toDate, string orderID, string userID, string wait, string psByFD, string skun, int postStatus, string pcChck, string pcChannel) {
            return base.Channel.GetFollowOrderInfo(marketID, brandID, status, type, fromAmount, toAmount, fromDate, toDate, orderID, userID, wait, psByFD, skun, postStatus, pcChck, pcChannel);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, ZENNOBEX.EOService.FollowOrderDetail[]>> GetFollowOrderInfoAsync(string marketID, string brandID, int status, int type, decimal fromAmount, decimal toAmount, System.DateTime fromDate, System.DateTime toDate, string orderID, string userID, string wait, string psByFD, string skun, int postStatus, string pcChck, string pcChannel) {
            return base.Channel.GetFollowOrderInfoAsync(marketID, brandID, status, type, fromAmount, toAmount, fromDate, toDate, orderID, userID, wait, psByFD, skun, postStatus, pcChck, pcChannel);
        }
        
        public ZENNOBEX.EOService.CustomerShoppingHistory[] GetCustomerShoppingHistory(System.Guid customerGuid, string marketID) {
            return base.Channel.GetCustomerShoppingHistory(customerGuid, marketID);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.CustomerShoppingHistory[]> GetCustomerShoppingHistoryAsync(System.Guid customerGuid, string marketID) {
            return base.Channel.GetCustomerShoppingHistoryAsync(customerGuid, marketID);
        }
        
        public ZENNOBEX.EOService.CustomerShoppingHistoryDetail GetCustomerShoppingHistoryDetail(string marketID, string shop, System.DateTime date, string crid, int invo) {
            return base.Channel.GetCustomerShoppingHistoryDetail(marketID, shop, date, crid, invo);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.CustomerShoppingHistoryDetail> GetCustomerShoppingHistoryDetailAsync(string marketID, string shop, System.DateTime date, string crid, int invo) {
            return base.Channel.GetCustomerShoppingHistoryDetailAsync(marketID, shop, date, crid, invo);
        }
        
        public ZENNOBEX.EOService.CommunicationHistory[] GetCustomerCommunicationHistory(System.Guid communicationguid, System.Guid customerguid, int more, string type, System.DateTime todate) {
            return base.Channel.GetCustomerCommunicationHistory(communicationguid, customerguid, more, type, todate);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.CommunicationHistory[]> GetCustomerCommunicationHistoryAsync(System.Guid communicationguid, System.Guid customerguid, int more, string type, System.DateTime todate) {
            return base.Channel.GetCustomerCommunicationHistoryAsync(communicationguid, customerguid, more, type, todate);
        }
        
        public void LogSaveCustomerInfo(System.Guid usertoken, string operatorID, string ip, System.Guid customerUgid, string remark) {
            base.Channel.LogSaveCustomerInfo(usertoken, operatorID, ip, customerUgid, remark);
        }
        
        public System.Threading.Tasks.Task LogSaveCustomerInfoAsync(System.Guid usertoken, string operatorID, string ip, System.Guid customerUgid, string remark) {
            return base.Channel.LogSaveCustomerInfoAsync(usertoken, operatorID, ip, customerUgid, remark);
        }
        
        public ZENNOBEX.EOService.CommunicationSMS[] GetCommunicationSMS(System.Guid communicationguid, System.DateTime lasttime) {
            return base.Channel.GetCommunicationSMS(communicationguid, lasttime);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.CommunicationSMS[]> GetCommunicationSMSAsync(System.Guid communicationguid, System.DateTime lasttime) {
            return base.Channel.GetCommunicationSMSAsync(communicationguid, lasttime);
        }
        
        public ZENNOBEX.EOService.CommunicationAmount GetCommunicationAmount(System.Guid customerid, System.DateTime todate) {
            return base.Channel.GetCommunicationAmount(customerid, todate);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.CommunicationAmount> GetCommunicationAmountAsync(System.Guid customerid, System.DateTime todate) {
            return base.Channel.GetCommunicationAmountAsync(customerid, todate);
        }
        
        public ZENNOBEX.EOService.CommunicationEmail[] GetCommunicationEmail(System.Guid statementguid) {
            return base.Channel.GetCommunicationEmail(statementguid);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.CommunicationEmail[]> GetCommunicationEmailAsync(System.Guid statementguid) {
            return base.Channel.GetCommunicationEmailAsync(statementguid);
        }
        
        public ZENNOBEX.EOService.CommunicationChat[] GetCommunicationChat(System.Guid communicationguid, System.DateTime lasttime, int preshow) {
            return base.Channel.GetCommunicationChat(communicationguid, lasttime, preshow);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.CommunicationChat[]> GetCommunicationChatAsync(System.Guid communicationguid, System.DateTime lasttime, int preshow) {
            return base.Channel.GetCommunicationChatAsync(communicationguid, lasttime, preshow);
        }
        
        public ZENNOBEX.EOService.CommunicationStranger[] GetStranger(string phone) {
            return base.Channel.GetStranger(phone);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.CommunicationStranger[]> GetStrangerAsync(string phone) {
            return base.Channel.GetStrangerAsync(phone);
        }
        
        public ZENNOBEX.EOService.CommunicationPhone[] GetCommunicationPhone(System.Guid communicationguid, System.DateTime lasttime) {
            return base.Channel.GetCommunicationPhone(communicationguid, lasttime);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.CommunicationPhone[]> GetCommunicationPhoneAsync(System.Guid communicationguid, System.DateTime lasttime) {
            return base.Channel.GetCommunicationPhoneAsync(communicationguid, lasttime);
        }
        
        public ZENNOBEX.EOService.CommunicationWX[] GetCommunicationWX(string openid, System.DateTime mestime) {
            return base.Channel.GetCommunicationWX(openid, mestime);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.CommunicationWX[]> GetCommunicationWXAsync(string openid, System.DateTime mestime) {
            return base.Channel.GetCommunicationWXAsync(openid, mestime);
        }
        
        public bool ChangeCustomerPassword(System.Guid usertoken, string operatorName, string CustromerLoginName) {
            return base.Channel.ChangeCustomerPassword(usertoken, operatorName, CustromerLoginName);
        }
        
        public System.Threading.Tasks.Task<bool> ChangeCustomerPasswordAsync(System.Guid usertoken, string operatorName, string CustromerLoginName) {
            return base.Channel.ChangeCustomerPasswordAsync(usertoken, operatorName, CustromerLoginName);
        }
        
        public void LogSearchCustomerInfo(System.Guid usertoken, string operatorID, string ip, System.Guid customerUgid, string msg) {
            base.Channel.LogSearchCustomerInfo(usertoken, operatorID, ip, customerUgid, msg);
        }
        
        public System.Threading.Tasks.Task LogSearchCustomerInfoAsync(System.Guid usertoken, string operatorID, string ip, System.Guid customerUgid, string msg) {
            return base.Channel.LogSearchCustomerInfoAsync(usertoken, operatorID, ip, customerUgid, msg);
        }
        
        public void SendSmsForPasswordChange(System.Guid usertoken, string fullname, string mobile, string gender, System.Guid customerguid) {
            base.Channel.SendSmsForPasswordChange(usertoken, fullname, mobile, gender, customerguid);
        }
        
        public System.Threading.Tasks.Task SendSmsForPasswordChangeAsync(System.Guid usertoken, string fullname, string mobile, string gender, System.Guid customerguid) {
            return base.Channel.SendSmsForPasswordChangeAsync(usertoken, fullname, mobile, gender, customerguid);
        }
        
        public bool IsAllowedToViewCustomerInfo(System.Guid usertoken, string operatorID) {
            return base.Channel.IsAllowedToViewCustomerInfo(usertoken, operatorID);
        }
        
        public System.Threading.Tasks.Task<bool> IsAllowedToViewCustomerInfoAsync(System.Guid usertoken, string operatorID) {
            return base.Channel.IsAllowedToViewCustomerInfoAsync(usertoken, operatorID);
        }
        
        public ZENNOBEX.EOService.Category[] GetAllStandardCategories(System.Guid usertoken) {
            return base.Channel.GetAllStandardCategories(usertoken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Category[]> GetAllStandardCategoriesAsync(System.Guid usertoken) {
            return base.Channel.GetAllStandardCategoriesAsync(usertoken);
        }
        
        public string[] GetAllCategorySite(System.Guid token) {
            return base.Channel.GetAllCategorySite(token);
        }
        
        public System.Threading.Tasks.Task<string[]> GetAllCategorySiteAsync(System.Guid token) {
            return base.Channel.GetAllCategorySiteAsync(token);
        }
        
        public System.Collections.Generic.Dictionary<string, string> GetAllCategorySite_1(System.Guid token) {
            return base.Channel.GetAllCategorySite_1(token);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> GetAllCategorySite_1Async(System.Guid token) {
            return base.Channel.GetAllCategorySite_1Async(token);
        }
        
        public string GetNickName(string username) {
            return base.Channel.GetNickName(username);
        }
        
        public System.Threading.Tasks.Task<string> GetNickNameAsync(string username) {
            return base.Channel.GetNickNameAsync(username);
        }
        
        public void SetNickName(string username, string newnickname, System.Guid UserToken) {
            base.Channel.SetNickName(username, newnickname, UserToken);
        }
        
        public System.Threading.Tasks.Task SetNickNameAsync(string username, string newnickname, System.Guid UserToken) {
            return base.Channel.SetNickNameAsync(username, newnickname, UserToken);
        }
        
        public ZENNOBEX.EOService.Category[] GetCategoryNamesBySite(System.Guid token, string site, string keywords) {
            return base.Channel.GetCategoryNamesBySite(token, site, keywords);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Category[]> GetCategoryNamesBySiteAsync(System.Guid token, string site, string keywords) {
            return base.Channel.GetCategoryNamesBySiteAsync(token, site, keywords);
        }
        
        public ZENNOBEX.EOService.CustomerGB[] GetCustomerGB(string marketID, System.Guid customerguid) {
            return base.Channel.GetCustomerGB(marketID, customerguid);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.CustomerGB[]> GetCustomerGBAsync(string marketID, System.Guid customerguid) {
            return base.Channel.GetCustomerGBAsync(marketID, customerguid);
        }
        
        public ZENNOBEX.EOService.Category[] GetStandardCategoryWithAssociatedCategory(System.Guid usertoken, string standardCatg) {
            return base.Channel.GetStandardCategoryWithAssociatedCategory(usertoken, standardCatg);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Category[]> GetStandardCategoryWithAssociatedCategoryAsync(System.Guid usertoken, string standardCatg) {
            return base.Channel.GetStandardCategoryWithAssociatedCategoryAsync(usertoken, standardCatg);
        }
        
        public ZENNOBEX.EOService.DropDetail[] GetDropDetail(string styleID) {
            return base.Channel.GetDropDetail(styleID);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.DropDetail[]> GetDropDetailAsync(string styleID) {
            return base.Channel.GetDropDetailAsync(styleID);
        }
        
        public string[] GetExistSkun(string style, string marketid, string langID) {
            return base.Channel.GetExistSkun(style, marketid, langID);
        }
        
        public System.Threading.Tasks.Task<string[]> GetExistSkunAsync(string style, string marketid, string langID) {
            return base.Channel.GetExistSkunAsync(style, marketid, langID);
        }
        
        public ZENNOBEX.EOService.Process SaveStyleTag(System.Guid UserToken, string stylecolor, string name, string element, string material, string standrad, string safe, string checknum, string g1, string sizerate, string wash, string price, string colors, string skunid) {
            return base.Channel.SaveStyleTag(UserToken, stylecolor, name, element, material, standrad, safe, checknum, g1, sizerate, wash, price, colors, skunid);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveStyleTagAsync(System.Guid UserToken, string stylecolor, string name, string element, string material, string standrad, string safe, string checknum, string g1, string sizerate, string wash, string price, string colors, string skunid) {
            return base.Channel.SaveStyleTagAsync(UserToken, stylecolor, name, element, material, standrad, safe, checknum, g1, sizerate, wash, price, colors, skunid);
        }
        
        public ZENNOBEX.EOService.Color[] GetColorByStyle(string market, string styleID, string language, System.Guid UserToken) {
            return base.Channel.GetColorByStyle(market, styleID, language, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Color[]> GetColorByStyleAsync(string market, string styleID, string language, System.Guid UserToken) {
            return base.Channel.GetColorByStyleAsync(market, styleID, language, UserToken);
        }
        
        public ZENNOBEX.EOService.GetDTStyleInEshopByFirst5Digits[] GetDTStyleByFirst5D(string first5style) {
            return base.Channel.GetDTStyleByFirst5D(first5style);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.GetDTStyleInEshopByFirst5Digits[]> GetDTStyleByFirst5DAsync(string first5style) {
            return base.Channel.GetDTStyleByFirst5DAsync(first5style);
        }
        
        public ZENNOBEX.EOService.Process SaveProfile(System.Guid customerid, string firstname, string lastname, string gender, string mobile, string telhome1, string telhome2, string telhome3, string loginEmail, string post, System.DateTime brithday, string Address, string cityid, System.Guid UserToken) {
            return base.Channel.SaveProfile(customerid, firstname, lastname, gender, mobile, telhome1, telhome2, telhome3, loginEmail, post, brithday, Address, cityid, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveProfileAsync(System.Guid customerid, string firstname, string lastname, string gender, string mobile, string telhome1, string telhome2, string telhome3, string loginEmail, string post, System.DateTime brithday, string Address, string cityid, System.Guid UserToken) {
            return base.Channel.SaveProfileAsync(customerid, firstname, lastname, gender, mobile, telhome1, telhome2, telhome3, loginEmail, post, brithday, Address, cityid, UserToken);
        }
        
        public bool SetAssociatedCategory(System.Guid usertoken, string standardCatg, string siteCatgs) {
            return base.Channel.SetAssociatedCategory(usertoken, standardCatg, siteCatgs);
        }
        
        public System.Threading.Tasks.Task<bool> SetAssociatedCategoryAsync(System.Guid usertoken, string standardCatg, string siteCatgs) {
            return base.Channel.SetAssociatedCategoryAsync(usertoken, standardCatg, siteCatgs);
        }
        
        public ZENNOBEX.EOService.StandardProperty[] GetStandardPropertyOption(string isLazada) {
            return base.Channel.GetStandardPropertyOption(isLazada);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.StandardProperty[]> GetStandardPropertyOptionAsync(string isLazada) {
            return base.Channel.GetStandardPropertyOptionAsync(isLazada);
        }
        
        public ZENNOBEX.EOService.PropertyOfSite[] GetStylePropertiesView(string styleid, string langid) {
            return base.Channel.GetStylePropertiesView(styleid, langid);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.PropertyOfSite[]> GetStylePropertiesViewAsync(string styleid, string langid) {
            return base.Channel.GetStylePropertiesViewAsync(styleid, langid);
        }
        
        public ZENNOBEX.EOService.PropertySite[] GetPropertySites(string styleid, string langid) {
            return base.Channel.GetPropertySites(styleid, langid);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.PropertySite[]> GetPropertySitesAsync(string styleid, string langid) {
            return base.Channel.GetPropertySitesAsync(styleid, langid);
        }
        
        public ZENNOBEX.EOService.StandardProperty[] GetStandardPropertyByStyle(string styleid) {
            return base.Channel.GetStandardPropertyByStyle(styleid);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.StandardProperty[]> GetStandardPropertyByStyleAsync(string styleid) {
            return base.Channel.GetStandardPropertyByStyleAsync(styleid);
        }
        
        public void SavePropertyOptionNew(int ppProp, int ppOptn, string[] siteChoice) {
            base.Channel.SavePropertyOptionNew(ppProp, ppOptn, siteChoice);
        }
        
        public System.Threading.Tasks.Task SavePropertyOptionNewAsync(int ppProp, int ppOptn, string[] siteChoice) {
            return base.Channel.SavePropertyOptionNewAsync(ppProp, ppOptn, siteChoice);
        }
        
        public ZENNOBEX.EOService.StandContProOpt[] GetStandardPropertyOptionConnectionByStyle(string styleid) {
            return base.Channel.GetStandardPropertyOptionConnectionByStyle(styleid);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.StandContProOpt[]> GetStandardPropertyOptionConnectionByStyleAsync(string styleid) {
            return base.Channel.GetStandardPropertyOptionConnectionByStyleAsync(styleid);
        }
        
        public void SaveProductOptions(System.Guid usertoken, string styleid, ZENNOBEX.EOService.PropertyOfSite[] properties) {
            base.Channel.SaveProductOptions(usertoken, styleid, properties);
        }
        
        public System.Threading.Tasks.Task SaveProductOptionsAsync(System.Guid usertoken, string styleid, ZENNOBEX.EOService.PropertyOfSite[] properties) {
            return base.Channel.SaveProductOptionsAsync(usertoken, styleid, properties);
        }
        
        public bool UpdateTbReturnOrderInfo(System.Guid usertoken, string tborder, string tbDisputeId, string returnsku, string exchangesku) {
            return base.Channel.UpdateTbReturnOrderInfo(usertoken, tborder, tbDisputeId, returnsku, exchangesku);
        }
        
        public System.Threading.Tasks.Task<bool> UpdateTbReturnOrderInfoAsync(System.Guid usertoken, string tborder, string tbDisputeId, string returnsku, string exchangesku) {
            return base.Channel.UpdateTbReturnOrderInfoAsync(usertoken, tborder, tbDisputeId, returnsku, exchangesku);
        }
        
        public ZENNOBEX.EOService.RefundMessage[] GetRefundMessageDomains(System.Guid usertoken, long disputeid) {
            return base.Channel.GetRefundMessageDomains(usertoken, disputeid);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.RefundMessage[]> GetRefundMessageDomainsAsync(System.Guid usertoken, long disputeid) {
            return base.Channel.GetRefundMessageDomainsAsync(usertoken, disputeid);
        }
        
        public System.Collections.Generic.Dictionary<long, string> ExchangeRefusereason(System.Guid usertoken, long disputeId) {
            return base.Channel.ExchangeRefusereason(usertoken, disputeId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<long, string>> ExchangeRefusereasonAsync(System.Guid usertoken, long disputeId) {
            return base.Channel.ExchangeRefusereasonAsync(usertoken, disputeId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZENNOBEX.EOService.TbExchangeResfuseResponse ZENNOBEX.EOService.IEOService.TbExchangeResfuse(ZENNOBEX.EOService.TbExchangeResfuseRequest request) {
            return base.Channel.TbExchangeResfuse(request);
        }
        
        public bool TbExchangeResfuse(System.Guid usertoken, string orderid, int operatorId, string loginname, string leavemsg, long disputeId, long sellerRefuseReasonId, out string errMsg) {
            ZENNOBEX.EOService.TbExchangeResfuseRequest inValue = new ZENNOBEX.EOService.TbExchangeResfuseRequest();
            inValue.usertoken = usertoken;
            inValue.orderid = orderid;
            inValue.operatorId = operatorId;
            inValue.loginname = loginname;
            inValue.leavemsg = leavemsg;
            inValue.disputeId = disputeId;
            inValue.sellerRefuseReasonId = sellerRefuseReasonId;
            ZENNOBEX.EOService.TbExchangeResfuseResponse retVal = ((ZENNOBEX.EOService.IEOService)(this)).TbExchangeResfuse(inValue);
            errMsg = retVal.errMsg;
            return retVal.TbExchangeResfuseResult;
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.TbExchangeResfuseResponse> TbExchangeResfuseAsync(ZENNOBEX.EOService.TbExchangeResfuseRequest request) {
            return base.Channel.TbExchangeResfuseAsync(request);
        }
        
        public void CallStatusChange(System.Guid communicationid, string stat, System.Guid UserToken) {
            base.Channel.CallStatusChange(communicationid, stat, UserToken);
        }
        
        public System.Threading.Tasks.Task CallStatusChangeAsync(System.Guid communicationid, string stat, System.Guid UserToken) {
            return base.Channel.CallStatusChangeAsync(communicationid, stat, UserToken);
        }
        
        public void CallStatusContactAgain(System.Guid communicationid, System.DateTime time, System.Guid UserToken) {
            base.Channel.CallStatusContactAgain(communicationid, time, UserToken);
        }
        
        public System.Threading.Tasks.Task CallStatusContactAgainAsync(System.Guid communicationid, System.DateTime time, System.Guid UserToken) {
            return base.Channel.CallStatusContactAgainAsync(communicationid, time, UserToken);
        }
        
        public void CallStatusReadyTalk(System.Guid communicationid, string customerphone, string operatorphone, string operatorname, string InOut, System.Guid UserToken) {
            base.Channel.CallStatusReadyTalk(communicationid, customerphone, operatorphone, operatorname, InOut, UserToken);
        }
        
        public System.Threading.Tasks.Task CallStatusReadyTalkAsync(System.Guid communicationid, string customerphone, string operatorphone, string operatorname, string InOut, System.Guid UserToken) {
            return base.Channel.CallStatusReadyTalkAsync(communicationid, customerphone, operatorphone, operatorname, InOut, UserToken);
        }
        
        public void CallRegisterCustomerID(System.Guid customerid, System.Guid communication, System.Guid UserToken) {
            base.Channel.CallRegisterCustomerID(customerid, communication, UserToken);
        }
        
        public System.Threading.Tasks.Task CallRegisterCustomerIDAsync(System.Guid customerid, System.Guid communication, System.Guid UserToken) {
            return base.Channel.CallRegisterCustomerIDAsync(customerid, communication, UserToken);
        }
        
        public void CallSavePurposeTag(System.Guid communication, int tag, System.Guid UserToken) {
            base.Channel.CallSavePurposeTag(communication, tag, UserToken);
        }
        
        public System.Threading.Tasks.Task CallSavePurposeTagAsync(System.Guid communication, int tag, System.Guid UserToken) {
            return base.Channel.CallSavePurposeTagAsync(communication, tag, UserToken);
        }
        
        public ZENNOBEX.EOService.PurposeTag[] CallGetPurposeTagMaster(System.Guid UserToken) {
            return base.Channel.CallGetPurposeTagMaster(UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.PurposeTag[]> CallGetPurposeTagMasterAsync(System.Guid UserToken) {
            return base.Channel.CallGetPurposeTagMasterAsync(UserToken);
        }
        
        public void CallStatusCancelTalk(System.Guid communicationid, System.Guid UserToken) {
            base.Channel.CallStatusCancelTalk(communicationid, UserToken);
        }
        
        public System.Threading.Tasks.Task CallStatusCancelTalkAsync(System.Guid communicationid, System.Guid UserToken) {
            return base.Channel.CallStatusCancelTalkAsync(communicationid, UserToken);
        }
        
        public ZENNOBEX.EOService.Customer[] SearchCustomer(string keyword, string type, string operatorID, string ip, System.Guid UserToken) {
            return base.Channel.SearchCustomer(keyword, type, operatorID, ip, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Customer[]> SearchCustomerAsync(string keyword, string type, string operatorID, string ip, System.Guid UserToken) {
            return base.Channel.SearchCustomerAsync(keyword, type, operatorID, ip, UserToken);
        }
        
        public ZENNOBEX.EOService.FitProperty[] GetFitProperties(string langID, System.Guid UserToken) {
            return base.Channel.GetFitProperties(langID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.FitProperty[]> GetFitPropertiesAsync(string langID, System.Guid UserToken) {
            return base.Channel.GetFitPropertiesAsync(langID, UserToken);
        }
        
        public ZENNOBEX.EOService.WashProperty[] GetWashProperties(string langID) {
            return base.Channel.GetWashProperties(langID);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.WashProperty[]> GetWashPropertiesAsync(string langID) {
            return base.Channel.GetWashPropertiesAsync(langID);
        }
        
        public ZENNOBEX.EOService.NeckLineProperty[] GetComposeProperties(string langID) {
            return base.Channel.GetComposeProperties(langID);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.NeckLineProperty[]> GetComposePropertiesAsync(string langID) {
            return base.Channel.GetComposePropertiesAsync(langID);
        }
        
        public ZENNOBEX.EOService.PantLegProperty[] GetPantLegProperties(string langID) {
            return base.Channel.GetPantLegProperties(langID);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.PantLegProperty[]> GetPantLegPropertiesAsync(string langID) {
            return base.Channel.GetPantLegPropertiesAsync(langID);
        }
        
        public ZENNOBEX.EOService.SleeveProperty[] GetSleeveProperties(string langID) {
            return base.Channel.GetSleeveProperties(langID);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.SleeveProperty[]> GetSleevePropertiesAsync(string langID) {
            return base.Channel.GetSleevePropertiesAsync(langID);
        }
        
        public ZENNOBEX.EOService.IronProperty[] GetIronProperties(string langID) {
            return base.Channel.GetIronProperties(langID);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.IronProperty[]> GetIronPropertiesAsync(string langID) {
            return base.Channel.GetIronPropertiesAsync(langID);
        }
        
        public ZENNOBEX.EOService.DetailProperty[] GetDetailProperties(string langID) {
            return base.Channel.GetDetailProperties(langID);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.DetailProperty[]> GetDetailPropertiesAsync(string langID) {
            return base.Channel.GetDetailPropertiesAsync(langID);
        }
        
        public ZENNOBEX.EOService.SalesProperty[] GetSalesProperties(string langID) {
            return base.Channel.GetSalesProperties(langID);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.SalesProperty[]> GetSalesPropertiesAsync(string langID) {
            return base.Channel.GetSalesPropertiesAsync(langID);
        }
        
        public ZENNOBEX.EOService.Color[] GetColorsEdit(string marketID, string styleID, string language, System.Guid UserToken) {
            return base.Channel.GetColorsEdit(marketID, styleID, language, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Color[]> GetColorsEditAsync(string marketID, string styleID, string language, System.Guid UserToken) {
            return base.Channel.GetColorsEditAsync(marketID, styleID, language, UserToken);
        }
        
        public ZENNOBEX.EOService.Color[] GetColorsEditBySite(string marketID, string styleID, string language, string site, System.Guid UserToken) {
            return base.Channel.GetColorsEditBySite(marketID, styleID, language, site, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Color[]> GetColorsEditBySiteAsync(string marketID, string styleID, string language, string site, System.Guid UserToken) {
            return base.Channel.GetColorsEditBySiteAsync(marketID, styleID, language, site, UserToken);
        }
        
        public ZENNOBEX.EOService.Color GetSourcePhoto(string site, string styleID, string ColorID, int type, System.Guid UserToken) {
            return base.Channel.GetSourcePhoto(site, styleID, ColorID, type, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Color> GetSourcePhotoAsync(string site, string styleID, string ColorID, int type, System.Guid UserToken) {
            return base.Channel.GetSourcePhotoAsync(site, styleID, ColorID, type, UserToken);
        }
        
        public string GetMO(string marketID, string fullID, System.Guid UserToken) {
            return base.Channel.GetMO(marketID, fullID, UserToken);
        }
        
        public System.Threading.Tasks.Task<string> GetMOAsync(string marketID, string fullID, System.Guid UserToken) {
            return base.Channel.GetMOAsync(marketID, fullID, UserToken);
        }
        
        public ZENNOBEX.EOService.Channel[] GetSiteChannelMap(string marketID, string langID, System.Guid UserToken) {
            return base.Channel.GetSiteChannelMap(marketID, langID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Channel[]> GetSiteChannelMapAsync(string marketID, string langID, System.Guid UserToken) {
            return base.Channel.GetSiteChannelMapAsync(marketID, langID, UserToken);
        }
        
        public ZENNOBEX.EOService.Category[] GetSysCategories(string marketID, int channelID, string tabPageID, string langID, System.Guid UserToken) {
            return base.Channel.GetSysCategories(marketID, channelID, tabPageID, langID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Category[]> GetSysCategoriesAsync(string marketID, int channelID, string tabPageID, string langID, System.Guid UserToken) {
            return base.Channel.GetSysCategoriesAsync(marketID, channelID, tabPageID, langID, UserToken);
        }
        
        public ZENNOBEX.EOService.Category[] GetSysCategoryItems(string marketID, int channelID, string tabPageID, string langID, string sysCategoryID, string sysSubCategoryID, System.Guid UserToken) {
            return base.Channel.GetSysCategoryItems(marketID, channelID, tabPageID, langID, sysCategoryID, sysSubCategoryID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Category[]> GetSysCategoryItemsAsync(string marketID, int channelID, string tabPageID, string langID, string sysCategoryID, string sysSubCategoryID, System.Guid UserToken) {
            return base.Channel.GetSysCategoryItemsAsync(marketID, channelID, tabPageID, langID, sysCategoryID, sysSubCategoryID, UserToken);
        }
        
        public ZENNOBEX.EOService.Category[] GetCustomizeCategoryItems(string marketID, int channelID, string langID, string categoryID, System.Guid UserToken) {
            return base.Channel.GetCustomizeCategoryItems(marketID, channelID, langID, categoryID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Category[]> GetCustomizeCategoryItemsAsync(string marketID, int channelID, string langID, string categoryID, System.Guid UserToken) {
            return base.Channel.GetCustomizeCategoryItemsAsync(marketID, channelID, langID, categoryID, UserToken);
        }
        
        public ZENNOBEX.EOService.DeliveryLog[] GetOrderPickingLog(string orderID, string Skun, System.Guid UserToken) {
            return base.Channel.GetOrderPickingLog(orderID, Skun, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.DeliveryLog[]> GetOrderPickingLogAsync(string orderID, string Skun, System.Guid UserToken) {
            return base.Channel.GetOrderPickingLogAsync(orderID, Skun, UserToken);
        }
        
        public ZENNOBEX.EOService.TabPage ModifyTabPage(bool isNew, string marketID, string langID, int channelID, string tabPageID, string tabPageName, string filterBrand, string filterGender, int sortID, string cancel, int operatorID, System.Guid UserToken) {
            return base.Channel.ModifyTabPage(isNew, marketID, langID, channelID, tabPageID, tabPageName, filterBrand, filterGender, sortID, cancel, operatorID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.TabPage> ModifyTabPageAsync(bool isNew, string marketID, string langID, int channelID, string tabPageID, string tabPageName, string filterBrand, string filterGender, int sortID, string cancel, int operatorID, System.Guid UserToken) {
            return base.Channel.ModifyTabPageAsync(isNew, marketID, langID, channelID, tabPageID, tabPageName, filterBrand, filterGender, sortID, cancel, operatorID, UserToken);
        }
        
        public string ModifyCategory(bool isNew, string marketID, string langID, int channelID, string categoryID, string categoryName, string parentCategoryID, string categoryType, string menuGroupID, int sortID, string cancel, int operatorID, System.Guid UserToken) {
            return base.Channel.ModifyCategory(isNew, marketID, langID, channelID, categoryID, categoryName, parentCategoryID, categoryType, menuGroupID, sortID, cancel, operatorID, UserToken);
        }
        
        public System.Threading.Tasks.Task<string> ModifyCategoryAsync(bool isNew, string marketID, string langID, int channelID, string categoryID, string categoryName, string parentCategoryID, string categoryType, string menuGroupID, int sortID, string cancel, int operatorID, System.Guid UserToken) {
            return base.Channel.ModifyCategoryAsync(isNew, marketID, langID, channelID, categoryID, categoryName, parentCategoryID, categoryType, menuGroupID, sortID, cancel, operatorID, UserToken);
        }
        
        public int ModifyStylesInCategory(string marketID, string categoryID, string styleList, int operatorID, System.Guid UserToken) {
            return base.Channel.ModifyStylesInCategory(marketID, categoryID, styleList, operatorID, UserToken);
        }
        
        public System.Threading.Tasks.Task<int> ModifyStylesInCategoryAsync(string marketID, string categoryID, string styleList, int operatorID, System.Guid UserToken) {
            return base.Channel.ModifyStylesInCategoryAsync(marketID, categoryID, styleList, operatorID, UserToken);
        }
        
        public ZENNOBEX.EOService.Style GetStyleSize(string styleID, string market, string language, System.Guid UserToken) {
            return base.Channel.GetStyleSize(styleID, market, language, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Style> GetStyleSizeAsync(string styleID, string market, string language, System.Guid UserToken) {
            return base.Channel.GetStyleSizeAsync(styleID, market, language, UserToken);
        }
        
        public ZENNOBEX.EOService.Style GetStyleCmSize(string styleID, string market, string language, System.Guid UserToken) {
            return base.Channel.GetStyleCmSize(styleID, market, language, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Style> GetStyleCmSizeAsync(string styleID, string market, string language, System.Guid UserToken) {
            return base.Channel.GetStyleCmSizeAsync(styleID, market, language, UserToken);
        }
        
        public void CreateWeixinCoupon(int couponType, string UnionID, string couponName, string couponMessage, decimal xxx, decimal y, string fromDate, string toDate, System.Guid UserToken) {
            base.Channel.CreateWeixinCoupon(couponType, UnionID, couponName, couponMessage, xxx, y, fromDate, toDate, UserToken);
        }
        
        public System.Threading.Tasks.Task CreateWeixinCouponAsync(int couponType, string UnionID, string couponName, string couponMessage, decimal xxx, decimal y, string fromDate, string toDate, System.Guid UserToken) {
            return base.Channel.CreateWeixinCouponAsync(couponType, UnionID, couponName, couponMessage, xxx, y, fromDate, toDate, UserToken);
        }
        
        public ZENNOBEX.EOService.Resources[] GetReSourceList(string languageID, string keyID, System.Guid UserToken) {
            return base.Channel.GetReSourceList(languageID, keyID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Resources[]> GetReSourceListAsync(string languageID, string keyID, System.Guid UserToken) {
            return base.Channel.GetReSourceListAsync(languageID, keyID, UserToken);
        }
        
        public ZENNOBEX.EOService.Resources[] GetReSourceListBymarket(string marketID, string languageID, string keyID, System.Guid UserToken) {
            return base.Channel.GetReSourceListBymarket(marketID, languageID, keyID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Resources[]> GetReSourceListBymarketAsync(string marketID, string languageID, string keyID, System.Guid UserToken) {
            return base.Channel.GetReSourceListBymarketAsync(marketID, languageID, keyID, UserToken);
        }
        
        public ZENNOBEX.EOService.Process SaveReSource(string languageID, string keyID, string value, int operatorID, System.Guid UserToken) {
            return base.Channel.SaveReSource(languageID, keyID, value, operatorID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveReSourceAsync(string languageID, string keyID, string value, int operatorID, System.Guid UserToken) {
            return base.Channel.SaveReSourceAsync(languageID, keyID, value, operatorID, UserToken);
        }
        
        public ZENNOBEX.EOService.Process SaveReSourceByMarket(string marketID, string languageID, string keyID, string value, int operatorID, System.Guid UserToken) {
            return base.Channel.SaveReSourceByMarket(marketID, languageID, keyID, value, operatorID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveReSourceByMarketAsync(string marketID, string languageID, string keyID, string value, int operatorID, System.Guid UserToken) {
            return base.Channel.SaveReSourceByMarketAsync(marketID, languageID, keyID, value, operatorID, UserToken);
        }
        
        public ZENNOBEX.EOService.Process SaveStyleColorStatus(string brandID, string marketID, string styleID, string colorID, string status, int operatorID, System.Guid UserToken) {
            return base.Channel.SaveStyleColorStatus(brandID, marketID, styleID, colorID, status, operatorID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveStyleColorStatusAsync(string brandID, string marketID, string styleID, string colorID, string status, int operatorID, System.Guid UserToken) {
            return base.Channel.SaveStyleColorStatusAsync(brandID, marketID, styleID, colorID, status, operatorID, UserToken);
        }
        
        public ZENNOBEX.EOService.Style GetStyle(string marketID, string brandID, string levelID, string styleID, string languageID, System.Guid UserToken) {
            return base.Channel.GetStyle(marketID, brandID, levelID, styleID, languageID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Style> GetStyleAsync(string marketID, string brandID, string levelID, string styleID, string languageID, System.Guid UserToken) {
            return base.Channel.GetStyleAsync(marketID, brandID, levelID, styleID, languageID, UserToken);
        }
        
        public ZENNOBEX.EOService.Process SaveStylePropertys(string marketID, string styleID, string parameters, string attributes, int operatorID, System.Guid UserToken) {
            return base.Channel.SaveStylePropertys(marketID, styleID, parameters, attributes, operatorID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveStylePropertysAsync(string marketID, string styleID, string parameters, string attributes, int operatorID, System.Guid UserToken) {
            return base.Channel.SaveStylePropertysAsync(marketID, styleID, parameters, attributes, operatorID, UserToken);
        }
        
        public ZENNOBEX.EOService.Process SaveStyleProperty(string marketID, string styleID, string parameters, int operatorID, System.Guid UserToken) {
            return base.Channel.SaveStyleProperty(marketID, styleID, parameters, operatorID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveStylePropertyAsync(string marketID, string styleID, string parameters, int operatorID, System.Guid UserToken) {
            return base.Channel.SaveStylePropertyAsync(marketID, styleID, parameters, operatorID, UserToken);
        }
        
        public ZENNOBEX.EOService.Process SaveStyleOriPrice(string brandID, string marketID, string styleID, decimal oriPrice, int operatorID, string levelID, System.Guid UserToken) {
            return base.Channel.SaveStyleOriPrice(brandID, marketID, styleID, oriPrice, operatorID, levelID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveStyleOriPriceAsync(string brandID, string marketID, string styleID, decimal oriPrice, int operatorID, string levelID, System.Guid UserToken) {
            return base.Channel.SaveStyleOriPriceAsync(brandID, marketID, styleID, oriPrice, operatorID, levelID, UserToken);
        }
        
        public ZENNOBEX.EOService.Process SaveStyleActive(string brandID, string marketID, string styleID, bool active, int operatorID, System.Guid UserToken) {
            return base.Channel.SaveStyleActive(brandID, marketID, styleID, active, operatorID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveStyleActiveAsync(string brandID, string marketID, string styleID, bool active, int operatorID, System.Guid UserToken) {
            return base.Channel.SaveStyleActiveAsync(brandID, marketID, styleID, active, operatorID, UserToken);
        }
        
        public int SaveSizeInEshop(string styleID, string sizeID, System.Guid UserToken) {
            return base.Channel.SaveSizeInEshop(styleID, sizeID, UserToken);
        }
        
        public System.Threading.Tasks.Task<int> SaveSizeInEshopAsync(string styleID, string sizeID, System.Guid UserToken) {
            return base.Channel.SaveSizeInEshopAsync(styleID, sizeID, UserToken);
        }
        
        public ZENNOBEX.EOService.MarketLanguage[] getLanguangeByMarket(string marketID, string langID, System.Guid UserToken) {
            return base.Channel.getLanguangeByMarket(marketID, langID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.MarketLanguage[]> getLanguangeByMarketAsync(string marketID, string langID, System.Guid UserToken) {
            return base.Channel.getLanguangeByMarketAsync(marketID, langID, UserToken);
        }
        
        public int UpdateStyleFit(string styleID, string iden, string isdel, System.Guid UserToken) {
            return base.Channel.UpdateStyleFit(styleID, iden, isdel, UserToken);
        }
        
        public System.Threading.Tasks.Task<int> UpdateStyleFitAsync(string styleID, string iden, string isdel, System.Guid UserToken) {
            return base.Channel.UpdateStyleFitAsync(styleID, iden, isdel, UserToken);
        }
        
        public int SaveSimpleFit(string styleID, string chartID, System.Guid UserToken) {
            return base.Channel.SaveSimpleFit(styleID, chartID, UserToken);
        }
        
        public System.Threading.Tasks.Task<int> SaveSimpleFitAsync(string styleID, string chartID, System.Guid UserToken) {
            return base.Channel.SaveSimpleFitAsync(styleID, chartID, UserToken);
        }
        
        public int SaveSizeChatInEshop(string styleID, string sizeID, string key, decimal value, System.Guid UserToken) {
            return base.Channel.SaveSizeChatInEshop(styleID, sizeID, key, value, UserToken);
        }
        
        public System.Threading.Tasks.Task<int> SaveSizeChatInEshopAsync(string styleID, string sizeID, string key, decimal value, System.Guid UserToken) {
            return base.Channel.SaveSizeChatInEshopAsync(styleID, sizeID, key, value, UserToken);
        }
        
        public int SaveSizeFitHead(string styleID, string Key, ZENNOBEX.EOService.Size[] sizes, System.Guid UserToken) {
            return base.Channel.SaveSizeFitHead(styleID, Key, sizes, UserToken);
        }
        
        public System.Threading.Tasks.Task<int> SaveSizeFitHeadAsync(string styleID, string Key, ZENNOBEX.EOService.Size[] sizes, System.Guid UserToken) {
            return base.Channel.SaveSizeFitHeadAsync(styleID, Key, sizes, UserToken);
        }
        
        public ZENNOBEX.EOService.Process SaveSEO(string marketID, string langID, string pageID, string title, string desc, string keywords, System.Guid UserToken) {
            return base.Channel.SaveSEO(marketID, langID, pageID, title, desc, keywords, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveSEOAsync(string marketID, string langID, string pageID, string title, string desc, string keywords, System.Guid UserToken) {
            return base.Channel.SaveSEOAsync(marketID, langID, pageID, title, desc, keywords, UserToken);
        }
        
        public ZENNOBEX.EOService.SEO GetSEO(string marketID, string langID, string pageID, System.Guid UserToken) {
            return base.Channel.GetSEO(marketID, langID, pageID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.SEO> GetSEOAsync(string marketID, string langID, string pageID, System.Guid UserToken) {
            return base.Channel.GetSEOAsync(marketID, langID, pageID, UserToken);
        }
        
        public ZENNOBEX.EOService.DomainGroup GetDomainModuleTemplete(string type, System.Guid UserToken) {
            return base.Channel.GetDomainModuleTemplete(type, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.DomainGroup> GetDomainModuleTempleteAsync(string type, System.Guid UserToken) {
            return base.Channel.GetDomainModuleTempleteAsync(type, UserToken);
        }
        
        public ZENNOBEX.EOService.DomainModuleType[] GetDomainModuleType() {
            return base.Channel.GetDomainModuleType();
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.DomainModuleType[]> GetDomainModuleTypeAsync() {
            return base.Channel.GetDomainModuleTypeAsync();
        }
        
        public ZENNOBEX.EOService.DomainGroup[] GetDomainGroup(string domainPageKey, System.Guid UserToken) {
            return base.Channel.GetDomainGroup(domainPageKey, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.DomainGroup[]> GetDomainGroupAsync(string domainPageKey, System.Guid UserToken) {
            return base.Channel.GetDomainGroupAsync(domainPageKey, UserToken);
        }
        
        public int SaveDomainGroup(string domainPageKey, ZENNOBEX.EOService.DomainGroup[] domainGroups, System.Guid UserToken) {
            return base.Channel.SaveDomainGroup(domainPageKey, domainGroups, UserToken);
        }
        
        public System.Threading.Tasks.Task<int> SaveDomainGroupAsync(string domainPageKey, ZENNOBEX.EOService.DomainGroup[] domainGroups, System.Guid UserToken) {
            return base.Channel.SaveDomainGroupAsync(domainPageKey, domainGroups, UserToken);
        }
        
        public string GenProductHtmlImage(string style, string layout, string imageSize, string imageName, string[] imageMess, string[] imageUrls) {
            return base.Channel.GenProductHtmlImage(style, layout, imageSize, imageName, imageMess, imageUrls);
        }
        
        public System.Threading.Tasks.Task<string> GenProductHtmlImageAsync(string style, string layout, string imageSize, string imageName, string[] imageMess, string[] imageUrls) {
            return base.Channel.GenProductHtmlImageAsync(style, layout, imageSize, imageName, imageMess, imageUrls);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZENNOBEX.EOService.GenProductHtmlsImageResponse ZENNOBEX.EOService.IEOService.GenProductHtmlsImage(ZENNOBEX.EOService.GenProductHtmlsImageRequest request) {
            return base.Channel.GenProductHtmlsImage(request);
        }
        
        public string GenProductHtmlsImage(string layout, string imageUrls, ref int modulrHeight, string sealLanguage) {
            ZENNOBEX.EOService.GenProductHtmlsImageRequest inValue = new ZENNOBEX.EOService.GenProductHtmlsImageRequest();
            inValue.layout = layout;
            inValue.imageUrls = imageUrls;
            inValue.modulrHeight = modulrHeight;
            inValue.sealLanguage = sealLanguage;
            ZENNOBEX.EOService.GenProductHtmlsImageResponse retVal = ((ZENNOBEX.EOService.IEOService)(this)).GenProductHtmlsImage(inValue);
            modulrHeight = retVal.modulrHeight;
            return retVal.GenProductHtmlsImageResult;
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.GenProductHtmlsImageResponse> GenProductHtmlsImageAsync(ZENNOBEX.EOService.GenProductHtmlsImageRequest request) {
            return base.Channel.GenProductHtmlsImageAsync(request);
        }
        
        public string GenTempSealPhotoHTMLFiles(string[] sealPhotos, string styleid) {
            return base.Channel.GenTempSealPhotoHTMLFiles(sealPhotos, styleid);
        }
        
        public System.Threading.Tasks.Task<string> GenTempSealPhotoHTMLFilesAsync(string[] sealPhotos, string styleid) {
            return base.Channel.GenTempSealPhotoHTMLFilesAsync(sealPhotos, styleid);
        }
        
        public ZENNOBEX.EOService.Process RefreshPhotoMode(string marketID, string styleID, string colorID, int mode, int photomode, System.Guid UserToken) {
            return base.Channel.RefreshPhotoMode(marketID, styleID, colorID, mode, photomode, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> RefreshPhotoModeAsync(string marketID, string styleID, string colorID, int mode, int photomode, System.Guid UserToken) {
            return base.Channel.RefreshPhotoModeAsync(marketID, styleID, colorID, mode, photomode, UserToken);
        }
        
        public ZENNOBEX.EOService.ModifyPriceHeader[] GetModifyPriceHistory(string brandID, string marketID, string levelID, System.Guid UserToken) {
            return base.Channel.GetModifyPriceHistory(brandID, marketID, levelID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.ModifyPriceHeader[]> GetModifyPriceHistoryAsync(string brandID, string marketID, string levelID, System.Guid UserToken) {
            return base.Channel.GetModifyPriceHistoryAsync(brandID, marketID, levelID, UserToken);
        }
        
        public ZENNOBEX.EOService.ModifyPriceHeader GetModifyPriceHistoryOne(string brandID, string marketID, string levelID, string batchID, System.Guid UserToken) {
            return base.Channel.GetModifyPriceHistoryOne(brandID, marketID, levelID, batchID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.ModifyPriceHeader> GetModifyPriceHistoryOneAsync(string brandID, string marketID, string levelID, string batchID, System.Guid UserToken) {
            return base.Channel.GetModifyPriceHistoryOneAsync(brandID, marketID, levelID, batchID, UserToken);
        }
        
        public ZENNOBEX.EOService.ModifyPriceHeader[] GetCampaignPriceHistory(string brandID, string marketID, string levelID, System.Guid UserToken) {
            return base.Channel.GetCampaignPriceHistory(brandID, marketID, levelID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.ModifyPriceHeader[]> GetCampaignPriceHistoryAsync(string brandID, string marketID, string levelID, System.Guid UserToken) {
            return base.Channel.GetCampaignPriceHistoryAsync(brandID, marketID, levelID, UserToken);
        }
        
        public ZENNOBEX.EOService.ModifyPriceHeader GetCampaignPriceHistoryOne(string brandID, string marketID, string levelID, string batchID, System.Guid UserToken) {
            return base.Channel.GetCampaignPriceHistoryOne(brandID, marketID, levelID, batchID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.ModifyPriceHeader> GetCampaignPriceHistoryOneAsync(string brandID, string marketID, string levelID, string batchID, System.Guid UserToken) {
            return base.Channel.GetCampaignPriceHistoryOneAsync(brandID, marketID, levelID, batchID, UserToken);
        }
        
        public ZENNOBEX.EOService.ModifyPriceHeader GetCampaignModifyPricePreview(string brandID, string marketID, string levelID, System.Data.DataTable dtCach, string groupID, string user, System.Guid UserToken) {
            return base.Channel.GetCampaignModifyPricePreview(brandID, marketID, levelID, dtCach, groupID, user, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.ModifyPriceHeader> GetCampaignModifyPricePreviewAsync(string brandID, string marketID, string levelID, System.Data.DataTable dtCach, string groupID, string user, System.Guid UserToken) {
            return base.Channel.GetCampaignModifyPricePreviewAsync(brandID, marketID, levelID, dtCach, groupID, user, UserToken);
        }
        
        public void SaveCampaignModifyPrice(string marketID, string levelID, System.Data.DataTable dtCach, string groupID, string user, System.Guid UserToken, System.DateTime beginDT, System.DateTime endDT) {
            base.Channel.SaveCampaignModifyPrice(marketID, levelID, dtCach, groupID, user, UserToken, beginDT, endDT);
        }
        
        public System.Threading.Tasks.Task SaveCampaignModifyPriceAsync(string marketID, string levelID, System.Data.DataTable dtCach, string groupID, string user, System.Guid UserToken, System.DateTime beginDT, System.DateTime endDT) {
            return base.Channel.SaveCampaignModifyPriceAsync(marketID, levelID, dtCach, groupID, user, UserToken, beginDT, endDT);
        }
        
        public ZENNOBEX.EOService.Process CancelModifyPriceStatus(string marketID, string levelID, int type, string styleID, string colorID, string sizeID, System.Guid guid, System.Guid UserToken) {
            return base.Channel.CancelModifyPriceStatus(marketID, levelID, type, styleID, colorID, sizeID, guid, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> CancelModifyPriceStatusAsync(string marketID, string levelID, int type, string styleID, string colorID, string sizeID, System.Guid guid, System.Guid UserToken) {
            return base.Channel.CancelModifyPriceStatusAsync(marketID, levelID, type, styleID, colorID, sizeID, guid, UserToken);
        }
        
        public ZENNOBEX.EOService.Process SaveModifyPrice(string marketID, string levelID, int type, string styleID, string colorID, string sizeID, decimal beginPrice, decimal endPrice, decimal beginCommision, decimal endCommisison, System.DateTime beginTime, System.DateTime endTime, string operatorName, string reason, string advertise, System.Guid TagID, System.Guid guid, bool cancel, bool allcolor, System.Guid UserToken) {
            return base.Channel.SaveModifyPrice(marketID, levelID, type, styleID, colorID, sizeID, beginPrice, endPrice, beginCommision, endCommisison, beginTime, endTime, operatorName, reason, advertise, TagID, guid, cancel, allcolor, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveModifyPriceAsync(string marketID, string levelID, int type, string styleID, string colorID, string sizeID, decimal beginPrice, decimal endPrice, decimal beginCommision, decimal endCommisison, System.DateTime beginTime, System.DateTime endTime, string operatorName, string reason, string advertise, System.Guid TagID, System.Guid guid, bool cancel, bool allcolor, System.Guid UserToken) {
            return base.Channel.SaveModifyPriceAsync(marketID, levelID, type, styleID, colorID, sizeID, beginPrice, endPrice, beginCommision, endCommisison, beginTime, endTime, operatorName, reason, advertise, TagID, guid, cancel, allcolor, UserToken);
        }
        
        public int SavePriceTag(string styleID, string colorID, decimal price, string productName, string colorName, string construction, string washLabel, int colorScheme, string status, System.Guid UserToken) {
            return base.Channel.SavePriceTag(styleID, colorID, price, productName, colorName, construction, washLabel, colorScheme, status, UserToken);
        }
        
        public System.Threading.Tasks.Task<int> SavePriceTagAsync(string styleID, string colorID, decimal price, string productName, string colorName, string construction, string washLabel, int colorScheme, string status, System.Guid UserToken) {
            return base.Channel.SavePriceTagAsync(styleID, colorID, price, productName, colorName, construction, washLabel, colorScheme, status, UserToken);
        }
        
        public ZENNOBEX.EOService.Color GetPriceTagByVip(string marketID, string styleID, string colorID, System.Guid UserToken) {
            return base.Channel.GetPriceTagByVip(marketID, styleID, colorID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Color> GetPriceTagByVipAsync(string marketID, string styleID, string colorID, System.Guid UserToken) {
            return base.Channel.GetPriceTagByVipAsync(marketID, styleID, colorID, UserToken);
        }
        
        public ZENNOBEX.EOService.Style[] GetEditStyleLog(string market, string langID, System.Guid UserToken) {
            return base.Channel.GetEditStyleLog(market, langID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Style[]> GetEditStyleLogAsync(string market, string langID, System.Guid UserToken) {
            return base.Channel.GetEditStyleLogAsync(market, langID, UserToken);
        }
        
        public System.Data.DataSet GetStyleEditLogDataset(string market, string langID, System.Guid UserToken) {
            return base.Channel.GetStyleEditLogDataset(market, langID, UserToken);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> GetStyleEditLogDatasetAsync(string market, string langID, System.Guid UserToken) {
            return base.Channel.GetStyleEditLogDatasetAsync(market, langID, UserToken);
        }
        
        public string GetSystemStyleIDByBarcode(string barcode, string market, System.Guid UserToken) {
            return base.Channel.GetSystemStyleIDByBarcode(barcode, market, UserToken);
        }
        
        public System.Threading.Tasks.Task<string> GetSystemStyleIDByBarcodeAsync(string barcode, string market, System.Guid UserToken) {
            return base.Channel.GetSystemStyleIDByBarcodeAsync(barcode, market, UserToken);
        }
        
        public int SaveCustomSizeChat(ZENNOBEX.EOService.CustomSize[] cussizes, System.Guid UserToken) {
            return base.Channel.SaveCustomSizeChat(cussizes, UserToken);
        }
        
        public System.Threading.Tasks.Task<int> SaveCustomSizeChatAsync(ZENNOBEX.EOService.CustomSize[] cussizes, System.Guid UserToken) {
            return base.Channel.SaveCustomSizeChatAsync(cussizes, UserToken);
        }
        
        public int SaveBeltSizeChat(ZENNOBEX.EOService.CustomSize[] cussizes, System.Guid UserToken) {
            return base.Channel.SaveBeltSizeChat(cussizes, UserToken);
        }
        
        public System.Threading.Tasks.Task<int> SaveBeltSizeChatAsync(ZENNOBEX.EOService.CustomSize[] cussizes, System.Guid UserToken) {
            return base.Channel.SaveBeltSizeChatAsync(cussizes, UserToken);
        }
        
        public void SaveDefaultPhoto(string marketID, string fullid, System.Guid UserToken) {
            base.Channel.SaveDefaultPhoto(marketID, fullid, UserToken);
        }
        
        public System.Threading.Tasks.Task SaveDefaultPhotoAsync(string marketID, string fullid, System.Guid UserToken) {
            return base.Channel.SaveDefaultPhotoAsync(marketID, fullid, UserToken);
        }
        
        public string[] getPAKPhotoColorID(string packageID, string styleID) {
            return base.Channel.getPAKPhotoColorID(packageID, styleID);
        }
        
        public System.Threading.Tasks.Task<string[]> getPAKPhotoColorIDAsync(string packageID, string styleID) {
            return base.Channel.getPAKPhotoColorIDAsync(packageID, styleID);
        }
        
        public string getPAKPhotoPath(string packageID, string photoName) {
            return base.Channel.getPAKPhotoPath(packageID, photoName);
        }
        
        public System.Threading.Tasks.Task<string> getPAKPhotoPathAsync(string packageID, string photoName) {
            return base.Channel.getPAKPhotoPathAsync(packageID, photoName);
        }
        
        public ZENNOBEX.EOService.ImageFile[] GetModelPhotosByStyleID(string marketID, string styleID, System.Guid UserToken) {
            return base.Channel.GetModelPhotosByStyleID(marketID, styleID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.ImageFile[]> GetModelPhotosByStyleIDAsync(string marketID, string styleID, System.Guid UserToken) {
            return base.Channel.GetModelPhotosByStyleIDAsync(marketID, styleID, UserToken);
        }
        
        public void DeleteProductPhoto(string fullid, string location, System.Guid UserToken) {
            base.Channel.DeleteProductPhoto(fullid, location, UserToken);
        }
        
        public System.Threading.Tasks.Task DeleteProductPhotoAsync(string fullid, string location, System.Guid UserToken) {
            return base.Channel.DeleteProductPhotoAsync(fullid, location, UserToken);
        }
        
        public string[] GetChannelsPageLinks(string styleID, System.Guid UserToken) {
            return base.Channel.GetChannelsPageLinks(styleID, UserToken);
        }
        
        public System.Threading.Tasks.Task<string[]> GetChannelsPageLinksAsync(string styleID, System.Guid UserToken) {
            return base.Channel.GetChannelsPageLinksAsync(styleID, UserToken);
        }
        
        public void SaveCheckPhoto(string site, string styleID, string colorID, string filename, string sourcefile, System.Guid UserToken) {
            base.Channel.SaveCheckPhoto(site, styleID, colorID, filename, sourcefile, UserToken);
        }
        
        public System.Threading.Tasks.Task SaveCheckPhotoAsync(string site, string styleID, string colorID, string filename, string sourcefile, System.Guid UserToken) {
            return base.Channel.SaveCheckPhotoAsync(site, styleID, colorID, filename, sourcefile, UserToken);
        }
        
        public ZENNOBEX.EOService.JobService[] GetPhotoJobServices(System.Guid UserToken) {
            return base.Channel.GetPhotoJobServices(UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.JobService[]> GetPhotoJobServicesAsync(System.Guid UserToken) {
            return base.Channel.GetPhotoJobServicesAsync(UserToken);
        }
        
        public ZENNOBEX.EOService.PhotoLogs[] GetPhotoProcressLog(string serviceName, System.Guid UserToken) {
            return base.Channel.GetPhotoProcressLog(serviceName, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.PhotoLogs[]> GetPhotoProcressLogAsync(string serviceName, System.Guid UserToken) {
            return base.Channel.GetPhotoProcressLogAsync(serviceName, UserToken);
        }
        
        public ZENNOBEX.EOService.Job[][] GetPhotoJobs(string serviceName, System.Guid UserToken) {
            return base.Channel.GetPhotoJobs(serviceName, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Job[][]> GetPhotoJobsAsync(string serviceName, System.Guid UserToken) {
            return base.Channel.GetPhotoJobsAsync(serviceName, UserToken);
        }
        
        public bool CheckSplit(string newstyle, string newcolor, string oldstyle, string oldcolor) {
            return base.Channel.CheckSplit(newstyle, newcolor, oldstyle, oldcolor);
        }
        
        public System.Threading.Tasks.Task<bool> CheckSplitAsync(string newstyle, string newcolor, string oldstyle, string oldcolor) {
            return base.Channel.CheckSplitAsync(newstyle, newcolor, oldstyle, oldcolor);
        }
        
        public ZENNOBEX.EOService.Photos[] GetProcessPhotos(string[] files) {
            return base.Channel.GetProcessPhotos(files);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Photos[]> GetProcessPhotosAsync(string[] files) {
            return base.Channel.GetProcessPhotosAsync(files);
        }
        
        public string GetDecodeMobile(System.Guid ContactKey, string ipAddress, string hostname, string operatorName, string MD5, System.Guid UserToken) {
            return base.Channel.GetDecodeMobile(ContactKey, ipAddress, hostname, operatorName, MD5, UserToken);
        }
        
        public System.Threading.Tasks.Task<string> GetDecodeMobileAsync(System.Guid ContactKey, string ipAddress, string hostname, string operatorName, string MD5, System.Guid UserToken) {
            return base.Channel.GetDecodeMobileAsync(ContactKey, ipAddress, hostname, operatorName, MD5, UserToken);
        }
        
        public void SaveCampaign(int channelID, string marketID, string isNew, string campaignID, string name, System.DateTime fromDate, System.DateTime toDate, string isActive, string isRemind, string styleListGroupA, decimal matchAmountA, int matchQtyA, decimal updatePriceA, int updateDiscountA, string overOrReachA, string styleListGroupB, decimal matchAmountB, int matchQtyB, decimal updatePriceB, int updateDiscountB, string overOrReachB, string styleListGroupC, decimal matchAmountC, int matchQtyC, decimal updatePriceC, int updateDiscountC, string overOrReachC, string shopList, System.Guid UserToken) {
            base.Channel.SaveCampaign(channelID, marketID, isNew, campaignID, name, fromDate, toDate, isActive, isRemind, styleListGroupA, matchAmountA, matchQtyA, updatePriceA, updateDiscountA, overOrReachA, styleListGroupB, matchAmountB, matchQtyB, updatePriceB, updateDiscountB, overOrReachB, styleListGroupC, matchAmountC, matchQtyC, updatePriceC, updateDiscountC, overOrReachC, shopList, UserToken);
        }
        
        public System.Threading.Tasks.Task SaveCampaignAsync(int channelID, string marketID, string isNew, string campaignID, string name, System.DateTime fromDate, System.DateTime toDate, string isActive, string isRemind, string styleListGroupA, decimal matchAmountA, int matchQtyA, decimal updatePriceA, int updateDiscountA, string overOrReachA, string styleListGroupB, decimal matchAmountB, int matchQtyB, decimal updatePriceB, int updateDiscountB, string overOrReachB, string styleListGroupC, decimal matchAmountC, int matchQtyC, decimal updatePriceC, int updateDiscountC, string overOrReachC, string shopList, System.Guid UserToken) {
            return base.Channel.SaveCampaignAsync(channelID, marketID, isNew, campaignID, name, fromDate, toDate, isActive, isRemind, styleListGroupA, matchAmountA, matchQtyA, updatePriceA, updateDiscountA, overOrReachA, styleListGroupB, matchAmountB, matchQtyB, updatePriceB, updateDiscountB, overOrReachB, styleListGroupC, matchAmountC, matchQtyC, updatePriceC, updateDiscountC, overOrReachC, shopList, UserToken);
        }
        
        public ZENNOBEX.EOService.Premium GetPremiumByID(string marketID, System.Guid premiumGuid, int LangID, System.Guid UserToken) {
            return base.Channel.GetPremiumByID(marketID, premiumGuid, LangID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Premium> GetPremiumByIDAsync(string marketID, System.Guid premiumGuid, int LangID, System.Guid UserToken) {
            return base.Channel.GetPremiumByIDAsync(marketID, premiumGuid, LangID, UserToken);
        }
        
        public ZENNOBEX.EOService.Premium[] GetPremiumByMakt(string marketID, int LangID, System.Guid UserToken) {
            return base.Channel.GetPremiumByMakt(marketID, LangID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Premium[]> GetPremiumByMaktAsync(string marketID, int LangID, System.Guid UserToken) {
            return base.Channel.GetPremiumByMaktAsync(marketID, LangID, UserToken);
        }
        
        public ZENNOBEX.EOService.OrderOperationCommand[] GetOrderOperationCommandsByType(string Type, string LangID, System.Guid UserToken) {
            return base.Channel.GetOrderOperationCommandsByType(Type, LangID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderOperationCommand[]> GetOrderOperationCommandsByTypeAsync(string Type, string LangID, System.Guid UserToken) {
            return base.Channel.GetOrderOperationCommandsByTypeAsync(Type, LangID, UserToken);
        }
        
        public ZENNOBEX.EOService.OrderOperationArgument[] GetOrderOperationArgumentsByCommand(int CommandID, string langID, System.Guid UserToken) {
            return base.Channel.GetOrderOperationArgumentsByCommand(CommandID, langID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderOperationArgument[]> GetOrderOperationArgumentsByCommandAsync(int CommandID, string langID, System.Guid UserToken) {
            return base.Channel.GetOrderOperationArgumentsByCommandAsync(CommandID, langID, UserToken);
        }
        
        public void SavePremium(string marketID, string isNew, System.Guid premiumID, string name, string cancel, decimal reachAmount, decimal group0PremiumPrice, string group0StyleColorList, decimal group1PremiumPrice, string group1StyleColorList, decimal group2PremiumPrice, string group2StyleColorList, decimal group3PremiumPrice, string group3StyleColorList, decimal group4PremiumPrice, string group4StyleColorList, decimal group5PremiumPrice, string group5StyleColorList, decimal group6PremiumPrice, string group6StyleColorList, decimal group7PremiumPrice, string group7StyleColorList, decimal group8PremiumPrice, string group8StyleColorList, decimal group9PremiumPrice, string group9StyleColorList, System.Guid UserToken) {
            base.Channel.SavePremium(marketID, isNew, premiumID, name, cancel, reachAmount, group0PremiumPrice, group0StyleColorList, group1PremiumPrice, group1StyleColorList, group2PremiumPrice, group2StyleColorList, group3PremiumPrice, group3StyleColorList, group4PremiumPrice, group4StyleColorList, group5PremiumPrice, group5StyleColorList, group6PremiumPrice, group6StyleColorList, group7PremiumPrice, group7StyleColorList, group8PremiumPrice, group8StyleColorList, group9PremiumPrice, group9StyleColorList, UserToken);
        }
        
        public System.Threading.Tasks.Task SavePremiumAsync(string marketID, string isNew, System.Guid premiumID, string name, string cancel, decimal reachAmount, decimal group0PremiumPrice, string group0StyleColorList, decimal group1PremiumPrice, string group1StyleColorList, decimal group2PremiumPrice, string group2StyleColorList, decimal group3PremiumPrice, string group3StyleColorList, decimal group4PremiumPrice, string group4StyleColorList, decimal group5PremiumPrice, string group5StyleColorList, decimal group6PremiumPrice, string group6StyleColorList, decimal group7PremiumPrice, string group7StyleColorList, decimal group8PremiumPrice, string group8StyleColorList, decimal group9PremiumPrice, string group9StyleColorList, System.Guid UserToken) {
            return base.Channel.SavePremiumAsync(marketID, isNew, premiumID, name, cancel, reachAmount, group0PremiumPrice, group0StyleColorList, group1PremiumPrice, group1StyleColorList, group2PremiumPrice, group2StyleColorList, group3PremiumPrice, group3StyleColorList, group4PremiumPrice, group4StyleColorList, group5PremiumPrice, group5StyleColorList, group6PremiumPrice, group6StyleColorList, group7PremiumPrice, group7StyleColorList, group8PremiumPrice, group8StyleColorList, group9PremiumPrice, group9StyleColorList, UserToken);
        }
        
        public void SavePointPremium(string marketID, string isNew, System.Guid premiumID, string name, string cancel, decimal reachAmount, decimal group0PremiumPrice, string group0StyleColorList, decimal group1PremiumPrice, string group1StyleColorList, decimal group2PremiumPrice, string group2StyleColorList, decimal group3PremiumPrice, string group3StyleColorList, decimal group4PremiumPrice, string group4StyleColorList, decimal group5PremiumPrice, string group5StyleColorList, decimal group6PremiumPrice, string group6StyleColorList, decimal group7PremiumPrice, string group7StyleColorList, decimal group8PremiumPrice, string group8StyleColorList, decimal group9PremiumPrice, string group9StyleColorList, System.Guid UserToken) {
            base.Channel.SavePointPremium(marketID, isNew, premiumID, name, cancel, reachAmount, group0PremiumPrice, group0StyleColorList, group1PremiumPrice, group1StyleColorList, group2PremiumPrice, group2StyleColorList, group3PremiumPrice, group3StyleColorList, group4PremiumPrice, group4StyleColorList, group5PremiumPrice, group5StyleColorList, group6PremiumPrice, group6StyleColorList, group7PremiumPrice, group7StyleColorList, group8PremiumPrice, group8StyleColorList, group9PremiumPrice, group9StyleColorList, UserToken);
        }
        
        public System.Threading.Tasks.Task SavePointPremiumAsync(string marketID, string isNew, System.Guid premiumID, string name, string cancel, decimal reachAmount, decimal group0PremiumPrice, string group0StyleColorList, decimal group1PremiumPrice, string group1StyleColorList, decimal group2PremiumPrice, string group2StyleColorList, decimal group3PremiumPrice, string group3StyleColorList, decimal group4PremiumPrice, string group4StyleColorList, decimal group5PremiumPrice, string group5StyleColorList, decimal group6PremiumPrice, string group6StyleColorList, decimal group7PremiumPrice, string group7StyleColorList, decimal group8PremiumPrice, string group8StyleColorList, decimal group9PremiumPrice, string group9StyleColorList, System.Guid UserToken) {
            return base.Channel.SavePointPremiumAsync(marketID, isNew, premiumID, name, cancel, reachAmount, group0PremiumPrice, group0StyleColorList, group1PremiumPrice, group1StyleColorList, group2PremiumPrice, group2StyleColorList, group3PremiumPrice, group3StyleColorList, group4PremiumPrice, group4StyleColorList, group5PremiumPrice, group5StyleColorList, group6PremiumPrice, group6StyleColorList, group7PremiumPrice, group7StyleColorList, group8PremiumPrice, group8StyleColorList, group9PremiumPrice, group9StyleColorList, UserToken);
        }
        
        public void SaveGifts(string marketID, int channelID, string isNew, System.Guid giftID, string isAny, string _description, string campaignID, string state, string giftMessage, string cancel, System.DateTime fromDate, System.DateTime toDate, string giftStyleID, decimal reachAmount, string scopestyleList, System.Guid UserToken, string giftQty, string giftSort, int reachQty, string gfstat, string gfohst) {
            base.Channel.SaveGifts(marketID, channelID, isNew, giftID, isAny, _description, campaignID, state, giftMessage, cancel, fromDate, toDate, giftStyleID, reachAmount, scopestyleList, UserToken, giftQty, giftSort, reachQty, gfstat, gfohst);
        }
        
        public System.Threading.Tasks.Task SaveGiftsAsync(string marketID, int channelID, string isNew, System.Guid giftID, string isAny, string _description, string campaignID, string state, string giftMessage, string cancel, System.DateTime fromDate, System.DateTime toDate, string giftStyleID, decimal reachAmount, string scopestyleList, System.Guid UserToken, string giftQty, string giftSort, int reachQty, string gfstat, string gfohst) {
            return base.Channel.SaveGiftsAsync(marketID, channelID, isNew, giftID, isAny, _description, campaignID, state, giftMessage, cancel, fromDate, toDate, giftStyleID, reachAmount, scopestyleList, UserToken, giftQty, giftSort, reachQty, gfstat, gfohst);
        }
        
        public void deleteScopeID(string marketID, string scopeID, System.Guid UserToken) {
            base.Channel.deleteScopeID(marketID, scopeID, UserToken);
        }
        
        public System.Threading.Tasks.Task deleteScopeIDAsync(string marketID, string scopeID, System.Guid UserToken) {
            return base.Channel.deleteScopeIDAsync(marketID, scopeID, UserToken);
        }
        
        public void SaveXXXMy(string marketID, System.DateTime fromDate, System.DateTime toDate, decimal reachamount, decimal reduceamount, string includeId, string excludeId, string customertype, string specialin, string birthdayin, string cancel, string includestylelist, string excludestylelist, string Includechanged, string Excludechaned, int channelID, System.Guid UserToken) {
            base.Channel.SaveXXXMy(marketID, fromDate, toDate, reachamount, reduceamount, includeId, excludeId, customertype, specialin, birthdayin, cancel, includestylelist, excludestylelist, Includechanged, Excludechaned, channelID, UserToken);
        }
        
        public System.Threading.Tasks.Task SaveXXXMyAsync(string marketID, System.DateTime fromDate, System.DateTime toDate, decimal reachamount, decimal reduceamount, string includeId, string excludeId, string customertype, string specialin, string birthdayin, string cancel, string includestylelist, string excludestylelist, string Includechanged, string Excludechaned, int channelID, System.Guid UserToken) {
            return base.Channel.SaveXXXMyAsync(marketID, fromDate, toDate, reachamount, reduceamount, includeId, excludeId, customertype, specialin, birthdayin, cancel, includestylelist, excludestylelist, Includechanged, Excludechaned, channelID, UserToken);
        }
        
        public void SaveModelAlbums(string marketID, System.DateTime Date, string Name, string AlbumID, string TypeID, string Cancel, string Isnew, System.Guid UserToken) {
            base.Channel.SaveModelAlbums(marketID, Date, Name, AlbumID, TypeID, Cancel, Isnew, UserToken);
        }
        
        public System.Threading.Tasks.Task SaveModelAlbumsAsync(string marketID, System.DateTime Date, string Name, string AlbumID, string TypeID, string Cancel, string Isnew, System.Guid UserToken) {
            return base.Channel.SaveModelAlbumsAsync(marketID, Date, Name, AlbumID, TypeID, Cancel, Isnew, UserToken);
        }
        
        public ZENNOBEX.EOService.OrderCluster[] GetOrderManageChannel(string marketID, System.Guid UserToken) {
            return base.Channel.GetOrderManageChannel(marketID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderCluster[]> GetOrderManageChannelAsync(string marketID, System.Guid UserToken) {
            return base.Channel.GetOrderManageChannelAsync(marketID, UserToken);
        }
        
        public ZENNOBEX.EOService.OrderCluster[] GetOrderManageChannelbyname(string marketID, string username, string langID, System.Guid UserToken) {
            return base.Channel.GetOrderManageChannelbyname(marketID, username, langID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderCluster[]> GetOrderManageChannelbynameAsync(string marketID, string username, string langID, System.Guid UserToken) {
            return base.Channel.GetOrderManageChannelbynameAsync(marketID, username, langID, UserToken);
        }
        
        public ZENNOBEX.EOService.OrderCluster[] GetOrderCluster(int channelID, int eventID, string market, string langID, System.Guid UserToken) {
            return base.Channel.GetOrderCluster(channelID, eventID, market, langID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderCluster[]> GetOrderClusterAsync(int channelID, int eventID, string market, string langID, System.Guid UserToken) {
            return base.Channel.GetOrderClusterAsync(channelID, eventID, market, langID, UserToken);
        }
        
        public ZENNOBEX.EOService.OrderCluster[] GetOrderClusterByKewWord(int channelID, int eventID, string keyWord, string market, string langID, System.Guid UserToken) {
            return base.Channel.GetOrderClusterByKewWord(channelID, eventID, keyWord, market, langID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderCluster[]> GetOrderClusterByKewWordAsync(int channelID, int eventID, string keyWord, string market, string langID, System.Guid UserToken) {
            return base.Channel.GetOrderClusterByKewWordAsync(channelID, eventID, keyWord, market, langID, UserToken);
        }
        
        public string[] GetColorSkuByStyle(string market, string style) {
            return base.Channel.GetColorSkuByStyle(market, style);
        }
        
        public System.Threading.Tasks.Task<string[]> GetColorSkuByStyleAsync(string market, string style) {
            return base.Channel.GetColorSkuByStyleAsync(market, style);
        }
        
        public ZENNOBEX.EOService.ModelAlbums GetModelAlbumByID(string marketID, string AlbumID, System.Guid UserToken) {
            return base.Channel.GetModelAlbumByID(marketID, AlbumID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.ModelAlbums> GetModelAlbumByIDAsync(string marketID, string AlbumID, System.Guid UserToken) {
            return base.Channel.GetModelAlbumByIDAsync(marketID, AlbumID, UserToken);
        }
        
        public ZENNOBEX.EOService.OrderHeader[] GetOrderHeadersByChannelEventCluster(int channelID, int eventID, int clusterID, string market, string langID, System.Guid UserToken) {
            return base.Channel.GetOrderHeadersByChannelEventCluster(channelID, eventID, clusterID, market, langID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderHeader[]> GetOrderHeadersByChannelEventClusterAsync(int channelID, int eventID, int clusterID, string market, string langID, System.Guid UserToken) {
            return base.Channel.GetOrderHeadersByChannelEventClusterAsync(channelID, eventID, clusterID, market, langID, UserToken);
        }
        
        public ZENNOBEX.EOService.OrderHeader[] GetOrderHeadersByChannelEventClusterKeyWord(int channelID, int eventID, int clusterID, string keyWord, string langID, System.Guid UserToken) {
            return base.Channel.GetOrderHeadersByChannelEventClusterKeyWord(channelID, eventID, clusterID, keyWord, langID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderHeader[]> GetOrderHeadersByChannelEventClusterKeyWordAsync(int channelID, int eventID, int clusterID, string keyWord, string langID, System.Guid UserToken) {
            return base.Channel.GetOrderHeadersByChannelEventClusterKeyWordAsync(channelID, eventID, clusterID, keyWord, langID, UserToken);
        }
        
        public ZENNOBEX.EOService.OrderHeader[] GetOrderHeadersByCustomerID(System.Guid cusomerid, System.Guid UserToken) {
            return base.Channel.GetOrderHeadersByCustomerID(cusomerid, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderHeader[]> GetOrderHeadersByCustomerIDAsync(System.Guid cusomerid, System.Guid UserToken) {
            return base.Channel.GetOrderHeadersByCustomerIDAsync(cusomerid, UserToken);
        }
        
        public ZENNOBEX.EOService.ModelPhotos[] GetModelPhotos(string marketID, string albumID, System.Guid UserToken) {
            return base.Channel.GetModelPhotos(marketID, albumID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.ModelPhotos[]> GetModelPhotosAsync(string marketID, string albumID, System.Guid UserToken) {
            return base.Channel.GetModelPhotosAsync(marketID, albumID, UserToken);
        }
        
        public ZENNOBEX.EOService.ModelPhotos GetPhotoDetail(string marketID, string PhotoID, System.Guid UserToken) {
            return base.Channel.GetPhotoDetail(marketID, PhotoID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.ModelPhotos> GetPhotoDetailAsync(string marketID, string PhotoID, System.Guid UserToken) {
            return base.Channel.GetPhotoDetailAsync(marketID, PhotoID, UserToken);
        }
        
        public System.Data.DataSet GetFollowTypes(string market, string brand, System.Guid UserToken) {
            return base.Channel.GetFollowTypes(market, brand, UserToken);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> GetFollowTypesAsync(string market, string brand, System.Guid UserToken) {
            return base.Channel.GetFollowTypesAsync(market, brand, UserToken);
        }
        
        public ZENNOBEX.EOService.Process SaveOrderOperate(string OrderID, int OperatorID, int CommandID, string Argument, string UserName, string SkuID, string StyleList, System.Guid UserToken) {
            return base.Channel.SaveOrderOperate(OrderID, OperatorID, CommandID, Argument, UserName, SkuID, StyleList, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveOrderOperateAsync(string OrderID, int OperatorID, int CommandID, string Argument, string UserName, string SkuID, string StyleList, System.Guid UserToken) {
            return base.Channel.SaveOrderOperateAsync(OrderID, OperatorID, CommandID, Argument, UserName, SkuID, StyleList, UserToken);
        }
        
        public int GetOperatorIDByLoginName(string loginName, System.Guid UserToken) {
            return base.Channel.GetOperatorIDByLoginName(loginName, UserToken);
        }
        
        public System.Threading.Tasks.Task<int> GetOperatorIDByLoginNameAsync(string loginName, System.Guid UserToken) {
            return base.Channel.GetOperatorIDByLoginNameAsync(loginName, UserToken);
        }
        
        public ZENNOBEX.EOService.Style[] GetPhotosStyle(string marketID, string gender, string styleList, string targetlocation, string mode, string exporttype, System.Guid UserToken) {
            return base.Channel.GetPhotosStyle(marketID, gender, styleList, targetlocation, mode, exporttype, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Style[]> GetPhotosStyleAsync(string marketID, string gender, string styleList, string targetlocation, string mode, string exporttype, System.Guid UserToken) {
            return base.Channel.GetPhotosStyleAsync(marketID, gender, styleList, targetlocation, mode, exporttype, UserToken);
        }
        
        public ZENNOBEX.EOService.Style[] GetProductImage(string fullID, System.Guid UserToken) {
            return base.Channel.GetProductImage(fullID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Style[]> GetProductImageAsync(string fullID, System.Guid UserToken) {
            return base.Channel.GetProductImageAsync(fullID, UserToken);
        }
        
        public void LogLookOrder(string orderid, string ip, string machine, string oper, System.Guid UserToken) {
            base.Channel.LogLookOrder(orderid, ip, machine, oper, UserToken);
        }
        
        public System.Threading.Tasks.Task LogLookOrderAsync(string orderid, string ip, string machine, string oper, System.Guid UserToken) {
            return base.Channel.LogLookOrderAsync(orderid, ip, machine, oper, UserToken);
        }
        
        public ZENNOBEX.EOService.OrderHeader[] GetOrders(string orderList, string langID, System.Guid UserToken) {
            return base.Channel.GetOrders(orderList, langID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderHeader[]> GetOrdersAsync(string orderList, string langID, System.Guid UserToken) {
            return base.Channel.GetOrdersAsync(orderList, langID, UserToken);
        }
        
        public ZENNOBEX.EOService.OrderHeader[] GetOrderAndRelativeOrders(string orderID, string langID, System.Guid UserToken) {
            return base.Channel.GetOrderAndRelativeOrders(orderID, langID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderHeader[]> GetOrderAndRelativeOrdersAsync(string orderID, string langID, System.Guid UserToken) {
            return base.Channel.GetOrderAndRelativeOrdersAsync(orderID, langID, UserToken);
        }
        
        public System.Data.DataSet GetCountry(System.Guid UserToken) {
            return base.Channel.GetCountry(UserToken);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> GetCountryAsync(System.Guid UserToken) {
            return base.Channel.GetCountryAsync(UserToken);
        }
        
        public System.Data.DataSet GetCountryByShop(string marketID, string langID, System.Guid UserToken) {
            return base.Channel.GetCountryByShop(marketID, langID, UserToken);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> GetCountryByShopAsync(string marketID, string langID, System.Guid UserToken) {
            return base.Channel.GetCountryByShopAsync(marketID, langID, UserToken);
        }
        
        public System.Data.DataSet GetProvinceByShop(string marketID, string langID, System.Guid UserToken) {
            return base.Channel.GetProvinceByShop(marketID, langID, UserToken);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> GetProvinceByShopAsync(string marketID, string langID, System.Guid UserToken) {
            return base.Channel.GetProvinceByShopAsync(marketID, langID, UserToken);
        }
        
        public System.Data.DataSet GetCityByShop(string marketID, string langID, string proviceid, System.Guid UserToken) {
            return base.Channel.GetCityByShop(marketID, langID, proviceid, UserToken);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> GetCityByShopAsync(string marketID, string langID, string proviceid, System.Guid UserToken) {
            return base.Channel.GetCityByShopAsync(marketID, langID, proviceid, UserToken);
        }
        
        public System.Data.DataSet GetDistrictByShop(int cityid, string langID, System.Guid UserToken) {
            return base.Channel.GetDistrictByShop(cityid, langID, UserToken);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> GetDistrictByShopAsync(int cityid, string langID, System.Guid UserToken) {
            return base.Channel.GetDistrictByShopAsync(cityid, langID, UserToken);
        }
        
        public System.Data.DataSet GetShopsAddressBook(string marketID, int districtID, string reference, string languageID, System.Guid UserToken) {
            return base.Channel.GetShopsAddressBook(marketID, districtID, reference, languageID, UserToken);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> GetShopsAddressBookAsync(string marketID, int districtID, string reference, string languageID, System.Guid UserToken) {
            return base.Channel.GetShopsAddressBookAsync(marketID, districtID, reference, languageID, UserToken);
        }
        
        public System.Data.DataSet GetProvince(string marketID, System.Guid UserToken) {
            return base.Channel.GetProvince(marketID, UserToken);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> GetProvinceAsync(string marketID, System.Guid UserToken) {
            return base.Channel.GetProvinceAsync(marketID, UserToken);
        }
        
        public System.Data.DataSet GetCityS(int provinceID, System.Guid UserToken) {
            return base.Channel.GetCityS(provinceID, UserToken);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> GetCitySAsync(int provinceID, System.Guid UserToken) {
            return base.Channel.GetCitySAsync(provinceID, UserToken);
        }
        
        public System.Data.DataSet GetDistrict(int cityID, System.Guid UserToken) {
            return base.Channel.GetDistrict(cityID, UserToken);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> GetDistrictAsync(int cityID, System.Guid UserToken) {
            return base.Channel.GetDistrictAsync(cityID, UserToken);
        }
        
        public ZENNOBEX.EOService.Receiver GetReceiverByOrderID(string OrderID, System.Guid UserToken) {
            return base.Channel.GetReceiverByOrderID(OrderID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Receiver> GetReceiverByOrderIDAsync(string OrderID, System.Guid UserToken) {
            return base.Channel.GetReceiverByOrderIDAsync(OrderID, UserToken);
        }
        
        public ZENNOBEX.EOService.Process SaveReceiver(string OrderID, string FirstName, string LastName, string AreaCode, string TelHome, string Mobile, int CityID, string PostCode, string Address, int DistrictID, string OperatorName, int OperatorID, System.Guid UserToken, string shopType, string shopID) {
            return base.Channel.SaveReceiver(OrderID, FirstName, LastName, AreaCode, TelHome, Mobile, CityID, PostCode, Address, DistrictID, OperatorName, OperatorID, UserToken, shopType, shopID);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveReceiverAsync(string OrderID, string FirstName, string LastName, string AreaCode, string TelHome, string Mobile, int CityID, string PostCode, string Address, int DistrictID, string OperatorName, int OperatorID, System.Guid UserToken, string shopType, string shopID) {
            return base.Channel.SaveReceiverAsync(OrderID, FirstName, LastName, AreaCode, TelHome, Mobile, CityID, PostCode, Address, DistrictID, OperatorName, OperatorID, UserToken, shopType, shopID);
        }
        
        public ZENNOBEX.EOService.ModelPhotos[] GetSearchPhotos(string marketID, string ID, System.Guid UserToken) {
            return base.Channel.GetSearchPhotos(marketID, ID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.ModelPhotos[]> GetSearchPhotosAsync(string marketID, string ID, System.Guid UserToken) {
            return base.Channel.GetSearchPhotosAsync(marketID, ID, UserToken);
        }
        
        public ZENNOBEX.EOService.ModelPhotos[] GetBatchAutoCutPhotos(string marketID, string PhotoID, System.Guid UserToken) {
            return base.Channel.GetBatchAutoCutPhotos(marketID, PhotoID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.ModelPhotos[]> GetBatchAutoCutPhotosAsync(string marketID, string PhotoID, System.Guid UserToken) {
            return base.Channel.GetBatchAutoCutPhotosAsync(marketID, PhotoID, UserToken);
        }
        
        public void SaveMouseOver(string marketID, string styleId, string colorId, string MouseOver, System.Guid UserToken) {
            base.Channel.SaveMouseOver(marketID, styleId, colorId, MouseOver, UserToken);
        }
        
        public System.Threading.Tasks.Task SaveMouseOverAsync(string marketID, string styleId, string colorId, string MouseOver, System.Guid UserToken) {
            return base.Channel.SaveMouseOverAsync(marketID, styleId, colorId, MouseOver, UserToken);
        }
        
        public ZENNOBEX.EOService.ShoppingCart[] GenChangeOrderShoppingCart(string marketID, string orderID, System.Guid tempShoppingCartGuid, bool refresh, System.Guid UserToken) {
            return base.Channel.GenChangeOrderShoppingCart(marketID, orderID, tempShoppingCartGuid, refresh, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.ShoppingCart[]> GenChangeOrderShoppingCartAsync(string marketID, string orderID, System.Guid tempShoppingCartGuid, bool refresh, System.Guid UserToken) {
            return base.Channel.GenChangeOrderShoppingCartAsync(marketID, orderID, tempShoppingCartGuid, refresh, UserToken);
        }
        
        public System.Collections.Generic.KeyValuePair<int, string> AddItemToChangeOrderShoppingCart(string marketID, string orderID, System.Guid tempShoppingCartGuid, string skuID, int qty, System.Guid UserToken) {
            return base.Channel.AddItemToChangeOrderShoppingCart(marketID, orderID, tempShoppingCartGuid, skuID, qty, UserToken);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<int, string>> AddItemToChangeOrderShoppingCartAsync(string marketID, string orderID, System.Guid tempShoppingCartGuid, string skuID, int qty, System.Guid UserToken) {
            return base.Channel.AddItemToChangeOrderShoppingCartAsync(marketID, orderID, tempShoppingCartGuid, skuID, qty, UserToken);
        }
        
        public System.Collections.Generic.KeyValuePair<int, string> RemoveItemFromChangeOrderShoppingCart(string marketID, string orderID, System.Guid tempShoppingCartGuid, int sequenceID, string skuID, System.Guid UserToken) {
            return base.Channel.RemoveItemFromChangeOrderShoppingCart(marketID, orderID, tempShoppingCartGuid, sequenceID, skuID, UserToken);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<int, string>> RemoveItemFromChangeOrderShoppingCartAsync(string marketID, string orderID, System.Guid tempShoppingCartGuid, int sequenceID, string skuID, System.Guid UserToken) {
            return base.Channel.RemoveItemFromChangeOrderShoppingCartAsync(marketID, orderID, tempShoppingCartGuid, sequenceID, skuID, UserToken);
        }
        
        public System.Collections.Generic.KeyValuePair<int, string> ConfirmChangeOrder(string marketID, string orderID, System.Guid tempShoppingCartGuid, int operatorID, System.Guid UserToken) {
            return base.Channel.ConfirmChangeOrder(marketID, orderID, tempShoppingCartGuid, operatorID, UserToken);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<int, string>> ConfirmChangeOrderAsync(string marketID, string orderID, System.Guid tempShoppingCartGuid, int operatorID, System.Guid UserToken) {
            return base.Channel.ConfirmChangeOrderAsync(marketID, orderID, tempShoppingCartGuid, operatorID, UserToken);
        }
        
        public System.Collections.Generic.KeyValuePair<int, string> ConfirmExChangeOrder(string marketID, string orderID, string cashBalanceID, System.Guid tempShoppingCartGuid, int operatorID, System.Guid UserToken) {
            return base.Channel.ConfirmExChangeOrder(marketID, orderID, cashBalanceID, tempShoppingCartGuid, operatorID, UserToken);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<int, string>> ConfirmExChangeOrderAsync(string marketID, string orderID, string cashBalanceID, System.Guid tempShoppingCartGuid, int operatorID, System.Guid UserToken) {
            return base.Channel.ConfirmExChangeOrderAsync(marketID, orderID, cashBalanceID, tempShoppingCartGuid, operatorID, UserToken);
        }
        
        public System.Collections.Generic.KeyValuePair<int, string> AddItemToExchangeOrderShoppingCart(string marketID, string orderID, System.Guid tempShoppingCartGuid, string skuID, int qty, System.Guid UserToken) {
            return base.Channel.AddItemToExchangeOrderShoppingCart(marketID, orderID, tempShoppingCartGuid, skuID, qty, UserToken);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<int, string>> AddItemToExchangeOrderShoppingCartAsync(string marketID, string orderID, System.Guid tempShoppingCartGuid, string skuID, int qty, System.Guid UserToken) {
            return base.Channel.AddItemToExchangeOrderShoppingCartAsync(marketID, orderID, tempShoppingCartGuid, skuID, qty, UserToken);
        }
        
        public System.Collections.Generic.KeyValuePair<int, string> RemoveItemFromExchangeOrderShoppingCart(string marketID, string orderID, System.Guid tempShoppingCartGuid, int sequenceID, string skuID, System.Guid UserToken) {
            return base.Channel.RemoveItemFromExchangeOrderShoppingCart(marketID, orderID, tempShoppingCartGuid, sequenceID, skuID, UserToken);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<int, string>> RemoveItemFromExchangeOrderShoppingCartAsync(string marketID, string orderID, System.Guid tempShoppingCartGuid, int sequenceID, string skuID, System.Guid UserToken) {
            return base.Channel.RemoveItemFromExchangeOrderShoppingCartAsync(marketID, orderID, tempShoppingCartGuid, sequenceID, skuID, UserToken);
        }
        
        public System.Collections.Generic.KeyValuePair<int, string> AddReturnItemToExchangeOrderShoppingCart(string marketID, string orderID, string skuID, int qty, string remark, System.Guid tempShoppingCartGuid, string cashBalanceID, System.Guid UserToken) {
            return base.Channel.AddReturnItemToExchangeOrderShoppingCart(marketID, orderID, skuID, qty, remark, tempShoppingCartGuid, cashBalanceID, UserToken);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<int, string>> AddReturnItemToExchangeOrderShoppingCartAsync(string marketID, string orderID, string skuID, int qty, string remark, System.Guid tempShoppingCartGuid, string cashBalanceID, System.Guid UserToken) {
            return base.Channel.AddReturnItemToExchangeOrderShoppingCartAsync(marketID, orderID, skuID, qty, remark, tempShoppingCartGuid, cashBalanceID, UserToken);
        }
        
        public System.Collections.Generic.KeyValuePair<int, string> RemoveReturnItemFromExchangeShoppingCart(string marketID, string orderID, string cashBalanceID, System.Guid tempShoppingCartGuid, string skuID, System.Guid UserToken) {
            return base.Channel.RemoveReturnItemFromExchangeShoppingCart(marketID, orderID, cashBalanceID, tempShoppingCartGuid, skuID, UserToken);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<int, string>> RemoveReturnItemFromExchangeShoppingCartAsync(string marketID, string orderID, string cashBalanceID, System.Guid tempShoppingCartGuid, string skuID, System.Guid UserToken) {
            return base.Channel.RemoveReturnItemFromExchangeShoppingCartAsync(marketID, orderID, cashBalanceID, tempShoppingCartGuid, skuID, UserToken);
        }
        
        public ZENNOBEX.EOService.OrderDetail[] GetExchangeOrderItems(string orderID, System.Guid UserToken) {
            return base.Channel.GetExchangeOrderItems(orderID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderDetail[]> GetExchangeOrderItemsAsync(string orderID, System.Guid UserToken) {
            return base.Channel.GetExchangeOrderItemsAsync(orderID, UserToken);
        }
        
        public ZENNOBEX.EOService.ShoppingCart[] GetExchangeShoppingCart(string marketID, string orderID, System.Guid tempShoppingCartGuid, string cashBalanceID, System.Guid UserToken) {
            return base.Channel.GetExchangeShoppingCart(marketID, orderID, tempShoppingCartGuid, cashBalanceID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.ShoppingCart[]> GetExchangeShoppingCartAsync(string marketID, string orderID, System.Guid tempShoppingCartGuid, string cashBalanceID, System.Guid UserToken) {
            return base.Channel.GetExchangeShoppingCartAsync(marketID, orderID, tempShoppingCartGuid, cashBalanceID, UserToken);
        }
        
        public System.Data.DataSet GetNewPackageID(string marketID, System.Guid UserToken) {
            return base.Channel.GetNewPackageID(marketID, UserToken);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> GetNewPackageIDAsync(string marketID, System.Guid UserToken) {
            return base.Channel.GetNewPackageIDAsync(marketID, UserToken);
        }
        
        public void AddModelPhoto(string marketID, string albumID, string packageID, string Name, string colorlist, System.Guid UserToken) {
            base.Channel.AddModelPhoto(marketID, albumID, packageID, Name, colorlist, UserToken);
        }
        
        public System.Threading.Tasks.Task AddModelPhotoAsync(string marketID, string albumID, string packageID, string Name, string colorlist, System.Guid UserToken) {
            return base.Channel.AddModelPhotoAsync(marketID, albumID, packageID, Name, colorlist, UserToken);
        }
        
        public void OperFiles(string path, bool IsAdd, System.Guid UserToken) {
            base.Channel.OperFiles(path, IsAdd, UserToken);
        }
        
        public System.Threading.Tasks.Task OperFilesAsync(string path, bool IsAdd, System.Guid UserToken) {
            return base.Channel.OperFilesAsync(path, IsAdd, UserToken);
        }
        
        public ZENNOBEX.EOService.OnhandItem[] GetControllingOnhandItems(string marketID, int channelID, string skuKeyword, System.Guid UserToken) {
            return base.Channel.GetControllingOnhandItems(marketID, channelID, skuKeyword, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.OnhandItem[]> GetControllingOnhandItemsAsync(string marketID, int channelID, string skuKeyword, System.Guid UserToken) {
            return base.Channel.GetControllingOnhandItemsAsync(marketID, channelID, skuKeyword, UserToken);
        }
        
        public ZENNOBEX.EOService.OrderDetail GetOrderItemInfo(string marketID, string orderID, string skuID, System.Guid UserToken) {
            return base.Channel.GetOrderItemInfo(marketID, orderID, skuID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderDetail> GetOrderItemInfoAsync(string marketID, string orderID, string skuID, System.Guid UserToken) {
            return base.Channel.GetOrderItemInfoAsync(marketID, orderID, skuID, UserToken);
        }
        
        public ZENNOBEX.EOService.Style[] GetSuggestStyles(string marketID, string styleID, System.Guid UserToken) {
            return base.Channel.GetSuggestStyles(marketID, styleID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Style[]> GetSuggestStylesAsync(string marketID, string styleID, System.Guid UserToken) {
            return base.Channel.GetSuggestStylesAsync(marketID, styleID, UserToken);
        }
        
        public System.Collections.Generic.KeyValuePair<System.DateTime, string>[] GetOrderStockOutReason(string marketID, string orderID, string skuID, System.Guid UserToken) {
            return base.Channel.GetOrderStockOutReason(marketID, orderID, skuID, UserToken);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<System.DateTime, string>[]> GetOrderStockOutReasonAsync(string marketID, string orderID, string skuID, System.Guid UserToken) {
            return base.Channel.GetOrderStockOutReasonAsync(marketID, orderID, skuID, UserToken);
        }
        
        public void dropnewPackage(string newPackageID, System.Guid UserToken) {
            base.Channel.dropnewPackage(newPackageID, UserToken);
        }
        
        public System.Threading.Tasks.Task dropnewPackageAsync(string newPackageID, System.Guid UserToken) {
            return base.Channel.dropnewPackageAsync(newPackageID, UserToken);
        }
        
        public ZENNOBEX.EOService.Channel[] GetChannels(string marketID, System.Guid UserToken) {
            return base.Channel.GetChannels(marketID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Channel[]> GetChannelsAsync(string marketID, System.Guid UserToken) {
            return base.Channel.GetChannelsAsync(marketID, UserToken);
        }
        
        public ZENNOBEX.EOService.Campaign[] GetSearchCampaign(string marketID, int channelID, string Key, System.Guid UserToken) {
            return base.Channel.GetSearchCampaign(marketID, channelID, Key, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Campaign[]> GetSearchCampaignAsync(string marketID, int channelID, string Key, System.Guid UserToken) {
            return base.Channel.GetSearchCampaignAsync(marketID, channelID, Key, UserToken);
        }
        
        public void SaveModelPhotos(string marketID, string packageID, string packageName, string Keylist, string keyStyleColr, System.Guid UserToken) {
            base.Channel.SaveModelPhotos(marketID, packageID, packageName, Keylist, keyStyleColr, UserToken);
        }
        
        public System.Threading.Tasks.Task SaveModelPhotosAsync(string marketID, string packageID, string packageName, string Keylist, string keyStyleColr, System.Guid UserToken) {
            return base.Channel.SaveModelPhotosAsync(marketID, packageID, packageName, Keylist, keyStyleColr, UserToken);
        }
        
        public void ExportModelPhotos(string marketID, string addway, string packageID, string locationItems, string[] SelectedcolorItems, string spepath, System.Guid UserToken) {
            base.Channel.ExportModelPhotos(marketID, addway, packageID, locationItems, SelectedcolorItems, spepath, UserToken);
        }
        
        public System.Threading.Tasks.Task ExportModelPhotosAsync(string marketID, string addway, string packageID, string locationItems, string[] SelectedcolorItems, string spepath, System.Guid UserToken) {
            return base.Channel.ExportModelPhotosAsync(marketID, addway, packageID, locationItems, SelectedcolorItems, spepath, UserToken);
        }
        
        public string GetOriginalPhotos(string marketID, string styleID, string colorID, string addway, string imagelocation, System.Guid UserToken) {
            return base.Channel.GetOriginalPhotos(marketID, styleID, colorID, addway, imagelocation, UserToken);
        }
        
        public System.Threading.Tasks.Task<string> GetOriginalPhotosAsync(string marketID, string styleID, string colorID, string addway, string imagelocation, System.Guid UserToken) {
            return base.Channel.GetOriginalPhotosAsync(marketID, styleID, colorID, addway, imagelocation, UserToken);
        }
        
        public string[] filesToHttp(string albumID, string packageID) {
            return base.Channel.filesToHttp(albumID, packageID);
        }
        
        public System.Threading.Tasks.Task<string[]> filesToHttpAsync(string albumID, string packageID) {
            return base.Channel.filesToHttpAsync(albumID, packageID);
        }
        
        public System.Drawing.Bitmap cuthalfimage(string filePath, int actualWidth, int actualHeight, int realLeftStart, int realTopStart) {
            return base.Channel.cuthalfimage(filePath, actualWidth, actualHeight, realLeftStart, realTopStart);
        }
        
        public System.Threading.Tasks.Task<System.Drawing.Bitmap> cuthalfimageAsync(string filePath, int actualWidth, int actualHeight, int realLeftStart, int realTopStart) {
            return base.Channel.cuthalfimageAsync(filePath, actualWidth, actualHeight, realLeftStart, realTopStart);
        }
        
        public System.Drawing.Bitmap ChangeimageSize(System.Drawing.Bitmap resultBit, int newWidth, int newHeight) {
            return base.Channel.ChangeimageSize(resultBit, newWidth, newHeight);
        }
        
        public System.Threading.Tasks.Task<System.Drawing.Bitmap> ChangeimageSizeAsync(System.Drawing.Bitmap resultBit, int newWidth, int newHeight) {
            return base.Channel.ChangeimageSizeAsync(resultBit, newWidth, newHeight);
        }
        
        public System.Drawing.Bitmap cutwholeimage(string filePath, int actualSize, int realTopStart) {
            return base.Channel.cutwholeimage(filePath, actualSize, realTopStart);
        }
        
        public System.Threading.Tasks.Task<System.Drawing.Bitmap> cutwholeimageAsync(string filePath, int actualSize, int realTopStart) {
            return base.Channel.cutwholeimageAsync(filePath, actualSize, realTopStart);
        }
        
        public ZENNOBEX.EOService.Photos[] GetJPGFiles(string[] https, string albumID, string packageID) {
            return base.Channel.GetJPGFiles(https, albumID, packageID);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Photos[]> GetJPGFilesAsync(string[] https, string albumID, string packageID) {
            return base.Channel.GetJPGFilesAsync(https, albumID, packageID);
        }
        
        public string GetGenderId(string marketID, string albumID, System.Guid UserToken) {
            return base.Channel.GetGenderId(marketID, albumID, UserToken);
        }
        
        public System.Threading.Tasks.Task<string> GetGenderIdAsync(string marketID, string albumID, System.Guid UserToken) {
            return base.Channel.GetGenderIdAsync(marketID, albumID, UserToken);
        }
        
        public string GetGenderId2(string marketID, string packtxnt, System.Guid UserToken) {
            return base.Channel.GetGenderId2(marketID, packtxnt, UserToken);
        }
        
        public System.Threading.Tasks.Task<string> GetGenderId2Async(string marketID, string packtxnt, System.Guid UserToken) {
            return base.Channel.GetGenderId2Async(marketID, packtxnt, UserToken);
        }
        
        public ZENNOBEX.EOService.Package ValiDefaultColor(string marketID, string packageID, System.Guid UserToken) {
            return base.Channel.ValiDefaultColor(marketID, packageID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Package> ValiDefaultColorAsync(string marketID, string packageID, System.Guid UserToken) {
            return base.Channel.ValiDefaultColorAsync(marketID, packageID, UserToken);
        }
        
        public ZENNOBEX.EOService.ApproveOrder[] GetWaitApproveOrders(System.DateTime sdate, System.DateTime tdate, System.Guid UserToken) {
            return base.Channel.GetWaitApproveOrders(sdate, tdate, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.ApproveOrder[]> GetWaitApproveOrdersAsync(System.DateTime sdate, System.DateTime tdate, System.Guid UserToken) {
            return base.Channel.GetWaitApproveOrdersAsync(sdate, tdate, UserToken);
        }
        
        public string GetLoginNameBykey(string key, int type, System.Guid UserToken) {
            return base.Channel.GetLoginNameBykey(key, type, UserToken);
        }
        
        public System.Threading.Tasks.Task<string> GetLoginNameBykeyAsync(string key, int type, System.Guid UserToken) {
            return base.Channel.GetLoginNameBykeyAsync(key, type, UserToken);
        }
        
        public ZENNOBEX.EOService.CashBalance[] GetCashBlanceDetailByCustomerID(string customerid, string market, string lang, System.Guid UserToken) {
            return base.Channel.GetCashBlanceDetailByCustomerID(customerid, market, lang, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.CashBalance[]> GetCashBlanceDetailByCustomerIDAsync(string customerid, string market, string lang, System.Guid UserToken) {
            return base.Channel.GetCashBlanceDetailByCustomerIDAsync(customerid, market, lang, UserToken);
        }
        
        public bool AuditCashBalance(string balancetxnt, string operatorname, bool auditing, System.Guid UserToken) {
            return base.Channel.AuditCashBalance(balancetxnt, operatorname, auditing, UserToken);
        }
        
        public System.Threading.Tasks.Task<bool> AuditCashBalanceAsync(string balancetxnt, string operatorname, bool auditing, System.Guid UserToken) {
            return base.Channel.AuditCashBalanceAsync(balancetxnt, operatorname, auditing, UserToken);
        }
        
        public ZENNOBEX.EOService.ApproveOrder[] SearchApproveOrders(string keyword, System.Guid UserToken) {
            return base.Channel.SearchApproveOrders(keyword, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.ApproveOrder[]> SearchApproveOrdersAsync(string keyword, System.Guid UserToken) {
            return base.Channel.SearchApproveOrdersAsync(keyword, UserToken);
        }
        
        public ZENNOBEX.EOService.Customer GetCustomer(string customerid, string market, System.Guid UserToken) {
            return base.Channel.GetCustomer(customerid, market, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Customer> GetCustomerAsync(string customerid, string market, System.Guid UserToken) {
            return base.Channel.GetCustomerAsync(customerid, market, UserToken);
        }
        
        public ZENNOBEX.EOService.CommunicationCluster[] GetCommunicationCluster(string group, System.Guid UserToken) {
            return base.Channel.GetCommunicationCluster(group, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.CommunicationCluster[]> GetCommunicationClusterAsync(string group, System.Guid UserToken) {
            return base.Channel.GetCommunicationClusterAsync(group, UserToken);
        }
        
        public ZENNOBEX.EOService.CommunicationDetail[] GetCommunicationDetails(string tagID, string status, System.Guid UserToken) {
            return base.Channel.GetCommunicationDetails(tagID, status, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.CommunicationDetail[]> GetCommunicationDetailsAsync(string tagID, string status, System.Guid UserToken) {
            return base.Channel.GetCommunicationDetailsAsync(tagID, status, UserToken);
        }
        
        public ZENNOBEX.EOService.CommunicationDetail[] GetCommunicationDetailsbyoper(string tagID, string status, int operatorid, System.Guid UserToken) {
            return base.Channel.GetCommunicationDetailsbyoper(tagID, status, operatorid, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.CommunicationDetail[]> GetCommunicationDetailsbyoperAsync(string tagID, string status, int operatorid, System.Guid UserToken) {
            return base.Channel.GetCommunicationDetailsbyoperAsync(tagID, status, operatorid, UserToken);
        }
        
        public void DoWork() {
            base.Channel.DoWork();
        }
        
        public System.Threading.Tasks.Task DoWorkAsync() {
            return base.Channel.DoWorkAsync();
        }
        
        public ZENNOBEX.EOService.TMRefundStatus[] GetTmReFundSta(System.Guid usertoken) {
            return base.Channel.GetTmReFundSta(usertoken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.TMRefundStatus[]> GetTmReFundStaAsync(System.Guid usertoken) {
            return base.Channel.GetTmReFundStaAsync(usertoken);
        }
        
        public System.IO.MemoryStream TestWxCode(string imageurls, string codeurl) {
            return base.Channel.TestWxCode(imageurls, codeurl);
        }
        
        public System.Threading.Tasks.Task<System.IO.MemoryStream> TestWxCodeAsync(string imageurls, string codeurl) {
            return base.Channel.TestWxCodeAsync(imageurls, codeurl);
        }
        
        public ZENNOBEX.EOService.Category[] Eo2013Getcategory(string langID, string marketID, string key) {
            return base.Channel.Eo2013Getcategory(langID, marketID, key);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Category[]> Eo2013GetcategoryAsync(string langID, string marketID, string key) {
            return base.Channel.Eo2013GetcategoryAsync(langID, marketID, key);
        }
        
        public ZENNOBEX.EOService.Category[] GetSubCategories(string Gid, string marketID, System.Data.DataTable categoryTable) {
            return base.Channel.GetSubCategories(Gid, marketID, categoryTable);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Category[]> GetSubCategoriesAsync(string Gid, string marketID, System.Data.DataTable categoryTable) {
            return base.Channel.GetSubCategoriesAsync(Gid, marketID, categoryTable);
        }
        
        public void SaveoperatorLog(System.Guid usertoken, string operatorID, string msg, string FuncTionname) {
            base.Channel.SaveoperatorLog(usertoken, operatorID, msg, FuncTionname);
        }
        
        public System.Threading.Tasks.Task SaveoperatorLogAsync(System.Guid usertoken, string operatorID, string msg, string FuncTionname) {
            return base.Channel.SaveoperatorLogAsync(usertoken, operatorID, msg, FuncTionname);
        }
        
        public ZENNOBEX.EOService.NoInvo[] GetNoInveInfo(string market, string sku, System.Guid UserToken) {
            return base.Channel.GetNoInveInfo(market, sku, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.NoInvo[]> GetNoInveInfoAsync(string market, string sku, System.Guid UserToken) {
            return base.Channel.GetNoInveInfoAsync(market, sku, UserToken);
        }
        
        public ZENNOBEX.EOService.PropertySite[] GetShopeePropertySites(string styleid, string langid) {
            return base.Channel.GetShopeePropertySites(styleid, langid);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.PropertySite[]> GetShopeePropertySitesAsync(string styleid, string langid) {
            return base.Channel.GetShopeePropertySitesAsync(styleid, langid);
        }
        
        public ZENNOBEX.EOService.PropertyOfSite[] GetStyleShopeePropertiesView(string styleid, string langid) {
            return base.Channel.GetStyleShopeePropertiesView(styleid, langid);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.PropertyOfSite[]> GetStyleShopeePropertiesViewAsync(string styleid, string langid) {
            return base.Channel.GetStyleShopeePropertiesViewAsync(styleid, langid);
        }
        
        public ZENNOBEX.EOService.Process SaveSEONew(string marketID, string langID, string pageID, string title, string desc, string keywords, System.Guid UserToken) {
            return base.Channel.SaveSEONew(marketID, langID, pageID, title, desc, keywords, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveSEONewAsync(string marketID, string langID, string pageID, string title, string desc, string keywords, System.Guid UserToken) {
            return base.Channel.SaveSEONewAsync(marketID, langID, pageID, title, desc, keywords, UserToken);
        }
        
        public ZENNOBEX.EOService.Process UpdatePurchaseDetail(System.Guid UserToken, int id, string skun, string color, string size, int qty, string market) {
            return base.Channel.UpdatePurchaseDetail(UserToken, id, skun, color, size, qty, market);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> UpdatePurchaseDetailAsync(System.Guid UserToken, int id, string skun, string color, string size, int qty, string market) {
            return base.Channel.UpdatePurchaseDetailAsync(UserToken, id, skun, color, size, qty, market);
        }
        
        public string CheckPurchaseInvy(System.Guid usertoken, string skun, string market, int qty) {
            return base.Channel.CheckPurchaseInvy(usertoken, skun, market, qty);
        }
        
        public System.Threading.Tasks.Task<string> CheckPurchaseInvyAsync(System.Guid usertoken, string skun, string market, int qty) {
            return base.Channel.CheckPurchaseInvyAsync(usertoken, skun, market, qty);
        }
        
        public ZENNOBEX.EOService.Process UpdatePurchaseHead(System.Guid UserToken, int id, System.DateTime hotdate, System.DateTime frdate, System.DateTime todate, string skun, decimal price, string market) {
            return base.Channel.UpdatePurchaseHead(UserToken, id, hotdate, frdate, todate, skun, price, market);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> UpdatePurchaseHeadAsync(System.Guid UserToken, int id, System.DateTime hotdate, System.DateTime frdate, System.DateTime todate, string skun, decimal price, string market) {
            return base.Channel.UpdatePurchaseHeadAsync(UserToken, id, hotdate, frdate, todate, skun, price, market);
        }
        
        public ZENNOBEX.EOService.Process PurchasePlanActive(System.Guid usertoken, int id, string market) {
            return base.Channel.PurchasePlanActive(usertoken, id, market);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> PurchasePlanActiveAsync(System.Guid usertoken, int id, string market) {
            return base.Channel.PurchasePlanActiveAsync(usertoken, id, market);
        }
        
        public string CheckOpeaRole(System.Guid usertoken, string username) {
            return base.Channel.CheckOpeaRole(usertoken, username);
        }
        
        public System.Threading.Tasks.Task<string> CheckOpeaRoleAsync(System.Guid usertoken, string username) {
            return base.Channel.CheckOpeaRoleAsync(usertoken, username);
        }
        
        public void LogSealphotoError(string imgurl, string reason, System.DateTime errtime, string username, string style, string lang, System.Guid UserToken) {
            base.Channel.LogSealphotoError(imgurl, reason, errtime, username, style, lang, UserToken);
        }
        
        public System.Threading.Tasks.Task LogSealphotoErrorAsync(string imgurl, string reason, System.DateTime errtime, string username, string style, string lang, System.Guid UserToken) {
            return base.Channel.LogSealphotoErrorAsync(imgurl, reason, errtime, username, style, lang, UserToken);
        }
        
        public string ShopeeSetCatgByStyle(string style, string catgID) {
            return base.Channel.ShopeeSetCatgByStyle(style, catgID);
        }
        
        public System.Threading.Tasks.Task<string> ShopeeSetCatgByStyleAsync(string style, string catgID) {
            return base.Channel.ShopeeSetCatgByStyleAsync(style, catgID);
        }
        
        public void LogUserDeletePhoto(string username, string style, System.Guid usertoken) {
            base.Channel.LogUserDeletePhoto(username, style, usertoken);
        }
        
        public System.Threading.Tasks.Task LogUserDeletePhotoAsync(string username, string style, System.Guid usertoken) {
            return base.Channel.LogUserDeletePhotoAsync(username, style, usertoken);
        }
        
        public string SaveSealPhotoXmlWithGroupNew(string style, int sort, string xml, string modelId, System.Guid groupID, string language) {
            return base.Channel.SaveSealPhotoXmlWithGroupNew(style, sort, xml, modelId, groupID, language);
        }
        
        public System.Threading.Tasks.Task<string> SaveSealPhotoXmlWithGroupNewAsync(string style, int sort, string xml, string modelId, System.Guid groupID, string language) {
            return base.Channel.SaveSealPhotoXmlWithGroupNewAsync(style, sort, xml, modelId, groupID, language);
        }
        
        public string GetValue(string site, string property) {
            return base.Channel.GetValue(site, property);
        }
        
        public System.Threading.Tasks.Task<string> GetValueAsync(string site, string property) {
            return base.Channel.GetValueAsync(site, property);
        }
        
        public string DeleteXmlNew(string style, int sort, string language) {
            return base.Channel.DeleteXmlNew(style, sort, language);
        }
        
        public System.Threading.Tasks.Task<string> DeleteXmlNewAsync(string style, int sort, string language) {
            return base.Channel.DeleteXmlNewAsync(style, sort, language);
        }
        
        public string CheckStyleXmlCount(string style, string lang, System.Guid usertoken) {
            return base.Channel.CheckStyleXmlCount(style, lang, usertoken);
        }
        
        public System.Threading.Tasks.Task<string> CheckStyleXmlCountAsync(string style, string lang, System.Guid usertoken) {
            return base.Channel.CheckStyleXmlCountAsync(style, lang, usertoken);
        }
        
        public ZENNOBEX.EOService.Category[] LoadCategory(string style) {
            return base.Channel.LoadCategory(style);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Category[]> LoadCategoryAsync(string style) {
            return base.Channel.LoadCategoryAsync(style);
        }
        
        public string ResetWaitTime(System.Guid usertoken, string opname, System.DateTime selectDate) {
            return base.Channel.ResetWaitTime(usertoken, opname, selectDate);
        }
        
        public System.Threading.Tasks.Task<string> ResetWaitTimeAsync(System.Guid usertoken, string opname, System.DateTime selectDate) {
            return base.Channel.ResetWaitTimeAsync(usertoken, opname, selectDate);
        }
        
        public System.Guid GetCustomerToken(System.Guid customerGuid, System.Guid usertoken) {
            return base.Channel.GetCustomerToken(customerGuid, usertoken);
        }
        
        public System.Threading.Tasks.Task<System.Guid> GetCustomerTokenAsync(System.Guid customerGuid, System.Guid usertoken) {
            return base.Channel.GetCustomerTokenAsync(customerGuid, usertoken);
        }
        
        public ZENNOBEX.EOService.PurchasePlan[] GetPurchasePlan(System.Guid usertoken, string market, string isShowBefore, string key, string lang) {
            return base.Channel.GetPurchasePlan(usertoken, market, isShowBefore, key, lang);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.PurchasePlan[]> GetPurchasePlanAsync(System.Guid usertoken, string market, string isShowBefore, string key, string lang) {
            return base.Channel.GetPurchasePlanAsync(usertoken, market, isShowBefore, key, lang);
        }
        
        public ZENNOBEX.EOService.PurchasePlan[] GetPurchasePlanDetail(System.Guid usertoken, int id, string style, string market) {
            return base.Channel.GetPurchasePlanDetail(usertoken, id, style, market);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.PurchasePlan[]> GetPurchasePlanDetailAsync(System.Guid usertoken, int id, string style, string market) {
            return base.Channel.GetPurchasePlanDetailAsync(usertoken, id, style, market);
        }
        
        public string CheckSkuAllUD(string style, System.Guid usertoken) {
            return base.Channel.CheckSkuAllUD(style, usertoken);
        }
        
        public System.Threading.Tasks.Task<string> CheckSkuAllUDAsync(string style, System.Guid usertoken) {
            return base.Channel.CheckSkuAllUDAsync(style, usertoken);
        }
        
        public string CheckStyleXmlDone(string style, System.Guid usertoken) {
            return base.Channel.CheckStyleXmlDone(style, usertoken);
        }
        
        public System.Threading.Tasks.Task<string> CheckStyleXmlDoneAsync(string style, System.Guid usertoken) {
            return base.Channel.CheckStyleXmlDoneAsync(style, usertoken);
        }
        
        public void SaveStanProductOptions(System.Guid usertoken, string styleid, ZENNOBEX.EOService.StandardProperty[] properties) {
            base.Channel.SaveStanProductOptions(usertoken, styleid, properties);
        }
        
        public System.Threading.Tasks.Task SaveStanProductOptionsAsync(System.Guid usertoken, string styleid, ZENNOBEX.EOService.StandardProperty[] properties) {
            return base.Channel.SaveStanProductOptionsAsync(usertoken, styleid, properties);
        }
        
        public void DeleteSealLog(string style, string lang, System.Guid usertoken) {
            base.Channel.DeleteSealLog(style, lang, usertoken);
        }
        
        public System.Threading.Tasks.Task DeleteSealLogAsync(string style, string lang, System.Guid usertoken) {
            return base.Channel.DeleteSealLogAsync(style, lang, usertoken);
        }
        
        public ZENNOBEX.EOService.OrderOperationCommand[] GetOrderOperationCommandsByTypeNew(string Type, string LangID, string market, System.Guid UserToken) {
            return base.Channel.GetOrderOperationCommandsByTypeNew(Type, LangID, market, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderOperationCommand[]> GetOrderOperationCommandsByTypeNewAsync(string Type, string LangID, string market, System.Guid UserToken) {
            return base.Channel.GetOrderOperationCommandsByTypeNewAsync(Type, LangID, market, UserToken);
        }
        
        public void SaveCategoryByStyle(string style, string GidList) {
            base.Channel.SaveCategoryByStyle(style, GidList);
        }
        
        public System.Threading.Tasks.Task SaveCategoryByStyleAsync(string style, string GidList) {
            return base.Channel.SaveCategoryByStyleAsync(style, GidList);
        }
        
        public ZENNOBEX.EOService.TmRefund[] GetTmReFund(System.Guid usertoken, string keyword, string status, int page) {
            return base.Channel.GetTmReFund(usertoken, keyword, status, page);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.TmRefund[]> GetTmReFundAsync(System.Guid usertoken, string keyword, string status, int page) {
            return base.Channel.GetTmReFundAsync(usertoken, keyword, status, page);
        }
        
        public ZENNOBEX.EOService.TmRefund[] GetTBRefund(System.Guid usertoken, string keyword, string status, string searchType) {
            return base.Channel.GetTBRefund(usertoken, keyword, status, searchType);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.TmRefund[]> GetTBRefundAsync(System.Guid usertoken, string keyword, string status, string searchType) {
            return base.Channel.GetTBRefundAsync(usertoken, keyword, status, searchType);
        }
        
        public ZENNOBEX.EOService.TmRefund GetTBRefundDetail(System.Guid usertoken, string orderid, string status) {
            return base.Channel.GetTBRefundDetail(usertoken, orderid, status);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.TmRefund> GetTBRefundDetailAsync(System.Guid usertoken, string orderid, string status) {
            return base.Channel.GetTBRefundDetailAsync(usertoken, orderid, status);
        }
        
        public ZENNOBEX.EOService.Category[] Zennobex_Getcategory(string langID, string marketID, string site, System.Data.DataTable dt) {
            return base.Channel.Zennobex_Getcategory(langID, marketID, site, dt);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Category[]> Zennobex_GetcategoryAsync(string langID, string marketID, string site, System.Data.DataTable dt) {
            return base.Channel.Zennobex_GetcategoryAsync(langID, marketID, site, dt);
        }
        
        public string ChangeCorNameByLang(string style, string corID, string lang) {
            return base.Channel.ChangeCorNameByLang(style, corID, lang);
        }
        
        public System.Threading.Tasks.Task<string> ChangeCorNameByLangAsync(string style, string corID, string lang) {
            return base.Channel.ChangeCorNameByLangAsync(style, corID, lang);
        }
        
        public ZENNOBEX.EOService.SkunNeedOption GetSkunNeedOption(string style, string site) {
            return base.Channel.GetSkunNeedOption(style, site);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.SkunNeedOption> GetSkunNeedOptionAsync(string style, string site) {
            return base.Channel.GetSkunNeedOptionAsync(style, site);
        }
        
        public string GetData(int value) {
            return base.Channel.GetData(value);
        }
        
        public System.Threading.Tasks.Task<string> GetDataAsync(int value) {
            return base.Channel.GetDataAsync(value);
        }
        
        public string[] GetSkunHaveInvy() {
            return base.Channel.GetSkunHaveInvy();
        }
        
        public System.Threading.Tasks.Task<string[]> GetSkunHaveInvyAsync() {
            return base.Channel.GetSkunHaveInvyAsync();
        }
        
        public bool IsOperatorViewMobile(string operatorid, string orderid) {
            return base.Channel.IsOperatorViewMobile(operatorid, orderid);
        }
        
        public System.Threading.Tasks.Task<bool> IsOperatorViewMobileAsync(string operatorid, string orderid) {
            return base.Channel.IsOperatorViewMobileAsync(operatorid, orderid);
        }
        
        public ZENNOBEX.EOService.CategoryPro[] LoadCategiryProperty(int prop, int optn) {
            return base.Channel.LoadCategiryProperty(prop, optn);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.CategoryPro[]> LoadCategiryPropertyAsync(int prop, int optn) {
            return base.Channel.LoadCategiryPropertyAsync(prop, optn);
        }
        
        public void SavePropertyOption(int ppProp, int ppOptn, string siteChoice) {
            base.Channel.SavePropertyOption(ppProp, ppOptn, siteChoice);
        }
        
        public System.Threading.Tasks.Task SavePropertyOptionAsync(int ppProp, int ppOptn, string siteChoice) {
            return base.Channel.SavePropertyOptionAsync(ppProp, ppOptn, siteChoice);
        }
        
        public string[] GetPropertyMarket() {
            return base.Channel.GetPropertyMarket();
        }
        
        public System.Threading.Tasks.Task<string[]> GetPropertyMarketAsync() {
            return base.Channel.GetPropertyMarketAsync();
        }
        
        public System.Data.DataTable GetCategoryTable(string langID, string marketID) {
            return base.Channel.GetCategoryTable(langID, marketID);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> GetCategoryTableAsync(string langID, string marketID) {
            return base.Channel.GetCategoryTableAsync(langID, marketID);
        }
        
        public string[] GetSiteByMarket(string market) {
            return base.Channel.GetSiteByMarket(market);
        }
        
        public System.Threading.Tasks.Task<string[]> GetSiteByMarketAsync(string market) {
            return base.Channel.GetSiteByMarketAsync(market);
        }
        
        public void SaveProductCategory(string categoryid, string styleid, int operatorid) {
            base.Channel.SaveProductCategory(categoryid, styleid, operatorid);
        }
        
        public System.Threading.Tasks.Task SaveProductCategoryAsync(string categoryid, string styleid, int operatorid) {
            return base.Channel.SaveProductCategoryAsync(categoryid, styleid, operatorid);
        }
        
        public void DeleteProcductCategory(string categoryid, string styleid, int operatorid) {
            base.Channel.DeleteProcductCategory(categoryid, styleid, operatorid);
        }
        
        public System.Threading.Tasks.Task DeleteProcductCategoryAsync(string categoryid, string styleid, int operatorid) {
            return base.Channel.DeleteProcductCategoryAsync(categoryid, styleid, operatorid);
        }
        
        public string[] GetStyleMarket() {
            return base.Channel.GetStyleMarket();
        }
        
        public System.Threading.Tasks.Task<string[]> GetStyleMarketAsync() {
            return base.Channel.GetStyleMarketAsync();
        }
        
        public void SaveSeries(string style, string colorid, string marketid, string colorseries) {
            base.Channel.SaveSeries(style, colorid, marketid, colorseries);
        }
        
        public System.Threading.Tasks.Task SaveSeriesAsync(string style, string colorid, string marketid, string colorseries) {
            return base.Channel.SaveSeriesAsync(style, colorid, marketid, colorseries);
        }
        
        public void SavesDefaultCor(string style, string colorid, System.Guid UserToken) {
            base.Channel.SavesDefaultCor(style, colorid, UserToken);
        }
        
        public System.Threading.Tasks.Task SavesDefaultCorAsync(string style, string colorid, System.Guid UserToken) {
            return base.Channel.SavesDefaultCorAsync(style, colorid, UserToken);
        }
        
        public void SearchOrderModer3Month(string marketid, string keyword) {
            base.Channel.SearchOrderModer3Month(marketid, keyword);
        }
        
        public System.Threading.Tasks.Task SearchOrderModer3MonthAsync(string marketid, string keyword) {
            return base.Channel.SearchOrderModer3MonthAsync(marketid, keyword);
        }
        
        public ZENNOBEX.EOService.Shop[] GetShops(string keywordList, System.Guid UserToken) {
            return base.Channel.GetShops(keywordList, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Shop[]> GetShopsAsync(string keywordList, System.Guid UserToken) {
            return base.Channel.GetShopsAsync(keywordList, UserToken);
        }
        
        public ZENNOBEX.EOService.StyleMarket[] GetStyleMarketStatus(string style, string colorid) {
            return base.Channel.GetStyleMarketStatus(style, colorid);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.StyleMarket[]> GetStyleMarketStatusAsync(string style, string colorid) {
            return base.Channel.GetStyleMarketStatusAsync(style, colorid);
        }
        
        public ZENNOBEX.EOService.Style[] GetStyles(string marketID, string keywordList, System.Guid UserToken) {
            return base.Channel.GetStyles(marketID, keywordList, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Style[]> GetStylesAsync(string marketID, string keywordList, System.Guid UserToken) {
            return base.Channel.GetStylesAsync(marketID, keywordList, UserToken);
        }
        
        public ZENNOBEX.EOService.Style[] GetStyles_modle(string marketID, string keywordList, System.Guid UserToken) {
            return base.Channel.GetStyles_modle(marketID, keywordList, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Style[]> GetStyles_modleAsync(string marketID, string keywordList, System.Guid UserToken) {
            return base.Channel.GetStyles_modleAsync(marketID, keywordList, UserToken);
        }
        
        public ZENNOBEX.EOService.Style[] GetStyles2(string marketID, string keywordList, System.Guid UserToken) {
            return base.Channel.GetStyles2(marketID, keywordList, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Style[]> GetStyles2Async(string marketID, string keywordList, System.Guid UserToken) {
            return base.Channel.GetStyles2Async(marketID, keywordList, UserToken);
        }
        
        public ZENNOBEX.EOService.Color[] GetStyleColors(string marketID, string keywordList, System.Guid UserToken) {
            return base.Channel.GetStyleColors(marketID, keywordList, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Color[]> GetStyleColorsAsync(string marketID, string keywordList, System.Guid UserToken) {
            return base.Channel.GetStyleColorsAsync(marketID, keywordList, UserToken);
        }
        
        public ZENNOBEX.EOService.Gift[] GetGiftsByChannel(string marketID, int channelID, int LangID, System.Guid UserToken) {
            return base.Channel.GetGiftsByChannel(marketID, channelID, LangID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Gift[]> GetGiftsByChannelAsync(string marketID, int channelID, int LangID, System.Guid UserToken) {
            return base.Channel.GetGiftsByChannelAsync(marketID, channelID, LangID, UserToken);
        }
        
        public ZENNOBEX.EOService.ColorSeries[] GetColorSeries() {
            return base.Channel.GetColorSeries();
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.ColorSeries[]> GetColorSeriesAsync() {
            return base.Channel.GetColorSeriesAsync();
        }
        
        public ZENNOBEX.EOService.Gift GetGiftByID(string marketID, System.Guid giftID, int LangID, System.Guid UserToken) {
            return base.Channel.GetGiftByID(marketID, giftID, LangID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Gift> GetGiftByIDAsync(string marketID, System.Guid giftID, int LangID, System.Guid UserToken) {
            return base.Channel.GetGiftByIDAsync(marketID, giftID, LangID, UserToken);
        }
        
        public ZENNOBEX.EOService.CategoryPro[] GetCategiryProItem(string site, string property, string item, string ProSearch, string OpSearch) {
            return base.Channel.GetCategiryProItem(site, property, item, ProSearch, OpSearch);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.CategoryPro[]> GetCategiryProItemAsync(string site, string property, string item, string ProSearch, string OpSearch) {
            return base.Channel.GetCategiryProItemAsync(site, property, item, ProSearch, OpSearch);
        }
        
        public ZENNOBEX.EOService.CategoryPro[] GetCategiryProperty(string site, string property, string item, string ProSearch, string OpSearch) {
            return base.Channel.GetCategiryProperty(site, property, item, ProSearch, OpSearch);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.CategoryPro[]> GetCategiryPropertyAsync(string site, string property, string item, string ProSearch, string OpSearch) {
            return base.Channel.GetCategiryPropertyAsync(site, property, item, ProSearch, OpSearch);
        }
        
        public ZENNOBEX.EOService.Style[] GetGiftStyle(string marketID, string ID, System.Guid UserToken) {
            return base.Channel.GetGiftStyle(marketID, ID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Style[]> GetGiftStyleAsync(string marketID, string ID, System.Guid UserToken) {
            return base.Channel.GetGiftStyleAsync(marketID, ID, UserToken);
        }
        
        public ZENNOBEX.EOService.Style[] GetScopeStyle(string marketID, string wordlist, System.Guid UserToken) {
            return base.Channel.GetScopeStyle(marketID, wordlist, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Style[]> GetScopeStyleAsync(string marketID, string wordlist, System.Guid UserToken) {
            return base.Channel.GetScopeStyleAsync(marketID, wordlist, UserToken);
        }
        
        public ZENNOBEX.EOService.Campaign[] GetCampaignByChannel(string marketID, int channelID, int LangID, System.Guid UserToken) {
            return base.Channel.GetCampaignByChannel(marketID, channelID, LangID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Campaign[]> GetCampaignByChannelAsync(string marketID, int channelID, int LangID, System.Guid UserToken) {
            return base.Channel.GetCampaignByChannelAsync(marketID, channelID, LangID, UserToken);
        }
        
        public ZENNOBEX.EOService.Category[] LoadProductCategory(string styleid) {
            return base.Channel.LoadProductCategory(styleid);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Category[]> LoadProductCategoryAsync(string styleid) {
            return base.Channel.LoadProductCategoryAsync(styleid);
        }
        
        public ZENNOBEX.EOService.Campaign GetCampaignByID(string marketID, string campaignID, int LangID, System.Guid UserToken) {
            return base.Channel.GetCampaignByID(marketID, campaignID, LangID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.Campaign> GetCampaignByIDAsync(string marketID, string campaignID, int LangID, System.Guid UserToken) {
            return base.Channel.GetCampaignByIDAsync(marketID, campaignID, LangID, UserToken);
        }
        
        public void ChangeSkun(string operatorid, string newstyle, string newcolor, string oldstyle, string oldcolor) {
            base.Channel.ChangeSkun(operatorid, newstyle, newcolor, oldstyle, oldcolor);
        }
        
        public System.Threading.Tasks.Task ChangeSkunAsync(string operatorid, string newstyle, string newcolor, string oldstyle, string oldcolor) {
            return base.Channel.ChangeSkunAsync(operatorid, newstyle, newcolor, oldstyle, oldcolor);
        }
        
        public void ChangeSkunExec() {
            base.Channel.ChangeSkunExec();
        }
        
        public System.Threading.Tasks.Task ChangeSkunExecAsync() {
            return base.Channel.ChangeSkunExecAsync();
        }
        
        public ZENNOBEX.EOService.UnionMallConfig[] GetUnionMallConfig(System.Guid UserToken, string status) {
            return base.Channel.GetUnionMallConfig(UserToken, status);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.UnionMallConfig[]> GetUnionMallConfigAsync(System.Guid UserToken, string status) {
            return base.Channel.GetUnionMallConfigAsync(UserToken, status);
        }
        
        public string ChangeBannerLang(string modelID, string lang, System.Guid UserToken) {
            return base.Channel.ChangeBannerLang(modelID, lang, UserToken);
        }
        
        public System.Threading.Tasks.Task<string> ChangeBannerLangAsync(string modelID, string lang, System.Guid UserToken) {
            return base.Channel.ChangeBannerLangAsync(modelID, lang, UserToken);
        }
        
        public string SealChangeLang(string modelID, System.Guid UserToken) {
            return base.Channel.SealChangeLang(modelID, UserToken);
        }
        
        public System.Threading.Tasks.Task<string> SealChangeLangAsync(string modelID, System.Guid UserToken) {
            return base.Channel.SealChangeLangAsync(modelID, UserToken);
        }
        
        public ZENNOBEX.EOService.XXXMy GetXXXMy(string marketID, int channelID, string customerType, System.Guid UserToken) {
            return base.Channel.GetXXXMy(marketID, channelID, customerType, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.XXXMy> GetXXXMyAsync(string marketID, int channelID, string customerType, System.Guid UserToken) {
            return base.Channel.GetXXXMyAsync(marketID, channelID, customerType, UserToken);
        }
        
        public ZENNOBEX.EOService.FreeShippingState GetFreeShipState(string market, System.Guid userToken) {
            return base.Channel.GetFreeShipState(market, userToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.FreeShippingState> GetFreeShipStateAsync(string market, System.Guid userToken) {
            return base.Channel.GetFreeShipStateAsync(market, userToken);
        }
        
        public bool SetMarketFreeShipping(string market, bool freeShip, System.Guid userToken) {
            return base.Channel.SetMarketFreeShipping(market, freeShip, userToken);
        }
        
        public System.Threading.Tasks.Task<bool> SetMarketFreeShippingAsync(string market, bool freeShip, System.Guid userToken) {
            return base.Channel.SetMarketFreeShippingAsync(market, freeShip, userToken);
        }
        
        public bool SetMarketPreFreeShipping(string market, string para, System.DateTime execTime, System.Guid userToken) {
            return base.Channel.SetMarketPreFreeShipping(market, para, execTime, userToken);
        }
        
        public System.Threading.Tasks.Task<bool> SetMarketPreFreeShippingAsync(string market, string para, System.DateTime execTime, System.Guid userToken) {
            return base.Channel.SetMarketPreFreeShippingAsync(market, para, execTime, userToken);
        }
        
        public bool CancelMarketPreFreeShipping(string market, string para, System.Guid userToken) {
            return base.Channel.CancelMarketPreFreeShipping(market, para, userToken);
        }
        
        public System.Threading.Tasks.Task<bool> CancelMarketPreFreeShippingAsync(string market, string para, System.Guid userToken) {
            return base.Channel.CancelMarketPreFreeShippingAsync(market, para, userToken);
        }
        
        public ZENNOBEX.EOService.User login(string username, string pwd, System.Guid UserToken) {
            return base.Channel.login(username, pwd, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.User> loginAsync(string username, string pwd, System.Guid UserToken) {
            return base.Channel.loginAsync(username, pwd, UserToken);
        }
        
        public ZENNOBEX.EOService.User getUser(string username, System.Guid UserToken) {
            return base.Channel.getUser(username, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.User> getUserAsync(string username, System.Guid UserToken) {
            return base.Channel.getUserAsync(username, UserToken);
        }
        
        public ZENNOBEX.EOService.ModelAlbums[] GetModelAlbumsByType(string marketID, string TypeID, System.Guid UserToken) {
            return base.Channel.GetModelAlbumsByType(marketID, TypeID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.ModelAlbums[]> GetModelAlbumsByTypeAsync(string marketID, string TypeID, System.Guid UserToken) {
            return base.Channel.GetModelAlbumsByTypeAsync(marketID, TypeID, UserToken);
        }
        
        public void SendMailBySql(string mailKey, string title, string msg) {
            base.Channel.SendMailBySql(mailKey, title, msg);
        }
        
        public System.Threading.Tasks.Task SendMailBySqlAsync(string mailKey, string title, string msg) {
            return base.Channel.SendMailBySqlAsync(mailKey, title, msg);
        }
        
        public ZENNOBEX.EOService.LevelTag[] GetLevelTag(string marketID, string levelID, System.Guid UserToken) {
            return base.Channel.GetLevelTag(marketID, levelID, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.LevelTag[]> GetLevelTagAsync(string marketID, string levelID, System.Guid UserToken) {
            return base.Channel.GetLevelTagAsync(marketID, levelID, UserToken);
        }
        
        public ZENNOBEX.EOService.ModifyPriceDetail[] GenModifyPriceByParas(string brandID, string marketID, string levelID, string paras, System.Guid tagID, System.DateTime beginTime, System.DateTime endTime, System.Guid UserToken) {
            return base.Channel.GenModifyPriceByParas(brandID, marketID, levelID, paras, tagID, beginTime, endTime, UserToken);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOService.ModifyPriceDetail[]> GenModifyPriceByParasAsync(string brandID, string marketID, string levelID, string paras, System.Guid tagID, System.DateTime beginTime, System.DateTime endTime, System.Guid UserToken) {
            return base.Channel.GenModifyPriceByParasAsync(brandID, marketID, levelID, paras, tagID, beginTime, endTime, UserToken);
        }
    }
}
