namespace ZENNOBEX.EOService
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.ComponentModel;

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="CommunicationHistory", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [SerializableAttribute()]
    public class CommunicationHistory : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string CommunicationIDField;
        
        [OptionalFieldAttribute()]
        private System.DateTime DateField;
        
        [OptionalFieldAttribute()]
        private string DetailField;
        
        [OptionalFieldAttribute()]
        private int NumberField;
        
        [OptionalFieldAttribute()]
        private string PurposeField;
        
        [OptionalFieldAttribute()]
        private string StatementIDField;
        
        [OptionalFieldAttribute()]
        private string TypeField;
        
        [OptionalFieldAttribute()]
        private string WXIDField;
        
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
        public string CommunicationID
        {
            get
            {
                return this.CommunicationIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CommunicationIDField, value) != true))
                {
                    this.CommunicationIDField = value;
                    this.RaisePropertyChanged("CommunicationID");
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
        public string Detail
        {
            get
            {
                return this.DetailField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DetailField, value) != true))
                {
                    this.DetailField = value;
                    this.RaisePropertyChanged("Detail");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int Number
        {
            get
            {
                return this.NumberField;
            }
            set
            {
                if ((NumberField.Equals(value) != true))
                {
                    this.NumberField = value;
                    this.RaisePropertyChanged("Number");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Purpose
        {
            get
            {
                return this.PurposeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PurposeField, value) != true))
                {
                    this.PurposeField = value;
                    this.RaisePropertyChanged("Purpose");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string StatementID
        {
            get
            {
                return this.StatementIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.StatementIDField, value) != true))
                {
                    this.StatementIDField = value;
                    this.RaisePropertyChanged("StatementID");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Type
        {
            get
            {
                return this.TypeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TypeField, value) != true))
                {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string WXID
        {
            get
            {
                return this.WXIDField;
            }
            set
            {
                if ((object.ReferenceEquals(this.WXIDField, value) != true))
                {
                    this.WXIDField = value;
                    this.RaisePropertyChanged("WXID");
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
