/*
 * Defines the data contracts that carry order, customer, balance, inventory and user records to
 * and from a service through DataContractSerializer. The classes share one pattern: a private
 * backing field per value, a public property marked as a data member whose setter stores the value
 * and then raises PropertyChanged, and an ExtensionData slot that keeps incoming elements the
 * class does not declare. Several contracts nest others, such as Customer holding CashBalance and
 * Point arrays, OrderOperationCommand holding OrderOperationArgument entries, and OrderCluster
 * holding further OrderCluster arrays, so a whole graph travels in one message. No member
 * validates, converts or derives any value it is given.
 */
namespace ZENNOBEX.EOService {
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ApproveOrder", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class ApproveOrder : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Holds the elements of an incoming message that this contract does not declare.
        /// Serializing the same instance again writes them back out, so extra data from a peer
        /// survives a round trip through this side. NonSerialized keeps the field out of the
        /// formatter path that SerializableAttribute enables, so that route carries no extension
        /// data. The data contract path does not need the field marked, because it reaches this
        /// slot through IExtensibleDataObject.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        /// <summary>
        /// Assigning a new ExtensionDataObject, or null, discards whatever unknown elements were
        /// captured. Code that copies a record into a fresh instance loses them unless it copies
        /// this property too.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        /// <summary>
        /// Handlers attached here are per instance, so a handler on one ApproveOrder hears only
        /// that object's setters. An object produced by deserialization starts with no handlers,
        /// because the serializer creates it without running a constructor. Nothing is therefore
        /// notified while the serializer fills it in.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Copies the delegate to a local before the null test, so a handler removed on another
        /// thread between the test and the call cannot leave a null to invoke. With no subscribers
        /// the call does nothing. The name passed in is the literal string each setter supplies.
        /// Renaming a property without changing that literal makes listeners see the old name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string ApproveStatField;
        /// <summary>
        /// Every setter in this file stores first and notifies second, so a handler that reads the
        /// property back sees the new value. The event is raised even when the value is unchanged.
        /// Assigning "A" to ApproveStat twice notifies twice.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string ApproveStat { get { return this.ApproveStatField; } set { this.ApproveStatField = value; this.RaisePropertyChanged("ApproveStat"); } }
        private string BalanceTxntField;
        /// <summary>
        /// Wire element names come from the property names as written, case included. This member
        /// travels as BalanceTxnt, and a peer must use exactly that spelling for it to bind. An
        /// element with any other spelling lands in ExtensionData instead.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string BalanceTxnt { get { return this.BalanceTxntField; } set { this.BalanceTxntField = value; this.RaisePropertyChanged("BalanceTxnt"); } }
        private string CustomerIDField;
        /// <summary>
        /// The identifiers here are plain strings with no format or length check, and an element
        /// missing from the message leaves the property null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string CustomerID { get { return this.CustomerIDField; } set { this.CustomerIDField = value; this.RaisePropertyChanged("CustomerID"); } }
        private string ExchangeOrderIDField;
        /// <summary>
        /// Members without an explicit Order are written in ordinal alphabetical order, which here
        /// matches the declaration order: ApproveStat, BalanceTxnt, CustomerID, ExchangeOrderID,
        /// OrderID. An element that arrives out of that order is not bound to its property and is
        /// kept in ExtensionData.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string ExchangeOrderID { get { return this.ExchangeOrderIDField; } set { this.ExchangeOrderIDField = value; this.RaisePropertyChanged("ExchangeOrderID"); } }
        private string OrderIDField;
        /// <summary>
        /// OrderID is held as text on both ApproveOrder and CashBalance. Nothing in either class
        /// links the two or checks that they match.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string OrderID { get { return this.OrderIDField; } set { this.OrderIDField = value; this.RaisePropertyChanged("OrderID"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CashBalance", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class CashBalance : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Carries one balance entry. Customer.BalanceDetail holds an array of these, and each
        /// entry raises its own PropertyChanged. A handler attached to the owning Customer does not
        /// hear changes made inside an entry.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private decimal BalanceField;
        /// <summary>
        /// Held as decimal, so base-ten amounts stay exact: 0.10 plus 0.20 gives exactly 0.30, with
        /// none of the drift binary floating point shows. A missing element leaves 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal Balance { get { return this.BalanceField; } set { this.BalanceField = value; this.RaisePropertyChanged("Balance"); } }
        private string BalanceStatField;
        /// <summary>
        /// BalanceStat is free text. The class applies no fixed set of allowed values, so any
        /// string the sender puts there is stored.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string BalanceStat { get { return this.BalanceStatField; } set { this.BalanceStatField = value; this.RaisePropertyChanged("BalanceStat"); } }
        private string OrderIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string OrderID { get { return this.OrderIDField; } set { this.OrderIDField = value; this.RaisePropertyChanged("OrderID"); } }
        private int QtyField;
        /// <summary>
        /// An int, so incoming text above 2147483647, the largest int, fails deserialization
        /// instead of wrapping. A missing element leaves 0, which the class cannot tell apart from
        /// an explicit zero.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int Qty { get { return this.QtyField; } set { this.QtyField = value; this.RaisePropertyChanged("Qty"); } }
        private string SkunField;
        /// <summary>
        /// The wire order is Balance, BalanceStat, OrderID, Qty, Skun. This is ordinal alphabetical
        /// order and equals the declaration order here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Skun { get { return this.SkunField; } set { this.SkunField = value; this.RaisePropertyChanged("Skun"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Customer", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class Customer : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// The largest contract here, combining identity, personal and address details, two
        /// counters and two nested arrays. One Customer message therefore carries its CashBalance
        /// and Point entries inside it, and deserializing it builds all of those objects at once.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string AddressField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Address { get { return this.AddressField; } set { this.AddressField = value; this.RaisePropertyChanged("Address"); } }
        private CashBalance[] BalanceDetailField;
        /// <summary>
        /// The getter hands back the stored array itself. Writing into an element, as in
        /// BalanceDetail[0] = entry, changes the customer without raising PropertyChanged; only
        /// assigning a whole new array notifies. A missing element leaves null, which is distinct
        /// from an empty array, so code that loops over it must check for null first.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public CashBalance[] BalanceDetail { get { return this.BalanceDetailField; } set { this.BalanceDetailField = value; this.RaisePropertyChanged("BalanceDetail"); } }
        private System.DateTime BirthdayField;
        /// <summary>
        /// When this element is absent, the field stays at DateTime.MinValue. The serializer skips
        /// the constructor and never calls the setter for a member it did not find.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Birthday { get { return this.BirthdayField; } set { this.BirthdayField = value; this.RaisePropertyChanged("Birthday"); } }
        private int CityIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int CityID { get { return this.CityIDField; } set { this.CityIDField = value; this.RaisePropertyChanged("CityID"); } }
        private int CommunicationCountField;
        /// <summary>
        /// CommunicationCount, like OrderCount, is whatever count the sender supplies. No code here
        /// increments it or checks it against any collection.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int CommunicationCount { get { return this.CommunicationCountField; } set { this.CommunicationCountField = value; this.RaisePropertyChanged("CommunicationCount"); } }
        private string CountryidField;
        /// <summary>
        /// Spelled Countryid here but CountryID on Receiver. Element names are case-sensitive, so
        /// the two contracts use different element names, and neither binds the other's spelling.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Countryid { get { return this.CountryidField; } set { this.CountryidField = value; this.RaisePropertyChanged("Countryid"); } }
        private System.Guid CustomerGuidField;
        /// <summary>
        /// Guid members are stored exactly as received. Nothing here generates one or enforces
        /// uniqueness across customers.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.Guid CustomerGuid { get { return this.CustomerGuidField; } set { this.CustomerGuidField = value; this.RaisePropertyChanged("CustomerGuid"); } }
        private System.DateTime ExpiryDateField;
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime ExpiryDate { get { return this.ExpiryDateField; } set { this.ExpiryDateField = value; this.RaisePropertyChanged("ExpiryDate"); } }
        private string FirstNameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string FirstName { get { return this.FirstNameField; } set { this.FirstNameField = value; this.RaisePropertyChanged("FirstName"); } }
        private string FullNameField;
        /// <summary>
        /// FullName is stored separately from FirstName and LastName, and nothing here builds it
        /// from them. Setting the parts leaves FullName as it was, and the reverse holds too.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string FullName { get { return this.FullNameField; } set { this.FullNameField = value; this.RaisePropertyChanged("FullName"); } }
        private string GenderField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Gender { get { return this.GenderField; } set { this.GenderField = value; this.RaisePropertyChanged("Gender"); } }
        private string LastNameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string LastName { get { return this.LastNameField; } set { this.LastNameField = value; this.RaisePropertyChanged("LastName"); } }
        private string LoginNameField;
        /// <summary>
        /// LoginName is plain text on the contract. The class does nothing with it beyond storing
        /// it and raising the change event.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string LoginName { get { return this.LoginNameField; } set { this.LoginNameField = value; this.RaisePropertyChanged("LoginName"); } }
        private string MobileField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Mobile { get { return this.MobileField; } set { this.MobileField = value; this.RaisePropertyChanged("Mobile"); } }
        private string NationalityField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Nationality { get { return this.NationalityField; } set { this.NationalityField = value; this.RaisePropertyChanged("Nationality"); } }
        private string NickNameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string NickName { get { return this.NickNameField; } set { this.NickNameField = value; this.RaisePropertyChanged("NickName"); } }
        private int OrderCountField;
        /// <summary>
        /// OrderCount is not tied to any order collection in this contract; it is just the number
        /// received.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int OrderCount { get { return this.OrderCountField; } set { this.OrderCountField = value; this.RaisePropertyChanged("OrderCount"); } }
        private Point[] PointDetailField;
        /// <summary>
        /// Goes out after OrderCount and before PostCode because of ordinal ordering. A peer that
        /// sends PointDetail after PostCode does not have it bound. Replacing an element inside the
        /// array raises no event, the same as with BalanceDetail.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public Point[] PointDetail { get { return this.PointDetailField; } set { this.PointDetailField = value; this.RaisePropertyChanged("PointDetail"); } }
        private string PostCodeField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string PostCode { get { return this.PostCodeField; } set { this.PostCodeField = value; this.RaisePropertyChanged("PostCode"); } }
        private int ProvinceField;
        /// <summary>
        /// Customer names this member Province and types it int, while Receiver uses ProvinceID.
        /// The two contracts do not share an element name for it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int Province { get { return this.ProvinceField; } set { this.ProvinceField = value; this.RaisePropertyChanged("Province"); } }
        private string TelHomeField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string TelHome { get { return this.TelHomeField; } set { this.TelHomeField = value; this.RaisePropertyChanged("TelHome"); } }
        private System.Guid WWSGuidField;
        /// <summary>
        /// The last member on the wire. Ordinal sorting compares character codes, so TelHome
        /// precedes WWSGuid, and an uppercase-led name always sorts before a lowercase-led one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.Guid WWSGuid { get { return this.WWSGuidField; } set { this.WWSGuidField = value; this.RaisePropertyChanged("WWSGuid"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerGB", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class CustomerGB : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Declares no data members, so every element inside an incoming CustomerGB goes to
        /// ExtensionData. Those elements are written back unchanged when the same instance is
        /// serialized again. Typed code cannot read them, because no property exposes them.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// No setter calls this because there are none, but it is protected, so a derived class can
        /// still raise PropertyChanged through it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerService", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class CustomerService : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Carries the two strings Opiden and Opuser, which are stored as received and serialized
        /// in that order.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string OpidenField;
        /// <summary>
        /// Opiden sorts before Opuser because i has a lower character code than u. The wire order
        /// therefore follows the declaration order here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Opiden { get { return this.OpidenField; } set { this.OpidenField = value; this.RaisePropertyChanged("Opiden"); } }
        private string OpuserField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Opuser { get { return this.OpuserField; } set { this.OpuserField = value; this.RaisePropertyChanged("Opuser"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DeliveryHearder", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class DeliveryHearder : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// The Name in the contract attribute fixes the wire name to the text given there,
        /// independently of the class name. Renaming the class alone leaves the wire name as it is.
        /// Editing the attribute changes what every peer must send.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DeliveryLog", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class DeliveryLog : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Has no data members. An instance created in code, rather than by deserialization, has
        /// null ExtensionData and serializes to an empty element.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ExpressCompany", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class ExpressCompany : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Holds a single Name string. A missing element leaves it null, which any display code has
        /// to allow for.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string NameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get { return this.NameField; } set { this.NameField = value; this.RaisePropertyChanged("Name"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="NoInvo", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class NoInvo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Pairs a quantity with a SkuID. Qty is an int and SkuID is text, and nothing here checks
        /// that the SkuID exists or that Qty is positive.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private int QtyField;
        /// <summary>
        /// Negative values are accepted, because the setter stores any int it receives.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int Qty { get { return this.QtyField; } set { this.QtyField = value; this.RaisePropertyChanged("Qty"); } }
        private string SkuIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string SkuID { get { return this.SkuIDField; } set { this.SkuIDField = value; this.RaisePropertyChanged("SkuID"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderCluster", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class OrderCluster : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// A recursive node: Events and SubClusters are both arrays of OrderCluster, so one
        /// instance can carry a tree of any depth.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private int ChannelIDField;
        /// <summary>
        /// ChannelID, ClusterID and EventID are ints, and each stays 0 when the sender omits it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int ChannelID { get { return this.ChannelIDField; } set { this.ChannelIDField = value; this.RaisePropertyChanged("ChannelID"); } }
        private int ClusterIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int ClusterID { get { return this.ClusterIDField; } set { this.ClusterIDField = value; this.RaisePropertyChanged("ClusterID"); } }
        private int EventIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int EventID { get { return this.EventIDField; } set { this.EventIDField = value; this.RaisePropertyChanged("EventID"); } }
        private string EventNameField;
        /// <summary>
        /// EventName sorts before Events because N has a lower character code than s. The full
        /// order is ChannelID, ClusterID, EventID, EventName, Events, Name, SubClusters.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string EventName { get { return this.EventNameField; } set { this.EventNameField = value; this.RaisePropertyChanged("EventName"); } }
        private OrderCluster[] EventsField;
        /// <summary>
        /// Each event entry is itself an OrderCluster, so it can hold its own Events and
        /// SubClusters. The serializer walks all of them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public OrderCluster[] Events { get { return this.EventsField; } set { this.EventsField = value; this.RaisePropertyChanged("Events"); } }
        private string NameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get { return this.NameField; } set { this.NameField = value; this.RaisePropertyChanged("Name"); } }
        private OrderCluster[] SubClustersField;
        /// <summary>
        /// Without reference preservation, DataContractSerializer writes a node once for each path
        /// that reaches it. A child placed under two parents appears twice on the wire and comes
        /// back as two separate objects. A node that contains itself, directly or through its
        /// descendants, makes serialization throw.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public OrderCluster[] SubClusters { get { return this.SubClustersField; } set { this.SubClustersField = value; this.RaisePropertyChanged("SubClusters"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderDetail", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class OrderDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Describes one order line with three price fields, stock-shortage fields, a quantity, an
        /// embedded Sku and two SKU identifiers.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private decimal ActualPriceField;
        /// <summary>
        /// ActualPrice, NewPrice and OriginalPrice are independent decimals. None is computed from
        /// another, and nothing multiplies any of them by Qty.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal ActualPrice { get { return this.ActualPriceField; } set { this.ActualPriceField = value; this.RaisePropertyChanged("ActualPrice"); } }
        private decimal NewPriceField;
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal NewPrice { get { return this.NewPriceField; } set { this.NewPriceField = value; this.RaisePropertyChanged("NewPrice"); } }
        private decimal OriginalPriceField;
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal OriginalPrice { get { return this.OriginalPriceField; } set { this.OriginalPriceField = value; this.RaisePropertyChanged("OriginalPrice"); } }
        private string OutOfStockField;
        /// <summary>
        /// OutOfStock is text, and OutOfStockQty is a separate int. Setting one does not change the
        /// other, so both must be kept consistent by the caller.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string OutOfStock { get { return this.OutOfStockField; } set { this.OutOfStockField = value; this.RaisePropertyChanged("OutOfStock"); } }
        private int OutOfStockQtyField;
        /// <summary>
        /// OutOfStockQty is not checked against Qty. For example, a value of 5 with Qty 3 is stored
        /// as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int OutOfStockQty { get { return this.OutOfStockQtyField; } set { this.OutOfStockQtyField = value; this.RaisePropertyChanged("OutOfStockQty"); } }
        private int QtyField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int Qty { get { return this.QtyField; } set { this.QtyField = value; this.RaisePropertyChanged("Qty"); } }
        private Sku SkuField;
        /// <summary>
        /// The embedded Sku and the SkuID string are separate members. Setting one does not update
        /// the other, and a detail may carry either, both or neither.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public Sku Sku { get { return this.SkuField; } set { this.SkuField = value; this.RaisePropertyChanged("Sku"); } }
        private string SkuIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string SkuID { get { return this.SkuIDField; } set { this.SkuIDField = value; this.RaisePropertyChanged("SkuID"); } }
        private string TrueSkunIDField;
        /// <summary>
        /// TrueSkunID is a third identifier, stored apart from SkuID and Sku, with no rule linking
        /// it to them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string TrueSkunID { get { return this.TrueSkunIDField; } set { this.TrueSkunIDField = value; this.RaisePropertyChanged("TrueSkunID"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderExpress", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class OrderExpress : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Wraps an array of OrderExpressLog entries and nothing else.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private OrderExpressLog[] logMessageListField;
        /// <summary>
        /// The wire element name is logMessageList, with a lowercase first letter, because it comes
        /// straight from the property name. A peer sending LogMessageList does not bind it. A
        /// missing element leaves null rather than an empty array.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public OrderExpressLog[] logMessageList { get { return this.logMessageListField; } set { this.logMessageListField = value; this.RaisePropertyChanged("logMessageList"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderExpressLog", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class OrderExpressLog : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Declares no data members, so each entry in OrderExpress.logMessageList keeps its content
        /// only in ExtensionData. That content is preserved on round trip but cannot be read
        /// through properties.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderOperationArgument", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class OrderOperationArgument : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Describes one argument: the CommandID it is listed under, a Name, and an int Type. Type
        /// is stored as received, with no set of allowed values enforced.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private int CommandIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int CommandID { get { return this.CommandIDField; } set { this.CommandIDField = value; this.RaisePropertyChanged("CommandID"); } }
        private string NameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get { return this.NameField; } set { this.NameField = value; this.RaisePropertyChanged("Name"); } }
        private int TypeField;
        /// <summary>
        /// Type is a plain int, so a missing element gives 0, the same as an explicit 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int Type { get { return this.TypeField; } set { this.TypeField = value; this.RaisePropertyChanged("Type"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderOperationCommand", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class OrderOperationCommand : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Groups a command's identifier and name with its OperatorArguments array.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private int CommandIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int CommandID { get { return this.CommandIDField; } set { this.CommandIDField = value; this.RaisePropertyChanged("CommandID"); } }
        private string NameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get { return this.NameField; } set { this.NameField = value; this.RaisePropertyChanged("Name"); } }
        private OrderOperationArgument[] OperatorArgumentsField;
        /// <summary>
        /// Nothing here checks that each argument's CommandID equals this command's CommandID, so
        /// mismatched pairs are stored as given. The array is returned by reference, so editing an
        /// entry raises no event on the command.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public OrderOperationArgument[] OperatorArguments { get { return this.OperatorArgumentsField; } set { this.OperatorArgumentsField = value; this.RaisePropertyChanged("OperatorArguments"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderProperty", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class OrderProperty : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Has no data members, so an OrderProperty instance carries its data only through
        /// ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderRemark", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class OrderRemark : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Has no data members either. A remark's content round-trips only when the same
        /// deserialized instance is serialized again.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Point", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class Point : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Holds two int counts, LocalPoints and Points. Customer.PointDetail carries an array of
        /// these.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private int LocalPointsField;
        /// <summary>
        /// LocalPoints and Points are stored independently. Nothing sums them or checks one against
        /// the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int LocalPoints { get { return this.LocalPointsField; } set { this.LocalPointsField = value; this.RaisePropertyChanged("LocalPoints"); } }
        private int PointsField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int Points { get { return this.PointsField; } set { this.PointsField = value; this.RaisePropertyChanged("Points"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Receiver", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class Receiver : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Holds delivery contact details: names, phone numbers, address parts and region
        /// identifiers. Some identifiers are ints and others are strings.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string AddressField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Address { get { return this.AddressField; } set { this.AddressField = value; this.RaisePropertyChanged("Address"); } }
        private string AreaCodeField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string AreaCode { get { return this.AreaCodeField; } set { this.AreaCodeField = value; this.RaisePropertyChanged("AreaCode"); } }
        private int CityIDField;
        /// <summary>
        /// CityID, DistrictID and ProvinceID are ints that stay 0 when absent. CountryID, AreaCode,
        /// MarketID and PostCode are strings that stay null when absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int CityID { get { return this.CityIDField; } set { this.CityIDField = value; this.RaisePropertyChanged("CityID"); } }
        private System.Guid ContactGuidField;
        [System.Runtime.Serialization.DataMemberAttribute()] public System.Guid ContactGuid { get { return this.ContactGuidField; } set { this.ContactGuidField = value; this.RaisePropertyChanged("ContactGuid"); } }
        private string CountryIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string CountryID { get { return this.CountryIDField; } set { this.CountryIDField = value; this.RaisePropertyChanged("CountryID"); } }
        private string DisplayNameField;
        /// <summary>
        /// DisplayName is stored apart from FirstName and LastName and is never built from them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string DisplayName { get { return this.DisplayNameField; } set { this.DisplayNameField = value; this.RaisePropertyChanged("DisplayName"); } }
        private int DistrictIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int DistrictID { get { return this.DistrictIDField; } set { this.DistrictIDField = value; this.RaisePropertyChanged("DistrictID"); } }
        private string FirstNameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string FirstName { get { return this.FirstNameField; } set { this.FirstNameField = value; this.RaisePropertyChanged("FirstName"); } }
        private string LastNameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string LastName { get { return this.LastNameField; } set { this.LastNameField = value; this.RaisePropertyChanged("LastName"); } }
        private string MarketIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string MarketID { get { return this.MarketIDField; } set { this.MarketIDField = value; this.RaisePropertyChanged("MarketID"); } }
        private string MobileField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Mobile { get { return this.MobileField; } set { this.MobileField = value; this.RaisePropertyChanged("Mobile"); } }
        private string PostCodeField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string PostCode { get { return this.PostCodeField; } set { this.PostCodeField = value; this.RaisePropertyChanged("PostCode"); } }
        private int ProvinceIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int ProvinceID { get { return this.ProvinceIDField; } set { this.ProvinceIDField = value; this.RaisePropertyChanged("ProvinceID"); } }
        private string ReceiverTypeField;
        /// <summary>
        /// ReceiverType is free text with no fixed set of values enforced here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string ReceiverType { get { return this.ReceiverTypeField; } set { this.ReceiverTypeField = value; this.RaisePropertyChanged("ReceiverType"); } }
        private string TelHomeField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string TelHome { get { return this.TelHomeField; } set { this.TelHomeField = value; this.RaisePropertyChanged("TelHome"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RefundMessage", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class RefundMessage : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Holds one message: its text, a creation time and the sender text.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string ContentField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Content { get { return this.ContentField; } set { this.ContentField = value; this.RaisePropertyChanged("Content"); } }
        private System.DateTime CreatetimeField;
        /// <summary>
        /// Createtime stays at DateTime.MinValue when the sender omits it, because no constructor
        /// or setter runs for that member.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Createtime { get { return this.CreatetimeField; } set { this.CreatetimeField = value; this.RaisePropertyChanged("Createtime"); } }
        private string SendersField;
        /// <summary>
        /// Senders is a single string, not an array. Any list of senders arrives as whatever text
        /// the peer encoded into it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Senders { get { return this.SendersField; } set { this.SendersField = value; this.RaisePropertyChanged("Senders"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ShoppingCart", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class ShoppingCart : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Holds one cart line: a SkuID, a quantity and a subtotal.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private decimal SubTotalAmountField;
        /// <summary>
        /// SubTotalAmount is declared first but serialized last, because ordinal ordering gives
        /// Qty, SkuID, SubTotalAmount. Nothing here recomputes it from Qty, so a Qty change from 2
        /// to 3 leaves SubTotalAmount unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal SubTotalAmount { get { return this.SubTotalAmountField; } set { this.SubTotalAmountField = value; this.RaisePropertyChanged("SubTotalAmount"); } }
        private int QtyField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int Qty { get { return this.QtyField; } set { this.QtyField = value; this.RaisePropertyChanged("Qty"); } }
        private string SkuIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string SkuID { get { return this.SkuIDField; } set { this.SkuIDField = value; this.RaisePropertyChanged("SkuID"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TMRefundStatus", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class TMRefundStatus : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Holds a Status string and its Desc text. Neither value is checked against any list.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string DescField;
        /// <summary>
        /// Desc sorts before Status, so it is written first, matching the declaration order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Desc { get { return this.DescField; } set { this.DescField = value; this.RaisePropertyChanged("Desc"); } }
        private string StatusField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Status { get { return this.StatusField; } set { this.StatusField = value; this.RaisePropertyChanged("Status"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="User", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class User : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Holds the result of a login: a flag, a message, the user's name, and the permission and
        /// role lists.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private bool IsLoginField;
        /// <summary>
        /// IsLogin is false when the element is missing, the same as an explicit false, so an
        /// absent flag reads as not logged in.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool IsLogin { get { return this.IsLoginField; } set { this.IsLoginField = value; this.RaisePropertyChanged("IsLogin"); } }
        private string LoginmessageField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Loginmessage { get { return this.LoginmessageField; } set { this.LoginmessageField = value; this.RaisePropertyChanged("Loginmessage"); } }
        private string NameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get { return this.NameField; } set { this.NameField = value; this.RaisePropertyChanged("Name"); } }
        private string[] PermissionField;
        /// <summary>
        /// Permission and Role keep duplicates and the order received, because the setter stores
        /// the array as given. The getter returns that same array, so changing an entry in place
        /// raises no PropertyChanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string[] Permission { get { return this.PermissionField; } set { this.PermissionField = value; this.RaisePropertyChanged("Permission"); } }
        private string[] RoleField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string[] Role { get { return this.RoleField; } set { this.RoleField = value; this.RaisePropertyChanged("Role"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Channel", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class Channel : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Holds an int Id, a Name and an array of TabPage entries. InvetoryDetail embeds one
        /// Channel.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private int IdField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int Id { get { return this.IdField; } set { this.IdField = value; this.RaisePropertyChanged("Id"); } }
        private string NameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get { return this.NameField; } set { this.NameField = value; this.RaisePropertyChanged("Name"); } }
        private TabPage[] TabPagesField;
        /// <summary>
        /// TabPages is null when absent, and replacing an element inside it raises no event on the
        /// Channel.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public TabPage[] TabPages { get { return this.TabPagesField; } set { this.TabPagesField = value; this.RaisePropertyChanged("TabPages"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Shop", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class Shop : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Carries only an Id, and here it is a string. Channel.Id is an int, so ids cannot be
        /// compared across the two types without converting one of them.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string IdField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Id { get { return this.IdField; } set { this.IdField = value; this.RaisePropertyChanged("Id"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="InvetoryDetail", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class InvetoryDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Wraps a single embedded Channel. A missing element leaves it null, so code that reaches
        /// Channel.TabPages must check both levels for null.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private Channel ChannelField;
        [System.Runtime.Serialization.DataMemberAttribute()] public Channel Channel { get { return this.ChannelField; } set { this.ChannelField = value; this.RaisePropertyChanged("Channel"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OnhandItem", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class OnhandItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Pairs a SkuID with a Description. Both are stored as received.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string DescriptionField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Description { get { return this.DescriptionField; } set { this.DescriptionField = value; this.RaisePropertyChanged("Description"); } }
        private string SkuIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string SkuID { get { return this.SkuIDField; } set { this.SkuIDField = value; this.RaisePropertyChanged("SkuID"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="YinhuaNoLocationItem", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class YinhuaNoLocationItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// One line item in which only Index is an int. Checked, HasSource and OrderQty are
        /// strings, so the class does no boolean or numeric parsing, and any conversion falls to
        /// the caller.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string CheckedField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Checked { get { return this.CheckedField; } set { this.CheckedField = value; this.RaisePropertyChanged("Checked"); } }
        private string HasSourceField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string HasSource { get { return this.HasSourceField; } set { this.HasSourceField = value; this.RaisePropertyChanged("HasSource"); } }
        private int IndexField;
        /// <summary>
        /// Index stays 0 when absent, the same as an explicit first index, and nothing checks it
        /// for uniqueness across items.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int Index { get { return this.IndexField; } set { this.IndexField = value; this.RaisePropertyChanged("Index"); } }
        private string OrderQtyField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string OrderQty { get { return this.OrderQtyField; } set { this.OrderQtyField = value; this.RaisePropertyChanged("OrderQty"); } }
        private string PhotoURLField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string PhotoURL { get { return this.PhotoURLField; } set { this.PhotoURLField = value; this.RaisePropertyChanged("PhotoURL"); } }
        private string PrintTeeTypeField;
        /// <summary>
        /// PrintTeeType and SelectTif are free text, and any value the sender provides is kept.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string PrintTeeType { get { return this.PrintTeeTypeField; } set { this.PrintTeeTypeField = value; this.RaisePropertyChanged("PrintTeeType"); } }
        private string SelectTifField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string SelectTif { get { return this.SelectTifField; } set { this.SelectTifField = value; this.RaisePropertyChanged("SelectTif"); } }
        private string SourcePathField;
        /// <summary>
        /// SourcePath and PhotoURL are stored as text. The class never opens, resolves or checks
        /// either one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string SourcePath { get { return this.SourcePathField; } set { this.SourcePathField = value; this.RaisePropertyChanged("SourcePath"); } }
        private string TrueSkunField;
        /// <summary>
        /// TrueSkun is the last member on the wire. Ordinal order here matches declaration order:
        /// Checked, HasSource, Index, OrderQty, PhotoURL, PrintTeeType, SelectTif, SourcePath,
        /// TrueSkun.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string TrueSkun { get { return this.TrueSkunField; } set { this.TrueSkunField = value; this.RaisePropertyChanged("TrueSkun"); } }
    }
}
