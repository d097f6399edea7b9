namespace ZENNOBEX.htmlService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum RefundStatus {
        
        NO_Valid,
        
        NO_REFUND,
        
        WAIT_SELLER_AGREE,
        
        WAIT_BUYER_RETURN_GOODS,
        
        WAIT_SELLER_CONFIRM_GOODS,
        
        SELLER_REFUSE_BUYER,
        
        CLOSED,
        
        SUCCESS,
        
        UNKONW,
    }
}
