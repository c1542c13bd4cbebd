namespace ElviZa.eBayPayoutDetailsService {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ebay.com/marketplace/fundstatus/v1/services")]
    public enum AckValue {
        
        Success,
        
        Failure,
        
        Warning,
        
        PartialFailure,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ebay.com/marketplace/fundstatus/v1/services")]
    public enum ErrorCategory {
        
        System,
        
        Application,
        
        Request,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ebay.com/marketplace/fundstatus/v1/services")]
    public enum ErrorSeverity {
        
        Error,
        
        Warning,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ebay.com/marketplace/fundstatus/v1/services")]
    public enum PayoutStatusType {
        
        PayoutSent,
        
        PaidOut,
    }
}
