/*
 * Data-contract classes whose properties raise change notifications for WPF bindings. Every class
 * keeps unknown incoming elements in ExtensionData. Each DataMember setter raises PropertyChanged
 * through the class's own RaisePropertyChanged, synchronously on the thread that assigns the
 * value. The serializer fills members through those same setters, before any listener can
 * subscribe to the new instance. The only class that refers to another is WebChat_Header, whose
 * Details array holds WebChat_Detail objects; no state is shared between instances.
 */
namespace ZENNOBEX.EOService {
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CommunicationChat", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class CommunicationChat : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// NonSerialized keeps this field out of the runtime serialization that [Serializable]
        /// enables; the data contract serializer reaches the data through the ExtensionData
        /// property instead.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        /// <summary>
        /// Assigning ExtensionData raises no PropertyChanged, unlike the DataMember setters, so
        /// bindings do not see it change.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        /// <summary>
        /// CommunicationChat declares no DataMember, so all data received for it is held in
        /// ExtensionData.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The handler is copied to a local before the null test, so a handler removed on another
        /// thread between the test and the call cannot cause a NullReferenceException. With no
        /// subscribers, the call does nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CommunicationCluster", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class CommunicationCluster : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        /// <summary>
        /// Holds any child element whose name matches none of ClusterID, Group, Name, Stat or
        /// TagID.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        /// <summary>
        /// Handlers run synchronously inside the setter, so an exception thrown by a handler
        /// propagates out of the property assignment after the new value is already stored.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Protected and non-virtual, and each class in this file has its own copy, so a change to
        /// how events are raised has to be made in every class.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        /// <summary>
        /// An element missing from the message leaves this int at 0, which cannot be told apart
        /// from a 0 that was sent.
        /// </summary>
        private int ClusterIDField;
        /// <summary>
        /// Each setter stores the value and then raises PropertyChanged with the literal property
        /// name. There is no equality check, so assigning the same value again still notifies. The
        /// string must match the property name exactly, or bindings will not refresh.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int ClusterID { get { return this.ClusterIDField; } set { this.ClusterIDField = value; this.RaisePropertyChanged("ClusterID"); } }
        private string GroupField;
        /// <summary>
        /// A DataMember with no Name uses the property name as the element name, so renaming Group
        /// changes what the service must send.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Group { get { return this.GroupField; } set { this.GroupField = value; this.RaisePropertyChanged("Group"); } }
        private string NameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get { return this.NameField; } set { this.NameField = value; this.RaisePropertyChanged("Name"); } }
        private string StatField;
        /// <summary>
        /// Stat holds text, not a number, so comparing it with other status values is a string
        /// comparison, case-sensitive unless the caller says otherwise.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Stat { get { return this.StatField; } set { this.StatField = value; this.RaisePropertyChanged("Stat"); } }
        private string TagIDField;
        /// <summary>
        /// TagID is a string here but an int in PurposeTag; this code does nothing to relate the
        /// two.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string TagID { get { return this.TagIDField; } set { this.TagIDField = value; this.RaisePropertyChanged("TagID"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CommunicationDetail", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class CommunicationDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        /// <summary>
        /// Declared order differs from wire order: the serializer sorts members by name and emits
        /// Brief, CommunicationID, CustomerID, CustomerPhone, OperatorName, OrderID, Status,
        /// StatusUser.
        /// </summary>
        private string BriefField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Brief { get { return this.BriefField; } set { this.BriefField = value; this.RaisePropertyChanged("Brief"); } }
        /// <summary>
        /// A Guid member serializes as its text form. A missing element leaves Guid.Empty, and text
        /// that is not a valid GUID makes deserialization throw.
        /// </summary>
        private System.Guid CustomerIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public System.Guid CustomerID { get { return this.CustomerIDField; } set { this.CustomerIDField = value; this.RaisePropertyChanged("CustomerID"); } }
        private string OrderIDField;
        /// <summary>
        /// OrderID is a string, like OrderID in EOEntity.Remark and Refund, so values can be copied
        /// across without conversion.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string OrderID { get { return this.OrderIDField; } set { this.OrderIDField = value; this.RaisePropertyChanged("OrderID"); } }
        /// <summary>
        /// Typed Guid here, while CommunicationStranger declares CommunicationID as a string, so
        /// moving values between them needs a conversion such as ToString or Guid.Parse.
        /// </summary>
        private System.Guid CommunicationIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public System.Guid CommunicationID { get { return this.CommunicationIDField; } set { this.CommunicationIDField = value; this.RaisePropertyChanged("CommunicationID"); } }
        private string CustomerPhoneField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string CustomerPhone { get { return this.CustomerPhoneField; } set { this.CustomerPhoneField = value; this.RaisePropertyChanged("CustomerPhone"); } }
        private string OperatorNameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string OperatorName { get { return this.OperatorNameField; } set { this.OperatorNameField = value; this.RaisePropertyChanged("OperatorName"); } }
        /// <summary>
        /// Status is a free string; nothing here restricts its value, and null is accepted and
        /// still raises PropertyChanged.
        /// </summary>
        private string StatusField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Status { get { return this.StatusField; } set { this.StatusField = value; this.RaisePropertyChanged("Status"); } }
        /// <summary>
        /// StatusUser changes independently of Status; setting one raises PropertyChanged only for
        /// its own name, so a binding that shows both refreshes each separately.
        /// </summary>
        private string StatusUserField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string StatusUser { get { return this.StatusUserField; } set { this.StatusUserField = value; this.RaisePropertyChanged("StatusUser"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CommunicationEmail", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class CommunicationEmail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string SubjectField;
        /// <summary>
        /// Subject is this contract's only member; any other element received for it is kept in
        /// ExtensionData and written back on serialization.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Subject { get { return this.SubjectField; } set { this.SubjectField = value; this.RaisePropertyChanged("Subject"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CommunicationPhone", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class CommunicationPhone : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string PathField;
        /// <summary>
        /// A plain string with no checking; an absent element leaves it null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Path { get { return this.PathField; } set { this.PathField = value; this.RaisePropertyChanged("Path"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CommunicationSMS", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class CommunicationSMS : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string SMSField;
        /// <summary>
        /// SMS is also the element name on the wire, matched case-sensitively, so an element named
        /// Sms would go to ExtensionData instead.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string SMS { get { return this.SMSField; } set { this.SMSField = value; this.RaisePropertyChanged("SMS"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CommunicationStranger", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class CommunicationStranger : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string CommunicationIDField;
        /// <summary>
        /// CommunicationID is a string here, so any text deserializes, including text that would
        /// not parse as a GUID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string CommunicationID { get { return this.CommunicationIDField; } set { this.CommunicationIDField = value; this.RaisePropertyChanged("CommunicationID"); } }
        private System.DateTime DateField;
        /// <summary>
        /// A DateTime is written with its Kind: a Local value carries an offset, a Utc value a Z
        /// suffix and an Unspecified value neither, so the same clock time can produce different
        /// text. A missing element leaves DateTime.MinValue.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Date { get { return this.DateField; } set { this.DateField = value; this.RaisePropertyChanged("Date"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CommunicationWX", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class CommunicationWX : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This contract declares no DataMember. RaisePropertyChanged is protected, so a subclass
        /// can raise the event for properties it adds.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FollowSearchResult", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class FollowSearchResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string BrandIDField;
        /// <summary>
        /// The IDs here are strings, not Guid or int, so leading zeros and letter case survive
        /// exactly as sent, and comparisons are textual.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string BrandID { get { return this.BrandIDField; } set { this.BrandIDField = value; this.RaisePropertyChanged("BrandID"); } }
        private string CustomerGUIDField;
        /// <summary>
        /// CustomerGUID is a string, unlike CommunicationDetail.CustomerID, which is a Guid;
        /// comparing the two needs a conversion, and string comparison is case-sensitive by
        /// default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string CustomerGUID { get { return this.CustomerGUIDField; } set { this.CustomerGUIDField = value; this.RaisePropertyChanged("CustomerGUID"); } }
        private string FollowIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string FollowID { get { return this.FollowIDField; } set { this.FollowIDField = value; this.RaisePropertyChanged("FollowID"); } }
        private string MarketIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string MarketID { get { return this.MarketIDField; } set { this.MarketIDField = value; this.RaisePropertyChanged("MarketID"); } }
        private string StatusBitField;
        /// <summary>
        /// StatusBit and TypeBit are kept as text and never parsed here, so comparing them with
        /// FollowStatus.Bit or FollowType.Bit is a plain string comparison.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string StatusBit { get { return this.StatusBitField; } set { this.StatusBitField = value; this.RaisePropertyChanged("StatusBit"); } }
        private string TypeBitField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string TypeBit { get { return this.TypeBitField; } set { this.TypeBitField = value; this.RaisePropertyChanged("TypeBit"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FollowStatus", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class FollowStatus : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string BitField;
        /// <summary>
        /// Bit and Desc pair a code string with a text. FollowType has the same members, yet the
        /// two are distinct contracts and types, and one cannot be assigned to the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Bit { get { return this.BitField; } set { this.BitField = value; this.RaisePropertyChanged("Bit"); } }
        private string DescField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Desc { get { return this.DescField; } set { this.DescField = value; this.RaisePropertyChanged("Desc"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FollowType", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class FollowType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string BitField;
        /// <summary>
        /// Wire order is Bit then Desc, here and in FollowStatus, because the names sort that way.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Bit { get { return this.BitField; } set { this.BitField = value; this.RaisePropertyChanged("Bit"); } }
        private string DescField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Desc { get { return this.DescField; } set { this.DescField = value; this.RaisePropertyChanged("Desc"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PurposeTag", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class PurposeTag : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private int TagIDField;
        /// <summary>
        /// An element whose text is not an integer makes deserialization throw, while a missing one
        /// leaves 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int TagID { get { return this.TagIDField; } set { this.TagIDField = value; this.RaisePropertyChanged("TagID"); } }
        private string TagNameField;
        /// <summary>
        /// Wire order is TagID then TagName; TagName is left null when its element is absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string TagName { get { return this.TagNameField; } set { this.TagNameField = value; this.RaisePropertyChanged("TagName"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="WebChat_Detail", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class WebChat_Detail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        /// <summary>
        /// Wire order for this class is HeadImg, Inout, MediaPath, MediaType, Message, MessageFrom,
        /// MessageTime, NickName, OperatorID, OperatorName, UnionID, regardless of declaration
        /// order.
        /// </summary>
        private string HeadImgField;
        /// <summary>
        /// This class spells the member HeadImg and WebChat_UserInfo spells it Headimg; element
        /// names are case-sensitive, so each contract expects its own spelling.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string HeadImg { get { return this.HeadImgField; } set { this.HeadImgField = value; this.RaisePropertyChanged("HeadImg"); } }
        private string InoutField;
        /// <summary>
        /// Inout, MediaType and MessageFrom are free strings; nothing in this class limits them to
        /// a fixed set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Inout { get { return this.InoutField; } set { this.InoutField = value; this.RaisePropertyChanged("Inout"); } }
        private string MediaPathField;
        /// <summary>
        /// MediaPath is stored as given; this class neither resolves nor checks it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string MediaPath { get { return this.MediaPathField; } set { this.MediaPathField = value; this.RaisePropertyChanged("MediaPath"); } }
        private string MediaTypeField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string MediaType { get { return this.MediaTypeField; } set { this.MediaTypeField = value; this.RaisePropertyChanged("MediaType"); } }
        private string MessageField;
        /// <summary>
        /// Message and MediaPath are separate members, and nothing here enforces which one is
        /// filled for a given MediaType.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Message { get { return this.MessageField; } set { this.MessageField = value; this.RaisePropertyChanged("Message"); } }
        private System.DateTime MessageTimeField;
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime MessageTime { get { return this.MessageTimeField; } set { this.MessageTimeField = value; this.RaisePropertyChanged("MessageTime"); } }
        private string NickNameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string NickName { get { return this.NickNameField; } set { this.NickNameField = value; this.RaisePropertyChanged("NickName"); } }
        private int OperatorIDField;
        /// <summary>
        /// OperatorID is an int while OperatorName is a string. They are set independently, and
        /// changing one does not update the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int OperatorID { get { return this.OperatorIDField; } set { this.OperatorIDField = value; this.RaisePropertyChanged("OperatorID"); } }
        private string MessageFromField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string MessageFrom { get { return this.MessageFromField; } set { this.MessageFromField = value; this.RaisePropertyChanged("MessageFrom"); } }
        private string OperatorNameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string OperatorName { get { return this.OperatorNameField; } set { this.OperatorNameField = value; this.RaisePropertyChanged("OperatorName"); } }
        private string UnionIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string UnionID { get { return this.UnionIDField; } set { this.UnionIDField = value; this.RaisePropertyChanged("UnionID"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="WebChat_Header", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class WebChat_Header : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// ExtensionData on the header covers only the header's own unknown elements; each
        /// WebChat_Detail in Details keeps the unknown elements of its own element.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        /// <summary>
        /// Listeners on the header hear only about Details being replaced; to follow edits to
        /// individual messages they must subscribe to each WebChat_Detail's own PropertyChanged.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        /// <summary>
        /// An absent Details element leaves the field null, not an empty array, so code that
        /// enumerates it must handle null.
        /// </summary>
        private WebChat_Detail[] DetailsField;
        /// <summary>
        /// Only assigning a new array raises PropertyChanged for Details. Writing into an array
        /// slot raises nothing, so bindings to Details refresh only when a new array is assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public WebChat_Detail[] Details { get { return this.DetailsField; } set { this.DetailsField = value; this.RaisePropertyChanged("Details"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="WebChat_Receive", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class WebChat_Receive : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        /// <summary>
        /// Elements received for this contract other than OpenID end up here and are written back
        /// if the object is serialized again.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string OpenIDField;
        /// <summary>
        /// OpenID is the only member. WebChat_UserInfo has a string member with the same name, so a
        /// value can be copied between them directly, though the two contracts are separate types.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string OpenID { get { return this.OpenIDField; } set { this.OpenIDField = value; this.RaisePropertyChanged("OpenID"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="WebChat_ShortcutMsg", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class WebChat_ShortcutMsg : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string TxtField;
        /// <summary>
        /// Txt is the only data member. A null value is written as an element marked nil rather
        /// than left out, because EmitDefaultValue is not turned off.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Txt { get { return this.TxtField; } set { this.TxtField = value; this.RaisePropertyChanged("Txt"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="WebChat_UserInfo", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class WebChat_UserInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        /// <summary>
        /// Wire order is Address, EshopID, Headimg, Mobile, Nickname, OpenID, Username, which here
        /// matches declaration order.
        /// </summary>
        private string AddressField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Address { get { return this.AddressField; } set { this.AddressField = value; this.RaisePropertyChanged("Address"); } }
        private string EshopIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string EshopID { get { return this.EshopIDField; } set { this.EshopIDField = value; this.RaisePropertyChanged("EshopID"); } }
        private string HeadimgField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Headimg { get { return this.HeadimgField; } set { this.HeadimgField = value; this.RaisePropertyChanged("Headimg"); } }
        private string MobileField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Mobile { get { return this.MobileField; } set { this.MobileField = value; this.RaisePropertyChanged("Mobile"); } }
        private string NicknameField;
        /// <summary>
        /// Nickname here and NickName in WebChat_Detail differ in case, so each contract maps only
        /// its own spelling.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Nickname { get { return this.NicknameField; } set { this.NicknameField = value; this.RaisePropertyChanged("Nickname"); } }
        private string OpenIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string OpenID { get { return this.OpenIDField; } set { this.OpenIDField = value; this.RaisePropertyChanged("OpenID"); } }
        private string UsernameField;
        /// <summary>
        /// All members are strings: absent elements leave null, and setting null raises
        /// PropertyChanged like any other value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Username { get { return this.UsernameField; } set { this.UsernameField = value; this.RaisePropertyChanged("Username"); } }
    }
}
