namespace ZENNOBEX.EOService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LinktoType", Namespace="http://schemas.datacontract.org/2004/07/EOEntity")]
    public enum LinktoType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CatePage = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProductPage = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TabPage = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShopSign = 4,
    }
}
