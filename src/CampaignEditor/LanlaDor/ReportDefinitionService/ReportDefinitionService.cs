#pragma warning disable 1591

namespace CampaignEditor.LanlaDor.ReportDefinitionService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/ReportDefinition")]
    [System.SerializableAttribute()]
    public enum Operator {
        
        /// <remarks/>
        ADD,
        
        /// <remarks/>
        REMOVE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/ReportDefinition")]
    [System.SerializableAttribute()]
    public enum ReportCompressType {
        
        /// <remarks/>
        NONE,
        
        /// <remarks/>
        ZIP,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/ReportDefinition")]
    [System.SerializableAttribute()]
    public enum ReportDateRangeType {
        
        /// <remarks/>
        TODAY,
        
        /// <remarks/>
        YESTERDAY,
        
        /// <remarks/>
        LAST_7_DAYS,
        
        /// <remarks/>
        LAST_WEEK,
        
        /// <remarks/>
        LAST_14_DAYS,
        
        /// <remarks/>
        LAST_30_DAYS,
        
        /// <remarks/>
        LAST_BUSINESS_WEEK,
        
        /// <remarks/>
        THIS_MONTH,
        
        /// <remarks/>
        LAST_MONTH,
        
        /// <remarks/>
        ALL_TIME,
        
        /// <remarks/>
        CUSTOM_DATE,

        // 016 のレポート作成 (ReportSync) が送る期間
        SINCE_TODAY,
        SINCE_YESTERDAY,
        RECENT_DATE,
        TODATE_OF_MONTH,
        COT_DATE_OF_MONTH,
    }
}
#pragma warning restore 1591
