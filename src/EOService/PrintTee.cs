/*
 * Nine plain data holders describe, for DataContractSerializer, the records exchanged under the
 * EOEntity data contract namespace: SKU details, delivery lines, a Yinhua header with its items,
 * and a no-location response that wraps an item array with totals. Each class keeps one private
 * field per value and exposes it through a property marked as a data member. Each property setter
 * stores the new value only when it differs from the stored one, then raises PropertyChanged so
 * bound views can refresh. Each class also keeps an ExtensionData slot. When an older copy of a
 * contract reads newer data, that slot holds elements it does not recognise so they can be written
 * back out unchanged. None of the classes validate, compute or cross-check their values; they only
 * carry them.
 */
namespace ZENNOBEX.EOService {
    
    
    /// <summary>
    /// Serializable together with the DataContract attribute lets instances go through both binary
    /// serialization and the data contract serializer. The contract name is given explicitly. A
    /// rename of the class therefore leaves the wire name Sku untouched, but a change to the Name
    /// argument breaks compatibility with the other side.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Sku", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [global::System.SerializableAttribute()]
    public class Sku : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The NonSerialized mark keeps binary serialization from writing this field. Unknown data
        /// contract members are still carried, because the data contract serializer fills and reads
        /// this slot through the ExtensionData property rather than the field.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets binary deserialization succeed when a stream lacks this field,
        /// leaving it null. Every field of every class below carries the same mark, so each value
        /// may be missing in older streams.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ColorIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisplayNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExtralargeIconField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LargeIconField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MediumIconField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SizeIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SkuIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SmallIconField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StyleIDField;
        
        /// <summary>
        /// This property belongs to IExtensibleDataObject and is hidden from property grids by
        /// Browsable(false). It is not a data member. Replacing or clearing it raises no change
        /// notification and discards any unknown elements kept from the last read.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// The setter compares references, not text. Assigning "A" over a different string instance
        /// that also holds "A" counts as a change, so it stores the value and raises
        /// PropertyChanged("ColorID"). Assigning the very same instance, or null over null, does
        /// nothing. Every string property in these classes follows this rule.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ColorID {
            get {
                return this.ColorIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ColorIDField, value) != true)) {
                    this.ColorIDField = value;
                    this.RaisePropertyChanged("ColorID");
                }
            }
        }
        
        /// <summary>
        /// DataMember without a Name uses the property name on the wire, so renaming this property
        /// changes the element name DisplayName that the serializer reads and writes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayNameField, value) != true)) {
                    this.DisplayNameField = value;
                    this.RaisePropertyChanged("DisplayName");
                }
            }
        }
        
        /// <summary>
        /// The four icon properties are independent strings. Setting one never touches or checks
        /// the others, and any of them may be null when the sender leaves it out.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExtralargeIcon {
            get {
                return this.ExtralargeIconField;
            }
            set {
                if ((object.ReferenceEquals(this.ExtralargeIconField, value) != true)) {
                    this.ExtralargeIconField = value;
                    this.RaisePropertyChanged("ExtralargeIcon");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LargeIcon {
            get {
                return this.LargeIconField;
            }
            set {
                if ((object.ReferenceEquals(this.LargeIconField, value) != true)) {
                    this.LargeIconField = value;
                    this.RaisePropertyChanged("LargeIcon");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MediumIcon {
            get {
                return this.MediumIconField;
            }
            set {
                if ((object.ReferenceEquals(this.MediumIconField, value) != true)) {
                    this.MediumIconField = value;
                    this.RaisePropertyChanged("MediumIcon");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SizeID {
            get {
                return this.SizeIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SizeIDField, value) != true)) {
                    this.SizeIDField = value;
                    this.RaisePropertyChanged("SizeID");
                }
            }
        }
        
        /// <summary>
        /// SkuID is a plain optional string like the others. Nothing here enforces that it is
        /// present or unique.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SkuID {
            get {
                return this.SkuIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SkuIDField, value) != true)) {
                    this.SkuIDField = value;
                    this.RaisePropertyChanged("SkuID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SmallIcon {
            get {
                return this.SmallIconField;
            }
            set {
                if ((object.ReferenceEquals(this.SmallIconField, value) != true)) {
                    this.SmallIconField = value;
                    this.RaisePropertyChanged("SmallIcon");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StyleID {
            get {
                return this.StyleIDField;
            }
            set {
                if ((object.ReferenceEquals(this.StyleIDField, value) != true)) {
                    this.StyleIDField = value;
                    this.RaisePropertyChanged("StyleID");
                }
            }
        }
        
        /// <summary>
        /// This is a field-like event. Handlers run synchronously on whichever thread calls a
        /// setter, including the deserializer's thread when it assigns data members through these
        /// properties.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The delegate is copied to a local first so that a handler removed on another thread
        /// between the null check and the call cannot leave a null delegate to invoke. With no
        /// subscribers, a change is stored silently.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// DeliveryDetail mixes string and int members under the same contract rules as Sku. The
    /// integer members read 0 both when the sender sent 0 and when it left the element out, so the
    /// two cases cannot be told apart here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DeliveryDetail", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [global::System.SerializableAttribute()]
    public class DeliveryDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Excluded from binary serialization; the data contract serializer reaches unknown
        /// elements through ExtensionData instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CridField;
        
        /// <summary>
        /// Value-type fields start at 0 and never hold null, unlike the string fields around them.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int InvoiceIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrderIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QtyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShopIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SkunField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransactionDateField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Crid {
            get {
                return this.CridField;
            }
            set {
                if ((object.ReferenceEquals(this.CridField, value) != true)) {
                    this.CridField = value;
                    this.RaisePropertyChanged("Crid");
                }
            }
        }
        
        /// <summary>
        /// Integers are compared by value. Setting InvoiceID from 7 to 7 raises nothing, while 7 to
        /// 8 stores 8 and raises PropertyChanged("InvoiceID").
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int InvoiceID {
            get {
                return this.InvoiceIDField;
            }
            set {
                if ((this.InvoiceIDField.Equals(value) != true)) {
                    this.InvoiceIDField = value;
                    this.RaisePropertyChanged("InvoiceID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderID {
            get {
                return this.OrderIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderIDField, value) != true)) {
                    this.OrderIDField = value;
                    this.RaisePropertyChanged("OrderID");
                }
            }
        }
        
        /// <summary>
        /// Qty takes any int, including zero and negatives. No range check is made before storing
        /// or notifying.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ShopID {
            get {
                return this.ShopIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ShopIDField, value) != true)) {
                    this.ShopIDField = value;
                    this.RaisePropertyChanged("ShopID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Skun {
            get {
                return this.SkunField;
            }
            set {
                if ((object.ReferenceEquals(this.SkunField, value) != true)) {
                    this.SkunField = value;
                    this.RaisePropertyChanged("Skun");
                }
            }
        }
        
        /// <summary>
        /// The date is kept as raw text with no parsing or format check. Any string the sender
        /// supplies, or null, is stored as is, so callers must parse it themselves.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactionDate {
            get {
                return this.TransactionDateField;
            }
            set {
                if ((object.ReferenceEquals(this.TransactionDateField, value) != true)) {
                    this.TransactionDateField = value;
                    this.RaisePropertyChanged("TransactionDate");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// This is the same snapshot-then-invoke pattern as in Sku. The copy guards against a
        /// concurrent unsubscribe turning the delegate null after the check.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// YinhuaHead carries summary counts alongside an array of YinhuaItem records. The counts are
    /// stored as received and are never recomputed from the array, so they can disagree with it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="YinhuaHead", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [global::System.SerializableAttribute()]
    public class YinhuaHead : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreateDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EndDateField;
        
        /// <summary>
        /// OrderQty here is independent of the OrderQty on each YinhuaItem. Nothing sums the items
        /// into this value.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OrderQtyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PageTotalField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatueField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StyleQtyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalQtyField;
        
        /// <summary>
        /// The three WaitOrderTotal fields are separate integers with no relation enforced between
        /// them or to TotalQty.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int WaitOrderTotal1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int WaitOrderTotal2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int WaitOrderTotal3Field;
        
        /// <summary>
        /// A null array, which is the default when the element is absent, and an empty array are
        /// distinct states. Callers iterating YinhuaItems must handle null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private YinhuaItem[] YinhuaItemsField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreateDate {
            get {
                return this.CreateDateField;
            }
            set {
                if ((object.ReferenceEquals(this.CreateDateField, value) != true)) {
                    this.CreateDateField = value;
                    this.RaisePropertyChanged("CreateDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EndDate {
            get {
                return this.EndDateField;
            }
            set {
                if ((object.ReferenceEquals(this.EndDateField, value) != true)) {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int OrderQty {
            get {
                return this.OrderQtyField;
            }
            set {
                if ((this.OrderQtyField.Equals(value) != true)) {
                    this.OrderQtyField = value;
                    this.RaisePropertyChanged("OrderQty");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PageTotal {
            get {
                return this.PageTotalField;
            }
            set {
                if ((this.PageTotalField.Equals(value) != true)) {
                    this.PageTotalField = value;
                    this.RaisePropertyChanged("PageTotal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Statue {
            get {
                return this.StatueField;
            }
            set {
                if ((object.ReferenceEquals(this.StatueField, value) != true)) {
                    this.StatueField = value;
                    this.RaisePropertyChanged("Statue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int StyleQty {
            get {
                return this.StyleQtyField;
            }
            set {
                if ((this.StyleQtyField.Equals(value) != true)) {
                    this.StyleQtyField = value;
                    this.RaisePropertyChanged("StyleQty");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalQty {
            get {
                return this.TotalQtyField;
            }
            set {
                if ((this.TotalQtyField.Equals(value) != true)) {
                    this.TotalQtyField = value;
                    this.RaisePropertyChanged("TotalQty");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int WaitOrderTotal1 {
            get {
                return this.WaitOrderTotal1Field;
            }
            set {
                if ((this.WaitOrderTotal1Field.Equals(value) != true)) {
                    this.WaitOrderTotal1Field = value;
                    this.RaisePropertyChanged("WaitOrderTotal1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int WaitOrderTotal2 {
            get {
                return this.WaitOrderTotal2Field;
            }
            set {
                if ((this.WaitOrderTotal2Field.Equals(value) != true)) {
                    this.WaitOrderTotal2Field = value;
                    this.RaisePropertyChanged("WaitOrderTotal2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int WaitOrderTotal3 {
            get {
                return this.WaitOrderTotal3Field;
            }
            set {
                if ((this.WaitOrderTotal3Field.Equals(value) != true)) {
                    this.WaitOrderTotal3Field = value;
                    this.RaisePropertyChanged("WaitOrderTotal3");
                }
            }
        }
        
        /// <summary>
        /// The array is compared by reference. Changing an element inside the current array raises
        /// no notification. Assigning a new array with identical contents does raise
        /// PropertyChanged("YinhuaItems").
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public YinhuaItem[] YinhuaItems {
            get {
                return this.YinhuaItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.YinhuaItemsField, value) != true)) {
                    this.YinhuaItemsField = value;
                    this.RaisePropertyChanged("YinhuaItems");
                }
            }
        }
        
        /// <summary>
        /// Subscribers hear about whole-property replacements only, never about changes inside the
        /// YinhuaItems array or within its items.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// YinhuaItem is the largest record here. All its members are optional. Flag-like members such
    /// as Checked, Complete, HasSource, IsRepl and Visibility are strings rather than booleans, and
    /// this class gives no meaning to their values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="YinhuaItem", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [global::System.SerializableAttribute()]
    public class YinhuaItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BatchDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BatchIDField;
        
        /// <summary>
        /// Checked is stored as text. Any string, including null, is accepted, and no conversion to
        /// a boolean happens here.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CheckedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ColorField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompleteField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FinishDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FinishQtyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HasSourceField;
        
        /// <summary>
        /// Index, RowIndex and Page are separate integers. None is derived from another or from the
        /// item's position in an array.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IndexField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsReplField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OldskunField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrderDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OrderQtyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrderidField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrdernoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PageField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhotoURLField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Remark1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Remark2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RowIndexField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SelectTifField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShopField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShowSpotChannelField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SourcePathField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SpBackGroundField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StyleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TimeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TrueSkunField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VisibilityField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// BatchDate, like every date and time member in this class, is an unparsed string.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BatchDate {
            get {
                return this.BatchDateField;
            }
            set {
                if ((object.ReferenceEquals(this.BatchDateField, value) != true)) {
                    this.BatchDateField = value;
                    this.RaisePropertyChanged("BatchDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BatchID {
            get {
                return this.BatchIDField;
            }
            set {
                if ((object.ReferenceEquals(this.BatchIDField, value) != true)) {
                    this.BatchIDField = value;
                    this.RaisePropertyChanged("BatchID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Checked {
            get {
                return this.CheckedField;
            }
            set {
                if ((object.ReferenceEquals(this.CheckedField, value) != true)) {
                    this.CheckedField = value;
                    this.RaisePropertyChanged("Checked");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Color {
            get {
                return this.ColorField;
            }
            set {
                if ((object.ReferenceEquals(this.ColorField, value) != true)) {
                    this.ColorField = value;
                    this.RaisePropertyChanged("Color");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Complete {
            get {
                return this.CompleteField;
            }
            set {
                if ((object.ReferenceEquals(this.CompleteField, value) != true)) {
                    this.CompleteField = value;
                    this.RaisePropertyChanged("Complete");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FinishDate {
            get {
                return this.FinishDateField;
            }
            set {
                if ((object.ReferenceEquals(this.FinishDateField, value) != true)) {
                    this.FinishDateField = value;
                    this.RaisePropertyChanged("FinishDate");
                }
            }
        }
        
        /// <summary>
        /// FinishQty and OrderQty are not compared. A finish count above the order count is stored
        /// without complaint.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int FinishQty {
            get {
                return this.FinishQtyField;
            }
            set {
                if ((this.FinishQtyField.Equals(value) != true)) {
                    this.FinishQtyField = value;
                    this.RaisePropertyChanged("FinishQty");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HasSource {
            get {
                return this.HasSourceField;
            }
            set {
                if ((object.ReferenceEquals(this.HasSourceField, value) != true)) {
                    this.HasSourceField = value;
                    this.RaisePropertyChanged("HasSource");
                }
            }
        }
        
        /// <summary>
        /// This property takes its value-change test from int.Equals, so repeated assignment of the
        /// same index fires no event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Index {
            get {
                return this.IndexField;
            }
            set {
                if ((this.IndexField.Equals(value) != true)) {
                    this.IndexField = value;
                    this.RaisePropertyChanged("Index");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IsRepl {
            get {
                return this.IsReplField;
            }
            set {
                if ((object.ReferenceEquals(this.IsReplField, value) != true)) {
                    this.IsReplField = value;
                    this.RaisePropertyChanged("IsRepl");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Loca {
            get {
                return this.LocaField;
            }
            set {
                if ((object.ReferenceEquals(this.LocaField, value) != true)) {
                    this.LocaField = value;
                    this.RaisePropertyChanged("Loca");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderDate {
            get {
                return this.OrderDateField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderDateField, value) != true)) {
                    this.OrderDateField = value;
                    this.RaisePropertyChanged("OrderDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int OrderQty {
            get {
                return this.OrderQtyField;
            }
            set {
                if ((this.OrderQtyField.Equals(value) != true)) {
                    this.OrderQtyField = value;
                    this.RaisePropertyChanged("OrderQty");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Orderno {
            get {
                return this.OrdernoField;
            }
            set {
                if ((object.ReferenceEquals(this.OrdernoField, value) != true)) {
                    this.OrdernoField = value;
                    this.RaisePropertyChanged("Orderno");
                }
            }
        }
        
        /// <summary>
        /// Page is a plain int on the item. YinhuaHead.PageTotal is never checked against it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Page {
            get {
                return this.PageField;
            }
            set {
                if ((this.PageField.Equals(value) != true)) {
                    this.PageField = value;
                    this.RaisePropertyChanged("Page");
                }
            }
        }
        
        /// <summary>
        /// PhotoURL and SourcePath are stored as given, with no check that they form a valid
        /// address or path.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PhotoURL {
            get {
                return this.PhotoURLField;
            }
            set {
                if ((object.ReferenceEquals(this.PhotoURLField, value) != true)) {
                    this.PhotoURLField = value;
                    this.RaisePropertyChanged("PhotoURL");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark1 {
            get {
                return this.Remark1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Remark1Field, value) != true)) {
                    this.Remark1Field = value;
                    this.RaisePropertyChanged("Remark1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark2 {
            get {
                return this.Remark2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Remark2Field, value) != true)) {
                    this.Remark2Field = value;
                    this.RaisePropertyChanged("Remark2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RowIndex {
            get {
                return this.RowIndexField;
            }
            set {
                if ((this.RowIndexField.Equals(value) != true)) {
                    this.RowIndexField = value;
                    this.RaisePropertyChanged("RowIndex");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SelectTif {
            get {
                return this.SelectTifField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectTifField, value) != true)) {
                    this.SelectTifField = value;
                    this.RaisePropertyChanged("SelectTif");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Shop {
            get {
                return this.ShopField;
            }
            set {
                if ((object.ReferenceEquals(this.ShopField, value) != true)) {
                    this.ShopField = value;
                    this.RaisePropertyChanged("Shop");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ShowSpotChannel {
            get {
                return this.ShowSpotChannelField;
            }
            set {
                if ((object.ReferenceEquals(this.ShowSpotChannelField, value) != true)) {
                    this.ShowSpotChannelField = value;
                    this.RaisePropertyChanged("ShowSpotChannel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SourcePath {
            get {
                return this.SourcePathField;
            }
            set {
                if ((object.ReferenceEquals(this.SourcePathField, value) != true)) {
                    this.SourcePathField = value;
                    this.RaisePropertyChanged("SourcePath");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SpBackGround {
            get {
                return this.SpBackGroundField;
            }
            set {
                if ((object.ReferenceEquals(this.SpBackGroundField, value) != true)) {
                    this.SpBackGroundField = value;
                    this.RaisePropertyChanged("SpBackGround");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Style {
            get {
                return this.StyleField;
            }
            set {
                if ((object.ReferenceEquals(this.StyleField, value) != true)) {
                    this.StyleField = value;
                    this.RaisePropertyChanged("Style");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Time {
            get {
                return this.TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.TimeField, value) != true)) {
                    this.TimeField = value;
                    this.RaisePropertyChanged("Time");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TrueSkun {
            get {
                return this.TrueSkunField;
            }
            set {
                if ((object.ReferenceEquals(this.TrueSkunField, value) != true)) {
                    this.TrueSkunField = value;
                    this.RaisePropertyChanged("TrueSkun");
                }
            }
        }
        
        /// <summary>
        /// Visibility is a string member, not a UI enum. Assigning it changes only this field and
        /// raises PropertyChanged("Visibility").
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Visibility {
            get {
                return this.VisibilityField;
            }
            set {
                if ((object.ReferenceEquals(this.VisibilityField, value) != true)) {
                    this.VisibilityField = value;
                    this.RaisePropertyChanged("Visibility");
                }
            }
        }
        
        /// <summary>
        /// As in the other classes, notifications cover only assignments made through the property
        /// setters. Writes to the private fields within this class would bypass them.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// YinhuaNoLocationResponse pairs an Items array with three total counts, each received as
    /// sent. TotalOrder, TotalQty and TotalSku are not computed from Items.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="YinhuaNoLocationResponse", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [global::System.SerializableAttribute()]
    public class YinhuaNoLocationResponse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Items defaults to null when the element is absent. Callers must treat null and an empty
        /// array as separate cases.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private YinhuaNoLocationItem[] ItemsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalOrderField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalQtyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalSkuField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Reference comparison applies here as well. Changing items in place raises no event,
        /// while swapping in any different array instance does.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public YinhuaNoLocationItem[] Items {
            get {
                return this.ItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemsField, value) != true)) {
                    this.ItemsField = value;
                    this.RaisePropertyChanged("Items");
                }
            }
        }
        
        /// <summary>
        /// With three orders sent, TotalOrder reads 3 whatever Items holds. With the element
        /// missing it reads 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalOrder {
            get {
                return this.TotalOrderField;
            }
            set {
                if ((this.TotalOrderField.Equals(value) != true)) {
                    this.TotalOrderField = value;
                    this.RaisePropertyChanged("TotalOrder");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalQty {
            get {
                return this.TotalQtyField;
            }
            set {
                if ((this.TotalQtyField.Equals(value) != true)) {
                    this.TotalQtyField = value;
                    this.RaisePropertyChanged("TotalQty");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalSku {
            get {
                return this.TotalSkuField;
            }
            set {
                if ((this.TotalSkuField.Equals(value) != true)) {
                    this.TotalSkuField = value;
                    this.RaisePropertyChanged("TotalSku");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Handlers are invoked with this instance as sender, so a listener shared across several
        /// responses can tell which one changed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
