namespace ElviZa.eBayProductMetadataService {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
    public enum AckValue {
        
        Success,
        
        Failure,
        
        Warning,
        
        PartialFailure,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
    public enum ErrorCategory {
        
        System,
        
        Application,
        
        Request,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
    public enum ErrorSeverity {
        
        Error,
        
        Warning,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
    public enum OrderType {
        
        Ascending,
        
        Descending,
    }
}
