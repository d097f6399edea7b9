namespace ZENNOBEX.VerifyService {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="CompositeType", Namespace="http://schemas.datacontract.org/2004/07/ZENNOBEX.VerifyService")]
    public partial class CompositeType : object, IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
