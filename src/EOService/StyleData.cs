/*
 * Declares the data contracts that DataContractSerializer reads and writes: each class pairs
 * private backing fields with public properties marked DataMember, and every DataMember setter
 * stores the value and then raises PropertyChanged with that property's own name. Objects nest by
 * reference, so a whole tree travels as one message: Color holds a PriceTag and arrays of
 * ColorScheme and StyleMarket, Category holds Style and child Category arrays, and TabPage holds
 * two Category arrays. Each class also implements IExtensibleDataObject, so XML elements a class
 * does not declare are kept in ExtensionData and written back when the same instance is serialized
 * again. No method here validates values, and each class keeps state only in its own fields.
 */
namespace ZENNOBEX.EOService {
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Color", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class Color : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Holds the XML elements that arrive for this contract but match no DataMember, so extra
        /// fields from the sending side survive a read-modify-send cycle instead of being dropped.
        /// For example, a message with an unknown element beside Id and Name deserializes into a
        /// Color whose ExtensionData carries that element, and serializing the same Color writes it
        /// back out. NonSerialized keeps this field out of runtime binary serialization, so a
        /// binary copy of the object comes back with ExtensionData null and the unknown elements
        /// gone.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        /// <summary>
        /// Filled by DataContractSerializer while reading and read by it while writing. Unlike the
        /// data members, this setter raises no PropertyChanged, so bound code is not told when the
        /// preserved elements change. Assigning null discards them, and the next write then sends
        /// only the declared members.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        /// <summary>
        /// Stays null until a handler subscribes. An object fresh from deserialization is created
        /// without running a constructor and has no subscribers yet, so the setter calls the
        /// serializer makes while filling it notify nobody.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Copies the delegate into a local before the null check, so a handler removed on another
        /// thread between the check and the call cannot leave a null to invoke. Listeners such as
        /// data binding match the name by exact string, and each setter passes its own name as a
        /// literal, so renaming a property means changing that literal as well. Handlers run
        /// synchronously on the setter's thread; if one throws, the exception leaves the setter
        /// after the field already holds the new value.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        /// <summary>
        /// The array reference is stored as given, with no copy. A caller who keeps the array and
        /// replaces an element changes this object's data without any PropertyChanged; only
        /// assigning an array through the setter raises the event.
        /// </summary>
        private ColorScheme[] ColorSchemesField;
        /// <summary>
        /// Raises on every assignment, even when the same array is assigned again, because no
        /// setter compares old and new values. A null array is written as a nil element and reads
        /// back as null, while an empty array reads back as an empty array, so readers must check
        /// for null before iterating.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public ColorScheme[] ColorSchemes { get { return this.ColorSchemesField; } set { this.ColorSchemesField = value; this.RaisePropertyChanged("ColorSchemes"); } }
        private bool DefaultColorField;
        /// <summary>
        /// A boolean missing from an incoming message is left at false, which cannot be told apart
        /// from an explicit false. The same holds for the int, decimal and DateTime members
        /// throughout these contracts, which stay at 0 or DateTime.MinValue when their element is
        /// absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool DefaultColor { get { return this.DefaultColorField; } set { this.DefaultColorField = value; this.RaisePropertyChanged("DefaultColor"); } }
        private bool DefaultInPakField;
        [System.Runtime.Serialization.DataMemberAttribute()] public bool DefaultInPak { get { return this.DefaultInPakField; } set { this.DefaultInPakField = value; this.RaisePropertyChanged("DefaultInPak"); } }
        /// <summary>
        /// DetailPhotos, Images, MallPhotos, ModelPhotos and SealPhotos share the ImageFile element
        /// type but are separate members. The same ImageFile instance placed in two of them is
        /// written twice, with no reference tracking, and comes back as two distinct objects after
        /// a round trip.
        /// </summary>
        private ImageFile[] DetailPhotosField;
        [System.Runtime.Serialization.DataMemberAttribute()] public ImageFile[] DetailPhotos { get { return this.DetailPhotosField; } set { this.DetailPhotosField = value; this.RaisePropertyChanged("DetailPhotos"); } }
        private string FullIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string FullID { get { return this.FullIDField; } set { this.FullIDField = value; this.RaisePropertyChanged("FullID"); } }
        private string IdField;
        /// <summary>
        /// DataMember sets no Name, so element names come straight from the property names: Id and
        /// FullID travel as elements called exactly Id and FullID. Renaming either property changes
        /// the wire format, and the counterpart's value then lands in ExtensionData while the
        /// property stays null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Id { get { return this.IdField; } set { this.IdField = value; this.RaisePropertyChanged("Id"); } }
        private ImageFile[] ImagesField;
        /// <summary>
        /// The declaration order here matches the order DataContractSerializer uses on the wire,
        /// which without Order values is ordinal alphabetical by member name. Id sorts before
        /// Images because 'd' precedes 'm', and Marketstatus falls between MallPhotos and
        /// ModelPhotos. An incoming element that arrives out of that order is not matched to its
        /// member; it ends up in ExtensionData, and the property keeps its default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public ImageFile[] Images { get { return this.ImagesField; } set { this.ImagesField = value; this.RaisePropertyChanged("Images"); } }
        private string LongnameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Longname { get { return this.LongnameField; } set { this.LongnameField = value; this.RaisePropertyChanged("Longname"); } }
        private ImageFile[] MallPhotosField;
        [System.Runtime.Serialization.DataMemberAttribute()] public ImageFile[] MallPhotos { get { return this.MallPhotosField; } set { this.MallPhotosField = value; this.RaisePropertyChanged("MallPhotos"); } }
        private StyleMarket[] MarketstatusField;
        /// <summary>
        /// The lower-case s is part of the element name. XML names are case-sensitive, so an
        /// element spelled MarketStatus would not fill this member.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public StyleMarket[] Marketstatus { get { return this.MarketstatusField; } set { this.MarketstatusField = value; this.RaisePropertyChanged("Marketstatus"); } }
        private ImageFile[] ModelPhotosField;
        [System.Runtime.Serialization.DataMemberAttribute()] public ImageFile[] ModelPhotos { get { return this.ModelPhotosField; } set { this.ModelPhotosField = value; this.RaisePropertyChanged("ModelPhotos"); } }
        private string NameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get { return this.NameField; } set { this.NameField = value; this.RaisePropertyChanged("Name"); } }
        private string NameENField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string NameEN { get { return this.NameENField; } set { this.NameENField = value; this.RaisePropertyChanged("NameEN"); } }
        private string NameTCField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string NameTC { get { return this.NameTCField; } set { this.NameTCField = value; this.RaisePropertyChanged("NameTC"); } }
        private string NameTHField;
        /// <summary>
        /// NameEN, NameTC and NameTH are independent strings with no fallback between them or to
        /// Name. A reader that finds one of them null gets nothing in its place from this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string NameTH { get { return this.NameTHField; } set { this.NameTHField = value; this.RaisePropertyChanged("NameTH"); } }
        private PriceTag PriceTagField;
        /// <summary>
        /// A single nested object rather than an array. When it is null, it is written as a nil
        /// element, and a message that omits it leaves the property null, so reading PriceTag.Price
        /// needs a null check first. Changing a field on the held PriceTag raises PropertyChanged
        /// on that PriceTag only, not on this Color.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public PriceTag PriceTag { get { return this.PriceTagField; } set { this.PriceTagField = value; this.RaisePropertyChanged("PriceTag"); } }
        private ImageFile[] SealPhotosField;
        [System.Runtime.Serialization.DataMemberAttribute()] public ImageFile[] SealPhotos { get { return this.SealPhotosField; } set { this.SealPhotosField = value; this.RaisePropertyChanged("SealPhotos"); } }
        private int SeriseidField;
        /// <summary>
        /// An int member. Incoming text that is not a whole number, or that lies outside the Int32
        /// range, makes deserialization of the whole message fail; it does not leave the value at
        /// 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int Seriseid { get { return this.SeriseidField; } set { this.SeriseidField = value; this.RaisePropertyChanged("Seriseid"); } }
        private string StyleIDField;
        /// <summary>
        /// No code in these classes links StyleID to Id or FullID. Keeping the three consistent is
        /// up to whatever fills the object.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string StyleID { get { return this.StyleIDField; } set { this.StyleIDField = value; this.RaisePropertyChanged("StyleID"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PriceTag", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class PriceTag : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Declares no key member, so a PriceTag on its own can be tied back to its holder only
        /// through text such as ColorName and ProductName. Held in Color.PriceTag, it travels as a
        /// nested element inside the Color. ColorName is an ordinary string, and nothing in these
        /// classes keeps it in step with the holding Color's Name.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string ColorNameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string ColorName { get { return this.ColorNameField; } set { this.ColorNameField = value; this.RaisePropertyChanged("ColorName"); } }
        private string ConstructionField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Construction { get { return this.ConstructionField; } set { this.ConstructionField = value; this.RaisePropertyChanged("Construction"); } }
        private decimal PriceField;
        /// <summary>
        /// A decimal travels as xs:decimal text, so a value such as 199.90 keeps its digits and its
        /// scale instead of passing through binary floating point. Parsing on read is
        /// culture-invariant, so text that uses a comma as the decimal separator is rejected and
        /// the whole message fails to deserialize.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal Price { get { return this.PriceField; } set { this.PriceField = value; this.RaisePropertyChanged("Price"); } }
        private string ProductNameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string ProductName { get { return this.ProductNameField; } set { this.ProductNameField = value; this.RaisePropertyChanged("ProductName"); } }
        private string WashLabelField;
        /// <summary>
        /// Stored exactly as given, and null and empty stay distinct on the wire. Null becomes a
        /// nil element, an empty string becomes an element with no content, and each reads back as
        /// it was written, so code testing for "no label" must handle both.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string WashLabel { get { return this.WashLabelField; } set { this.WashLabelField = value; this.RaisePropertyChanged("WashLabel"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ColorScheme", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class ColorScheme : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Only two value-typed members. A ColorScheme whose elements are both missing reads back
        /// as Scheme 0 and Checked false, and nothing in the class tells that apart from a real
        /// entry with those values.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private bool CheckedField;
        [System.Runtime.Serialization.DataMemberAttribute()] public bool Checked { get { return this.CheckedField; } set { this.CheckedField = value; this.RaisePropertyChanged("Checked"); } }
        private int SchemeField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int Scheme { get { return this.SchemeField; } set { this.SchemeField = value; this.RaisePropertyChanged("Scheme"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ColorSeries", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class ColorSeries : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Declares no DataMember, so it writes as an element with no declared children. Everything
        /// received for it lands in ExtensionData, and that content reaches the wire again only if
        /// the same deserialized instance is sent back.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Category", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class Category : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Carries both its own Styles and a nested SubCategories array, so a single Category can
        /// stand for a whole subtree in one message. All members have setters that raise
        /// PropertyChanged, but a change deep in the tree is raised only on the Category that
        /// actually changed, not on its ancestors.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private int ChannelIDField;
        /// <summary>
        /// TabPage also has an int ChannelID. Nothing in these classes checks that a Category's
        /// value equals that of the TabPage whose arrays hold it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int ChannelID { get { return this.ChannelIDField; } set { this.ChannelIDField = value; this.RaisePropertyChanged("ChannelID"); } }
        private string GidField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Gid { get { return this.GidField; } set { this.GidField = value; this.RaisePropertyChanged("Gid"); } }
        private string IdField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Id { get { return this.IdField; } set { this.IdField = value; this.RaisePropertyChanged("Id"); } }
        private bool IsSystemCategoryField;
        /// <summary>
        /// A plain bool, independent of which TabPage array holds the category. Nothing stops a
        /// Category with IsSystemCategory false from sitting in TabPage.SysCategories, or the
        /// reverse.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool IsSystemCategory { get { return this.IsSystemCategoryField; } set { this.IsSystemCategoryField = value; this.RaisePropertyChanged("IsSystemCategory"); } }
        private string NameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get { return this.NameField; } set { this.NameField = value; this.RaisePropertyChanged("Name"); } }
        private string ParentCategoryIDField;
        /// <summary>
        /// Kept as a plain string and never compared with the Id of the Category whose
        /// SubCategories array holds this one. The nesting and ParentCategoryID can therefore
        /// disagree, and nothing here decides which one wins.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string ParentCategoryID { get { return this.ParentCategoryIDField; } set { this.ParentCategoryIDField = value; this.RaisePropertyChanged("ParentCategoryID"); } }
        private string SiteField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Site { get { return this.SiteField; } set { this.SiteField = value; this.RaisePropertyChanged("Site"); } }
        private string SiteDescField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string SiteDesc { get { return this.SiteDescField; } set { this.SiteDescField = value; this.RaisePropertyChanged("SiteDesc"); } }
        private int SortIDField;
        /// <summary>
        /// Only data. The Styles and SubCategories arrays are written and read in array order, not
        /// SortID order, so sorting by SortID is left to the reader; two entries with equal SortID
        /// keep whatever order the array had.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int SortID { get { return this.SortIDField; } set { this.SortIDField = value; this.RaisePropertyChanged("SortID"); } }
        private Style[] StylesField;
        /// <summary>
        /// The Style objects inside are written by value as part of this Category. A style listed
        /// under several categories is duplicated in the message, and each copy deserializes as a
        /// separate object.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public Style[] Styles { get { return this.StylesField; } set { this.StylesField = value; this.RaisePropertyChanged("Styles"); } }
        private Category[] SubCategoriesField;
        /// <summary>
        /// Makes Category recursive. DataContractSerializer writes it without reference tracking,
        /// so a Category that contains itself, directly or further down, makes serialization fail
        /// with a cycle error rather than loop forever. Deep but acyclic trees still count every
        /// node against the serializer's object-graph quota.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public Category[] SubCategories { get { return this.SubCategoriesField; } set { this.SubCategoriesField = value; this.RaisePropertyChanged("SubCategories"); } }
        private string TabPageIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string TabPageID { get { return this.TabPageIDField; } set { this.TabPageIDField = value; this.RaisePropertyChanged("TabPageID"); } }
        private int TypeField;
        /// <summary>
        /// Category.Type is an int, while CategoryPro.Type is a string. The two contracts share the
        /// member name but not the type, so copying a value between them needs an explicit
        /// conversion.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int Type { get { return this.TypeField; } set { this.TypeField = value; this.RaisePropertyChanged("Type"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CategoryPro", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class CategoryPro : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Every member is a string, so values that look numeric stay as text, keep any leading
        /// zeros and compare as text. Sorting them gives ordinal order, in which "10" comes before
        /// "9"; numeric order needs an explicit parse.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string CgidField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Cgid { get { return this.CgidField; } set { this.CgidField = value; this.RaisePropertyChanged("Cgid"); } }
        private string OpidField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Opid { get { return this.OpidField; } set { this.OpidField = value; this.RaisePropertyChanged("Opid"); } }
        private string PpidField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Ppid { get { return this.PpidField; } set { this.PpidField = value; this.RaisePropertyChanged("Ppid"); } }
        private string PropertyField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Property { get { return this.PropertyField; } set { this.PropertyField = value; this.RaisePropertyChanged("Property"); } }
        private string SiteField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Site { get { return this.SiteField; } set { this.SiteField = value; this.RaisePropertyChanged("Site"); } }
        private string SitedescField;
        /// <summary>
        /// Spelled Sitedesc here but SiteDesc in Category. Because element names are
        /// case-sensitive, the two contracts cannot exchange this field by name alone.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Sitedesc { get { return this.SitedescField; } set { this.SitedescField = value; this.RaisePropertyChanged("Sitedesc"); } }
        private string TypeField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Type { get { return this.TypeField; } set { this.TypeField = value; this.RaisePropertyChanged("Type"); } }
        private string UcnameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Ucname { get { return this.UcnameField; } set { this.UcnameField = value; this.RaisePropertyChanged("Ucname"); } }
        private string UmonamField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Umonam { get { return this.UmonamField; } set { this.UmonamField = value; this.RaisePropertyChanged("Umonam"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Size", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class Size : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// The class names Size and Color are also type names in System.Drawing. A file that
        /// imports both that namespace and this one gets an ambiguous-reference compile error until
        /// one use is qualified or aliased.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string SizeIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string SizeID { get { return this.SizeIDField; } set { this.SizeIDField = value; this.RaisePropertyChanged("SizeID"); } }
        private string SizeKeyField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string SizeKey { get { return this.SizeKeyField; } set { this.SizeKeyField = value; this.RaisePropertyChanged("SizeKey"); } }
        private string SizeNameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string SizeName { get { return this.SizeNameField; } set { this.SizeNameField = value; this.RaisePropertyChanged("SizeName"); } }
        private SizeSpecific[] SpecificsField;
        /// <summary>
        /// Element order inside the array is kept through a round trip, so code that relies on the
        /// position of an entry, such as Specifics[0], sees the same entry on both sides. Nothing
        /// here sorts or deduplicates by Key or Name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public SizeSpecific[] Specifics { get { return this.SpecificsField; } set { this.SpecificsField = value; this.RaisePropertyChanged("Specifics"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SizeSpecific", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class SizeSpecific : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Value and ValueStr are stored independently. Setting Value to 72.5 leaves ValueStr as it
        /// was and raises only a "Value" event, so code that shows ValueStr must update it
        /// separately, and a message may carry the two out of step.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private bool IsOldField;
        [System.Runtime.Serialization.DataMemberAttribute()] public bool IsOld { get { return this.IsOldField; } set { this.IsOldField = value; this.RaisePropertyChanged("IsOld"); } }
        private string KeyField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Key { get { return this.KeyField; } set { this.KeyField = value; this.RaisePropertyChanged("Key"); } }
        private string NameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get { return this.NameField; } set { this.NameField = value; this.RaisePropertyChanged("Name"); } }
        private decimal SizeGapField;
        /// <summary>
        /// A decimal that defaults to 0 when the element is absent. A sender's explicit 0 and a
        /// missing element look the same after reading.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal SizeGap { get { return this.SizeGapField; } set { this.SizeGapField = value; this.RaisePropertyChanged("SizeGap"); } }
        private decimal ValueField;
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal Value { get { return this.ValueField; } set { this.ValueField = value; this.RaisePropertyChanged("Value"); } }
        private string ValueStrField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string ValueStr { get { return this.ValueStrField; } set { this.ValueStrField = value; this.RaisePropertyChanged("ValueStr"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomSize", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class CustomSize : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Members are declared in a different order from the one used on the wire. Without Order
        /// values, DataContractSerializer writes them in ordinal order by name: ColorID, ColorName,
        /// Detail, SizeID, StyleID, Value1. Reordering these declarations therefore changes nothing
        /// on the wire, while renaming a member changes both its element name and its position in
        /// that sequence.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private SizeSpecific[] DetailField;
        /// <summary>
        /// Uses the same SizeSpecific type as Size.Specifics, so both can be built from the same
        /// objects in memory. After serialization they become separate copies, and an edit to one
        /// is not seen through the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public SizeSpecific[] Detail { get { return this.DetailField; } set { this.DetailField = value; this.RaisePropertyChanged("Detail"); } }
        private string StyleIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string StyleID { get { return this.StyleIDField; } set { this.StyleIDField = value; this.RaisePropertyChanged("StyleID"); } }
        private string ColorIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string ColorID { get { return this.ColorIDField; } set { this.ColorIDField = value; this.RaisePropertyChanged("ColorID"); } }
        private string ColorNameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string ColorName { get { return this.ColorNameField; } set { this.ColorNameField = value; this.RaisePropertyChanged("ColorName"); } }
        private string SizeIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string SizeID { get { return this.SizeIDField; } set { this.SizeIDField = value; this.RaisePropertyChanged("SizeID"); } }
        private string Value1Field;
        /// <summary>
        /// A string, unlike the decimal SizeSpecific.Value. Turning it into a number is left to
        /// callers, who must choose a culture: "72,5" and "72.5" parse differently depending on it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Value1 { get { return this.Value1Field; } set { this.Value1Field = value; this.RaisePropertyChanged("Value1"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="MarketPrice", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class MarketPrice : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Identifies a row only through the MarketID and StyleID strings. Two instances with the
        /// same pair are still different objects under reference equality unless Equals is
        /// overridden, so a HashSet or Dictionary treats them as different keys.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private decimal CurrentPriceField;
        /// <summary>
        /// Any decimal is accepted, including zero or negative amounts. The setter stores the value
        /// and reports the change; it does not check the range.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal CurrentPrice { get { return this.CurrentPriceField; } set { this.CurrentPriceField = value; this.RaisePropertyChanged("CurrentPrice"); } }
        private string MarketIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string MarketID { get { return this.MarketIDField; } set { this.MarketIDField = value; this.RaisePropertyChanged("MarketID"); } }
        private string StyleIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string StyleID { get { return this.StyleIDField; } set { this.StyleIDField = value; this.RaisePropertyChanged("StyleID"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PropertyValue", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class PropertyValue : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// OptionID and PropertyID are ints that stay 0 when absent. If a missing id must be
        /// detectable, 0 cannot also serve as a real id.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private bool CheckedField;
        [System.Runtime.Serialization.DataMemberAttribute()] public bool Checked { get { return this.CheckedField; } set { this.CheckedField = value; this.RaisePropertyChanged("Checked"); } }
        private string LinkField;
        /// <summary>
        /// Kept as an ordinary string and never parsed or checked as a URI. A malformed value
        /// passes through serialization unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Link { get { return this.LinkField; } set { this.LinkField = value; this.RaisePropertyChanged("Link"); } }
        private string NameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get { return this.NameField; } set { this.NameField = value; this.RaisePropertyChanged("Name"); } }
        private int OptionIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int OptionID { get { return this.OptionIDField; } set { this.OptionIDField = value; this.RaisePropertyChanged("OptionID"); } }
        private string PlacesField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Places { get { return this.PlacesField; } set { this.PlacesField = value; this.RaisePropertyChanged("Places"); } }
        private int PropertyIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int PropertyID { get { return this.PropertyIDField; } set { this.PropertyIDField = value; this.RaisePropertyChanged("PropertyID"); } }
        private decimal ValueField;
        /// <summary>
        /// PropertyValue.Value is a decimal, while StandardOption.Value and OptionOfSite.Value are
        /// strings. Copying between them needs a parse, for example the text 12.5 into 12.5m, and
        /// that parse fails on text that is not a number.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal Value { get { return this.ValueField; } set { this.ValueField = value; this.RaisePropertyChanged("Value"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="AttributeValue", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class AttributeValue : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Checked appears on ColorScheme, PropertyValue and AttributeValue alike as a plain bool.
        /// Setting it raises "Checked" only from the instance changed, so a list bound to many
        /// instances is notified by each one separately.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private bool CheckedField;
        [System.Runtime.Serialization.DataMemberAttribute()] public bool Checked { get { return this.CheckedField; } set { this.CheckedField = value; this.RaisePropertyChanged("Checked"); } }
        private string KeyIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string KeyID { get { return this.KeyIDField; } set { this.KeyIDField = value; this.RaisePropertyChanged("KeyID"); } }
        private int LevelIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int LevelID { get { return this.LevelIDField; } set { this.LevelIDField = value; this.RaisePropertyChanged("LevelID"); } }
        private string NameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get { return this.NameField; } set { this.NameField = value; this.RaisePropertyChanged("Name"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DetailProperty", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class DetailProperty : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Has no data members. An instance made with new and then sent writes an element with no
        /// children; only an instance that came out of deserialization can carry content back out,
        /// and only through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FitProperty", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class FitProperty : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// PropertyChanged can be subscribed to, but no setter in this class calls
        /// RaisePropertyChanged. Subscribers are never notified by anything the class itself does.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="IronProperty", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class IronProperty : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// ExtensionDataObject exposes no public members. Two IronProperty instances holding
        /// different preserved content look identical through the public API, and telling them
        /// apart means serializing both and comparing the output.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="NeckLineProperty", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class NeckLineProperty : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// With no declared members, every child element received for it passes into ExtensionData
        /// instead of failing. Elements added on the sending side therefore do not break reading
        /// here.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PantLegProperty", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class PantLegProperty : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// A binary copy made through the Serializable attribute loses whatever ExtensionData held,
        /// because that field is NonSerialized. With no declared members, such a copy then writes
        /// an element with no children.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SalesProperty", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class SalesProperty : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// The DataContract Name and Namespace, not the class name, decide the XML type name.
        /// Renaming the class leaves the wire unchanged, but changing either attribute value means
        /// incoming elements no longer match this contract.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SleeveProperty", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class SleeveProperty : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// A member of this type that is null is written as a nil element. That differs on the wire
        /// from an empty instance carrying no preserved content, which is written as an element
        /// with no children.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="WashProperty", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class WashProperty : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// No code here connects it to PriceTag.WashLabel or DropDetail.Washing. Those are plain
        /// strings, while this type can carry data only through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="StandardProperty", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class StandardProperty : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// The top of a tree. ChildrenOptions holds StandardOption objects, each of which may hold
        /// further StandardOption arrays, so depth is limited only by the data and by the
        /// serializer's quotas.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private StandardOption[] ChildrenOptionsField;
        [System.Runtime.Serialization.DataMemberAttribute()] public StandardOption[] ChildrenOptions { get { return this.ChildrenOptionsField; } set { this.ChildrenOptionsField = value; this.RaisePropertyChanged("ChildrenOptions"); } }
        private string PnamField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Pnam { get { return this.PnamField; } set { this.PnamField = value; this.RaisePropertyChanged("Pnam"); } }
        private int PropField;
        /// <summary>
        /// Prop and Ptype are ints that stay 0 when absent, and Pnam is a string. No code here ties
        /// Prop to the OpProp or OpParentProp values of the options beneath it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int Prop { get { return this.PropField; } set { this.PropField = value; this.RaisePropertyChanged("Prop"); } }
        private int PtypeField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int Ptype { get { return this.PtypeField; } set { this.PtypeField = value; this.RaisePropertyChanged("Ptype"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="StandardOption", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class StandardOption : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Recursive through ChildrenOptions and written by value. An option that appears under two
        /// parents is duplicated in the message, and an option placed inside its own subtree makes
        /// serialization fail with a cycle error.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private StandardOption[] ChildrenOptionsField;
        [System.Runtime.Serialization.DataMemberAttribute()] public StandardOption[] ChildrenOptions { get { return this.ChildrenOptionsField; } set { this.ChildrenOptionsField = value; this.RaisePropertyChanged("ChildrenOptions"); } }
        private string OpNameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string OpName { get { return this.OpNameField; } set { this.OpNameField = value; this.RaisePropertyChanged("OpName"); } }
        private int OpOptnField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int OpOptn { get { return this.OpOptnField; } set { this.OpOptnField = value; this.RaisePropertyChanged("OpOptn"); } }
        private int OpParentOptnField;
        /// <summary>
        /// OpParentOptn and OpParentProp are plain ints set independently of ChildrenOptions.
        /// Nothing here ties them to the option whose array holds this one, so after a change to
        /// the tree they can point elsewhere until a caller updates them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int OpParentOptn { get { return this.OpParentOptnField; } set { this.OpParentOptnField = value; this.RaisePropertyChanged("OpParentOptn"); } }
        private int OpParentPropField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int OpParentProp { get { return this.OpParentPropField; } set { this.OpParentPropField = value; this.RaisePropertyChanged("OpParentProp"); } }
        private int OpPropField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int OpProp { get { return this.OpPropField; } set { this.OpPropField = value; this.RaisePropertyChanged("OpProp"); } }
        private int OpTypeField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int OpType { get { return this.OpTypeField; } set { this.OpTypeField = value; this.RaisePropertyChanged("OpType"); } }
        private string ValueField;
        /// <summary>
        /// A string, so any number it holds is kept as text. The serializer does no parsing or
        /// trimming; leading and trailing spaces inside the element are kept.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Value { get { return this.ValueField; } set { this.ValueField = value; this.RaisePropertyChanged("Value"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PropertyOfSite", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class PropertyOfSite : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Member names here differ in case from similar ones in OptionOfSite: Propertyid against
        /// PropertyId, PropertyType against Propertytype, and Sitename against SiteName. Each
        /// spelling is a different XML element, so the counterpart must use each exactly.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private bool IsMustField;
        /// <summary>
        /// A plain bool. Nothing here relates it to Options, so an instance with IsMust true and a
        /// null or empty Options array is accepted and serialized as it is.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool IsMust { get { return this.IsMustField; } set { this.IsMustField = value; this.RaisePropertyChanged("IsMust"); } }
        private OptionOfSite[] OptionsField;
        /// <summary>
        /// Each OptionOfSite repeats its own PropertyId and Propertydesc. Nothing checks that they
        /// match this PropertyOfSite's Propertyid and Propertydesc, so a misfiled option keeps
        /// whatever values it was given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public OptionOfSite[] Options { get { return this.OptionsField; } set { this.OptionsField = value; this.RaisePropertyChanged("Options"); } }
        private int PropertyTypeField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int PropertyType { get { return this.PropertyTypeField; } set { this.PropertyTypeField = value; this.RaisePropertyChanged("PropertyType"); } }
        private string PropertydescField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Propertydesc { get { return this.PropertydescField; } set { this.PropertydescField = value; this.RaisePropertyChanged("Propertydesc"); } }
        private int PropertyidField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int Propertyid { get { return this.PropertyidField; } set { this.PropertyidField = value; this.RaisePropertyChanged("Propertyid"); } }
        private string SiteField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Site { get { return this.SiteField; } set { this.SiteField = value; this.RaisePropertyChanged("Site"); } }
        private string SitenameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Sitename { get { return this.SitenameField; } set { this.SitenameField = value; this.RaisePropertyChanged("Sitename"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OptionOfSite", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class OptionOfSite : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private int OptionIdField;
        /// <summary>
        /// OptionId here against OptionID in PropertyValue. The case differs, so the element names
        /// differ, and moving values between these types has to be done in code because the
        /// serializer will not match them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int OptionId { get { return this.OptionIdField; } set { this.OptionIdField = value; this.RaisePropertyChanged("OptionId"); } }
        private string OptionNamelkeyField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string OptionNamelkey { get { return this.OptionNamelkeyField; } set { this.OptionNamelkeyField = value; this.RaisePropertyChanged("OptionNamelkey"); } }
        private string OptiondescField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Optiondesc { get { return this.OptiondescField; } set { this.OptiondescField = value; this.RaisePropertyChanged("Optiondesc"); } }
        private int PropertyIdField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int PropertyId { get { return this.PropertyIdField; } set { this.PropertyIdField = value; this.RaisePropertyChanged("PropertyId"); } }
        private string PropertydescField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Propertydesc { get { return this.PropertydescField; } set { this.PropertydescField = value; this.RaisePropertyChanged("Propertydesc"); } }
        private int PropertytypeField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int Propertytype { get { return this.PropertytypeField; } set { this.PropertytypeField = value; this.RaisePropertyChanged("Propertytype"); } }
        private string SiteNameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string SiteName { get { return this.SiteNameField; } set { this.SiteNameField = value; this.RaisePropertyChanged("SiteName"); } }
        private string ValueField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Value { get { return this.ValueField; } set { this.ValueField = value; this.RaisePropertyChanged("Value"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PropertySite", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class PropertySite : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Only two strings. Two PropertySite objects with the same Site are separate objects, and
        /// a list of them can hold duplicates, since nothing here checks.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string SiteField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Site { get { return this.SiteField; } set { this.SiteField = value; this.RaisePropertyChanged("Site"); } }
        private string SiteNameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string SiteName { get { return this.SiteNameField; } set { this.SiteNameField = value; this.RaisePropertyChanged("SiteName"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="StandContProOpt", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class StandContProOpt : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// The ordinal wire order puts upper-case letters before lower-case: POptNam precedes POptn
        /// because 'N' sorts before 'n', and PProNam precedes PProp for the same reason. The
        /// declarations already follow that order (PCatgName, POptNam, POptn, PProNam, PProp,
        /// Psite, StOptn, StProp), so a new member must be placed by the same rule to keep the file
        /// matching the wire.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string PCatgNameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string PCatgName { get { return this.PCatgNameField; } set { this.PCatgNameField = value; this.RaisePropertyChanged("PCatgName"); } }
        private string POptNamField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string POptNam { get { return this.POptNamField; } set { this.POptNamField = value; this.RaisePropertyChanged("POptNam"); } }
        private int POptnField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int POptn { get { return this.POptnField; } set { this.POptnField = value; this.RaisePropertyChanged("POptn"); } }
        private string PProNamField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string PProNam { get { return this.PProNamField; } set { this.PProNamField = value; this.RaisePropertyChanged("PProNam"); } }
        private int PPropField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int PProp { get { return this.PPropField; } set { this.PPropField = value; this.RaisePropertyChanged("PProp"); } }
        private string PsiteField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Psite { get { return this.PsiteField; } set { this.PsiteField = value; this.RaisePropertyChanged("Psite"); } }
        private int StOptnField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int StOptn { get { return this.StOptnField; } set { this.StOptnField = value; this.RaisePropertyChanged("StOptn"); } }
        private int StPropField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int StProp { get { return this.StPropField; } set { this.StPropField = value; this.RaisePropertyChanged("StProp"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SkunNeedOption", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class SkunNeedOption : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Four strings and nothing else. Type here is text, so comparisons on it are ordinal or
        /// culture string comparisons chosen by the caller, not numeric ones.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string RemarkField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Remark { get { return this.RemarkField; } set { this.RemarkField = value; this.RaisePropertyChanged("Remark"); } }
        private string SiteField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Site { get { return this.SiteField; } set { this.SiteField = value; this.RaisePropertyChanged("Site"); } }
        private string SkunField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Skun { get { return this.SkunField; } set { this.SkunField = value; this.RaisePropertyChanged("Skun"); } }
        private string TypeField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Type { get { return this.TypeField; } set { this.TypeField = value; this.RaisePropertyChanged("Type"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="StyleMarket", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class StyleMarket : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Nothing prevents two entries with the same Market in one Color.Marketstatus array. A
        /// lookup that stops at the first match and one that takes the last can then return
        /// different Status values.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string MarketField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Market { get { return this.MarketField; } set { this.MarketField = value; this.RaisePropertyChanged("Market"); } }
        private bool StatusField;
        [System.Runtime.Serialization.DataMemberAttribute()] public bool Status { get { return this.StatusField; } set { this.StatusField = value; this.RaisePropertyChanged("Status"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="StyleActiveHeader", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class StyleActiveHeader : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Member names start with lower case except ActiveDetails. In ordinal order, upper-case
        /// 'A' comes before lower-case letters, so the wire order is ActiveDetails, marketID,
        /// operatorName, which matches the declarations.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private StyleActiveDetail[] ActiveDetailsField;
        [System.Runtime.Serialization.DataMemberAttribute()] public StyleActiveDetail[] ActiveDetails { get { return this.ActiveDetailsField; } set { this.ActiveDetailsField = value; this.RaisePropertyChanged("ActiveDetails"); } }
        private string marketIDField;
        /// <summary>
        /// The header and each StyleActiveDetail carry their own marketID. Nothing here checks that
        /// a detail's value equals its header's, so a mixed set of details is written and read
        /// without complaint.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string marketID { get { return this.marketIDField; } set { this.marketIDField = value; this.RaisePropertyChanged("marketID"); } }
        private string operatorNameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string operatorName { get { return this.operatorNameField; } set { this.operatorNameField = value; this.RaisePropertyChanged("operatorName"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="StyleActiveDetail", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class StyleActiveDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// The ordinal wire order of these lower-case names is cancel, channel, marketID,
        /// onsaleDate, orderID, otherDate, stylecolor, warmupDate. It differs from the declaration
        /// order because "ca" sorts before "ch" and "on" before "or" before "ot". Reordering
        /// declarations therefore changes nothing on the wire, but renaming a member moves it.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string marketIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string marketID { get { return this.marketIDField; } set { this.marketIDField = value; this.RaisePropertyChanged("marketID"); } }
        private int channelField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int channel { get { return this.channelField; } set { this.channelField = value; this.RaisePropertyChanged("channel"); } }
        private string orderIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string orderID { get { return this.orderIDField; } set { this.orderIDField = value; this.RaisePropertyChanged("orderID"); } }
        private string stylecolorField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string stylecolor { get { return this.stylecolorField; } set { this.stylecolorField = value; this.RaisePropertyChanged("stylecolor"); } }
        private System.DateTime warmupDateField;
        /// <summary>
        /// A DateTime carries its Kind onto the wire: a Utc value is written with a trailing Z, a
        /// Local value with the writing machine's offset, and an Unspecified value with neither.
        /// The same instant can therefore read back shifted on a machine in another zone unless
        /// both sides agree on one Kind.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime warmupDate { get { return this.warmupDateField; } set { this.warmupDateField = value; this.RaisePropertyChanged("warmupDate"); } }
        private System.DateTime onsaleDateField;
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime onsaleDate { get { return this.onsaleDateField; } set { this.onsaleDateField = value; this.RaisePropertyChanged("onsaleDate"); } }
        private System.DateTime otherDateField;
        /// <summary>
        /// warmupDate, onsaleDate and otherDate stay at DateTime.MinValue when their element is
        /// absent. Code that compares dates should treat that value as "not given" rather than as a
        /// real moment.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime otherDate { get { return this.otherDateField; } set { this.otherDateField = value; this.RaisePropertyChanged("otherDate"); } }
        private string cancelField;
        /// <summary>
        /// A string, not a bool, so any test on it is a text comparison. "1", "true" and "True" are
        /// three different values to such a test.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string cancel { get { return this.cancelField; } set { this.cancelField = value; this.RaisePropertyChanged("cancel"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="HtmlKey", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class HtmlKey : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// KeyID is a single string shared by all entries in Languages, and each HtmlLanguage
        /// carries no KeyID of its own. A language entry lifted out of this array therefore no
        /// longer says which key it belongs to.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string KeyIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string KeyID { get { return this.KeyIDField; } set { this.KeyIDField = value; this.RaisePropertyChanged("KeyID"); } }
        private HtmlLanguage[] LanguagesField;
        /// <summary>
        /// Nothing prevents two HtmlLanguage entries with the same LanguageID in one array. A
        /// lookup by LanguageID that stops at the first match returns a different entry from one
        /// that takes the last.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public HtmlLanguage[] Languages { get { return this.LanguagesField; } set { this.LanguagesField = value; this.RaisePropertyChanged("Languages"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="HtmlLanguage", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class HtmlLanguage : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Html is a string, and DataContractSerializer escapes markup characters when writing it,
        /// so &lt; goes out as &amp;lt; inside the XML and is restored on reading. The markup
        /// itself is neither parsed nor checked here.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string CancelField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Cancel { get { return this.CancelField; } set { this.CancelField = value; this.RaisePropertyChanged("Cancel"); } }
        private string HtmlField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Html { get { return this.HtmlField; } set { this.HtmlField = value; this.RaisePropertyChanged("Html"); } }
        private string LanguageIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string LanguageID { get { return this.LanguageIDField; } set { this.LanguageIDField = value; this.RaisePropertyChanged("LanguageID"); } }
        private string TitleField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Title { get { return this.TitleField; } set { this.TitleField = value; this.RaisePropertyChanged("Title"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DomainGroup", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class DomainGroup : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// A single array member. A null Items and an empty Items array stay distinct through a
        /// round trip, so code laying out a group must handle both.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private DomainItemData[] ItemsField;
        [System.Runtime.Serialization.DataMemberAttribute()] public DomainItemData[] Items { get { return this.ItemsField; } set { this.ItemsField = value; this.RaisePropertyChanged("Items"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DomainItemData", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class DomainItemData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Row and Col are ints with no range check, so negative or overlapping positions are
        /// stored as given. Two items at Row 1, Col 2 in the same DomainGroup are both kept, and
        /// which one a layout shows is decided outside these classes.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private int ColField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int Col { get { return this.ColField; } set { this.ColField = value; this.RaisePropertyChanged("Col"); } }
        private string ImagePathField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string ImagePath { get { return this.ImagePathField; } set { this.ImagePathField = value; this.RaisePropertyChanged("ImagePath"); } }
        private string LinkParamField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string LinkParam { get { return this.LinkParamField; } set { this.LinkParamField = value; this.RaisePropertyChanged("LinkParam"); } }
        private LinktoType LinkToField;
        /// <summary>
        /// The element is named LinkTo after the property, even though its type is spelled
        /// LinktoType. Assigning it raises "LinkTo", matching the property name that bindings use.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public LinktoType LinkTo { get { return this.LinkToField; } set { this.LinkToField = value; this.RaisePropertyChanged("LinkTo"); } }
        private int RowField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int Row { get { return this.RowField; } set { this.RowField = value; this.RaisePropertyChanged("Row"); } }
        private string TitleField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Title { get { return this.TitleField; } set { this.TitleField = value; this.RaisePropertyChanged("Title"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DomainModuleType", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class DomainModuleType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Both members are strings. ID and Name are not checked for uniqueness across instances,
        /// and nothing ties ID to any Category or TabPage identifier.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string IDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string ID { get { return this.IDField; } set { this.IDField = value; this.RaisePropertyChanged("ID"); } }
        private string NameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get { return this.NameField; } set { this.NameField = value; this.RaisePropertyChanged("Name"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TabPage", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class TabPage : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// The name TabPage is also a type in System.Windows.Forms, so a file importing both
        /// namespaces needs a qualified or aliased name. Each Category in the arrays below can
        /// carry its own Styles and SubCategories, so one TabPage message grows with the whole tree
        /// beneath it, and every object in that tree counts against the serializer's
        /// MaxItemsInObjectGraph quota.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string BrandIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string BrandID { get { return this.BrandIDField; } set { this.BrandIDField = value; this.RaisePropertyChanged("BrandID"); } }
        private int ChannelIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int ChannelID { get { return this.ChannelIDField; } set { this.ChannelIDField = value; this.RaisePropertyChanged("ChannelID"); } }
        private Category[] CustomizeCategoriesField;
        /// <summary>
        /// CustomizeCategories and SysCategories are separate arrays. A Category object placed in
        /// both is written twice and comes back as two unrelated copies, so an edit through one
        /// array after a round trip does not show in the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public Category[] CustomizeCategories { get { return this.CustomizeCategoriesField; } set { this.CustomizeCategoriesField = value; this.RaisePropertyChanged("CustomizeCategories"); } }
        private string GenderIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string GenderID { get { return this.GenderIDField; } set { this.GenderIDField = value; this.RaisePropertyChanged("GenderID"); } }
        private string NameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get { return this.NameField; } set { this.NameField = value; this.RaisePropertyChanged("Name"); } }
        private string RootCategoryIDField;
        /// <summary>
        /// A plain string. Nothing checks that it names a Category present in either array, so a
        /// TabPage can point at a root it does not carry.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string RootCategoryID { get { return this.RootCategoryIDField; } set { this.RootCategoryIDField = value; this.RaisePropertyChanged("RootCategoryID"); } }
        private int SortIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int SortID { get { return this.SortIDField; } set { this.SortIDField = value; this.RaisePropertyChanged("SortID"); } }
        private Category[] SysCategoriesField;
        [System.Runtime.Serialization.DataMemberAttribute()] public Category[] SysCategories { get { return this.SysCategoriesField; } set { this.SysCategoriesField = value; this.RaisePropertyChanged("SysCategories"); } }
        private string TabIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string TabID { get { return this.TabIDField; } set { this.TabIDField = value; this.RaisePropertyChanged("TabID"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DropDetail", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class DropDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Every member is a string except Price, so text fields such as Checknum and Sizerate keep
        /// whatever formatting the sender used and need parsing before any arithmetic.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string ChecknumField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Checknum { get { return this.ChecknumField; } set { this.ChecknumField = value; this.RaisePropertyChanged("Checknum"); } }
        private string ElementField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Element { get { return this.ElementField; } set { this.ElementField = value; this.RaisePropertyChanged("Element"); } }
        private string G1Field;
        [System.Runtime.Serialization.DataMemberAttribute()] public string G1 { get { return this.G1Field; } set { this.G1Field = value; this.RaisePropertyChanged("G1"); } }
        private string MaterialField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Material { get { return this.MaterialField; } set { this.MaterialField = value; this.RaisePropertyChanged("Material"); } }
        private string NameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get { return this.NameField; } set { this.NameField = value; this.RaisePropertyChanged("Name"); } }
        private decimal PriceField;
        /// <summary>
        /// A decimal, written as culture-invariant xs:decimal text, so 59.5 arrives as 59.5
        /// whatever the culture on either side. Nothing links it to PriceTag.Price or
        /// MarketPrice.CurrentPrice.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public decimal Price { get { return this.PriceField; } set { this.PriceField = value; this.RaisePropertyChanged("Price"); } }
        private string SafeField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Safe { get { return this.SafeField; } set { this.SafeField = value; this.RaisePropertyChanged("Safe"); } }
        private string SizerateField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Sizerate { get { return this.SizerateField; } set { this.SizerateField = value; this.RaisePropertyChanged("Sizerate"); } }
        private string StandardField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Standard { get { return this.StandardField; } set { this.StandardField = value; this.RaisePropertyChanged("Standard"); } }
        private string WashingField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Washing { get { return this.WashingField; } set { this.WashingField = value; this.RaisePropertyChanged("Washing"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="MarketLanguage", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class MarketLanguage : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Holds one string only. A list of MarketLanguage objects may repeat the same LangID,
        /// since nothing here deduplicates.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string LangIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string LangID { get { return this.LangIDField; } set { this.LangIDField = value; this.RaisePropertyChanged("LangID"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Resources", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class Resources : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// KeyID, Language and ValueID are independent strings. The class enforces no uniqueness of
        /// the KeyID and Language pair, so a collection of Resources can hold two values for the
        /// same key and language.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string KeyIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string KeyID { get { return this.KeyIDField; } set { this.KeyIDField = value; this.RaisePropertyChanged("KeyID"); } }
        private string LanguageField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Language { get { return this.LanguageField; } set { this.LanguageField = value; this.RaisePropertyChanged("Language"); } }
        private string ValueIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string ValueID { get { return this.ValueIDField; } set { this.ValueIDField = value; this.RaisePropertyChanged("ValueID"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SEO", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class SEO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Like the other contracts with no DataMember, it can carry data only in ExtensionData. An
        /// SEO created with new has nothing to send until fields are declared for it.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="UnionMallConfig", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class UnionMallConfig : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// No data members and no setters, so PropertyChanged is never raised from within the
        /// class. Any content it round-trips lives only in ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GetDTStyleInEshopByFirst5Digits", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class GetDTStyleInEshopByFirst5Digits : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// A single string member. The class name is also the DataContract Name, so the XML type
        /// name must match the counterpart's exactly, including the digit and the case of each
        /// letter.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string StyleField;
        /// <summary>
        /// Shares its name with the Style type that Category.Styles holds, but this member is just
        /// a string; on the wire it is an element named Style containing text, unrelated to that
        /// type's contract.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Style { get { return this.StyleField; } set { this.StyleField = value; this.RaisePropertyChanged("Style"); } }
    }
}
