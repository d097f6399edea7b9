namespace ZENNOBEX.EOService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TmRefund", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public class TmRefund : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENNOBEX.EOService.OrderCluster[] ClusterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreateFromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreateFromDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreatetimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DisposetimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IsWaitConfirmOrderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsalterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NewinvyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NewphotourlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NewskudescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NewskunField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OldinvyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OldphotourlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OldskudescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OldskunField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZENNOBEX.EOService.TmRefund[] OrderdetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrderidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime OvertimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RefundidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarknewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkoldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TbidField;
        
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
        public ZENNOBEX.EOService.OrderCluster[] Cluster {
            get {
                return this.ClusterField;
            }
            set {
                if ((object.ReferenceEquals(this.ClusterField, value) != true)) {
                    this.ClusterField = value;
                    this.RaisePropertyChanged("Cluster");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreateFrom {
            get {
                return this.CreateFromField;
            }
            set {
                if ((object.ReferenceEquals(this.CreateFromField, value) != true)) {
                    this.CreateFromField = value;
                    this.RaisePropertyChanged("CreateFrom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreateFromDesc {
            get {
                return this.CreateFromDescField;
            }
            set {
                if ((object.ReferenceEquals(this.CreateFromDescField, value) != true)) {
                    this.CreateFromDescField = value;
                    this.RaisePropertyChanged("CreateFromDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Createtime {
            get {
                return this.CreatetimeField;
            }
            set {
                if ((this.CreatetimeField.Equals(value) != true)) {
                    this.CreatetimeField = value;
                    this.RaisePropertyChanged("Createtime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Disposetime {
            get {
                return this.DisposetimeField;
            }
            set {
                if ((this.DisposetimeField.Equals(value) != true)) {
                    this.DisposetimeField = value;
                    this.RaisePropertyChanged("Disposetime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IsWaitConfirmOrder {
            get {
                return this.IsWaitConfirmOrderField;
            }
            set {
                if ((this.IsWaitConfirmOrderField.Equals(value) != true)) {
                    this.IsWaitConfirmOrderField = value;
                    this.RaisePropertyChanged("IsWaitConfirmOrder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Isalter {
            get {
                return this.IsalterField;
            }
            set {
                if ((object.ReferenceEquals(this.IsalterField, value) != true)) {
                    this.IsalterField = value;
                    this.RaisePropertyChanged("Isalter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Newinvy {
            get {
                return this.NewinvyField;
            }
            set {
                if ((object.ReferenceEquals(this.NewinvyField, value) != true)) {
                    this.NewinvyField = value;
                    this.RaisePropertyChanged("Newinvy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Newphotourl {
            get {
                return this.NewphotourlField;
            }
            set {
                if ((object.ReferenceEquals(this.NewphotourlField, value) != true)) {
                    this.NewphotourlField = value;
                    this.RaisePropertyChanged("Newphotourl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Newskudesc {
            get {
                return this.NewskudescField;
            }
            set {
                if ((object.ReferenceEquals(this.NewskudescField, value) != true)) {
                    this.NewskudescField = value;
                    this.RaisePropertyChanged("Newskudesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Newskun {
            get {
                return this.NewskunField;
            }
            set {
                if ((object.ReferenceEquals(this.NewskunField, value) != true)) {
                    this.NewskunField = value;
                    this.RaisePropertyChanged("Newskun");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Oldinvy {
            get {
                return this.OldinvyField;
            }
            set {
                if ((object.ReferenceEquals(this.OldinvyField, value) != true)) {
                    this.OldinvyField = value;
                    this.RaisePropertyChanged("Oldinvy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Oldphotourl {
            get {
                return this.OldphotourlField;
            }
            set {
                if ((object.ReferenceEquals(this.OldphotourlField, value) != true)) {
                    this.OldphotourlField = value;
                    this.RaisePropertyChanged("Oldphotourl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Oldskudesc {
            get {
                return this.OldskudescField;
            }
            set {
                if ((object.ReferenceEquals(this.OldskudescField, value) != true)) {
                    this.OldskudescField = value;
                    this.RaisePropertyChanged("Oldskudesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Oldskun {
            get {
                return this.OldskunField;
            }
            set {
                if ((object.ReferenceEquals(this.OldskunField, value) != true)) {
                    this.OldskunField = value;
                    this.RaisePropertyChanged("Oldskun");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZENNOBEX.EOService.TmRefund[] Orderdetail {
            get {
                return this.OrderdetailField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderdetailField, value) != true)) {
                    this.OrderdetailField = value;
                    this.RaisePropertyChanged("Orderdetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Orderid {
            get {
                return this.OrderidField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderidField, value) != true)) {
                    this.OrderidField = value;
                    this.RaisePropertyChanged("Orderid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Overtime {
            get {
                return this.OvertimeField;
            }
            set {
                if ((this.OvertimeField.Equals(value) != true)) {
                    this.OvertimeField = value;
                    this.RaisePropertyChanged("Overtime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Price {
            get {
                return this.PriceField;
            }
            set {
                if ((this.PriceField.Equals(value) != true)) {
                    this.PriceField = value;
                    this.RaisePropertyChanged("Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Qty {
            get {
                return this.QtyField;
            }
            set {
                if ((this.QtyField.Equals(value) != true)) {
                    this.QtyField = value;
                    this.RaisePropertyChanged("Qty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Refundid {
            get {
                return this.RefundidField;
            }
            set {
                if ((object.ReferenceEquals(this.RefundidField, value) != true)) {
                    this.RefundidField = value;
                    this.RaisePropertyChanged("Refundid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Remarkid {
            get {
                return this.RemarkidField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkidField, value) != true)) {
                    this.RemarkidField = value;
                    this.RaisePropertyChanged("Remarkid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Remarknew {
            get {
                return this.RemarknewField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarknewField, value) != true)) {
                    this.RemarknewField = value;
                    this.RaisePropertyChanged("Remarknew");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Remarkold {
            get {
                return this.RemarkoldField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkoldField, value) != true)) {
                    this.RemarkoldField = value;
                    this.RaisePropertyChanged("Remarkold");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusDesc {
            get {
                return this.StatusDescField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusDescField, value) != true)) {
                    this.StatusDescField = value;
                    this.RaisePropertyChanged("StatusDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tbid {
            get {
                return this.TbidField;
            }
            set {
                if ((object.ReferenceEquals(this.TbidField, value) != true)) {
                    this.TbidField = value;
                    this.RaisePropertyChanged("Tbid");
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
