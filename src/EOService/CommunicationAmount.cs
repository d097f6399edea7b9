namespace ZENNOBEX.EOService
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.ComponentModel;

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="CommunicationAmount", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [SerializableAttribute()]
    public class CommunicationAmount : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private int ChatCountField;
        
        [OptionalFieldAttribute()]
        private int CommunicationCountField;
        
        [OptionalFieldAttribute()]
        private int EmailCountField;
        
        [OptionalFieldAttribute()]
        private int PhoneCountField;
        
        [OptionalFieldAttribute()]
        private int SmsCountField;
        
        [OptionalFieldAttribute()]
        private int WeixinCountField;
        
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
        public int ChatCount
        {
            get
            {
                return this.ChatCountField;
            }
            set
            {
                if ((ChatCountField.Equals(value) != true))
                {
                    this.ChatCountField = value;
                    this.RaisePropertyChanged("ChatCount");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int CommunicationCount
        {
            get
            {
                return this.CommunicationCountField;
            }
            set
            {
                if ((CommunicationCountField.Equals(value) != true))
                {
                    this.CommunicationCountField = value;
                    this.RaisePropertyChanged("CommunicationCount");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int EmailCount
        {
            get
            {
                return this.EmailCountField;
            }
            set
            {
                if ((EmailCountField.Equals(value) != true))
                {
                    this.EmailCountField = value;
                    this.RaisePropertyChanged("EmailCount");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int PhoneCount
        {
            get
            {
                return this.PhoneCountField;
            }
            set
            {
                if ((PhoneCountField.Equals(value) != true))
                {
                    this.PhoneCountField = value;
                    this.RaisePropertyChanged("PhoneCount");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int SmsCount
        {
            get
            {
                return this.SmsCountField;
            }
            set
            {
                if ((SmsCountField.Equals(value) != true))
                {
                    this.SmsCountField = value;
                    this.RaisePropertyChanged("SmsCount");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int WeixinCount
        {
            get
            {
                return this.WeixinCountField;
            }
            set
            {
                if ((WeixinCountField.Equals(value) != true))
                {
                    this.WeixinCountField = value;
                    this.RaisePropertyChanged("WeixinCount");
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
