namespace ZENNOBEX.EOService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="Style", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public class Style : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CustomSize[] BeltSizeChatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BrandIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CategoryIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ChkDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ChkModelPhotoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ChkProductImgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ChkSealPhotoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ChkTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Color[] ColorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CurrentPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CustomSize[] CustomSizeChatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultColorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExplainField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GenderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ImageFile[] JuhuasuanSealPhotosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LiningDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocationDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MarketPrice[] MarketPricesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ImageFile[] MobileSealPhotosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ModelPhotoDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime OSDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OldSizeChatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OnhandQtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal OriginalPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OutStandingQtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PPUrlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhotoURLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PlaceDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PointDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ImageFile PriceTagPhotoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductImageDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private StyleProductProperty ProductPropertyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SealPhotoDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ImageFile[] SealPhotosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SealPhotoXml[] SealPhotosXMLsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SelectColrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SeoDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SeoKeyWordsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SeoTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SizeSpecific[] SizeFitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SizeFitTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Size[] SizesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StyleColrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XXUrlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ImageFile _priceTagPhotoField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Active {
            get {
                return this.ActiveField;
            }
            set {
                if ((this.ActiveField.Equals(value) != true)) {
                    this.ActiveField = value;
                    this.RaisePropertyChanged("Active");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomSize[] BeltSizeChat {
            get {
                return this.BeltSizeChatField;
            }
            set {
                if ((object.ReferenceEquals(this.BeltSizeChatField, value) != true)) {
                    this.BeltSizeChatField = value;
                    this.RaisePropertyChanged("BeltSizeChat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BrandID {
            get {
                return this.BrandIDField;
            }
            set {
                if ((object.ReferenceEquals(this.BrandIDField, value) != true)) {
                    this.BrandIDField = value;
                    this.RaisePropertyChanged("BrandID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CategoryID {
            get {
                return this.CategoryIDField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoryIDField, value) != true)) {
                    this.CategoryIDField = value;
                    this.RaisePropertyChanged("CategoryID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ChkDesc {
            get {
                return this.ChkDescField;
            }
            set {
                if ((this.ChkDescField.Equals(value) != true)) {
                    this.ChkDescField = value;
                    this.RaisePropertyChanged("ChkDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ChkModelPhoto {
            get {
                return this.ChkModelPhotoField;
            }
            set {
                if ((this.ChkModelPhotoField.Equals(value) != true)) {
                    this.ChkModelPhotoField = value;
                    this.RaisePropertyChanged("ChkModelPhoto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ChkProductImg {
            get {
                return this.ChkProductImgField;
            }
            set {
                if ((this.ChkProductImgField.Equals(value) != true)) {
                    this.ChkProductImgField = value;
                    this.RaisePropertyChanged("ChkProductImg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ChkSealPhoto {
            get {
                return this.ChkSealPhotoField;
            }
            set {
                if ((this.ChkSealPhotoField.Equals(value) != true)) {
                    this.ChkSealPhotoField = value;
                    this.RaisePropertyChanged("ChkSealPhoto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ChkTitle {
            get {
                return this.ChkTitleField;
            }
            set {
                if ((this.ChkTitleField.Equals(value) != true)) {
                    this.ChkTitleField = value;
                    this.RaisePropertyChanged("ChkTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Color[] Color {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CurrentPrice {
            get {
                return this.CurrentPriceField;
            }
            set {
                if ((this.CurrentPriceField.Equals(value) != true)) {
                    this.CurrentPriceField = value;
                    this.RaisePropertyChanged("CurrentPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomSize[] CustomSizeChat {
            get {
                return this.CustomSizeChatField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomSizeChatField, value) != true)) {
                    this.CustomSizeChatField = value;
                    this.RaisePropertyChanged("CustomSizeChat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultColor {
            get {
                return this.DefaultColorField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultColorField, value) != true)) {
                    this.DefaultColorField = value;
                    this.RaisePropertyChanged("DefaultColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Explain {
            get {
                return this.ExplainField;
            }
            set {
                if ((object.ReferenceEquals(this.ExplainField, value) != true)) {
                    this.ExplainField = value;
                    this.RaisePropertyChanged("Explain");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Gender {
            get {
                return this.GenderField;
            }
            set {
                if ((object.ReferenceEquals(this.GenderField, value) != true)) {
                    this.GenderField = value;
                    this.RaisePropertyChanged("Gender");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                if ((object.ReferenceEquals(this.IdField, value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ImageFile[] JuhuasuanSealPhotos {
            get {
                return this.JuhuasuanSealPhotosField;
            }
            set {
                if ((object.ReferenceEquals(this.JuhuasuanSealPhotosField, value) != true)) {
                    this.JuhuasuanSealPhotosField = value;
                    this.RaisePropertyChanged("JuhuasuanSealPhotos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LiningDesc {
            get {
                return this.LiningDescField;
            }
            set {
                if ((object.ReferenceEquals(this.LiningDescField, value) != true)) {
                    this.LiningDescField = value;
                    this.RaisePropertyChanged("LiningDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocationDate {
            get {
                return this.LocationDateField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationDateField, value) != true)) {
                    this.LocationDateField = value;
                    this.RaisePropertyChanged("LocationDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MarketPrice[] MarketPrices {
            get {
                return this.MarketPricesField;
            }
            set {
                if ((object.ReferenceEquals(this.MarketPricesField, value) != true)) {
                    this.MarketPricesField = value;
                    this.RaisePropertyChanged("MarketPrices");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ImageFile[] MobileSealPhotos {
            get {
                return this.MobileSealPhotosField;
            }
            set {
                if ((object.ReferenceEquals(this.MobileSealPhotosField, value) != true)) {
                    this.MobileSealPhotosField = value;
                    this.RaisePropertyChanged("MobileSealPhotos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ModelPhotoDate {
            get {
                return this.ModelPhotoDateField;
            }
            set {
                if ((object.ReferenceEquals(this.ModelPhotoDateField, value) != true)) {
                    this.ModelPhotoDateField = value;
                    this.RaisePropertyChanged("ModelPhotoDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime OSDate {
            get {
                return this.OSDateField;
            }
            set {
                if ((this.OSDateField.Equals(value) != true)) {
                    this.OSDateField = value;
                    this.RaisePropertyChanged("OSDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OldSizeChat {
            get {
                return this.OldSizeChatField;
            }
            set {
                if ((object.ReferenceEquals(this.OldSizeChatField, value) != true)) {
                    this.OldSizeChatField = value;
                    this.RaisePropertyChanged("OldSizeChat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OnhandQty {
            get {
                return this.OnhandQtyField;
            }
            set {
                if ((this.OnhandQtyField.Equals(value) != true)) {
                    this.OnhandQtyField = value;
                    this.RaisePropertyChanged("OnhandQty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OriginalPrice {
            get {
                return this.OriginalPriceField;
            }
            set {
                if ((this.OriginalPriceField.Equals(value) != true)) {
                    this.OriginalPriceField = value;
                    this.RaisePropertyChanged("OriginalPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OutStandingQty {
            get {
                return this.OutStandingQtyField;
            }
            set {
                if ((this.OutStandingQtyField.Equals(value) != true)) {
                    this.OutStandingQtyField = value;
                    this.RaisePropertyChanged("OutStandingQty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PPUrl {
            get {
                return this.PPUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.PPUrlField, value) != true)) {
                    this.PPUrlField = value;
                    this.RaisePropertyChanged("PPUrl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PlaceDesc {
            get {
                return this.PlaceDescField;
            }
            set {
                if ((object.ReferenceEquals(this.PlaceDescField, value) != true)) {
                    this.PlaceDescField = value;
                    this.RaisePropertyChanged("PlaceDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PointDesc {
            get {
                return this.PointDescField;
            }
            set {
                if ((object.ReferenceEquals(this.PointDescField, value) != true)) {
                    this.PointDescField = value;
                    this.RaisePropertyChanged("PointDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ImageFile PriceTagPhoto {
            get {
                return this.PriceTagPhotoField;
            }
            set {
                if ((object.ReferenceEquals(this.PriceTagPhotoField, value) != true)) {
                    this.PriceTagPhotoField = value;
                    this.RaisePropertyChanged("PriceTagPhoto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductImageDate {
            get {
                return this.ProductImageDateField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductImageDateField, value) != true)) {
                    this.ProductImageDateField = value;
                    this.RaisePropertyChanged("ProductImageDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public StyleProductProperty ProductProperty {
            get {
                return this.ProductPropertyField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductPropertyField, value) != true)) {
                    this.ProductPropertyField = value;
                    this.RaisePropertyChanged("ProductProperty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SealPhotoDate {
            get {
                return this.SealPhotoDateField;
            }
            set {
                if ((object.ReferenceEquals(this.SealPhotoDateField, value) != true)) {
                    this.SealPhotoDateField = value;
                    this.RaisePropertyChanged("SealPhotoDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ImageFile[] SealPhotos {
            get {
                return this.SealPhotosField;
            }
            set {
                if ((object.ReferenceEquals(this.SealPhotosField, value) != true)) {
                    this.SealPhotosField = value;
                    this.RaisePropertyChanged("SealPhotos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SealPhotoXml[] SealPhotosXMLs {
            get {
                return this.SealPhotosXMLsField;
            }
            set {
                if ((object.ReferenceEquals(this.SealPhotosXMLsField, value) != true)) {
                    this.SealPhotosXMLsField = value;
                    this.RaisePropertyChanged("SealPhotosXMLs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SelectColr {
            get {
                return this.SelectColrField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectColrField, value) != true)) {
                    this.SelectColrField = value;
                    this.RaisePropertyChanged("SelectColr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeoDesc {
            get {
                return this.SeoDescField;
            }
            set {
                if ((object.ReferenceEquals(this.SeoDescField, value) != true)) {
                    this.SeoDescField = value;
                    this.RaisePropertyChanged("SeoDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeoKeyWords {
            get {
                return this.SeoKeyWordsField;
            }
            set {
                if ((object.ReferenceEquals(this.SeoKeyWordsField, value) != true)) {
                    this.SeoKeyWordsField = value;
                    this.RaisePropertyChanged("SeoKeyWords");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeoTitle {
            get {
                return this.SeoTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.SeoTitleField, value) != true)) {
                    this.SeoTitleField = value;
                    this.RaisePropertyChanged("SeoTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SizeSpecific[] SizeFit {
            get {
                return this.SizeFitField;
            }
            set {
                if ((object.ReferenceEquals(this.SizeFitField, value) != true)) {
                    this.SizeFitField = value;
                    this.RaisePropertyChanged("SizeFit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SizeFitType {
            get {
                return this.SizeFitTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.SizeFitTypeField, value) != true)) {
                    this.SizeFitTypeField = value;
                    this.RaisePropertyChanged("SizeFitType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Size[] Sizes {
            get {
                return this.SizesField;
            }
            set {
                if ((object.ReferenceEquals(this.SizesField, value) != true)) {
                    this.SizesField = value;
                    this.RaisePropertyChanged("Sizes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StyleColr {
            get {
                return this.StyleColrField;
            }
            set {
                if ((object.ReferenceEquals(this.StyleColrField, value) != true)) {
                    this.StyleColrField = value;
                    this.RaisePropertyChanged("StyleColr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XXUrl {
            get {
                return this.XXUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.XXUrlField, value) != true)) {
                    this.XXUrlField = value;
                    this.RaisePropertyChanged("XXUrl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ImageFile _priceTagPhoto {
            get {
                return this._priceTagPhotoField;
            }
            set {
                if ((object.ReferenceEquals(this._priceTagPhotoField, value) != true)) {
                    this._priceTagPhotoField = value;
                    this.RaisePropertyChanged("_priceTagPhoto");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="StyleProductProperty", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public class StyleProductProperty : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BrandIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PropertyValue[] CareField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PropertyValue[] ComposeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PropertyValue[] ConstructField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PropertyValue[] DetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PropertyValue[] ElasticityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PropertyValue[] FitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AttributeValue[] GenderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PropertyValue[] IronField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PropertyValue[] NeckLineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PropertyValue[] PantLegField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AttributeValue[] PlaceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrimaryCategoryIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SecondaryCategoryIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PropertyValue[] SleeveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PropertyValue[] SoftIndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StyleIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AttributeValue[] ThicknessField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AttributeValue[] ThicknessMasterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PropertyValue[] VersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PropertyValue[] WaistField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PropertyValue[] WashField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BrandID {
            get {
                return this.BrandIDField;
            }
            set {
                if ((object.ReferenceEquals(this.BrandIDField, value) != true)) {
                    this.BrandIDField = value;
                    this.RaisePropertyChanged("BrandID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PropertyValue[] Care {
            get {
                return this.CareField;
            }
            set {
                if ((object.ReferenceEquals(this.CareField, value) != true)) {
                    this.CareField = value;
                    this.RaisePropertyChanged("Care");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PropertyValue[] Compose {
            get {
                return this.ComposeField;
            }
            set {
                if ((object.ReferenceEquals(this.ComposeField, value) != true)) {
                    this.ComposeField = value;
                    this.RaisePropertyChanged("Compose");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PropertyValue[] Construct {
            get {
                return this.ConstructField;
            }
            set {
                if ((object.ReferenceEquals(this.ConstructField, value) != true)) {
                    this.ConstructField = value;
                    this.RaisePropertyChanged("Construct");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PropertyValue[] Detail {
            get {
                return this.DetailField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailField, value) != true)) {
                    this.DetailField = value;
                    this.RaisePropertyChanged("Detail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PropertyValue[] Elasticity {
            get {
                return this.ElasticityField;
            }
            set {
                if ((object.ReferenceEquals(this.ElasticityField, value) != true)) {
                    this.ElasticityField = value;
                    this.RaisePropertyChanged("Elasticity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PropertyValue[] Fit {
            get {
                return this.FitField;
            }
            set {
                if ((object.ReferenceEquals(this.FitField, value) != true)) {
                    this.FitField = value;
                    this.RaisePropertyChanged("Fit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AttributeValue[] Gender {
            get {
                return this.GenderField;
            }
            set {
                if ((object.ReferenceEquals(this.GenderField, value) != true)) {
                    this.GenderField = value;
                    this.RaisePropertyChanged("Gender");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PropertyValue[] Iron {
            get {
                return this.IronField;
            }
            set {
                if ((object.ReferenceEquals(this.IronField, value) != true)) {
                    this.IronField = value;
                    this.RaisePropertyChanged("Iron");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PropertyValue[] NeckLine {
            get {
                return this.NeckLineField;
            }
            set {
                if ((object.ReferenceEquals(this.NeckLineField, value) != true)) {
                    this.NeckLineField = value;
                    this.RaisePropertyChanged("NeckLine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PropertyValue[] PantLeg {
            get {
                return this.PantLegField;
            }
            set {
                if ((object.ReferenceEquals(this.PantLegField, value) != true)) {
                    this.PantLegField = value;
                    this.RaisePropertyChanged("PantLeg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AttributeValue[] Place {
            get {
                return this.PlaceField;
            }
            set {
                if ((object.ReferenceEquals(this.PlaceField, value) != true)) {
                    this.PlaceField = value;
                    this.RaisePropertyChanged("Place");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryCategoryID {
            get {
                return this.PrimaryCategoryIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PrimaryCategoryIDField, value) != true)) {
                    this.PrimaryCategoryIDField = value;
                    this.RaisePropertyChanged("PrimaryCategoryID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondaryCategoryID {
            get {
                return this.SecondaryCategoryIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SecondaryCategoryIDField, value) != true)) {
                    this.SecondaryCategoryIDField = value;
                    this.RaisePropertyChanged("SecondaryCategoryID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PropertyValue[] Sleeve {
            get {
                return this.SleeveField;
            }
            set {
                if ((object.ReferenceEquals(this.SleeveField, value) != true)) {
                    this.SleeveField = value;
                    this.RaisePropertyChanged("Sleeve");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PropertyValue[] SoftIndex {
            get {
                return this.SoftIndexField;
            }
            set {
                if ((object.ReferenceEquals(this.SoftIndexField, value) != true)) {
                    this.SoftIndexField = value;
                    this.RaisePropertyChanged("SoftIndex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AttributeValue[] Thickness {
            get {
                return this.ThicknessField;
            }
            set {
                if ((object.ReferenceEquals(this.ThicknessField, value) != true)) {
                    this.ThicknessField = value;
                    this.RaisePropertyChanged("Thickness");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AttributeValue[] ThicknessMaster {
            get {
                return this.ThicknessMasterField;
            }
            set {
                if ((object.ReferenceEquals(this.ThicknessMasterField, value) != true)) {
                    this.ThicknessMasterField = value;
                    this.RaisePropertyChanged("ThicknessMaster");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PropertyValue[] Version {
            get {
                return this.VersionField;
            }
            set {
                if ((object.ReferenceEquals(this.VersionField, value) != true)) {
                    this.VersionField = value;
                    this.RaisePropertyChanged("Version");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PropertyValue[] Waist {
            get {
                return this.WaistField;
            }
            set {
                if ((object.ReferenceEquals(this.WaistField, value) != true)) {
                    this.WaistField = value;
                    this.RaisePropertyChanged("Waist");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PropertyValue[] Wash {
            get {
                return this.WashField;
            }
            set {
                if ((object.ReferenceEquals(this.WashField, value) != true)) {
                    this.WashField = value;
                    this.RaisePropertyChanged("Wash");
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
