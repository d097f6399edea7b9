namespace ZENNOBEX.AppSite
{
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AppSite.IAppsFunc")]
    public interface IAppsFunc
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCustomerCoupon", ReplyAction="http://tempuri.org/IAppsFunc/GetCustomerCouponResponse")]
        Coupon[] GetCustomerCoupon(string marketID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCustomerCoupon", ReplyAction="http://tempuri.org/IAppsFunc/GetCustomerCouponResponse")]
        System.Threading.Tasks.Task<Coupon[]> GetCustomerCouponAsync(string marketID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetClosetShop", ReplyAction="http://tempuri.org/IAppsFunc/GetClosetShopResponse")]
        Shop GetClosetShop(float x, float y);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetClosetShop", ReplyAction="http://tempuri.org/IAppsFunc/GetClosetShopResponse")]
        System.Threading.Tasks.Task<Shop> GetClosetShopAsync(float x, float y);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetClosetShopByShop", ReplyAction="http://tempuri.org/IAppsFunc/GetClosetShopByShopResponse")]
        Shop GetClosetShopByShop(float x, float y, string shopCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetClosetShopByShop", ReplyAction="http://tempuri.org/IAppsFunc/GetClosetShopByShopResponse")]
        System.Threading.Tasks.Task<Shop> GetClosetShopByShopAsync(float x, float y, string shopCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetLocationAllShop", ReplyAction="http://tempuri.org/IAppsFunc/GetLocationAllShopResponse")]
        Shop[] GetLocationAllShop(float x, float y);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetLocationAllShop", ReplyAction="http://tempuri.org/IAppsFunc/GetLocationAllShopResponse")]
        System.Threading.Tasks.Task<Shop[]> GetLocationAllShopAsync(float x, float y);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShopNameByCode", ReplyAction="http://tempuri.org/IAppsFunc/GetShopNameByCodeResponse")]
        string GetShopNameByCode(string shopcode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShopNameByCode", ReplyAction="http://tempuri.org/IAppsFunc/GetShopNameByCodeResponse")]
        System.Threading.Tasks.Task<string> GetShopNameByCodeAsync(string shopcode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetTabPageSysCate", ReplyAction="http://tempuri.org/IAppsFunc/GetTabPageSysCateResponse")]
        Category[] GetTabPageSysCate(string marketID, int channelID, string tabPageID, string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetTabPageSysCate", ReplyAction="http://tempuri.org/IAppsFunc/GetTabPageSysCateResponse")]
        System.Threading.Tasks.Task<Category[]> GetTabPageSysCateAsync(string marketID, int channelID, string tabPageID, string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetTabPageCustomizeCate", ReplyAction="http://tempuri.org/IAppsFunc/GetTabPageCustomizeCateResponse")]
        Category[] GetTabPageCustomizeCate(string marketID, int channelID, string tabPageID, string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetTabPageCustomizeCate", ReplyAction="http://tempuri.org/IAppsFunc/GetTabPageCustomizeCateResponse")]
        System.Threading.Tasks.Task<Category[]> GetTabPageCustomizeCateAsync(string marketID, int channelID, string tabPageID, string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetDomainGroupByTabPage", ReplyAction="http://tempuri.org/IAppsFunc/GetDomainGroupByTabPageResponse")]
        DomainGroup[] GetDomainGroupByTabPage(string tabPageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetDomainGroupByTabPage", ReplyAction="http://tempuri.org/IAppsFunc/GetDomainGroupByTabPageResponse")]
        System.Threading.Tasks.Task<DomainGroup[]> GetDomainGroupByTabPageAsync(string tabPageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ChangeUserPassword", ReplyAction="http://tempuri.org/IAppsFunc/ChangeUserPasswordResponse")]
        int ChangeUserPassword(System.Guid customertoken, string oldpsw, string newpsw);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ChangeUserPassword", ReplyAction="http://tempuri.org/IAppsFunc/ChangeUserPasswordResponse")]
        System.Threading.Tasks.Task<int> ChangeUserPasswordAsync(System.Guid customertoken, string oldpsw, string newpsw);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ChangeUserBirthday", ReplyAction="http://tempuri.org/IAppsFunc/ChangeUserBirthdayResponse")]
        int ChangeUserBirthday(System.Guid customertoken, System.DateTime birthday);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ChangeUserBirthday", ReplyAction="http://tempuri.org/IAppsFunc/ChangeUserBirthdayResponse")]
        System.Threading.Tasks.Task<int> ChangeUserBirthdayAsync(System.Guid customertoken, System.DateTime birthday);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CheckNickName", ReplyAction="http://tempuri.org/IAppsFunc/CheckNickNameResponse")]
        int CheckNickName(System.Guid customertoken, string nickname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CheckNickName", ReplyAction="http://tempuri.org/IAppsFunc/CheckNickNameResponse")]
        System.Threading.Tasks.Task<int> CheckNickNameAsync(System.Guid customertoken, string nickname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ChangeNickName", ReplyAction="http://tempuri.org/IAppsFunc/ChangeNickNameResponse")]
        int ChangeNickName(System.Guid customertoken, string nickname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ChangeNickName", ReplyAction="http://tempuri.org/IAppsFunc/ChangeNickNameResponse")]
        System.Threading.Tasks.Task<int> ChangeNickNameAsync(System.Guid customertoken, string nickname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ChangeCustomerMobile", ReplyAction="http://tempuri.org/IAppsFunc/ChangeCustomerMobileResponse")]
        int ChangeCustomerMobile(System.Guid customertoken, string mobile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ChangeCustomerMobile", ReplyAction="http://tempuri.org/IAppsFunc/ChangeCustomerMobileResponse")]
        System.Threading.Tasks.Task<int> ChangeCustomerMobileAsync(System.Guid customertoken, string mobile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ChangeCustomerEmail", ReplyAction="http://tempuri.org/IAppsFunc/ChangeCustomerEmailResponse")]
        int ChangeCustomerEmail(System.Guid customertoken, string email);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ChangeCustomerEmail", ReplyAction="http://tempuri.org/IAppsFunc/ChangeCustomerEmailResponse")]
        System.Threading.Tasks.Task<int> ChangeCustomerEmailAsync(System.Guid customertoken, string email);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SaveUserPicProp", ReplyAction="http://tempuri.org/IAppsFunc/SaveUserPicPropResponse")]
        void SaveUserPicProp(System.Guid customerguid, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SaveUserPicProp", ReplyAction="http://tempuri.org/IAppsFunc/SaveUserPicPropResponse")]
        System.Threading.Tasks.Task SaveUserPicPropAsync(System.Guid customerguid, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/RetrieStyles", ReplyAction="http://tempuri.org/IAppsFunc/RetrieStylesResponse")]
        Style[] RetrieStyles(string langID, string customerLevelID, string keyword, string filter, string orderby);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/RetrieStyles", ReplyAction="http://tempuri.org/IAppsFunc/RetrieStylesResponse")]
        System.Threading.Tasks.Task<Style[]> RetrieStylesAsync(string langID, string customerLevelID, string keyword, string filter, string orderby);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetProductBrands", ReplyAction="http://tempuri.org/IAppsFunc/GetProductBrandsResponse")]
        System.Collections.Generic.KeyValuePair<string, string>[] GetProductBrands(string marketID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetProductBrands", ReplyAction="http://tempuri.org/IAppsFunc/GetProductBrandsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<string, string>[]> GetProductBrandsAsync(string marketID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetProductSysCates", ReplyAction="http://tempuri.org/IAppsFunc/GetProductSysCatesResponse")]
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<string, string>[]> GetProductSysCates(string marketID, string langid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetProductSysCates", ReplyAction="http://tempuri.org/IAppsFunc/GetProductSysCatesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<string, string>[]>> GetProductSysCatesAsync(string marketID, string langid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetProductColorSizeFilter", ReplyAction="http://tempuri.org/IAppsFunc/GetProductColorSizeFilterResponse")]
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<string, string>[]> GetProductColorSizeFilter(string langId, string brandId, string sysCate, string gender, string customCate, string search, string colorfilter, string sizefilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetProductColorSizeFilter", ReplyAction="http://tempuri.org/IAppsFunc/GetProductColorSizeFilterResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<string, string>[]>> GetProductColorSizeFilterAsync(string langId, string brandId, string sysCate, string gender, string customCate, string search, string colorfilter, string sizefilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSiteMenu", ReplyAction="http://tempuri.org/IAppsFunc/GetSiteMenuResponse")]
        SiteMenu[] GetSiteMenu(string marketID, string brandID, string filterID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSiteMenu", ReplyAction="http://tempuri.org/IAppsFunc/GetSiteMenuResponse")]
        System.Threading.Tasks.Task<SiteMenu[]> GetSiteMenuAsync(string marketID, string brandID, string filterID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetHTMLPlace", ReplyAction="http://tempuri.org/IAppsFunc/GetHTMLPlaceResponse")]
        string GetHTMLPlace(string marketID, string htmlKey, string levelID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetHTMLPlace", ReplyAction="http://tempuri.org/IAppsFunc/GetHTMLPlaceResponse")]
        System.Threading.Tasks.Task<string> GetHTMLPlaceAsync(string marketID, string htmlKey, string levelID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetPhotoList", ReplyAction="http://tempuri.org/IAppsFunc/GetPhotoListResponse")]
        StyleLifePhoto[] GetPhotoList(int from, string selected);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetPhotoList", ReplyAction="http://tempuri.org/IAppsFunc/GetPhotoListResponse")]
        System.Threading.Tasks.Task<StyleLifePhoto[]> GetPhotoListAsync(int from, string selected);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetExChangeOrder", ReplyAction="http://tempuri.org/IAppsFunc/GetExChangeOrderResponse")]
        Order GetExChangeOrder(string orderid, string LangID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetExChangeOrder", ReplyAction="http://tempuri.org/IAppsFunc/GetExChangeOrderResponse")]
        System.Threading.Tasks.Task<Order> GetExChangeOrderAsync(string orderid, string LangID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GenUnionLoginUserToken", ReplyAction="http://tempuri.org/IAppsFunc/GenUnionLoginUserTokenResponse")]
        System.Guid GenUnionLoginUserToken(string marketID, string unionUserID, string unionUserType, string emallAddress, string mobile, string md5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GenUnionLoginUserToken", ReplyAction="http://tempuri.org/IAppsFunc/GenUnionLoginUserTokenResponse")]
        System.Threading.Tasks.Task<System.Guid> GenUnionLoginUserTokenAsync(string marketID, string unionUserID, string unionUserType, string emallAddress, string mobile, string md5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GenUnionLoginUserTokenByWeixin", ReplyAction="http://tempuri.org/IAppsFunc/GenUnionLoginUserTokenByWeixinResponse")]
        System.Guid GenUnionLoginUserTokenByWeixin(string marketID, string openID, string unionID, string unionUserType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GenUnionLoginUserTokenByWeixin", ReplyAction="http://tempuri.org/IAppsFunc/GenUnionLoginUserTokenByWeixinResponse")]
        System.Threading.Tasks.Task<System.Guid> GenUnionLoginUserTokenByWeixinAsync(string marketID, string openID, string unionID, string unionUserType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SaveCustomerIDByWeixin", ReplyAction="http://tempuri.org/IAppsFunc/SaveCustomerIDByWeixinResponse")]
        System.Guid SaveCustomerIDByWeixin(System.Guid customerID, string openID, string unionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SaveCustomerIDByWeixin", ReplyAction="http://tempuri.org/IAppsFunc/SaveCustomerIDByWeixinResponse")]
        System.Threading.Tasks.Task<System.Guid> SaveCustomerIDByWeixinAsync(System.Guid customerID, string openID, string unionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/AddReturnItemToExchangeOrderShoppingCart", ReplyAction="http://tempuri.org/IAppsFunc/AddReturnItemToExchangeOrderShoppingCartResponse")]
        System.Collections.Generic.KeyValuePair<int, string> AddReturnItemToExchangeOrderShoppingCart(string marketID, string orderID, string skuID, int qty, string remark, System.Guid tempShoppingCartGuid, string cashBalanceID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/AddReturnItemToExchangeOrderShoppingCart", ReplyAction="http://tempuri.org/IAppsFunc/AddReturnItemToExchangeOrderShoppingCartResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<int, string>> AddReturnItemToExchangeOrderShoppingCartAsync(string marketID, string orderID, string skuID, int qty, string remark, System.Guid tempShoppingCartGuid, string cashBalanceID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SubmitToppicByStyle", ReplyAction="http://tempuri.org/IAppsFunc/SubmitToppicByStyleResponse")]
        string SubmitToppicByStyle(string txnt, string topicTitle, string topicContent, string sku, System.Guid customerToken, System.Guid machid, int rate, string tempImageName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SubmitToppicByStyle", ReplyAction="http://tempuri.org/IAppsFunc/SubmitToppicByStyleResponse")]
        System.Threading.Tasks.Task<string> SubmitToppicByStyleAsync(string txnt, string topicTitle, string topicContent, string sku, System.Guid customerToken, System.Guid machid, int rate, string tempImageName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSuggestStyleByLevel", ReplyAction="http://tempuri.org/IAppsFunc/GetSuggestStyleByLevelResponse")]
        Style[] GetSuggestStyleByLevel(string langID, string levelID, string styleID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSuggestStyleByLevel", ReplyAction="http://tempuri.org/IAppsFunc/GetSuggestStyleByLevelResponse")]
        System.Threading.Tasks.Task<Style[]> GetSuggestStyleByLevelAsync(string langID, string levelID, string styleID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetMatchupByStyleByLevel", ReplyAction="http://tempuri.org/IAppsFunc/GetMatchupByStyleByLevelResponse")]
        MatchupData GetMatchupByStyleByLevel(string styleID, string langID, string levelID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetMatchupByStyleByLevel", ReplyAction="http://tempuri.org/IAppsFunc/GetMatchupByStyleByLevelResponse")]
        System.Threading.Tasks.Task<MatchupData> GetMatchupByStyleByLevelAsync(string styleID, string langID, string levelID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/AddExchangeShoppingBag", ReplyAction="http://tempuri.org/IAppsFunc/AddExchangeShoppingBagResponse")]
        int AddExchangeShoppingBag(string market, string orderid, System.Guid shoppingcartguid, string sku, int qty, string MD5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/AddExchangeShoppingBag", ReplyAction="http://tempuri.org/IAppsFunc/AddExchangeShoppingBagResponse")]
        System.Threading.Tasks.Task<int> AddExchangeShoppingBagAsync(string market, string orderid, System.Guid shoppingcartguid, string sku, int qty, string MD5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/DeleteExchangeShoppingBag", ReplyAction="http://tempuri.org/IAppsFunc/DeleteExchangeShoppingBagResponse")]
        int DeleteExchangeShoppingBag(string market, string orderid, System.Guid shoppingcartguid, string sku, int sequ, string MD5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/DeleteExchangeShoppingBag", ReplyAction="http://tempuri.org/IAppsFunc/DeleteExchangeShoppingBagResponse")]
        System.Threading.Tasks.Task<int> DeleteExchangeShoppingBagAsync(string market, string orderid, System.Guid shoppingcartguid, string sku, int sequ, string MD5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/AddReturnShoppingBag", ReplyAction="http://tempuri.org/IAppsFunc/AddReturnShoppingBagResponse")]
        string AddReturnShoppingBag(string market, string orderid, string skun, int qty, string remark, System.Guid shoppingcartguid, string cashid, System.Guid CustomerToken, string MD5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/AddReturnShoppingBag", ReplyAction="http://tempuri.org/IAppsFunc/AddReturnShoppingBagResponse")]
        System.Threading.Tasks.Task<string> AddReturnShoppingBagAsync(string market, string orderid, string skun, int qty, string remark, System.Guid shoppingcartguid, string cashid, System.Guid CustomerToken, string MD5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/DeleteReturnShoppingBag", ReplyAction="http://tempuri.org/IAppsFunc/DeleteReturnShoppingBagResponse")]
        int DeleteReturnShoppingBag(string market, string orderid, string skun, System.Guid shoppingcartguid, string cashid, System.Guid CustomerToken, string MD5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/DeleteReturnShoppingBag", ReplyAction="http://tempuri.org/IAppsFunc/DeleteReturnShoppingBagResponse")]
        System.Threading.Tasks.Task<int> DeleteReturnShoppingBagAsync(string market, string orderid, string skun, System.Guid shoppingcartguid, string cashid, System.Guid CustomerToken, string MD5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ConfirmExchangeOrder", ReplyAction="http://tempuri.org/IAppsFunc/ConfirmExchangeOrderResponse")]
        Process ConfirmExchangeOrder(string market, string orderID, string cashID, System.Guid shoppingcartguid, System.Guid CustomerToken, string MD5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ConfirmExchangeOrder", ReplyAction="http://tempuri.org/IAppsFunc/ConfirmExchangeOrderResponse")]
        System.Threading.Tasks.Task<Process> ConfirmExchangeOrderAsync(string market, string orderID, string cashID, System.Guid shoppingcartguid, System.Guid CustomerToken, string MD5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetExchangeShoppingCart", ReplyAction="http://tempuri.org/IAppsFunc/GetExchangeShoppingCartResponse")]
        ShoppingCartItem[] GetExchangeShoppingCart(string bran, string market, string land, string orderid, string shoppingcartguid, string cashid, System.Guid CustomerToken, string MD5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetExchangeShoppingCart", ReplyAction="http://tempuri.org/IAppsFunc/GetExchangeShoppingCartResponse")]
        System.Threading.Tasks.Task<ShoppingCartItem[]> GetExchangeShoppingCartAsync(string bran, string market, string land, string orderid, string shoppingcartguid, string cashid, System.Guid CustomerToken, string MD5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/RegInvoice", ReplyAction="http://tempuri.org/IAppsFunc/RegInvoiceResponse")]
        int RegInvoice(string customerGuid, string invoiceID, decimal amount, string tranDate, string md5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/RegInvoice", ReplyAction="http://tempuri.org/IAppsFunc/RegInvoiceResponse")]
        System.Threading.Tasks.Task<int> RegInvoiceAsync(string customerGuid, string invoiceID, decimal amount, string tranDate, string md5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CheckSKUOnhand", ReplyAction="http://tempuri.org/IAppsFunc/CheckSKUOnhandResponse")]
        int CheckSKUOnhand(string skuID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CheckSKUOnhand", ReplyAction="http://tempuri.org/IAppsFunc/CheckSKUOnhandResponse")]
        System.Threading.Tasks.Task<int> CheckSKUOnhandAsync(string skuID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CheckSkuPrice", ReplyAction="http://tempuri.org/IAppsFunc/CheckSkuPriceResponse")]
        decimal CheckSkuPrice(string skuID, string levelID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CheckSkuPrice", ReplyAction="http://tempuri.org/IAppsFunc/CheckSkuPriceResponse")]
        System.Threading.Tasks.Task<decimal> CheckSkuPriceAsync(string skuID, string levelID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSizeByGender", ReplyAction="http://tempuri.org/IAppsFunc/GetSizeByGenderResponse")]
        Size[] GetSizeByGender(string cateID, string genderID, string langID, System.Guid shopToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSizeByGender", ReplyAction="http://tempuri.org/IAppsFunc/GetSizeByGenderResponse")]
        System.Threading.Tasks.Task<Size[]> GetSizeByGenderAsync(string cateID, string genderID, string langID, System.Guid shopToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStandardColorsBySize", ReplyAction="http://tempuri.org/IAppsFunc/GetStandardColorsBySizeResponse")]
        StandardColors[] GetStandardColorsBySize(string cateID, string genderID, string sizeID, System.Guid shopToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStandardColorsBySize", ReplyAction="http://tempuri.org/IAppsFunc/GetStandardColorsBySizeResponse")]
        System.Threading.Tasks.Task<StandardColors[]> GetStandardColorsBySizeAsync(string cateID, string genderID, string sizeID, System.Guid shopToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleByColorsSize", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleByColorsSizeResponse")]
        Style[] GetStyleByColorsSize(string cateID, string genderID, string sizeID, string standardColorID, System.Guid shopToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleByColorsSize", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleByColorsSizeResponse")]
        System.Threading.Tasks.Task<Style[]> GetStyleByColorsSizeAsync(string cateID, string genderID, string sizeID, string standardColorID, System.Guid shopToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetWeixinCoupon", ReplyAction="http://tempuri.org/IAppsFunc/GetWeixinCouponResponse")]
        CouponMaster GetWeixinCoupon(string couponID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetWeixinCoupon", ReplyAction="http://tempuri.org/IAppsFunc/GetWeixinCouponResponse")]
        System.Threading.Tasks.Task<CouponMaster> GetWeixinCouponAsync(string couponID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/RequestWeixinCoupon", ReplyAction="http://tempuri.org/IAppsFunc/RequestWeixinCouponResponse")]
        System.Collections.Generic.KeyValuePair<int, decimal> RequestWeixinCoupon(string couponID, string weixinUnionID, string fromid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/RequestWeixinCoupon", ReplyAction="http://tempuri.org/IAppsFunc/RequestWeixinCouponResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<int, decimal>> RequestWeixinCouponAsync(string couponID, string weixinUnionID, string fromid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetWeixinCouponByCustomer", ReplyAction="http://tempuri.org/IAppsFunc/GetWeixinCouponByCustomerResponse")]
        CouponMaster[] GetWeixinCouponByCustomer(string customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetWeixinCouponByCustomer", ReplyAction="http://tempuri.org/IAppsFunc/GetWeixinCouponByCustomerResponse")]
        System.Threading.Tasks.Task<CouponMaster[]> GetWeixinCouponByCustomerAsync(string customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetWeixinCouponByItem", ReplyAction="http://tempuri.org/IAppsFunc/GetWeixinCouponByItemResponse")]
        CouponMaster GetWeixinCouponByItem(string customerToken, string couponItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetWeixinCouponByItem", ReplyAction="http://tempuri.org/IAppsFunc/GetWeixinCouponByItemResponse")]
        System.Threading.Tasks.Task<CouponMaster> GetWeixinCouponByItemAsync(string customerToken, string couponItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetFBCoupon", ReplyAction="http://tempuri.org/IAppsFunc/GetFBCouponResponse")]
        CouponMaster GetFBCoupon(string couponID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetFBCoupon", ReplyAction="http://tempuri.org/IAppsFunc/GetFBCouponResponse")]
        System.Threading.Tasks.Task<CouponMaster> GetFBCouponAsync(string couponID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetFBCouponByFBId", ReplyAction="http://tempuri.org/IAppsFunc/GetFBCouponByFBIdResponse")]
        CouponMaster GetFBCouponByFBId(string couponID, string fbID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetFBCouponByFBId", ReplyAction="http://tempuri.org/IAppsFunc/GetFBCouponByFBIdResponse")]
        System.Threading.Tasks.Task<CouponMaster> GetFBCouponByFBIdAsync(string couponID, string fbID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/RequestFBCoupon", ReplyAction="http://tempuri.org/IAppsFunc/RequestFBCouponResponse")]
        System.Collections.Generic.KeyValuePair<int, decimal> RequestFBCoupon(string couponID, string FBID, string fromFBId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/RequestFBCoupon", ReplyAction="http://tempuri.org/IAppsFunc/RequestFBCouponResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.KeyValuePair<int, decimal>> RequestFBCouponAsync(string couponID, string FBID, string fromFBId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetFBByCustomer", ReplyAction="http://tempuri.org/IAppsFunc/GetFBByCustomerResponse")]
        CouponMaster[] GetFBByCustomer(string customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetFBByCustomer", ReplyAction="http://tempuri.org/IAppsFunc/GetFBByCustomerResponse")]
        System.Threading.Tasks.Task<CouponMaster[]> GetFBByCustomerAsync(string customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CreateCustomerCoupon", ReplyAction="http://tempuri.org/IAppsFunc/CreateCustomerCouponResponse")]
        int CreateCustomerCoupon(string marketID, System.Guid customerToken, System.Guid couponid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CreateCustomerCoupon", ReplyAction="http://tempuri.org/IAppsFunc/CreateCustomerCouponResponse")]
        System.Threading.Tasks.Task<int> CreateCustomerCouponAsync(string marketID, System.Guid customerToken, System.Guid couponid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCampaignCoupons", ReplyAction="http://tempuri.org/IAppsFunc/GetCampaignCouponsResponse")]
        CouponMaster[] GetCampaignCoupons(string marketID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCampaignCoupons", ReplyAction="http://tempuri.org/IAppsFunc/GetCampaignCouponsResponse")]
        System.Threading.Tasks.Task<CouponMaster[]> GetCampaignCouponsAsync(string marketID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetFBByItem", ReplyAction="http://tempuri.org/IAppsFunc/GetFBByItemResponse")]
        CouponMaster GetFBByItem(string customerToken, string couponItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetFBByItem", ReplyAction="http://tempuri.org/IAppsFunc/GetFBByItemResponse")]
        System.Threading.Tasks.Task<CouponMaster> GetFBByItemAsync(string customerToken, string couponItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetFBIDByCustomToken", ReplyAction="http://tempuri.org/IAppsFunc/GetFBIDByCustomTokenResponse")]
        string GetFBIDByCustomToken(string customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetFBIDByCustomToken", ReplyAction="http://tempuri.org/IAppsFunc/GetFBIDByCustomTokenResponse")]
        System.Threading.Tasks.Task<string> GetFBIDByCustomTokenAsync(string customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetFackbookNickName", ReplyAction="http://tempuri.org/IAppsFunc/GetFackbookNickNameResponse")]
        string GetFackbookNickName(string fbid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetFackbookNickName", ReplyAction="http://tempuri.org/IAppsFunc/GetFackbookNickNameResponse")]
        System.Threading.Tasks.Task<string> GetFackbookNickNameAsync(string fbid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/pvuvlog", ReplyAction="http://tempuri.org/IAppsFunc/pvuvlogResponse")]
        void pvuvlog(int site, string skun, string machineid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/pvuvlog", ReplyAction="http://tempuri.org/IAppsFunc/pvuvlogResponse")]
        System.Threading.Tasks.Task pvuvlogAsync(int site, string skun, string machineid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetLangList", ReplyAction="http://tempuri.org/IAppsFunc/GetLangListResponse")]
        LangRef[] GetLangList(string market, int websiteType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetLangList", ReplyAction="http://tempuri.org/IAppsFunc/GetLangListResponse")]
        System.Threading.Tasks.Task<LangRef[]> GetLangListAsync(string market, int websiteType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShopsMap", ReplyAction="http://tempuri.org/IAppsFunc/GetShopsMapResponse")]
        Shop[] GetShopsMap(string market, string langid, string shopID, string style, decimal longitude, decimal latitude);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShopsMap", ReplyAction="http://tempuri.org/IAppsFunc/GetShopsMapResponse")]
        System.Threading.Tasks.Task<Shop[]> GetShopsMapAsync(string market, string langid, string shopID, string style, decimal longitude, decimal latitude);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CheckOrderOnhand", ReplyAction="http://tempuri.org/IAppsFunc/CheckOrderOnhandResponse")]
        string CheckOrderOnhand(string marketID, string orderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CheckOrderOnhand", ReplyAction="http://tempuri.org/IAppsFunc/CheckOrderOnhandResponse")]
        System.Threading.Tasks.Task<string> CheckOrderOnhandAsync(string marketID, string orderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ChangeReceiveType", ReplyAction="http://tempuri.org/IAppsFunc/ChangeReceiveTypeResponse")]
        int ChangeReceiveType(System.Guid customerToken, int type, string status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ChangeReceiveType", ReplyAction="http://tempuri.org/IAppsFunc/ChangeReceiveTypeResponse")]
        System.Threading.Tasks.Task<int> ChangeReceiveTypeAsync(System.Guid customerToken, int type, string status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSiteMap", ReplyAction="http://tempuri.org/IAppsFunc/GetSiteMapResponse")]
        SiteMapURL[] GetSiteMap(string marketID, string Culture, string siteType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSiteMap", ReplyAction="http://tempuri.org/IAppsFunc/GetSiteMapResponse")]
        System.Threading.Tasks.Task<SiteMapURL[]> GetSiteMapAsync(string marketID, string Culture, string siteType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetIp2NationByDB", ReplyAction="http://tempuri.org/IAppsFunc/GetIp2NationByDBResponse")]
        string GetIp2NationByDB(string ip);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetIp2NationByDB", ReplyAction="http://tempuri.org/IAppsFunc/GetIp2NationByDBResponse")]
        System.Threading.Tasks.Task<string> GetIp2NationByDBAsync(string ip);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAppMarketByCountry", ReplyAction="http://tempuri.org/IAppsFunc/GetAppMarketByCountryResponse")]
        string GetAppMarketByCountry(string countryCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAppMarketByCountry", ReplyAction="http://tempuri.org/IAppsFunc/GetAppMarketByCountryResponse")]
        System.Threading.Tasks.Task<string> GetAppMarketByCountryAsync(string countryCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSEOByPage", ReplyAction="http://tempuri.org/IAppsFunc/GetSEOByPageResponse")]
        SEOTitle GetSEOByPage(string lang, string pageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSEOByPage", ReplyAction="http://tempuri.org/IAppsFunc/GetSEOByPageResponse")]
        System.Threading.Tasks.Task<SEOTitle> GetSEOByPageAsync(string lang, string pageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CreateCustomerBuyCoupon", ReplyAction="http://tempuri.org/IAppsFunc/CreateCustomerBuyCouponResponse")]
        int CreateCustomerBuyCoupon(string marketID, System.Guid customerToken, System.Guid couponid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CreateCustomerBuyCoupon", ReplyAction="http://tempuri.org/IAppsFunc/CreateCustomerBuyCouponResponse")]
        System.Threading.Tasks.Task<int> CreateCustomerBuyCouponAsync(string marketID, System.Guid customerToken, System.Guid couponid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCanBuyCoupons", ReplyAction="http://tempuri.org/IAppsFunc/GetCanBuyCouponsResponse")]
        CouponMaster[] GetCanBuyCoupons(string marketID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCanBuyCoupons", ReplyAction="http://tempuri.org/IAppsFunc/GetCanBuyCouponsResponse")]
        System.Threading.Tasks.Task<CouponMaster[]> GetCanBuyCouponsAsync(string marketID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetIPInformation", ReplyAction="http://tempuri.org/IAppsFunc/GetIPInformationResponse")]
        IpInformation GetIPInformation(string ip);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetIPInformation", ReplyAction="http://tempuri.org/IAppsFunc/GetIPInformationResponse")]
        System.Threading.Tasks.Task<IpInformation> GetIPInformationAsync(string ip);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SendSMS_HK", ReplyAction="http://tempuri.org/IAppsFunc/SendSMS_HKResponse")]
        void SendSMS_HK(string mobile, string msg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SendSMS_HK", ReplyAction="http://tempuri.org/IAppsFunc/SendSMS_HKResponse")]
        System.Threading.Tasks.Task SendSMS_HKAsync(string mobile, string msg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SendTWWWSForgetPassSMS", ReplyAction="http://tempuri.org/IAppsFunc/SendTWWWSForgetPassSMSResponse")]
        int SendTWWWSForgetPassSMS(string mobile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SendTWWWSForgetPassSMS", ReplyAction="http://tempuri.org/IAppsFunc/SendTWWWSForgetPassSMSResponse")]
        System.Threading.Tasks.Task<int> SendTWWWSForgetPassSMSAsync(string mobile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CheckUserBinds", ReplyAction="http://tempuri.org/IAppsFunc/CheckUserBindsResponse")]
        bool CheckUserBinds(string marketID, string unionUserID, string unionUserType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CheckUserBinds", ReplyAction="http://tempuri.org/IAppsFunc/CheckUserBindsResponse")]
        System.Threading.Tasks.Task<bool> CheckUserBindsAsync(string marketID, string unionUserID, string unionUserType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GenUnionLoginUserTokenByFacebook", ReplyAction="http://tempuri.org/IAppsFunc/GenUnionLoginUserTokenByFacebookResponse")]
        System.Guid GenUnionLoginUserTokenByFacebook(System.Guid customerToken, string unionID, string userID, string psw, string unionUserType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GenUnionLoginUserTokenByFacebook", ReplyAction="http://tempuri.org/IAppsFunc/GenUnionLoginUserTokenByFacebookResponse")]
        System.Threading.Tasks.Task<System.Guid> GenUnionLoginUserTokenByFacebookAsync(System.Guid customerToken, string unionID, string userID, string psw, string unionUserType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GenMachineID", ReplyAction="http://tempuri.org/IAppsFunc/GenMachineIDResponse")]
        string GenMachineID();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GenMachineID", ReplyAction="http://tempuri.org/IAppsFunc/GenMachineIDResponse")]
        System.Threading.Tasks.Task<string> GenMachineIDAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetRegisterCouponForApps", ReplyAction="http://tempuri.org/IAppsFunc/GetRegisterCouponForAppsResponse")]
        GetRegisterCouponForAppsResponse GetRegisterCouponForApps(System.Guid customerToken, string langId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetRegisterCouponForApps", ReplyAction="http://tempuri.org/IAppsFunc/GetRegisterCouponForAppsResponse")]
        System.Threading.Tasks.Task<GetRegisterCouponForAppsResponse> GetRegisterCouponForAppsAsync(System.Guid customerToken, string langId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSuggestStyle", ReplyAction="http://tempuri.org/IAppsFunc/GetSuggestStyleResponse")]
        Style[] GetSuggestStyle(string langID, System.Guid customerToken, string styleID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSuggestStyle", ReplyAction="http://tempuri.org/IAppsFunc/GetSuggestStyleResponse")]
        System.Threading.Tasks.Task<Style[]> GetSuggestStyleAsync(string langID, System.Guid customerToken, string styleID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSuggestStyleByMobile", ReplyAction="http://tempuri.org/IAppsFunc/GetSuggestStyleByMobileResponse")]
        Style[] GetSuggestStyleByMobile(string langID, System.Guid customerToken, string styleID, string mobileType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSuggestStyleByMobile", ReplyAction="http://tempuri.org/IAppsFunc/GetSuggestStyleByMobileResponse")]
        System.Threading.Tasks.Task<Style[]> GetSuggestStyleByMobileAsync(string langID, System.Guid customerToken, string styleID, string mobileType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetMatchupByStyle", ReplyAction="http://tempuri.org/IAppsFunc/GetMatchupByStyleResponse")]
        MatchupData GetMatchupByStyle(string styleID, string langID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetMatchupByStyle", ReplyAction="http://tempuri.org/IAppsFunc/GetMatchupByStyleResponse")]
        System.Threading.Tasks.Task<MatchupData> GetMatchupByStyleAsync(string styleID, string langID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PostToppicByStyle", ReplyAction="http://tempuri.org/IAppsFunc/PostToppicByStyleResponse")]
        string PostToppicByStyle(System.Guid customerToken, string title, string content, string style, bool isComment);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PostToppicByStyle", ReplyAction="http://tempuri.org/IAppsFunc/PostToppicByStyleResponse")]
        System.Threading.Tasks.Task<string> PostToppicByStyleAsync(System.Guid customerToken, string title, string content, string style, bool isComment);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetPremiumList", ReplyAction="http://tempuri.org/IAppsFunc/GetPremiumListResponse")]
        Premium[] GetPremiumList(System.Guid customerToken, System.Guid machineGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetPremiumList", ReplyAction="http://tempuri.org/IAppsFunc/GetPremiumListResponse")]
        System.Threading.Tasks.Task<Premium[]> GetPremiumListAsync(System.Guid customerToken, System.Guid machineGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CheckCustomerBuy", ReplyAction="http://tempuri.org/IAppsFunc/CheckCustomerBuyResponse")]
        bool CheckCustomerBuy(System.Guid customerToken, string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CheckCustomerBuy", ReplyAction="http://tempuri.org/IAppsFunc/CheckCustomerBuyResponse")]
        System.Threading.Tasks.Task<bool> CheckCustomerBuyAsync(System.Guid customerToken, string style);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PostCommToppicByStyle", ReplyAction="http://tempuri.org/IAppsFunc/PostCommToppicByStyleResponse")]
        string PostCommToppicByStyle(System.Guid customerToken, string content, System.Guid topicID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PostCommToppicByStyle", ReplyAction="http://tempuri.org/IAppsFunc/PostCommToppicByStyleResponse")]
        System.Threading.Tasks.Task<string> PostCommToppicByStyleAsync(System.Guid customerToken, string content, System.Guid topicID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCustomerToken", ReplyAction="http://tempuri.org/IAppsFunc/GetCustomerTokenResponse")]
        string GetCustomerToken(string userName, string passMD5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCustomerToken", ReplyAction="http://tempuri.org/IAppsFunc/GetCustomerTokenResponse")]
        System.Threading.Tasks.Task<string> GetCustomerTokenAsync(string userName, string passMD5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CheckCustomerToken", ReplyAction="http://tempuri.org/IAppsFunc/CheckCustomerTokenResponse")]
        bool CheckCustomerToken(System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CheckCustomerToken", ReplyAction="http://tempuri.org/IAppsFunc/CheckCustomerTokenResponse")]
        System.Threading.Tasks.Task<bool> CheckCustomerTokenAsync(System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetProfile", ReplyAction="http://tempuri.org/IAppsFunc/GetProfileResponse")]
        Customer GetProfile(string customerToken, string langid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetProfile", ReplyAction="http://tempuri.org/IAppsFunc/GetProfileResponse")]
        System.Threading.Tasks.Task<Customer> GetProfileAsync(string customerToken, string langid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetPoints", ReplyAction="http://tempuri.org/IAppsFunc/GetPointsResponse")]
        Point[] GetPoints(string customerToken, string langid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetPoints", ReplyAction="http://tempuri.org/IAppsFunc/GetPointsResponse")]
        System.Threading.Tasks.Task<Point[]> GetPointsAsync(string customerToken, string langid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetBalances", ReplyAction="http://tempuri.org/IAppsFunc/GetBalancesResponse")]
        Balance[] GetBalances(string customerToken, string lang, string market);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetBalances", ReplyAction="http://tempuri.org/IAppsFunc/GetBalancesResponse")]
        System.Threading.Tasks.Task<Balance[]> GetBalancesAsync(string customerToken, string lang, string market);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CreateCustomer", ReplyAction="http://tempuri.org/IAppsFunc/CreateCustomerResponse")]
        bool CreateCustomer(string userName, string password, string question, string answer, string mobile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CreateCustomer", ReplyAction="http://tempuri.org/IAppsFunc/CreateCustomerResponse")]
        System.Threading.Tasks.Task<bool> CreateCustomerAsync(string userName, string password, string question, string answer, string mobile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GenSignUpEmail", ReplyAction="http://tempuri.org/IAppsFunc/GenSignUpEmailResponse")]
        bool GenSignUpEmail(string marketID, string emailaddress, string cancel, System.Guid customerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GenSignUpEmail", ReplyAction="http://tempuri.org/IAppsFunc/GenSignUpEmailResponse")]
        System.Threading.Tasks.Task<bool> GenSignUpEmailAsync(string marketID, string emailaddress, string cancel, System.Guid customerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CreateCustomerVerified", ReplyAction="http://tempuri.org/IAppsFunc/CreateCustomerVerifiedResponse")]
        bool CreateCustomerVerified(string emailAddress, string password, string question, string answer, string mobile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CreateCustomerVerified", ReplyAction="http://tempuri.org/IAppsFunc/CreateCustomerVerifiedResponse")]
        System.Threading.Tasks.Task<bool> CreateCustomerVerifiedAsync(string emailAddress, string password, string question, string answer, string mobile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/RegisterNewUserSendMail", ReplyAction="http://tempuri.org/IAppsFunc/RegisterNewUserSendMailResponse")]
        int RegisterNewUserSendMail(string marketID, string emailAddress, string password, string question, string answer, string mobile, string langID, bool sendmail, bool verifier, bool pomotioncode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/RegisterNewUserSendMail", ReplyAction="http://tempuri.org/IAppsFunc/RegisterNewUserSendMailResponse")]
        System.Threading.Tasks.Task<int> RegisterNewUserSendMailAsync(string marketID, string emailAddress, string password, string question, string answer, string mobile, string langID, bool sendmail, bool verifier, bool pomotioncode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/RegisterVerifierUser", ReplyAction="http://tempuri.org/IAppsFunc/RegisterVerifierUserResponse")]
        bool RegisterVerifierUser(string username, long ToFileTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/RegisterVerifierUser", ReplyAction="http://tempuri.org/IAppsFunc/RegisterVerifierUserResponse")]
        System.Threading.Tasks.Task<bool> RegisterVerifierUserAsync(string username, long ToFileTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SaveMembershipInfo", ReplyAction="http://tempuri.org/IAppsFunc/SaveMembershipInfoResponse")]
        bool SaveMembershipInfo(byte[] imagebytes, string familyname, string firstname, string birthday, string customerGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SaveMembershipInfo", ReplyAction="http://tempuri.org/IAppsFunc/SaveMembershipInfoResponse")]
        System.Threading.Tasks.Task<bool> SaveMembershipInfoAsync(byte[] imagebytes, string familyname, string firstname, string birthday, string customerGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SaveMembershipInfoStr", ReplyAction="http://tempuri.org/IAppsFunc/SaveMembershipInfoStrResponse")]
        bool SaveMembershipInfoStr(string imageStr, string familyname, string firstname, string birthday, string customerGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SaveMembershipInfoStr", ReplyAction="http://tempuri.org/IAppsFunc/SaveMembershipInfoStrResponse")]
        System.Threading.Tasks.Task<bool> SaveMembershipInfoStrAsync(string imageStr, string familyname, string firstname, string birthday, string customerGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SaveMembershipInfoForWeiXin", ReplyAction="http://tempuri.org/IAppsFunc/SaveMembershipInfoForWeiXinResponse")]
        bool SaveMembershipInfoForWeiXin(byte[] imagebytes, string nickname, string openid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SaveMembershipInfoForWeiXin", ReplyAction="http://tempuri.org/IAppsFunc/SaveMembershipInfoForWeiXinResponse")]
        System.Threading.Tasks.Task<bool> SaveMembershipInfoForWeiXinAsync(byte[] imagebytes, string nickname, string openid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetDomainChannelByMarketLangid", ReplyAction="http://tempuri.org/IAppsFunc/GetDomainChannelByMarketLangidResponse")]
        int GetDomainChannelByMarketLangid(string market, string langid, int webiteType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetDomainChannelByMarketLangid", ReplyAction="http://tempuri.org/IAppsFunc/GetDomainChannelByMarketLangidResponse")]
        System.Threading.Tasks.Task<int> GetDomainChannelByMarketLangidAsync(string market, string langid, int webiteType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GenEshopDomain", ReplyAction="http://tempuri.org/IAppsFunc/GenEshopDomainResponse")]
        string GenEshopDomain(string cateid, int chnl, string level, string currency, string langid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GenEshopDomain", ReplyAction="http://tempuri.org/IAppsFunc/GenEshopDomainResponse")]
        System.Threading.Tasks.Task<string> GenEshopDomainAsync(string cateid, int chnl, string level, string currency, string langid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GenEshopDomainNew", ReplyAction="http://tempuri.org/IAppsFunc/GenEshopDomainNewResponse")]
        string GenEshopDomainNew(string cateid, int chnl, string level, string currency, string langid, bool seoUrl);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GenEshopDomainNew", ReplyAction="http://tempuri.org/IAppsFunc/GenEshopDomainNewResponse")]
        System.Threading.Tasks.Task<string> GenEshopDomainNewAsync(string cateid, int chnl, string level, string currency, string langid, bool seoUrl);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GenEshopAllDomain", ReplyAction="http://tempuri.org/IAppsFunc/GenEshopAllDomainResponse")]
        void GenEshopAllDomain(string levels);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GenEshopAllDomain", ReplyAction="http://tempuri.org/IAppsFunc/GenEshopAllDomainResponse")]
        System.Threading.Tasks.Task GenEshopAllDomainAsync(string levels);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAllDomain", ReplyAction="http://tempuri.org/IAppsFunc/GetAllDomainResponse")]
        DomainGroup[] GetAllDomain();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAllDomain", ReplyAction="http://tempuri.org/IAppsFunc/GetAllDomainResponse")]
        System.Threading.Tasks.Task<DomainGroup[]> GetAllDomainAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAllDomainByChannelID", ReplyAction="http://tempuri.org/IAppsFunc/GetAllDomainByChannelIDResponse")]
        DomainGroup[] GetAllDomainByChannelID(int channelID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAllDomainByChannelID", ReplyAction="http://tempuri.org/IAppsFunc/GetAllDomainByChannelIDResponse")]
        System.Threading.Tasks.Task<DomainGroup[]> GetAllDomainByChannelIDAsync(int channelID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAllDomainByMobile", ReplyAction="http://tempuri.org/IAppsFunc/GetAllDomainByMobileResponse")]
        DomainGroup[] GetAllDomainByMobile(string mobileType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAllDomainByMobile", ReplyAction="http://tempuri.org/IAppsFunc/GetAllDomainByMobileResponse")]
        System.Threading.Tasks.Task<DomainGroup[]> GetAllDomainByMobileAsync(string mobileType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAllDomainTAW", ReplyAction="http://tempuri.org/IAppsFunc/GetAllDomainTAWResponse")]
        DomainGroup[] GetAllDomainTAW(System.Guid shopToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAllDomainTAW", ReplyAction="http://tempuri.org/IAppsFunc/GetAllDomainTAWResponse")]
        System.Threading.Tasks.Task<DomainGroup[]> GetAllDomainTAWAsync(System.Guid shopToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAllDomainTAWMobile", ReplyAction="http://tempuri.org/IAppsFunc/GetAllDomainTAWMobileResponse")]
        DomainGroup[] GetAllDomainTAWMobile(System.Guid shopToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAllDomainTAWMobile", ReplyAction="http://tempuri.org/IAppsFunc/GetAllDomainTAWMobileResponse")]
        System.Threading.Tasks.Task<DomainGroup[]> GetAllDomainTAWMobileAsync(System.Guid shopToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CancelCustomerOrder", ReplyAction="http://tempuri.org/IAppsFunc/CancelCustomerOrderResponse")]
        Order CancelCustomerOrder(string langID, string orderID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CancelCustomerOrder", ReplyAction="http://tempuri.org/IAppsFunc/CancelCustomerOrderResponse")]
        System.Threading.Tasks.Task<Order> CancelCustomerOrderAsync(string langID, string orderID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetMenuGroupByTabID", ReplyAction="http://tempuri.org/IAppsFunc/GetMenuGroupByTabIDResponse")]
        MenuGroup[] GetMenuGroupByTabID(string langID, string tabID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetMenuGroupByTabID", ReplyAction="http://tempuri.org/IAppsFunc/GetMenuGroupByTabIDResponse")]
        System.Threading.Tasks.Task<MenuGroup[]> GetMenuGroupByTabIDAsync(string langID, string tabID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetMenuGroupByOutlet", ReplyAction="http://tempuri.org/IAppsFunc/GetMenuGroupByOutletResponse")]
        MenuGroup[] GetMenuGroupByOutlet(string langID, string genderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetMenuGroupByOutlet", ReplyAction="http://tempuri.org/IAppsFunc/GetMenuGroupByOutletResponse")]
        System.Threading.Tasks.Task<MenuGroup[]> GetMenuGroupByOutletAsync(string langID, string genderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetMenuGroupByBrand", ReplyAction="http://tempuri.org/IAppsFunc/GetMenuGroupByBrandResponse")]
        MenuGroup[] GetMenuGroupByBrand(string langID, string genderID, string brandID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetMenuGroupByBrand", ReplyAction="http://tempuri.org/IAppsFunc/GetMenuGroupByBrandResponse")]
        System.Threading.Tasks.Task<MenuGroup[]> GetMenuGroupByBrandAsync(string langID, string genderID, string brandID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/LogDeviceInfo", ReplyAction="http://tempuri.org/IAppsFunc/LogDeviceInfoResponse")]
        void LogDeviceInfo(System.Guid machineGuid, int deviceType, string programVer, string systemVer, int screenWidth, int screenHeight, string deviceID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/LogDeviceInfo", ReplyAction="http://tempuri.org/IAppsFunc/LogDeviceInfoResponse")]
        System.Threading.Tasks.Task LogDeviceInfoAsync(System.Guid machineGuid, int deviceType, string programVer, string systemVer, int screenWidth, int screenHeight, string deviceID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/LastUpdateTAW", ReplyAction="http://tempuri.org/IAppsFunc/LastUpdateTAWResponse")]
        void LastUpdateTAW(System.Guid machineID, System.Guid shopToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/LastUpdateTAW", ReplyAction="http://tempuri.org/IAppsFunc/LastUpdateTAWResponse")]
        System.Threading.Tasks.Task LastUpdateTAWAsync(System.Guid machineID, System.Guid shopToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/LogTAW", ReplyAction="http://tempuri.org/IAppsFunc/LogTAWResponse")]
        void LogTAW(System.Guid machineID, System.Guid shopToken, System.Guid sessionID, string view, string pageindex, string pagename, string action, string param, string viewname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/LogTAW", ReplyAction="http://tempuri.org/IAppsFunc/LogTAWResponse")]
        System.Threading.Tasks.Task LogTAWAsync(System.Guid machineID, System.Guid shopToken, System.Guid sessionID, string view, string pageindex, string pagename, string action, string param, string viewname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetDrawbyShop", ReplyAction="http://tempuri.org/IAppsFunc/GetDrawbyShopResponse")]
        TawDraw[] GetDrawbyShop(string shop);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetDrawbyShop", ReplyAction="http://tempuri.org/IAppsFunc/GetDrawbyShopResponse")]
        System.Threading.Tasks.Task<TawDraw[]> GetDrawbyShopAsync(string shop);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/UpdateDrawbyShop", ReplyAction="http://tempuri.org/IAppsFunc/UpdateDrawbyShopResponse")]
        void UpdateDrawbyShop(string shopid, System.DateTime date, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/UpdateDrawbyShop", ReplyAction="http://tempuri.org/IAppsFunc/UpdateDrawbyShopResponse")]
        System.Threading.Tasks.Task UpdateDrawbyShopAsync(string shopid, System.DateTime date, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SenddeliverySMS", ReplyAction="http://tempuri.org/IAppsFunc/SenddeliverySMSResponse")]
        void SenddeliverySMS(string mobile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SenddeliverySMS", ReplyAction="http://tempuri.org/IAppsFunc/SenddeliverySMSResponse")]
        System.Threading.Tasks.Task SenddeliverySMSAsync(string mobile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetDeliverySMS", ReplyAction="http://tempuri.org/IAppsFunc/GetDeliverySMSResponse")]
        TAWDeliverySMS GetDeliverySMS(string mobile, System.Guid shopToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetDeliverySMS", ReplyAction="http://tempuri.org/IAppsFunc/GetDeliverySMSResponse")]
        System.Threading.Tasks.Task<TAWDeliverySMS> GetDeliverySMSAsync(string mobile, System.Guid shopToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PreareOrderTM2", ReplyAction="http://tempuri.org/IAppsFunc/PreareOrderTM2Response")]
        Order PreareOrderTM2(string langID, string username, int paymentType, System.Guid machineGuid, string firstName, string midName, string lastName, string mobile, string telhome, string teloffice, string postcode, int cityID, int districtID, string address, System.Guid orderguid, string payType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PreareOrderTM2", ReplyAction="http://tempuri.org/IAppsFunc/PreareOrderTM2Response")]
        System.Threading.Tasks.Task<Order> PreareOrderTM2Async(string langID, string username, int paymentType, System.Guid machineGuid, string firstName, string midName, string lastName, string mobile, string telhome, string teloffice, string postcode, int cityID, int districtID, string address, System.Guid orderguid, string payType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetWWSToken", ReplyAction="http://tempuri.org/IAppsFunc/GetWWSTokenResponse")]
        string GetWWSToken(string wwsNO, string customerName, string mobile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetWWSToken", ReplyAction="http://tempuri.org/IAppsFunc/GetWWSTokenResponse")]
        System.Threading.Tasks.Task<string> GetWWSTokenAsync(string wwsNO, string customerName, string mobile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SaveWWSParas", ReplyAction="http://tempuri.org/IAppsFunc/SaveWWSParasResponse")]
        int SaveWWSParas(System.Guid customerToken, string langid, System.Guid wwsid, string firstname, string secondname, string emailaddress, string gender, string market, int province, int city, int dist, string type, string birthday);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SaveWWSParas", ReplyAction="http://tempuri.org/IAppsFunc/SaveWWSParasResponse")]
        System.Threading.Tasks.Task<int> SaveWWSParasAsync(System.Guid customerToken, string langid, System.Guid wwsid, string firstname, string secondname, string emailaddress, string gender, string market, int province, int city, int dist, string type, string birthday);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SendSMSByMarket", ReplyAction="http://tempuri.org/IAppsFunc/SendSMSByMarketResponse")]
        string SendSMSByMarket(string marketID, string mobile, string message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SendSMSByMarket", ReplyAction="http://tempuri.org/IAppsFunc/SendSMSByMarketResponse")]
        System.Threading.Tasks.Task<string> SendSMSByMarketAsync(string marketID, string mobile, string message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetTWWWSToken", ReplyAction="http://tempuri.org/IAppsFunc/GetTWWWSTokenResponse")]
        string GetTWWWSToken(string wwsMobi, string wwsBorn, string wwsPass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetTWWWSToken", ReplyAction="http://tempuri.org/IAppsFunc/GetTWWWSTokenResponse")]
        System.Threading.Tasks.Task<string> GetTWWWSTokenAsync(string wwsMobi, string wwsBorn, string wwsPass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetTWWWSTokenByPoint", ReplyAction="http://tempuri.org/IAppsFunc/GetTWWWSTokenByPointResponse")]
        string GetTWWWSTokenByPoint(string wwsMobi, string wwsBorn, string wwsPass, System.Guid customerToken, string marketID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetTWWWSTokenByPoint", ReplyAction="http://tempuri.org/IAppsFunc/GetTWWWSTokenByPointResponse")]
        System.Threading.Tasks.Task<string> GetTWWWSTokenByPointAsync(string wwsMobi, string wwsBorn, string wwsPass, System.Guid customerToken, string marketID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GenCustomerTokenByWWS", ReplyAction="http://tempuri.org/IAppsFunc/GenCustomerTokenByWWSResponse")]
        string GenCustomerTokenByWWS(string wwsCustomerToken, string loginName, string password, int isTemp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GenCustomerTokenByWWS", ReplyAction="http://tempuri.org/IAppsFunc/GenCustomerTokenByWWSResponse")]
        System.Threading.Tasks.Task<string> GenCustomerTokenByWWSAsync(string wwsCustomerToken, string loginName, string password, int isTemp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ForgotPassword", ReplyAction="http://tempuri.org/IAppsFunc/ForgotPasswordResponse")]
        int ForgotPassword(string emailAddress, string mobile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ForgotPassword", ReplyAction="http://tempuri.org/IAppsFunc/ForgotPasswordResponse")]
        System.Threading.Tasks.Task<int> ForgotPasswordAsync(string emailAddress, string mobile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ForgotPassword_new", ReplyAction="http://tempuri.org/IAppsFunc/ForgotPassword_newResponse")]
        int ForgotPassword_new(string emailAddress, string mobile, string langid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ForgotPassword_new", ReplyAction="http://tempuri.org/IAppsFunc/ForgotPassword_newResponse")]
        System.Threading.Tasks.Task<int> ForgotPassword_newAsync(string emailAddress, string mobile, string langid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/Order_PaymentSendMail", ReplyAction="http://tempuri.org/IAppsFunc/Order_PaymentSendMailResponse")]
        int Order_PaymentSendMail(string marketID, string langID, string orderID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/Order_PaymentSendMail", ReplyAction="http://tempuri.org/IAppsFunc/Order_PaymentSendMailResponse")]
        System.Threading.Tasks.Task<int> Order_PaymentSendMailAsync(string marketID, string langID, string orderID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/Order_CompletedSendMail", ReplyAction="http://tempuri.org/IAppsFunc/Order_CompletedSendMailResponse")]
        int Order_CompletedSendMail(string marketID, string langID, string orderID, System.Guid customerToken, string pickupCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/Order_CompletedSendMail", ReplyAction="http://tempuri.org/IAppsFunc/Order_CompletedSendMailResponse")]
        System.Threading.Tasks.Task<int> Order_CompletedSendMailAsync(string marketID, string langID, string orderID, System.Guid customerToken, string pickupCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/BindWWS", ReplyAction="http://tempuri.org/IAppsFunc/BindWWSResponse")]
        int BindWWS(string customerToken, string wwsCustomerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/BindWWS", ReplyAction="http://tempuri.org/IAppsFunc/BindWWSResponse")]
        System.Threading.Tasks.Task<int> BindWWSAsync(string customerToken, string wwsCustomerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ListShoppingCartPromotionCode", ReplyAction="http://tempuri.org/IAppsFunc/ListShoppingCartPromotionCodeResponse")]
        ShoppingCartPromotionCode[] ListShoppingCartPromotionCode(string machineGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ListShoppingCartPromotionCode", ReplyAction="http://tempuri.org/IAppsFunc/ListShoppingCartPromotionCodeResponse")]
        System.Threading.Tasks.Task<ShoppingCartPromotionCode[]> ListShoppingCartPromotionCodeAsync(string machineGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/AddPromotionCode", ReplyAction="http://tempuri.org/IAppsFunc/AddPromotionCodeResponse")]
        int AddPromotionCode(string promotionCode, string machineGuid, string customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/AddPromotionCode", ReplyAction="http://tempuri.org/IAppsFunc/AddPromotionCodeResponse")]
        System.Threading.Tasks.Task<int> AddPromotionCodeAsync(string promotionCode, string machineGuid, string customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/RemovePromotion", ReplyAction="http://tempuri.org/IAppsFunc/RemovePromotionResponse")]
        int RemovePromotion(string promotionCode, string machineGuid, string customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/RemovePromotion", ReplyAction="http://tempuri.org/IAppsFunc/RemovePromotionResponse")]
        System.Threading.Tasks.Task<int> RemovePromotionAsync(string promotionCode, string machineGuid, string customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetOrderProcessInfo", ReplyAction="http://tempuri.org/IAppsFunc/GetOrderProcessInfoResponse")]
        OrderProcess[] GetOrderProcessInfo(string orderID, string customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetOrderProcessInfo", ReplyAction="http://tempuri.org/IAppsFunc/GetOrderProcessInfoResponse")]
        System.Threading.Tasks.Task<OrderProcess[]> GetOrderProcessInfoAsync(string orderID, string customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetOrderTerms", ReplyAction="http://tempuri.org/IAppsFunc/GetOrderTermsResponse")]
        string GetOrderTerms(string orderID, string customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetOrderTerms", ReplyAction="http://tempuri.org/IAppsFunc/GetOrderTermsResponse")]
        System.Threading.Tasks.Task<string> GetOrderTermsAsync(string orderID, string customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PostLifePhotoByStyle", ReplyAction="http://tempuri.org/IAppsFunc/PostLifePhotoByStyleResponse")]
        int PostLifePhotoByStyle(byte[] imagebytes, string tilte, string desc, string styleID, string colorID, string customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PostLifePhotoByStyle", ReplyAction="http://tempuri.org/IAppsFunc/PostLifePhotoByStyleResponse")]
        System.Threading.Tasks.Task<int> PostLifePhotoByStyleAsync(byte[] imagebytes, string tilte, string desc, string styleID, string colorID, string customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetBoughtStyles", ReplyAction="http://tempuri.org/IAppsFunc/GetBoughtStylesResponse")]
        Style[] GetBoughtStyles(string langID, string customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetBoughtStyles", ReplyAction="http://tempuri.org/IAppsFunc/GetBoughtStylesResponse")]
        System.Threading.Tasks.Task<Style[]> GetBoughtStylesAsync(string langID, string customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSellingShops", ReplyAction="http://tempuri.org/IAppsFunc/GetSellingShopsResponse")]
        Shop[] GetSellingShops(string styleID, string ipAddress, float longitude, float latitude, int cityID, string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSellingShops", ReplyAction="http://tempuri.org/IAppsFunc/GetSellingShopsResponse")]
        System.Threading.Tasks.Task<Shop[]> GetSellingShopsAsync(string styleID, string ipAddress, float longitude, float latitude, int cityID, string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSelectShopRegion", ReplyAction="http://tempuri.org/IAppsFunc/GetSelectShopRegionResponse")]
        SelectShopRegionResponse GetSelectShopRegion(string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSelectShopRegion", ReplyAction="http://tempuri.org/IAppsFunc/GetSelectShopRegionResponse")]
        System.Threading.Tasks.Task<SelectShopRegionResponse> GetSelectShopRegionAsync(string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSellingShopsBySKU", ReplyAction="http://tempuri.org/IAppsFunc/GetSellingShopsBySKUResponse")]
        Shop[] GetSellingShopsBySKU(string styleID, string colorID, string sizeID, string ipAddress, float longitude, float latitude, int cityID, string langID, string customerToken, string selRegnID, string stockonly);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSellingShopsBySKU", ReplyAction="http://tempuri.org/IAppsFunc/GetSellingShopsBySKUResponse")]
        System.Threading.Tasks.Task<Shop[]> GetSellingShopsBySKUAsync(string styleID, string colorID, string sizeID, string ipAddress, float longitude, float latitude, int cityID, string langID, string customerToken, string selRegnID, string stockonly);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSellingShopCountBySKU", ReplyAction="http://tempuri.org/IAppsFunc/GetSellingShopCountBySKUResponse")]
        int GetSellingShopCountBySKU(string styleID, string colorID, string sizeID, string ipAddress, float longitude, float latitude, int cityID, string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSellingShopCountBySKU", ReplyAction="http://tempuri.org/IAppsFunc/GetSellingShopCountBySKUResponse")]
        System.Threading.Tasks.Task<int> GetSellingShopCountBySKUAsync(string styleID, string colorID, string sizeID, string ipAddress, float longitude, float latitude, int cityID, string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ValidScanBarCode", ReplyAction="http://tempuri.org/IAppsFunc/ValidScanBarCodeResponse")]
        ValidBarcodeResponse ValidScanBarCode(string barcode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ValidScanBarCode", ReplyAction="http://tempuri.org/IAppsFunc/ValidScanBarCodeResponse")]
        System.Threading.Tasks.Task<ValidBarcodeResponse> ValidScanBarCodeAsync(string barcode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSimpleStyleInfo", ReplyAction="http://tempuri.org/IAppsFunc/GetSimpleStyleInfoResponse")]
        SimpleStyleInfoResponse GetSimpleStyleInfo(string langID, System.Guid customerToken, string styleID, string colorID, string sizeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSimpleStyleInfo", ReplyAction="http://tempuri.org/IAppsFunc/GetSimpleStyleInfoResponse")]
        System.Threading.Tasks.Task<SimpleStyleInfoResponse> GetSimpleStyleInfoAsync(string langID, System.Guid customerToken, string styleID, string colorID, string sizeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/IsDrawByAmount", ReplyAction="http://tempuri.org/IAppsFunc/IsDrawByAmountResponse")]
        bool IsDrawByAmount(System.Guid shopToken, System.Guid orderID, decimal amount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/IsDrawByAmount", ReplyAction="http://tempuri.org/IAppsFunc/IsDrawByAmountResponse")]
        System.Threading.Tasks.Task<bool> IsDrawByAmountAsync(System.Guid shopToken, System.Guid orderID, decimal amount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetDrawGiftbyShop", ReplyAction="http://tempuri.org/IAppsFunc/GetDrawGiftbyShopResponse")]
        TawDraw[] GetDrawGiftbyShop(System.Guid shopToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetDrawGiftbyShop", ReplyAction="http://tempuri.org/IAppsFunc/GetDrawGiftbyShopResponse")]
        System.Threading.Tasks.Task<TawDraw[]> GetDrawGiftbyShopAsync(System.Guid shopToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SaveDrawResult", ReplyAction="http://tempuri.org/IAppsFunc/SaveDrawResultResponse")]
        void SaveDrawResult(System.Guid shopToken, System.Guid orderID, string sku, System.DateTime date, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SaveDrawResult", ReplyAction="http://tempuri.org/IAppsFunc/SaveDrawResultResponse")]
        System.Threading.Tasks.Task SaveDrawResultAsync(System.Guid shopToken, System.Guid orderID, string sku, System.DateTime date, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSellingShopsInTheCity", ReplyAction="http://tempuri.org/IAppsFunc/GetSellingShopsInTheCityResponse")]
        Shop[] GetSellingShopsInTheCity(int cityID, float longitude, float latitude);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSellingShopsInTheCity", ReplyAction="http://tempuri.org/IAppsFunc/GetSellingShopsInTheCityResponse")]
        System.Threading.Tasks.Task<Shop[]> GetSellingShopsInTheCityAsync(int cityID, float longitude, float latitude);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSellingShopsProvinceAndCity", ReplyAction="http://tempuri.org/IAppsFunc/GetSellingShopsProvinceAndCityResponse")]
        Province[] GetSellingShopsProvinceAndCity(string marketID, string langid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetSellingShopsProvinceAndCity", ReplyAction="http://tempuri.org/IAppsFunc/GetSellingShopsProvinceAndCityResponse")]
        System.Threading.Tasks.Task<Province[]> GetSellingShopsProvinceAndCityAsync(string marketID, string langid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShopTokenByShop", ReplyAction="http://tempuri.org/IAppsFunc/GetShopTokenByShopResponse")]
        string GetShopTokenByShop(string shopCode, System.Guid machineID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShopTokenByShop", ReplyAction="http://tempuri.org/IAppsFunc/GetShopTokenByShopResponse")]
        System.Threading.Tasks.Task<string> GetShopTokenByShopAsync(string shopCode, System.Guid machineID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetOrderNoTAW", ReplyAction="http://tempuri.org/IAppsFunc/GetOrderNoTAWResponse")]
        string GetOrderNoTAW(System.Guid orderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetOrderNoTAW", ReplyAction="http://tempuri.org/IAppsFunc/GetOrderNoTAWResponse")]
        System.Threading.Tasks.Task<string> GetOrderNoTAWAsync(System.Guid orderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetTAWImageData", ReplyAction="http://tempuri.org/IAppsFunc/GetTAWImageDataResponse")]
        System.IO.Stream GetTAWImageData();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetTAWImageData", ReplyAction="http://tempuri.org/IAppsFunc/GetTAWImageDataResponse")]
        System.Threading.Tasks.Task<System.IO.Stream> GetTAWImageDataAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetTAWShopConfig", ReplyAction="http://tempuri.org/IAppsFunc/GetTAWShopConfigResponse")]
        System.IO.Stream GetTAWShopConfig(System.Guid shopToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetTAWShopConfig", ReplyAction="http://tempuri.org/IAppsFunc/GetTAWShopConfigResponse")]
        System.Threading.Tasks.Task<System.IO.Stream> GetTAWShopConfigAsync(System.Guid shopToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShopName", ReplyAction="http://tempuri.org/IAppsFunc/GetShopNameResponse")]
        string[] GetShopName(string shopcode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShopName", ReplyAction="http://tempuri.org/IAppsFunc/GetShopNameResponse")]
        System.Threading.Tasks.Task<string[]> GetShopNameAsync(string shopcode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShopDistinct", ReplyAction="http://tempuri.org/IAppsFunc/GetShopDistinctResponse")]
        double GetShopDistinct(string shopid, double longitude, double latitude);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShopDistinct", ReplyAction="http://tempuri.org/IAppsFunc/GetShopDistinctResponse")]
        System.Threading.Tasks.Task<double> GetShopDistinctAsync(string shopid, double longitude, double latitude);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SaveOrderProperty", ReplyAction="http://tempuri.org/IAppsFunc/SaveOrderPropertyResponse")]
        string SaveOrderProperty(string order, string property, string value, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SaveOrderProperty", ReplyAction="http://tempuri.org/IAppsFunc/SaveOrderPropertyResponse")]
        System.Threading.Tasks.Task<string> SaveOrderPropertyAsync(string order, string property, string value, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCateName", ReplyAction="http://tempuri.org/IAppsFunc/GetCateNameResponse")]
        string GetCateName(string cateid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCateName", ReplyAction="http://tempuri.org/IAppsFunc/GetCateNameResponse")]
        System.Threading.Tasks.Task<string> GetCateNameAsync(string cateid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShopCodeByTokenID", ReplyAction="http://tempuri.org/IAppsFunc/GetShopCodeByTokenIDResponse")]
        string GetShopCodeByTokenID(System.Guid shopToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShopCodeByTokenID", ReplyAction="http://tempuri.org/IAppsFunc/GetShopCodeByTokenIDResponse")]
        System.Threading.Tasks.Task<string> GetShopCodeByTokenIDAsync(System.Guid shopToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetQuestionnaireByID", ReplyAction="http://tempuri.org/IAppsFunc/GetQuestionnaireByIDResponse")]
        Questionnaire GetQuestionnaireByID(System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetQuestionnaireByID", ReplyAction="http://tempuri.org/IAppsFunc/GetQuestionnaireByIDResponse")]
        System.Threading.Tasks.Task<Questionnaire> GetQuestionnaireByIDAsync(System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/QuestionnaireSave", ReplyAction="http://tempuri.org/IAppsFunc/QuestionnaireSaveResponse")]
        string QuestionnaireSave(System.Guid id, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/QuestionnaireSave", ReplyAction="http://tempuri.org/IAppsFunc/QuestionnaireSaveResponse")]
        System.Threading.Tasks.Task<string> QuestionnaireSaveAsync(System.Guid id, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/WeiXin_RegistUser", ReplyAction="http://tempuri.org/IAppsFunc/WeiXin_RegistUserResponse")]
        string WeiXin_RegistUser(string mobile, string openid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/WeiXin_RegistUser", ReplyAction="http://tempuri.org/IAppsFunc/WeiXin_RegistUserResponse")]
        System.Threading.Tasks.Task<string> WeiXin_RegistUserAsync(string mobile, string openid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/WeiXin_IsRegistUser", ReplyAction="http://tempuri.org/IAppsFunc/WeiXin_IsRegistUserResponse")]
        string WeiXin_IsRegistUser(string openid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/WeiXin_IsRegistUser", ReplyAction="http://tempuri.org/IAppsFunc/WeiXin_IsRegistUserResponse")]
        System.Threading.Tasks.Task<string> WeiXin_IsRegistUserAsync(string openid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ShopSign", ReplyAction="http://tempuri.org/IAppsFunc/ShopSignResponse")]
        int ShopSign(string shopID, string transdate, System.Guid customerToken, string MD5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ShopSign", ReplyAction="http://tempuri.org/IAppsFunc/ShopSignResponse")]
        System.Threading.Tasks.Task<int> ShopSignAsync(string shopID, string transdate, System.Guid customerToken, string MD5);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShopSignInfo", ReplyAction="http://tempuri.org/IAppsFunc/GetShopSignInfoResponse")]
        GetShopSignResult GetShopSignInfo(string shopID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShopSignInfo", ReplyAction="http://tempuri.org/IAppsFunc/GetShopSignInfoResponse")]
        System.Threading.Tasks.Task<GetShopSignResult> GetShopSignInfoAsync(string shopID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/DoWork", ReplyAction="http://tempuri.org/IAppsFunc/DoWorkResponse")]
        void DoWork();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/DoWork", ReplyAction="http://tempuri.org/IAppsFunc/DoWorkResponse")]
        System.Threading.Tasks.Task DoWorkAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CheckUserName", ReplyAction="http://tempuri.org/IAppsFunc/CheckUserNameResponse")]
        bool CheckUserName(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CheckUserName", ReplyAction="http://tempuri.org/IAppsFunc/CheckUserNameResponse")]
        System.Threading.Tasks.Task<bool> CheckUserNameAsync(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CheckValidCode", ReplyAction="http://tempuri.org/IAppsFunc/CheckValidCodeResponse")]
        string CheckValidCode(string mobile, string type, string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CheckValidCode", ReplyAction="http://tempuri.org/IAppsFunc/CheckValidCodeResponse")]
        System.Threading.Tasks.Task<string> CheckValidCodeAsync(string mobile, string type, string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetValidCode", ReplyAction="http://tempuri.org/IAppsFunc/GetValidCodeResponse")]
        string GetValidCode(string mobile, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetValidCode", ReplyAction="http://tempuri.org/IAppsFunc/GetValidCodeResponse")]
        System.Threading.Tasks.Task<string> GetValidCodeAsync(string mobile, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CheckValidCode_new", ReplyAction="http://tempuri.org/IAppsFunc/CheckValidCode_newResponse")]
        string CheckValidCode_new(string mobile, string type, string code, string langid, string market);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CheckValidCode_new", ReplyAction="http://tempuri.org/IAppsFunc/CheckValidCode_newResponse")]
        System.Threading.Tasks.Task<string> CheckValidCode_newAsync(string mobile, string type, string code, string langid, string market);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetValidCode_new", ReplyAction="http://tempuri.org/IAppsFunc/GetValidCode_newResponse")]
        string GetValidCode_new(string mobile, string type, string langid, string market);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetValidCode_new", ReplyAction="http://tempuri.org/IAppsFunc/GetValidCode_newResponse")]
        System.Threading.Tasks.Task<string> GetValidCode_newAsync(string mobile, string type, string langid, string market);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetTicket", ReplyAction="http://tempuri.org/IAppsFunc/GetTicketResponse")]
        string GetTicket(string machid, string ip);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetTicket", ReplyAction="http://tempuri.org/IAppsFunc/GetTicketResponse")]
        System.Threading.Tasks.Task<string> GetTicketAsync(string machid, string ip);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetValidCode_ver3", ReplyAction="http://tempuri.org/IAppsFunc/GetValidCode_ver3Response")]
        string GetValidCode_ver3(string machid, string ticket, string mobile, string type, string langid, string market);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetValidCode_ver3", ReplyAction="http://tempuri.org/IAppsFunc/GetValidCode_ver3Response")]
        System.Threading.Tasks.Task<string> GetValidCode_ver3Async(string machid, string ticket, string mobile, string type, string langid, string market);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CheckValidCode_ver3", ReplyAction="http://tempuri.org/IAppsFunc/CheckValidCode_ver3Response")]
        string CheckValidCode_ver3(string mobile, string type, string code, string langid, string market);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CheckValidCode_ver3", ReplyAction="http://tempuri.org/IAppsFunc/CheckValidCode_ver3Response")]
        System.Threading.Tasks.Task<string> CheckValidCode_ver3Async(string mobile, string type, string code, string langid, string market);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCustomerTokenByWeixinOpenID", ReplyAction="http://tempuri.org/IAppsFunc/GetCustomerTokenByWeixinOpenIDResponse")]
        System.Guid GetCustomerTokenByWeixinOpenID(string weixinOpenID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCustomerTokenByWeixinOpenID", ReplyAction="http://tempuri.org/IAppsFunc/GetCustomerTokenByWeixinOpenIDResponse")]
        System.Threading.Tasks.Task<System.Guid> GetCustomerTokenByWeixinOpenIDAsync(string weixinOpenID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCustomerTokenByWeixinOpenIDFromApp", ReplyAction="http://tempuri.org/IAppsFunc/GetCustomerTokenByWeixinOpenIDFromAppResponse")]
        System.Guid GetCustomerTokenByWeixinOpenIDFromApp(string weixinOpenID, string unionID, string nickName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCustomerTokenByWeixinOpenIDFromApp", ReplyAction="http://tempuri.org/IAppsFunc/GetCustomerTokenByWeixinOpenIDFromAppResponse")]
        System.Threading.Tasks.Task<System.Guid> GetCustomerTokenByWeixinOpenIDFromAppAsync(string weixinOpenID, string unionID, string nickName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/Geth5PayUrl", ReplyAction="http://tempuri.org/IAppsFunc/Geth5PayUrlResponse")]
        string Geth5PayUrl(string langID, string orderID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/Geth5PayUrl", ReplyAction="http://tempuri.org/IAppsFunc/Geth5PayUrlResponse")]
        System.Threading.Tasks.Task<string> Geth5PayUrlAsync(string langID, string orderID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetPremium", ReplyAction="http://tempuri.org/IAppsFunc/GetPremiumResponse")]
        ShoppingCartPremium[] GetPremium(string marketID, decimal currentShoppingCartAmount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetPremium", ReplyAction="http://tempuri.org/IAppsFunc/GetPremiumResponse")]
        System.Threading.Tasks.Task<ShoppingCartPremium[]> GetPremiumAsync(string marketID, decimal currentShoppingCartAmount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetPremiumByLang", ReplyAction="http://tempuri.org/IAppsFunc/GetPremiumByLangResponse")]
        ShoppingCartPremium[] GetPremiumByLang(string marketID, decimal currentShoppingCartAmount, string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetPremiumByLang", ReplyAction="http://tempuri.org/IAppsFunc/GetPremiumByLangResponse")]
        System.Threading.Tasks.Task<ShoppingCartPremium[]> GetPremiumByLangAsync(string marketID, decimal currentShoppingCartAmount, string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetFreeShippingInfo", ReplyAction="http://tempuri.org/IAppsFunc/GetFreeShippingInfoResponse")]
        string GetFreeShippingInfo(string marketID, string userLevelID, decimal currentShoppingCartAmount, string languangeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetFreeShippingInfo", ReplyAction="http://tempuri.org/IAppsFunc/GetFreeShippingInfoResponse")]
        System.Threading.Tasks.Task<string> GetFreeShippingInfoAsync(string marketID, string userLevelID, decimal currentShoppingCartAmount, string languangeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/AlipayOrderValidation", ReplyAction="http://tempuri.org/IAppsFunc/AlipayOrderValidationResponse")]
        string AlipayOrderValidation(string servicestr, string vstr, string sec_idstr, string notify_data, string aliSign);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/AlipayOrderValidation", ReplyAction="http://tempuri.org/IAppsFunc/AlipayOrderValidationResponse")]
        System.Threading.Tasks.Task<string> AlipayOrderValidationAsync(string servicestr, string vstr, string sec_idstr, string notify_data, string aliSign);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetMd5test", ReplyAction="http://tempuri.org/IAppsFunc/GetMd5testResponse")]
        string GetMd5test(string a);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetMd5test", ReplyAction="http://tempuri.org/IAppsFunc/GetMd5testResponse")]
        System.Threading.Tasks.Task<string> GetMd5testAsync(string a);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAddressBook", ReplyAction="http://tempuri.org/IAppsFunc/GetAddressBookResponse")]
        Receiver[] GetAddressBook(System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAddressBook", ReplyAction="http://tempuri.org/IAppsFunc/GetAddressBookResponse")]
        System.Threading.Tasks.Task<Receiver[]> GetAddressBookAsync(System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAddressBookByLanguage", ReplyAction="http://tempuri.org/IAppsFunc/GetAddressBookByLanguageResponse")]
        Receiver[] GetAddressBookByLanguage(System.Guid customerToken, string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAddressBookByLanguage", ReplyAction="http://tempuri.org/IAppsFunc/GetAddressBookByLanguageResponse")]
        System.Threading.Tasks.Task<Receiver[]> GetAddressBookByLanguageAsync(System.Guid customerToken, string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetTop5AddressBook", ReplyAction="http://tempuri.org/IAppsFunc/GetTop5AddressBookResponse")]
        Receiver[] GetTop5AddressBook(string marketID, System.Guid customerToken, string reference);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetTop5AddressBook", ReplyAction="http://tempuri.org/IAppsFunc/GetTop5AddressBookResponse")]
        System.Threading.Tasks.Task<Receiver[]> GetTop5AddressBookAsync(string marketID, System.Guid customerToken, string reference);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetTop5AddressBookBylanguage", ReplyAction="http://tempuri.org/IAppsFunc/GetTop5AddressBookBylanguageResponse")]
        Receiver[] GetTop5AddressBookBylanguage(string marketID, System.Guid customerToken, string reference, string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetTop5AddressBookBylanguage", ReplyAction="http://tempuri.org/IAppsFunc/GetTop5AddressBookBylanguageResponse")]
        System.Threading.Tasks.Task<Receiver[]> GetTop5AddressBookBylanguageAsync(string marketID, System.Guid customerToken, string reference, string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShopsAddressBook", ReplyAction="http://tempuri.org/IAppsFunc/GetShopsAddressBookResponse")]
        Receiver[] GetShopsAddressBook(string marketID, int districtID, string reference, string languageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShopsAddressBook", ReplyAction="http://tempuri.org/IAppsFunc/GetShopsAddressBookResponse")]
        System.Threading.Tasks.Task<Receiver[]> GetShopsAddressBookAsync(string marketID, int districtID, string reference, string languageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SaveOrderAddress", ReplyAction="http://tempuri.org/IAppsFunc/SaveOrderAddressResponse")]
        Process SaveOrderAddress(string orderID, System.Guid AddressBookGuid, System.Guid CustomerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SaveOrderAddress", ReplyAction="http://tempuri.org/IAppsFunc/SaveOrderAddressResponse")]
        System.Threading.Tasks.Task<Process> SaveOrderAddressAsync(string orderID, System.Guid AddressBookGuid, System.Guid CustomerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAddressMasterProvice", ReplyAction="http://tempuri.org/IAppsFunc/GetAddressMasterProviceResponse")]
        Province[] GetAddressMasterProvice();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAddressMasterProvice", ReplyAction="http://tempuri.org/IAppsFunc/GetAddressMasterProviceResponse")]
        System.Threading.Tasks.Task<Province[]> GetAddressMasterProviceAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAddressdDistricts", ReplyAction="http://tempuri.org/IAppsFunc/GetAddressdDistrictsResponse")]
        District[] GetAddressdDistricts(int cityid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAddressdDistricts", ReplyAction="http://tempuri.org/IAppsFunc/GetAddressdDistrictsResponse")]
        System.Threading.Tasks.Task<District[]> GetAddressdDistrictsAsync(int cityid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAddressdDistrictsByLanguage", ReplyAction="http://tempuri.org/IAppsFunc/GetAddressdDistrictsByLanguageResponse")]
        District[] GetAddressdDistrictsByLanguage(int cityid, string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAddressdDistrictsByLanguage", ReplyAction="http://tempuri.org/IAppsFunc/GetAddressdDistrictsByLanguageResponse")]
        System.Threading.Tasks.Task<District[]> GetAddressdDistrictsByLanguageAsync(int cityid, string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAddressCities", ReplyAction="http://tempuri.org/IAppsFunc/GetAddressCitiesResponse")]
        City[] GetAddressCities(int proviceid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAddressCities", ReplyAction="http://tempuri.org/IAppsFunc/GetAddressCitiesResponse")]
        System.Threading.Tasks.Task<City[]> GetAddressCitiesAsync(int proviceid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAddressCitiesByLanguage", ReplyAction="http://tempuri.org/IAppsFunc/GetAddressCitiesByLanguageResponse")]
        City[] GetAddressCitiesByLanguage(int proviceid, string marketID, string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAddressCitiesByLanguage", ReplyAction="http://tempuri.org/IAppsFunc/GetAddressCitiesByLanguageResponse")]
        System.Threading.Tasks.Task<City[]> GetAddressCitiesByLanguageAsync(int proviceid, string marketID, string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAddressProvice", ReplyAction="http://tempuri.org/IAppsFunc/GetAddressProviceResponse")]
        Province[] GetAddressProvice();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAddressProvice", ReplyAction="http://tempuri.org/IAppsFunc/GetAddressProviceResponse")]
        System.Threading.Tasks.Task<Province[]> GetAddressProviceAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAddressProviceByMarketID", ReplyAction="http://tempuri.org/IAppsFunc/GetAddressProviceByMarketIDResponse")]
        Province[] GetAddressProviceByMarketID(string marketID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAddressProviceByMarketID", ReplyAction="http://tempuri.org/IAppsFunc/GetAddressProviceByMarketIDResponse")]
        System.Threading.Tasks.Task<Province[]> GetAddressProviceByMarketIDAsync(string marketID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAddressProviceByLanguage", ReplyAction="http://tempuri.org/IAppsFunc/GetAddressProviceByLanguageResponse")]
        Province[] GetAddressProviceByLanguage(string marketID, string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAddressProviceByLanguage", ReplyAction="http://tempuri.org/IAppsFunc/GetAddressProviceByLanguageResponse")]
        System.Threading.Tasks.Task<Province[]> GetAddressProviceByLanguageAsync(string marketID, string langID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SubmitAddressBook", ReplyAction="http://tempuri.org/IAppsFunc/SubmitAddressBookResponse")]
        void SubmitAddressBook(System.Guid customerToken, System.Guid receiverGuid, string firstName, string midName, string lastName, string mobile, string telHome, string telOffice, string postCode, int cityID, int districtID, string address, bool isDefault, bool isNew);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SubmitAddressBook", ReplyAction="http://tempuri.org/IAppsFunc/SubmitAddressBookResponse")]
        System.Threading.Tasks.Task SubmitAddressBookAsync(System.Guid customerToken, System.Guid receiverGuid, string firstName, string midName, string lastName, string mobile, string telHome, string telOffice, string postCode, int cityID, int districtID, string address, bool isDefault, bool isNew);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SubmitAddressBookII", ReplyAction="http://tempuri.org/IAppsFunc/SubmitAddressBookIIResponse")]
        void SubmitAddressBookII(System.Guid customerToken, System.Guid receiverGuid, string firstName, string midName, string lastName, string mobile, string telHome, string telOffice, string postCode, int cityID, int districtID, string address, bool isDefault, bool isNew, string emailaddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/SubmitAddressBookII", ReplyAction="http://tempuri.org/IAppsFunc/SubmitAddressBookIIResponse")]
        System.Threading.Tasks.Task SubmitAddressBookIIAsync(System.Guid customerToken, System.Guid receiverGuid, string firstName, string midName, string lastName, string mobile, string telHome, string telOffice, string postCode, int cityID, int districtID, string address, bool isDefault, bool isNew, string emailaddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/RemoveAddessBook", ReplyAction="http://tempuri.org/IAppsFunc/RemoveAddessBookResponse")]
        void RemoveAddessBook(System.Guid customerToken, System.Guid receiverGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/RemoveAddessBook", ReplyAction="http://tempuri.org/IAppsFunc/RemoveAddessBookResponse")]
        System.Threading.Tasks.Task RemoveAddessBookAsync(System.Guid customerToken, System.Guid receiverGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PrepareOrder", ReplyAction="http://tempuri.org/IAppsFunc/PrepareOrderResponse")]
        Order PrepareOrder(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PrepareOrder", ReplyAction="http://tempuri.org/IAppsFunc/PrepareOrderResponse")]
        System.Threading.Tasks.Task<Order> PrepareOrderAsync(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PrepareOrderByOptions", ReplyAction="http://tempuri.org/IAppsFunc/PrepareOrderByOptionsResponse")]
        Order PrepareOrderByOptions(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PrepareOrderByOptions", ReplyAction="http://tempuri.org/IAppsFunc/PrepareOrderByOptionsResponse")]
        System.Threading.Tasks.Task<Order> PrepareOrderByOptionsAsync(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PrepareOrderByOptionsChannel", ReplyAction="http://tempuri.org/IAppsFunc/PrepareOrderByOptionsChannelResponse")]
        Order PrepareOrderByOptionsChannel(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey, int channelID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PrepareOrderByOptionsChannel", ReplyAction="http://tempuri.org/IAppsFunc/PrepareOrderByOptionsChannelResponse")]
        System.Threading.Tasks.Task<Order> PrepareOrderByOptionsChannelAsync(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey, int channelID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PrepareOrderByOptionsChannelShop", ReplyAction="http://tempuri.org/IAppsFunc/PrepareOrderByOptionsChannelShopResponse")]
        Order PrepareOrderByOptionsChannelShop(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey, int channelID, string shippingtype, string orderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PrepareOrderByOptionsChannelShop", ReplyAction="http://tempuri.org/IAppsFunc/PrepareOrderByOptionsChannelShopResponse")]
        System.Threading.Tasks.Task<Order> PrepareOrderByOptionsChannelShopAsync(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey, int channelID, string shippingtype, string orderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PrepareOrderByWebChoice", ReplyAction="http://tempuri.org/IAppsFunc/PrepareOrderByWebChoiceResponse")]
        string PrepareOrderByWebChoice(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PrepareOrderByWebChoice", ReplyAction="http://tempuri.org/IAppsFunc/PrepareOrderByWebChoiceResponse")]
        System.Threading.Tasks.Task<string> PrepareOrderByWebChoiceAsync(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PrepareOrderByWebChoiceShop", ReplyAction="http://tempuri.org/IAppsFunc/PrepareOrderByWebChoiceShopResponse")]
        string PrepareOrderByWebChoiceShop(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey, string shippingType, string orderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PrepareOrderByWebChoiceShop", ReplyAction="http://tempuri.org/IAppsFunc/PrepareOrderByWebChoiceShopResponse")]
        System.Threading.Tasks.Task<string> PrepareOrderByWebChoiceShopAsync(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey, string shippingType, string orderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PrepareOrderToDetail", ReplyAction="http://tempuri.org/IAppsFunc/PrepareOrderToDetailResponse")]
        OrderDetail[] PrepareOrderToDetail(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PrepareOrderToDetail", ReplyAction="http://tempuri.org/IAppsFunc/PrepareOrderToDetailResponse")]
        System.Threading.Tasks.Task<OrderDetail[]> PrepareOrderToDetailAsync(string langID, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PrepareOrderByOptionsTAW", ReplyAction="http://tempuri.org/IAppsFunc/PrepareOrderByOptionsTAWResponse")]
        Order PrepareOrderByOptionsTAW(string langID, System.Guid shopToken, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PrepareOrderByOptionsTAW", ReplyAction="http://tempuri.org/IAppsFunc/PrepareOrderByOptionsTAWResponse")]
        System.Threading.Tasks.Task<Order> PrepareOrderByOptionsTAWAsync(string langID, System.Guid shopToken, System.Guid customerToken, System.Guid machineGuid, System.Guid receiverGuid, string remark, string paymethodID, decimal points, decimal emoney, decimal cashBalance, string promotionKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PrepareOrderTAW", ReplyAction="http://tempuri.org/IAppsFunc/PrepareOrderTAWResponse")]
        string PrepareOrderTAW(string langID, System.Guid shopToken, System.Guid machineGuid, System.Guid receiverGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PrepareOrderTAW", ReplyAction="http://tempuri.org/IAppsFunc/PrepareOrderTAWResponse")]
        System.Threading.Tasks.Task<string> PrepareOrderTAWAsync(string langID, System.Guid shopToken, System.Guid machineGuid, System.Guid receiverGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PrepareOrderTAWForWebShop", ReplyAction="http://tempuri.org/IAppsFunc/PrepareOrderTAWForWebShopResponse")]
        string PrepareOrderTAWForWebShop(string langID, System.Guid shopToken, System.Guid machineGuid, System.Guid receiverGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PrepareOrderTAWForWebShop", ReplyAction="http://tempuri.org/IAppsFunc/PrepareOrderTAWForWebShopResponse")]
        System.Threading.Tasks.Task<string> PrepareOrderTAWForWebShopAsync(string langID, System.Guid shopToken, System.Guid machineGuid, System.Guid receiverGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ConfirmOrderTAWMobile", ReplyAction="http://tempuri.org/IAppsFunc/ConfirmOrderTAWMobileResponse")]
        string ConfirmOrderTAWMobile(string orderid, System.Guid orderGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ConfirmOrderTAWMobile", ReplyAction="http://tempuri.org/IAppsFunc/ConfirmOrderTAWMobileResponse")]
        System.Threading.Tasks.Task<string> ConfirmOrderTAWMobileAsync(string orderid, System.Guid orderGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PreareOrderTM", ReplyAction="http://tempuri.org/IAppsFunc/PreareOrderTMResponse")]
        Order PreareOrderTM(string langID, string username, int paymentType, System.Guid machineGuid, string firstName, string midName, string lastName, string mobile, string telhome, string teloffice, string postcode, int cityID, int districtID, string address, System.Guid orderguid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/PreareOrderTM", ReplyAction="http://tempuri.org/IAppsFunc/PreareOrderTMResponse")]
        System.Threading.Tasks.Task<Order> PreareOrderTMAsync(string langID, string username, int paymentType, System.Guid machineGuid, string firstName, string midName, string lastName, string mobile, string telhome, string teloffice, string postcode, int cityID, int districtID, string address, System.Guid orderguid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ConfirmOrder", ReplyAction="http://tempuri.org/IAppsFunc/ConfirmOrderResponse")]
        int ConfirmOrder(System.Guid customerToken, System.Guid machineGuid, string orderID, string remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ConfirmOrder", ReplyAction="http://tempuri.org/IAppsFunc/ConfirmOrderResponse")]
        System.Threading.Tasks.Task<int> ConfirmOrderAsync(System.Guid customerToken, System.Guid machineGuid, string orderID, string remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ConfirmOrderByPaymethod", ReplyAction="http://tempuri.org/IAppsFunc/ConfirmOrderByPaymethodResponse")]
        int ConfirmOrderByPaymethod(System.Guid customerToken, System.Guid machineGuid, string orderID, string remark, string paymethod);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/ConfirmOrderByPaymethod", ReplyAction="http://tempuri.org/IAppsFunc/ConfirmOrderByPaymethodResponse")]
        System.Threading.Tasks.Task<int> ConfirmOrderByPaymethodAsync(System.Guid customerToken, System.Guid machineGuid, string orderID, string remark, string paymethod);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/Sign", ReplyAction="http://tempuri.org/IAppsFunc/SignResponse")]
        string Sign(string langID, string orderid, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/Sign", ReplyAction="http://tempuri.org/IAppsFunc/SignResponse")]
        System.Threading.Tasks.Task<string> SignAsync(string langID, string orderid, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/IsVerify", ReplyAction="http://tempuri.org/IAppsFunc/IsVerifyResponse")]
        int IsVerify(string str, string langID, System.Guid customerToken, System.Guid machineGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/IsVerify", ReplyAction="http://tempuri.org/IAppsFunc/IsVerifyResponse")]
        System.Threading.Tasks.Task<int> IsVerifyAsync(string str, string langID, System.Guid customerToken, System.Guid machineGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetWapPayUrl", ReplyAction="http://tempuri.org/IAppsFunc/GetWapPayUrlResponse")]
        string GetWapPayUrl(string langID, string orderID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetWapPayUrl", ReplyAction="http://tempuri.org/IAppsFunc/GetWapPayUrlResponse")]
        System.Threading.Tasks.Task<string> GetWapPayUrlAsync(string langID, string orderID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCustomerOrders", ReplyAction="http://tempuri.org/IAppsFunc/GetCustomerOrdersResponse")]
        Order[] GetCustomerOrders(string langID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCustomerOrders", ReplyAction="http://tempuri.org/IAppsFunc/GetCustomerOrdersResponse")]
        System.Threading.Tasks.Task<Order[]> GetCustomerOrdersAsync(string langID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAllOrders", ReplyAction="http://tempuri.org/IAppsFunc/GetAllOrdersResponse")]
        Order[] GetAllOrders(string langID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetAllOrders", ReplyAction="http://tempuri.org/IAppsFunc/GetAllOrdersResponse")]
        System.Threading.Tasks.Task<Order[]> GetAllOrdersAsync(string langID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCustomerBrief", ReplyAction="http://tempuri.org/IAppsFunc/GetCustomerBriefResponse")]
        string GetCustomerBrief(System.Guid custmerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCustomerBrief", ReplyAction="http://tempuri.org/IAppsFunc/GetCustomerBriefResponse")]
        System.Threading.Tasks.Task<string> GetCustomerBriefAsync(System.Guid custmerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCustomerOrdersInMonth", ReplyAction="http://tempuri.org/IAppsFunc/GetCustomerOrdersInMonthResponse")]
        Order[] GetCustomerOrdersInMonth(string langID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCustomerOrdersInMonth", ReplyAction="http://tempuri.org/IAppsFunc/GetCustomerOrdersInMonthResponse")]
        System.Threading.Tasks.Task<Order[]> GetCustomerOrdersInMonthAsync(string langID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCustomerOrderUnFinish", ReplyAction="http://tempuri.org/IAppsFunc/GetCustomerOrderUnFinishResponse")]
        Order[] GetCustomerOrderUnFinish(string langID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCustomerOrderUnFinish", ReplyAction="http://tempuri.org/IAppsFunc/GetCustomerOrderUnFinishResponse")]
        System.Threading.Tasks.Task<Order[]> GetCustomerOrderUnFinishAsync(string langID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCustomerOrdersMonthAgo", ReplyAction="http://tempuri.org/IAppsFunc/GetCustomerOrdersMonthAgoResponse")]
        Order[] GetCustomerOrdersMonthAgo(string langID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCustomerOrdersMonthAgo", ReplyAction="http://tempuri.org/IAppsFunc/GetCustomerOrdersMonthAgoResponse")]
        System.Threading.Tasks.Task<Order[]> GetCustomerOrdersMonthAgoAsync(string langID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCustomerOrder", ReplyAction="http://tempuri.org/IAppsFunc/GetCustomerOrderResponse")]
        Order GetCustomerOrder(string langID, string orderID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetCustomerOrder", ReplyAction="http://tempuri.org/IAppsFunc/GetCustomerOrderResponse")]
        System.Threading.Tasks.Task<Order> GetCustomerOrderAsync(string langID, string orderID, System.Guid customerToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/AddSaleItem", ReplyAction="http://tempuri.org/IAppsFunc/AddSaleItemResponse")]
        int AddSaleItem(System.Guid machineGuid, System.Guid customerToken, string sku, int qty, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/AddSaleItem", ReplyAction="http://tempuri.org/IAppsFunc/AddSaleItemResponse")]
        System.Threading.Tasks.Task<int> AddSaleItemAsync(System.Guid machineGuid, System.Guid customerToken, string sku, int qty, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/RemoveItem", ReplyAction="http://tempuri.org/IAppsFunc/RemoveItemResponse")]
        int RemoveItem(System.Guid machineGuid, System.Guid customerToken, int sequence, string sku, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/RemoveItem", ReplyAction="http://tempuri.org/IAppsFunc/RemoveItemResponse")]
        System.Threading.Tasks.Task<int> RemoveItemAsync(System.Guid machineGuid, System.Guid customerToken, int sequence, string sku, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/AddSaleItemTAW", ReplyAction="http://tempuri.org/IAppsFunc/AddSaleItemTAWResponse")]
        int AddSaleItemTAW(System.Guid machineGuid, System.Guid shopToken, string sku, int qty, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/AddSaleItemTAW", ReplyAction="http://tempuri.org/IAppsFunc/AddSaleItemTAWResponse")]
        System.Threading.Tasks.Task<int> AddSaleItemTAWAsync(System.Guid machineGuid, System.Guid shopToken, string sku, int qty, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/RemoveItemTAW", ReplyAction="http://tempuri.org/IAppsFunc/RemoveItemTAWResponse")]
        int RemoveItemTAW(System.Guid machineGuid, System.Guid shopToken, int sequence, string sku, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/RemoveItemTAW", ReplyAction="http://tempuri.org/IAppsFunc/RemoveItemTAWResponse")]
        System.Threading.Tasks.Task<int> RemoveItemTAWAsync(System.Guid machineGuid, System.Guid shopToken, int sequence, string sku, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShoppingCart", ReplyAction="http://tempuri.org/IAppsFunc/GetShoppingCartResponse")]
        ShoppingCartItem[] GetShoppingCart(string langID, System.Guid customerToken, System.Guid machineGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShoppingCart", ReplyAction="http://tempuri.org/IAppsFunc/GetShoppingCartResponse")]
        System.Threading.Tasks.Task<ShoppingCartItem[]> GetShoppingCartAsync(string langID, System.Guid customerToken, System.Guid machineGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShoppingCartChannel", ReplyAction="http://tempuri.org/IAppsFunc/GetShoppingCartChannelResponse")]
        ShoppingCartItem[] GetShoppingCartChannel(string langID, System.Guid customerToken, System.Guid machineGuid, int channelID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShoppingCartChannel", ReplyAction="http://tempuri.org/IAppsFunc/GetShoppingCartChannelResponse")]
        System.Threading.Tasks.Task<ShoppingCartItem[]> GetShoppingCartChannelAsync(string langID, System.Guid customerToken, System.Guid machineGuid, int channelID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShoppingCartTAW", ReplyAction="http://tempuri.org/IAppsFunc/GetShoppingCartTAWResponse")]
        ShoppingCartItem[] GetShoppingCartTAW(string langID, System.Guid shopToken, System.Guid machineGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShoppingCartTAW", ReplyAction="http://tempuri.org/IAppsFunc/GetShoppingCartTAWResponse")]
        System.Threading.Tasks.Task<ShoppingCartItem[]> GetShoppingCartTAWAsync(string langID, System.Guid shopToken, System.Guid machineGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShoppingCartTM", ReplyAction="http://tempuri.org/IAppsFunc/GetShoppingCartTMResponse")]
        ShoppingCartItem[] GetShoppingCartTM(System.Guid ShippingCartID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShoppingCartTM", ReplyAction="http://tempuri.org/IAppsFunc/GetShoppingCartTMResponse")]
        System.Threading.Tasks.Task<ShoppingCartItem[]> GetShoppingCartTMAsync(System.Guid ShippingCartID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShoppingCartQty", ReplyAction="http://tempuri.org/IAppsFunc/GetShoppingCartQtyResponse")]
        int GetShoppingCartQty(System.Guid machineGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetShoppingCartQty", ReplyAction="http://tempuri.org/IAppsFunc/GetShoppingCartQtyResponse")]
        System.Threading.Tasks.Task<int> GetShoppingCartQtyAsync(System.Guid machineGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetTOrder", ReplyAction="http://tempuri.org/IAppsFunc/GetTOrderResponse")]
        TOrder GetTOrder(System.Guid Tid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetTOrder", ReplyAction="http://tempuri.org/IAppsFunc/GetTOrderResponse")]
        System.Threading.Tasks.Task<TOrder> GetTOrderAsync(System.Guid Tid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CleanShoppingCartTAW", ReplyAction="http://tempuri.org/IAppsFunc/CleanShoppingCartTAWResponse")]
        void CleanShoppingCartTAW(string langID, System.Guid shopToken, System.Guid machineGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CleanShoppingCartTAW", ReplyAction="http://tempuri.org/IAppsFunc/CleanShoppingCartTAWResponse")]
        System.Threading.Tasks.Task CleanShoppingCartTAWAsync(string langID, System.Guid shopToken, System.Guid machineGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CleanShoppingCartCache", ReplyAction="http://tempuri.org/IAppsFunc/CleanShoppingCartCacheResponse")]
        void CleanShoppingCartCache(string langID, System.Guid customerToken, System.Guid machineGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/CleanShoppingCartCache", ReplyAction="http://tempuri.org/IAppsFunc/CleanShoppingCartCacheResponse")]
        System.Threading.Tasks.Task CleanShoppingCartCacheAsync(string langID, System.Guid customerToken, System.Guid machineGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleBySearch", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleBySearchResponse")]
        Style[] GetStyleBySearch(string langID, System.Guid customerToken, string QueryText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleBySearch", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleBySearchResponse")]
        System.Threading.Tasks.Task<Style[]> GetStyleBySearchAsync(string langID, System.Guid customerToken, string QueryText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleBySearchByMobile", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleBySearchByMobileResponse")]
        Style[] GetStyleBySearchByMobile(string langID, System.Guid customerToken, string QueryText, string mobileType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleBySearchByMobile", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleBySearchByMobileResponse")]
        System.Threading.Tasks.Task<Style[]> GetStyleBySearchByMobileAsync(string langID, System.Guid customerToken, string QueryText, string mobileType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleByCate", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleByCateResponse")]
        Style[] GetStyleByCate(string langID, System.Guid customerToken, string cateID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleByCate", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleByCateResponse")]
        System.Threading.Tasks.Task<Style[]> GetStyleByCateAsync(string langID, System.Guid customerToken, string cateID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleByCateOutlet", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleByCateOutletResponse")]
        Style[] GetStyleByCateOutlet(string langID, System.Guid customerToken, string cateID, string genderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleByCateOutlet", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleByCateOutletResponse")]
        System.Threading.Tasks.Task<Style[]> GetStyleByCateOutletAsync(string langID, System.Guid customerToken, string cateID, string genderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleByCateOutletTAW", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleByCateOutletTAWResponse")]
        Style[] GetStyleByCateOutletTAW(string langID, System.Guid shoptoken, string cateID, string genderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleByCateOutletTAW", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleByCateOutletTAWResponse")]
        System.Threading.Tasks.Task<Style[]> GetStyleByCateOutletTAWAsync(string langID, System.Guid shoptoken, string cateID, string genderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleByCateBrand", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleByCateBrandResponse")]
        Style[] GetStyleByCateBrand(string langID, System.Guid customerToken, string cateID, string brandID, string genderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleByCateBrand", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleByCateBrandResponse")]
        System.Threading.Tasks.Task<Style[]> GetStyleByCateBrandAsync(string langID, System.Guid customerToken, string cateID, string brandID, string genderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleByCateBrandTAW", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleByCateBrandTAWResponse")]
        Style[] GetStyleByCateBrandTAW(string langID, System.Guid shoptoken, string cateID, string brandID, string genderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleByCateBrandTAW", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleByCateBrandTAWResponse")]
        System.Threading.Tasks.Task<Style[]> GetStyleByCateBrandTAWAsync(string langID, System.Guid shoptoken, string cateID, string brandID, string genderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleByCateByMobile", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleByCateByMobileResponse")]
        Style[] GetStyleByCateByMobile(string langID, System.Guid customerToken, string cateID, string mobileType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleByCateByMobile", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleByCateByMobileResponse")]
        System.Threading.Tasks.Task<Style[]> GetStyleByCateByMobileAsync(string langID, System.Guid customerToken, string cateID, string mobileType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleByCateTAW", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleByCateTAWResponse")]
        Style[] GetStyleByCateTAW(string langID, System.Guid shopToken, string cateID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleByCateTAW", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleByCateTAWResponse")]
        System.Threading.Tasks.Task<Style[]> GetStyleByCateTAWAsync(string langID, System.Guid shopToken, string cateID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleBySearchTAW", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleBySearchTAWResponse")]
        Style[] GetStyleBySearchTAW(string langID, System.Guid shopToken, string QueryText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleBySearchTAW", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleBySearchTAWResponse")]
        System.Threading.Tasks.Task<Style[]> GetStyleBySearchTAWAsync(string langID, System.Guid shopToken, string QueryText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyle", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleResponse")]
        Style GetStyle(string langID, System.Guid customerToken, string styleID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyle", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleResponse")]
        System.Threading.Tasks.Task<Style> GetStyleAsync(string langID, System.Guid customerToken, string styleID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetIsPreSale", ReplyAction="http://tempuri.org/IAppsFunc/GetIsPreSaleResponse")]
        IsPreSalesResult GetIsPreSale(string styleID, string marketID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetIsPreSale", ReplyAction="http://tempuri.org/IAppsFunc/GetIsPreSaleResponse")]
        System.Threading.Tasks.Task<IsPreSalesResult> GetIsPreSaleAsync(string styleID, string marketID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleByMobile", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleByMobileResponse")]
        Style GetStyleByMobile(string langID, System.Guid customerToken, string styleID, string mobileType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleByMobile", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleByMobileResponse")]
        System.Threading.Tasks.Task<Style> GetStyleByMobileAsync(string langID, System.Guid customerToken, string styleID, string mobileType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleTAW", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleTAWResponse")]
        Style GetStyleTAW(string langID, System.Guid shopToken, string styleID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetStyleTAW", ReplyAction="http://tempuri.org/IAppsFunc/GetStyleTAWResponse")]
        System.Threading.Tasks.Task<Style> GetStyleTAWAsync(string langID, System.Guid shopToken, string styleID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetTopicByStyle", ReplyAction="http://tempuri.org/IAppsFunc/GetTopicByStyleResponse")]
        Style GetTopicByStyle(string styleID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppsFunc/GetTopicByStyle", ReplyAction="http://tempuri.org/IAppsFunc/GetTopicByStyleResponse")]
        System.Threading.Tasks.Task<Style> GetTopicByStyleAsync(string styleID);
    }
}
