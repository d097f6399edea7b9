namespace ZENNOBEX.EOService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="EOService.IEOService")]
    public interface IEOService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/TbExchangeAgree", ReplyAction="http://tempuri.org/IEOService/TbExchangeAgreeResponse")]
        ZENNOBEX.EOService.TbExchangeAgreeResponse TbExchangeAgree(ZENNOBEX.EOService.TbExchangeAgreeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/TbExchangeAgree", ReplyAction="http://tempuri.org/IEOService/TbExchangeAgreeResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.TbExchangeAgreeResponse> TbExchangeAgreeAsync(ZENNOBEX.EOService.TbExchangeAgreeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/AddExchangeMessage", ReplyAction="http://tempuri.org/IEOService/AddExchangeMessageResponse")]
        ZENNOBEX.EOService.AddExchangeMessageResponse AddExchangeMessage(ZENNOBEX.EOService.AddExchangeMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/AddExchangeMessage", ReplyAction="http://tempuri.org/IEOService/AddExchangeMessageResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.AddExchangeMessageResponse> AddExchangeMessageAsync(ZENNOBEX.EOService.AddExchangeMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetRefundLogisticsAddressSearch", ReplyAction="http://tempuri.org/IEOService/GetRefundLogisticsAddressSearchResponse")]
        string GetRefundLogisticsAddressSearch();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetRefundLogisticsAddressSearch", ReplyAction="http://tempuri.org/IEOService/GetRefundLogisticsAddressSearchResponse")]
        System.Threading.Tasks.Task<string> GetRefundLogisticsAddressSearchAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveTaobaoExhangeReturnOrder", ReplyAction="http://tempuri.org/IEOService/SaveTaobaoExhangeReturnOrderResponse")]
        System.Collections.Generic.KeyValuePair<int, string> SaveTaobaoExhangeReturnOrder(System.Guid usertoken, int operatorId, string orderid, ZENNOBEX.EOService.TmRefund[] exchangeSkus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveTaobaoExhangeReturnOrder", ReplyAction="http://tempuri.org/IEOService/SaveTaobaoExhangeReturnOrderResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<int, string>> SaveTaobaoExhangeReturnOrderAsync(System.Guid usertoken, int operatorId, string orderid, ZENNOBEX.EOService.TmRefund[] exchangeSkus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/UpdateTbReturnOrderInfo_editOrderId", ReplyAction="http://tempuri.org/IEOService/UpdateTbReturnOrderInfo_editOrderIdResponse")]
        bool UpdateTbReturnOrderInfo_editOrderId(System.Guid usertoken, string orderid, string tbid, string neworderid, int opertorid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/UpdateTbReturnOrderInfo_editOrderId", ReplyAction="http://tempuri.org/IEOService/UpdateTbReturnOrderInfo_editOrderIdResponse")]
        System.Threading.Tasks.Task<bool> UpdateTbReturnOrderInfo_editOrderIdAsync(System.Guid usertoken, string orderid, string tbid, string neworderid, int opertorid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SavePurchaseHead", ReplyAction="http://tempuri.org/IEOService/SavePurchaseHeadResponse")]
        ZENNOBEX.EOService.Process SavePurchaseHead(System.Guid UserToken, string market, System.DateTime hotdate, System.DateTime frdate, System.DateTime todate, string skun, decimal price);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SavePurchaseHead", ReplyAction="http://tempuri.org/IEOService/SavePurchaseHeadResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SavePurchaseHeadAsync(System.Guid UserToken, string market, System.DateTime hotdate, System.DateTime frdate, System.DateTime todate, string skun, decimal price);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SavePurchaseDetail", ReplyAction="http://tempuri.org/IEOService/SavePurchaseDetailResponse")]
        string SavePurchaseDetail(System.Guid UserToken, string skun, string color, string size, int qty, string market);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SavePurchaseDetail", ReplyAction="http://tempuri.org/IEOService/SavePurchaseDetailResponse")]
        System.Threading.Tasks.Task<string> SavePurchaseDetailAsync(System.Guid UserToken, string skun, string color, string size, int qty, string market);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveSealPhotoXml", ReplyAction="http://tempuri.org/IEOService/SaveSealPhotoXmlResponse")]
        string SaveSealPhotoXml(string style, int sort, string xml, string modelId, string language);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveSealPhotoXml", ReplyAction="http://tempuri.org/IEOService/SaveSealPhotoXmlResponse")]
        System.Threading.Tasks.Task<string> SaveSealPhotoXmlAsync(string style, int sort, string xml, string modelId, string language);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveSealPhotoXmlWithGroup", ReplyAction="http://tempuri.org/IEOService/SaveSealPhotoXmlWithGroupResponse")]
        string SaveSealPhotoXmlWithGroup(string style, int sort, string xml, string modelId, System.Guid groupID, string language);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveSealPhotoXmlWithGroup", ReplyAction="http://tempuri.org/IEOService/SaveSealPhotoXmlWithGroupResponse")]
        System.Threading.Tasks.Task<string> SaveSealPhotoXmlWithGroupAsync(string style, int sort, string xml, string modelId, System.Guid groupID, string language);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveSealPhotoUsing", ReplyAction="http://tempuri.org/IEOService/SaveSealPhotoUsingResponse")]
        string SaveSealPhotoUsing(System.Guid groupID, string imageUrl);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveSealPhotoUsing", ReplyAction="http://tempuri.org/IEOService/SaveSealPhotoUsingResponse")]
        System.Threading.Tasks.Task<string> SaveSealPhotoUsingAsync(System.Guid groupID, string imageUrl);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/DeleteSealXmlByStyle", ReplyAction="http://tempuri.org/IEOService/DeleteSealXmlByStyleResponse")]
        string DeleteSealXmlByStyle(string style, string language);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/DeleteSealXmlByStyle", ReplyAction="http://tempuri.org/IEOService/DeleteSealXmlByStyleResponse")]
        System.Threading.Tasks.Task<string> DeleteSealXmlByStyleAsync(string style, string language);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSealPhotoXml", ReplyAction="http://tempuri.org/IEOService/GetSealPhotoXmlResponse")]
        ZENNOBEX.EOService.SealPhotoXml[] GetSealPhotoXml(string style, string language);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSealPhotoXml", ReplyAction="http://tempuri.org/IEOService/GetSealPhotoXmlResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.SealPhotoXml[]> GetSealPhotoXmlAsync(string style, string language);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSealPhotoPaths", ReplyAction="http://tempuri.org/IEOService/GetSealPhotoPathsResponse")]
        ZENNOBEX.EOService.ImageFile[] GetSealPhotoPaths(string styleID, string languageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSealPhotoPaths", ReplyAction="http://tempuri.org/IEOService/GetSealPhotoPathsResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.ImageFile[]> GetSealPhotoPathsAsync(string styleID, string languageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/TbExchangeReturngoodsAgree", ReplyAction="http://tempuri.org/IEOService/TbExchangeReturngoodsAgreeResponse")]
        ZENNOBEX.EOService.TbExchangeReturngoodsAgreeResponse TbExchangeReturngoodsAgree(ZENNOBEX.EOService.TbExchangeReturngoodsAgreeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/TbExchangeReturngoodsAgree", ReplyAction="http://tempuri.org/IEOService/TbExchangeReturngoodsAgreeResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.TbExchangeReturngoodsAgreeResponse> TbExchangeReturngoodsAgreeAsync(ZENNOBEX.EOService.TbExchangeReturngoodsAgreeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/TbExchangeReturngoodsRefuse", ReplyAction="http://tempuri.org/IEOService/TbExchangeReturngoodsRefuseResponse")]
        ZENNOBEX.EOService.TbExchangeReturngoodsRefuseResponse TbExchangeReturngoodsRefuse(ZENNOBEX.EOService.TbExchangeReturngoodsRefuseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/TbExchangeReturngoodsRefuse", ReplyAction="http://tempuri.org/IEOService/TbExchangeReturngoodsRefuseResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.TbExchangeReturngoodsRefuseResponse> TbExchangeReturngoodsRefuseAsync(ZENNOBEX.EOService.TbExchangeReturngoodsRefuseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/TbExchangeConsigngoods", ReplyAction="http://tempuri.org/IEOService/TbExchangeConsigngoodsResponse")]
        ZENNOBEX.EOService.TbExchangeConsigngoodsResponse TbExchangeConsigngoods(ZENNOBEX.EOService.TbExchangeConsigngoodsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/TbExchangeConsigngoods", ReplyAction="http://tempuri.org/IEOService/TbExchangeConsigngoodsResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.TbExchangeConsigngoodsResponse> TbExchangeConsigngoodsAsync(ZENNOBEX.EOService.TbExchangeConsigngoodsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetTbExpressCompany", ReplyAction="http://tempuri.org/IEOService/GetTbExpressCompanyResponse")]
        ZENNOBEX.EOService.ExpressCompany[] GetTbExpressCompany();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetTbExpressCompany", ReplyAction="http://tempuri.org/IEOService/GetTbExpressCompanyResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.ExpressCompany[]> GetTbExpressCompanyAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderExpressCompany", ReplyAction="http://tempuri.org/IEOService/GetOrderExpressCompanyResponse")]
        ZENNOBEX.EOService.OrderHeader GetOrderExpressCompany(string createFrom, string orderid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderExpressCompany", ReplyAction="http://tempuri.org/IEOService/GetOrderExpressCompanyResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderHeader> GetOrderExpressCompanyAsync(string createFrom, string orderid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/AAAtest", ReplyAction="http://tempuri.org/IEOService/AAAtestResponse")]
        void AAAtest();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/AAAtest", ReplyAction="http://tempuri.org/IEOService/AAAtestResponse")]
        System.Threading.Tasks.Task AAAtestAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/weixinLogin7day", ReplyAction="http://tempuri.org/IEOService/weixinLogin7dayResponse")]
        string weixinLogin7day();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/weixinLogin7day", ReplyAction="http://tempuri.org/IEOService/weixinLogin7dayResponse")]
        System.Threading.Tasks.Task<string> weixinLogin7dayAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/insertWeixinPromotion", ReplyAction="http://tempuri.org/IEOService/insertWeixinPromotionResponse")]
        void insertWeixinPromotion(string msg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/insertWeixinPromotion", ReplyAction="http://tempuri.org/IEOService/insertWeixinPromotionResponse")]
        System.Threading.Tasks.Task insertWeixinPromotionAsync(string msg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/UpdateWechatPromptHeader", ReplyAction="http://tempuri.org/IEOService/UpdateWechatPromptHeaderResponse")]
        System.Data.DataTable UpdateWechatPromptHeader();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/UpdateWechatPromptHeader", ReplyAction="http://tempuri.org/IEOService/UpdateWechatPromptHeaderResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> UpdateWechatPromptHeaderAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SerachWechatUser", ReplyAction="http://tempuri.org/IEOService/SerachWechatUserResponse")]
        System.Data.DataTable SerachWechatUser(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SerachWechatUser", ReplyAction="http://tempuri.org/IEOService/SerachWechatUserResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> SerachWechatUserAsync(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/Send2WechatTester", ReplyAction="http://tempuri.org/IEOService/Send2WechatTesterResponse")]
        void Send2WechatTester(string msg, string openid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/Send2WechatTester", ReplyAction="http://tempuri.org/IEOService/Send2WechatTesterResponse")]
        System.Threading.Tasks.Task Send2WechatTesterAsync(string msg, string openid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/weixinLoginBetween", ReplyAction="http://tempuri.org/IEOService/weixinLoginBetweenResponse")]
        string weixinLoginBetween(string negi, string ad);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/weixinLoginBetween", ReplyAction="http://tempuri.org/IEOService/weixinLoginBetweenResponse")]
        System.Threading.Tasks.Task<string> weixinLoginBetweenAsync(string negi, string ad);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/insertWeixinPromotion_test", ReplyAction="http://tempuri.org/IEOService/insertWeixinPromotion_testResponse")]
        void insertWeixinPromotion_test(string msg, string begin, string end, int top, string extra, string send);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/insertWeixinPromotion_test", ReplyAction="http://tempuri.org/IEOService/insertWeixinPromotion_testResponse")]
        System.Threading.Tasks.Task insertWeixinPromotion_testAsync(string msg, string begin, string end, int top, string extra, string send);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPrintTeeWaitintOrder", ReplyAction="http://tempuri.org/IEOService/GetPrintTeeWaitintOrderResponse")]
        ZENNOBEX.EOService.YinhuaHead GetPrintTeeWaitintOrder();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPrintTeeWaitintOrder", ReplyAction="http://tempuri.org/IEOService/GetPrintTeeWaitintOrderResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.YinhuaHead> GetPrintTeeWaitintOrderAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_GenProduceBatch", ReplyAction="http://tempuri.org/IEOService/PrintTee_GenProduceBatchResponse")]
        string PrintTee_GenProduceBatch(string brand, string market, string user, string mode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_GenProduceBatch", ReplyAction="http://tempuri.org/IEOService/PrintTee_GenProduceBatchResponse")]
        System.Threading.Tasks.Task<string> PrintTee_GenProduceBatchAsync(string brand, string market, string user, string mode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_AddProduceBatchManual", ReplyAction="http://tempuri.org/IEOService/PrintTee_AddProduceBatchManualResponse")]
        string PrintTee_AddProduceBatchManual(ZENNOBEX.EOService.YinhuaItem[] items);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_AddProduceBatchManual", ReplyAction="http://tempuri.org/IEOService/PrintTee_AddProduceBatchManualResponse")]
        System.Threading.Tasks.Task<string> PrintTee_AddProduceBatchManualAsync(ZENNOBEX.EOService.YinhuaItem[] items);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_GetProducingBatch", ReplyAction="http://tempuri.org/IEOService/PrintTee_GetProducingBatchResponse")]
        ZENNOBEX.EOService.YinhuaItem[] PrintTee_GetProducingBatch();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_GetProducingBatch", ReplyAction="http://tempuri.org/IEOService/PrintTee_GetProducingBatchResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.YinhuaItem[]> PrintTee_GetProducingBatchAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_GetProducingBatchBySearch", ReplyAction="http://tempuri.org/IEOService/PrintTee_GetProducingBatchBySearchResponse")]
        ZENNOBEX.EOService.YinhuaItem[] PrintTee_GetProducingBatchBySearch(string gioOrdn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_GetProducingBatchBySearch", ReplyAction="http://tempuri.org/IEOService/PrintTee_GetProducingBatchBySearchResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.YinhuaItem[]> PrintTee_GetProducingBatchBySearchAsync(string gioOrdn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_GetProducingItems", ReplyAction="http://tempuri.org/IEOService/PrintTee_GetProducingItemsResponse")]
        ZENNOBEX.EOService.YinhuaHead PrintTee_GetProducingItems(string batchID, string isShowAll);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_GetProducingItems", ReplyAction="http://tempuri.org/IEOService/PrintTee_GetProducingItemsResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.YinhuaHead> PrintTee_GetProducingItemsAsync(string batchID, string isShowAll);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_GetProducingItemsBySearch", ReplyAction="http://tempuri.org/IEOService/PrintTee_GetProducingItemsBySearchResponse")]
        ZENNOBEX.EOService.YinhuaHead PrintTee_GetProducingItemsBySearch(string batchID, string gioordn, string isShowAll);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_GetProducingItemsBySearch", ReplyAction="http://tempuri.org/IEOService/PrintTee_GetProducingItemsBySearchResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.YinhuaHead> PrintTee_GetProducingItemsBySearchAsync(string batchID, string gioordn, string isShowAll);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_GetProducingItemsByPageView", ReplyAction="http://tempuri.org/IEOService/PrintTee_GetProducingItemsByPageViewResponse")]
        ZENNOBEX.EOService.YinhuaHead PrintTee_GetProducingItemsByPageView(string batchID, string isShowAll);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_GetProducingItemsByPageView", ReplyAction="http://tempuri.org/IEOService/PrintTee_GetProducingItemsByPageViewResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.YinhuaHead> PrintTee_GetProducingItemsByPageViewAsync(string batchID, string isShowAll);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_CompletePage", ReplyAction="http://tempuri.org/IEOService/PrintTee_CompletePageResponse")]
        string PrintTee_CompletePage(string batchID, ZENNOBEX.EOService.YinhuaItem[] items);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_CompletePage", ReplyAction="http://tempuri.org/IEOService/PrintTee_CompletePageResponse")]
        System.Threading.Tasks.Task<string> PrintTee_CompletePageAsync(string batchID, ZENNOBEX.EOService.YinhuaItem[] items);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_CompleteSku", ReplyAction="http://tempuri.org/IEOService/PrintTee_CompleteSkuResponse")]
        string PrintTee_CompleteSku(string batchID, string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_CompleteSku", ReplyAction="http://tempuri.org/IEOService/PrintTee_CompleteSkuResponse")]
        System.Threading.Tasks.Task<string> PrintTee_CompleteSkuAsync(string batchID, string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_CloseBatchID", ReplyAction="http://tempuri.org/IEOService/PrintTee_CloseBatchIDResponse")]
        string PrintTee_CloseBatchID(string batchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_CloseBatchID", ReplyAction="http://tempuri.org/IEOService/PrintTee_CloseBatchIDResponse")]
        System.Threading.Tasks.Task<string> PrintTee_CloseBatchIDAsync(string batchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_GetNoLocationItems", ReplyAction="http://tempuri.org/IEOService/PrintTee_GetNoLocationItemsResponse")]
        ZENNOBEX.EOService.YinhuaNoLocationResponse PrintTee_GetNoLocationItems();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_GetNoLocationItems", ReplyAction="http://tempuri.org/IEOService/PrintTee_GetNoLocationItemsResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.YinhuaNoLocationResponse> PrintTee_GetNoLocationItemsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_GetHaveLocationItems", ReplyAction="http://tempuri.org/IEOService/PrintTee_GetHaveLocationItemsResponse")]
        ZENNOBEX.EOService.YinhuaNoLocationResponse PrintTee_GetHaveLocationItems();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_GetHaveLocationItems", ReplyAction="http://tempuri.org/IEOService/PrintTee_GetHaveLocationItemsResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.YinhuaNoLocationResponse> PrintTee_GetHaveLocationItemsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_GetAllProcessItems", ReplyAction="http://tempuri.org/IEOService/PrintTee_GetAllProcessItemsResponse")]
        ZENNOBEX.EOService.YinhuaNoLocationResponse PrintTee_GetAllProcessItems();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_GetAllProcessItems", ReplyAction="http://tempuri.org/IEOService/PrintTee_GetAllProcessItemsResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.YinhuaNoLocationResponse> PrintTee_GetAllProcessItemsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_getInvy", ReplyAction="http://tempuri.org/IEOService/PrintTee_getInvyResponse")]
        System.Data.DataSet PrintTee_getInvy();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PrintTee_getInvy", ReplyAction="http://tempuri.org/IEOService/PrintTee_getInvyResponse")]
        System.Threading.Tasks.Task<System.Data.DataSet> PrintTee_getInvyAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/StyleActive_Gen_OrderID", ReplyAction="http://tempuri.org/IEOService/StyleActive_Gen_OrderIDResponse")]
        string StyleActive_Gen_OrderID(string marketID, string operatorName, string cancel, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/StyleActive_Gen_OrderID", ReplyAction="http://tempuri.org/IEOService/StyleActive_Gen_OrderIDResponse")]
        System.Threading.Tasks.Task<string> StyleActive_Gen_OrderIDAsync(string marketID, string operatorName, string cancel, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/StyleActive_Save_Detail", ReplyAction="http://tempuri.org/IEOService/StyleActive_Save_DetailResponse")]
        string StyleActive_Save_Detail(string marketID, int channel, string orderID, string stylecolor, System.DateTime warmupDate, System.DateTime onsaleDate, System.DateTime otherDate, string cancel, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/StyleActive_Save_Detail", ReplyAction="http://tempuri.org/IEOService/StyleActive_Save_DetailResponse")]
        System.Threading.Tasks.Task<string> StyleActive_Save_DetailAsync(string marketID, int channel, string orderID, string stylecolor, System.DateTime warmupDate, System.DateTime onsaleDate, System.DateTime otherDate, string cancel, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/StyleActive_Save_Process", ReplyAction="http://tempuri.org/IEOService/StyleActive_Save_ProcessResponse")]
        int StyleActive_Save_Process(string marketID, string orderID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/StyleActive_Save_Process", ReplyAction="http://tempuri.org/IEOService/StyleActive_Save_ProcessResponse")]
        System.Threading.Tasks.Task<int> StyleActive_Save_ProcessAsync(string marketID, string orderID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/StyleActive_Get_List", ReplyAction="http://tempuri.org/IEOService/StyleActive_Get_ListResponse")]
        ZENNOBEX.EOService.StyleActiveHeader[] StyleActive_Get_List(string marketID, string stylecolor, string operatorName, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/StyleActive_Get_List", ReplyAction="http://tempuri.org/IEOService/StyleActive_Get_ListResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.StyleActiveHeader[]> StyleActive_Get_ListAsync(string marketID, string stylecolor, string operatorName, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderExpressInformation", ReplyAction="http://tempuri.org/IEOService/GetOrderExpressInformationResponse")]
        ZENNOBEX.EOService.OrderExpress GetOrderExpressInformation(string OrderID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderExpressInformation", ReplyAction="http://tempuri.org/IEOService/GetOrderExpressInformationResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderExpress> GetOrderExpressInformationAsync(string OrderID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_Save_Onseat", ReplyAction="http://tempuri.org/IEOService/WebChat_Save_OnseatResponse")]
        void WebChat_Save_Onseat(int operatorID, string status, string machineName, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_Save_Onseat", ReplyAction="http://tempuri.org/IEOService/WebChat_Save_OnseatResponse")]
        System.Threading.Tasks.Task WebChat_Save_OnseatAsync(int operatorID, string status, string machineName, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_GetReceives", ReplyAction="http://tempuri.org/IEOService/WebChat_GetReceivesResponse")]
        ZENNOBEX.EOService.WebChat_Receive[] WebChat_GetReceives(int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_GetReceives", ReplyAction="http://tempuri.org/IEOService/WebChat_GetReceivesResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.WebChat_Receive[]> WebChat_GetReceivesAsync(int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_GetReceives_GB", ReplyAction="http://tempuri.org/IEOService/WebChat_GetReceives_GBResponse")]
        ZENNOBEX.EOService.WebChat_Receive[] WebChat_GetReceives_GB(int operatorID, string market, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_GetReceives_GB", ReplyAction="http://tempuri.org/IEOService/WebChat_GetReceives_GBResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.WebChat_Receive[]> WebChat_GetReceives_GBAsync(int operatorID, string market, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_GetUserInfos", ReplyAction="http://tempuri.org/IEOService/WebChat_GetUserInfosResponse")]
        ZENNOBEX.EOService.WebChat_UserInfo[] WebChat_GetUserInfos(string parameters, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_GetUserInfos", ReplyAction="http://tempuri.org/IEOService/WebChat_GetUserInfosResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.WebChat_UserInfo[]> WebChat_GetUserInfosAsync(string parameters, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_GetUserLastChat", ReplyAction="http://tempuri.org/IEOService/WebChat_GetUserLastChatResponse")]
        ZENNOBEX.EOService.WebChat_Header WebChat_GetUserLastChat(string unionID, System.DateTime LastTime, int Top, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_GetUserLastChat", ReplyAction="http://tempuri.org/IEOService/WebChat_GetUserLastChatResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.WebChat_Header> WebChat_GetUserLastChatAsync(string unionID, System.DateTime LastTime, int Top, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_SaveSendWords", ReplyAction="http://tempuri.org/IEOService/WebChat_SaveSendWordsResponse")]
        ZENNOBEX.EOService.Process WebChat_SaveSendWords(string unionID, int operatorID, string InOut, string MessageStr, string MediaType, string MediaPath, string MachineName, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_SaveSendWords", ReplyAction="http://tempuri.org/IEOService/WebChat_SaveSendWordsResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> WebChat_SaveSendWordsAsync(string unionID, int operatorID, string InOut, string MessageStr, string MediaType, string MediaPath, string MachineName, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_UserInfo_Save", ReplyAction="http://tempuri.org/IEOService/WebChat_UserInfo_SaveResponse")]
        void WebChat_UserInfo_Save(string openid, string unionid, string nickname, string headimg, string sex, string country, string province, string city, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_UserInfo_Save", ReplyAction="http://tempuri.org/IEOService/WebChat_UserInfo_SaveResponse")]
        System.Threading.Tasks.Task WebChat_UserInfo_SaveAsync(string openid, string unionid, string nickname, string headimg, string sex, string country, string province, string city, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_UserInfo_Save_GB", ReplyAction="http://tempuri.org/IEOService/WebChat_UserInfo_Save_GBResponse")]
        void WebChat_UserInfo_Save_GB(string openid, string unionid, string nickname, string headimg, string sex, string country, string province, string city, string frommarket, string client, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_UserInfo_Save_GB", ReplyAction="http://tempuri.org/IEOService/WebChat_UserInfo_Save_GBResponse")]
        System.Threading.Tasks.Task WebChat_UserInfo_Save_GBAsync(string openid, string unionid, string nickname, string headimg, string sex, string country, string province, string city, string frommarket, string client, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_SaveMessage", ReplyAction="http://tempuri.org/IEOService/WebChat_SaveMessageResponse")]
        void WebChat_SaveMessage(string openid, System.DateTime trandate, int operatorid, string msg, string mediapath, string type, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_SaveMessage", ReplyAction="http://tempuri.org/IEOService/WebChat_SaveMessageResponse")]
        System.Threading.Tasks.Task WebChat_SaveMessageAsync(string openid, System.DateTime trandate, int operatorid, string msg, string mediapath, string type, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_SaveMessage_GB", ReplyAction="http://tempuri.org/IEOService/WebChat_SaveMessage_GBResponse")]
        void WebChat_SaveMessage_GB(string openid, System.DateTime trandate, int operatorid, string msg, string mediapath, string type, string msgfrom, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_SaveMessage_GB", ReplyAction="http://tempuri.org/IEOService/WebChat_SaveMessage_GBResponse")]
        System.Threading.Tasks.Task WebChat_SaveMessage_GBAsync(string openid, System.DateTime trandate, int operatorid, string msg, string mediapath, string type, string msgfrom, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_GetOperatorID", ReplyAction="http://tempuri.org/IEOService/WebChat_GetOperatorIDResponse")]
        string WebChat_GetOperatorID(string openid, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_GetOperatorID", ReplyAction="http://tempuri.org/IEOService/WebChat_GetOperatorIDResponse")]
        System.Threading.Tasks.Task<string> WebChat_GetOperatorIDAsync(string openid, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_GetShortcutMsg", ReplyAction="http://tempuri.org/IEOService/WebChat_GetShortcutMsgResponse")]
        ZENNOBEX.EOService.WebChat_ShortcutMsg[] WebChat_GetShortcutMsg(int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_GetShortcutMsg", ReplyAction="http://tempuri.org/IEOService/WebChat_GetShortcutMsgResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.WebChat_ShortcutMsg[]> WebChat_GetShortcutMsgAsync(int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_GetMarketGroup", ReplyAction="http://tempuri.org/IEOService/WebChat_GetMarketGroupResponse")]
        string WebChat_GetMarketGroup(string market, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_GetMarketGroup", ReplyAction="http://tempuri.org/IEOService/WebChat_GetMarketGroupResponse")]
        System.Threading.Tasks.Task<string> WebChat_GetMarketGroupAsync(string market, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_LogLoginToEO", ReplyAction="http://tempuri.org/IEOService/WebChat_LogLoginToEOResponse")]
        void WebChat_LogLoginToEO(int operatorid, string nickname, string openid, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_LogLoginToEO", ReplyAction="http://tempuri.org/IEOService/WebChat_LogLoginToEOResponse")]
        System.Threading.Tasks.Task WebChat_LogLoginToEOAsync(int operatorid, string nickname, string openid, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_LogLoginStatus", ReplyAction="http://tempuri.org/IEOService/WebChat_LogLoginStatusResponse")]
        void WebChat_LogLoginStatus(int operatorid, string stattus, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/WebChat_LogLoginStatus", ReplyAction="http://tempuri.org/IEOService/WebChat_LogLoginStatusResponse")]
        System.Threading.Tasks.Task WebChat_LogLoginStatusAsync(int operatorid, string stattus, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetHtmlByKey", ReplyAction="http://tempuri.org/IEOService/GetHtmlByKeyResponse")]
        ZENNOBEX.EOService.HtmlKey[] GetHtmlByKey(string Keywords, string MarketID, string LanguageID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetHtmlByKey", ReplyAction="http://tempuri.org/IEOService/GetHtmlByKeyResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.HtmlKey[]> GetHtmlByKeyAsync(string Keywords, string MarketID, string LanguageID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveHtml", ReplyAction="http://tempuri.org/IEOService/SaveHtmlResponse")]
        ZENNOBEX.EOService.Process SaveHtml(string BrandID, string MarketID, string HtmlKey, string levelID, string Title, string Html, bool Cancel, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveHtml", ReplyAction="http://tempuri.org/IEOService/SaveHtmlResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveHtmlAsync(string BrandID, string MarketID, string HtmlKey, string levelID, string Title, string Html, bool Cancel, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GenAutoCutPhotoList", ReplyAction="http://tempuri.org/IEOService/GenAutoCutPhotoListResponse")]
        void GenAutoCutPhotoList(ZENNOBEX.EOService.Photos[] pics, string user, int type, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GenAutoCutPhotoList", ReplyAction="http://tempuri.org/IEOService/GenAutoCutPhotoListResponse")]
        System.Threading.Tasks.Task GenAutoCutPhotoListAsync(ZENNOBEX.EOService.Photos[] pics, string user, int type, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPhotosWaitCutList", ReplyAction="http://tempuri.org/IEOService/GetPhotosWaitCutListResponse")]
        ZENNOBEX.EOService.AutoCutPhotos[] GetPhotosWaitCutList(System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPhotosWaitCutList", ReplyAction="http://tempuri.org/IEOService/GetPhotosWaitCutListResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.AutoCutPhotos[]> GetPhotosWaitCutListAsync(System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PhotoRecutUpdate", ReplyAction="http://tempuri.org/IEOService/PhotoRecutUpdateResponse")]
        bool PhotoRecutUpdate(System.Guid oitem, System.Guid nitem, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PhotoRecutUpdate", ReplyAction="http://tempuri.org/IEOService/PhotoRecutUpdateResponse")]
        System.Threading.Tasks.Task<bool> PhotoRecutUpdateAsync(System.Guid oitem, System.Guid nitem, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PhotoCutConfirm", ReplyAction="http://tempuri.org/IEOService/PhotoCutConfirmResponse")]
        void PhotoCutConfirm(System.Guid item, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PhotoCutConfirm", ReplyAction="http://tempuri.org/IEOService/PhotoCutConfirmResponse")]
        System.Threading.Tasks.Task PhotoCutConfirmAsync(System.Guid item, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PhotoCutSave", ReplyAction="http://tempuri.org/IEOService/PhotoCutSaveResponse")]
        void PhotoCutSave(System.Guid item, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PhotoCutSave", ReplyAction="http://tempuri.org/IEOService/PhotoCutSaveResponse")]
        System.Threading.Tasks.Task PhotoCutSaveAsync(System.Guid item, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CustomerCutPhotoSetting", ReplyAction="http://tempuri.org/IEOService/CustomerCutPhotoSettingResponse")]
        void CustomerCutPhotoSetting(string file, string newfile, int uptype, int half, int type, int cutheight, int cutwidth, int left, int top, int height, int width, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CustomerCutPhotoSetting", ReplyAction="http://tempuri.org/IEOService/CustomerCutPhotoSettingResponse")]
        System.Threading.Tasks.Task CustomerCutPhotoSettingAsync(string file, string newfile, int uptype, int half, int type, int cutheight, int cutwidth, int left, int top, int height, int width, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetEmployeeByType", ReplyAction="http://tempuri.org/IEOService/GetEmployeeByTypeResponse")]
        ZENNOBEX.EOService.CustomerService[] GetEmployeeByType(string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetEmployeeByType", ReplyAction="http://tempuri.org/IEOService/GetEmployeeByTypeResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.CustomerService[]> GetEmployeeByTypeAsync(string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSKUbyJDsku", ReplyAction="http://tempuri.org/IEOService/GetSKUbyJDskuResponse")]
        string GetSKUbyJDsku(string site, string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSKUbyJDsku", ReplyAction="http://tempuri.org/IEOService/GetSKUbyJDskuResponse")]
        System.Threading.Tasks.Task<string> GetSKUbyJDskuAsync(string site, string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCommunicationOnlineByTime_new", ReplyAction="http://tempuri.org/IEOService/GetCommunicationOnlineByTime_newResponse")]
        ZENNOBEX.EOService.GetCommunicationOnlineByTime_newResponse GetCommunicationOnlineByTime_new(ZENNOBEX.EOService.GetCommunicationOnlineByTime_newRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCommunicationOnlineByTime_new", ReplyAction="http://tempuri.org/IEOService/GetCommunicationOnlineByTime_newResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.GetCommunicationOnlineByTime_newResponse> GetCommunicationOnlineByTime_newAsync(ZENNOBEX.EOService.GetCommunicationOnlineByTime_newRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/InsertCommunication", ReplyAction="http://tempuri.org/IEOService/InsertCommunicationResponse")]
        int InsertCommunication(System.Guid communicationGuid, System.Guid statementGuid, string nickName, System.DateTime entertime, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/InsertCommunication", ReplyAction="http://tempuri.org/IEOService/InsertCommunicationResponse")]
        System.Threading.Tasks.Task<int> InsertCommunicationAsync(System.Guid communicationGuid, System.Guid statementGuid, string nickName, System.DateTime entertime, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetDTStatementChat", ReplyAction="http://tempuri.org/IEOService/GetDTStatementChatResponse")]
        System.Data.DataSet GetDTStatementChat(System.Guid communicationGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetDTStatementChat", ReplyAction="http://tempuri.org/IEOService/GetDTStatementChatResponse")]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDTStatementChatAsync(System.Guid communicationGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/UpdateStatementChat", ReplyAction="http://tempuri.org/IEOService/UpdateStatementChatResponse")]
        int UpdateStatementChat(System.Guid statementGuid, System.Guid sequence, string words, string inout, System.DateTime time, string operatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/UpdateStatementChat", ReplyAction="http://tempuri.org/IEOService/UpdateStatementChatResponse")]
        System.Threading.Tasks.Task<int> UpdateStatementChatAsync(System.Guid statementGuid, System.Guid sequence, string words, string inout, System.DateTime time, string operatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/InsertOnlineReception", ReplyAction="http://tempuri.org/IEOService/InsertOnlineReceptionResponse")]
        void InsertOnlineReception(System.Guid machineguid, System.Guid communicationguid, System.DateTime entertime, System.DateTime date, int responseoperatorid, System.DateTime responsetime, string customerip, System.DateTime endtime, System.DateTime lastcustomerpulse, System.Guid lastcustomerguid, string programType, int programid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/InsertOnlineReception", ReplyAction="http://tempuri.org/IEOService/InsertOnlineReceptionResponse")]
        System.Threading.Tasks.Task InsertOnlineReceptionAsync(System.Guid machineguid, System.Guid communicationguid, System.DateTime entertime, System.DateTime date, int responseoperatorid, System.DateTime responsetime, string customerip, System.DateTime endtime, System.DateTime lastcustomerpulse, System.Guid lastcustomerguid, string programType, int programid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSkuidControllingOnhandItemsAllChannel", ReplyAction="http://tempuri.org/IEOService/GetSkuidControllingOnhandItemsAllChannelResponse")]
        ZENNOBEX.EOService.OnhandItem[] GetSkuidControllingOnhandItemsAllChannel(string marketID, string skuKeyword, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSkuidControllingOnhandItemsAllChannel", ReplyAction="http://tempuri.org/IEOService/GetSkuidControllingOnhandItemsAllChannelResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.OnhandItem[]> GetSkuidControllingOnhandItemsAllChannelAsync(string marketID, string skuKeyword, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetControllingOnhandItemsAllChannel", ReplyAction="http://tempuri.org/IEOService/GetControllingOnhandItemsAllChannelResponse")]
        ZENNOBEX.EOService.OnhandItem[] GetControllingOnhandItemsAllChannel(string marketID, string skuKeyword, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetControllingOnhandItemsAllChannel", ReplyAction="http://tempuri.org/IEOService/GetControllingOnhandItemsAllChannelResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.OnhandItem[]> GetControllingOnhandItemsAllChannelAsync(string marketID, string skuKeyword, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CheckOrderMoreThan3MonthByKeyword", ReplyAction="http://tempuri.org/IEOService/CheckOrderMoreThan3MonthByKeywordResponse")]
        string CheckOrderMoreThan3MonthByKeyword(string keyword, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CheckOrderMoreThan3MonthByKeyword", ReplyAction="http://tempuri.org/IEOService/CheckOrderMoreThan3MonthByKeywordResponse")]
        System.Threading.Tasks.Task<string> CheckOrderMoreThan3MonthByKeywordAsync(string keyword, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CancelSearchOrderMoreThan3Month", ReplyAction="http://tempuri.org/IEOService/CancelSearchOrderMoreThan3MonthResponse")]
        void CancelSearchOrderMoreThan3Month(string keyword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CancelSearchOrderMoreThan3Month", ReplyAction="http://tempuri.org/IEOService/CancelSearchOrderMoreThan3MonthResponse")]
        System.Threading.Tasks.Task CancelSearchOrderMoreThan3MonthAsync(string keyword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ReLoadOperatingOrders", ReplyAction="http://tempuri.org/IEOService/ReLoadOperatingOrdersResponse")]
        void ReLoadOperatingOrders();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ReLoadOperatingOrders", ReplyAction="http://tempuri.org/IEOService/ReLoadOperatingOrdersResponse")]
        System.Threading.Tasks.Task ReLoadOperatingOrdersAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSkuidOnHandDetail", ReplyAction="http://tempuri.org/IEOService/GetSkuidOnHandDetailResponse")]
        ZENNOBEX.EOService.InvetoryDetail[] GetSkuidOnHandDetail(string marketID, string skuKeyword, System.Guid UserToken, string currentsize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSkuidOnHandDetail", ReplyAction="http://tempuri.org/IEOService/GetSkuidOnHandDetailResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.InvetoryDetail[]> GetSkuidOnHandDetailAsync(string marketID, string skuKeyword, System.Guid UserToken, string currentsize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSkuidAllSizeName", ReplyAction="http://tempuri.org/IEOService/GetSkuidAllSizeNameResponse")]
        ZENNOBEX.EOService.InvetoryDetail[] GetSkuidAllSizeName(string marketid, string skuKeyword, string currentsize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSkuidAllSizeName", ReplyAction="http://tempuri.org/IEOService/GetSkuidAllSizeNameResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.InvetoryDetail[]> GetSkuidAllSizeNameAsync(string marketid, string skuKeyword, string currentsize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetFollowStatus", ReplyAction="http://tempuri.org/IEOService/GetFollowStatusResponse")]
        ZENNOBEX.EOService.FollowStatus[] GetFollowStatus(string marketID, string brandID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetFollowStatus", ReplyAction="http://tempuri.org/IEOService/GetFollowStatusResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.FollowStatus[]> GetFollowStatusAsync(string marketID, string brandID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCustFollowTypes", ReplyAction="http://tempuri.org/IEOService/GetCustFollowTypesResponse")]
        ZENNOBEX.EOService.FollowType[] GetCustFollowTypes(string marketID, string brandID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCustFollowTypes", ReplyAction="http://tempuri.org/IEOService/GetCustFollowTypesResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.FollowType[]> GetCustFollowTypesAsync(string marketID, string brandID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCustomerSearchFollowResult", ReplyAction="http://tempuri.org/IEOService/GetCustomerSearchFollowResultResponse")]
        ZENNOBEX.EOService.FollowSearchResult[] GetCustomerSearchFollowResult(string brandID, string marketID, System.DateTime fromDate, System.DateTime toDate, int statusBit, int typeBit, string wait, string followID, string customerKeyWords, string requestor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCustomerSearchFollowResult", ReplyAction="http://tempuri.org/IEOService/GetCustomerSearchFollowResultResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.FollowSearchResult[]> GetCustomerSearchFollowResultAsync(string brandID, string marketID, System.DateTime fromDate, System.DateTime toDate, int statusBit, int typeBit, string wait, string followID, string customerKeyWords, string requestor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetFollowDetailByID", ReplyAction="http://tempuri.org/IEOService/GetFollowDetailByIDResponse")]
        ZENNOBEX.EOService.FollowSearchResult[] GetFollowDetailByID(string followID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetFollowDetailByID", ReplyAction="http://tempuri.org/IEOService/GetFollowDetailByIDResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.FollowSearchResult[]> GetFollowDetailByIDAsync(string followID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/UpdateFollowStatus", ReplyAction="http://tempuri.org/IEOService/UpdateFollowStatusResponse")]
        void UpdateFollowStatus(string brandID, string marketID, string followID, string statusBit, string typeBit, string operatorName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/UpdateFollowStatus", ReplyAction="http://tempuri.org/IEOService/UpdateFollowStatusResponse")]
        System.Threading.Tasks.Task UpdateFollowStatusAsync(string brandID, string marketID, string followID, string statusBit, string typeBit, string operatorName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/UpdateFollowRemark", ReplyAction="http://tempuri.org/IEOService/UpdateFollowRemarkResponse")]
        void UpdateFollowRemark(string brandID, string marketID, string followID, string remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/UpdateFollowRemark", ReplyAction="http://tempuri.org/IEOService/UpdateFollowRemarkResponse")]
        System.Threading.Tasks.Task UpdateFollowRemarkAsync(string brandID, string marketID, string followID, string remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetFollowOrderInfo", ReplyAction="http://tempuri.org/IEOService/GetFollowOrderInfoResponse")]
        System.Collections.Generic.Dictionary<int, ZENNOBEX.EOService.FollowOrderDetail[]> GetFollowOrderInfo(string marketID, string brandID, int status, int type, decimal fromAmount, decimal toAmount, System.DateTime fromDate, System.DateTime toDate, string orderID, string userID, string wait, string psByFD, string skun, int postStatus, string pcChck, string pcChannel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetFollowOrderInfo", ReplyAction="http://tempuri.org/IEOService/GetFollowOrderInfoResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, ZENNOBEX.EOService.FollowOrderDetail[]>> GetFollowOrderInfoAsync(string marketID, string brandID, int status, int type, decimal fromAmount, decimal toAmount, System.DateTime fromDate, System.DateTime toDate, string orderID, string userID, string wait, string psByFD, string skun, int postStatus, string pcChck, string pcChannel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCustomerShoppingHistory", ReplyAction="http://tempuri.org/IEOService/GetCustomerShoppingHistoryResponse")]
        ZENNOBEX.EOService.CustomerShoppingHistory[] GetCustomerShoppingHistory(System.Guid customerGuid, string marketID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCustomerShoppingHistory", ReplyAction="http://tempuri.org/IEOService/GetCustomerShoppingHistoryResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.CustomerShoppingHistory[]> GetCustomerShoppingHistoryAsync(System.Guid customerGuid, string marketID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCustomerShoppingHistoryDetail", ReplyAction="http://tempuri.org/IEOService/GetCustomerShoppingHistoryDetailResponse")]
        ZENNOBEX.EOService.CustomerShoppingHistoryDetail GetCustomerShoppingHistoryDetail(string marketID, string shop, System.DateTime date, string crid, int invo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCustomerShoppingHistoryDetail", ReplyAction="http://tempuri.org/IEOService/GetCustomerShoppingHistoryDetailResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.CustomerShoppingHistoryDetail> GetCustomerShoppingHistoryDetailAsync(string marketID, string shop, System.DateTime date, string crid, int invo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCustomerCommunicationHistory", ReplyAction="http://tempuri.org/IEOService/GetCustomerCommunicationHistoryResponse")]
        ZENNOBEX.EOService.CommunicationHistory[] GetCustomerCommunicationHistory(System.Guid communicationguid, System.Guid customerguid, int more, string type, System.DateTime todate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCustomerCommunicationHistory", ReplyAction="http://tempuri.org/IEOService/GetCustomerCommunicationHistoryResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.CommunicationHistory[]> GetCustomerCommunicationHistoryAsync(System.Guid communicationguid, System.Guid customerguid, int more, string type, System.DateTime todate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/LogSaveCustomerInfo", ReplyAction="http://tempuri.org/IEOService/LogSaveCustomerInfoResponse")]
        void LogSaveCustomerInfo(System.Guid usertoken, string operatorID, string ip, System.Guid customerUgid, string remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/LogSaveCustomerInfo", ReplyAction="http://tempuri.org/IEOService/LogSaveCustomerInfoResponse")]
        System.Threading.Tasks.Task LogSaveCustomerInfoAsync(System.Guid usertoken, string operatorID, string ip, System.Guid customerUgid, string remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCommunicationSMS", ReplyAction="http://tempuri.org/IEOService/GetCommunicationSMSResponse")]
        ZENNOBEX.EOService.CommunicationSMS[] GetCommunicationSMS(System.Guid communicationguid, System.DateTime lasttime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCommunicationSMS", ReplyAction="http://tempuri.org/IEOService/GetCommunicationSMSResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.CommunicationSMS[]> GetCommunicationSMSAsync(System.Guid communicationguid, System.DateTime lasttime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCommunicationAmount", ReplyAction="http://tempuri.org/IEOService/GetCommunicationAmountResponse")]
        ZENNOBEX.EOService.CommunicationAmount GetCommunicationAmount(System.Guid customerid, System.DateTime todate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCommunicationAmount", ReplyAction="http://tempuri.org/IEOService/GetCommunicationAmountResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.CommunicationAmount> GetCommunicationAmountAsync(System.Guid customerid, System.DateTime todate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCommunicationEmail", ReplyAction="http://tempuri.org/IEOService/GetCommunicationEmailResponse")]
        ZENNOBEX.EOService.CommunicationEmail[] GetCommunicationEmail(System.Guid statementguid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCommunicationEmail", ReplyAction="http://tempuri.org/IEOService/GetCommunicationEmailResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.CommunicationEmail[]> GetCommunicationEmailAsync(System.Guid statementguid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCommunicationChat", ReplyAction="http://tempuri.org/IEOService/GetCommunicationChatResponse")]
        ZENNOBEX.EOService.CommunicationChat[] GetCommunicationChat(System.Guid communicationguid, System.DateTime lasttime, int preshow);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCommunicationChat", ReplyAction="http://tempuri.org/IEOService/GetCommunicationChatResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.CommunicationChat[]> GetCommunicationChatAsync(System.Guid communicationguid, System.DateTime lasttime, int preshow);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStranger", ReplyAction="http://tempuri.org/IEOService/GetStrangerResponse")]
        ZENNOBEX.EOService.CommunicationStranger[] GetStranger(string phone);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStranger", ReplyAction="http://tempuri.org/IEOService/GetStrangerResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.CommunicationStranger[]> GetStrangerAsync(string phone);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCommunicationPhone", ReplyAction="http://tempuri.org/IEOService/GetCommunicationPhoneResponse")]
        ZENNOBEX.EOService.CommunicationPhone[] GetCommunicationPhone(System.Guid communicationguid, System.DateTime lasttime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCommunicationPhone", ReplyAction="http://tempuri.org/IEOService/GetCommunicationPhoneResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.CommunicationPhone[]> GetCommunicationPhoneAsync(System.Guid communicationguid, System.DateTime lasttime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCommunicationWX", ReplyAction="http://tempuri.org/IEOService/GetCommunicationWXResponse")]
        ZENNOBEX.EOService.CommunicationWX[] GetCommunicationWX(string openid, System.DateTime mestime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCommunicationWX", ReplyAction="http://tempuri.org/IEOService/GetCommunicationWXResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.CommunicationWX[]> GetCommunicationWXAsync(string openid, System.DateTime mestime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ChangeCustomerPassword", ReplyAction="http://tempuri.org/IEOService/ChangeCustomerPasswordResponse")]
        bool ChangeCustomerPassword(System.Guid usertoken, string operatorName, string CustromerLoginName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ChangeCustomerPassword", ReplyAction="http://tempuri.org/IEOService/ChangeCustomerPasswordResponse")]
        System.Threading.Tasks.Task<bool> ChangeCustomerPasswordAsync(System.Guid usertoken, string operatorName, string CustromerLoginName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/LogSearchCustomerInfo", ReplyAction="http://tempuri.org/IEOService/LogSearchCustomerInfoResponse")]
        void LogSearchCustomerInfo(System.Guid usertoken, string operatorID, string ip, System.Guid customerUgid, string msg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/LogSearchCustomerInfo", ReplyAction="http://tempuri.org/IEOService/LogSearchCustomerInfoResponse")]
        System.Threading.Tasks.Task LogSearchCustomerInfoAsync(System.Guid usertoken, string operatorID, string ip, System.Guid customerUgid, string msg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SendSmsForPasswordChange", ReplyAction="http://tempuri.org/IEOService/SendSmsForPasswordChangeResponse")]
        void SendSmsForPasswordChange(System.Guid usertoken, string fullname, string mobile, string gender, System.Guid customerguid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SendSmsForPasswordChange", ReplyAction="http://tempuri.org/IEOService/SendSmsForPasswordChangeResponse")]
        System.Threading.Tasks.Task SendSmsForPasswordChangeAsync(System.Guid usertoken, string fullname, string mobile, string gender, System.Guid customerguid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/IsAllowedToViewCustomerInfo", ReplyAction="http://tempuri.org/IEOService/IsAllowedToViewCustomerInfoResponse")]
        bool IsAllowedToViewCustomerInfo(System.Guid usertoken, string operatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/IsAllowedToViewCustomerInfo", ReplyAction="http://tempuri.org/IEOService/IsAllowedToViewCustomerInfoResponse")]
        System.Threading.Tasks.Task<bool> IsAllowedToViewCustomerInfoAsync(System.Guid usertoken, string operatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetAllStandardCategories", ReplyAction="http://tempuri.org/IEOService/GetAllStandardCategoriesResponse")]
        ZENNOBEX.EOService.Category[] GetAllStandardCategories(System.Guid usertoken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetAllStandardCategories", ReplyAction="http://tempuri.org/IEOService/GetAllStandardCategoriesResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Category[]> GetAllStandardCategoriesAsync(System.Guid usertoken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetAllCategorySite", ReplyAction="http://tempuri.org/IEOService/GetAllCategorySiteResponse")]
        string[] GetAllCategorySite(System.Guid token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetAllCategorySite", ReplyAction="http://tempuri.org/IEOService/GetAllCategorySiteResponse")]
        System.Threading.Tasks.Task<string[]> GetAllCategorySiteAsync(System.Guid token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetAllCategorySite_1", ReplyAction="http://tempuri.org/IEOService/GetAllCategorySite_1Response")]
        System.Collections.Generic.Dictionary<string, string> GetAllCategorySite_1(System.Guid token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetAllCategorySite_1", ReplyAction="http://tempuri.org/IEOService/GetAllCategorySite_1Response")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> GetAllCategorySite_1Async(System.Guid token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetNickName", ReplyAction="http://tempuri.org/IEOService/GetNickNameResponse")]
        string GetNickName(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetNickName", ReplyAction="http://tempuri.org/IEOService/GetNickNameResponse")]
        System.Threading.Tasks.Task<string> GetNickNameAsync(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SetNickName", ReplyAction="http://tempuri.org/IEOService/SetNickNameResponse")]
        void SetNickName(string username, string newnickname, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SetNickName", ReplyAction="http://tempuri.org/IEOService/SetNickNameResponse")]
        System.Threading.Tasks.Task SetNickNameAsync(string username, string newnickname, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCategoryNamesBySite", ReplyAction="http://tempuri.org/IEOService/GetCategoryNamesBySiteResponse")]
        ZENNOBEX.EOService.Category[] GetCategoryNamesBySite(System.Guid token, string site, string keywords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCategoryNamesBySite", ReplyAction="http://tempuri.org/IEOService/GetCategoryNamesBySiteResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Category[]> GetCategoryNamesBySiteAsync(System.Guid token, string site, string keywords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCustomerGB", ReplyAction="http://tempuri.org/IEOService/GetCustomerGBResponse")]
        ZENNOBEX.EOService.CustomerGB[] GetCustomerGB(string marketID, System.Guid customerguid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCustomerGB", ReplyAction="http://tempuri.org/IEOService/GetCustomerGBResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.CustomerGB[]> GetCustomerGBAsync(string marketID, System.Guid customerguid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStandardCategoryWithAssociatedCategory", ReplyAction="http://tempuri.org/IEOService/GetStandardCategoryWithAssociatedCategoryResponse")]
        ZENNOBEX.EOService.Category[] GetStandardCategoryWithAssociatedCategory(System.Guid usertoken, string standardCatg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStandardCategoryWithAssociatedCategory", ReplyAction="http://tempuri.org/IEOService/GetStandardCategoryWithAssociatedCategoryResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Category[]> GetStandardCategoryWithAssociatedCategoryAsync(System.Guid usertoken, string standardCatg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetDropDetail", ReplyAction="http://tempuri.org/IEOService/GetDropDetailResponse")]
        ZENNOBEX.EOService.DropDetail[] GetDropDetail(string styleID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetDropDetail", ReplyAction="http://tempuri.org/IEOService/GetDropDetailResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.DropDetail[]> GetDropDetailAsync(string styleID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetExistSkun", ReplyAction="http://tempuri.org/IEOService/GetExistSkunResponse")]
        string[] GetExistSkun(string style, string marketid, string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetExistSkun", ReplyAction="http://tempuri.org/IEOService/GetExistSkunResponse")]
        System.Threading.Tasks.Task<string[]> GetExistSkunAsync(string style, string marketid, string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveStyleTag", ReplyAction="http://tempuri.org/IEOService/SaveStyleTagResponse")]
        ZENNOBEX.EOService.Process SaveStyleTag(System.Guid UserToken, string stylecolor, string name, string element, string material, string standrad, string safe, string checknum, string g1, string sizerate, string wash, string price, string colors, string skunid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveStyleTag", ReplyAction="http://tempuri.org/IEOService/SaveStyleTagResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveStyleTagAsync(System.Guid UserToken, string stylecolor, string name, string element, string material, string standrad, string safe, string checknum, string g1, string sizerate, string wash, string price, string colors, string skunid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetColorByStyle", ReplyAction="http://tempuri.org/IEOService/GetColorByStyleResponse")]
        ZENNOBEX.EOService.Color[] GetColorByStyle(string market, string styleID, string language, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetColorByStyle", ReplyAction="http://tempuri.org/IEOService/GetColorByStyleResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Color[]> GetColorByStyleAsync(string market, string styleID, string language, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetDTStyleByFirst5D", ReplyAction="http://tempuri.org/IEOService/GetDTStyleByFirst5DResponse")]
        ZENNOBEX.EOService.GetDTStyleInEshopByFirst5Digits[] GetDTStyleByFirst5D(string first5style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetDTStyleByFirst5D", ReplyAction="http://tempuri.org/IEOService/GetDTStyleByFirst5DResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.GetDTStyleInEshopByFirst5Digits[]> GetDTStyleByFirst5DAsync(string first5style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveProfile", ReplyAction="http://tempuri.org/IEOService/SaveProfileResponse")]
        ZENNOBEX.EOService.Process SaveProfile(System.Guid customerid, string firstname, string lastname, string gender, string mobile, string telhome1, string telhome2, string telhome3, string loginEmail, string post, System.DateTime brithday, string Address, string cityid, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveProfile", ReplyAction="http://tempuri.org/IEOService/SaveProfileResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveProfileAsync(System.Guid customerid, string firstname, string lastname, string gender, string mobile, string telhome1, string telhome2, string telhome3, string loginEmail, string post, System.DateTime brithday, string Address, string cityid, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SetAssociatedCategory", ReplyAction="http://tempuri.org/IEOService/SetAssociatedCategoryResponse")]
        bool SetAssociatedCategory(System.Guid usertoken, string standardCatg, string siteCatgs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SetAssociatedCategory", ReplyAction="http://tempuri.org/IEOService/SetAssociatedCategoryResponse")]
        System.Threading.Tasks.Task<bool> SetAssociatedCategoryAsync(System.Guid usertoken, string standardCatg, string siteCatgs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStandardPropertyOption", ReplyAction="http://tempuri.org/IEOService/GetStandardPropertyOptionResponse")]
        ZENNOBEX.EOService.StandardProperty[] GetStandardPropertyOption(string isLazada);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStandardPropertyOption", ReplyAction="http://tempuri.org/IEOService/GetStandardPropertyOptionResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.StandardProperty[]> GetStandardPropertyOptionAsync(string isLazada);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStylePropertiesView", ReplyAction="http://tempuri.org/IEOService/GetStylePropertiesViewResponse")]
        ZENNOBEX.EOService.PropertyOfSite[] GetStylePropertiesView(string styleid, string langid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStylePropertiesView", ReplyAction="http://tempuri.org/IEOService/GetStylePropertiesViewResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.PropertyOfSite[]> GetStylePropertiesViewAsync(string styleid, string langid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPropertySites", ReplyAction="http://tempuri.org/IEOService/GetPropertySitesResponse")]
        ZENNOBEX.EOService.PropertySite[] GetPropertySites(string styleid, string langid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPropertySites", ReplyAction="http://tempuri.org/IEOService/GetPropertySitesResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.PropertySite[]> GetPropertySitesAsync(string styleid, string langid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStandardPropertyByStyle", ReplyAction="http://tempuri.org/IEOService/GetStandardPropertyByStyleResponse")]
        ZENNOBEX.EOService.StandardProperty[] GetStandardPropertyByStyle(string styleid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStandardPropertyByStyle", ReplyAction="http://tempuri.org/IEOService/GetStandardPropertyByStyleResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.StandardProperty[]> GetStandardPropertyByStyleAsync(string styleid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SavePropertyOptionNew", ReplyAction="http://tempuri.org/IEOService/SavePropertyOptionNewResponse")]
        void SavePropertyOptionNew(int ppProp, int ppOptn, string[] siteChoice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SavePropertyOptionNew", ReplyAction="http://tempuri.org/IEOService/SavePropertyOptionNewResponse")]
        System.Threading.Tasks.Task SavePropertyOptionNewAsync(int ppProp, int ppOptn, string[] siteChoice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStandardPropertyOptionConnectionByStyle", ReplyAction="http://tempuri.org/IEOService/GetStandardPropertyOptionConnectionByStyleResponse")]
        ZENNOBEX.EOService.StandContProOpt[] GetStandardPropertyOptionConnectionByStyle(string styleid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStandardPropertyOptionConnectionByStyle", ReplyAction="http://tempuri.org/IEOService/GetStandardPropertyOptionConnectionByStyleResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.StandContProOpt[]> GetStandardPropertyOptionConnectionByStyleAsync(string styleid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveProductOptions", ReplyAction="http://tempuri.org/IEOService/SaveProductOptionsResponse")]
        void SaveProductOptions(System.Guid usertoken, string styleid, ZENNOBEX.EOService.PropertyOfSite[] properties);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveProductOptions", ReplyAction="http://tempuri.org/IEOService/SaveProductOptionsResponse")]
        System.Threading.Tasks.Task SaveProductOptionsAsync(System.Guid usertoken, string styleid, ZENNOBEX.EOService.PropertyOfSite[] properties);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/UpdateTbReturnOrderInfo", ReplyAction="http://tempuri.org/IEOService/UpdateTbReturnOrderInfoResponse")]
        bool UpdateTbReturnOrderInfo(System.Guid usertoken, string tborder, string tbDisputeId, string returnsku, string exchangesku);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/UpdateTbReturnOrderInfo", ReplyAction="http://tempuri.org/IEOService/UpdateTbReturnOrderInfoResponse")]
        System.Threading.Tasks.Task<bool> UpdateTbReturnOrderInfoAsync(System.Guid usertoken, string tborder, string tbDisputeId, string returnsku, string exchangesku);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetRefundMessageDomains", ReplyAction="http://tempuri.org/IEOService/GetRefundMessageDomainsResponse")]
        ZENNOBEX.EOService.RefundMessage[] GetRefundMessageDomains(System.Guid usertoken, long disputeid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetRefundMessageDomains", ReplyAction="http://tempuri.org/IEOService/GetRefundMessageDomainsResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.RefundMessage[]> GetRefundMessageDomainsAsync(System.Guid usertoken, long disputeid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ExchangeRefusereason", ReplyAction="http://tempuri.org/IEOService/ExchangeRefusereasonResponse")]
        System.Collections.Generic.Dictionary<long, string> ExchangeRefusereason(System.Guid usertoken, long disputeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ExchangeRefusereason", ReplyAction="http://tempuri.org/IEOService/ExchangeRefusereasonResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<long, string>> ExchangeRefusereasonAsync(System.Guid usertoken, long disputeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/TbExchangeResfuse", ReplyAction="http://tempuri.org/IEOService/TbExchangeResfuseResponse")]
        ZENNOBEX.EOService.TbExchangeResfuseResponse TbExchangeResfuse(ZENNOBEX.EOService.TbExchangeResfuseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/TbExchangeResfuse", ReplyAction="http://tempuri.org/IEOService/TbExchangeResfuseResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.TbExchangeResfuseResponse> TbExchangeResfuseAsync(ZENNOBEX.EOService.TbExchangeResfuseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CallStatusChange", ReplyAction="http://tempuri.org/IEOService/CallStatusChangeResponse")]
        void CallStatusChange(System.Guid communicationid, string stat, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CallStatusChange", ReplyAction="http://tempuri.org/IEOService/CallStatusChangeResponse")]
        System.Threading.Tasks.Task CallStatusChangeAsync(System.Guid communicationid, string stat, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CallStatusContactAgain", ReplyAction="http://tempuri.org/IEOService/CallStatusContactAgainResponse")]
        void CallStatusContactAgain(System.Guid communicationid, System.DateTime time, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CallStatusContactAgain", ReplyAction="http://tempuri.org/IEOService/CallStatusContactAgainResponse")]
        System.Threading.Tasks.Task CallStatusContactAgainAsync(System.Guid communicationid, System.DateTime time, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CallStatusReadyTalk", ReplyAction="http://tempuri.org/IEOService/CallStatusReadyTalkResponse")]
        void CallStatusReadyTalk(System.Guid communicationid, string customerphone, string operatorphone, string operatorname, string InOut, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CallStatusReadyTalk", ReplyAction="http://tempuri.org/IEOService/CallStatusReadyTalkResponse")]
        System.Threading.Tasks.Task CallStatusReadyTalkAsync(System.Guid communicationid, string customerphone, string operatorphone, string operatorname, string InOut, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CallRegisterCustomerID", ReplyAction="http://tempuri.org/IEOService/CallRegisterCustomerIDResponse")]
        void CallRegisterCustomerID(System.Guid customerid, System.Guid communication, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CallRegisterCustomerID", ReplyAction="http://tempuri.org/IEOService/CallRegisterCustomerIDResponse")]
        System.Threading.Tasks.Task CallRegisterCustomerIDAsync(System.Guid customerid, System.Guid communication, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CallSavePurposeTag", ReplyAction="http://tempuri.org/IEOService/CallSavePurposeTagResponse")]
        void CallSavePurposeTag(System.Guid communication, int tag, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CallSavePurposeTag", ReplyAction="http://tempuri.org/IEOService/CallSavePurposeTagResponse")]
        System.Threading.Tasks.Task CallSavePurposeTagAsync(System.Guid communication, int tag, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CallGetPurposeTagMaster", ReplyAction="http://tempuri.org/IEOService/CallGetPurposeTagMasterResponse")]
        ZENNOBEX.EOService.PurposeTag[] CallGetPurposeTagMaster(System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CallGetPurposeTagMaster", ReplyAction="http://tempuri.org/IEOService/CallGetPurposeTagMasterResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.PurposeTag[]> CallGetPurposeTagMasterAsync(System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CallStatusCancelTalk", ReplyAction="http://tempuri.org/IEOService/CallStatusCancelTalkResponse")]
        void CallStatusCancelTalk(System.Guid communicationid, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CallStatusCancelTalk", ReplyAction="http://tempuri.org/IEOService/CallStatusCancelTalkResponse")]
        System.Threading.Tasks.Task CallStatusCancelTalkAsync(System.Guid communicationid, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SearchCustomer", ReplyAction="http://tempuri.org/IEOService/SearchCustomerResponse")]
        ZENNOBEX.EOService.Customer[] SearchCustomer(string keyword, string type, string operatorID, string ip, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SearchCustomer", ReplyAction="http://tempuri.org/IEOService/SearchCustomerResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Customer[]> SearchCustomerAsync(string keyword, string type, string operatorID, string ip, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetFitProperties", ReplyAction="http://tempuri.org/IEOService/GetFitPropertiesResponse")]
        ZENNOBEX.EOService.FitProperty[] GetFitProperties(string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetFitProperties", ReplyAction="http://tempuri.org/IEOService/GetFitPropertiesResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.FitProperty[]> GetFitPropertiesAsync(string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetWashProperties", ReplyAction="http://tempuri.org/IEOService/GetWashPropertiesResponse")]
        ZENNOBEX.EOService.WashProperty[] GetWashProperties(string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetWashProperties", ReplyAction="http://tempuri.org/IEOService/GetWashPropertiesResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.WashProperty[]> GetWashPropertiesAsync(string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetComposeProperties", ReplyAction="http://tempuri.org/IEOService/GetComposePropertiesResponse")]
        ZENNOBEX.EOService.NeckLineProperty[] GetComposeProperties(string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetComposeProperties", ReplyAction="http://tempuri.org/IEOService/GetComposePropertiesResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.NeckLineProperty[]> GetComposePropertiesAsync(string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPantLegProperties", ReplyAction="http://tempuri.org/IEOService/GetPantLegPropertiesResponse")]
        ZENNOBEX.EOService.PantLegProperty[] GetPantLegProperties(string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPantLegProperties", ReplyAction="http://tempuri.org/IEOService/GetPantLegPropertiesResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.PantLegProperty[]> GetPantLegPropertiesAsync(string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSleeveProperties", ReplyAction="http://tempuri.org/IEOService/GetSleevePropertiesResponse")]
        ZENNOBEX.EOService.SleeveProperty[] GetSleeveProperties(string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSleeveProperties", ReplyAction="http://tempuri.org/IEOService/GetSleevePropertiesResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.SleeveProperty[]> GetSleevePropertiesAsync(string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetIronProperties", ReplyAction="http://tempuri.org/IEOService/GetIronPropertiesResponse")]
        ZENNOBEX.EOService.IronProperty[] GetIronProperties(string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetIronProperties", ReplyAction="http://tempuri.org/IEOService/GetIronPropertiesResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.IronProperty[]> GetIronPropertiesAsync(string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetDetailProperties", ReplyAction="http://tempuri.org/IEOService/GetDetailPropertiesResponse")]
        ZENNOBEX.EOService.DetailProperty[] GetDetailProperties(string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetDetailProperties", ReplyAction="http://tempuri.org/IEOService/GetDetailPropertiesResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.DetailProperty[]> GetDetailPropertiesAsync(string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSalesProperties", ReplyAction="http://tempuri.org/IEOService/GetSalesPropertiesResponse")]
        ZENNOBEX.EOService.SalesProperty[] GetSalesProperties(string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSalesProperties", ReplyAction="http://tempuri.org/IEOService/GetSalesPropertiesResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.SalesProperty[]> GetSalesPropertiesAsync(string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetColorsEdit", ReplyAction="http://tempuri.org/IEOService/GetColorsEditResponse")]
        ZENNOBEX.EOService.Color[] GetColorsEdit(string marketID, string styleID, string language, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetColorsEdit", ReplyAction="http://tempuri.org/IEOService/GetColorsEditResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Color[]> GetColorsEditAsync(string marketID, string styleID, string language, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetColorsEditBySite", ReplyAction="http://tempuri.org/IEOService/GetColorsEditBySiteResponse")]
        ZENNOBEX.EOService.Color[] GetColorsEditBySite(string marketID, string styleID, string language, string site, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetColorsEditBySite", ReplyAction="http://tempuri.org/IEOService/GetColorsEditBySiteResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Color[]> GetColorsEditBySiteAsync(string marketID, string styleID, string language, string site, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSourcePhoto", ReplyAction="http://tempuri.org/IEOService/GetSourcePhotoResponse")]
        ZENNOBEX.EOService.Color GetSourcePhoto(string site, string styleID, string ColorID, int type, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSourcePhoto", ReplyAction="http://tempuri.org/IEOService/GetSourcePhotoResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Color> GetSourcePhotoAsync(string site, string styleID, string ColorID, int type, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetMO", ReplyAction="http://tempuri.org/IEOService/GetMOResponse")]
        string GetMO(string marketID, string fullID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetMO", ReplyAction="http://tempuri.org/IEOService/GetMOResponse")]
        System.Threading.Tasks.Task<string> GetMOAsync(string marketID, string fullID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSiteChannelMap", ReplyAction="http://tempuri.org/IEOService/GetSiteChannelMapResponse")]
        ZENNOBEX.EOService.Channel[] GetSiteChannelMap(string marketID, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSiteChannelMap", ReplyAction="http://tempuri.org/IEOService/GetSiteChannelMapResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Channel[]> GetSiteChannelMapAsync(string marketID, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSysCategories", ReplyAction="http://tempuri.org/IEOService/GetSysCategoriesResponse")]
        ZENNOBEX.EOService.Category[] GetSysCategories(string marketID, int channelID, string tabPageID, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSysCategories", ReplyAction="http://tempuri.org/IEOService/GetSysCategoriesResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Category[]> GetSysCategoriesAsync(string marketID, int channelID, string tabPageID, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSysCategoryItems", ReplyAction="http://tempuri.org/IEOService/GetSysCategoryItemsResponse")]
        ZENNOBEX.EOService.Category[] GetSysCategoryItems(string marketID, int channelID, string tabPageID, string langID, string sysCategoryID, string sysSubCategoryID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSysCategoryItems", ReplyAction="http://tempuri.org/IEOService/GetSysCategoryItemsResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Category[]> GetSysCategoryItemsAsync(string marketID, int channelID, string tabPageID, string langID, string sysCategoryID, string sysSubCategoryID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCustomizeCategoryItems", ReplyAction="http://tempuri.org/IEOService/GetCustomizeCategoryItemsResponse")]
        ZENNOBEX.EOService.Category[] GetCustomizeCategoryItems(string marketID, int channelID, string langID, string categoryID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCustomizeCategoryItems", ReplyAction="http://tempuri.org/IEOService/GetCustomizeCategoryItemsResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Category[]> GetCustomizeCategoryItemsAsync(string marketID, int channelID, string langID, string categoryID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderPickingLog", ReplyAction="http://tempuri.org/IEOService/GetOrderPickingLogResponse")]
        ZENNOBEX.EOService.DeliveryLog[] GetOrderPickingLog(string orderID, string Skun, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderPickingLog", ReplyAction="http://tempuri.org/IEOService/GetOrderPickingLogResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.DeliveryLog[]> GetOrderPickingLogAsync(string orderID, string Skun, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ModifyTabPage", ReplyAction="http://tempuri.org/IEOService/ModifyTabPageResponse")]
        ZENNOBEX.EOService.TabPage ModifyTabPage(bool isNew, string marketID, string langID, int channelID, string tabPageID, string tabPageName, string filterBrand, string filterGender, int sortID, string cancel, int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ModifyTabPage", ReplyAction="http://tempuri.org/IEOService/ModifyTabPageResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.TabPage> ModifyTabPageAsync(bool isNew, string marketID, string langID, int channelID, string tabPageID, string tabPageName, string filterBrand, string filterGender, int sortID, string cancel, int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ModifyCategory", ReplyAction="http://tempuri.org/IEOService/ModifyCategoryResponse")]
        string ModifyCategory(bool isNew, string marketID, string langID, int channelID, string categoryID, string categoryName, string parentCategoryID, string categoryType, string menuGroupID, int sortID, string cancel, int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ModifyCategory", ReplyAction="http://tempuri.org/IEOService/ModifyCategoryResponse")]
        System.Threading.Tasks.Task<string> ModifyCategoryAsync(bool isNew, string marketID, string langID, int channelID, string categoryID, string categoryName, string parentCategoryID, string categoryType, string menuGroupID, int sortID, string cancel, int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ModifyStylesInCategory", ReplyAction="http://tempuri.org/IEOService/ModifyStylesInCategoryResponse")]
        int ModifyStylesInCategory(string marketID, string categoryID, string styleList, int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ModifyStylesInCategory", ReplyAction="http://tempuri.org/IEOService/ModifyStylesInCategoryResponse")]
        System.Threading.Tasks.Task<int> ModifyStylesInCategoryAsync(string marketID, string categoryID, string styleList, int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStyleSize", ReplyAction="http://tempuri.org/IEOService/GetStyleSizeResponse")]
        ZENNOBEX.EOService.Style GetStyleSize(string styleID, string market, string language, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStyleSize", ReplyAction="http://tempuri.org/IEOService/GetStyleSizeResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Style> GetStyleSizeAsync(string styleID, string market, string language, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStyleCmSize", ReplyAction="http://tempuri.org/IEOService/GetStyleCmSizeResponse")]
        ZENNOBEX.EOService.Style GetStyleCmSize(string styleID, string market, string language, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStyleCmSize", ReplyAction="http://tempuri.org/IEOService/GetStyleCmSizeResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Style> GetStyleCmSizeAsync(string styleID, string market, string language, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CreateWeixinCoupon", ReplyAction="http://tempuri.org/IEOService/CreateWeixinCouponResponse")]
        void CreateWeixinCoupon(int couponType, string UnionID, string couponName, string couponMessage, decimal xxx, decimal y, string fromDate, string toDate, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CreateWeixinCoupon", ReplyAction="http://tempuri.org/IEOService/CreateWeixinCouponResponse")]
        System.Threading.Tasks.Task CreateWeixinCouponAsync(int couponType, string UnionID, string couponName, string couponMessage, decimal xxx, decimal y, string fromDate, string toDate, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetReSourceList", ReplyAction="http://tempuri.org/IEOService/GetReSourceListResponse")]
        ZENNOBEX.EOService.Resources[] GetReSourceList(string languageID, string keyID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetReSourceList", ReplyAction="http://tempuri.org/IEOService/GetReSourceListResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Resources[]> GetReSourceListAsync(string languageID, string keyID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetReSourceListBymarket", ReplyAction="http://tempuri.org/IEOService/GetReSourceListBymarketResponse")]
        ZENNOBEX.EOService.Resources[] GetReSourceListBymarket(string marketID, string languageID, string keyID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetReSourceListBymarket", ReplyAction="http://tempuri.org/IEOService/GetReSourceListBymarketResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Resources[]> GetReSourceListBymarketAsync(string marketID, string languageID, string keyID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveReSource", ReplyAction="http://tempuri.org/IEOService/SaveReSourceResponse")]
        ZENNOBEX.EOService.Process SaveReSource(string languageID, string keyID, string value, int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveReSource", ReplyAction="http://tempuri.org/IEOService/SaveReSourceResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveReSourceAsync(string languageID, string keyID, string value, int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveReSourceByMarket", ReplyAction="http://tempuri.org/IEOService/SaveReSourceByMarketResponse")]
        ZENNOBEX.EOService.Process SaveReSourceByMarket(string marketID, string languageID, string keyID, string value, int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveReSourceByMarket", ReplyAction="http://tempuri.org/IEOService/SaveReSourceByMarketResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveReSourceByMarketAsync(string marketID, string languageID, string keyID, string value, int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveStyleColorStatus", ReplyAction="http://tempuri.org/IEOService/SaveStyleColorStatusResponse")]
        ZENNOBEX.EOService.Process SaveStyleColorStatus(string brandID, string marketID, string styleID, string colorID, string status, int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveStyleColorStatus", ReplyAction="http://tempuri.org/IEOService/SaveStyleColorStatusResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveStyleColorStatusAsync(string brandID, string marketID, string styleID, string colorID, string status, int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStyle", ReplyAction="http://tempuri.org/IEOService/GetStyleResponse")]
        ZENNOBEX.EOService.Style GetStyle(string marketID, string brandID, string levelID, string styleID, string languageID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStyle", ReplyAction="http://tempuri.org/IEOService/GetStyleResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Style> GetStyleAsync(string marketID, string brandID, string levelID, string styleID, string languageID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveStylePropertys", ReplyAction="http://tempuri.org/IEOService/SaveStylePropertysResponse")]
        ZENNOBEX.EOService.Process SaveStylePropertys(string marketID, string styleID, string parameters, string attributes, int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveStylePropertys", ReplyAction="http://tempuri.org/IEOService/SaveStylePropertysResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveStylePropertysAsync(string marketID, string styleID, string parameters, string attributes, int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveStyleProperty", ReplyAction="http://tempuri.org/IEOService/SaveStylePropertyResponse")]
        ZENNOBEX.EOService.Process SaveStyleProperty(string marketID, string styleID, string parameters, int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveStyleProperty", ReplyAction="http://tempuri.org/IEOService/SaveStylePropertyResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveStylePropertyAsync(string marketID, string styleID, string parameters, int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveStyleOriPrice", ReplyAction="http://tempuri.org/IEOService/SaveStyleOriPriceResponse")]
        ZENNOBEX.EOService.Process SaveStyleOriPrice(string brandID, string marketID, string styleID, decimal oriPrice, int operatorID, string levelID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveStyleOriPrice", ReplyAction="http://tempuri.org/IEOService/SaveStyleOriPriceResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveStyleOriPriceAsync(string brandID, string marketID, string styleID, decimal oriPrice, int operatorID, string levelID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveStyleActive", ReplyAction="http://tempuri.org/IEOService/SaveStyleActiveResponse")]
        ZENNOBEX.EOService.Process SaveStyleActive(string brandID, string marketID, string styleID, bool active, int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveStyleActive", ReplyAction="http://tempuri.org/IEOService/SaveStyleActiveResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveStyleActiveAsync(string brandID, string marketID, string styleID, bool active, int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveSizeInEshop", ReplyAction="http://tempuri.org/IEOService/SaveSizeInEshopResponse")]
        int SaveSizeInEshop(string styleID, string sizeID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveSizeInEshop", ReplyAction="http://tempuri.org/IEOService/SaveSizeInEshopResponse")]
        System.Threading.Tasks.Task<int> SaveSizeInEshopAsync(string styleID, string sizeID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/getLanguangeByMarket", ReplyAction="http://tempuri.org/IEOService/getLanguangeByMarketResponse")]
        ZENNOBEX.EOService.MarketLanguage[] getLanguangeByMarket(string marketID, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/getLanguangeByMarket", ReplyAction="http://tempuri.org/IEOService/getLanguangeByMarketResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.MarketLanguage[]> getLanguangeByMarketAsync(string marketID, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/UpdateStyleFit", ReplyAction="http://tempuri.org/IEOService/UpdateStyleFitResponse")]
        int UpdateStyleFit(string styleID, string iden, string isdel, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/UpdateStyleFit", ReplyAction="http://tempuri.org/IEOService/UpdateStyleFitResponse")]
        System.Threading.Tasks.Task<int> UpdateStyleFitAsync(string styleID, string iden, string isdel, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveSimpleFit", ReplyAction="http://tempuri.org/IEOService/SaveSimpleFitResponse")]
        int SaveSimpleFit(string styleID, string chartID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveSimpleFit", ReplyAction="http://tempuri.org/IEOService/SaveSimpleFitResponse")]
        System.Threading.Tasks.Task<int> SaveSimpleFitAsync(string styleID, string chartID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveSizeChatInEshop", ReplyAction="http://tempuri.org/IEOService/SaveSizeChatInEshopResponse")]
        int SaveSizeChatInEshop(string styleID, string sizeID, string key, decimal value, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveSizeChatInEshop", ReplyAction="http://tempuri.org/IEOService/SaveSizeChatInEshopResponse")]
        System.Threading.Tasks.Task<int> SaveSizeChatInEshopAsync(string styleID, string sizeID, string key, decimal value, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveSizeFitHead", ReplyAction="http://tempuri.org/IEOService/SaveSizeFitHeadResponse")]
        int SaveSizeFitHead(string styleID, string Key, ZENNOBEX.EOService.Size[] sizes, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveSizeFitHead", ReplyAction="http://tempuri.org/IEOService/SaveSizeFitHeadResponse")]
        System.Threading.Tasks.Task<int> SaveSizeFitHeadAsync(string styleID, string Key, ZENNOBEX.EOService.Size[] sizes, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveSEO", ReplyAction="http://tempuri.org/IEOService/SaveSEOResponse")]
        ZENNOBEX.EOService.Process SaveSEO(string marketID, string langID, string pageID, string title, string desc, string keywords, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveSEO", ReplyAction="http://tempuri.org/IEOService/SaveSEOResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveSEOAsync(string marketID, string langID, string pageID, string title, string desc, string keywords, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSEO", ReplyAction="http://tempuri.org/IEOService/GetSEOResponse")]
        ZENNOBEX.EOService.SEO GetSEO(string marketID, string langID, string pageID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSEO", ReplyAction="http://tempuri.org/IEOService/GetSEOResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.SEO> GetSEOAsync(string marketID, string langID, string pageID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetDomainModuleTemplete", ReplyAction="http://tempuri.org/IEOService/GetDomainModuleTempleteResponse")]
        ZENNOBEX.EOService.DomainGroup GetDomainModuleTemplete(string type, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetDomainModuleTemplete", ReplyAction="http://tempuri.org/IEOService/GetDomainModuleTempleteResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.DomainGroup> GetDomainModuleTempleteAsync(string type, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetDomainModuleType", ReplyAction="http://tempuri.org/IEOService/GetDomainModuleTypeResponse")]
        ZENNOBEX.EOService.DomainModuleType[] GetDomainModuleType();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetDomainModuleType", ReplyAction="http://tempuri.org/IEOService/GetDomainModuleTypeResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.DomainModuleType[]> GetDomainModuleTypeAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetDomainGroup", ReplyAction="http://tempuri.org/IEOService/GetDomainGroupResponse")]
        ZENNOBEX.EOService.DomainGroup[] GetDomainGroup(string domainPageKey, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetDomainGroup", ReplyAction="http://tempuri.org/IEOService/GetDomainGroupResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.DomainGroup[]> GetDomainGroupAsync(string domainPageKey, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveDomainGroup", ReplyAction="http://tempuri.org/IEOService/SaveDomainGroupResponse")]
        int SaveDomainGroup(string domainPageKey, ZENNOBEX.EOService.DomainGroup[] domainGroups, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveDomainGroup", ReplyAction="http://tempuri.org/IEOService/SaveDomainGroupResponse")]
        System.Threading.Tasks.Task<int> SaveDomainGroupAsync(string domainPageKey, ZENNOBEX.EOService.DomainGroup[] domainGroups, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GenProductHtmlImage", ReplyAction="http://tempuri.org/IEOService/GenProductHtmlImageResponse")]
        string GenProductHtmlImage(string style, string layout, string imageSize, string imageName, string[] imageMess, string[] imageUrls);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GenProductHtmlImage", ReplyAction="http://tempuri.org/IEOService/GenProductHtmlImageResponse")]
        System.Threading.Tasks.Task<string> GenProductHtmlImageAsync(string style, string layout, string imageSize, string imageName, string[] imageMess, string[] imageUrls);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GenProductHtmlsImage", ReplyAction="http://tempuri.org/IEOService/GenProductHtmlsImageResponse")]
        ZENNOBEX.EOService.GenProductHtmlsImageResponse GenProductHtmlsImage(ZENNOBEX.EOService.GenProductHtmlsImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GenProductHtmlsImage", ReplyAction="http://tempuri.org/IEOService/GenProductHtmlsImageResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.GenProductHtmlsImageResponse> GenProductHtmlsImageAsync(ZENNOBEX.EOService.GenProductHtmlsImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GenTempSealPhotoHTMLFiles", ReplyAction="http://tempuri.org/IEOService/GenTempSealPhotoHTMLFilesResponse")]
        string GenTempSealPhotoHTMLFiles(string[] sealPhotos, string styleid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GenTempSealPhotoHTMLFiles", ReplyAction="http://tempuri.org/IEOService/GenTempSealPhotoHTMLFilesResponse")]
        System.Threading.Tasks.Task<string> GenTempSealPhotoHTMLFilesAsync(string[] sealPhotos, string styleid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/RefreshPhotoMode", ReplyAction="http://tempuri.org/IEOService/RefreshPhotoModeResponse")]
        ZENNOBEX.EOService.Process RefreshPhotoMode(string marketID, string styleID, string colorID, int mode, int photomode, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/RefreshPhotoMode", ReplyAction="http://tempuri.org/IEOService/RefreshPhotoModeResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> RefreshPhotoModeAsync(string marketID, string styleID, string colorID, int mode, int photomode, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetModifyPriceHistory", ReplyAction="http://tempuri.org/IEOService/GetModifyPriceHistoryResponse")]
        ZENNOBEX.EOService.ModifyPriceHeader[] GetModifyPriceHistory(string brandID, string marketID, string levelID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetModifyPriceHistory", ReplyAction="http://tempuri.org/IEOService/GetModifyPriceHistoryResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.ModifyPriceHeader[]> GetModifyPriceHistoryAsync(string brandID, string marketID, string levelID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetModifyPriceHistoryOne", ReplyAction="http://tempuri.org/IEOService/GetModifyPriceHistoryOneResponse")]
        ZENNOBEX.EOService.ModifyPriceHeader GetModifyPriceHistoryOne(string brandID, string marketID, string levelID, string batchID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetModifyPriceHistoryOne", ReplyAction="http://tempuri.org/IEOService/GetModifyPriceHistoryOneResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.ModifyPriceHeader> GetModifyPriceHistoryOneAsync(string brandID, string marketID, string levelID, string batchID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCampaignPriceHistory", ReplyAction="http://tempuri.org/IEOService/GetCampaignPriceHistoryResponse")]
        ZENNOBEX.EOService.ModifyPriceHeader[] GetCampaignPriceHistory(string brandID, string marketID, string levelID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCampaignPriceHistory", ReplyAction="http://tempuri.org/IEOService/GetCampaignPriceHistoryResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.ModifyPriceHeader[]> GetCampaignPriceHistoryAsync(string brandID, string marketID, string levelID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCampaignPriceHistoryOne", ReplyAction="http://tempuri.org/IEOService/GetCampaignPriceHistoryOneResponse")]
        ZENNOBEX.EOService.ModifyPriceHeader GetCampaignPriceHistoryOne(string brandID, string marketID, string levelID, string batchID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCampaignPriceHistoryOne", ReplyAction="http://tempuri.org/IEOService/GetCampaignPriceHistoryOneResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.ModifyPriceHeader> GetCampaignPriceHistoryOneAsync(string brandID, string marketID, string levelID, string batchID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCampaignModifyPricePreview", ReplyAction="http://tempuri.org/IEOService/GetCampaignModifyPricePreviewResponse")]
        ZENNOBEX.EOService.ModifyPriceHeader GetCampaignModifyPricePreview(string brandID, string marketID, string levelID, System.Data.DataTable dtCach, string groupID, string user, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCampaignModifyPricePreview", ReplyAction="http://tempuri.org/IEOService/GetCampaignModifyPricePreviewResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.ModifyPriceHeader> GetCampaignModifyPricePreviewAsync(string brandID, string marketID, string levelID, System.Data.DataTable dtCach, string groupID, string user, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveCampaignModifyPrice", ReplyAction="http://tempuri.org/IEOService/SaveCampaignModifyPriceResponse")]
        void SaveCampaignModifyPrice(string marketID, string levelID, System.Data.DataTable dtCach, string groupID, string user, System.Guid UserToken, System.DateTime beginDT, System.DateTime endDT);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveCampaignModifyPrice", ReplyAction="http://tempuri.org/IEOService/SaveCampaignModifyPriceResponse")]
        System.Threading.Tasks.Task SaveCampaignModifyPriceAsync(string marketID, string levelID, System.Data.DataTable dtCach, string groupID, string user, System.Guid UserToken, System.DateTime beginDT, System.DateTime endDT);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CancelModifyPriceStatus", ReplyAction="http://tempuri.org/IEOService/CancelModifyPriceStatusResponse")]
        ZENNOBEX.EOService.Process CancelModifyPriceStatus(string marketID, string levelID, int type, string styleID, string colorID, string sizeID, System.Guid guid, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CancelModifyPriceStatus", ReplyAction="http://tempuri.org/IEOService/CancelModifyPriceStatusResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> CancelModifyPriceStatusAsync(string marketID, string levelID, int type, string styleID, string colorID, string sizeID, System.Guid guid, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveModifyPrice", ReplyAction="http://tempuri.org/IEOService/SaveModifyPriceResponse")]
        ZENNOBEX.EOService.Process SaveModifyPrice(string marketID, string levelID, int type, string styleID, string colorID, string sizeID, decimal beginPrice, decimal endPrice, decimal beginCommision, decimal endCommisison, System.DateTime beginTime, System.DateTime endTime, string operatorName, string reason, string advertise, System.Guid TagID, System.Guid guid, bool cancel, bool allcolor, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveModifyPrice", ReplyAction="http://tempuri.org/IEOService/SaveModifyPriceResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveModifyPriceAsync(string marketID, string levelID, int type, string styleID, string colorID, string sizeID, decimal beginPrice, decimal endPrice, decimal beginCommision, decimal endCommisison, System.DateTime beginTime, System.DateTime endTime, string operatorName, string reason, string advertise, System.Guid TagID, System.Guid guid, bool cancel, bool allcolor, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SavePriceTag", ReplyAction="http://tempuri.org/IEOService/SavePriceTagResponse")]
        int SavePriceTag(string styleID, string colorID, decimal price, string productName, string colorName, string construction, string washLabel, int colorScheme, string status, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SavePriceTag", ReplyAction="http://tempuri.org/IEOService/SavePriceTagResponse")]
        System.Threading.Tasks.Task<int> SavePriceTagAsync(string styleID, string colorID, decimal price, string productName, string colorName, string construction, string washLabel, int colorScheme, string status, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPriceTagByVip", ReplyAction="http://tempuri.org/IEOService/GetPriceTagByVipResponse")]
        ZENNOBEX.EOService.Color GetPriceTagByVip(string marketID, string styleID, string colorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPriceTagByVip", ReplyAction="http://tempuri.org/IEOService/GetPriceTagByVipResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Color> GetPriceTagByVipAsync(string marketID, string styleID, string colorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetEditStyleLog", ReplyAction="http://tempuri.org/IEOService/GetEditStyleLogResponse")]
        ZENNOBEX.EOService.Style[] GetEditStyleLog(string market, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetEditStyleLog", ReplyAction="http://tempuri.org/IEOService/GetEditStyleLogResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Style[]> GetEditStyleLogAsync(string market, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStyleEditLogDataset", ReplyAction="http://tempuri.org/IEOService/GetStyleEditLogDatasetResponse")]
        System.Data.DataSet GetStyleEditLogDataset(string market, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStyleEditLogDataset", ReplyAction="http://tempuri.org/IEOService/GetStyleEditLogDatasetResponse")]
        System.Threading.Tasks.Task<System.Data.DataSet> GetStyleEditLogDatasetAsync(string market, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSystemStyleIDByBarcode", ReplyAction="http://tempuri.org/IEOService/GetSystemStyleIDByBarcodeResponse")]
        string GetSystemStyleIDByBarcode(string barcode, string market, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSystemStyleIDByBarcode", ReplyAction="http://tempuri.org/IEOService/GetSystemStyleIDByBarcodeResponse")]
        System.Threading.Tasks.Task<string> GetSystemStyleIDByBarcodeAsync(string barcode, string market, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveCustomSizeChat", ReplyAction="http://tempuri.org/IEOService/SaveCustomSizeChatResponse")]
        int SaveCustomSizeChat(ZENNOBEX.EOService.CustomSize[] cussizes, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveCustomSizeChat", ReplyAction="http://tempuri.org/IEOService/SaveCustomSizeChatResponse")]
        System.Threading.Tasks.Task<int> SaveCustomSizeChatAsync(ZENNOBEX.EOService.CustomSize[] cussizes, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveBeltSizeChat", ReplyAction="http://tempuri.org/IEOService/SaveBeltSizeChatResponse")]
        int SaveBeltSizeChat(ZENNOBEX.EOService.CustomSize[] cussizes, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveBeltSizeChat", ReplyAction="http://tempuri.org/IEOService/SaveBeltSizeChatResponse")]
        System.Threading.Tasks.Task<int> SaveBeltSizeChatAsync(ZENNOBEX.EOService.CustomSize[] cussizes, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveDefaultPhoto", ReplyAction="http://tempuri.org/IEOService/SaveDefaultPhotoResponse")]
        void SaveDefaultPhoto(string marketID, string fullid, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveDefaultPhoto", ReplyAction="http://tempuri.org/IEOService/SaveDefaultPhotoResponse")]
        System.Threading.Tasks.Task SaveDefaultPhotoAsync(string marketID, string fullid, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/getPAKPhotoColorID", ReplyAction="http://tempuri.org/IEOService/getPAKPhotoColorIDResponse")]
        string[] getPAKPhotoColorID(string packageID, string styleID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/getPAKPhotoColorID", ReplyAction="http://tempuri.org/IEOService/getPAKPhotoColorIDResponse")]
        System.Threading.Tasks.Task<string[]> getPAKPhotoColorIDAsync(string packageID, string styleID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/getPAKPhotoPath", ReplyAction="http://tempuri.org/IEOService/getPAKPhotoPathResponse")]
        string getPAKPhotoPath(string packageID, string photoName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/getPAKPhotoPath", ReplyAction="http://tempuri.org/IEOService/getPAKPhotoPathResponse")]
        System.Threading.Tasks.Task<string> getPAKPhotoPathAsync(string packageID, string photoName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetModelPhotosByStyleID", ReplyAction="http://tempuri.org/IEOService/GetModelPhotosByStyleIDResponse")]
        ZENNOBEX.EOService.ImageFile[] GetModelPhotosByStyleID(string marketID, string styleID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetModelPhotosByStyleID", ReplyAction="http://tempuri.org/IEOService/GetModelPhotosByStyleIDResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.ImageFile[]> GetModelPhotosByStyleIDAsync(string marketID, string styleID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/DeleteProductPhoto", ReplyAction="http://tempuri.org/IEOService/DeleteProductPhotoResponse")]
        void DeleteProductPhoto(string fullid, string location, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/DeleteProductPhoto", ReplyAction="http://tempuri.org/IEOService/DeleteProductPhotoResponse")]
        System.Threading.Tasks.Task DeleteProductPhotoAsync(string fullid, string location, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetChannelsPageLinks", ReplyAction="http://tempuri.org/IEOService/GetChannelsPageLinksResponse")]
        string[] GetChannelsPageLinks(string styleID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetChannelsPageLinks", ReplyAction="http://tempuri.org/IEOService/GetChannelsPageLinksResponse")]
        System.Threading.Tasks.Task<string[]> GetChannelsPageLinksAsync(string styleID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveCheckPhoto", ReplyAction="http://tempuri.org/IEOService/SaveCheckPhotoResponse")]
        void SaveCheckPhoto(string site, string styleID, string colorID, string filename, string sourcefile, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveCheckPhoto", ReplyAction="http://tempuri.org/IEOService/SaveCheckPhotoResponse")]
        System.Threading.Tasks.Task SaveCheckPhotoAsync(string site, string styleID, string colorID, string filename, string sourcefile, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPhotoJobServices", ReplyAction="http://tempuri.org/IEOService/GetPhotoJobServicesResponse")]
        ZENNOBEX.EOService.JobService[] GetPhotoJobServices(System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPhotoJobServices", ReplyAction="http://tempuri.org/IEOService/GetPhotoJobServicesResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.JobService[]> GetPhotoJobServicesAsync(System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPhotoProcressLog", ReplyAction="http://tempuri.org/IEOService/GetPhotoProcressLogResponse")]
        ZENNOBEX.EOService.PhotoLogs[] GetPhotoProcressLog(string serviceName, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPhotoProcressLog", ReplyAction="http://tempuri.org/IEOService/GetPhotoProcressLogResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.PhotoLogs[]> GetPhotoProcressLogAsync(string serviceName, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPhotoJobs", ReplyAction="http://tempuri.org/IEOService/GetPhotoJobsResponse")]
        ZENNOBEX.EOService.Job[][] GetPhotoJobs(string serviceName, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPhotoJobs", ReplyAction="http://tempuri.org/IEOService/GetPhotoJobsResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Job[][]> GetPhotoJobsAsync(string serviceName, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CheckSplit", ReplyAction="http://tempuri.org/IEOService/CheckSplitResponse")]
        bool CheckSplit(string newstyle, string newcolor, string oldstyle, string oldcolor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CheckSplit", ReplyAction="http://tempuri.org/IEOService/CheckSplitResponse")]
        System.Threading.Tasks.Task<bool> CheckSplitAsync(string newstyle, string newcolor, string oldstyle, string oldcolor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetProcessPhotos", ReplyAction="http://tempuri.org/IEOService/GetProcessPhotosResponse")]
        ZENNOBEX.EOService.Photos[] GetProcessPhotos(string[] files);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetProcessPhotos", ReplyAction="http://tempuri.org/IEOService/GetProcessPhotosResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Photos[]> GetProcessPhotosAsync(string[] files);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetDecodeMobile", ReplyAction="http://tempuri.org/IEOService/GetDecodeMobileResponse")]
        string GetDecodeMobile(System.Guid ContactKey, string ipAddress, string hostname, string operatorName, string MD5, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetDecodeMobile", ReplyAction="http://tempuri.org/IEOService/GetDecodeMobileResponse")]
        System.Threading.Tasks.Task<string> GetDecodeMobileAsync(System.Guid ContactKey, string ipAddress, string hostname, string operatorName, string MD5, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveCampaign", ReplyAction="http://tempuri.org/IEOService/SaveCampaignResponse")]
        void SaveCampaign(int channelID, string marketID, string isNew, string campaignID, string name, System.DateTime fromDate, System.DateTime toDate, string isActive, string isRemind, string styleListGroupA, decimal matchAmountA, int matchQtyA, decimal updatePriceA, int updateDiscountA, string overOrReachA, string styleListGroupB, decimal matchAmountB, int matchQtyB, decimal updatePriceB, int updateDiscountB, string overOrReachB, string styleListGroupC, decimal matchAmountC, int matchQtyC, decimal updatePriceC, int updateDiscountC, string overOrReachC, string shopList, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveCampaign", ReplyAction="http://tempuri.org/IEOService/SaveCampaignResponse")]
        System.Threading.Tasks.Task SaveCampaignAsync(int channelID, string marketID, string isNew, string campaignID, string name, System.DateTime fromDate, System.DateTime toDate, string isActive, string isRemind, string styleListGroupA, decimal matchAmountA, int matchQtyA, decimal updatePriceA, int updateDiscountA, string overOrReachA, string styleListGroupB, decimal matchAmountB, int matchQtyB, decimal updatePriceB, int updateDiscountB, string overOrReachB, string styleListGroupC, decimal matchAmountC, int matchQtyC, decimal updatePriceC, int updateDiscountC, string overOrReachC, string shopList, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPremiumByID", ReplyAction="http://tempuri.org/IEOService/GetPremiumByIDResponse")]
        ZENNOBEX.EOService.Premium GetPremiumByID(string marketID, System.Guid premiumGuid, int LangID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPremiumByID", ReplyAction="http://tempuri.org/IEOService/GetPremiumByIDResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Premium> GetPremiumByIDAsync(string marketID, System.Guid premiumGuid, int LangID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPremiumByMakt", ReplyAction="http://tempuri.org/IEOService/GetPremiumByMaktResponse")]
        ZENNOBEX.EOService.Premium[] GetPremiumByMakt(string marketID, int LangID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPremiumByMakt", ReplyAction="http://tempuri.org/IEOService/GetPremiumByMaktResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Premium[]> GetPremiumByMaktAsync(string marketID, int LangID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderOperationCommandsByType", ReplyAction="http://tempuri.org/IEOService/GetOrderOperationCommandsByTypeResponse")]
        ZENNOBEX.EOService.OrderOperationCommand[] GetOrderOperationCommandsByType(string Type, string LangID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderOperationCommandsByType", ReplyAction="http://tempuri.org/IEOService/GetOrderOperationCommandsByTypeResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderOperationCommand[]> GetOrderOperationCommandsByTypeAsync(string Type, string LangID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderOperationArgumentsByCommand", ReplyAction="http://tempuri.org/IEOService/GetOrderOperationArgumentsByCommandResponse")]
        ZENNOBEX.EOService.OrderOperationArgument[] GetOrderOperationArgumentsByCommand(int CommandID, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderOperationArgumentsByCommand", ReplyAction="http://tempuri.org/IEOService/GetOrderOperationArgumentsByCommandResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderOperationArgument[]> GetOrderOperationArgumentsByCommandAsync(int CommandID, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SavePremium", ReplyAction="http://tempuri.org/IEOService/SavePremiumResponse")]
        void SavePremium(string marketID, string isNew, System.Guid premiumID, string name, string cancel, decimal reachAmount, decimal group0PremiumPrice, string group0StyleColorList, decimal group1PremiumPrice, string group1StyleColorList, decimal group2PremiumPrice, string group2StyleColorList, decimal group3PremiumPrice, string group3StyleColorList, decimal group4PremiumPrice, string group4StyleColorList, decimal group5PremiumPrice, string group5StyleColorList, decimal group6PremiumPrice, string group6StyleColorList, decimal group7PremiumPrice, string group7StyleColorList, decimal group8PremiumPrice, string group8StyleColorList, decimal group9PremiumPrice, string group9StyleColorList, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SavePremium", ReplyAction="http://tempuri.org/IEOService/SavePremiumResponse")]
        System.Threading.Tasks.Task SavePremiumAsync(string marketID, string isNew, System.Guid premiumID, string name, string cancel, decimal reachAmount, decimal group0PremiumPrice, string group0StyleColorList, decimal group1PremiumPrice, string group1StyleColorList, decimal group2PremiumPrice, string group2StyleColorList, decimal group3PremiumPrice, string group3StyleColorList, decimal group4PremiumPrice, string group4StyleColorList, decimal group5PremiumPrice, string group5StyleColorList, decimal group6PremiumPrice, string group6StyleColorList, decimal group7PremiumPrice, string group7StyleColorList, decimal group8PremiumPrice, string group8StyleColorList, decimal group9PremiumPrice, string group9StyleColorList, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SavePointPremium", ReplyAction="http://tempuri.org/IEOService/SavePointPremiumResponse")]
        void SavePointPremium(string marketID, string isNew, System.Guid premiumID, string name, string cancel, decimal reachAmount, decimal group0PremiumPrice, string group0StyleColorList, decimal group1PremiumPrice, string group1StyleColorList, decimal group2PremiumPrice, string group2StyleColorList, decimal group3PremiumPrice, string group3StyleColorList, decimal group4PremiumPrice, string group4StyleColorList, decimal group5PremiumPrice, string group5StyleColorList, decimal group6PremiumPrice, string group6StyleColorList, decimal group7PremiumPrice, string group7StyleColorList, decimal group8PremiumPrice, string group8StyleColorList, decimal group9PremiumPrice, string group9StyleColorList, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SavePointPremium", ReplyAction="http://tempuri.org/IEOService/SavePointPremiumResponse")]
        System.Threading.Tasks.Task SavePointPremiumAsync(string marketID, string isNew, System.Guid premiumID, string name, string cancel, decimal reachAmount, decimal group0PremiumPrice, string group0StyleColorList, decimal group1PremiumPrice, string group1StyleColorList, decimal group2PremiumPrice, string group2StyleColorList, decimal group3PremiumPrice, string group3StyleColorList, decimal group4PremiumPrice, string group4StyleColorList, decimal group5PremiumPrice, string group5StyleColorList, decimal group6PremiumPrice, string group6StyleColorList, decimal group7PremiumPrice, string group7StyleColorList, decimal group8PremiumPrice, string group8StyleColorList, decimal group9PremiumPrice, string group9StyleColorList, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveGifts", ReplyAction="http://tempuri.org/IEOService/SaveGiftsResponse")]
        void SaveGifts(string marketID, int channelID, string isNew, System.Guid giftID, string isAny, string _description, string campaignID, string state, string giftMessage, string cancel, System.DateTime fromDate, System.DateTime toDate, string giftStyleID, decimal reachAmount, string scopestyleList, System.Guid UserToken, string giftQty, string giftSort, int reachQty, string gfstat, string gfohst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveGifts", ReplyAction="http://tempuri.org/IEOService/SaveGiftsResponse")]
        System.Threading.Tasks.Task SaveGiftsAsync(string marketID, int channelID, string isNew, System.Guid giftID, string isAny, string _description, string campaignID, string state, string giftMessage, string cancel, System.DateTime fromDate, System.DateTime toDate, string giftStyleID, decimal reachAmount, string scopestyleList, System.Guid UserToken, string giftQty, string giftSort, int reachQty, string gfstat, string gfohst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/deleteScopeID", ReplyAction="http://tempuri.org/IEOService/deleteScopeIDResponse")]
        void deleteScopeID(string marketID, string scopeID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/deleteScopeID", ReplyAction="http://tempuri.org/IEOService/deleteScopeIDResponse")]
        System.Threading.Tasks.Task deleteScopeIDAsync(string marketID, string scopeID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveXXXMy", ReplyAction="http://tempuri.org/IEOService/SaveXXXMyResponse")]
        void SaveXXXMy(string marketID, System.DateTime fromDate, System.DateTime toDate, decimal reachamount, decimal reduceamount, string includeId, string excludeId, string customertype, string specialin, string birthdayin, string cancel, string includestylelist, string excludestylelist, string Includechanged, string Excludechaned, int channelID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveXXXMy", ReplyAction="http://tempuri.org/IEOService/SaveXXXMyResponse")]
        System.Threading.Tasks.Task SaveXXXMyAsync(string marketID, System.DateTime fromDate, System.DateTime toDate, decimal reachamount, decimal reduceamount, string includeId, string excludeId, string customertype, string specialin, string birthdayin, string cancel, string includestylelist, string excludestylelist, string Includechanged, string Excludechaned, int channelID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveModelAlbums", ReplyAction="http://tempuri.org/IEOService/SaveModelAlbumsResponse")]
        void SaveModelAlbums(string marketID, System.DateTime Date, string Name, string AlbumID, string TypeID, string Cancel, string Isnew, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveModelAlbums", ReplyAction="http://tempuri.org/IEOService/SaveModelAlbumsResponse")]
        System.Threading.Tasks.Task SaveModelAlbumsAsync(string marketID, System.DateTime Date, string Name, string AlbumID, string TypeID, string Cancel, string Isnew, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderManageChannel", ReplyAction="http://tempuri.org/IEOService/GetOrderManageChannelResponse")]
        ZENNOBEX.EOService.OrderCluster[] GetOrderManageChannel(string marketID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderManageChannel", ReplyAction="http://tempuri.org/IEOService/GetOrderManageChannelResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderCluster[]> GetOrderManageChannelAsync(string marketID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderManageChannelbyname", ReplyAction="http://tempuri.org/IEOService/GetOrderManageChannelbynameResponse")]
        ZENNOBEX.EOService.OrderCluster[] GetOrderManageChannelbyname(string marketID, string username, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderManageChannelbyname", ReplyAction="http://tempuri.org/IEOService/GetOrderManageChannelbynameResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderCluster[]> GetOrderManageChannelbynameAsync(string marketID, string username, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderCluster", ReplyAction="http://tempuri.org/IEOService/GetOrderClusterResponse")]
        ZENNOBEX.EOService.OrderCluster[] GetOrderCluster(int channelID, int eventID, string market, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderCluster", ReplyAction="http://tempuri.org/IEOService/GetOrderClusterResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderCluster[]> GetOrderClusterAsync(int channelID, int eventID, string market, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderClusterByKewWord", ReplyAction="http://tempuri.org/IEOService/GetOrderClusterByKewWordResponse")]
        ZENNOBEX.EOService.OrderCluster[] GetOrderClusterByKewWord(int channelID, int eventID, string keyWord, string market, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderClusterByKewWord", ReplyAction="http://tempuri.org/IEOService/GetOrderClusterByKewWordResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderCluster[]> GetOrderClusterByKewWordAsync(int channelID, int eventID, string keyWord, string market, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetColorSkuByStyle", ReplyAction="http://tempuri.org/IEOService/GetColorSkuByStyleResponse")]
        string[] GetColorSkuByStyle(string market, string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetColorSkuByStyle", ReplyAction="http://tempuri.org/IEOService/GetColorSkuByStyleResponse")]
        System.Threading.Tasks.Task<string[]> GetColorSkuByStyleAsync(string market, string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetModelAlbumByID", ReplyAction="http://tempuri.org/IEOService/GetModelAlbumByIDResponse")]
        ZENNOBEX.EOService.ModelAlbums GetModelAlbumByID(string marketID, string AlbumID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetModelAlbumByID", ReplyAction="http://tempuri.org/IEOService/GetModelAlbumByIDResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.ModelAlbums> GetModelAlbumByIDAsync(string marketID, string AlbumID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderHeadersByChannelEventCluster", ReplyAction="http://tempuri.org/IEOService/GetOrderHeadersByChannelEventClusterResponse")]
        ZENNOBEX.EOService.OrderHeader[] GetOrderHeadersByChannelEventCluster(int channelID, int eventID, int clusterID, string market, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderHeadersByChannelEventCluster", ReplyAction="http://tempuri.org/IEOService/GetOrderHeadersByChannelEventClusterResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderHeader[]> GetOrderHeadersByChannelEventClusterAsync(int channelID, int eventID, int clusterID, string market, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderHeadersByChannelEventClusterKeyWord", ReplyAction="http://tempuri.org/IEOService/GetOrderHeadersByChannelEventClusterKeyWordResponse")]
        ZENNOBEX.EOService.OrderHeader[] GetOrderHeadersByChannelEventClusterKeyWord(int channelID, int eventID, int clusterID, string keyWord, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderHeadersByChannelEventClusterKeyWord", ReplyAction="http://tempuri.org/IEOService/GetOrderHeadersByChannelEventClusterKeyWordResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderHeader[]> GetOrderHeadersByChannelEventClusterKeyWordAsync(int channelID, int eventID, int clusterID, string keyWord, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderHeadersByCustomerID", ReplyAction="http://tempuri.org/IEOService/GetOrderHeadersByCustomerIDResponse")]
        ZENNOBEX.EOService.OrderHeader[] GetOrderHeadersByCustomerID(System.Guid cusomerid, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderHeadersByCustomerID", ReplyAction="http://tempuri.org/IEOService/GetOrderHeadersByCustomerIDResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderHeader[]> GetOrderHeadersByCustomerIDAsync(System.Guid cusomerid, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetModelPhotos", ReplyAction="http://tempuri.org/IEOService/GetModelPhotosResponse")]
        ZENNOBEX.EOService.ModelPhotos[] GetModelPhotos(string marketID, string albumID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetModelPhotos", ReplyAction="http://tempuri.org/IEOService/GetModelPhotosResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.ModelPhotos[]> GetModelPhotosAsync(string marketID, string albumID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPhotoDetail", ReplyAction="http://tempuri.org/IEOService/GetPhotoDetailResponse")]
        ZENNOBEX.EOService.ModelPhotos GetPhotoDetail(string marketID, string PhotoID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPhotoDetail", ReplyAction="http://tempuri.org/IEOService/GetPhotoDetailResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.ModelPhotos> GetPhotoDetailAsync(string marketID, string PhotoID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetFollowTypes", ReplyAction="http://tempuri.org/IEOService/GetFollowTypesResponse")]
        System.Data.DataSet GetFollowTypes(string market, string brand, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetFollowTypes", ReplyAction="http://tempuri.org/IEOService/GetFollowTypesResponse")]
        System.Threading.Tasks.Task<System.Data.DataSet> GetFollowTypesAsync(string market, string brand, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveOrderOperate", ReplyAction="http://tempuri.org/IEOService/SaveOrderOperateResponse")]
        ZENNOBEX.EOService.Process SaveOrderOperate(string OrderID, int OperatorID, int CommandID, string Argument, string UserName, string SkuID, string StyleList, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveOrderOperate", ReplyAction="http://tempuri.org/IEOService/SaveOrderOperateResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveOrderOperateAsync(string OrderID, int OperatorID, int CommandID, string Argument, string UserName, string SkuID, string StyleList, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOperatorIDByLoginName", ReplyAction="http://tempuri.org/IEOService/GetOperatorIDByLoginNameResponse")]
        int GetOperatorIDByLoginName(string loginName, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOperatorIDByLoginName", ReplyAction="http://tempuri.org/IEOService/GetOperatorIDByLoginNameResponse")]
        System.Threading.Tasks.Task<int> GetOperatorIDByLoginNameAsync(string loginName, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPhotosStyle", ReplyAction="http://tempuri.org/IEOService/GetPhotosStyleResponse")]
        ZENNOBEX.EOService.Style[] GetPhotosStyle(string marketID, string gender, string styleList, string targetlocation, string mode, string exporttype, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPhotosStyle", ReplyAction="http://tempuri.org/IEOService/GetPhotosStyleResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Style[]> GetPhotosStyleAsync(string marketID, string gender, string styleList, string targetlocation, string mode, string exporttype, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetProductImage", ReplyAction="http://tempuri.org/IEOService/GetProductImageResponse")]
        ZENNOBEX.EOService.Style[] GetProductImage(string fullID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetProductImage", ReplyAction="http://tempuri.org/IEOService/GetProductImageResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Style[]> GetProductImageAsync(string fullID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/LogLookOrder", ReplyAction="http://tempuri.org/IEOService/LogLookOrderResponse")]
        void LogLookOrder(string orderid, string ip, string machine, string oper, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/LogLookOrder", ReplyAction="http://tempuri.org/IEOService/LogLookOrderResponse")]
        System.Threading.Tasks.Task LogLookOrderAsync(string orderid, string ip, string machine, string oper, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrders", ReplyAction="http://tempuri.org/IEOService/GetOrdersResponse")]
        ZENNOBEX.EOService.OrderHeader[] GetOrders(string orderList, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrders", ReplyAction="http://tempuri.org/IEOService/GetOrdersResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderHeader[]> GetOrdersAsync(string orderList, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderAndRelativeOrders", ReplyAction="http://tempuri.org/IEOService/GetOrderAndRelativeOrdersResponse")]
        ZENNOBEX.EOService.OrderHeader[] GetOrderAndRelativeOrders(string orderID, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderAndRelativeOrders", ReplyAction="http://tempuri.org/IEOService/GetOrderAndRelativeOrdersResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderHeader[]> GetOrderAndRelativeOrdersAsync(string orderID, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCountry", ReplyAction="http://tempuri.org/IEOService/GetCountryResponse")]
        System.Data.DataSet GetCountry(System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCountry", ReplyAction="http://tempuri.org/IEOService/GetCountryResponse")]
        System.Threading.Tasks.Task<System.Data.DataSet> GetCountryAsync(System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCountryByShop", ReplyAction="http://tempuri.org/IEOService/GetCountryByShopResponse")]
        System.Data.DataSet GetCountryByShop(string marketID, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCountryByShop", ReplyAction="http://tempuri.org/IEOService/GetCountryByShopResponse")]
        System.Threading.Tasks.Task<System.Data.DataSet> GetCountryByShopAsync(string marketID, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetProvinceByShop", ReplyAction="http://tempuri.org/IEOService/GetProvinceByShopResponse")]
        System.Data.DataSet GetProvinceByShop(string marketID, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetProvinceByShop", ReplyAction="http://tempuri.org/IEOService/GetProvinceByShopResponse")]
        System.Threading.Tasks.Task<System.Data.DataSet> GetProvinceByShopAsync(string marketID, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCityByShop", ReplyAction="http://tempuri.org/IEOService/GetCityByShopResponse")]
        System.Data.DataSet GetCityByShop(string marketID, string langID, string proviceid, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCityByShop", ReplyAction="http://tempuri.org/IEOService/GetCityByShopResponse")]
        System.Threading.Tasks.Task<System.Data.DataSet> GetCityByShopAsync(string marketID, string langID, string proviceid, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetDistrictByShop", ReplyAction="http://tempuri.org/IEOService/GetDistrictByShopResponse")]
        System.Data.DataSet GetDistrictByShop(int cityid, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetDistrictByShop", ReplyAction="http://tempuri.org/IEOService/GetDistrictByShopResponse")]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDistrictByShopAsync(int cityid, string langID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetShopsAddressBook", ReplyAction="http://tempuri.org/IEOService/GetShopsAddressBookResponse")]
        System.Data.DataSet GetShopsAddressBook(string marketID, int districtID, string reference, string languageID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetShopsAddressBook", ReplyAction="http://tempuri.org/IEOService/GetShopsAddressBookResponse")]
        System.Threading.Tasks.Task<System.Data.DataSet> GetShopsAddressBookAsync(string marketID, int districtID, string reference, string languageID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetProvince", ReplyAction="http://tempuri.org/IEOService/GetProvinceResponse")]
        System.Data.DataSet GetProvince(string marketID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetProvince", ReplyAction="http://tempuri.org/IEOService/GetProvinceResponse")]
        System.Threading.Tasks.Task<System.Data.DataSet> GetProvinceAsync(string marketID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCityS", ReplyAction="http://tempuri.org/IEOService/GetCitySResponse")]
        System.Data.DataSet GetCityS(int provinceID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCityS", ReplyAction="http://tempuri.org/IEOService/GetCitySResponse")]
        System.Threading.Tasks.Task<System.Data.DataSet> GetCitySAsync(int provinceID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetDistrict", ReplyAction="http://tempuri.org/IEOService/GetDistrictResponse")]
        System.Data.DataSet GetDistrict(int cityID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetDistrict", ReplyAction="http://tempuri.org/IEOService/GetDistrictResponse")]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDistrictAsync(int cityID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetReceiverByOrderID", ReplyAction="http://tempuri.org/IEOService/GetReceiverByOrderIDResponse")]
        ZENNOBEX.EOService.Receiver GetReceiverByOrderID(string OrderID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetReceiverByOrderID", ReplyAction="http://tempuri.org/IEOService/GetReceiverByOrderIDResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Receiver> GetReceiverByOrderIDAsync(string OrderID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveReceiver", ReplyAction="http://tempuri.org/IEOService/SaveReceiverResponse")]
        ZENNOBEX.EOService.Process SaveReceiver(string OrderID, string FirstName, string LastName, string AreaCode, string TelHome, string Mobile, int CityID, string PostCode, string Address, int DistrictID, string OperatorName, int OperatorID, System.Guid UserToken, string shopType, string shopID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveReceiver", ReplyAction="http://tempuri.org/IEOService/SaveReceiverResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveReceiverAsync(string OrderID, string FirstName, string LastName, string AreaCode, string TelHome, string Mobile, int CityID, string PostCode, string Address, int DistrictID, string OperatorName, int OperatorID, System.Guid UserToken, string shopType, string shopID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSearchPhotos", ReplyAction="http://tempuri.org/IEOService/GetSearchPhotosResponse")]
        ZENNOBEX.EOService.ModelPhotos[] GetSearchPhotos(string marketID, string ID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSearchPhotos", ReplyAction="http://tempuri.org/IEOService/GetSearchPhotosResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.ModelPhotos[]> GetSearchPhotosAsync(string marketID, string ID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetBatchAutoCutPhotos", ReplyAction="http://tempuri.org/IEOService/GetBatchAutoCutPhotosResponse")]
        ZENNOBEX.EOService.ModelPhotos[] GetBatchAutoCutPhotos(string marketID, string PhotoID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetBatchAutoCutPhotos", ReplyAction="http://tempuri.org/IEOService/GetBatchAutoCutPhotosResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.ModelPhotos[]> GetBatchAutoCutPhotosAsync(string marketID, string PhotoID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveMouseOver", ReplyAction="http://tempuri.org/IEOService/SaveMouseOverResponse")]
        void SaveMouseOver(string marketID, string styleId, string colorId, string MouseOver, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveMouseOver", ReplyAction="http://tempuri.org/IEOService/SaveMouseOverResponse")]
        System.Threading.Tasks.Task SaveMouseOverAsync(string marketID, string styleId, string colorId, string MouseOver, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GenChangeOrderShoppingCart", ReplyAction="http://tempuri.org/IEOService/GenChangeOrderShoppingCartResponse")]
        ZENNOBEX.EOService.ShoppingCart[] GenChangeOrderShoppingCart(string marketID, string orderID, System.Guid tempShoppingCartGuid, bool refresh, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GenChangeOrderShoppingCart", ReplyAction="http://tempuri.org/IEOService/GenChangeOrderShoppingCartResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.ShoppingCart[]> GenChangeOrderShoppingCartAsync(string marketID, string orderID, System.Guid tempShoppingCartGuid, bool refresh, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/AddItemToChangeOrderShoppingCart", ReplyAction="http://tempuri.org/IEOService/AddItemToChangeOrderShoppingCartResponse")]
        System.Collections.Generic.KeyValuePair<int, string> AddItemToChangeOrderShoppingCart(string marketID, string orderID, System.Guid tempShoppingCartGuid, string skuID, int qty, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/AddItemToChangeOrderShoppingCart", ReplyAction="http://tempuri.org/IEOService/AddItemToChangeOrderShoppingCartResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<int, string>> AddItemToChangeOrderShoppingCartAsync(string marketID, string orderID, System.Guid tempShoppingCartGuid, string skuID, int qty, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/RemoveItemFromChangeOrderShoppingCart", ReplyAction="http://tempuri.org/IEOService/RemoveItemFromChangeOrderShoppingCartResponse")]
        System.Collections.Generic.KeyValuePair<int, string> RemoveItemFromChangeOrderShoppingCart(string marketID, string orderID, System.Guid tempShoppingCartGuid, int sequenceID, string skuID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/RemoveItemFromChangeOrderShoppingCart", ReplyAction="http://tempuri.org/IEOService/RemoveItemFromChangeOrderShoppingCartResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<int, string>> RemoveItemFromChangeOrderShoppingCartAsync(string marketID, string orderID, System.Guid tempShoppingCartGuid, int sequenceID, string skuID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ConfirmChangeOrder", ReplyAction="http://tempuri.org/IEOService/ConfirmChangeOrderResponse")]
        System.Collections.Generic.KeyValuePair<int, string> ConfirmChangeOrder(string marketID, string orderID, System.Guid tempShoppingCartGuid, int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ConfirmChangeOrder", ReplyAction="http://tempuri.org/IEOService/ConfirmChangeOrderResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<int, string>> ConfirmChangeOrderAsync(string marketID, string orderID, System.Guid tempShoppingCartGuid, int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ConfirmExChangeOrder", ReplyAction="http://tempuri.org/IEOService/ConfirmExChangeOrderResponse")]
        System.Collections.Generic.KeyValuePair<int, string> ConfirmExChangeOrder(string marketID, string orderID, string cashBalanceID, System.Guid tempShoppingCartGuid, int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ConfirmExChangeOrder", ReplyAction="http://tempuri.org/IEOService/ConfirmExChangeOrderResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<int, string>> ConfirmExChangeOrderAsync(string marketID, string orderID, string cashBalanceID, System.Guid tempShoppingCartGuid, int operatorID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/AddItemToExchangeOrderShoppingCart", ReplyAction="http://tempuri.org/IEOService/AddItemToExchangeOrderShoppingCartResponse")]
        System.Collections.Generic.KeyValuePair<int, string> AddItemToExchangeOrderShoppingCart(string marketID, string orderID, System.Guid tempShoppingCartGuid, string skuID, int qty, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/AddItemToExchangeOrderShoppingCart", ReplyAction="http://tempuri.org/IEOService/AddItemToExchangeOrderShoppingCartResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<int, string>> AddItemToExchangeOrderShoppingCartAsync(string marketID, string orderID, System.Guid tempShoppingCartGuid, string skuID, int qty, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/RemoveItemFromExchangeOrderShoppingCart", ReplyAction="http://tempuri.org/IEOService/RemoveItemFromExchangeOrderShoppingCartResponse")]
        System.Collections.Generic.KeyValuePair<int, string> RemoveItemFromExchangeOrderShoppingCart(string marketID, string orderID, System.Guid tempShoppingCartGuid, int sequenceID, string skuID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/RemoveItemFromExchangeOrderShoppingCart", ReplyAction="http://tempuri.org/IEOService/RemoveItemFromExchangeOrderShoppingCartResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<int, string>> RemoveItemFromExchangeOrderShoppingCartAsync(string marketID, string orderID, System.Guid tempShoppingCartGuid, int sequenceID, string skuID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/AddReturnItemToExchangeOrderShoppingCart", ReplyAction="http://tempuri.org/IEOService/AddReturnItemToExchangeOrderShoppingCartResponse")]
        System.Collections.Generic.KeyValuePair<int, string> AddReturnItemToExchangeOrderShoppingCart(string marketID, string orderID, string skuID, int qty, string remark, System.Guid tempShoppingCartGuid, string cashBalanceID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/AddReturnItemToExchangeOrderShoppingCart", ReplyAction="http://tempuri.org/IEOService/AddReturnItemToExchangeOrderShoppingCartResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<int, string>> AddReturnItemToExchangeOrderShoppingCartAsync(string marketID, string orderID, string skuID, int qty, string remark, System.Guid tempShoppingCartGuid, string cashBalanceID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/RemoveReturnItemFromExchangeShoppingCart", ReplyAction="http://tempuri.org/IEOService/RemoveReturnItemFromExchangeShoppingCartResponse")]
        System.Collections.Generic.KeyValuePair<int, string> RemoveReturnItemFromExchangeShoppingCart(string marketID, string orderID, string cashBalanceID, System.Guid tempShoppingCartGuid, string skuID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/RemoveReturnItemFromExchangeShoppingCart", ReplyAction="http://tempuri.org/IEOService/RemoveReturnItemFromExchangeShoppingCartResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<int, string>> RemoveReturnItemFromExchangeShoppingCartAsync(string marketID, string orderID, string cashBalanceID, System.Guid tempShoppingCartGuid, string skuID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetExchangeOrderItems", ReplyAction="http://tempuri.org/IEOService/GetExchangeOrderItemsResponse")]
        ZENNOBEX.EOService.OrderDetail[] GetExchangeOrderItems(string orderID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetExchangeOrderItems", ReplyAction="http://tempuri.org/IEOService/GetExchangeOrderItemsResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderDetail[]> GetExchangeOrderItemsAsync(string orderID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetExchangeShoppingCart", ReplyAction="http://tempuri.org/IEOService/GetExchangeShoppingCartResponse")]
        ZENNOBEX.EOService.ShoppingCart[] GetExchangeShoppingCart(string marketID, string orderID, System.Guid tempShoppingCartGuid, string cashBalanceID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetExchangeShoppingCart", ReplyAction="http://tempuri.org/IEOService/GetExchangeShoppingCartResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.ShoppingCart[]> GetExchangeShoppingCartAsync(string marketID, string orderID, System.Guid tempShoppingCartGuid, string cashBalanceID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetNewPackageID", ReplyAction="http://tempuri.org/IEOService/GetNewPackageIDResponse")]
        System.Data.DataSet GetNewPackageID(string marketID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetNewPackageID", ReplyAction="http://tempuri.org/IEOService/GetNewPackageIDResponse")]
        System.Threading.Tasks.Task<System.Data.DataSet> GetNewPackageIDAsync(string marketID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/AddModelPhoto", ReplyAction="http://tempuri.org/IEOService/AddModelPhotoResponse")]
        void AddModelPhoto(string marketID, string albumID, string packageID, string Name, string colorlist, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/AddModelPhoto", ReplyAction="http://tempuri.org/IEOService/AddModelPhotoResponse")]
        System.Threading.Tasks.Task AddModelPhotoAsync(string marketID, string albumID, string packageID, string Name, string colorlist, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/OperFiles", ReplyAction="http://tempuri.org/IEOService/OperFilesResponse")]
        void OperFiles(string path, bool IsAdd, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/OperFiles", ReplyAction="http://tempuri.org/IEOService/OperFilesResponse")]
        System.Threading.Tasks.Task OperFilesAsync(string path, bool IsAdd, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetControllingOnhandItems", ReplyAction="http://tempuri.org/IEOService/GetControllingOnhandItemsResponse")]
        ZENNOBEX.EOService.OnhandItem[] GetControllingOnhandItems(string marketID, int channelID, string skuKeyword, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetControllingOnhandItems", ReplyAction="http://tempuri.org/IEOService/GetControllingOnhandItemsResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.OnhandItem[]> GetControllingOnhandItemsAsync(string marketID, int channelID, string skuKeyword, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderItemInfo", ReplyAction="http://tempuri.org/IEOService/GetOrderItemInfoResponse")]
        ZENNOBEX.EOService.OrderDetail GetOrderItemInfo(string marketID, string orderID, string skuID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderItemInfo", ReplyAction="http://tempuri.org/IEOService/GetOrderItemInfoResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderDetail> GetOrderItemInfoAsync(string marketID, string orderID, string skuID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSuggestStyles", ReplyAction="http://tempuri.org/IEOService/GetSuggestStylesResponse")]
        ZENNOBEX.EOService.Style[] GetSuggestStyles(string marketID, string styleID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSuggestStyles", ReplyAction="http://tempuri.org/IEOService/GetSuggestStylesResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Style[]> GetSuggestStylesAsync(string marketID, string styleID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderStockOutReason", ReplyAction="http://tempuri.org/IEOService/GetOrderStockOutReasonResponse")]
        System.Collections.Generic.KeyValuePair<System.DateTime, string>[] GetOrderStockOutReason(string marketID, string orderID, string skuID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderStockOutReason", ReplyAction="http://tempuri.org/IEOService/GetOrderStockOutReasonResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<System.DateTime, string>[]> GetOrderStockOutReasonAsync(string marketID, string orderID, string skuID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/dropnewPackage", ReplyAction="http://tempuri.org/IEOService/dropnewPackageResponse")]
        void dropnewPackage(string newPackageID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/dropnewPackage", ReplyAction="http://tempuri.org/IEOService/dropnewPackageResponse")]
        System.Threading.Tasks.Task dropnewPackageAsync(string newPackageID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetChannels", ReplyAction="http://tempuri.org/IEOService/GetChannelsResponse")]
        ZENNOBEX.EOService.Channel[] GetChannels(string marketID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetChannels", ReplyAction="http://tempuri.org/IEOService/GetChannelsResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Channel[]> GetChannelsAsync(string marketID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSearchCampaign", ReplyAction="http://tempuri.org/IEOService/GetSearchCampaignResponse")]
        ZENNOBEX.EOService.Campaign[] GetSearchCampaign(string marketID, int channelID, string Key, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSearchCampaign", ReplyAction="http://tempuri.org/IEOService/GetSearchCampaignResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Campaign[]> GetSearchCampaignAsync(string marketID, int channelID, string Key, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveModelPhotos", ReplyAction="http://tempuri.org/IEOService/SaveModelPhotosResponse")]
        void SaveModelPhotos(string marketID, string packageID, string packageName, string Keylist, string keyStyleColr, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveModelPhotos", ReplyAction="http://tempuri.org/IEOService/SaveModelPhotosResponse")]
        System.Threading.Tasks.Task SaveModelPhotosAsync(string marketID, string packageID, string packageName, string Keylist, string keyStyleColr, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ExportModelPhotos", ReplyAction="http://tempuri.org/IEOService/ExportModelPhotosResponse")]
        void ExportModelPhotos(string marketID, string addway, string packageID, string locationItems, string[] SelectedcolorItems, string spepath, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ExportModelPhotos", ReplyAction="http://tempuri.org/IEOService/ExportModelPhotosResponse")]
        System.Threading.Tasks.Task ExportModelPhotosAsync(string marketID, string addway, string packageID, string locationItems, string[] SelectedcolorItems, string spepath, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOriginalPhotos", ReplyAction="http://tempuri.org/IEOService/GetOriginalPhotosResponse")]
        string GetOriginalPhotos(string marketID, string styleID, string colorID, string addway, string imagelocation, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOriginalPhotos", ReplyAction="http://tempuri.org/IEOService/GetOriginalPhotosResponse")]
        System.Threading.Tasks.Task<string> GetOriginalPhotosAsync(string marketID, string styleID, string colorID, string addway, string imagelocation, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/filesToHttp", ReplyAction="http://tempuri.org/IEOService/filesToHttpResponse")]
        string[] filesToHttp(string albumID, string packageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/filesToHttp", ReplyAction="http://tempuri.org/IEOService/filesToHttpResponse")]
        System.Threading.Tasks.Task<string[]> filesToHttpAsync(string albumID, string packageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/cuthalfimage", ReplyAction="http://tempuri.org/IEOService/cuthalfimageResponse")]
        System.Drawing.Bitmap cuthalfimage(string filePath, int actualWidth, int actualHeight, int realLeftStart, int realTopStart);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/cuthalfimage", ReplyAction="http://tempuri.org/IEOService/cuthalfimageResponse")]
        System.Threading.Tasks.Task<System.Drawing.Bitmap> cuthalfimageAsync(string filePath, int actualWidth, int actualHeight, int realLeftStart, int realTopStart);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ChangeimageSize", ReplyAction="http://tempuri.org/IEOService/ChangeimageSizeResponse")]
        System.Drawing.Bitmap ChangeimageSize(System.Drawing.Bitmap resultBit, int newWidth, int newHeight);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ChangeimageSize", ReplyAction="http://tempuri.org/IEOService/ChangeimageSizeResponse")]
        System.Threading.Tasks.Task<System.Drawing.Bitmap> ChangeimageSizeAsync(System.Drawing.Bitmap resultBit, int newWidth, int newHeight);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/cutwholeimage", ReplyAction="http://tempuri.org/IEOService/cutwholeimageResponse")]
        System.Drawing.Bitmap cutwholeimage(string filePath, int actualSize, int realTopStart);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/cutwholeimage", ReplyAction="http://tempuri.org/IEOService/cutwholeimageResponse")]
        System.Threading.Tasks.Task<System.Drawing.Bitmap> cutwholeimageAsync(string filePath, int actualSize, int realTopStart);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetJPGFiles", ReplyAction="http://tempuri.org/IEOService/GetJPGFilesResponse")]
        ZENNOBEX.EOService.Photos[] GetJPGFiles(string[] https, string albumID, string packageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetJPGFiles", ReplyAction="http://tempuri.org/IEOService/GetJPGFilesResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Photos[]> GetJPGFilesAsync(string[] https, string albumID, string packageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetGenderId", ReplyAction="http://tempuri.org/IEOService/GetGenderIdResponse")]
        string GetGenderId(string marketID, string albumID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetGenderId", ReplyAction="http://tempuri.org/IEOService/GetGenderIdResponse")]
        System.Threading.Tasks.Task<string> GetGenderIdAsync(string marketID, string albumID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetGenderId2", ReplyAction="http://tempuri.org/IEOService/GetGenderId2Response")]
        string GetGenderId2(string marketID, string packtxnt, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetGenderId2", ReplyAction="http://tempuri.org/IEOService/GetGenderId2Response")]
        System.Threading.Tasks.Task<string> GetGenderId2Async(string marketID, string packtxnt, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ValiDefaultColor", ReplyAction="http://tempuri.org/IEOService/ValiDefaultColorResponse")]
        ZENNOBEX.EOService.Package ValiDefaultColor(string marketID, string packageID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ValiDefaultColor", ReplyAction="http://tempuri.org/IEOService/ValiDefaultColorResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Package> ValiDefaultColorAsync(string marketID, string packageID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetWaitApproveOrders", ReplyAction="http://tempuri.org/IEOService/GetWaitApproveOrdersResponse")]
        ZENNOBEX.EOService.ApproveOrder[] GetWaitApproveOrders(System.DateTime sdate, System.DateTime tdate, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetWaitApproveOrders", ReplyAction="http://tempuri.org/IEOService/GetWaitApproveOrdersResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.ApproveOrder[]> GetWaitApproveOrdersAsync(System.DateTime sdate, System.DateTime tdate, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetLoginNameBykey", ReplyAction="http://tempuri.org/IEOService/GetLoginNameBykeyResponse")]
        string GetLoginNameBykey(string key, int type, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetLoginNameBykey", ReplyAction="http://tempuri.org/IEOService/GetLoginNameBykeyResponse")]
        System.Threading.Tasks.Task<string> GetLoginNameBykeyAsync(string key, int type, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCashBlanceDetailByCustomerID", ReplyAction="http://tempuri.org/IEOService/GetCashBlanceDetailByCustomerIDResponse")]
        ZENNOBEX.EOService.CashBalance[] GetCashBlanceDetailByCustomerID(string customerid, string market, string lang, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCashBlanceDetailByCustomerID", ReplyAction="http://tempuri.org/IEOService/GetCashBlanceDetailByCustomerIDResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.CashBalance[]> GetCashBlanceDetailByCustomerIDAsync(string customerid, string market, string lang, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/AuditCashBalance", ReplyAction="http://tempuri.org/IEOService/AuditCashBalanceResponse")]
        bool AuditCashBalance(string balancetxnt, string operatorname, bool auditing, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/AuditCashBalance", ReplyAction="http://tempuri.org/IEOService/AuditCashBalanceResponse")]
        System.Threading.Tasks.Task<bool> AuditCashBalanceAsync(string balancetxnt, string operatorname, bool auditing, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SearchApproveOrders", ReplyAction="http://tempuri.org/IEOService/SearchApproveOrdersResponse")]
        ZENNOBEX.EOService.ApproveOrder[] SearchApproveOrders(string keyword, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SearchApproveOrders", ReplyAction="http://tempuri.org/IEOService/SearchApproveOrdersResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.ApproveOrder[]> SearchApproveOrdersAsync(string keyword, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCustomer", ReplyAction="http://tempuri.org/IEOService/GetCustomerResponse")]
        ZENNOBEX.EOService.Customer GetCustomer(string customerid, string market, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCustomer", ReplyAction="http://tempuri.org/IEOService/GetCustomerResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Customer> GetCustomerAsync(string customerid, string market, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCommunicationCluster", ReplyAction="http://tempuri.org/IEOService/GetCommunicationClusterResponse")]
        ZENNOBEX.EOService.CommunicationCluster[] GetCommunicationCluster(string group, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCommunicationCluster", ReplyAction="http://tempuri.org/IEOService/GetCommunicationClusterResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.CommunicationCluster[]> GetCommunicationClusterAsync(string group, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCommunicationDetails", ReplyAction="http://tempuri.org/IEOService/GetCommunicationDetailsResponse")]
        ZENNOBEX.EOService.CommunicationDetail[] GetCommunicationDetails(string tagID, string status, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCommunicationDetails", ReplyAction="http://tempuri.org/IEOService/GetCommunicationDetailsResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.CommunicationDetail[]> GetCommunicationDetailsAsync(string tagID, string status, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCommunicationDetailsbyoper", ReplyAction="http://tempuri.org/IEOService/GetCommunicationDetailsbyoperResponse")]
        ZENNOBEX.EOService.CommunicationDetail[] GetCommunicationDetailsbyoper(string tagID, string status, int operatorid, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCommunicationDetailsbyoper", ReplyAction="http://tempuri.org/IEOService/GetCommunicationDetailsbyoperResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.CommunicationDetail[]> GetCommunicationDetailsbyoperAsync(string tagID, string status, int operatorid, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/DoWork", ReplyAction="http://tempuri.org/IEOService/DoWorkResponse")]
        void DoWork();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/DoWork", ReplyAction="http://tempuri.org/IEOService/DoWorkResponse")]
        System.Threading.Tasks.Task DoWorkAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetTmReFundSta", ReplyAction="http://tempuri.org/IEOService/GetTmReFundStaResponse")]
        ZENNOBEX.EOService.TMRefundStatus[] GetTmReFundSta(System.Guid usertoken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetTmReFundSta", ReplyAction="http://tempuri.org/IEOService/GetTmReFundStaResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.TMRefundStatus[]> GetTmReFundStaAsync(System.Guid usertoken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/TestWxCode", ReplyAction="http://tempuri.org/IEOService/TestWxCodeResponse")]
        System.IO.MemoryStream TestWxCode(string imageurls, string codeurl);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/TestWxCode", ReplyAction="http://tempuri.org/IEOService/TestWxCodeResponse")]
        System.Threading.Tasks.Task<System.IO.MemoryStream> TestWxCodeAsync(string imageurls, string codeurl);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/Eo2013Getcategory", ReplyAction="http://tempuri.org/IEOService/Eo2013GetcategoryResponse")]
        ZENNOBEX.EOService.Category[] Eo2013Getcategory(string langID, string marketID, string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/Eo2013Getcategory", ReplyAction="http://tempuri.org/IEOService/Eo2013GetcategoryResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Category[]> Eo2013GetcategoryAsync(string langID, string marketID, string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSubCategories", ReplyAction="http://tempuri.org/IEOService/GetSubCategoriesResponse")]
        ZENNOBEX.EOService.Category[] GetSubCategories(string Gid, string marketID, System.Data.DataTable categoryTable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSubCategories", ReplyAction="http://tempuri.org/IEOService/GetSubCategoriesResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Category[]> GetSubCategoriesAsync(string Gid, string marketID, System.Data.DataTable categoryTable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveoperatorLog", ReplyAction="http://tempuri.org/IEOService/SaveoperatorLogResponse")]
        void SaveoperatorLog(System.Guid usertoken, string operatorID, string msg, string FuncTionname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveoperatorLog", ReplyAction="http://tempuri.org/IEOService/SaveoperatorLogResponse")]
        System.Threading.Tasks.Task SaveoperatorLogAsync(System.Guid usertoken, string operatorID, string msg, string FuncTionname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetNoInveInfo", ReplyAction="http://tempuri.org/IEOService/GetNoInveInfoResponse")]
        ZENNOBEX.EOService.NoInvo[] GetNoInveInfo(string market, string sku, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetNoInveInfo", ReplyAction="http://tempuri.org/IEOService/GetNoInveInfoResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.NoInvo[]> GetNoInveInfoAsync(string market, string sku, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetShopeePropertySites", ReplyAction="http://tempuri.org/IEOService/GetShopeePropertySitesResponse")]
        ZENNOBEX.EOService.PropertySite[] GetShopeePropertySites(string styleid, string langid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetShopeePropertySites", ReplyAction="http://tempuri.org/IEOService/GetShopeePropertySitesResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.PropertySite[]> GetShopeePropertySitesAsync(string styleid, string langid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStyleShopeePropertiesView", ReplyAction="http://tempuri.org/IEOService/GetStyleShopeePropertiesViewResponse")]
        ZENNOBEX.EOService.PropertyOfSite[] GetStyleShopeePropertiesView(string styleid, string langid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStyleShopeePropertiesView", ReplyAction="http://tempuri.org/IEOService/GetStyleShopeePropertiesViewResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.PropertyOfSite[]> GetStyleShopeePropertiesViewAsync(string styleid, string langid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveSEONew", ReplyAction="http://tempuri.org/IEOService/SaveSEONewResponse")]
        ZENNOBEX.EOService.Process SaveSEONew(string marketID, string langID, string pageID, string title, string desc, string keywords, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveSEONew", ReplyAction="http://tempuri.org/IEOService/SaveSEONewResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> SaveSEONewAsync(string marketID, string langID, string pageID, string title, string desc, string keywords, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/UpdatePurchaseDetail", ReplyAction="http://tempuri.org/IEOService/UpdatePurchaseDetailResponse")]
        ZENNOBEX.EOService.Process UpdatePurchaseDetail(System.Guid UserToken, int id, string skun, string color, string size, int qty, string market);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/UpdatePurchaseDetail", ReplyAction="http://tempuri.org/IEOService/UpdatePurchaseDetailResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> UpdatePurchaseDetailAsync(System.Guid UserToken, int id, string skun, string color, string size, int qty, string market);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CheckPurchaseInvy", ReplyAction="http://tempuri.org/IEOService/CheckPurchaseInvyResponse")]
        string CheckPurchaseInvy(System.Guid usertoken, string skun, string market, int qty);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CheckPurchaseInvy", ReplyAction="http://tempuri.org/IEOService/CheckPurchaseInvyResponse")]
        System.Threading.Tasks.Task<string> CheckPurchaseInvyAsync(System.Guid usertoken, string skun, string market, int qty);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/UpdatePurchaseHead", ReplyAction="http://tempuri.org/IEOService/UpdatePurchaseHeadResponse")]
        ZENNOBEX.EOService.Process UpdatePurchaseHead(System.Guid UserToken, int id, System.DateTime hotdate, System.DateTime frdate, System.DateTime todate, string skun, decimal price, string market);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/UpdatePurchaseHead", ReplyAction="http://tempuri.org/IEOService/UpdatePurchaseHeadResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> UpdatePurchaseHeadAsync(System.Guid UserToken, int id, System.DateTime hotdate, System.DateTime frdate, System.DateTime todate, string skun, decimal price, string market);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PurchasePlanActive", ReplyAction="http://tempuri.org/IEOService/PurchasePlanActiveResponse")]
        ZENNOBEX.EOService.Process PurchasePlanActive(System.Guid usertoken, int id, string market);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/PurchasePlanActive", ReplyAction="http://tempuri.org/IEOService/PurchasePlanActiveResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Process> PurchasePlanActiveAsync(System.Guid usertoken, int id, string market);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CheckOpeaRole", ReplyAction="http://tempuri.org/IEOService/CheckOpeaRoleResponse")]
        string CheckOpeaRole(System.Guid usertoken, string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CheckOpeaRole", ReplyAction="http://tempuri.org/IEOService/CheckOpeaRoleResponse")]
        System.Threading.Tasks.Task<string> CheckOpeaRoleAsync(System.Guid usertoken, string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/LogSealphotoError", ReplyAction="http://tempuri.org/IEOService/LogSealphotoErrorResponse")]
        void LogSealphotoError(string imgurl, string reason, System.DateTime errtime, string username, string style, string lang, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/LogSealphotoError", ReplyAction="http://tempuri.org/IEOService/LogSealphotoErrorResponse")]
        System.Threading.Tasks.Task LogSealphotoErrorAsync(string imgurl, string reason, System.DateTime errtime, string username, string style, string lang, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ShopeeSetCatgByStyle", ReplyAction="http://tempuri.org/IEOService/ShopeeSetCatgByStyleResponse")]
        string ShopeeSetCatgByStyle(string style, string catgID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ShopeeSetCatgByStyle", ReplyAction="http://tempuri.org/IEOService/ShopeeSetCatgByStyleResponse")]
        System.Threading.Tasks.Task<string> ShopeeSetCatgByStyleAsync(string style, string catgID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/LogUserDeletePhoto", ReplyAction="http://tempuri.org/IEOService/LogUserDeletePhotoResponse")]
        void LogUserDeletePhoto(string username, string style, System.Guid usertoken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/LogUserDeletePhoto", ReplyAction="http://tempuri.org/IEOService/LogUserDeletePhotoResponse")]
        System.Threading.Tasks.Task LogUserDeletePhotoAsync(string username, string style, System.Guid usertoken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveSealPhotoXmlWithGroupNew", ReplyAction="http://tempuri.org/IEOService/SaveSealPhotoXmlWithGroupNewResponse")]
        string SaveSealPhotoXmlWithGroupNew(string style, int sort, string xml, string modelId, System.Guid groupID, string language);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveSealPhotoXmlWithGroupNew", ReplyAction="http://tempuri.org/IEOService/SaveSealPhotoXmlWithGroupNewResponse")]
        System.Threading.Tasks.Task<string> SaveSealPhotoXmlWithGroupNewAsync(string style, int sort, string xml, string modelId, System.Guid groupID, string language);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetValue", ReplyAction="http://tempuri.org/IEOService/GetValueResponse")]
        string GetValue(string site, string property);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetValue", ReplyAction="http://tempuri.org/IEOService/GetValueResponse")]
        System.Threading.Tasks.Task<string> GetValueAsync(string site, string property);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/DeleteXmlNew", ReplyAction="http://tempuri.org/IEOService/DeleteXmlNewResponse")]
        string DeleteXmlNew(string style, int sort, string language);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/DeleteXmlNew", ReplyAction="http://tempuri.org/IEOService/DeleteXmlNewResponse")]
        System.Threading.Tasks.Task<string> DeleteXmlNewAsync(string style, int sort, string language);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CheckStyleXmlCount", ReplyAction="http://tempuri.org/IEOService/CheckStyleXmlCountResponse")]
        string CheckStyleXmlCount(string style, string lang, System.Guid usertoken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CheckStyleXmlCount", ReplyAction="http://tempuri.org/IEOService/CheckStyleXmlCountResponse")]
        System.Threading.Tasks.Task<string> CheckStyleXmlCountAsync(string style, string lang, System.Guid usertoken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/LoadCategory", ReplyAction="http://tempuri.org/IEOService/LoadCategoryResponse")]
        ZENNOBEX.EOService.Category[] LoadCategory(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/LoadCategory", ReplyAction="http://tempuri.org/IEOService/LoadCategoryResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Category[]> LoadCategoryAsync(string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ResetWaitTime", ReplyAction="http://tempuri.org/IEOService/ResetWaitTimeResponse")]
        string ResetWaitTime(System.Guid usertoken, string opname, System.DateTime selectDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ResetWaitTime", ReplyAction="http://tempuri.org/IEOService/ResetWaitTimeResponse")]
        System.Threading.Tasks.Task<string> ResetWaitTimeAsync(System.Guid usertoken, string opname, System.DateTime selectDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCustomerToken", ReplyAction="http://tempuri.org/IEOService/GetCustomerTokenResponse")]
        System.Guid GetCustomerToken(System.Guid customerGuid, System.Guid usertoken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCustomerToken", ReplyAction="http://tempuri.org/IEOService/GetCustomerTokenResponse")]
        System.Threading.Tasks.Task<System.Guid> GetCustomerTokenAsync(System.Guid customerGuid, System.Guid usertoken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPurchasePlan", ReplyAction="http://tempuri.org/IEOService/GetPurchasePlanResponse")]
        ZENNOBEX.EOService.PurchasePlan[] GetPurchasePlan(System.Guid usertoken, string market, string isShowBefore, string key, string lang);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPurchasePlan", ReplyAction="http://tempuri.org/IEOService/GetPurchasePlanResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.PurchasePlan[]> GetPurchasePlanAsync(System.Guid usertoken, string market, string isShowBefore, string key, string lang);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPurchasePlanDetail", ReplyAction="http://tempuri.org/IEOService/GetPurchasePlanDetailResponse")]
        ZENNOBEX.EOService.PurchasePlan[] GetPurchasePlanDetail(System.Guid usertoken, int id, string style, string market);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPurchasePlanDetail", ReplyAction="http://tempuri.org/IEOService/GetPurchasePlanDetailResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.PurchasePlan[]> GetPurchasePlanDetailAsync(System.Guid usertoken, int id, string style, string market);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CheckSkuAllUD", ReplyAction="http://tempuri.org/IEOService/CheckSkuAllUDResponse")]
        string CheckSkuAllUD(string style, System.Guid usertoken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CheckSkuAllUD", ReplyAction="http://tempuri.org/IEOService/CheckSkuAllUDResponse")]
        System.Threading.Tasks.Task<string> CheckSkuAllUDAsync(string style, System.Guid usertoken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CheckStyleXmlDone", ReplyAction="http://tempuri.org/IEOService/CheckStyleXmlDoneResponse")]
        string CheckStyleXmlDone(string style, System.Guid usertoken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CheckStyleXmlDone", ReplyAction="http://tempuri.org/IEOService/CheckStyleXmlDoneResponse")]
        System.Threading.Tasks.Task<string> CheckStyleXmlDoneAsync(string style, System.Guid usertoken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveStanProductOptions", ReplyAction="http://tempuri.org/IEOService/SaveStanProductOptionsResponse")]
        void SaveStanProductOptions(System.Guid usertoken, string styleid, ZENNOBEX.EOService.StandardProperty[] properties);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveStanProductOptions", ReplyAction="http://tempuri.org/IEOService/SaveStanProductOptionsResponse")]
        System.Threading.Tasks.Task SaveStanProductOptionsAsync(System.Guid usertoken, string styleid, ZENNOBEX.EOService.StandardProperty[] properties);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/DeleteSealLog", ReplyAction="http://tempuri.org/IEOService/DeleteSealLogResponse")]
        void DeleteSealLog(string style, string lang, System.Guid usertoken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/DeleteSealLog", ReplyAction="http://tempuri.org/IEOService/DeleteSealLogResponse")]
        System.Threading.Tasks.Task DeleteSealLogAsync(string style, string lang, System.Guid usertoken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderOperationCommandsByTypeNew", ReplyAction="http://tempuri.org/IEOService/GetOrderOperationCommandsByTypeNewResponse")]
        ZENNOBEX.EOService.OrderOperationCommand[] GetOrderOperationCommandsByTypeNew(string Type, string LangID, string market, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetOrderOperationCommandsByTypeNew", ReplyAction="http://tempuri.org/IEOService/GetOrderOperationCommandsByTypeNewResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.OrderOperationCommand[]> GetOrderOperationCommandsByTypeNewAsync(string Type, string LangID, string market, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveCategoryByStyle", ReplyAction="http://tempuri.org/IEOService/SaveCategoryByStyleResponse")]
        void SaveCategoryByStyle(string style, string GidList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveCategoryByStyle", ReplyAction="http://tempuri.org/IEOService/SaveCategoryByStyleResponse")]
        System.Threading.Tasks.Task SaveCategoryByStyleAsync(string style, string GidList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetTmReFund", ReplyAction="http://tempuri.org/IEOService/GetTmReFundResponse")]
        ZENNOBEX.EOService.TmRefund[] GetTmReFund(System.Guid usertoken, string keyword, string status, int page);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetTmReFund", ReplyAction="http://tempuri.org/IEOService/GetTmReFundResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.TmRefund[]> GetTmReFundAsync(System.Guid usertoken, string keyword, string status, int page);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetTBRefund", ReplyAction="http://tempuri.org/IEOService/GetTBRefundResponse")]
        ZENNOBEX.EOService.TmRefund[] GetTBRefund(System.Guid usertoken, string keyword, string status, string searchType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetTBRefund", ReplyAction="http://tempuri.org/IEOService/GetTBRefundResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.TmRefund[]> GetTBRefundAsync(System.Guid usertoken, string keyword, string status, string searchType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetTBRefundDetail", ReplyAction="http://tempuri.org/IEOService/GetTBRefundDetailResponse")]
        ZENNOBEX.EOService.TmRefund GetTBRefundDetail(System.Guid usertoken, string orderid, string status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetTBRefundDetail", ReplyAction="http://tempuri.org/IEOService/GetTBRefundDetailResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.TmRefund> GetTBRefundDetailAsync(System.Guid usertoken, string orderid, string status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/Zennobex_Getcategory", ReplyAction="http://tempuri.org/IEOService/Zennobex_GetcategoryResponse")]
        ZENNOBEX.EOService.Category[] Zennobex_Getcategory(string langID, string marketID, string site, System.Data.DataTable dt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/Zennobex_Getcategory", ReplyAction="http://tempuri.org/IEOService/Zennobex_GetcategoryResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Category[]> Zennobex_GetcategoryAsync(string langID, string marketID, string site, System.Data.DataTable dt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ChangeCorNameByLang", ReplyAction="http://tempuri.org/IEOService/ChangeCorNameByLangResponse")]
        string ChangeCorNameByLang(string style, string corID, string lang);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ChangeCorNameByLang", ReplyAction="http://tempuri.org/IEOService/ChangeCorNameByLangResponse")]
        System.Threading.Tasks.Task<string> ChangeCorNameByLangAsync(string style, string corID, string lang);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSkunNeedOption", ReplyAction="http://tempuri.org/IEOService/GetSkunNeedOptionResponse")]
        ZENNOBEX.EOService.SkunNeedOption GetSkunNeedOption(string style, string site);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSkunNeedOption", ReplyAction="http://tempuri.org/IEOService/GetSkunNeedOptionResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.SkunNeedOption> GetSkunNeedOptionAsync(string style, string site);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetData", ReplyAction="http://tempuri.org/IEOService/GetDataResponse")]
        string GetData(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetData", ReplyAction="http://tempuri.org/IEOService/GetDataResponse")]
        System.Threading.Tasks.Task<string> GetDataAsync(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSkunHaveInvy", ReplyAction="http://tempuri.org/IEOService/GetSkunHaveInvyResponse")]
        string[] GetSkunHaveInvy();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSkunHaveInvy", ReplyAction="http://tempuri.org/IEOService/GetSkunHaveInvyResponse")]
        System.Threading.Tasks.Task<string[]> GetSkunHaveInvyAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/IsOperatorViewMobile", ReplyAction="http://tempuri.org/IEOService/IsOperatorViewMobileResponse")]
        bool IsOperatorViewMobile(string operatorid, string orderid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/IsOperatorViewMobile", ReplyAction="http://tempuri.org/IEOService/IsOperatorViewMobileResponse")]
        System.Threading.Tasks.Task<bool> IsOperatorViewMobileAsync(string operatorid, string orderid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/LoadCategiryProperty", ReplyAction="http://tempuri.org/IEOService/LoadCategiryPropertyResponse")]
        ZENNOBEX.EOService.CategoryPro[] LoadCategiryProperty(int prop, int optn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/LoadCategiryProperty", ReplyAction="http://tempuri.org/IEOService/LoadCategiryPropertyResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.CategoryPro[]> LoadCategiryPropertyAsync(int prop, int optn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SavePropertyOption", ReplyAction="http://tempuri.org/IEOService/SavePropertyOptionResponse")]
        void SavePropertyOption(int ppProp, int ppOptn, string siteChoice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SavePropertyOption", ReplyAction="http://tempuri.org/IEOService/SavePropertyOptionResponse")]
        System.Threading.Tasks.Task SavePropertyOptionAsync(int ppProp, int ppOptn, string siteChoice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPropertyMarket", ReplyAction="http://tempuri.org/IEOService/GetPropertyMarketResponse")]
        string[] GetPropertyMarket();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetPropertyMarket", ReplyAction="http://tempuri.org/IEOService/GetPropertyMarketResponse")]
        System.Threading.Tasks.Task<string[]> GetPropertyMarketAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCategoryTable", ReplyAction="http://tempuri.org/IEOService/GetCategoryTableResponse")]
        System.Data.DataTable GetCategoryTable(string langID, string marketID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCategoryTable", ReplyAction="http://tempuri.org/IEOService/GetCategoryTableResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> GetCategoryTableAsync(string langID, string marketID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSiteByMarket", ReplyAction="http://tempuri.org/IEOService/GetSiteByMarketResponse")]
        string[] GetSiteByMarket(string market);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetSiteByMarket", ReplyAction="http://tempuri.org/IEOService/GetSiteByMarketResponse")]
        System.Threading.Tasks.Task<string[]> GetSiteByMarketAsync(string market);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveProductCategory", ReplyAction="http://tempuri.org/IEOService/SaveProductCategoryResponse")]
        void SaveProductCategory(string categoryid, string styleid, int operatorid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveProductCategory", ReplyAction="http://tempuri.org/IEOService/SaveProductCategoryResponse")]
        System.Threading.Tasks.Task SaveProductCategoryAsync(string categoryid, string styleid, int operatorid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/DeleteProcductCategory", ReplyAction="http://tempuri.org/IEOService/DeleteProcductCategoryResponse")]
        void DeleteProcductCategory(string categoryid, string styleid, int operatorid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/DeleteProcductCategory", ReplyAction="http://tempuri.org/IEOService/DeleteProcductCategoryResponse")]
        System.Threading.Tasks.Task DeleteProcductCategoryAsync(string categoryid, string styleid, int operatorid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStyleMarket", ReplyAction="http://tempuri.org/IEOService/GetStyleMarketResponse")]
        string[] GetStyleMarket();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStyleMarket", ReplyAction="http://tempuri.org/IEOService/GetStyleMarketResponse")]
        System.Threading.Tasks.Task<string[]> GetStyleMarketAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveSeries", ReplyAction="http://tempuri.org/IEOService/SaveSeriesResponse")]
        void SaveSeries(string style, string colorid, string marketid, string colorseries);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SaveSeries", ReplyAction="http://tempuri.org/IEOService/SaveSeriesResponse")]
        System.Threading.Tasks.Task SaveSeriesAsync(string style, string colorid, string marketid, string colorseries);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SavesDefaultCor", ReplyAction="http://tempuri.org/IEOService/SavesDefaultCorResponse")]
        void SavesDefaultCor(string style, string colorid, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SavesDefaultCor", ReplyAction="http://tempuri.org/IEOService/SavesDefaultCorResponse")]
        System.Threading.Tasks.Task SavesDefaultCorAsync(string style, string colorid, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SearchOrderModer3Month", ReplyAction="http://tempuri.org/IEOService/SearchOrderModer3MonthResponse")]
        void SearchOrderModer3Month(string marketid, string keyword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SearchOrderModer3Month", ReplyAction="http://tempuri.org/IEOService/SearchOrderModer3MonthResponse")]
        System.Threading.Tasks.Task SearchOrderModer3MonthAsync(string marketid, string keyword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetShops", ReplyAction="http://tempuri.org/IEOService/GetShopsResponse")]
        ZENNOBEX.EOService.Shop[] GetShops(string keywordList, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetShops", ReplyAction="http://tempuri.org/IEOService/GetShopsResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Shop[]> GetShopsAsync(string keywordList, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStyleMarketStatus", ReplyAction="http://tempuri.org/IEOService/GetStyleMarketStatusResponse")]
        ZENNOBEX.EOService.StyleMarket[] GetStyleMarketStatus(string style, string colorid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStyleMarketStatus", ReplyAction="http://tempuri.org/IEOService/GetStyleMarketStatusResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.StyleMarket[]> GetStyleMarketStatusAsync(string style, string colorid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStyles", ReplyAction="http://tempuri.org/IEOService/GetStylesResponse")]
        ZENNOBEX.EOService.Style[] GetStyles(string marketID, string keywordList, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStyles", ReplyAction="http://tempuri.org/IEOService/GetStylesResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Style[]> GetStylesAsync(string marketID, string keywordList, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStyles_modle", ReplyAction="http://tempuri.org/IEOService/GetStyles_modleResponse")]
        ZENNOBEX.EOService.Style[] GetStyles_modle(string marketID, string keywordList, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStyles_modle", ReplyAction="http://tempuri.org/IEOService/GetStyles_modleResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Style[]> GetStyles_modleAsync(string marketID, string keywordList, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStyles2", ReplyAction="http://tempuri.org/IEOService/GetStyles2Response")]
        ZENNOBEX.EOService.Style[] GetStyles2(string marketID, string keywordList, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStyles2", ReplyAction="http://tempuri.org/IEOService/GetStyles2Response")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Style[]> GetStyles2Async(string marketID, string keywordList, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStyleColors", ReplyAction="http://tempuri.org/IEOService/GetStyleColorsResponse")]
        ZENNOBEX.EOService.Color[] GetStyleColors(string marketID, string keywordList, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetStyleColors", ReplyAction="http://tempuri.org/IEOService/GetStyleColorsResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Color[]> GetStyleColorsAsync(string marketID, string keywordList, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetGiftsByChannel", ReplyAction="http://tempuri.org/IEOService/GetGiftsByChannelResponse")]
        ZENNOBEX.EOService.Gift[] GetGiftsByChannel(string marketID, int channelID, int LangID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetGiftsByChannel", ReplyAction="http://tempuri.org/IEOService/GetGiftsByChannelResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Gift[]> GetGiftsByChannelAsync(string marketID, int channelID, int LangID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetColorSeries", ReplyAction="http://tempuri.org/IEOService/GetColorSeriesResponse")]
        ZENNOBEX.EOService.ColorSeries[] GetColorSeries();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetColorSeries", ReplyAction="http://tempuri.org/IEOService/GetColorSeriesResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.ColorSeries[]> GetColorSeriesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetGiftByID", ReplyAction="http://tempuri.org/IEOService/GetGiftByIDResponse")]
        ZENNOBEX.EOService.Gift GetGiftByID(string marketID, System.Guid giftID, int LangID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetGiftByID", ReplyAction="http://tempuri.org/IEOService/GetGiftByIDResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Gift> GetGiftByIDAsync(string marketID, System.Guid giftID, int LangID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCategiryProItem", ReplyAction="http://tempuri.org/IEOService/GetCategiryProItemResponse")]
        ZENNOBEX.EOService.CategoryPro[] GetCategiryProItem(string site, string property, string item, string ProSearch, string OpSearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCategiryProItem", ReplyAction="http://tempuri.org/IEOService/GetCategiryProItemResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.CategoryPro[]> GetCategiryProItemAsync(string site, string property, string item, string ProSearch, string OpSearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCategiryProperty", ReplyAction="http://tempuri.org/IEOService/GetCategiryPropertyResponse")]
        ZENNOBEX.EOService.CategoryPro[] GetCategiryProperty(string site, string property, string item, string ProSearch, string OpSearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCategiryProperty", ReplyAction="http://tempuri.org/IEOService/GetCategiryPropertyResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.CategoryPro[]> GetCategiryPropertyAsync(string site, string property, string item, string ProSearch, string OpSearch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetGiftStyle", ReplyAction="http://tempuri.org/IEOService/GetGiftStyleResponse")]
        ZENNOBEX.EOService.Style[] GetGiftStyle(string marketID, string ID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetGiftStyle", ReplyAction="http://tempuri.org/IEOService/GetGiftStyleResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Style[]> GetGiftStyleAsync(string marketID, string ID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetScopeStyle", ReplyAction="http://tempuri.org/IEOService/GetScopeStyleResponse")]
        ZENNOBEX.EOService.Style[] GetScopeStyle(string marketID, string wordlist, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetScopeStyle", ReplyAction="http://tempuri.org/IEOService/GetScopeStyleResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Style[]> GetScopeStyleAsync(string marketID, string wordlist, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCampaignByChannel", ReplyAction="http://tempuri.org/IEOService/GetCampaignByChannelResponse")]
        ZENNOBEX.EOService.Campaign[] GetCampaignByChannel(string marketID, int channelID, int LangID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCampaignByChannel", ReplyAction="http://tempuri.org/IEOService/GetCampaignByChannelResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Campaign[]> GetCampaignByChannelAsync(string marketID, int channelID, int LangID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/LoadProductCategory", ReplyAction="http://tempuri.org/IEOService/LoadProductCategoryResponse")]
        ZENNOBEX.EOService.Category[] LoadProductCategory(string styleid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/LoadProductCategory", ReplyAction="http://tempuri.org/IEOService/LoadProductCategoryResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Category[]> LoadProductCategoryAsync(string styleid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCampaignByID", ReplyAction="http://tempuri.org/IEOService/GetCampaignByIDResponse")]
        ZENNOBEX.EOService.Campaign GetCampaignByID(string marketID, string campaignID, int LangID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetCampaignByID", ReplyAction="http://tempuri.org/IEOService/GetCampaignByIDResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.Campaign> GetCampaignByIDAsync(string marketID, string campaignID, int LangID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ChangeSkun", ReplyAction="http://tempuri.org/IEOService/ChangeSkunResponse")]
        void ChangeSkun(string operatorid, string newstyle, string newcolor, string oldstyle, string oldcolor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ChangeSkun", ReplyAction="http://tempuri.org/IEOService/ChangeSkunResponse")]
        System.Threading.Tasks.Task ChangeSkunAsync(string operatorid, string newstyle, string newcolor, string oldstyle, string oldcolor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ChangeSkunExec", ReplyAction="http://tempuri.org/IEOService/ChangeSkunExecResponse")]
        void ChangeSkunExec();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ChangeSkunExec", ReplyAction="http://tempuri.org/IEOService/ChangeSkunExecResponse")]
        System.Threading.Tasks.Task ChangeSkunExecAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetUnionMallConfig", ReplyAction="http://tempuri.org/IEOService/GetUnionMallConfigResponse")]
        ZENNOBEX.EOService.UnionMallConfig[] GetUnionMallConfig(System.Guid UserToken, string status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetUnionMallConfig", ReplyAction="http://tempuri.org/IEOService/GetUnionMallConfigResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.UnionMallConfig[]> GetUnionMallConfigAsync(System.Guid UserToken, string status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ChangeBannerLang", ReplyAction="http://tempuri.org/IEOService/ChangeBannerLangResponse")]
        string ChangeBannerLang(string modelID, string lang, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/ChangeBannerLang", ReplyAction="http://tempuri.org/IEOService/ChangeBannerLangResponse")]
        System.Threading.Tasks.Task<string> ChangeBannerLangAsync(string modelID, string lang, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SealChangeLang", ReplyAction="http://tempuri.org/IEOService/SealChangeLangResponse")]
        string SealChangeLang(string modelID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SealChangeLang", ReplyAction="http://tempuri.org/IEOService/SealChangeLangResponse")]
        System.Threading.Tasks.Task<string> SealChangeLangAsync(string modelID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetXXXMy", ReplyAction="http://tempuri.org/IEOService/GetXXXMyResponse")]
        ZENNOBEX.EOService.XXXMy GetXXXMy(string marketID, int channelID, string customerType, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetXXXMy", ReplyAction="http://tempuri.org/IEOService/GetXXXMyResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.XXXMy> GetXXXMyAsync(string marketID, int channelID, string customerType, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetFreeShipState", ReplyAction="http://tempuri.org/IEOService/GetFreeShipStateResponse")]
        ZENNOBEX.EOService.FreeShippingState GetFreeShipState(string market, System.Guid userToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetFreeShipState", ReplyAction="http://tempuri.org/IEOService/GetFreeShipStateResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.FreeShippingState> GetFreeShipStateAsync(string market, System.Guid userToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SetMarketFreeShipping", ReplyAction="http://tempuri.org/IEOService/SetMarketFreeShippingResponse")]
        bool SetMarketFreeShipping(string market, bool freeShip, System.Guid userToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SetMarketFreeShipping", ReplyAction="http://tempuri.org/IEOService/SetMarketFreeShippingResponse")]
        System.Threading.Tasks.Task<bool> SetMarketFreeShippingAsync(string market, bool freeShip, System.Guid userToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SetMarketPreFreeShipping", ReplyAction="http://tempuri.org/IEOService/SetMarketPreFreeShippingResponse")]
        bool SetMarketPreFreeShipping(string market, string para, System.DateTime execTime, System.Guid userToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SetMarketPreFreeShipping", ReplyAction="http://tempuri.org/IEOService/SetMarketPreFreeShippingResponse")]
        System.Threading.Tasks.Task<bool> SetMarketPreFreeShippingAsync(string market, string para, System.DateTime execTime, System.Guid userToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CancelMarketPreFreeShipping", ReplyAction="http://tempuri.org/IEOService/CancelMarketPreFreeShippingResponse")]
        bool CancelMarketPreFreeShipping(string market, string para, System.Guid userToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/CancelMarketPreFreeShipping", ReplyAction="http://tempuri.org/IEOService/CancelMarketPreFreeShippingResponse")]
        System.Threading.Tasks.Task<bool> CancelMarketPreFreeShippingAsync(string market, string para, System.Guid userToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/login", ReplyAction="http://tempuri.org/IEOService/loginResponse")]
        ZENNOBEX.EOService.User login(string username, string pwd, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/login", ReplyAction="http://tempuri.org/IEOService/loginResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.User> loginAsync(string username, string pwd, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/getUser", ReplyAction="http://tempuri.org/IEOService/getUserResponse")]
        ZENNOBEX.EOService.User getUser(string username, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/getUser", ReplyAction="http://tempuri.org/IEOService/getUserResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.User> getUserAsync(string username, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetModelAlbumsByType", ReplyAction="http://tempuri.org/IEOService/GetModelAlbumsByTypeResponse")]
        ZENNOBEX.EOService.ModelAlbums[] GetModelAlbumsByType(string marketID, string TypeID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetModelAlbumsByType", ReplyAction="http://tempuri.org/IEOService/GetModelAlbumsByTypeResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.ModelAlbums[]> GetModelAlbumsByTypeAsync(string marketID, string TypeID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SendMailBySql", ReplyAction="http://tempuri.org/IEOService/SendMailBySqlResponse")]
        void SendMailBySql(string mailKey, string title, string msg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/SendMailBySql", ReplyAction="http://tempuri.org/IEOService/SendMailBySqlResponse")]
        System.Threading.Tasks.Task SendMailBySqlAsync(string mailKey, string title, string msg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetLevelTag", ReplyAction="http://tempuri.org/IEOService/GetLevelTagResponse")]
        ZENNOBEX.EOService.LevelTag[] GetLevelTag(string marketID, string levelID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GetLevelTag", ReplyAction="http://tempuri.org/IEOService/GetLevelTagResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.LevelTag[]> GetLevelTagAsync(string marketID, string levelID, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GenModifyPriceByParas", ReplyAction="http://tempuri.org/IEOService/GenModifyPriceByParasResponse")]
        ZENNOBEX.EOService.ModifyPriceDetail[] GenModifyPriceByParas(string brandID, string marketID, string levelID, string paras, System.Guid tagID, System.DateTime beginTime, System.DateTime endTime, System.Guid UserToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOService/GenModifyPriceByParas", ReplyAction="http://tempuri.org/IEOService/GenModifyPriceByParasResponse")]
        System.Threading.Tasks.Task<ZENNOBEX.EOService.ModifyPriceDetail[]> GenModifyPriceByParasAsync(string brandID, string marketID, string levelID, string paras, System.Guid tagID, System.DateTime beginTime, System.DateTime endTime, System.Guid UserToken);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IEOServiceChannel : ZENNOBEX.EOService.IEOService, System.ServiceModel.IClientChannel {
    }
}
