/*
 * Declares serializable data-contract classes that carry image, photo-cut, album, job, seal-layout
 * and error-status values under the EOEntity data-contract namespace. Each class keeps an
 * ExtensionData slot and a PropertyChanged event. Each value sits in a private field behind a
 * public data-member property whose setter stores the value and then calls RaisePropertyChanged
 * with the property's name. Classes refer to one another only through array members: ModelPhotos
 * and AutoCutPhotos hold Photos arrays, and SealPhotoXml holds SealDetailXml entries. No call
 * order is required, so properties can be set in any order before the object is serialized.
 */
namespace ZENNOBEX.EOService {
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ImageFile", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class ImageFile : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// When DataContractSerializer reads XML holding elements this class does not declare, it
        /// stores them here through IExtensibleDataObject and writes them back on the next
        /// serialization. A value that is read and then resent therefore keeps members added by the
        /// other side. NonSerialized only keeps this slot out of [Serializable]-style formatting,
        /// which is separate from data-contract serialization.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        /// <summary>
        /// The serializer gets and sets this property. Unlike the data members below, it raises no
        /// change notification.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        /// <summary>
        /// Raised after each data-member setter stores its value, with the property's name as the
        /// argument. Changes to ExtensionData do not raise it.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Copies the event's delegate to a local before the null check. Without the copy, a
        /// handler removed on another thread between the check and the call could leave a null
        /// delegate being invoked. With no subscribers the method does nothing. Setters call it on
        /// every assignment, even when the new value equals the old one.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private bool CheckedField;
        /// <summary>
        /// The DataMember attribute gives no Name, so the XML element is named after the property,
        /// and renaming Checked changes the wire format. Members without an Order are written
        /// alphabetically, which matches the declaration order used throughout these classes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool Checked { get { return this.CheckedField; } set { this.CheckedField = value; this.RaisePropertyChanged("Checked"); } }
        private bool IsProcessingField;
        /// <summary>
        /// The setter stores the value before it notifies, so a handler that reads IsProcessing
        /// inside PropertyChanged sees the new value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool IsProcessing { get { return this.IsProcessingField; } set { this.IsProcessingField = value; this.RaisePropertyChanged("IsProcessing"); } }
        private string NameField;
        /// <summary>
        /// Name, NameEN, NameTC and NameTH are independent strings. Setting one neither fills nor
        /// clears the others, and each raises its own notification.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get { return this.NameField; } set { this.NameField = value; this.RaisePropertyChanged("Name"); } }
        private string NameENField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string NameEN { get { return this.NameENField; } set { this.NameENField = value; this.RaisePropertyChanged("NameEN"); } }
        private string NameTCField;
        /// <summary>
        /// The literal passed to RaisePropertyChanged must match the property name exactly, or
        /// listeners that watch by name will miss the change.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string NameTC { get { return this.NameTCField; } set { this.NameTCField = value; this.RaisePropertyChanged("NameTC"); } }
        private string NameTHField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string NameTH { get { return this.NameTHField; } set { this.NameTHField = value; this.RaisePropertyChanged("NameTH"); } }
        private string ProductUrlField;
        /// <summary>
        /// ProductUrl and Url get no format check. Any value, including null or empty, is stored
        /// and serialized as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string ProductUrl { get { return this.ProductUrlField; } set { this.ProductUrlField = value; this.RaisePropertyChanged("ProductUrl"); } }
        private string UrlField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Url { get { return this.UrlField; } set { this.UrlField = value; this.RaisePropertyChanged("Url"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Photos", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class Photos : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Photos uses the same extension-data and notification pattern as ImageFile. Its members
        /// hold four integer cut values, a reset flag, an integer type, three strings, raw bytes
        /// and a double.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private int CutHeightField;
        /// <summary>
        /// CutHeight, CutLeft, CutTop and CutWidth are plain ints with no range check. Negative or
        /// zero values are stored and serialized unchanged, so any bounds must be enforced by
        /// whoever reads them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int CutHeight { get { return this.CutHeightField; } set { this.CutHeightField = value; this.RaisePropertyChanged("CutHeight"); } }
        private int CutLeftField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int CutLeft { get { return this.CutLeftField; } set { this.CutLeftField = value; this.RaisePropertyChanged("CutLeft"); } }
        private bool CutResetField;
        /// <summary>
        /// CutReset is a separate flag. Setting it does not change any of the four integer cut
        /// values.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool CutReset { get { return this.CutResetField; } set { this.CutResetField = value; this.RaisePropertyChanged("CutReset"); } }
        private int CutTopField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int CutTop { get { return this.CutTopField; } set { this.CutTopField = value; this.RaisePropertyChanged("CutTop"); } }
        private int CutTypeField;
        /// <summary>
        /// CutType is a bare int, and no value is given a meaning within this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int CutType { get { return this.CutTypeField; } set { this.CutTypeField = value; this.RaisePropertyChanged("CutType"); } }
        private int CutWidthField;
        [System.Runtime.Serialization.DataMemberAttribute()] public int CutWidth { get { return this.CutWidthField; } set { this.CutWidthField = value; this.RaisePropertyChanged("CutWidth"); } }
        private string FileStringField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string FileString { get { return this.FileStringField; } set { this.FileStringField = value; this.RaisePropertyChanged("FileString"); } }
        private string ParamStringField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string ParamString { get { return this.ParamStringField; } set { this.ParamStringField = value; this.RaisePropertyChanged("ParamString"); } }
        private string PhotoUrlField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string PhotoUrl { get { return this.PhotoUrlField; } set { this.PhotoUrlField = value; this.RaisePropertyChanged("PhotoUrl"); } }
        private string PhotobelongIDField;
        /// <summary>
        /// PhotobelongID is a string, so any link to another object is carried as an identifier
        /// value, not as an object reference.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string PhotobelongID { get { return this.PhotobelongIDField; } set { this.PhotobelongIDField = value; this.RaisePropertyChanged("PhotobelongID"); } }
        private byte[] PhotobytesField;
        /// <summary>
        /// DataContractSerializer writes a byte array as base64 text. The setter notices only
        /// reassignment of the array reference, so changing individual bytes in place raises no
        /// PropertyChanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public byte[] Photobytes { get { return this.PhotobytesField; } set { this.PhotobytesField = value; this.RaisePropertyChanged("Photobytes"); } }
        private double RateField;
        /// <summary>
        /// Rate is 0.0 when it is never set. Because DataMember leaves EmitDefaultValue at true,
        /// that zero is still written out, as are null strings in the other members.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public double Rate { get { return this.RateField; } set { this.RateField = value; this.RaisePropertyChanged("Rate"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ModelPhotos", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class ModelPhotos : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Serialized under the contract name ModelPhotos, this class groups two Photos arrays with
        /// a Color array, several identifiers and a creation time kept as text.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string AlbumIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string AlbumID { get { return this.AlbumIDField; } set { this.AlbumIDField = value; this.RaisePropertyChanged("AlbumID"); } }
        private string CreateTimeField;
        /// <summary>
        /// CreateTime is a string rather than a DateTime, so no date parsing or validation happens
        /// here, and the text travels exactly as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string CreateTime { get { return this.CreateTimeField; } set { this.CreateTimeField = value; this.RaisePropertyChanged("CreateTime"); } }
        private Color[] IncudedStyleField;
        /// <summary>
        /// IncudedStyle keeps its spelling in the XML element name. Correcting the spelling would
        /// change the element name and stop matching data written with the current one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public Color[] IncudedStyle { get { return this.IncudedStyleField; } set { this.IncudedStyleField = value; this.RaisePropertyChanged("IncudedStyle"); } }
        private Photos[] OriginalPhotosField;
        /// <summary>
        /// OriginalPhotos and Photos are two separate arrays. Nothing here links their elements by
        /// index or copies one into the other. A null array and an empty array serialize
        /// differently: one as a nil element, the other as an empty element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public Photos[] OriginalPhotos { get { return this.OriginalPhotosField; } set { this.OriginalPhotosField = value; this.RaisePropertyChanged("OriginalPhotos"); } }
        private string PhotoFrameIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string PhotoFrameID { get { return this.PhotoFrameIDField; } set { this.PhotoFrameIDField = value; this.RaisePropertyChanged("PhotoFrameID"); } }
        private string PhotoNameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string PhotoName { get { return this.PhotoNameField; } set { this.PhotoNameField = value; this.RaisePropertyChanged("PhotoName"); } }
        private Photos[] PhotosField;
        /// <summary>
        /// This property shares its name with the Photos class, which C# allows, and the type
        /// position in Photos[] still resolves to the class. Replacing an element inside the array
        /// raises no notification; only assigning a new array does.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public Photos[] Photos { get { return this.PhotosField; } set { this.PhotosField = value; this.RaisePropertyChanged("Photos"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ModelAlbums", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class ModelAlbums : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// ModelAlbums holds a date alongside three strings and nests no other contract types.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string CancelField;
        /// <summary>
        /// Cancel is a string rather than a bool, so any text is accepted and nothing here
        /// interprets it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Cancel { get { return this.CancelField; } set { this.CancelField = value; this.RaisePropertyChanged("Cancel"); } }
        private System.DateTime DateField;
        /// <summary>
        /// DateTime is a value type, so an unset Date is DateTime.MinValue and is still serialized.
        /// The text DataContractSerializer writes depends on the value's Kind: UTC, local or
        /// unspecified.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public System.DateTime Date { get { return this.DateField; } set { this.DateField = value; this.RaisePropertyChanged("Date"); } }
        private string IDField;
        /// <summary>
        /// ID is free text, and no uniqueness or format rule is applied.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string ID { get { return this.IDField; } set { this.IDField = value; this.RaisePropertyChanged("ID"); } }
        private string NameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Name { get { return this.NameField; } set { this.NameField = value; this.RaisePropertyChanged("Name"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="AutoCutPhotos", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class AutoCutPhotos : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Like ModelPhotos, this class has an OriginalPhotos array and a PhotoFrameID. Its
        /// contract name and some element names differ, though, so the two contracts are not
        /// interchangeable on the wire.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string CreatetimeField;
        /// <summary>
        /// Createtime differs in case from ModelPhotos.CreateTime. XML element names are
        /// case-sensitive, so the two are distinct members and are never filled from each other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Createtime { get { return this.CreatetimeField; } set { this.CreatetimeField = value; this.RaisePropertyChanged("Createtime"); } }
        private Photos[] OriginalPhotosField;
        [System.Runtime.Serialization.DataMemberAttribute()] public Photos[] OriginalPhotos { get { return this.OriginalPhotosField; } set { this.OriginalPhotosField = value; this.RaisePropertyChanged("OriginalPhotos"); } }
        private string PhotoFrameIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string PhotoFrameID { get { return this.PhotoFrameIDField; } set { this.PhotoFrameIDField = value; this.RaisePropertyChanged("PhotoFrameID"); } }
        private string StatField;
        /// <summary>
        /// Stat, Type and Typename are all free strings, and no link between Type and Typename is
        /// enforced.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Stat { get { return this.StatField; } set { this.StatField = value; this.RaisePropertyChanged("Stat"); } }
        private string TypeField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Type { get { return this.TypeField; } set { this.TypeField = value; this.RaisePropertyChanged("Type"); } }
        private string TypenameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Typename { get { return this.TypenameField; } set { this.TypenameField = value; this.RaisePropertyChanged("Typename"); } }
        private string UserField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string User { get { return this.UserField; } set { this.UserField = value; this.RaisePropertyChanged("User"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Job", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class Job : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Job pairs a string array with a single Style string.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string[] FilesField;
        /// <summary>
        /// Files is serialized exactly as given. Null, empty or duplicate entries are not filtered
        /// out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string[] Files { get { return this.FilesField; } set { this.FilesField = value; this.RaisePropertyChanged("Files"); } }
        private string StyleField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Style { get { return this.StyleField; } set { this.StyleField = value; this.RaisePropertyChanged("Style"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="JobService", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class JobService : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// JobService carries two strings and nothing else.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string JobNumberField;
        /// <summary>
        /// JobNumber is text, so leading zeros or non-digit characters are kept exactly as sent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string JobNumber { get { return this.JobNumberField; } set { this.JobNumberField = value; this.RaisePropertyChanged("JobNumber"); } }
        private string ServiceNameField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string ServiceName { get { return this.ServiceNameField; } set { this.ServiceNameField = value; this.RaisePropertyChanged("ServiceName"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PhotoLogs", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class PhotoLogs : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// PhotoLogs declares no data members. Any elements a received message carries for it
        /// therefore land only in ExtensionData and are written back unchanged when it is
        /// serialized again.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// No member of this declaration calls RaisePropertyChanged, so PropertyChanged on this
        /// class is never raised by the code here.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SealPhotoXml", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class SealPhotoXml : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// SealPhotoXml holds an array of SealDetailXml entries along with a height, an identifier,
        /// an int flag and a label array. It is the only class here that nests SealDetailXml.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private SealDetailXml[] DetailField;
        /// <summary>
        /// Each SealDetailXml in Detail has its own PropertyChanged event. Changes made inside an
        /// entry do not surface as a notification on this object.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public SealDetailXml[] Detail { get { return this.DetailField; } set { this.DetailField = value; this.RaisePropertyChanged("Detail"); } }
        private double HeightField;
        /// <summary>
        /// Height is a double with no unit or range check. SealDetailXml keeps its own, unrelated
        /// Height value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public double Height { get { return this.HeightField; } set { this.HeightField = value; this.RaisePropertyChanged("Height"); } }
        private string ModelidField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string Modelid { get { return this.ModelidField; } set { this.ModelidField = value; this.RaisePropertyChanged("Modelid"); } }
        private int NeedChangeField;
        /// <summary>
        /// NeedChange is an int, not a bool, so values other than 0 and 1 are stored and serialized
        /// as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int NeedChange { get { return this.NeedChangeField; } set { this.NeedChangeField = value; this.RaisePropertyChanged("NeedChange"); } }
        private string[] SealLabelField;
        /// <summary>
        /// SealLabel is independent of Detail, and nothing keeps the two arrays the same length.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string[] SealLabel { get { return this.SealLabelField; } set { this.SealLabelField = value; this.RaisePropertyChanged("SealLabel"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SealDetailXml", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class SealDetailXml : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// SealDetailXml is the element type of SealPhotoXml.Detail and holds two strings of
        /// location data, a colour identifier, a sort number and a height.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string ColorIDField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string ColorID { get { return this.ColorIDField; } set { this.ColorIDField = value; this.RaisePropertyChanged("ColorID"); } }
        private int DetailsortidField;
        /// <summary>
        /// Detailsortid is only stored here. No code in this class sorts a Detail array by it, so
        /// any ordering must happen where the array is built or read.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int Detailsortid { get { return this.DetailsortidField; } set { this.DetailsortidField = value; this.RaisePropertyChanged("Detailsortid"); } }
        private double HeightField;
        [System.Runtime.Serialization.DataMemberAttribute()] public double Height { get { return this.HeightField; } set { this.HeightField = value; this.RaisePropertyChanged("Height"); } }
        private string ImageurlField;
        /// <summary>
        /// Imageurl and SourcePath are plain strings with no path or URL validation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public string Imageurl { get { return this.ImageurlField; } set { this.ImageurlField = value; this.RaisePropertyChanged("Imageurl"); } }
        private string SourcePathField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string SourcePath { get { return this.SourcePathField; } set { this.SourcePathField = value; this.RaisePropertyChanged("SourcePath"); } }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Process", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    [System.SerializableAttribute()]
    public partial class Process : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Process carries an error flag, an integer error code and a description, all under the
        /// contract name Process.
        /// </summary>
        [System.NonSerializedAttribute()] private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get { return this.extensionDataField; } set { this.extensionDataField = value; } }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged; if ((propertyChanged != null)) { propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } }
        private string ErrorDescriptionField;
        [System.Runtime.Serialization.DataMemberAttribute()] public string ErrorDescription { get { return this.ErrorDescriptionField; } set { this.ErrorDescriptionField = value; this.RaisePropertyChanged("ErrorDescription"); } }
        private int ErrorIDField;
        /// <summary>
        /// ErrorID has no reserved values here, and a nonzero code paired with IsError false is not
        /// rejected.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public int ErrorID { get { return this.ErrorIDField; } set { this.ErrorIDField = value; this.RaisePropertyChanged("ErrorID"); } }
        private bool IsErrorField;
        /// <summary>
        /// IsError, ErrorID and ErrorDescription are set independently, and each raises its own
        /// notification. A handler reacting to IsError may therefore run before the code and text
        /// are assigned, depending on the caller's order of assignment.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()] public bool IsError { get { return this.IsErrorField; } set { this.IsErrorField = value; this.RaisePropertyChanged("IsError"); } }
    }
}
