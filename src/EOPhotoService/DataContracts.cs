namespace ZENNOBEX.EOPhotoService {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="PhotoSize", Namespace="http://schemas.datacontract.org/2004/07/ZENNOBEX.EOPhotoService")]
    public enum PhotoSize : int {
        
        [EnumMemberAttribute()]
        Size_0200_0200 = 0,
        
        [EnumMemberAttribute()]
        Size_0100_0125 = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="PackageSize", Namespace="http://schemas.datacontract.org/2004/07/ZENNOBEX.EOPhotoService")]
    public enum PackageSize : int {
        
        [EnumMemberAttribute()]
        Size_0_0 = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="PhotoSizeType", Namespace="http://schemas.datacontract.org/2004/07/ZENNOBEX.EOPhotoService")]
    public partial class PhotoSizeType : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="PhotoNameType", Namespace="http://schemas.datacontract.org/2004/07/ZENNOBEX.EOPhotoService")]
    public partial class PhotoNameType : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
