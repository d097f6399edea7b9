namespace ZENNOBEX.RefundPOS {
    using System.Data;
    using System;

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class ServiceClient : System.ServiceModel.ClientBase<ZENNOBEX.RefundPOS.IService>, ZENNOBEX.RefundPOS.IService {
    
    public ServiceClient() {
    }
    
    public ServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public ServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public ServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public ServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public string[] SearchOrder(string input, string market) {
        return base.Channel.SearchOrder(input, market);
    }
    
    public System.Threading.Tasks.Task<string[]> SearchOrderAsync(string input, string market) {
        return base.Channel.SearchOrderAsync(input, market);
    }
    
    public System.Data.DataSet GetReturnOrderDetail2(string order, string user, string market) {
        return base.Channel.GetReturnOrderDetail2(order, user, market);
    }
    
    public System.Threading.Tasks.Task<System.Data.DataSet> GetReturnOrderDetail2Async(string order, string user, string market) {
        return base.Channel.GetReturnOrderDetail2Async(order, user, market);
    }
    
    public System.Data.DataSet CheckStyleALL(string barcode, string market) {
        return base.Channel.CheckStyleALL(barcode, market);
    }
    
    public System.Threading.Tasks.Task<System.Data.DataSet> CheckStyleALLAsync(string barcode, string market) {
        return base.Channel.CheckStyleALLAsync(barcode, market);
    }
    
    public ZENNOBEX.RefundPOS.ReturnStat SaveReturnOrder(string market, string msg, string user, string crid, bool follow, string paytype) {
        return base.Channel.SaveReturnOrder(market, msg, user, crid, follow, paytype);
    }
    
    public System.Threading.Tasks.Task<ZENNOBEX.RefundPOS.ReturnStat> SaveReturnOrderAsync(string market, string msg, string user, string crid, bool follow, string paytype) {
        return base.Channel.SaveReturnOrderAsync(market, msg, user, crid, follow, paytype);
    }
    
    public ZENNOBEX.RefundPOS.ReturnStat RejectOrder(string market, string orderid, string user, string crid) {
        return base.Channel.RejectOrder(market, orderid, user, crid);
    }
    
    public System.Threading.Tasks.Task<ZENNOBEX.RefundPOS.ReturnStat> RejectOrderAsync(string market, string orderid, string user, string crid) {
        return base.Channel.RejectOrderAsync(market, orderid, user, crid);
    }
    
    public string GetSku(string skun, int type, string market) {
        return base.Channel.GetSku(skun, type, market);
    }
    
    public System.Threading.Tasks.Task<string> GetSkuAsync(string skun, int type, string market) {
        return base.Channel.GetSkuAsync(skun, type, market);
    }
    
    public System.Data.DataSet ReturnOrderString(string order, string market) {
        return base.Channel.ReturnOrderString(order, market);
    }
    
    public System.Threading.Tasks.Task<System.Data.DataSet> ReturnOrderStringAsync(string order, string market) {
        return base.Channel.ReturnOrderStringAsync(order, market);
    }
    
    public System.Data.DataSet SearchRefundTotal(System.DateTime Fdat, System.DateTime Tdat, string market) {
        return base.Channel.SearchRefundTotal(Fdat, Tdat, market);
    }
    
    public System.Threading.Tasks.Task<System.Data.DataSet> SearchRefundTotalAsync(System.DateTime Fdat, System.DateTime Tdat, string market) {
        return base.Channel.SearchRefundTotalAsync(Fdat, Tdat, market);
    }
    
    public System.Data.DataSet SearchRefundDetail(System.DateTime TDAY, string market) {
        return base.Channel.SearchRefundDetail(TDAY, market);
    }
    
    public System.Threading.Tasks.Task<System.Data.DataSet> SearchRefundDetailAsync(System.DateTime TDAY, string market) {
        return base.Channel.SearchRefundDetailAsync(TDAY, market);
    }
    
    public void VoidInvoice(string shop, string date, string crid, int invo, string user, string market) {
        base.Channel.VoidInvoice(shop, date, crid, invo, user, market);
    }
    
    public System.Threading.Tasks.Task VoidInvoiceAsync(string shop, string date, string crid, int invo, string user, string market) {
        return base.Channel.VoidInvoiceAsync(shop, date, crid, invo, user, market);
    }
    
    public string CreateTranTxnt(string txnt, string skuns, string market) {
        return base.Channel.CreateTranTxnt(txnt, skuns, market);
    }
    
    public System.Threading.Tasks.Task<string> CreateTranTxntAsync(string txnt, string skuns, string market) {
        return base.Channel.CreateTranTxntAsync(txnt, skuns, market);
    }
    
    public System.Data.DataSet GetRefundReason() {
        return base.Channel.GetRefundReason();
    }
    
    public System.Threading.Tasks.Task<System.Data.DataSet> GetRefundReasonAsync() {
        return base.Channel.GetRefundReasonAsync();
    }
    
    public System.Data.DataSet GetOrderRemarkLog(string order, string market) {
        return base.Channel.GetOrderRemarkLog(order, market);
    }
    
    public System.Threading.Tasks.Task<System.Data.DataSet> GetOrderRemarkLogAsync(string order, string market) {
        return base.Channel.GetOrderRemarkLogAsync(order, market);
    }
    
    public System.Data.DataSet SearchRefundDetailByKey(System.DateTime date, string key, string market) {
        return base.Channel.SearchRefundDetailByKey(date, key, market);
    }
    
    public System.Threading.Tasks.Task<System.Data.DataSet> SearchRefundDetailByKeyAsync(System.DateTime date, string key, string market) {
        return base.Channel.SearchRefundDetailByKeyAsync(date, key, market);
    }
    
    public void UpdateExchangeOrderAddress(string orderid, string user, string name, string city, string post, string address, string phone, string area, string tel, string market) {
        base.Channel.UpdateExchangeOrderAddress(orderid, user, name, city, post, address, phone, area, tel, market);
    }
    
    public System.Threading.Tasks.Task UpdateExchangeOrderAddressAsync(string orderid, string user, string name, string city, string post, string address, string phone, string area, string tel, string market) {
        return base.Channel.UpdateExchangeOrderAddressAsync(orderid, user, name, city, post, address, phone, area, tel, market);
    }
    
    public string CridNo(string MachineName) {
        return base.Channel.CridNo(MachineName);
    }
    
    public System.Threading.Tasks.Task<string> CridNoAsync(string MachineName) {
        return base.Channel.CridNoAsync(MachineName);
    }
    
    public System.Data.DataSet GetPayTypesList(string market) {
        return base.Channel.GetPayTypesList(market);
    }
    
    public System.Threading.Tasks.Task<System.Data.DataSet> GetPayTypesListAsync(string market) {
        return base.Channel.GetPayTypesListAsync(market);
    }
    
    public void Saveprop(string order, string key, string values, string market) {
        base.Channel.Saveprop(order, key, values, market);
    }
    
    public System.Threading.Tasks.Task SavepropAsync(string order, string key, string values, string market) {
        return base.Channel.SavepropAsync(order, key, values, market);
    }
    
    public void saveremark(string psMakt, string psOrder, string remark) {
        base.Channel.saveremark(psMakt, psOrder, remark);
    }
    
    public System.Threading.Tasks.Task saveremarkAsync(string psMakt, string psOrder, string remark) {
        return base.Channel.saveremarkAsync(psMakt, psOrder, remark);
    }
}
}
