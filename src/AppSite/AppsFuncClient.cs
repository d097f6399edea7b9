namespace ZENNOBEX.AppSite {
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AppsFuncClient : System.ServiceModel.ClientBase<IAppsFunc>, IAppsFunc {
        
        public AppsFuncClient() {
        }

        public AppsFuncClient(string  endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public AppsFuncClient(string  endpointConfigurationName, string  remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public AppsFuncClient(string  endpointConfigurationName, System.ServiceModel.EndpointAddress  remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public AppsFuncClient(System.ServiceModel.Channels.Binding  binding, System.ServiceModel.EndpointAddress  remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Coupon[] GetCustomerCoupon(string marketID, System.Guid customerToken) {
            return base.Channel.GetCustomerCoupon(marketID, customerToken);
        }
        
        public System.Threading.Tasks.Task<Coupon[]> GetCustomerCouponAsync(string marketID, System.Guid customerToken) {
            return base.Channel.GetCustomerCouponAsync(marketID, customerToken);
        }
        
        public Shop GetClosetShop(float x, float y) {
            return base.Channel.GetClosetShop(x, y);
        }
        
        public System.Threading.Tasks.Task<Shop> GetClosetShopAsync(float x, float y) {
            return base.Channel.GetClosetShopAsync(x, y);
        }
        
        public Shop GetClosetShopByShop(float x, float y, string shopCode) {
            return base.Channel.GetClosetShopByShop(x, y, shopCode);
        }
        
        public System.Threading.Tasks.Task<Shop> GetClosetShopByShopAsync(float x, float y, string shopCode) {
            return base.Channel.GetClosetShopByShopAsync(x, y, shopCode);
        }
        
        public Shop[] GetLocationAllShop(float x, float y) {
            return base.Channel.GetLocationAllShop(x, y);
        }
        
        public System.Threading.Tasks.Task<Shop[]> GetLocationAllShopAsync(float x, float y) {
            return base.Channel.GetLocationAllShopAsync(x, y);
        }
        
        public string GetShopNameByCode(string shopcode) {
            return base.Channel.GetShopNameByCode(shopcode);
        }
        
        public System.Threading.Tasks.Task<string> GetShopNameByCodeAsync(string shopcode) {
            return base.Channel.GetShopNameByCodeAsync(shopcode);
        }
        
        public Category[] GetTabPageSysCate(string marketID, int channelID, string tabPageID, string langID) {
            return base.Channel.GetTabPageSysCate(marketID, channelID, tabPageID, langID);
        }
        
        public System.Threading.Tasks.Task<Category[]> GetTabPageSysCateAsync(string marketID, int channelID, string tabPageID, string langID) {
            return base.Channel.GetTabPageSysCateAsync(marketID, channelID, tabPageID, langID);
        }
        
        public Category[] GetTabPageCustomizeCate(string marketID, int channelID, string tabPageID, string langID) {
            return base.Channel.GetTabPageCustomizeCate(marketID, channelID, tabPageID, langID);
        }
        
        public System.Threading.Tasks.Task<Category[]> GetTabPageCustomizeCateAsync(string marketID, int channelID, string tabPageID, string langID) {
            return base.Channel.GetTabPageCustomizeCateAsync(marketID, channelID, tabPageID, langID);
        }
        
        public DomainGroup[] GetDomainGroupByTabPage(string tabPageID) {
            return base.Channel.GetDomainGroupByTabPage(tabPageID);
        }
        
        public System.Threading.Tasks.Task<DomainGroup[]> GetDomainGroupByTabPageAsync(string tabPageID) {
            return base.Channel.GetDomainGroupByTabPageAsync(tabPageID);
        }
        
        public int ChangeUserPassword(System.Guid customertoken, string oldpsw, string newpsw) {
            return base.Channel.ChangeUserPassword(customertoken, oldpsw, newpsw);
        }
        
        public System.Threading.Tasks.Task<int> ChangeUserPasswordAsync(System.Guid customertoken, string oldpsw, string newpsw) {
            return base.Channel.ChangeUserPasswordAsync(customertoken, oldpsw, newpsw);
        }
        
        public int ChangeUserBirthday(System.Guid customertoken, System.DateTime birthday) {
            return base.Channel.ChangeUserBirthday(customertoken, birthday);
        }
        
        public System.Threading.Tasks.Task<int> ChangeUserBirthdayAsync(System.Guid customertoken, System.DateTime birthday) {
            return base.Channel.ChangeUserBirthdayAsync(customertoken, birthday);
        }
        
        public int CheckNickName(System.Guid customertoken, string nickname) {
            return base.Channel.CheckNickName(customertoken, nickname);
        }
        
        public System.Threading.Tasks.Task<int> CheckNickNameAsync(System.Guid customertoken, string nickname) {
            return base.Channel.CheckNickNameAsync(customertoken, nickname);
        }
        
        public int ChangeNickName(System.Guid customertoken, string nickname) {
            return base.Channel.ChangeNickName(customertoken, nickname);
        }
        
        public System.Threading.Tasks.Task<int> ChangeNickNameAsync(System.Guid customertoken, string nickname) {
            return base.Channel.ChangeNickNameAsync(customertoken, nickname);
        }
        
        public int ChangeCustomerMobile(System.Guid customertoken, string mobile) {
            return base.Channel.ChangeCustomerMobile(customertoken, mobile);
        }
        
        public System.Threading.Tasks.Task<int> ChangeCustomerMobileAsync(System.Guid customertoken, string mobile) {
            return base.Channel.ChangeCustomerMobileAsync(customertoken, mobile);
        }
        
        public int ChangeCustomerEmail(System.Guid customertoken, string email) {
            return base.Channel.ChangeCustomerEmail(customertoken, email);
        }
        
        public System.Threading.Tasks.Task<int> ChangeCustomerEmailAsync(System.Guid customertoken, string email) {
            return base.Channel.ChangeCustomerEmailAsync(customertoken, email);
        }
        
        public void SaveUserPicProp(System.Guid customerguid, string value) {
            base.Channel.SaveUserPicProp(customerguid, value);
        }
        
        public System.Threading.Tasks.Task SaveUserPicPropAsync(System.Guid customerguid, string value) {
            return base.Channel.SaveUserPicPropAsync(customerguid, value);
        }
        
        public Style[] RetrieStyles(string langID, string customerLevelID, string keyword, string filter, string orderby) {
            return base.Channel.RetrieStyles(langID, customerLevelID, keyword, filter, orderby);
        }
        
        public System.Threading.Tasks.Task<Style[]> RetrieStylesAsync(string langID, string customerLevelID, string keyword, string filter, string orderby) {
            return base.Channel.RetrieStylesAsync(langID, customerLevelID, keyword, filter, orderby);
        }
        
        public System.Collections.Generic.KeyValuePair<string, string>[] GetProductBrands(string marketID) {
            return base.Channel.GetProductBrands(marketID);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<string, string>[]> GetProductBrandsAsync(string marketID) {
            return base.Channel.GetProductBrandsAsync(marketID);
        }
        
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<string, string>[]> GetProductSysCates(string marketID, string langid) {
            return base.Channel.GetProductSysCates(marketID, langid);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<string, string>[]>> GetProductSysCatesAsync(string marketID, string langid) {
            return base.Channel.GetProductSysCatesAsync(marketID, langid);
        }
        
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<string, string>[]> GetProductColorSizeFilter(string langId, string brandId, string sysCate, string gender, string customCate, string search, string colorfilter, string sizefilter) {
            return base.Channel.GetProductColorSizeFilter(langId, brandId, sysCate, gender, customCate, search, colorfilter, sizefilter);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<string, string>[]>> GetProductColorSizeFilterAsync(string langId, string brandId, string sysCate, string gender, string customCate, string search, string colorfilter, string sizefilter) {
            return base.Channel.GetProductColorSizeFilterAsync(langId, brandId, sysCate, gender, customCate, search, colorfilter, sizefilter);
        }
        
        public SiteMenu[] GetSiteMenu(string marketID, string brandID, string filterID) {
            return base.Channel.GetSiteMenu(marketID, brandID, filterID);
        }
        
        public System.Threading.Tasks.Task<SiteMenu[]> GetSiteMenuAsync(string marketID, string brandID, string filterID) {
            return base.Channel.GetSiteMenuAsync(marketID, brandID, filterID);
        }
        
        public string GetHTMLPlace(string marketID, string htmlKey, string levelID) {
            return base.Channel.GetHTMLPlace(marketID, htmlKey, levelID);
        }
        
        public System.Threading.Tasks.Task<string> GetHTMLPlaceAsync(string marketID, string htmlKey, string levelID) {
            return base.Channel.GetHTMLPlaceAsync(marketID, htmlKey, levelID);
        }
        
        public StyleLifePhoto[] GetPhotoList(int from, string selected) {
            return base.Channel.GetPhotoList(from, selected);
        }
        
        public System.Threading.Tasks.Task<StyleLifePhoto[]> GetPhotoListAsync(int from, string selected) {
            return base.Channel.GetPhotoListAsync(from, selected);
        }
        
        public Order GetExChangeOrder(string orderid, string LangID) {
            return base.Channel.GetExChangeOrder(orderid, LangID);
        }
        
        public System.Threading.Tasks.Task<Order> GetExChangeOrderAsync(string orderid, string LangID) {
            return base.Channel.GetExChangeOrderAsync(orderid, LangID);
        }
        
        public System.Guid GenUnionLoginUserToken(string marketID, string unionUserID, string unionUserType, string emallAddress, string mobile, string md5) {
            return base.Channel.GenUnionLoginUserToken(marketID, unionUserID, unionUserType, emallAddress, mobile, md5);
        }
        
        public System.Threading.Tasks.Task<System.Guid> GenUnionLoginUserTokenAsync(string marketID, string unionUserID, string unionUserType, string emallAddress, string mobile, string md5) {
            return base.Channel.GenUnionLoginUserTokenAsync(marketID, unionUserID, unionUserType, emallAddress, mobile, md5);
        }
        
        public System.Guid GenUnionLoginUserTokenByWeixin(string marketID, string openID, string unionID, string unionUserType) {
            return base.Channel.GenUnionLoginUserTokenByWeixin(marketID, openID, unionID, unionUserType);
        }
        
        public System.Threading.Tasks.Task<System.Guid> GenUnionLoginUserTokenByWeixinAsync(string marketID, string openID, string unionID, string unionUserType) {
            return base.Channel.GenUnionLoginUserTokenByWeixinAsync(marketID, openID, unionID, unionUserType);
        }
        
        public System.Guid SaveCustomerIDByWeixin(System.Guid customerID, string openID, string unionID) {
            return base.Channel.SaveCustomerIDByWeixin(customerID, openID, unionID);
        }
        
        public System.Threading.Tasks.Task<System.Guid> SaveCustomerIDByWeixinAsync(System.Guid customerID, string openID, string unionID) {
            return base.Channel.SaveCustomerIDByWeixinAsync(customerID, openID, unionID);
        }
        
        public System.Collections.Generic.KeyValuePair<int, string> AddReturnItemToExchangeOrderShoppingCart(string marketID, string orderID, string skuID, int qty, string remark, System.Guid tempShoppingCartGuid, string cashBalanceID) {
            return base.Channel.AddReturnItemToExchangeOrderShoppingCart(marketID, orderID, skuID, qty, remark, tempShoppingCartGuid, cashBalanceID);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<int, string>> AddReturnItemToExchangeOrderShoppingCartAsync(string marketID, string orderID, string skuID, int qty, string remark, System.Guid tempShoppingCartGuid, string cashBalanceID) {
            return base.Channel.AddReturnItemToExchangeOrderShoppingCartAsync(marketID, orderID, skuID, qty, remark, tempShoppingCartGuid, cashBalanceID);
        }
        
        public string SubmitToppicByStyle(string txnt, string topicTitle, string topicContent, string sku, System.Guid customerToken, System.Guid machid, int rate, string tempImageName) {
            return base.Channel.SubmitToppicByStyle(txnt, topicTitle, topicContent, sku, customerToken, machid, rate, tempImageName);
        }
        
        public System.Threading.Tasks.Task<string> SubmitToppicByStyleAsync(string txnt, string topicTitle, string topicContent, string sku, System.Guid customerToken, System.Guid machid, int rate, string tempImageName) {
            return base.Channel.SubmitToppicByStyleAsync(txnt, topicTitle, topicContent, sku, customerToken, machid, rate, tempImageName);
        }
        
        public Style[] GetSuggestStyleByLevel(string langID, string levelID, string styleID) {
            return base.Channel.GetSuggestStyleByLevel(langID, levelID, styleID);
        }
        
        public System.Threading.Tasks.Task<Style[]> GetSuggestStyleByLevelAsync(string langID, string levelID, string styleID) {
            return base.Channel.GetSuggestStyleByLevelAsync(langID, levelID, styleID);
        }
        
        public MatchupData GetMatchupByStyleByLevel(string styleID, string langID, string levelID) {
            return base.Channel.GetMatchupByStyleByLevel(styleID, langID, levelID);
        }
        
        public System.Threading.Tasks.Task<MatchupData> GetMatchupByStyleByLevelAsync(string styleID, string langID, string levelID) {
            return base.Channel.GetMatchupByStyleByLevelAsync(styleID, langID, levelID);
        }
        
        public int AddExchangeShoppingBag(string market, string orderid, System.Guid shoppingcartguid, string sku, int qty, string MD5) {
            return base.Channel.AddExchangeShoppingBag(market, orderid, shoppingcartguid, sku, qty, MD5);
        }
        
        public System.Threading.Tasks.Task<int> AddExchangeShoppingBagAsync(string market, string orderid, System.Guid shoppingcartguid, string sku, int qty, string MD5) {
            return base.Channel.AddExchangeShoppingBagAsync(market, orderid, shoppingcartguid, sku, qty, MD5);
        }
        
        public int DeleteExchangeShoppingBag(string market, string orderid, System.Guid shoppingcartguid, string sku, int sequ, string MD5) {
            return base.Channel.DeleteExchangeShoppingBag(market, orderid, shoppingcartguid, sku, sequ, MD5);
        }
        
        public System.Threading.Tasks.Task<int> DeleteExchangeShoppingBagAsync(string market, string orderid, System.Guid shoppingcartguid, string sku, int sequ, string MD5) {
            return base.Channel.DeleteExchangeShoppingBagAsync(market, orderid, shoppingcartguid, sku, sequ, MD5);
        }
        
        public string AddReturnShoppingBag(string market, string orderid, string skun, int qty, string remark, System.Guid shoppingcartguid, string cashid, System.Guid CustomerToken, string MD5) {
            return base.Channel.AddReturnShoppingBag(market, orderid, skun, qty, remark, shoppingcartguid, cashid, CustomerToken, MD5);
        }
        
        public System.Threading.Tasks.Task<string> AddReturnShoppingBagAsync(string market, string orderid, string skun, int qty, string remark, System.Guid shoppingcartguid, string cashid, System.Guid CustomerToken, string MD5) {
            return base.Channel.AddReturnShoppingBagAsync(market, orderid, skun, qty, remark, shoppingcartguid, cashid, CustomerToken, MD5);
        }
        
        public int DeleteReturnShoppingBag(string market, string orderid, string skun, System.Guid shoppingcartguid, string cashid, System.Guid CustomerToken, string MD5) {
            return base.Channel.DeleteReturnShoppingBag(market, orderid, skun, shoppingcartguid, cashid, CustomerToken, MD5);
        }
        
        public System.Threading.Tasks.Task<int> DeleteReturnShoppingBagAsync(string market, string orderid, string skun, System.Guid shoppingcartguid, string cashid, System.Guid CustomerToken, string MD5) {
            return base.Channel.DeleteReturnShoppingBagAsync(market, orderid, skun, shoppingcartguid, cashid, CustomerToken, MD5);
        }
        
        public Process ConfirmExchangeOrder(string market, string orderID, string cashID, System.Guid shoppingcartguid, System.Guid CustomerToken, string MD5) {
            return base.Channel.ConfirmExchangeOrder(market, orderID, cashID, shoppingcartguid, CustomerToken, MD5);
        }
        
        public System.Threading.Tasks.Task<Process> ConfirmExchangeOrderAsync(string market, string orderID, string cashID, System.Guid shoppingcartguid, System.Guid CustomerToken, string MD5) {
            return base.Channel.ConfirmExchangeOrderAsync(market, orderID, cashID, shoppingcartguid, CustomerToken, MD5);
        }
        
        public ShoppingCartItem[] GetExchangeShoppingCart(string bran, string market, string land, string orderid, string shoppingcartguid, string cashid, System.Guid CustomerToken, string MD5) {
            return base.Channel.GetExchangeShoppingCart(bran, market, land, orderid, shoppingcartguid, cashid, CustomerToken, MD5);
        }
        
        public System.Threading.Tasks.Task<ShoppingCartItem[]> GetExchangeShoppingCartAsync(string bran, string market, string land, string orderid, string shoppingcartguid, string cashid, System.Guid CustomerToken, string MD5) {
            return base.Channel.GetExchangeShoppingCartAsync(bran, market, land, orderid, shoppingcartguid, cashid, CustomerToken, MD5);
        }
        
        public int RegInvoice(string customerGuid, string invoiceID, decimal amount, string tranDate, string md5) {
            return base.Channel.RegInvoice(customerGuid, invoiceID, amount, tranDate, md5);
        }
        
        public System.Threading.Tasks.Task<int> RegInvoiceAsync(string customerGuid, string invoiceID, decimal amount, string tranDate, string md5) {
            return base.Channel.RegInvoiceAsync(customerGuid, invoiceID, amount, tranDate, md5);
        }
        
        public int CheckSKUOnhand(string skuID) {
            return base.Channel.CheckSKUOnhand(skuID);
        }
        
        public System.Threading.Tasks.Task<int> CheckSKUOnhandAsync(string skuID) {
            return base.Channel.CheckSKUOnhandAsync(skuID);
        }
        
        public decimal CheckSkuPrice(string skuID, string levelID) {
            return base.Channel.CheckSkuPrice(skuID, levelID);
        }
        
        public System.Threading.Tasks.Task<decimal> CheckSkuPriceAsync(string skuID, string levelID) {
            return base.Channel.CheckSkuPriceAsync(skuID, levelID);
        }
        
        public Size[] GetSizeByGender(string cateID, string genderID, string langID, System.Guid shopToken) {
            return base.Channel.GetSizeByGender(cateID, genderID, langID, shopToken);
        }
        
        public System.Threading.Tasks.Task<Size[]> GetSizeByGenderAsync(string cateID, string genderID, string langID, System.Guid shopToken) {
            return base.Channel.GetSizeByGenderAsync(cateID, genderID, langID, shopToken);
        }
        
        public StandardColors[] GetStandardColorsBySize(string cateID, string genderID, string sizeID, System.Guid shopToken) {
            return base.Channel.GetStandardColorsBySize(cateID, genderID, sizeID, shopToken);
        }
        
        public System.Threading.Tasks.Task<StandardColors[]> GetStandardColorsBySizeAsync(string cateID, string genderID, string sizeID, System.Guid shopToken) {
            return base.Channel.GetStandardColorsBySizeAsync(cateID, genderID, sizeID, shopToken);
        }
        
        public Style[] GetStyleByColorsSize(string cateID, string genderID, string sizeID, string standardColorID, System.Guid shopToken) {
            return base.Channel.GetStyleByColorsSize(cateID, genderID, sizeID, standardColorID, shopToken);
        }
        
        public System.Threading.Tasks.Task<Style[]> GetStyleByColorsSizeAsync(string cateID, string genderID, string sizeID, string standardColorID, System.Guid shopToken) {
            return base.Channel.GetStyleByColorsSizeAsync(cateID, genderID, sizeID, standardColorID, shopToken);
        }
        
        public CouponMaster GetWeixinCoupon(string couponID) {
            return base.Channel.GetWeixinCoupon(couponID);
        }
        
        public System.Threading.Tasks.Task<CouponMaster> GetWeixinCouponAsync(string couponID) {
            return base.Channel.GetWeixinCouponAsync(couponID);
        }
        
        public System.Collections.Generic.KeyValuePair<int, decimal> RequestWeixinCoupon(string couponID, string weixinUnionID, string fromid) {
            return base.Channel.RequestWeixinCoupon(couponID, weixinUnionID, fromid);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<int, decimal>> RequestWeixinCouponAsync(string couponID, string weixinUnionID, string fromid) {
            return base.Channel.RequestWeixinCouponAsync(couponID, weixinUnionID, fromid);
        }
        
        public CouponMaster[] GetWeixinCouponByCustomer(string customerToken) {
            return base.Channel.GetWeixinCouponByCustomer(customerToken);
        }
        
        public System.Threading.Tasks.Task<CouponMaster[]> GetWeixinCouponByCustomerAsync(string customerToken) {
            return base.Channel.GetWeixinCouponByCustomerAsync(customerToken);
        }
        
        public CouponMaster GetWeixinCouponByItem(string customerToken, string couponItem) {
            return base.Channel.GetWeixinCouponByItem(customerToken, couponItem);
        }
        
        public System.Threading.Tasks.Task<CouponMaster> GetWeixinCouponByItemAsync(string customerToken, string couponItem) {
            return base.Channel.GetWeixinCouponByItemAsync(customerToken, couponItem);
        }
        
        public CouponMaster GetFBCoupon(string couponID) {
            return base.Channel.GetFBCoupon(couponID);
        }
        
        public System.Threading.Tasks.Task<CouponMaster> GetFBCouponAsync(string couponID) {
            return base.Channel.GetFBCouponAsync(couponID);
        }
        
        public CouponMaster GetFBCouponByFBId(string couponID, string fbID) {
            return base.Channel.GetFBCouponByFBId(couponID, fbID);
        }
        
        public System.Threading.Tasks.Task<CouponMaster> GetFBCouponByFBIdAsync(string couponID, string fbID) {
            return base.Channel.GetFBCouponByFBIdAsync(couponID, fbID);
        }
        
        public System.Collections.Generic.KeyValuePair<int, decimal> RequestFBCoupon(string couponID, string FBID, string fromFBId) {
            return base.Channel.RequestFBCoupon(couponID, FBID, fromFBId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<int, decimal>> RequestFBCouponAsync(string couponID, string FBID, string fromFBId) {
            return base.Channel.RequestFBCouponAsync(couponID, FBID, fromFBId);
        }
        
        public CouponMaster[] GetFBByCustomer(string customerToken) {
            return base.Channel.GetFBByCustomer(customerToken);
        }
        
        public System.Threading.Tasks.Task<CouponMaster[]> GetFBByCustomerAsync(string customerToken) {
            return base.Channel.GetFBByCustomerAsync(customerToken);
        }
        
        public int CreateCustomerCoupon(string marketID, System.Guid customerToken, System.Guid couponid) {
            return base.Channel.CreateCustomerCoupon(marketID, customerToken, couponid);
        }
        
        public System.Threading.Tasks.Task<int> CreateCustomerCouponAsync(string marketID, System.Guid customerToken, System.Guid couponid) {
            return base.Channel.CreateCustomerCouponAsync(marketID, customerToken, couponid);
        }
        
        public CouponMaster[] GetCampaignCoupons(string marketID) {
            return base.Channel.GetCampaignCoupons(marketID);
        }
        
        public System.Threading.Tasks.Task<CouponMaster[]> GetCampaignCouponsAsync(string marketID) {
            return base.Channel.GetCampaignCouponsAsync(marketID);
        }
        
        public CouponMaster GetFBByItem(string customerToken, string couponItem) {
            return base.Channel.GetFBByItem(customerToken, couponItem);
        }
        
        public System.Threading.Tasks.Task<CouponMaster> GetFBByItemAsync(string customerToken, string couponItem) {
            return base.Channel.GetFBByItemAsync(customerToken, couponItem);
        }
        
        public string GetFBIDByCustomToken(string customerToken) {
            return base.Channel.GetFBIDByCustomToken(customerToken);
        }
        
        public System.Threading.Tasks.Task<string> GetFBIDByCustomTokenAsync(string customerToken) {
            return base.Channel.GetFBIDByCustomTokenAsync(customerToken);
        }
        
        public string GetFackbookNickName(string fbid) {
            return base.Channel.GetFackbookNickName(fbid);
        }
        
        public System.Threading.Tasks.Task<string> GetFackbookNickNameAsync(string fbid) {
            return base.Channel.GetFackbookNickNameAsync(fbid);
        }
        
        public void pvuvlog(int site, string skun, string machineid) {
            base.Channel.pvuvlog(site, skun, machineid);
        }
        
        public System.Threading.Tasks.Task pvuvlogAsync(int site, string skun, string machineid) {
            return base.Channel.pvuvlogAsync(site, skun, machineid);
        }
        
        public LangRef[] GetLangList(string market, int websiteType) {
            return base.Channel.GetLangList(market, websiteType);
        }
        
        public System.Threading.Tasks.Task<LangRef[]> GetLangListAsync(string market, int websiteType) {
            return base.Channel.GetLangListAsync(market, websiteType);
        }
        
        public Shop[] GetShopsMap(string market, string langid, string shopID, string style, decimal longitude, decimal latitude) {
            return base.Channel.GetShopsMap(market, langid, shopID, style, longitude, latitude);
        }
        
        public System.Threading.Tasks.Task<Shop[]> GetShopsMapAsync(string market, string langid, string shopID, string style, decimal longitude, decimal latitude) {
            return base.Channel.GetShopsMapAsync(market, langid, shopID, style, longitude, latitude);
        }
        
        public string CheckOrderOnhand(string marketID, string orderID) {
            return base.Channel.CheckOrderOnhand(marketID, orderID);
        }
        
        public System.Threading.Tasks.Task<string> CheckOrderOnhandAsync(string marketID, string orderID) {
            return base.Channel.CheckOrderOnhandAsync(marketID, orderID);
        }
        
        public int ChangeReceiveType(System.Guid customerToken, int type, string status) {
            return base.Channel.ChangeReceiveType(customerToken, type, status);
        }
        
        public System.Threading.Tasks.Task<int> ChangeReceiveTypeAsync(System.Guid customerToken, int type, string status) {
            return base.Channel.ChangeReceiveTypeAsync(customerToken, type, status);
        }
        
        public SiteMapURL[] GetSiteMap(string marketID, string Culture, string siteType) {
            return base.Channel.GetSiteMap(marketID, Culture, siteType);
        }
        
        public System.Threading.Tasks.Task<SiteMapURL[]> GetSiteMapAsync(string marketID, string Culture, string siteType) {
            return base.Channel.GetSiteMapAsync(marketID, Culture, siteType);
        }
        
        public string GetIp2NationByDB(string ip) {
            return base.Channel.GetIp2NationByDB(ip);
        }
        
        public System.Threading.Tasks.Task<string> GetIp2NationByDBAsync(string ip) {
            return base.Channel.GetIp2NationByDBAsync(ip);
        }
        
        public string GetAppMarketByCountry(string countryCode) {
            return base.Channel.GetAppMarketByCountry(countryCode);
        }
        
        public System.Threading.Tasks.Task<string> GetAppMarketByCountryAsync(string countryCode) {
            return base.Channel.GetAppMarketByCountryAsync(countryCode);
        }
        
        public SEOTitle GetSEOByPage(string lang, string pageID) {
            return base.Channel.GetSEOByPage(lang, pageID);
        }
        
        public System.Threading.Tasks.Task<SEOTitle> GetSEOByPageAsync(string lang, string pageID) {
            return base.Channel.GetSEOByPageAsync(lang, pageID);
        }
        
        public int CreateCustomerBuyCoupon(string marketID, System.Guid customerToken, System.Guid couponid) {
            return base.Channel.CreateCustomerBuyCoupon(marketID, customerToken, couponid);
        }
        
        public System.Threading.Tasks.Task<int> CreateCustomerBuyCouponAsync(string marketID, System.Guid customerToken, System.Guid couponid) {
            return base.Channel.CreateCustomerBuyCouponAsync(marketID, customerToken, couponid);
        }
        
        public CouponMaster[] GetCanBuyCoupons(string marketID) {
            return base.Channel.GetCanBuyCoupons(marketID);
        }
        
        public System.Threading.Tasks.Task<CouponMaster[]> GetCanBuyCouponsAsync(string marketID) {
            return base.Channel.GetCanBuyCouponsAsync(marketID);
        }
        
        public IpInformation GetIPInformation(string ip) {
            return base.Channel.GetIPInformation(ip);
        }
        
        public System.Threading.Tasks.Task<IpInformation> GetIPInformationAsync(string ip) {
            return base.Channel.GetIPInformationAsync(ip);
        }
        
        public void SendSMS_HK(string mobile, string msg) {
            base.Channel.SendSMS_HK(mobile, msg);
        }
        
        public System.Threading.Tasks.Task SendSMS_HKAsync(string mobile, string msg) {
            return base.Channel.SendSMS_HKAsync(mobile, msg);
        }
        
        public int SendTWWWSForgetPassSMS(string mobile) {
            return base.Channel.SendTWWWSForgetPassSMS(mobile);
        }
        
        public System.Threading.Tasks.Task<int> SendTWWWSForgetPassSMSAsync(string mobile) {
            return base.Channel.SendTWWWSForgetPassSMSAsync(mobile);
        }
        
        public bool CheckUserBinds(string marketID, string unionUserID, string unionUserType) {
            return base.Channel.CheckUserBinds(marketID, unionUserID, unionUserType);
        }
        
        public System.Threading.Tasks.Task<bool> CheckUserBindsAsync(string marketID, string unionUserID, string unionUserType) {
            return base.Channel.CheckUserBindsAsync(marketID, unionUserID, unionUserType);
        }
        
        public System.Guid GenUnionLoginUserTokenByFacebook(System.Guid customerToken, string unionID, string userID, string psw, string unionUserType) {
            return base.Channel.GenUnionLoginUserTokenByFacebook(customerToken, unionID, userID, psw, unionUserType);
        }
        
        public System.Threading.Tasks.Task<System.Guid> GenUnionLoginUserTokenByFacebookAsync(System.Guid customerToken, string unionID, string userID, string psw, string unionUserType) {
            return base.Channel.GenUnionLoginUserTokenByFacebookAsync(customerToken, unionID, userID, psw, unionUserType);
        }
        
        public string GenMachineID() {
            return base.Channel.GenMachineID();
        }
        
        public System.Threading.Tasks.Task<string> GenMachineIDAsync() {
            return base.Channel.GenMachineIDAsync();
        }
        
        public GetRegisterCouponForAppsResponse GetRegisterCouponForApps(System.Guid customerToken, string langId) {
            return base.Channel.GetRegisterCouponForApps(customerToken, langId);
        }
        
        public System.Threading.Tasks.Task<GetRegisterCouponForAppsResponse> GetRegisterCouponForAppsAsync(System.Guid customerToken, string langId) {
            return base.Channel.GetRegisterCouponForAppsAsync(customerToken, langId);
        }
        
        public Style[] GetSuggestStyle(string langID, System.Guid customerToken, string styleID) {
            return base.Channel.GetSuggestStyle(langID, customerToken, styleID);
        }
        
        public System.Threading.Tasks.Task<Style[]> GetSuggestStyleAsync(string langID, System.Guid customerToken, string styleID) {
            return base.Channel.GetSuggestStyleAsync(langID, customerToken, styleID);
        }
        
        public Style[] GetSuggestStyleByMobile(string langID, System.Guid customerToken, string styleID, string mobileType) {
            return base.Channel.GetSuggestStyleByMobile(langID, customerToken, styleID, mobileType);
        }
        
        public System.Threading.Tasks.Task<Style[]> GetSuggestStyleByMobileAsync(string langID, System.Guid customerToken, string styleID, string mobileType) {
            return base.Channel.GetSuggestStyleByMobileAsync(langID, customerToken, styleID, mobileType);
        }
        
        public MatchupData GetMatchupByStyle(string styleID, string langID, System.Guid customerToken) {
            return base.Channel.GetMatchupByStyle(styleID, langID, customerToken);
        }
        
        public System.Threading.Tasks.Task<MatchupData> GetMatchupByStyleAsync(string styleID, string langID, System.Guid customerToken) {
            return base.Channel.GetMatchupByStyleAsync(styleID, langID, customerToken);
        }
        
        public string PostToppicByStyle(System.Guid customerToken, string title, string content, string style, bool isComment) {
            return base.Channel.PostToppicByStyle(customerToken, title, content, style, isComment);
        }
        
        public System.Threading.Tasks.Task<string> PostToppicByStyleAsync(System.Guid customerToken, string title, string content, string style, bool isComment) {
            return base.Channel.PostToppicByStyleAsync(customerToken, title, content, style, isComment);
        }
        
        public Premium[] GetPremiumList(System.Guid customerToken, System.Guid machineGuid) {
            return base.Channel.GetPremiumList(customerToken, machineGuid);
        }
        
        public System.Threading.Tasks.Task<Premium[]> GetPremiumListAsync(System.Guid customerToken, System.Guid machineGuid) {
            return base.Channel.GetPremiumListAsync(customerToken, machineGuid);
        }
        
        public bool CheckCustomerBuy(System.Guid customerToken, string style) {
            return base.Channel.CheckCustomerBuy(customerToken, style);
        }
        
        public System.Threading.Tasks.Task<bool> CheckCustomerBuyAsync(System.Guid customerToken, string style) {
            return base.Channel.CheckCustomerBuyAsync(customerToken, style);
        }
        
        public string PostCommToppicByStyle(System.Guid customerToken, string content, System.Guid topicID) {
            return base.Channel.PostCommToppicByStyle(customerToken, content, topicID);
        }
        
        public System.Threading.Tasks.Task<string> PostCommToppicByStyleAsync(System.Guid customerToken, string content, System.Guid topicID) {
            return base.Channel.PostCommToppicByStyleAsync(customerToken, content, topicID);
        }
        
        public string GetCustomerToken(string userName, string passMD5) {
            return base.Channel.GetCustomerToken(userName, passMD5);
        }
        
        public System.Threading.Tasks.Task<string> GetCustomerTokenAsync(string userName, string passMD5) {
            return base.Channel.GetCustomerTokenAsync(userName, passMD5);
        }
        
        public bool CheckCustomerToken(System.Guid customerToken) {
            return base.Channel.CheckCustomerToken(customerToken);
        }
        
        public System.Threading.Tasks.Task<bool> CheckCustomerTokenAsync(System.Guid customerToken) {
            return base.Channel.CheckCustomerTokenAsync(customerToken);
        }
        
        public Customer GetProfile(string customerToken, string langid) {
            return base.Channel.GetProfile(customerToken, langid);
        }
        
        public System.Threading.Tasks.Task<Customer> GetProfileAsync(string customerToken, string langid) {
            return base.Channel.GetProfileAsync(customerToken, langid);
        }
        
        public Point[] GetPoints(string customerToken, string langid) {
            return base.Channel.GetPoints(customerToken, langid);
        }
        
        public System.Threading.Tasks.Task<Point[]> GetPointsAsync(string customerToken, string langid) {
            return base.Channel.GetPointsAsync(customerToken, langid);
        }
        
        public Balance[] GetBalances(string customerToken, string lang, string market) {
            return base.Channel.GetBalances(customerToken, lang, market);
        }
        
        public System.Threading.Tasks.Task<Balance[]> GetBalancesAsync(string customerToken, string lang, string market) {
            return base.Channel.GetBalancesAsync(customerToken, lang, market);
        }
        
        public bool CreateCustomer(string userName, string password, string question, string answer, string mobile) {
            return base.Channel.CreateCustomer(userName, password, question, answer, mobile);
        }
        
        public System.Threading.Tasks.Task<bool> CreateCustomerAsync(string userName, string password, string question, string answer, string mobile) {
            return base.Channel.CreateCustomerAsync(userName, password, question, answer, mobile);
        }
        
        public bool GenSignUpEmail(string marketID, string emailaddress, string cancel, System.Guid customerID) {
            return base.Channel.GenSignUpEmail(marketID, emailaddress, cancel, customerID);
        }
        
        public System.Threading.Tasks.Task<bool> GenSignUpEmailAsync(string marketID, string emailaddress, string cancel, System.Guid customerID) {
            return base.Channel.GenSignUpEmailAsync(marketID, emailaddress, cancel, customerID);
        }
        
        public bool CreateCustomerVerified(string emailAddress, string password, string question, string answer, string mobile) {
            return base.Channel.CreateCustomerVerified(emailAddress, password, question, answer, mobile);
        }
        
        public System.Threading.Tasks.Task<bool> CreateCustomerVerifiedAsync(string emailAddress, string password, string question, string answer, string mobile) {
            return base.Channel.CreateCustomerVerifiedAsync(emailAddress, password, question, answer, mobile);
        }
        
        public int RegisterNewUserSendMail(string marketID, string emailAddress, string password, string question, string answer, string mobile, string langID, bool sendmail, bool verifier, bool pomotioncode) {
            return base.Channel.RegisterNewUserSendMail(marketID, emailAddress, password, question, answer, mobile, langID, sendmail, verifier, pomotioncode);
        }
        
        public System.Threading.Tasks.Task<int> RegisterNewUserSendMailAsync(string marketID, string emailAddress, string password, string question, string answer, string mobile, string langID, bool sendmail, bool verifier, bool pomotioncode) {
            return base.Channel.RegisterNewUserSendMailAsync(marketID, emailAddress, password, question, answer, mobile, langID, sendmail, verifier, pomotioncode);
        }
        
        public bool RegisterVerifierUser(string username, long ToFileTime) {
            return base.Channel.RegisterVerifierUser(username, ToFileTime);
        }
        
        public System.Threading.Tasks.Task<bool> RegisterVerifierUserAsync(string username, long ToFileTime) {
            return base.Channel.RegisterVerifierUserAsync(username, ToFileTime);
        }
        
        public bool SaveMembershipInfo(byte[] imagebytes, string familyname, string firstname, string birthday, string customerGuid) {
            return base.Channel.SaveMembershipInfo(imagebytes, familyname, firstname, birthday, customerGuid);
        }
        
        public System.Threading.Tasks.Task<bool> SaveMembershipInfoAsync(byte[] imagebytes, string familyname, string firstname, string birthday, string customerGuid) {
            return base.Channel.SaveMembershipInfoAsync(imagebytes, familyname, firstname, birthday, customerGuid);
        }
        
        public bool SaveMembershipInfoStr(string imageStr, string familyname, string firstname, string birthday, string customerGuid) {
            return base.Channel.SaveMembershipInfoStr(imageStr, familyname, firstname, birthday, customerGuid);
        }
        
        public System.Threading.Tasks.Task<bool> SaveMembershipInfoStrAsync(string imageStr, string familyname, string firstname, string birthday, string customerGuid) {
            return base.Channel.SaveMembershipInfoStrAsync(imageStr, familyname, firstname, birthday, customerGuid);
        }
        
        public bool SaveMembershipInfoForWeiXin(byte[] imagebytes, string nickname, string openid) {
            return base.Channel.SaveMembershipInfoForWeiXin(imagebytes, nickname, openid);
        }
        
        public System.Threading.Tasks.Task<bool> SaveMembershipInfoForWeiXinAsync(byte[] imagebytes, string nickname, string openid) {
            return base.Channel.SaveMembershipInfoForWeiXinAsync(imagebytes, nickname, openid);
        }
        
        public int GetDomainChannelByMarketLangid(string market, string langid, int webiteType) {
            return base.Channel.GetDomainChannelByMarketLangid(market, langid, webiteType);
        }
        
        public System.Threading.Tasks.Task<int> GetDomainChannelByMarketLangidAsync(string market, string langid, int webiteType) {
            return base.Channel.GetDomainChannelByMarketLangidAsync(market, langid, webiteType);
        }
        
        public string GenEshopDomain(string cateid, int chnl, string level, string currency, string langid) {
            return base.Channel.GenEshopDomain(cateid, chnl, level, currency, langid);
        }
        
        public System.Threading.Tasks.Task<string> GenEshopDomainAsync(string cateid, int chnl, string level, string currency, string langid) {
            return base.Channel.GenEshopDomainAsync(cateid, chnl, level, currency, langid);
        }
        
        public string GenEshopDomainNew(string cateid, int chnl, string level, string currency, string langid, bool seoUrl) {
            return base.Channel.GenEshopDomainNew(cateid, chnl, level, currency, langid, seoUrl);
        }
        
        public System.Threading.Tasks.Task<string> GenEshopDomainNewAsync(string cateid, int chnl, string level, string currency, string langid, bool seoUrl) {
            return base.Channel.GenEshopDomainNewAsync(cateid, chnl, level, currency, langid, seoUrl);
        }
        
        public void GenEshopAllDomain(string levels) {
            base.Channel.GenEshopAllDomain(levels);
        }
        
        public System.Threading.Tasks.Task GenEshopAllDomainAsync(string levels) {
            return base.Channel.GenEshopAllDomainAsync(levels);
        }
        
        public DomainGroup[] GetAllDomain() {
            return base.Channel.GetAllDomain();
        }
        
        public System.Threading.Tasks.Task<DomainGroup[]> GetAllDomainAsync() {
            return base.Channel.GetAllDomainAsync();
        }
        
        public DomainGroup[] GetAllDomainByChannelID(int channelID) {
            return base.Channel.GetAllDomainByChannelID(channelID);
        }
        
        public System.Threading.Tasks.Task<DomainGroup[]> GetAllDomainByChannelIDAsync(int channelID) {
            return base.Channel.GetAllDomainByChannelIDAsync(channelID);
        }
        
        public DomainGroup[] GetAllDomainByMobile(string mobileType) {
            return base.Channel.GetAllDomainByMobile(mobileType);
        }
        
        public System.Threading.Tasks.Task<DomainGroup[]> GetAllDomainByMobileAsync(string mobileType) {
            return base.Channel.GetAllDomainByMobileAsync(mobileType);
        }
        
        public DomainGroup[] GetAllDomainTAW(System.Guid shopToken) {
            return base.Channel.GetAllDomainTAW(shopToken);
        }
        
        public System.Threading.Tasks.Task<DomainGroup[]> GetAllDomainTAWAsync(System.Guid shopToken) {
            return base.Channel.GetAllDomainTAWAsync(shopToken);
        }
        
        public DomainGroup[] GetAllDomainTAWMobile(System.Guid shopToken) {
            return base.Channel.GetAllDomainTAWMobile(shopToken);
        }
        
        public System.Threading.Tasks.Task<DomainGroup[]> GetAllDomainTAWMobileAsync(System.Guid shopToken) {
            return base.Channel.GetAllDomainTAWMobileAsync(shopToken);
        }
        
        public Order CancelCustomerOrder(string langID, string orderID, System.Guid customerToken) {
            return base.Channel.CancelCustomerOrder(langID, orderID, customerToken);
        }
        
        public System.Threading.Tasks.Task<Order> CancelCustomerOrderAsync(string langID, string orderID, System.Guid customerToken) {
            return base.Channel.CancelCustomerOrderAsync(langID, orderID, customerToken);
        }
        
        public MenuGroup[] GetMenuGroupByTabID(string langID, string tabID) {
            return base.Channel.GetMenuGroupByTabID(langID, tabID);
        }
        
        public System.Threading.Tasks.Task<MenuGroup[]> GetMenuGroupByTabIDAsync(string langID, string tabID) {
            return base.Channel.GetMenuGroupByTabIDAsync(langID, tabID);
        }
        
        public MenuGroup[] GetMenuGroupByOutlet(string langID, string genderID) {
            return base.Channel.GetMenuGroupByOutlet(langID, genderID);
        }
        
        public System.Threading.Tasks.Task<MenuGroup[]> GetMenuGroupByOutletAsync(string langID, string genderID) {
            return base.Channel.GetMenuGroupByOutletAsync(langID, genderID);
        }
        
        public MenuGroup[] GetMenuGroupByBrand(string langID, string genderID, string brandID) {
            return base.Channel.GetMenuGroupByBrand(langID, genderID, brandID);
        }
        
        public System.Threading.Tasks.Task<MenuGroup[]> GetMenuGroupByBrandAsync(string langID, string genderID, string brandID) {
            return base.Channel.GetMenuGroupByBrandAsync(langID, genderID, brandID);
        }
        
        public void LogDeviceInfo(System.Guid machineGuid, int deviceType, string programVer, string systemVer, int screenWidth, int screenHeight, string deviceID) {
            base.Channel.LogDeviceInfo(machineGuid, deviceType, programVer, systemVer, screenWidth, screenHeight, deviceID);
        }
        
        public System.Threading.Tasks.Task LogDeviceInfoAsync(System.Guid machineGuid, int deviceType, string programVer, string systemVer, int screenWidth, int screenHeight, string deviceID) {
            return base.Channel.LogDeviceInfoAsync(machineGuid, deviceType, programVer, systemVer, screenWidth, screenHeight, deviceID);
        }
        
        public void LastUpdateTAW(System.Guid machineID, System.Guid shopToken) {
            base.Channel.LastUpdateTAW(machineID, shopToken);
        }
        
        public System.Threading.Tasks.Task LastUpdateTAWAsync(System.Guid machineID, System.Guid shopToken) {
            return base.Channel.LastUpdateTAWAsync(machineID, shopToken);
        }
        
        public void LogTAW(System.Guid machineID, System.Guid shopToken, System.Guid sessionID, string view, string pageindex, string pagename, string action, string param, string viewname) {
            base.Channel.LogTAW(machineID, shopToken, sessionID, view, pageindex, pagename, action, param, viewname);
        }
        
        public System.Threading.Tasks.Task LogTAWAsync(System.Guid machineID, System.Guid shopToken, System.Guid sessionID, string view, string pageindex, string pagename, string action, string param, string viewname) {
            return base.Channel.LogTAWAsync(machineID, shopToken, sessionID, view, pageindex, pagename, action, param, viewname);
        }
        
        public TawDraw[] GetDrawbyShop(string shop) {
            return base.Channel.GetDrawbyShop(shop);
        }
        
        public System.Threading.Tasks.Task<TawDraw[]> GetDrawbyShopAsync(string shop) {
            return base.Channel.GetDrawbyShopAsync(shop);
        }
        
        public void UpdateDrawbyShop(string shopid, System.DateTime date, int type) {
            base.Channel.UpdateDrawbyShop(shopid, date, type);
        }
        
        public System.Threading.Tasks.Task UpdateDrawbyShopAsync(string shopid, System.DateTime date, int type) {
            return base.Channel.UpdateDrawbyShopAsync(shopid, date, type);
        }
        
        public void SenddeliverySMS(string mobile) {
            base.Channel.SenddeliverySMS(mobile);
        }
        
        public System.Threading.Tasks.Task SenddeliverySMSAsync(string mobile) {
            return base.Channel.SenddeliverySMSAsync(mobile);
        }
        
        public TAWDeliverySMS GetDeliverySMS(string mobile, System.Guid shopToken) {
            return base.Channel.GetDeliverySMS(mobile, shopToken);
        }
        
        public System.Threading.Tasks.Task<TAWDeliverySMS> GetDeliverySMSAsync(string mobile, System.Guid shopToken) {
            return base.Channel.GetDeliverySMSAsync(mobile, shopToken);
        }
        
        public Order PreareOrderTM2(string langID, string username, int paymentType, System.Guid machineGuid, string firstName, string midName, string lastName, string mobile, string telhome, string teloffice, string postcode, int cityID, int districtID, string address, System.Guid orderguid, string payType) {
            return base.Channel.PreareOrderTM2(langID, username, paymentType, machineGuid, firstName, midName, lastName, mobile, telhome, teloffice, postcode, cityID, districtID, address, orderguid, payType);
        }
        
        public System.Threading.Tasks.Task<Order> PreareOrderTM2Async(string langID, string username, int paymentType, System.Guid machineGuid, string firstName, string midName, string lastName, string mobile, string telhome, string teloffice, string postcode, int cityID, int districtID, string address, System.Guid orderguid, string payType) {
            return base.Channel.PreareOrderTM2Async(langID, username, paymentType, machineGuid, firstName, midName, lastName, mobile, telhome, teloffice, postcode, cityID, districtID, address, orderguid, payType);
        }
        
        public string GetWWSToken(string wwsNO, string customerName, string mobile) {
            return base.Channel.GetWWSToken(wwsNO, customerName, mobile);
        }
        
        public System.Threading.Tasks.Task<string> GetWWSTokenAsync(string wwsNO, string customerName, string mobile) {
            return base.Channel.GetWWSTokenAsync(wwsNO, customerName, mobile);
        }
        
        public int SaveWWSParas(System.Guid customerToken, string langid, System.Guid wwsid, string firstname, string secondname, string emailaddress, string gender, string market, int province, int city, int dist, string type, string birthday) {
            return base.Channel.SaveWWSParas(customerToken, langid, wwsid, firstname, secondname, emailaddress, gender, market, province, city, dist, type, birthday);
        }
        
        public System.Threading.Tasks.Task<int> SaveWWSParasAsync(System.Guid customerToken, string langid, System.Guid wwsid, string firstname, string secondname, string emailaddress, string gender, string market, int province, int city, int dist, string type, string birthday) {
            return base.Channel.SaveWWSParasAsync(customerToken, langid, wwsid, firstname, secondname, emailaddress, gender, market, province, city, dist, type, birthday);
        }
        
        public string SendSMSByMarket(string marketID, string mobile, string message) {
            return base.Channel.SendSMSByMarket(marketID, mobile, message);
        }
        
        public System.Threading.Tasks.Task<string> SendSMSByMarketAsync(string marketID, string mobile, string message) {
            return base.Channel.SendSMSByMarketAsync(marketID, mobile, message);
        }
        
        public string GetTWWWSToken(string wwsMobi, string wwsBorn, string wwsPass) {
            return base.Channel.GetTWWWSToken(wwsMobi, wwsBorn, wwsPass);
        }
        
        public System.Threading.Tasks.Task<string> GetTWWWSTokenAsync(string wwsMobi, string wwsBorn, string wwsPass) {
            return base.Channel.GetTWWWSTokenAsync(wwsMobi, wwsBorn, wwsPass);
        }
        
        public string GetTWWWSTokenByPoint(string wwsMobi, string wwsBorn, string wwsPass, System.Guid customerToken, string marketID) {
            return base.Channel.GetTWWWSTokenByPoint(wwsMobi, wwsBorn, wwsPass, customerToken, marketID);
        }
        
        public System.Threading.Tasks.Task<string> GetTWWWSTokenByPointAsync(string wwsMobi, string wwsBorn, string wwsPass, System.Guid customerToken, string marketID) {
            return base.Channel.GetTWWWSTokenByPointAsync(wwsMobi, wwsBorn, wwsPass, customerToken, marketID);
        }
        
        public string GenCustomerTokenByWWS(string wwsCustomerToken, string loginName, string password, int isTemp) {
            return base.Channel.GenCustomerTokenByWWS(wwsCustomerToken, loginName, password, isTemp);
        }
        
        public System.Threading.Tasks.Task<string> GenCustomerTokenByWWSAsync(string wwsCustomerToken, string loginName, string password, int isTemp) {
            return base.Channel.GenCustomerTokenByWWSAsync(wwsCustomerToken, loginName, password, isTemp);
        }
        
        public int ForgotPassword(string emailAddress, string mobile) {
            return base.Channel.ForgotPassword(emailAddress, mobile);
        }
        
        public System.Threading.Tasks.Task<int> ForgotPasswordAsync(string emailAddress, string mobile) {
            return base.Channel.ForgotPasswordAsync(emailAddress, mobile);
        }
        
        public int ForgotPassword_new(string emailAddress, string mobile, string langid) {
            return base.Channel.ForgotPassword_new(emailAddress, mobile, langid);
        }
        
        public System.Threading.Tasks.Task<int> ForgotPassword_newAsync(string emailAddress, string mobile, string langid) {
            return base.Channel.ForgotPassword_newAsync(emailAddress, mobile, langid);
        }
        
        public int Order_PaymentSendMail(string marketID, string langID, string orderID, System.Guid customerToken) {
            return base.Channel.Order_PaymentSendMail(marketID, langID, orderID, customerToken);
        }
        
        public System.Threading.Tasks.Task<int> Order_PaymentSendMailAsync(string marketID, string langID, string orderID, System.Guid customerToken) {
            return base.Channel.Order_PaymentSendMailAsync(marketID, langID, orderID, customerToken);
        }
        
        public int Order_CompletedSendMail(string marketID, string langID, string orderID, System.Guid customerToken, string pickupCode) {
            return base.Channel.Order_CompletedSendMail(marketID, langID, orderID, customerToken, pickupCode);
        }
        
        public System.Threading.Tasks.Task<int> Order_CompletedSendMailAsync(string marketID, string langID, string orderID, System.Guid customerToken, string pickupCode) {
            return base.Channel.Order_CompletedSendMailAsync(marketID, langID, orderID, customerToken, pickupCode);
        }
        
        public int BindWWS(string customerToken, string wwsCustomerToken) {
            return base.Channel.BindWWS(customerToken, wwsCustomerToken);
        }
        
        public System.Threading.Tasks.Task<int> BindWWSAsync(string customerToken, string wwsCustomerToken) {
            return base.Channel.BindWWSAsync(customerToken, wwsCustomerToken);
        }
        
        public ShoppingCartPromotionCode[] ListShoppingCartPromotionCode(string machineGuid) {
            return base.Channel.ListShoppingCartPromotionCode(machineGuid);
        }
        
        public System.Threading.Tasks.Task<ShoppingCartPromotionCode[]> ListShoppingCartPromotionCodeAsync(string machineGuid) {
            return base.Channel.ListShoppingCartPromotionCodeAsync(machineGuid);
        }
        
        public int AddPromotionCode(string promotionCode, string machineGuid, string customerToken) {
            return base.Channel.AddPromotionCode(promotionCode, machineGuid, customerToken);
        }
        
        public System.Threading.Tasks.Task<int> AddPromotionCodeAsync(string promotionCode, string machineGuid, string customerToken) {
            return base.Channel.AddPromotionCodeAsync(promotionCode, machineGuid, customerToken);
        }
        
        public int RemovePromotion(string promotionCode, string machineGuid, string customerToken) {
            return base.Channel.RemovePromotion(promotionCode, machineGuid, customerToken);
        }
        
        public System.Threading.Tasks.Task<int> RemovePromotionAsync(string promotionCode, string machineGuid, string customerToken) {
            return base.Channel.RemovePromotionAsync(promotionCode, machineGuid, customerToken);
        }
        
        public OrderProcess[] GetOrderProcessInfo(string orderID, string customerToken) {
            return base.Channel.GetOrderProcessInfo(orderID, customerToken);
        }
        
        public System.Threading.Tasks.Task<OrderProcess[]> GetOrderProcessInfoAsync(string orderID, string customerToken) {
            return base.Channel.GetOrderProcessInfoAsync(orderID, customerToken);
        }
        
        public string GetOrderTerms(string orderID, string customerToken) {
            return base.Channel.GetOrderTerms(orderID, customerToken);
        }
        
        public System.Threading.Tasks.Task<string> GetOrderTermsAsync(string orderID, string customerToken) {
            return base.Channel.GetOrderTermsAsync(orderID, customerToken);
        }
        
        public int PostLifePhotoByStyle(byte[] imagebytes, string tilte, string desc, string styleID, string colorID, string customerToken) {
            return base.Channel.PostLifePhotoByStyle(imagebytes, tilte, desc, styleID, colorID, customerToken);
        }
        
        public System.Threading.Tasks.Task<int> PostLifePhotoByStyleAsync(byte[] imagebytes, string tilte, string desc, string styleID, string colorID, string customerToken) {
            return base.Channel.PostLifePhotoByStyleAsync(imagebytes, tilte, desc, styleID, colorID, customerToken);
        }
        
        public Style[] GetBoughtStyles(string langID, string customerToken) {
            return base.Channel.GetBoughtStyles(langID, customerToken);
        }
        
        public System.Threading.Tasks.Task<Style[]> GetBoughtStylesAsync(string langID, string customerToken) {
            return base.Channel.GetBoughtStylesAsync(langID, customerToken);
        }
        
        public Shop[] GetSellingShops(string styleID, string ipAddress, float longitude, float latitude, int cityID, string langID) {
            return base.Channel.GetSellingShops(styleID, ipAddress, longitude, latitude, cityID, langID);
        }
        
        public System.Threading.Tasks.Task<Shop[]> GetSellingShopsAsync(string styleID, string ipAddress, float longitude, float latitude, int cityID, string langID) {
            return base.Channel.GetSellingShopsAsync(styleID, ipAddress, longitude, latitude, cityID, langID);
        }
        
        public SelectShopRegionResponse GetSelectShopRegion(string langID) {
            return base.Channel.GetSelectShopRegion(langID);
        }
        
        public System.Threading.Tasks.Task<SelectShopRegionResponse> GetSelectShopRegionAsync(string langID) {
            return base.Channel.GetSelectShopRegionAsync(langID);
        }
        
        public Shop[] GetSellingShopsBySKU(string styleID, string colorID, string sizeID, string ipAddress, float longitude, float latitude, int cityID, string langID, string customerToken, string selRegnID, string stockonly) {
            return base.Channel.GetSellingShopsBySKU(styleID, colorID, sizeID, ipAddress, longitude, latitude, cityID, langID, customerToken, selRegnID, stockonly);
        }
        
        public System.Threading.Tasks.Task<Shop[]> GetSellingShopsBySKUAsync(string styleID, string colorID, string sizeID, string ipAddress, float longitude, float latitude, int cityID, string langID, string customerToken, string selRegnID, string stockonly) {
            return base.Channel.GetSellingShopsBySKUAsync(styleID, colorID, sizeID, ipAddress, longitude, latitude, cityID, langID, customerToken, selRegnID, stockonly);
        }
        
        public int GetSellingShopCountBySKU(string styleID, string colorID, string sizeID, string ipAddress, float longitude, float latitude, int cityID, string langID) {
            return base.Channel.GetSellingShopCountBySKU(styleID, colorID, sizeID, ipAddress, longitude, latitude, cityID, langID);
        }
        
        public System.Threading.Tasks.Task<int> GetSellingShopCountBySKUAsync(string styleID, string colorID, string sizeID, string ipAddress, float longitude, float latitude, int cityID, string langID) {
            return base.Channel.GetSellingShopCountBySKUAsync(styleID, colorID, sizeID, ipAddress, longitude, latitude, cityID, langID);
        }
        
        public ValidBarcodeResponse ValidScanBarCode(string barcode) {
            return base.Channel.ValidScanBarCode(barcode);
        }
        
        public System.Threading.Tasks.Task<ValidBarcodeResponse> ValidScanBarCodeAsync(string barcode) {
            return base.Channel.ValidScanBarCodeAsync(barcode);
        }
        
        public SimpleStyleInfoResponse GetSimpleStyleInfo(string langID, System.Guid customerToken, string styleID, string colorID, string sizeID) {
            return base.Channel.GetSimpleStyleInfo(langID, customerToken, styleID, colorID, sizeID);
        }
        
        public System.Threading.Tasks.Task<SimpleStyleInfoResponse> GetSimpleStyleInfoAsync(string langID, System.Guid customerToken, string styleID, string colorID, string sizeID) {
            return base.Channel.GetSimpleStyleInfoAsync(langID, customerToken, styleID, colorID, sizeID);
        }
        
        public bool IsDrawByAmount(System.Guid shopToken, System.Guid orderID, decimal amount) {
            return base.Channel.IsDrawByAmount(shopToken, orderID, amount);
        }
        
        public System.Threading.Tasks.Task<bool> IsDrawByAmountAsync(System.Guid shopToken, System.Guid orderID, decimal amount) {
            return base.Channel.IsDrawByAmountAsync(shopToken, orderID, amount);
        }
        
        public TawDraw[] GetDrawGiftbyShop(System.Guid shopToken) {
            return base.Channel.GetDrawGiftbyShop(shopToken);
        }
        
        public System.Threading.Tasks.Task<TawDraw[]> GetDrawGiftbyShopAsync(System.Guid shopToken) {
            return base.Channel.GetDrawGiftbyShopAsync(shopToken);
        }
        
        public void SaveDrawResult(System.Guid shopToken, System.Guid orderID, string sku, System.DateTime date, int type) {
            base.Channel.SaveDrawResult(shopToken, orderID, sku, date, type);
        }
        
        public System.Threading.Tasks.Task SaveDrawResultAsync(System.Guid shopToken, System.Guid orderID, string sku, System.DateTime date, int type) {
            return base.Channel.SaveDrawResultAsync(shopToken, orderID, sku, date, type);
        }
        
        public Shop[] GetSellingShopsInTheCity(int cityID, float longitude, float latitude) {
            return base.Channel.GetSellingShopsInTheCity(cityID, longitude, latitude);
        }
        
        public System.Threading.Tasks.Task<Shop[]> GetSellingShopsInTheCityAsync(int cityID, float longitude, float latitude) {
            return base.Channel.GetSellingShopsInTheCityAsync(cityID, longitude, latitude);
        }
        
        public Province[] GetSellingShopsProvinceAndCity(string marketID, string langid) {
            return base.Channel.GetSellingShopsProvinceAndCity(marketID, langid);
        }
        
        public System.Threading.Tasks.Task<Province[]> GetSellingShopsProvinceAndCityAsync(string marketID, string langid) {
            return base.Channel.GetSellingShopsProvinceAndCityAsync(marketID, langid);
        }
        
        public string GetShopTokenByShop(string shopCode, System.Guid machineID) {
            return base.Channel.GetShopTokenByShop(shopCode, machineID);
        }
        
        public System.Threading.Tasks.Task<string> GetShopTokenByShopAsync(string shopCode, System.Guid machineID) {
            return base.Channel.GetShopTokenByShopAsync(shopCode, machineID);
        }
        
        public string GetOrderNoTAW(System.Guid orderID) {
            return base.Channel.GetOrderNoTAW(orderID);
        }
        
        public System.Threading.Tasks.Task<string> GetOrderNoTAWAsync(System.Guid orderID) {
            return base.Channel.GetOrderNoTAWAsync(orderID);
        }
        
        public System.IO.Stream GetTAWImageData() {
            return base.Channel.GetTAWImageData();
        }
        
        public System.Threading.Tasks.Task<System.IO.Stream> GetTAWImageDataAsync() {
            return base.Channel.GetTAWImageDataAsync();
        }
        
        public System.IO.Stream GetTAWShopConfig(System.Guid shopToken) {
            return base.Channel.GetTAWShopConfig(shopToken);
        }
        
        public System.Threading.Tasks.Task<System.IO.Stream> GetTAWShopConfigAsync(System.Guid shopToken) {
            return base.Channel.GetTAWShopConfigAsync(shopToken);
        }
        
        public string[] GetShopName(string shopcode) {
            return base.Channel.GetShopName(shopcode);
        }
        
        public System.Threading.Tasks.Task<string[]> GetShopNameAsync(string shopcode) {
            return base.Channel.GetShopNameAsync(shopcode);
        }
        
        public double GetShopDistinct(string shopid, double longitude, double latitude) {
            return base.Channel.GetShopDistinct(shopid, longitude, latitude);
        }
        
        public System.Threading.Tasks.Task<double> GetShopDistinctAsync(string shopid, double longitude, double latitude) {
            return base.Channel.GetShopDistinctAsync(shopid, longitude, latitude);
        }
        
        public string SaveOrderProperty(string order, string property, string value, System.Guid customerToken) {
            return base.Channel.SaveOrderProperty(order, property, value, customerToken);
        }
        
        public System.Threading.Tasks.Task<string> SaveOrderPropertyAsync(string order, string property, string value, System.Guid customerToken) {
            return base.Channel.SaveOrderPropertyAsync(order, property, value, customerToken);
        }
        
        public string GetCateName(string cateid) {
            return base.Channel.GetCateName(cateid);
        }
        
        public System.Threading.Tasks.Task<string> GetCateNameAsync(string cateid) {
            return base.Channel.GetCateNameAsync(cateid);
        }
        
        public string GetShopCodeByTokenID(System.Guid shopToken) {
            return base.Channel.GetShopCodeByTokenID(shopToken);
        }
        
        public System.Threading.Tasks.Task<string> GetShopCodeByTokenIDAsync(System.Guid shopToken) {
            return base.Channel.GetShopCodeByTokenIDAsync(shopToken);
        }
        
        public Questionnaire GetQuestionnaireByID(System.Guid id) {
            return base.Channel.GetQuestionnaireByID(id);
        }
        
        public System.Threading.Tasks.Task<Questionnaire> GetQuestionnaireByIDAsync(System.Guid id) {
            return base.Channel.GetQuestionnaireByIDAsync(id);
        }
        
        public string QuestionnaireSave(System.Guid id, string value) {
            return base.Channel.QuestionnaireSave(id, value);
        }
        
        public System.Threading.Tasks.Task<string> QuestionnaireSaveAsync(System.Guid id, string value) {
            return base.Channel.QuestionnaireSaveAsync(id, value);
        }
        
        public string WeiXin_RegistUser(string mobile, string openid) {
            return base.Channel.WeiXin_RegistUser(mobile, openid);
        }
        
        public System.Threading.Tasks.Task<string> WeiXin_RegistUserAsync(string mobile, string openid) {
            return base.Channel.WeiXin_RegistUserAsync(mobile, openid);
        }
        
        public string WeiXin_IsRegistUser(string openid) {
            return base.Channel.WeiXin_IsRegistUser(openid);
        }
        
        public System.Threading.Tasks.Task<string> WeiXin_IsRegistUserAsync(string openid) {
            return base.Channel.WeiXin_IsRegistUserAsync(openid);
        }
        
        public int ShopSign(string shopID, string transdate, System.Guid customerToken, string MD5) {
            return base.Channel.ShopSign(shopID, transdate, customerToken, MD5);
        }
        
        public System.Threading.Tasks.Task<int> ShopSignAsync(string shopID, string transdate, System.Guid customerToken, string MD5) {
            return base.Channel.ShopSignAsync(shopID, transdate, customerToken, MD5);
        }
        
        public GetShopSignResult GetShopSignInfo(string shopID, System.Guid customerToken) {
            return base.Channel.GetShopSignInfo(shopID, customerToken);
        }
        
        public System.Threading.Tasks.Task<GetShopSignResult> GetShopSignInfoAsync(string shopID, System.Guid customerToken) {
            return base.Channel.GetShopSignInfoAsync(shopID, customerToken);
        }
        
        public void DoWork() {
            base.Channel.DoWork();
        }
        
        public System.Threading.Tasks.Task DoWorkAsync() {
            return base.Channel.DoWorkAsync();
        }
        
        public bool CheckUserName(string username) {
            return base.Channel.CheckUserName(username);
        }
        
        public System.Threading.Tasks.Task<bool> CheckUserNameAsync(string username) {
            return base.Channel.CheckUserNameAsync(username);
        }
        
        public string CheckValidCode(string mobile, string type, string code) {
            return base.Channel.CheckValidCode(mobile, type, code);
        }
        
        public System.Threading.Tasks.Task<string> CheckValidCodeAsync(string mobile, string type, string code) {
            return base.Channel.CheckValidCodeAsync(mobile, type, code);
        }
        
        public string GetValidCode(string mobile, string type) {
            return base.Channel.GetValidCode(mobile, type);
        }
        
        public System.Threading.Tasks.Task<string> GetValidCodeAsync(string mobile, string type) {
            return base.Channel.GetValidCodeAsync(mobile, type);
        }
        
        public string CheckValidCode_new(string mobile, string type, string code, string langid, string market) {
            return base.Channel.CheckValidCode_new(mobile, type, code, langid, market);
        }
        
        public System.Threading.Tasks.Task<string> CheckValidCode_newAsync(string mobile, string type, string code, string langid, string market) {
            return base.Channel.CheckValidCode_newAsync(mobile, type, code, langid, market);
        }
        
        public string GetValidCode_new(string mobile, string type, string langid, string market) {
            return base.Channel.GetValidCode_new(mobile, type, langid, market);
        }
        
        public System.Threading.Tasks.Task<string> GetValidCode_newAsync(string mobile, string type, string langid, string market) {
            return base.Channel.GetValidCode_newAsync(mobile, type, langid, market);
        }
        
        public string GetTicket(string machid, string ip) {
            return base.Channel.GetTicket(machid, ip);
        }
        
        public System.Threading.Tasks.Task<string> GetTicketAsync(string machid, string ip) {
            return base.Channel.GetTicketAsync(machid, ip);
        }
        
        public string GetValidCode_ver3(string machid, string ticket, string mobile, string type, string langid, string market) {
            return base.Channel.GetValidCode_ver3(machid, ticket, mobile, type, langid, market);
        }
        
        public System.Threading.Tasks.Task<string> GetValidCode_ver3Async(string machid, string ticket, string mobile, string type, string langid, string market) {
            return base.Channel.GetValidCode_ver3Async(machid, ticket, mobile, type, langid, market);
        }
        
        public string CheckValidCode_ver3(string mobile, string type, string code, string langid, string market) {
            return base.Channel.CheckValidCode_ver3(mobile, type, code, langid, market);
        }
        
        public System.Threading.Tasks.Task<string> CheckValidCode_ver3Async(string mobile, string type, string code, string langid, string market) {
            return base.Channel.CheckValidCode_ver3Async(mobile, type, code, langid, market);
        }
        
        public System.Guid GetCustomerTokenByWeixinOpenID(string weixinOpenID) {
            return base.Channel.GetCustomerTokenByWeixinOpenID(weixinOpenID);
        }
        
        public System.Threading.Tasks.Task<System.Guid> GetCustomerTokenByWeixinOpenIDAsync(string weixinOpenID) {
            return base.Channel.GetCustomerTokenByWeixinOpenIDAsync(weixinOpenID);
        }
        
        public System.Guid GetCustomerTokenByWeixinOpenIDFromApp(string weixinOpenID, string unionID, string nickName) {
            return base.Channel.GetCustomerTokenByWeixinOpenIDFromApp(weixinOpenID, unionID, nickName);
        }
        
        public System.Threading.Tasks.Task<System.Guid> GetCustomerTokenByWeixinOpenIDFromAppAsync(string weixinOpenID, string unionID, string nickName) {
            return base.Channel.GetCustomerTokenByWeixinOpenIDFromAppAsync(weixinOpenID, unionID, nickName);
        }
        
        public string Geth5PayUrl(string langID, string orderID, System.Guid customerToken) {
            return base.Channel.Geth5PayUrl(langID, orderID, customerToken);
        }
        
        public System.Threading.Tasks.Task<string> Geth5PayUrlAsync(string langID, string orderID, System.Guid customerToken) {
            return base.Channel.Geth5PayUrlAsync(langID, orderID, customerToken);
        }
        
        public ShoppingCartPremium[] GetPremium(string marketID, decimal currentShoppingCartAmount) {
            return base.Channel.GetPremium(marketID, currentShoppingCartAmount);
        }
        
        public System.Threading.Tasks.Task<ShoppingCartPremium[]> GetPremiumAsync(string marketID, decimal currentShoppingCartAmount) {
            return base.Channel.GetPremiumAsync(marketID, currentShoppingCartAmount);
        }
        
        public ShoppingCartPremium[] GetPremiumByLang(string marketID, decimal currentShoppingCartAmount, string langID) {
            return base.Channel.GetPremiumByLang(marketID, currentShoppingCartAmount, langID);
        }
        
        public System.Threading.Tasks.Task<ShoppingCartPremium[]> GetPremiumByLangAsync(string marketID, decimal currentShoppingCartAmount, string langID) {
            return base.Channel.GetPremiumByLangAsync(marketID, currentShoppingCartAmount, langID);
        }
        
        public string GetFreeShippingInfo(string marketID, string userLevelID, decimal currentShoppingCartAmount, string languangeID) {
            return base.Channel.GetFreeShippingInfo(marketID, userLevelID, currentShoppingCartAmount, languangeID);
        }
        
        public System.Threading.Tasks.Task<string> GetFreeShippingInfoAsync(string marketID, string userLevelID, decimal currentShoppingCartAmount, string languangeID) {
            return base.Channel.GetFreeShippingInfoAsync(marketID, userLevelID, currentShoppingCartAmount, languangeID);
        }
        
        public string AlipayOrderValidation(string servicestr, string vstr, string sec_idstr, string notify_data, string aliSign) {
            return base.Channel.AlipayOrderValidation(servicestr, vstr, sec_idstr, notify_data, aliSign);
        }
        
        public System.Threading.Tasks.Task<string> AlipayOrderValidationAsync(string servicestr, string vstr, string sec_idstr, string notify_data, string aliSign) {
            return base.Channel.AlipayOrderValidationAsync(servicestr, vstr, sec_idstr, notify_data, aliSign);
        }
        
        public string GetMd5test(string a) {
            return base.Channel.GetMd5test(a);
        }
        
        public System.Threading.Tasks.Task<string> GetMd5testAsync(string a) {
            return base.Channel.GetMd5testAsync(a);
        }
        
        public Receiver[] GetAddressBook(System.Guid customerToken) {
            return base.Channel.GetAddressBook(customerToken);
        }
        
        public System.Threading.Tasks.Task<Receiver[]> GetAddressBookAsync(System.Guid customerToken) {
            return base.Channel.GetAddressBookAsync(customerToken);
        }
        
        public Receiver[] GetAddressBookByLanguage(System.Guid customerToken, string langID) {
            return base.Channel.GetAddressBookByLanguage(customerToken, langID);
        }
        
        public System.Threading.Tasks.Task<Receiver[]> GetAddressBookByLanguageAsync(System.Guid customerToken, string langID) {
            return base.Channel.GetAddressBookByLanguageAsync(customerToken, langID);
        }
        
        public Receiver[] GetTop5AddressBook(string marketID, System.Guid customerToken, string reference) {
            return base.Channel.GetTop5AddressBook(marketID, customerToken, reference);
        }
        
        public System.Threading.Tasks.Task<Receiver[]> GetTop5AddressBookAsync(string marketID, System.Guid customerToken, string reference) {
            return base.Channel.GetTop5AddressBookAsync(marketID, customerToken, reference);
        }
        
        public Receiver[] GetTop5AddressBookBylanguage(string marketID, System.Guid customerToken, string reference, string langID) {
            return base.Channel.GetTop5AddressBookBylanguage(marketID, customerToken, reference, langID);
        }
        
        public System.Threading.Tasks.Task<Receiver[]> GetTop5AddressBookBylanguageAsync(string marketID, System.Guid customerToken, string reference, string langID) {
            return base.Channel.GetTop5AddressBookBylanguageAsync(marketID, customerToken, reference, langID);
        }
        
        public Receiver[] GetShopsAddressBook(string marketID, int districtID, string reference, string languageID) {
            return base.Channel.GetShopsAddressBook(marketID, districtID, reference, languageID);
        }
        
        public System.Threading.Tasks.Task<Receiver[]> GetShopsAddressBookAsync(string marketID, int districtID, string reference, string languageID) {
            return base.Channel.GetShopsAddressBookAsync(marketID, districtID, reference, languageID);
        }
        
        public Process SaveOrderAddress(string orderID, System.Guid AddressBookGuid, System.Guid CustomerToken) {
            return base.Channel.SaveOrderAddress(orderID, AddressBookGuid, CustomerToken);
        }
        
        public System.Threading.Tasks.Task<Process> SaveOrderAddressAsync(string orderID, System.Guid AddressBookGuid, System.Guid CustomerToken) {
            return base.Channel.SaveOrderAddressAsync(orderID, AddressBookGuid, CustomerToken);
        }
        
        public Province[] GetAddressMasterProvice() {
            return base.Channel.GetAddressMasterProvice();
        }
        
        public System.Threading.Tasks.Task<Province[]> GetAddressMasterProviceAsync() {
            return base.Channel.GetAddressMasterProviceAsync();
        }
        
        public District[] GetAddressdDistricts(int cityid) {
            return base.Channel.GetAddressdDistricts(cityid);
        }
        
        public System.Threading.Tasks.Task<District[]> GetAddressdDistrictsAsync(int cityid) {
            return base.Channel.GetAddressdDistrictsAsync(cityid);
        }
        
        public District[] GetAddressdDistrictsByLanguage(int cityid, string langID) {
            return base.Channel.GetAddressdDistrictsByLanguage(cityid, langID);
        }
        
        public System.Threading.Tasks.Task<District[]> GetAddressdDistrictsByLanguageAsync(int cityid, string langID) {
            return base.Channel.GetAddressdDistrictsByLanguageAsync(cityid, langID);
        }
        
        public City[] GetAddressCities(int proviceid) {
            return base.Channel.GetAddressCities(proviceid);
        }
        
        public System.Threading.Tasks.Task<City[]> GetAddressCitiesAsync(int proviceid) {
            return base.Channel.GetAddressCitiesAsync(proviceid);
        }
        
        public City[] GetAddressCitiesByLanguage(int proviceid, string marketID, string langID) {
            return base.Channel.GetAddressCitiesByLanguage(proviceid, marketID, langID);
        }
        
        public System.Threading.Tasks.Task<City[]> GetAddressCitiesByLanguageAsync(int proviceid, string marketID, string langID) {
            return base.Channel.GetAddressCitiesByLanguageAsync(proviceid, marketID, langID);
        }
        
        public Province[] GetAddressProvice() {
            return base.Channel.GetAddressProvice();
        }
        
        public System.Threading.Tasks.Task<Province[]> GetAddressProviceAsync() {
            return base.Channel.GetAddressProviceAsync();
        }
        
        public Province[] GetAddressProviceByMarketID(string marketID) {
            return base.Channel.GetAddressProviceByMarketID(marketID);
        }
        
        public System.Threading.Tasks.Task<Province[]> GetAddressProviceByMarketIDAsync(string marketID) {
            return base.Channel.GetAddressProviceByMarketIDAsync(marketID);
        }
        
        public Province[] GetAddressProviceByLanguage(string marketID, string langID) {
            return base.Channel.GetAddressProviceByLanguage(marketID, langID);
        }
        
        public System.Threading.Tasks.Task<Province[]> GetAddressProviceByLanguageAsync(string marketID, string langID) {
            return base.Channel.GetAddressProviceByLanguageAsync(marketID, langID);
        }
        
        public void SubmitAddressBook(System.Guid customerToken, System.Guid receiverGuid, string firstName, string midName, string lastName, string mobile, string telHome, string telOffice, string postCode, int cityID, int districtID, string address, bool isDefault, bool isNew) {
            base.Channel.SubmitAddressBook(customerToken, receiverGuid, firstName, midName, lastName, mobile, telHome, telOffice, postCode, cityID, districtID, address, isDefault, isNew);
        }
        
        public System.Threading.Tasks.Task SubmitAddressBookAsync(System.Guid customerToken, System.Guid receiverGuid, string firstName, string midName, string lastName, string mobile, string telHome, string telOffice, string postCode, int cityID, int districtID, string address, bool isDefault, bool isNew) {
            return base.Channel.SubmitAddressBookAsync(customerToken, receiverGuid, firstName, midName, lastName, mobile, telHome, telOffice, postCode, cityID, districtID, address, isDefault, isNew);
        }
        
        public void SubmitAddressBookII(System.Guid customerToken, System.Guid receiverGuid, string firstName, string midName, string lastName, string mobile, string telHome, string telOffice, string postCode, int cityID, int districtID, string address, bool isDefault, bool isNew, string emailaddress) {
            base.Channel.SubmitAddressBookII(customerToken, receiverGuid, firstName, midName, lastName, mobile, telHome, telOffice, postCode, cityID, districtID, address, isDefault, isNew, emailaddress);
        }
        
        public System.Threading.Tasks.Task SubmitAddressBookIIAsync(System.Guid customerToken, System.Guid receiverGuid, string firstName, string midName, string lastName, string mobile, string telHome, string telOffice, string postCode, int cityID, int districtID, string address, bool isDefault, bool isNew, string emailaddress) {
            return base.Channel.SubmitAddressBookIIAsync(customerToken, receiverGuid, firstName, midName, lastName, mobile, telHome, telOffice, postCode, cityID, districtID, address, isDefault, isNew, emailaddress);
        }
        
        public void RemoveAddessBook(System.Guid customerToken, System.Guid receiverGuid) {
            base.Channel.RemoveAddessBook(customerToken, receiverGuid);
        }
        
        public System.Threading.Tasks.Task RemoveAddessBookAsync(System.Guid customerToken, System.Guid receiverGuid) {
            return base.Channel.RemoveAddessBookAsync(customerToken, receiverGuid);
        }
        
        public Order PrepareOrder(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid) {
            return base.Channel.PrepareOrder(langID, customerToken, machineGuid, receiverGuid);
        }
        
        public System.Threading.Tasks.Task<Order> PrepareOrderAsync(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid) {
            return base.Channel.PrepareOrderAsync(langID, customerToken, machineGuid, receiverGuid);
        }
        
        public Order PrepareOrderByOptions(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey) {
            return base.Channel.PrepareOrderByOptions(langID, customerToken, machineGuid, receiverGuid, remark, paymethodID, points, emoney, cashBalance, promotionKey);
        }
        
        public System.Threading.Tasks.Task<Order> PrepareOrderByOptionsAsync(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey) {
            return base.Channel.PrepareOrderByOptionsAsync(langID, customerToken, machineGuid, receiverGuid, remark, paymethodID, points, emoney, cashBalance, promotionKey);
        }
        
        public Order PrepareOrderByOptionsChannel(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey, int channelID) {
            return base.Channel.PrepareOrderByOptionsChannel(langID, customerToken, machineGuid, receiverGuid, remark, paymethodID, points, emoney, cashBalance, promotionKey, channelID);
        }
        
        public System.Threading.Tasks.Task<Order> PrepareOrderByOptionsChannelAsync(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey, int channelID) {
            return base.Channel.PrepareOrderByOptionsChannelAsync(langID, customerToken, machineGuid, receiverGuid, remark, paymethodID, points, emoney, cashBalance, promotionKey, channelID);
        }
        
        public Order PrepareOrderByOptionsChannelShop(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey, int channelID, string shippingtype, string orderID) {
            return base.Channel.PrepareOrderByOptionsChannelShop(langID, customerToken, machineGuid, receiverGuid, remark, paymethodID, points, emoney, cashBalance, promotionKey, channelID, shippingtype, orderID);
        }
        
        public System.Threading.Tasks.Task<Order> PrepareOrderByOptionsChannelShopAsync(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey, int channelID, string shippingtype, string orderID) {
            return base.Channel.PrepareOrderByOptionsChannelShopAsync(langID, customerToken, machineGuid, receiverGuid, remark, paymethodID, points, emoney, cashBalance, promotionKey, channelID, shippingtype, orderID);
        }
        
        public string PrepareOrderByWebChoice(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey) {
            return base.Channel.PrepareOrderByWebChoice(langID, customerToken, machineGuid, receiverGuid, remark, paymethodID, points, emoney, cashBalance, promotionKey);
        }
        
        public System.Threading.Tasks.Task<string> PrepareOrderByWebChoiceAsync(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey) {
            return base.Channel.PrepareOrderByWebChoiceAsync(langID, customerToken, machineGuid, receiverGuid, remark, paymethodID, points, emoney, cashBalance, promotionKey);
        }
        
        public string PrepareOrderByWebChoiceShop(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey, string shippingType, string orderID) {
            return base.Channel.PrepareOrderByWebChoiceShop(langID, customerToken, machineGuid, receiverGuid, remark, paymethodID, points, emoney, cashBalance, promotionKey, shippingType, orderID);
        }
        
        public System.Threading.Tasks.Task<string> PrepareOrderByWebChoiceShopAsync(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey, string shippingType, string orderID) {
            return base.Channel.PrepareOrderByWebChoiceShopAsync(langID, customerToken, machineGuid, receiverGuid, remark, paymethodID, points, emoney, cashBalance, promotionKey, shippingType, orderID);
        }
        
        public OrderDetail[] PrepareOrderToDetail(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey) {
            return base.Channel.PrepareOrderToDetail(langID, customerToken, machineGuid, receiverGuid, remark, paymethodID, points, emoney, cashBalance, promotionKey);
        }
        
        public System.Threading.Tasks.Task<OrderDetail[]> PrepareOrderToDetailAsync(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey) {
            return base.Channel.PrepareOrderToDetailAsync(langID, customerToken, machineGuid, receiverGuid, remark, paymethodID, points, emoney, cashBalance, promotionKey);
        }
        
        public Order PrepareOrderByOptionsTAW(string langID, System.Guid shopToken, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey) {
            return base.Channel.PrepareOrderByOptionsTAW(langID, shopToken, customerToken, machineGuid, receiverGuid, remark, paymethodID, points, emoney, cashBalance, promotionKey);
        }
        
        public System.Threading.Tasks.Task<Order> PrepareOrderByOptionsTAWAsync(string langID, System.Guid shopToken, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey) {
            return base.Channel.PrepareOrderByOptionsTAWAsync(langID, shopToken, customerToken, machineGuid, receiverGuid, remark, paymethodID, points, emoney, cashBalance, promotionKey);
        }
        
        public string PrepareOrderTAW(string langID, System.Guid shopToken, System.Guid machineGuid, System.Guid receiverGuid) {
            return base.Channel.PrepareOrderTAW(langID, shopToken, machineGuid, receiverGuid);
        }
        
        public System.Threading.Tasks.Task<string> PrepareOrderTAWAsync(string langID, System.Guid shopToken, System.Guid machineGuid, System.Guid receiverGuid) {
            return base.Channel.PrepareOrderTAWAsync(langID, shopToken, machineGuid, receiverGuid);
        }
        
        public string PrepareOrderTAWForWebShop(string langID, System.Guid shopToken, System.Guid machineGuid, System.Guid receiverGuid) {
            return base.Channel.PrepareOrderTAWForWebShop(langID, shopToken, machineGuid, receiverGuid);
        }
        
        public System.Threading.Tasks.Task<string> PrepareOrderTAWForWebShopAsync(string langID, System.Guid shopToken, System.Guid machineGuid, System.Guid receiverGuid) {
            return base.Channel.PrepareOrderTAWForWebShopAsync(langID, shopToken, machineGuid, receiverGuid);
        }
        
        public string ConfirmOrderTAWMobile(string orderid, System.Guid orderGuid) {
            return base.Channel.ConfirmOrderTAWMobile(orderid, orderGuid);
        }
        
        public System.Threading.Tasks.Task<string> ConfirmOrderTAWMobileAsync(string orderid, System.Guid orderGuid) {
            return base.Channel.ConfirmOrderTAWMobileAsync(orderid, orderGuid);
        }
        
        public Order PreareOrderTM(string langID, string username, int paymentType, System.Guid machineGuid, string firstName, string midName, string lastName, string mobile, string telhome, string teloffice, string postcode, int cityID, int districtID, string address, System.Guid orderguid) {
            return base.Channel.PreareOrderTM(langID, username, paymentType, machineGuid, firstName, midName, lastName, mobile, telhome, teloffice, postcode, cityID, districtID, address, orderguid);
        }
        
        public System.Threading.Tasks.Task<Order> PreareOrderTMAsync(string langID, string username, int paymentType, System.Guid machineGuid, string firstName, string midName, string lastName, string mobile, string telhome, string teloffice, string postcode, int cityID, int districtID, string address, System.Guid orderguid) {
            return base.Channel.PreareOrderTMAsync(langID, username, paymentType, machineGuid, firstName, midName, lastName, mobile, telhome, teloffice, postcode, cityID, districtID, address, orderguid);
        }
        
        public int ConfirmOrder(System.Guid customerToken, System.Guid machineGuid, string orderID, string remark) {
            return base.Channel.ConfirmOrder(customerToken, machineGuid, orderID, remark);
        }
        
        public System.Threading.Tasks.Task<int> ConfirmOrderAsync(System.Guid customerToken, System.Guid machineGuid, string orderID, string remark) {
            return base.Channel.ConfirmOrderAsync(customerToken, machineGuid, orderID, remark);
        }
        
        public int ConfirmOrderByPaymethod(System.Guid customerToken, System.Guid machineGuid, string orderID, string remark, string paymethod) {
            return base.Channel.ConfirmOrderByPaymethod(customerToken, machineGuid, orderID, remark, paymethod);
        }
        
        public System.Threading.Tasks.Task<int> ConfirmOrderByPaymethodAsync(System.Guid customerToken, System.Guid machineGuid, string orderID, string remark, string paymethod) {
            return base.Channel.ConfirmOrderByPaymethodAsync(customerToken, machineGuid, orderID, remark, paymethod);
        }
        
        public string Sign(string langID, string orderid, System.Guid customerToken) {
            return base.Channel.Sign(langID, orderid, customerToken);
        }
        
        public System.Threading.Tasks.Task<string> SignAsync(string langID, string orderid, System.Guid customerToken) {
            return base.Channel.SignAsync(langID, orderid, customerToken);
        }
        
        public int IsVerify(string str, string langID, System.Guid customerToken, System.Guid machineGuid) {
            return base.Channel.IsVerify(str, langID, customerToken, machineGuid);
        }
        
        public System.Threading.Tasks.Task<int> IsVerifyAsync(string str, string langID, System.Guid customerToken, System.Guid machineGuid) {
            return base.Channel.IsVerifyAsync(str, langID, customerToken, machineGuid);
        }
        
        public string GetWapPayUrl(string langID, string orderID, System.Guid customerToken) {
            return base.Channel.GetWapPayUrl(langID, orderID, customerToken);
        }
        
        public System.Threading.Tasks.Task<string> GetWapPayUrlAsync(string langID, string orderID, System.Guid customerToken) {
            return base.Channel.GetWapPayUrlAsync(langID, orderID, customerToken);
        }
        
        public Order[] GetCustomerOrders(string langID, System.Guid customerToken) {
            return base.Channel.GetCustomerOrders(langID, customerToken);
        }
        
        public System.Threading.Tasks.Task<Order[]> GetCustomerOrdersAsync(string langID, System.Guid customerToken) {
            return base.Channel.GetCustomerOrdersAsync(langID, customerToken);
        }
        
        public Order[] GetAllOrders(string langID, System.Guid customerToken) {
            return base.Channel.GetAllOrders(langID, customerToken);
        }
        
        public System.Threading.Tasks.Task<Order[]> GetAllOrdersAsync(string langID, System.Guid customerToken) {
            return base.Channel.GetAllOrdersAsync(langID, customerToken);
        }
        
        public string GetCustomerBrief(System.Guid custmerToken) {
            return base.Channel.GetCustomerBrief(custmerToken);
        }
        
        public System.Threading.Tasks.Task<string> GetCustomerBriefAsync(System.Guid custmerToken) {
            return base.Channel.GetCustomerBriefAsync(custmerToken);
        }
        
        public Order[] GetCustomerOrdersInMonth(string langID, System.Guid customerToken) {
            return base.Channel.GetCustomerOrdersInMonth(langID, customerToken);
        }
        
        public System.Threading.Tasks.Task<Order[]> GetCustomerOrdersInMonthAsync(string langID, System.Guid customerToken) {
            return base.Channel.GetCustomerOrdersInMonthAsync(langID, customerToken);
        }
        
        public Order[] GetCustomerOrderUnFinish(string langID, System.Guid customerToken) {
            return base.Channel.GetCustomerOrderUnFinish(langID, customerToken);
        }
        
        public System.Threading.Tasks.Task<Order[]> GetCustomerOrderUnFinishAsync(string langID, System.Guid customerToken) {
            return base.Channel.GetCustomerOrderUnFinishAsync(langID, customerToken);
        }
        
        public Order[] GetCustomerOrdersMonthAgo(string langID, System.Guid customerToken) {
            return base.Channel.GetCustomerOrdersMonthAgo(langID, customerToken);
        }
        
        public System.Threading.Tasks.Task<Order[]> GetCustomerOrdersMonthAgoAsync(string langID, System.Guid customerToken) {
            return base.Channel.GetCustomerOrdersMonthAgoAsync(langID, customerToken);
        }
        
        public Order GetCustomerOrder(string langID, string orderID, System.Guid customerToken) {
            return base.Channel.GetCustomerOrder(langID, orderID, customerToken);
        }
        
        public System.Threading.Tasks.Task<Order> GetCustomerOrderAsync(string langID, string orderID, System.Guid customerToken) {
            return base.Channel.GetCustomerOrderAsync(langID, orderID, customerToken);
        }
        
        public int AddSaleItem(System.Guid machineGuid, System.Guid customerToken, string sku, int qty, string type) {
            return base.Channel.AddSaleItem(machineGuid, customerToken, sku, qty, type);
        }
        
        public System.Threading.Tasks.Task<int> AddSaleItemAsync(System.Guid machineGuid, System.Guid customerToken, string sku, int qty, string type) {
            return base.Channel.AddSaleItemAsync(machineGuid, customerToken, sku, qty, type);
        }
        
        public int RemoveItem(System.Guid machineGuid, System.Guid customerToken, int sequence, string sku, string type) {
            return base.Channel.RemoveItem(machineGuid, customerToken, sequence, sku, type);
        }
        
        public System.Threading.Tasks.Task<int> RemoveItemAsync(System.Guid machineGuid, System.Guid customerToken, int sequence, string sku, string type) {
            return base.Channel.RemoveItemAsync(machineGuid, customerToken, sequence, sku, type);
        }
        
        public int AddSaleItemTAW(System.Guid machineGuid, System.Guid shopToken, string sku, int qty, string type) {
            return base.Channel.AddSaleItemTAW(machineGuid, shopToken, sku, qty, type);
        }
        
        public System.Threading.Tasks.Task<int> AddSaleItemTAWAsync(System.Guid machineGuid, System.Guid shopToken, string sku, int qty, string type) {
            return base.Channel.AddSaleItemTAWAsync(machineGuid, shopToken, sku, qty, type);
        }
        
        public int RemoveItemTAW(System.Guid machineGuid, System.Guid shopToken, int sequence, string sku, string type) {
            return base.Channel.RemoveItemTAW(machineGuid, shopToken, sequence, sku, type);
        }
        
        public System.Threading.Tasks.Task<int> RemoveItemTAWAsync(System.Guid machineGuid, System.Guid shopToken, int sequence, string sku, string type) {
            return base.Channel.RemoveItemTAWAsync(machineGuid, shopToken, sequence, sku, type);
        }
        
        public ShoppingCartItem[] GetShoppingCart(string langID, System.Guid customerToken, System.Guid machineGuid) {
            return base.Channel.GetShoppingCart(langID, customerToken, machineGuid);
        }
        
        public System.Threading.Tasks.Task<ShoppingCartItem[]> GetShoppingCartAsync(string langID, System.Guid customerToken, System.Guid machineGuid) {
            return base.Channel.GetShoppingCartAsync(langID, customerToken, machineGuid);
        }
        
        public ShoppingCartItem[] GetShoppingCartChannel(string langID, System.Guid customerToken, System.Guid machineGuid, int channelID) {
            return base.Channel.GetShoppingCartChannel(langID, customerToken, machineGuid, channelID);
        }
        
        public System.Threading.Tasks.Task<ShoppingCartItem[]> GetShoppingCartChannelAsync(string langID, System.Guid customerToken, System.Guid machineGuid, int channelID) {
            return base.Channel.GetShoppingCartChannelAsync(langID, customerToken, machineGuid, channelID);
        }
        
        public ShoppingCartItem[] GetShoppingCartTAW(string langID, System.Guid shopToken, System.Guid machineGuid) {
            return base.Channel.GetShoppingCartTAW(langID, shopToken, machineGuid);
        }
        
        public System.Threading.Tasks.Task<ShoppingCartItem[]> GetShoppingCartTAWAsync(string langID, System.Guid shopToken, System.Guid machineGuid) {
            return base.Channel.GetShoppingCartTAWAsync(langID, shopToken, machineGuid);
        }
        
        public ShoppingCartItem[] GetShoppingCartTM(System.Guid ShippingCartID) {
            return base.Channel.GetShoppingCartTM(ShippingCartID);
        }
        
        public System.Threading.Tasks.Task<ShoppingCartItem[]> GetShoppingCartTMAsync(System.Guid ShippingCartID) {
            return base.Channel.GetShoppingCartTMAsync(ShippingCartID);
        }
        
        public int GetShoppingCartQty(System.Guid machineGuid) {
            return base.Channel.GetShoppingCartQty(machineGuid);
        }
        
        public System.Threading.Tasks.Task<int> GetShoppingCartQtyAsync(System.Guid machineGuid) {
            return base.Channel.GetShoppingCartQtyAsync(machineGuid);
        }
        
        public TOrder GetTOrder(System.Guid Tid) {
            return base.Channel.GetTOrder(Tid);
        }
        
        public System.Threading.Tasks.Task<TOrder> GetTOrderAsync(System.Guid Tid) {
            return base.Channel.GetTOrderAsync(Tid);
        }
        
        public void CleanShoppingCartTAW(string langID, System.Guid shopToken, System.Guid machineGuid) {
            base.Channel.CleanShoppingCartTAW(langID, shopToken, machineGuid);
        }
        
        public System.Threading.Tasks.Task CleanShoppingCartTAWAsync(string langID, System.Guid shopToken, System.Guid machineGuid) {
            return base.Channel.CleanShoppingCartTAWAsync(langID, shopToken, machineGuid);
        }
        
        public void CleanShoppingCartCache(string langID, System.Guid customerToken, System.Guid machineGuid) {
            base.Channel.CleanShoppingCartCache(langID, customerToken, machineGuid);
        }
        
        public System.Threading.Tasks.Task CleanShoppingCartCacheAsync(string langID, System.Guid customerToken, System.Guid machineGuid) {
            return base.Channel.CleanShoppingCartCacheAsync(langID, customerToken, machineGuid);
        }
        
        public Style[] GetStyleBySearch(string langID, System.Guid customerToken, string QueryText) {
            return base.Channel.GetStyleBySearch(langID, customerToken, QueryText);
        }
        
        public System.Threading.Tasks.Task<Style[]> GetStyleBySearchAsync(string langID, System.Guid customerToken, string QueryText) {
            return base.Channel.GetStyleBySearchAsync(langID, customerToken, QueryText);
        }
        
        public Style[] GetStyleBySearchByMobile(string langID, System.Guid customerToken, string QueryText, string mobileType) {
            return base.Channel.GetStyleBySearchByMobile(langID, customerToken, QueryText, mobileType);
        }
        
        public System.Threading.Tasks.Task<Style[]> GetStyleBySearchByMobileAsync(string langID, System.Guid customerToken, string QueryText, string mobileType) {
            return base.Channel.GetStyleBySearchByMobileAsync(langID, customerToken, QueryText, mobileType);
        }
        
        public Style[] GetStyleByCate(string langID, System.Guid customerToken, string cateID) {
            return base.Channel.GetStyleByCate(langID, customerToken, cateID);
        }
        
        public System.Threading.Tasks.Task<Style[]> GetStyleByCateAsync(string langID, System.Guid customerToken, string cateID) {
            return base.Channel.GetStyleByCateAsync(langID, customerToken, cateID);
        }
        
        public Style[] GetStyleByCateOutlet(string langID, System.Guid customerToken, string cateID, string genderID) {
            return base.Channel.GetStyleByCateOutlet(langID, customerToken, cateID, genderID);
        }
        
        public System.Threading.Tasks.Task<Style[]> GetStyleByCateOutletAsync(string langID, System.Guid customerToken, string cateID, string genderID) {
            return base.Channel.GetStyleByCateOutletAsync(langID, customerToken, cateID, genderID);
        }
        
        public Style[] GetStyleByCateOutletTAW(string langID, System.Guid shoptoken, string cateID, string genderID) {
            return base.Channel.GetStyleByCateOutletTAW(langID, shoptoken, cateID, genderID);
        }
        
        public System.Threading.Tasks.Task<Style[]> GetStyleByCateOutletTAWAsync(string langID, System.Guid shoptoken, string cateID, string genderID) {
            return base.Channel.GetStyleByCateOutletTAWAsync(langID, shoptoken, cateID, genderID);
        }
        
        public Style[] GetStyleByCateBrand(string langID, System.Guid customerToken, string cateID, string brandID, string genderID) {
            return base.Channel.GetStyleByCateBrand(langID, customerToken, cateID, brandID, genderID);
        }
        
        public System.Threading.Tasks.Task<Style[]> GetStyleByCateBrandAsync(string langID, System.Guid customerToken, string cateID, string brandID, string genderID) {
            return base.Channel.GetStyleByCateBrandAsync(langID, customerToken, cateID, brandID, genderID);
        }
        
        public Style[] GetStyleByCateBrandTAW(string langID, System.Guid shoptoken, string cateID, string brandID, string genderID) {
            return base.Channel.GetStyleByCateBrandTAW(langID, shoptoken, cateID, brandID, genderID);
        }
        
        public System.Threading.Tasks.Task<Style[]> GetStyleByCateBrandTAWAsync(string langID, System.Guid shoptoken, string cateID, string brandID, string genderID) {
            return base.Channel.GetStyleByCateBrandTAWAsync(langID, shoptoken, cateID, brandID, genderID);
        }
        
        public Style[] GetStyleByCateByMobile(string langID, System.Guid customerToken, string cateID, string mobileType) {
            return base.Channel.GetStyleByCateByMobile(langID, customerToken, cateID, mobileType);
        }
        
        public System.Threading.Tasks.Task<Style[]> GetStyleByCateByMobileAsync(string langID, System.Guid customerToken, string cateID, string mobileType) {
            return base.Channel.GetStyleByCateByMobileAsync(langID, customerToken, cateID, mobileType);
        }
        
        public Style[] GetStyleByCateTAW(string langID, System.Guid shopToken, string cateID) {
            return base.Channel.GetStyleByCateTAW(langID, shopToken, cateID);
        }
        
        public System.Threading.Tasks.Task<Style[]> GetStyleByCateTAWAsync(string langID, System.Guid shopToken, string cateID) {
            return base.Channel.GetStyleByCateTAWAsync(langID, shopToken, cateID);
        }
        
        public Style[] GetStyleBySearchTAW(string langID, System.Guid shopToken, string QueryText) {
            return base.Channel.GetStyleBySearchTAW(langID, shopToken, QueryText);
        }
        
        public System.Threading.Tasks.Task<Style[]> GetStyleBySearchTAWAsync(string langID, System.Guid shopToken, string QueryText) {
            return base.Channel.GetStyleBySearchTAWAsync(langID, shopToken, QueryText);
        }
        
        public Style GetStyle(string langID, System.Guid customerToken, string styleID) {
            return base.Channel.GetStyle(langID, customerToken, styleID);
        }
        
        public System.Threading.Tasks.Task<Style> GetStyleAsync(string langID, System.Guid customerToken, string styleID) {
            return base.Channel.GetStyleAsync(langID, customerToken, styleID);
        }
        
        public IsPreSalesResult GetIsPreSale(string styleID, string marketID) {
            return base.Channel.GetIsPreSale(styleID, marketID);
        }
        
        public System.Threading.Tasks.Task<IsPreSalesResult> GetIsPreSaleAsync(string styleID, string marketID) {
            return base.Channel.GetIsPreSaleAsync(styleID, marketID);
        }
        
        public Style GetStyleByMobile(string langID, System.Guid customerToken, string styleID, string mobileType) {
            return base.Channel.GetStyleByMobile(langID, customerToken, styleID, mobileType);
        }
        
        public System.Threading.Tasks.Task<Style> GetStyleByMobileAsync(string langID, System.Guid customerToken, string styleID, string mobileType) {
            return base.Channel.GetStyleByMobileAsync(langID, customerToken, styleID, mobileType);
        }
        
        public Style GetStyleTAW(string langID, System.Guid shopToken, string styleID) {
            return base.Channel.GetStyleTAW(langID, shopToken, styleID);
        }
        
        public System.Threading.Tasks.Task<Style> GetStyleTAWAsync(string langID, System.Guid shopToken, string styleID) {
            return base.Channel.GetStyleTAWAsync(langID, shopToken, styleID);
        }
        
        public Style GetTopicByStyle(string styleID) {
            return base.Channel.GetTopicByStyle(styleID);
        }
        
        public System.Threading.Tasks.Task<Style> GetTopicByStyleAsync(string styleID) {
            return base.Channel.GetTopicByStyleAsync(styleID);
        }
    }
}
