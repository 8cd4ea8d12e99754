#pragma warning disable 1591

namespace CampaignEditor.LanlaDor.ConversionTrackerService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/ConversionTracker")]
    [System.SerializableAttribute()]
    public enum ConversionTrackerStatus {
        
        /// <remarks/>
        ENABLED,
        
        /// <remarks/>
        DISABLED,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/ConversionTracker")]
    [System.SerializableAttribute()]
    public enum ConversionTrackerType {
        
        /// <remarks/>
        WEB_CONVERSION,
        
        /// <remarks/>
        APP_CONVERSION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/ConversionTracker")]
    [System.SerializableAttribute()]
    public enum ExcludeFromBidding {
        
        /// <remarks/>
        TRUE,
        
        /// <remarks/>
        FALSE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/ConversionTracker")]
    [System.SerializableAttribute()]
    public enum MarkupLanguage {
        
        /// <remarks/>
        HTML,
        
        /// <remarks/>
        CHTML,
        
        /// <remarks/>
        XHTML,
        
        /// <remarks/>
        WML,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/ConversionTracker")]
    [System.SerializableAttribute()]
    public enum Operator {
        
        /// <remarks/>
        ADD,
        
        /// <remarks/>
        SET,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/ConversionTracker")]
    [System.SerializableAttribute()]
    public enum TrackingCodeType {
        
        /// <remarks/>
        WEBPAGE,
        
        /// <remarks/>
        CLICK_TO_CALL,
    }
}
#pragma warning restore 1591
