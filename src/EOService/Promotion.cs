/*
 * Declares serializable data contracts, each a plain property bag that a DataContractSerializer
 * maps to and from elements under one shared contract namespace. Every class has the same shape: a
 * private backing field per value, a public data-member property whose setter stores the value and
 * then raises PropertyChanged with its own name, an ExtensionData slot that keeps unrecognised
 * elements across a read-then-write round trip, and a guarded event helper. Classes refer to each
 * other through properties, so a Campaign carries a Package and a Promotion with its
 * PromotionDetail array, and a ModifyPriceHeader holds ModifyPriceDetail rows. No class validates,
 * converts or cross-checks values; setters accept anything, including null arrays and reversed
 * date ranges.
 */
namespace ZENNOBEX.EOService {
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Campaign", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class Campaign : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// NonSerialized keeps this slot out of the formatters that honour the Serializable
        /// attribute. Unknown elements therefore survive only a data contract round trip, and a
        /// copy made through those formatters arrives with this slot empty.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        /// <summary>
        /// On read, the data contract serializer puts elements it cannot map to a data member here,
        /// and on write it emits them again. An object read from a newer contract and passed on
        /// keeps the extra values, while setting this to null drops them. This setter raises no
        /// PropertyChanged.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        /// <summary>
        /// Raised after the backing field is written, so a handler that reads the property sees the
        /// new value. The event argument carries only the property name, never the old or new
        /// value.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The handler is copied to a local before the null test, so a handler removed on another
        /// thread between the test and the call cannot cause a NullReferenceException. With no
        /// subscribers the call does nothing. It fires on every set, even when the new value equals
        /// the old one, so a handler that assigns the same property again recurses without end.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private int CalcTypeField;
        /// <summary>
        /// No DataMember here or below gives a Name, so each wire element is named after its
        /// property, and renaming a property changes the contract. With no Order set, members are
        /// written in alphabetical order. An absent CalcType element leaves the int at 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int CalcType { get { return this.CalcTypeField; } set { this.CalcTypeField = value; this.RaisePropertyChanged("CalcType"); } }
        private string CampaignIDField;
        /// <summary>
        /// A string id kept beside the separate Id below. Nothing in this class keeps the two in
        /// step or requires either to be non-null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string CampaignID { get { return this.CampaignIDField; } set { this.CampaignIDField = value; this.RaisePropertyChanged("CampaignID"); } }
        private string CancelField;
        /// <summary>
        /// Held as free text, and nothing here restricts its values. In ModifyPriceDetail the
        /// member of the same name is a bool, so code cannot treat the two alike.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Cancel { get { return this.CancelField; } set { this.CancelField = value; this.RaisePropertyChanged("Cancel"); } }
        private string IdField;
        /// <summary>
        /// A string here, whereas PurchasePlan.Id is an int, so the two ids cannot be compared
        /// directly.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Id { get { return this.IdField; } set { this.IdField = value; this.RaisePropertyChanged("Id"); } }
        private string NameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get { return this.NameField; } set { this.NameField = value; this.RaisePropertyChanged("Name"); } }
        private Package PackageField;
        /// <summary>
        /// A reference that is null when the element is absent. Assigning a new Package raises
        /// PropertyChanged on this Campaign, but changing Visibility on the Package it already
        /// holds raises only on that Package object.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public Package Package { get { return this.PackageField; } set { this.PackageField = value; this.RaisePropertyChanged("Package"); } }
        private Promotion PromotionField;
        /// <summary>
        /// The nested Promotion carries the date range and detail rows. Replacing it raises here,
        /// while edits inside it raise only on the Promotion itself.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public Promotion Promotion { get { return this.PromotionField; } set { this.PromotionField = value; this.RaisePropertyChanged("Promotion"); } }
        private Shop[] ShopsField;
        /// <summary>
        /// Assigning a new array raises PropertyChanged, but writing to an element of the existing
        /// array raises nothing. Code that edits elements in place must reassign the array if
        /// listeners need to hear about it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public Shop[] Shops { get { return this.ShopsField; } set { this.ShopsField = value; this.RaisePropertyChanged("Shops"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Package", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class Package : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string VisibilityField;
        /// <summary>
        /// The only data member of Package. It is a string, so any text passes, and null is written
        /// out as a nil element because EmitDefaultValue is left at its default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Visibility { get { return this.VisibilityField; } set { this.VisibilityField = value; this.RaisePropertyChanged("Visibility"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Promotion", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class Promotion : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private System.DateTime FromDateField;
        /// <summary>
        /// DateTime is a value type, so an absent element leaves DateTime.MinValue rather than
        /// null. On the wire the serializer records the value's Kind, with a UTC value carrying a
        /// zone marker and an unspecified one carrying none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime FromDate { get { return this.FromDateField; } set { this.FromDateField = value; this.RaisePropertyChanged("FromDate"); } }
        private System.DateTime ToDateField;
        /// <summary>
        /// Nothing here requires ToDate to be on or after FromDate. A range such as FromDate 10 and
        /// ToDate 5 deserializes and sets without error.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime ToDate { get { return this.ToDateField; } set { this.ToDateField = value; this.RaisePropertyChanged("ToDate"); } }
        private PromotionDetail[] PromotionDetailsField;
        /// <summary>
        /// A null array and an empty array are distinct states on the wire and here, so readers
        /// must test for null before counting rows.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public PromotionDetail[] PromotionDetails { get { return this.PromotionDetailsField; } set { this.PromotionDetailsField = value; this.RaisePropertyChanged("PromotionDetails"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PromotionDetail", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class PromotionDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private Style[] StylesField;
        /// <summary>
        /// Replacing the array raises a change, but changes to its elements do not.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public Style[] Styles { get { return this.StylesField; } set { this.StylesField = value; this.RaisePropertyChanged("Styles"); } }
        private decimal MatchAmountField;
        /// <summary>
        /// Decimal keeps base-ten values exact, so 0.1 plus 0.2 stored here is exactly 0.3, unlike
        /// double. A missing element leaves 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal MatchAmount { get { return this.MatchAmountField; } set { this.MatchAmountField = value; this.RaisePropertyChanged("MatchAmount"); } }
        private int MatchQtyField;
        /// <summary>
        /// An int that defaults to 0 when absent, so a zero here cannot be told apart from a
        /// missing value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int MatchQty { get { return this.MatchQtyField; } set { this.MatchQtyField = value; this.RaisePropertyChanged("MatchQty"); } }
        private decimal UpdatePriceField;
        /// <summary>
        /// UpdatePrice and UpdateDiscount below are independent decimals. This class derives
        /// neither from the other and does not stop both from being set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal UpdatePrice { get { return this.UpdatePriceField; } set { this.UpdatePriceField = value; this.RaisePropertyChanged("UpdatePrice"); } }
        private decimal UpdateDiscountField;
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal UpdateDiscount { get { return this.UpdateDiscountField; } set { this.UpdateDiscountField = value; this.RaisePropertyChanged("UpdateDiscount"); } }
        private string MatchTypeField;
        /// <summary>
        /// A string, so matching on it is text comparison, and case or whitespace differences make
        /// values distinct.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string MatchType { get { return this.MatchTypeField; } set { this.MatchTypeField = value; this.RaisePropertyChanged("MatchType"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Premium", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class Premium : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string CancelField;
        /// <summary>
        /// A string flag like the other string Cancel members in this file, with no restriction on
        /// its text.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Cancel { get { return this.CancelField; } set { this.CancelField = value; this.RaisePropertyChanged("Cancel"); } }
        private string NameField;
        /// <summary>
        /// Name and PremiumName below are separate strings. Setting one never updates the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get { return this.NameField; } set { this.NameField = value; this.RaisePropertyChanged("Name"); } }
        private System.Guid PremiumGuidField;
        /// <summary>
        /// Guid is a value type, so an absent element leaves Guid.Empty. Comparing against
        /// Guid.Empty is the only way to tell a missing value from a real one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.Guid PremiumGuid { get { return this.PremiumGuidField; } set { this.PremiumGuidField = value; this.RaisePropertyChanged("PremiumGuid"); } }
        private PremiumItem[] PremiumItemsField;
        /// <summary>
        /// Replacing the array raises PropertyChanged, but editing an item inside it raises only on
        /// that PremiumItem.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public PremiumItem[] PremiumItems { get { return this.PremiumItemsField; } set { this.PremiumItemsField = value; this.RaisePropertyChanged("PremiumItems"); } }
        private string PremiumNameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string PremiumName { get { return this.PremiumNameField; } set { this.PremiumNameField = value; this.RaisePropertyChanged("PremiumName"); } }
        private decimal ReachAmountField;
        /// <summary>
        /// A decimal that defaults to 0 when absent. A reach of 0 and a missing reach look the
        /// same.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal ReachAmount { get { return this.ReachAmountField; } set { this.ReachAmountField = value; this.RaisePropertyChanged("ReachAmount"); } }
        private string TypeField;
        /// <summary>
        /// Because this string property is named Type, the simple name Type in expressions inside
        /// this class means the property, so any other part of this partial class that needs
        /// System.Type must qualify it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Type { get { return this.TypeField; } set { this.TypeField = value; this.RaisePropertyChanged("Type"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PremiumItem", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class PremiumItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private Color[] ColorsField;
        /// <summary>
        /// Assigning a new array raises PropertyChanged, but writes to its elements do not.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public Color[] Colors { get { return this.ColorsField; } set { this.ColorsField = value; this.RaisePropertyChanged("Colors"); } }
        private decimal PremiumPointField;
        /// <summary>
        /// PremiumPoint and PremiumPrice below are separate decimals, and this class computes
        /// neither from the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal PremiumPoint { get { return this.PremiumPointField; } set { this.PremiumPointField = value; this.RaisePropertyChanged("PremiumPoint"); } }
        private decimal PremiumPriceField;
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal PremiumPrice { get { return this.PremiumPriceField; } set { this.PremiumPriceField = value; this.RaisePropertyChanged("PremiumPrice"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Gift", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class Gift : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string CampaignIDField;
        /// <summary>
        /// The same member name as Campaign.CampaignID, but nothing in these classes links a Gift
        /// to a Campaign object. Any match is by string value only.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string CampaignID { get { return this.CampaignIDField; } set { this.CampaignIDField = value; this.RaisePropertyChanged("CampaignID"); } }
        private string CancelField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Cancel { get { return this.CancelField; } set { this.CancelField = value; this.RaisePropertyChanged("Cancel"); } }
        private string DescriptionField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Description { get { return this.DescriptionField; } set { this.DescriptionField = value; this.RaisePropertyChanged("Description"); } }
        private System.DateTime FromDateField;
        /// <summary>
        /// Absent dates become DateTime.MinValue, and FromDate is not checked against ToDate.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime FromDate { get { return this.FromDateField; } set { this.FromDateField = value; this.RaisePropertyChanged("FromDate"); } }
        private string GFStatField;
        /// <summary>
        /// GFStat and State below are two unrelated strings, and setting one leaves the other
        /// unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string GFStat { get { return this.GFStatField; } set { this.GFStatField = value; this.RaisePropertyChanged("GFStat"); } }
        private System.Guid GiftIDField;
        /// <summary>
        /// An absent element leaves Guid.Empty.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.Guid GiftID { get { return this.GiftIDField; } set { this.GiftIDField = value; this.RaisePropertyChanged("GiftID"); } }
        private string GiftMessageField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string GiftMessage { get { return this.GiftMessageField; } set { this.GiftMessageField = value; this.RaisePropertyChanged("GiftMessage"); } }
        private int GiftQtyField;
        /// <summary>
        /// An int, default 0. Negative values are accepted since the setter does no range check.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int GiftQty { get { return this.GiftQtyField; } set { this.GiftQtyField = value; this.RaisePropertyChanged("GiftQty"); } }
        private string GiftSortField;
        /// <summary>
        /// Stored as a string, so an ordinal sort on it puts "10" before "9". Numeric order needs a
        /// parse first.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string GiftSort { get { return this.GiftSortField; } set { this.GiftSortField = value; this.RaisePropertyChanged("GiftSort"); } }
        private Style[] GiftStyleField;
        /// <summary>
        /// GiftStyle here and GiftStyleId below are held separately, and setting the id does not
        /// fill or filter the array.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public Style[] GiftStyle { get { return this.GiftStyleField; } set { this.GiftStyleField = value; this.RaisePropertyChanged("GiftStyle"); } }
        private string GiftStyleIdField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string GiftStyleId { get { return this.GiftStyleIdField; } set { this.GiftStyleIdField = value; this.RaisePropertyChanged("GiftStyleId"); } }
        private decimal ReachAmountField;
        /// <summary>
        /// ReachAmount is a decimal and ReachQty below is an int. The two thresholds are
        /// independent, and each defaults to 0 when its element is missing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal ReachAmount { get { return this.ReachAmountField; } set { this.ReachAmountField = value; this.RaisePropertyChanged("ReachAmount"); } }
        private int ReachQtyField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int ReachQty { get { return this.ReachQtyField; } set { this.ReachQtyField = value; this.RaisePropertyChanged("ReachQty"); } }
        private Style[] ScopeStyleField;
        /// <summary>
        /// A separate array from GiftStyle. Replacing either raises only its own name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public Style[] ScopeStyle { get { return this.ScopeStyleField; } set { this.ScopeStyleField = value; this.RaisePropertyChanged("ScopeStyle"); } }
        private string StateField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string State { get { return this.StateField; } set { this.StateField = value; this.RaisePropertyChanged("State"); } }
        private System.DateTime ToDateField;
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime ToDate { get { return this.ToDateField; } set { this.ToDateField = value; this.RaisePropertyChanged("ToDate"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="XXXMy", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class XXXMy : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string BirthdayInField;
        /// <summary>
        /// A string rather than a date or flag, so callers must parse it themselves.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string BirthdayIn { get { return this.BirthdayInField; } set { this.BirthdayInField = value; this.RaisePropertyChanged("BirthdayIn"); } }
        private string CancelField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Cancel { get { return this.CancelField; } set { this.CancelField = value; this.RaisePropertyChanged("Cancel"); } }
        private string CustomerTypeField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string CustomerType { get { return this.CustomerTypeField; } set { this.CustomerTypeField = value; this.RaisePropertyChanged("CustomerType"); } }
        private string ExcludeIdField;
        /// <summary>
        /// ExcludeId and the ExcludeScopes array below are set independently, and the same holds
        /// for IncludeId and IncludeScopes. This class keeps no link between an id and its array.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string ExcludeId { get { return this.ExcludeIdField; } set { this.ExcludeIdField = value; this.RaisePropertyChanged("ExcludeId"); } }
        private Style[] ExcludeScopesField;
        [System.Runtime.Serialization.DataMemberAttribute()] public Style[] ExcludeScopes { get { return this.ExcludeScopesField; } set { this.ExcludeScopesField = value; this.RaisePropertyChanged("ExcludeScopes"); } }
        private System.DateTime FromDateField;
        /// <summary>
        /// Absent dates fall back to DateTime.MinValue, and nothing checks this value against
        /// ToDate.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime FromDate { get { return this.FromDateField; } set { this.FromDateField = value; this.RaisePropertyChanged("FromDate"); } }
        private string IncludeIdField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string IncludeId { get { return this.IncludeIdField; } set { this.IncludeIdField = value; this.RaisePropertyChanged("IncludeId"); } }
        private Style[] IncludeScopesField;
        [System.Runtime.Serialization.DataMemberAttribute()] public Style[] IncludeScopes { get { return this.IncludeScopesField; } set { this.IncludeScopesField = value; this.RaisePropertyChanged("IncludeScopes"); } }
        private decimal MarkAmountField;
        /// <summary>
        /// A decimal that defaults to 0 when the element is absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal MarkAmount { get { return this.MarkAmountField; } set { this.MarkAmountField = value; this.RaisePropertyChanged("MarkAmount"); } }
        private string MarketIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string MarketID { get { return this.MarketIDField; } set { this.MarketIDField = value; this.RaisePropertyChanged("MarketID"); } }
        private string OffPriceInField;
        /// <summary>
        /// A string, not a bool or number, so any text passes unchecked.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string OffPriceIn { get { return this.OffPriceInField; } set { this.OffPriceInField = value; this.RaisePropertyChanged("OffPriceIn"); } }
        private decimal ReachAmountField;
        /// <summary>
        /// The same name and type as in Premium and Gift, but each class holds its own value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal ReachAmount { get { return this.ReachAmountField; } set { this.ReachAmountField = value; this.RaisePropertyChanged("ReachAmount"); } }
        private System.DateTime ToDateField;
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime ToDate { get { return this.ToDateField; } set { this.ToDateField = value; this.RaisePropertyChanged("ToDate"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ModifyPriceHeader", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class ModifyPriceHeader : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string BatchIDField;
        /// <summary>
        /// A string batch key. The header does not stamp it onto the rows in DetailS.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string BatchID { get { return this.BatchIDField; } set { this.BatchIDField = value; this.RaisePropertyChanged("BatchID"); } }
        private System.DateTime BeginTimeField;
        /// <summary>
        /// BeginTime and EndTime below are not checked for order. Missing elements leave
        /// DateTime.MinValue.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime BeginTime { get { return this.BeginTimeField; } set { this.BeginTimeField = value; this.RaisePropertyChanged("BeginTime"); } }
        private ModifyPriceDetail[] DetailSField;
        /// <summary>
        /// The wire element name is DetailS with a capital S, and XML names are case-sensitive, so
        /// renaming this property to Details would stop existing payloads from filling it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public ModifyPriceDetail[] DetailS { get { return this.DetailSField; } set { this.DetailSField = value; this.RaisePropertyChanged("DetailS"); } }
        private System.DateTime EndTimeField;
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime EndTime { get { return this.EndTimeField; } set { this.EndTimeField = value; this.RaisePropertyChanged("EndTime"); } }
        private System.DateTime InputTimeField;
        /// <summary>
        /// Like the other dates, a missing element yields DateTime.MinValue rather than null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime InputTime { get { return this.InputTimeField; } set { this.InputTimeField = value; this.RaisePropertyChanged("InputTime"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ModifyPriceDetail", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class ModifyPriceDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private bool CancelField;
        /// <summary>
        /// A bool here, so a missing element reads as false, while Cancel in the other classes of
        /// this file is a string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool Cancel { get { return this.CancelField; } set { this.CancelField = value; this.RaisePropertyChanged("Cancel"); } }
        private string ColorIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string ColorID { get { return this.ColorIDField; } set { this.ColorIDField = value; this.RaisePropertyChanged("ColorID"); } }
        private decimal CommisionField;
        /// <summary>
        /// Commision and EndCommisison below are separate decimals. The wire names are these exact
        /// spellings, so changing either spelling breaks the contract.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal Commision { get { return this.CommisionField; } set { this.CommisionField = value; this.RaisePropertyChanged("Commision"); } }
        private decimal EndCommisisonField;
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal EndCommisison { get { return this.EndCommisisonField; } set { this.EndCommisisonField = value; this.RaisePropertyChanged("EndCommisison"); } }
        private decimal EndModifyPriceField;
        /// <summary>
        /// EndModifyPrice and ModifyPrice below are independent decimals, and neither is computed
        /// from the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal EndModifyPrice { get { return this.EndModifyPriceField; } set { this.EndModifyPriceField = value; this.RaisePropertyChanged("EndModifyPrice"); } }
        private string LevelIDField;
        /// <summary>
        /// LevelID, ColorID, SizeID and StyleID are plain strings. Nothing checks that they refer
        /// to existing records.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string LevelID { get { return this.LevelIDField; } set { this.LevelIDField = value; this.RaisePropertyChanged("LevelID"); } }
        private decimal ModifyPriceField;
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal ModifyPrice { get { return this.ModifyPriceField; } set { this.ModifyPriceField = value; this.RaisePropertyChanged("ModifyPrice"); } }
        private string ReasonField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Reason { get { return this.ReasonField; } set { this.ReasonField = value; this.RaisePropertyChanged("Reason"); } }
        private System.Guid SequenceField;
        /// <summary>
        /// A Guid that defaults to Guid.Empty when absent. Nothing here generates a new value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.Guid Sequence { get { return this.SequenceField; } set { this.SequenceField = value; this.RaisePropertyChanged("Sequence"); } }
        private string SizeIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string SizeID { get { return this.SizeIDField; } set { this.SizeIDField = value; this.RaisePropertyChanged("SizeID"); } }
        private string StyleIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string StyleID { get { return this.StyleIDField; } set { this.StyleIDField = value; this.RaisePropertyChanged("StyleID"); } }
        private int TypeIDField;
        /// <summary>
        /// An int that defaults to 0 when the element is absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int TypeID { get { return this.TypeIDField; } set { this.TypeIDField = value; this.RaisePropertyChanged("TypeID"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="LevelTag", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class LevelTag : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private bool CheckedField;
        /// <summary>
        /// Because the setter raises PropertyChanged, a bound check box or list refreshes when this
        /// flag changes in code.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool Checked { get { return this.CheckedField; } set { this.CheckedField = value; this.RaisePropertyChanged("Checked"); } }
        private System.Guid TagIDField;
        /// <summary>
        /// Guid.Empty when the element is missing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.Guid TagID { get { return this.TagIDField; } set { this.TagIDField = value; this.RaisePropertyChanged("TagID"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PurchasePlan", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class PurchasePlan : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string ColorField;
        /// <summary>
        /// Because this string property is named Color, the simple name Color in expressions inside
        /// this class means the property, not the Color type that PremiumItem uses, so static
        /// members of that type must be reached through a qualified name here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Color { get { return this.ColorField; } set { this.ColorField = value; this.RaisePropertyChanged("Color"); } }
        private System.DateTime FrdateField;
        /// <summary>
        /// Frdate and Todate below are not checked for order, and Hotdate is a third date kept
        /// independently. Each is DateTime.MinValue when absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Frdate { get { return this.FrdateField; } set { this.FrdateField = value; this.RaisePropertyChanged("Frdate"); } }
        private System.DateTime HotdateField;
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Hotdate { get { return this.HotdateField; } set { this.HotdateField = value; this.RaisePropertyChanged("Hotdate"); } }
        private int IdField;
        /// <summary>
        /// An int id, unlike the string Id in Campaign.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int Id { get { return this.IdField; } set { this.IdField = value; this.RaisePropertyChanged("Id"); } }
        private decimal PriceField;
        /// <summary>
        /// Price is a decimal and Qty below is an int. This class computes no total from them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal Price { get { return this.PriceField; } set { this.PriceField = value; this.RaisePropertyChanged("Price"); } }
        private int QtyField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int Qty { get { return this.QtyField; } set { this.QtyField = value; this.RaisePropertyChanged("Qty"); } }
        private string SizeField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Size { get { return this.SizeField; } set { this.SizeField = value; this.RaisePropertyChanged("Size"); } }
        private string StatueField;
        /// <summary>
        /// Statue is a string and StatusID below is an int. The two are stored independently, and
        /// setting one does not update the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Statue { get { return this.StatueField; } set { this.StatueField = value; this.RaisePropertyChanged("Statue"); } }
        private int StatusIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int StatusID { get { return this.StatusIDField; } set { this.StatusIDField = value; this.RaisePropertyChanged("StatusID"); } }
        private string StyleField;
        /// <summary>
        /// As with Color, a string property named Style makes the simple name Style in expressions
        /// here refer to the property rather than the Style type used by PromotionDetail and Gift.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Style { get { return this.StyleField; } set { this.StyleField = value; this.RaisePropertyChanged("Style"); } }
        private System.DateTime TodateField;
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Todate { get { return this.TodateField; } set { this.TodateField = value; this.RaisePropertyChanged("Todate"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FreeShippingState", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class FreeShippingState : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private bool FreeShipEndPreSetField;
        /// <summary>
        /// Each pre-set flag sits beside a time. Nothing here clears or ignores the time when its
        /// flag is false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool FreeShipEndPreSet { get { return this.FreeShipEndPreSetField; } set { this.FreeShipEndPreSetField = value; this.RaisePropertyChanged("FreeShipEndPreSet"); } }
        private System.DateTime FreeShipEndTimeField;
        /// <summary>
        /// Defaults to DateTime.MinValue when absent, and is not compared with FreeShipStartTime.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime FreeShipEndTime { get { return this.FreeShipEndTimeField; } set { this.FreeShipEndTimeField = value; this.RaisePropertyChanged("FreeShipEndTime"); } }
        private bool FreeShipStartPreSetField;
        [System.Runtime.Serialization.DataMemberAttribute()] public bool FreeShipStartPreSet { get { return this.FreeShipStartPreSetField; } set { this.FreeShipStartPreSetField = value; this.RaisePropertyChanged("FreeShipStartPreSet"); } }
        private System.DateTime FreeShipStartTimeField;
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime FreeShipStartTime { get { return this.FreeShipStartTimeField; } set { this.FreeShipStartTimeField = value; this.RaisePropertyChanged("FreeShipStartTime"); } }
        private bool FreeShipStateField;
        /// <summary>
        /// Stored independently of the start and end times. This class never works the state out
        /// from them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool FreeShipState { get { return this.FreeShipStateField; } set { this.FreeShipStateField = value; this.RaisePropertyChanged("FreeShipState"); } }
    }
}
