namespace ZENNOBEX.EOService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderHeader", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class OrderHeader : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CardFeeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CashBalanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CashCouponField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CfromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CfromDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ChannelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChannelNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid CustomerGuidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerNickNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpressCompanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpressCompanyCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpressNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime FinishTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FollowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal GoodsAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal GoodsPointsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HoldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int InvoiceTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsExchangeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsRefundingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MarketField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENNOBEX.EOService.OrderDetail[] OrderDetailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrderIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENNOBEX.EOService.OrderProperty[] OrderPropertiesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENNOBEX.EOService.OrderRemark[] OrderRemarksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrderShopIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrderTcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OrderTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENNOBEX.EOService.OrderDetail[] OriginalOrderDetailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OutOfStockField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OverFlowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PaymentFeeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PaymentIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PaymentNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime PaymentTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PointRedeemCashField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PointRedeemShippingFeeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PointsCouponField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENNOBEX.EOService.Receiver ReceiverField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENNOBEX.EOService.DeliveryHearder[] SendLogField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShcridField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShidenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ShinvoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ShippingFeeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShshopField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ShtxdtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalPantStickField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalPointsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long TotalQtyField;
        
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
        public decimal CardFee {
            get {
                return this.CardFeeField;
            }
            set {
                if ((this.CardFeeField.Equals(value) != true)) {
                    this.CardFeeField = value;
                    this.RaisePropertyChanged("CardFee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CashBalance {
            get {
                return this.CashBalanceField;
            }
            set {
                if ((this.CashBalanceField.Equals(value) != true)) {
                    this.CashBalanceField = value;
                    this.RaisePropertyChanged("CashBalance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CashCoupon {
            get {
                return this.CashCouponField;
            }
            set {
                if ((this.CashCouponField.Equals(value) != true)) {
                    this.CashCouponField = value;
                    this.RaisePropertyChanged("CashCoupon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cfrom {
            get {
                return this.CfromField;
            }
            set {
                if ((object.ReferenceEquals(this.CfromField, value) != true)) {
                    this.CfromField = value;
                    this.RaisePropertyChanged("Cfrom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CfromDesc {
            get {
                return this.CfromDescField;
            }
            set {
                if ((object.ReferenceEquals(this.CfromDescField, value) != true)) {
                    this.CfromDescField = value;
                    this.RaisePropertyChanged("CfromDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Channel {
            get {
                return this.ChannelField;
            }
            set {
                if ((this.ChannelField.Equals(value) != true)) {
                    this.ChannelField = value;
                    this.RaisePropertyChanged("Channel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChannelName {
            get {
                return this.ChannelNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ChannelNameField, value) != true)) {
                    this.ChannelNameField = value;
                    this.RaisePropertyChanged("ChannelName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreateTime {
            get {
                return this.CreateTimeField;
            }
            set {
                if ((this.CreateTimeField.Equals(value) != true)) {
                    this.CreateTimeField = value;
                    this.RaisePropertyChanged("CreateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Currency {
            get {
                return this.CurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrencyField, value) != true)) {
                    this.CurrencyField = value;
                    this.RaisePropertyChanged("Currency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid CustomerGuid {
            get {
                return this.CustomerGuidField;
            }
            set {
                if ((this.CustomerGuidField.Equals(value) != true)) {
                    this.CustomerGuidField = value;
                    this.RaisePropertyChanged("CustomerGuid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerNickName {
            get {
                return this.CustomerNickNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerNickNameField, value) != true)) {
                    this.CustomerNickNameField = value;
                    this.RaisePropertyChanged("CustomerNickName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpressCompany {
            get {
                return this.ExpressCompanyField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpressCompanyField, value) != true)) {
                    this.ExpressCompanyField = value;
                    this.RaisePropertyChanged("ExpressCompany");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpressCompanyCode {
            get {
                return this.ExpressCompanyCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpressCompanyCodeField, value) != true)) {
                    this.ExpressCompanyCodeField = value;
                    this.RaisePropertyChanged("ExpressCompanyCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpressNo {
            get {
                return this.ExpressNoField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpressNoField, value) != true)) {
                    this.ExpressNoField = value;
                    this.RaisePropertyChanged("ExpressNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FinishTime {
            get {
                return this.FinishTimeField;
            }
            set {
                if ((this.FinishTimeField.Equals(value) != true)) {
                    this.FinishTimeField = value;
                    this.RaisePropertyChanged("FinishTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Follow {
            get {
                return this.FollowField;
            }
            set {
                if ((object.ReferenceEquals(this.FollowField, value) != true)) {
                    this.FollowField = value;
                    this.RaisePropertyChanged("Follow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal GoodsAmount {
            get {
                return this.GoodsAmountField;
            }
            set {
                if ((this.GoodsAmountField.Equals(value) != true)) {
                    this.GoodsAmountField = value;
                    this.RaisePropertyChanged("GoodsAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal GoodsPoints {
            get {
                return this.GoodsPointsField;
            }
            set {
                if ((this.GoodsPointsField.Equals(value) != true)) {
                    this.GoodsPointsField = value;
                    this.RaisePropertyChanged("GoodsPoints");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hold {
            get {
                return this.HoldField;
            }
            set {
                if ((object.ReferenceEquals(this.HoldField, value) != true)) {
                    this.HoldField = value;
                    this.RaisePropertyChanged("Hold");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int InvoiceType {
            get {
                return this.InvoiceTypeField;
            }
            set {
                if ((this.InvoiceTypeField.Equals(value) != true)) {
                    this.InvoiceTypeField = value;
                    this.RaisePropertyChanged("InvoiceType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsExchange {
            get {
                return this.IsExchangeField;
            }
            set {
                if ((object.ReferenceEquals(this.IsExchangeField, value) != true)) {
                    this.IsExchangeField = value;
                    this.RaisePropertyChanged("IsExchange");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsRefunding {
            get {
                return this.IsRefundingField;
            }
            set {
                if ((object.ReferenceEquals(this.IsRefundingField, value) != true)) {
                    this.IsRefundingField = value;
                    this.RaisePropertyChanged("IsRefunding");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Location {
            get {
                return this.LocationField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationField, value) != true)) {
                    this.LocationField = value;
                    this.RaisePropertyChanged("Location");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Market {
            get {
                return this.MarketField;
            }
            set {
                if ((object.ReferenceEquals(this.MarketField, value) != true)) {
                    this.MarketField = value;
                    this.RaisePropertyChanged("Market");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENNOBEX.EOService.OrderDetail[] OrderDetails {
            get {
                return this.OrderDetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderDetailsField, value) != true)) {
                    this.OrderDetailsField = value;
                    this.RaisePropertyChanged("OrderDetails");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderID {
            get {
                return this.OrderIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderIDField, value) != true)) {
                    this.OrderIDField = value;
                    this.RaisePropertyChanged("OrderID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENNOBEX.EOService.OrderProperty[] OrderProperties {
            get {
                return this.OrderPropertiesField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderPropertiesField, value) != true)) {
                    this.OrderPropertiesField = value;
                    this.RaisePropertyChanged("OrderProperties");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENNOBEX.EOService.OrderRemark[] OrderRemarks {
            get {
                return this.OrderRemarksField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderRemarksField, value) != true)) {
                    this.OrderRemarksField = value;
                    this.RaisePropertyChanged("OrderRemarks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderShopID {
            get {
                return this.OrderShopIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderShopIDField, value) != true)) {
                    this.OrderShopIDField = value;
                    this.RaisePropertyChanged("OrderShopID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderTcode {
            get {
                return this.OrderTcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderTcodeField, value) != true)) {
                    this.OrderTcodeField = value;
                    this.RaisePropertyChanged("OrderTcode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OrderType {
            get {
                return this.OrderTypeField;
            }
            set {
                if ((this.OrderTypeField.Equals(value) != true)) {
                    this.OrderTypeField = value;
                    this.RaisePropertyChanged("OrderType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENNOBEX.EOService.OrderDetail[] OriginalOrderDetails {
            get {
                return this.OriginalOrderDetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.OriginalOrderDetailsField, value) != true)) {
                    this.OriginalOrderDetailsField = value;
                    this.RaisePropertyChanged("OriginalOrderDetails");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OutOfStock {
            get {
                return this.OutOfStockField;
            }
            set {
                if ((object.ReferenceEquals(this.OutOfStockField, value) != true)) {
                    this.OutOfStockField = value;
                    this.RaisePropertyChanged("OutOfStock");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OverFlow {
            get {
                return this.OverFlowField;
            }
            set {
                if ((object.ReferenceEquals(this.OverFlowField, value) != true)) {
                    this.OverFlowField = value;
                    this.RaisePropertyChanged("OverFlow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PaymentFee {
            get {
                return this.PaymentFeeField;
            }
            set {
                if ((this.PaymentFeeField.Equals(value) != true)) {
                    this.PaymentFeeField = value;
                    this.RaisePropertyChanged("PaymentFee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentID {
            get {
                return this.PaymentIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentIDField, value) != true)) {
                    this.PaymentIDField = value;
                    this.RaisePropertyChanged("PaymentID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentName {
            get {
                return this.PaymentNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentNameField, value) != true)) {
                    this.PaymentNameField = value;
                    this.RaisePropertyChanged("PaymentName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PaymentTime {
            get {
                return this.PaymentTimeField;
            }
            set {
                if ((this.PaymentTimeField.Equals(value) != true)) {
                    this.PaymentTimeField = value;
                    this.RaisePropertyChanged("PaymentTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PointRedeemCash {
            get {
                return this.PointRedeemCashField;
            }
            set {
                if ((this.PointRedeemCashField.Equals(value) != true)) {
                    this.PointRedeemCashField = value;
                    this.RaisePropertyChanged("PointRedeemCash");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PointRedeemShippingFee {
            get {
                return this.PointRedeemShippingFeeField;
            }
            set {
                if ((this.PointRedeemShippingFeeField.Equals(value) != true)) {
                    this.PointRedeemShippingFeeField = value;
                    this.RaisePropertyChanged("PointRedeemShippingFee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PointsCoupon {
            get {
                return this.PointsCouponField;
            }
            set {
                if ((this.PointsCouponField.Equals(value) != true)) {
                    this.PointsCouponField = value;
                    this.RaisePropertyChanged("PointsCoupon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENNOBEX.EOService.Receiver Receiver {
            get {
                return this.ReceiverField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverField, value) != true)) {
                    this.ReceiverField = value;
                    this.RaisePropertyChanged("Receiver");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverType {
            get {
                return this.ReceiverTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverTypeField, value) != true)) {
                    this.ReceiverTypeField = value;
                    this.RaisePropertyChanged("ReceiverType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("Remark");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENNOBEX.EOService.DeliveryHearder[] SendLog {
            get {
                return this.SendLogField;
            }
            set {
                if ((object.ReferenceEquals(this.SendLogField, value) != true)) {
                    this.SendLogField = value;
                    this.RaisePropertyChanged("SendLog");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Shcrid {
            get {
                return this.ShcridField;
            }
            set {
                if ((object.ReferenceEquals(this.ShcridField, value) != true)) {
                    this.ShcridField = value;
                    this.RaisePropertyChanged("Shcrid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Shiden {
            get {
                return this.ShidenField;
            }
            set {
                if ((object.ReferenceEquals(this.ShidenField, value) != true)) {
                    this.ShidenField = value;
                    this.RaisePropertyChanged("Shiden");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Shinvo {
            get {
                return this.ShinvoField;
            }
            set {
                if ((this.ShinvoField.Equals(value) != true)) {
                    this.ShinvoField = value;
                    this.RaisePropertyChanged("Shinvo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ShippingFee {
            get {
                return this.ShippingFeeField;
            }
            set {
                if ((this.ShippingFeeField.Equals(value) != true)) {
                    this.ShippingFeeField = value;
                    this.RaisePropertyChanged("ShippingFee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Shshop {
            get {
                return this.ShshopField;
            }
            set {
                if ((object.ReferenceEquals(this.ShshopField, value) != true)) {
                    this.ShshopField = value;
                    this.RaisePropertyChanged("Shshop");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Shtxdt {
            get {
                return this.ShtxdtField;
            }
            set {
                if ((this.ShtxdtField.Equals(value) != true)) {
                    this.ShtxdtField = value;
                    this.RaisePropertyChanged("Shtxdt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusID {
            get {
                return this.StatusIDField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusIDField, value) != true)) {
                    this.StatusIDField = value;
                    this.RaisePropertyChanged("StatusID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusName {
            get {
                return this.StatusNameField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusNameField, value) != true)) {
                    this.StatusNameField = value;
                    this.RaisePropertyChanged("StatusName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalAmount {
            get {
                return this.TotalAmountField;
            }
            set {
                if ((this.TotalAmountField.Equals(value) != true)) {
                    this.TotalAmountField = value;
                    this.RaisePropertyChanged("TotalAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalPantStick {
            get {
                return this.TotalPantStickField;
            }
            set {
                if ((this.TotalPantStickField.Equals(value) != true)) {
                    this.TotalPantStickField = value;
                    this.RaisePropertyChanged("TotalPantStick");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalPoints {
            get {
                return this.TotalPointsField;
            }
            set {
                if ((this.TotalPointsField.Equals(value) != true)) {
                    this.TotalPointsField = value;
                    this.RaisePropertyChanged("TotalPoints");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long TotalQty {
            get {
                return this.TotalQtyField;
            }
            set {
                if ((this.TotalQtyField.Equals(value) != true)) {
                    this.TotalQtyField = value;
                    this.RaisePropertyChanged("TotalQty");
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
