namespace ZENNOBEX.EOService
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.ComponentModel;

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="FollowOrderDetail", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [SerializableAttribute()]
    public class FollowOrderDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string AddressField;
        
        [OptionalFieldAttribute()]
        private string AmountField;
        
        [OptionalFieldAttribute()]
        private string BrandIDField;
        
        [OptionalFieldAttribute()]
        private string CompleteDateField;
        
        [OptionalFieldAttribute()]
        private string CustomerGUIDField;
        
        [OptionalFieldAttribute()]
        private string DateField;
        
        [OptionalFieldAttribute()]
        private string ErrorBitField;
        
        [OptionalFieldAttribute()]
        private string ErrorDescField;
        
        [OptionalFieldAttribute()]
        private string ExpressCompanyField;
        
        [OptionalFieldAttribute()]
        private string HoldField;
        
        [OptionalFieldAttribute()]
        private string IdentifierColorField;
        
        [OptionalFieldAttribute()]
        private string InvoiceField;
        
        [OptionalFieldAttribute()]
        private string LocationField;
        
        [OptionalFieldAttribute()]
        private string LocationStatusField;
        
        [OptionalFieldAttribute()]
        private string MarketIDField;
        
        [OptionalFieldAttribute()]
        private string OrderIDField;
        
        [OptionalFieldAttribute()]
        private string OrderStatusField;
        
        [OptionalFieldAttribute()]
        private string OrderTypeField;
        
        [OptionalFieldAttribute()]
        private string ParentOrderIDField;
        
        [OptionalFieldAttribute()]
        private string PayMethodField;
        
        [OptionalFieldAttribute()]
        private string PaymentDateField;
        
        [OptionalFieldAttribute()]
        private string QtyField;
        
        [OptionalFieldAttribute()]
        private string ReceiverField;
        
        [OptionalFieldAttribute()]
        private string RemarkField;
        
        [OptionalFieldAttribute()]
        private string ShippingSlipField;
        
        [OptionalFieldAttribute()]
        private string StatusField;
        
        [OptionalFieldAttribute()]
        private string UserNameField;
        
        [OptionalFieldAttribute()]
        private string WWSCustomerGUIDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Address
        {
            get
            {
                return this.AddressField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AddressField, value) != true))
                {
                    this.AddressField = value;
                    this.RaisePropertyChanged("Address");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Amount
        {
            get
            {
                return this.AmountField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AmountField, value) != true))
                {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string BrandID
        {
            get
            {
                return this.BrandIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.BrandIDField, value) != true))
                {
                    this.BrandIDField = value;
                    this.RaisePropertyChanged("BrandID");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CompleteDate
        {
            get
            {
                return this.CompleteDateField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CompleteDateField, value) != true))
                {
                    this.CompleteDateField = value;
                    this.RaisePropertyChanged("CompleteDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CustomerGUID
        {
            get
            {
                return this.CustomerGUIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CustomerGUIDField, value) != true))
                {
                    this.CustomerGUIDField = value;
                    this.RaisePropertyChanged("CustomerGUID");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Date
        {
            get
            {
                return this.DateField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DateField, value) != true))
                {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string ErrorBit
        {
            get
            {
                return this.ErrorBitField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ErrorBitField, value) != true))
                {
                    this.ErrorBitField = value;
                    this.RaisePropertyChanged("ErrorBit");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string ErrorDesc
        {
            get
            {
                return this.ErrorDescField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ErrorDescField, value) != true))
                {
                    this.ErrorDescField = value;
                    this.RaisePropertyChanged("ErrorDesc");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string ExpressCompany
        {
            get
            {
                return this.ExpressCompanyField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ExpressCompanyField, value) != true))
                {
                    this.ExpressCompanyField = value;
                    this.RaisePropertyChanged("ExpressCompany");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Hold
        {
            get
            {
                return this.HoldField;
            }
            set
            {
                if ((object.ReferenceEquals(this.HoldField, value) != true))
                {
                    this.HoldField = value;
                    this.RaisePropertyChanged("Hold");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string IdentifierColor
        {
            get
            {
                return this.IdentifierColorField;
            }
            set
            {
                if ((object.ReferenceEquals(this.IdentifierColorField, value) != true))
                {
                    this.IdentifierColorField = value;
                    this.RaisePropertyChanged("IdentifierColor");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Invoice
        {
            get
            {
                return this.InvoiceField;
            }
            set
            {
                if ((object.ReferenceEquals(this.InvoiceField, value) != true))
                {
                    this.InvoiceField = value;
                    this.RaisePropertyChanged("Invoice");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Location
        {
            get
            {
                return this.LocationField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LocationField, value) != true))
                {
                    this.LocationField = value;
                    this.RaisePropertyChanged("Location");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string LocationStatus
        {
            get
            {
                return this.LocationStatusField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LocationStatusField, value) != true))
                {
                    this.LocationStatusField = value;
                    this.RaisePropertyChanged("LocationStatus");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string MarketID
        {
            get
            {
                return this.MarketIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.MarketIDField, value) != true))
                {
                    this.MarketIDField = value;
                    this.RaisePropertyChanged("MarketID");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string OrderID
        {
            get
            {
                return this.OrderIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.OrderIDField, value) != true))
                {
                    this.OrderIDField = value;
                    this.RaisePropertyChanged("OrderID");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string OrderStatus
        {
            get
            {
                return this.OrderStatusField;
            }
            set
            {
                if ((object.ReferenceEquals(this.OrderStatusField, value) != true))
                {
                    this.OrderStatusField = value;
                    this.RaisePropertyChanged("OrderStatus");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string OrderType
        {
            get
            {
                return this.OrderTypeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.OrderTypeField, value) != true))
                {
                    this.OrderTypeField = value;
                    this.RaisePropertyChanged("OrderType");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string ParentOrderID
        {
            get
            {
                return this.ParentOrderIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ParentOrderIDField, value) != true))
                {
                    this.ParentOrderIDField = value;
                    this.RaisePropertyChanged("ParentOrderID");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string PayMethod
        {
            get
            {
                return this.PayMethodField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PayMethodField, value) != true))
                {
                    this.PayMethodField = value;
                    this.RaisePropertyChanged("PayMethod");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string PaymentDate
        {
            get
            {
                return this.PaymentDateField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PaymentDateField, value) != true))
                {
                    this.PaymentDateField = value;
                    this.RaisePropertyChanged("PaymentDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Qty
        {
            get
            {
                return this.QtyField;
            }
            set
            {
                if ((object.ReferenceEquals(this.QtyField, value) != true))
                {
                    this.QtyField = value;
                    this.RaisePropertyChanged("Qty");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Receiver
        {
            get
            {
                return this.ReceiverField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ReceiverField, value) != true))
                {
                    this.ReceiverField = value;
                    this.RaisePropertyChanged("Receiver");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Remark
        {
            get
            {
                return this.RemarkField;
            }
            set
            {
                if ((object.ReferenceEquals(this.RemarkField, value) != true))
                {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("Remark");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string ShippingSlip
        {
            get
            {
                return this.ShippingSlipField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ShippingSlipField, value) != true))
                {
                    this.ShippingSlipField = value;
                    this.RaisePropertyChanged("ShippingSlip");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Status
        {
            get
            {
                return this.StatusField;
            }
            set
            {
                if ((object.ReferenceEquals(this.StatusField, value) != true))
                {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return this.UserNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UserNameField, value) != true))
                {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string WWSCustomerGUID
        {
            get
            {
                return this.WWSCustomerGUIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.WWSCustomerGUIDField, value) != true))
                {
                    this.WWSCustomerGUIDField = value;
                    this.RaisePropertyChanged("WWSCustomerGUID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
