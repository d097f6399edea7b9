namespace ZENNOBEX.RefundPOS {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ReturnStat", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class ReturnStat : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        private string errmsgField;
        
        private bool resultField;
        
        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMemberAttribute()]
        public string errmsg {
            get {
                return this.errmsgField;
            }
            set {
                if ((object.ReferenceEquals(this.errmsgField, value) != true)) {
                    this.errmsgField = value;
                    this.RaisePropertyChanged("errmsg");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool result {
            get {
                return this.resultField;
            }
            set {
                if ((this.resultField.Equals(value) != true)) {
                    this.resultField = value;
                    this.RaisePropertyChanged("result");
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
