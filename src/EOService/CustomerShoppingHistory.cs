namespace ZENNOBEX.EOService
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.ComponentModel;

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="CustomerShoppingHistory", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [SerializableAttribute()]
    public class CustomerShoppingHistory : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private decimal AmountField;
        
        [OptionalFieldAttribute()]
        private string CridField;
        
        [OptionalFieldAttribute()]
        private System.DateTime DateField;
        
        [OptionalFieldAttribute()]
        private int InvoiceField;
        
        [OptionalFieldAttribute()]
        private string InvoiceNameField;
        
        [OptionalFieldAttribute()]
        private string ShopField;
        
        [OptionalFieldAttribute()]
        private string ShopLocalNameField;
        
        [OptionalFieldAttribute()]
        private int TotalqtyField;
        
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
        public decimal Amount
        {
            get
            {
                return this.AmountField;
            }
            set
            {
                if ((AmountField.Equals(value) != true))
                {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Crid
        {
            get
            {
                return this.CridField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CridField, value) != true))
                {
                    this.CridField = value;
                    this.RaisePropertyChanged("Crid");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.DateTime Date
        {
            get
            {
                return this.DateField;
            }
            set
            {
                if ((DateField.Equals(value) != true))
                {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int Invoice
        {
            get
            {
                return this.InvoiceField;
            }
            set
            {
                if ((InvoiceField.Equals(value) != true))
                {
                    this.InvoiceField = value;
                    this.RaisePropertyChanged("Invoice");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string InvoiceName
        {
            get
            {
                return this.InvoiceNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.InvoiceNameField, value) != true))
                {
                    this.InvoiceNameField = value;
                    this.RaisePropertyChanged("InvoiceName");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Shop
        {
            get
            {
                return this.ShopField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ShopField, value) != true))
                {
                    this.ShopField = value;
                    this.RaisePropertyChanged("Shop");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string ShopLocalName
        {
            get
            {
                return this.ShopLocalNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ShopLocalNameField, value) != true))
                {
                    this.ShopLocalNameField = value;
                    this.RaisePropertyChanged("ShopLocalName");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int Totalqty
        {
            get
            {
                return this.TotalqtyField;
            }
            set
            {
                if ((TotalqtyField.Equals(value) != true))
                {
                    this.TotalqtyField = value;
                    this.RaisePropertyChanged("Totalqty");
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
