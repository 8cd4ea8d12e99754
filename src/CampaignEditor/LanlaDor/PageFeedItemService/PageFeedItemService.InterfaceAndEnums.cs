#pragma warning disable 1591

namespace CampaignEditor.LanlaDor.PageFeedItemService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem", ConfigurationName="PageFeedItemService.PageFeedItemServiceInterface")]
    public interface PageFeedItemServiceInterface {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListReturnValue))]
        CampaignEditor.LanlaDor.PageFeedItemService.addDownloadJobResponse addDownloadJob(CampaignEditor.LanlaDor.PageFeedItemService.addDownloadJobRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.PageFeedItemService.addDownloadJobResponse> addDownloadJobAsync(CampaignEditor.LanlaDor.PageFeedItemService.addDownloadJobRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListReturnValue))]
        CampaignEditor.LanlaDor.PageFeedItemService.getJobStatusResponse getJobStatus(CampaignEditor.LanlaDor.PageFeedItemService.getJobStatusRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.PageFeedItemService.getJobStatusResponse> getJobStatusAsync(CampaignEditor.LanlaDor.PageFeedItemService.getJobStatusRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListReturnValue))]
        CampaignEditor.LanlaDor.PageFeedItemService.getUploadUrlResponse getUploadUrl(CampaignEditor.LanlaDor.PageFeedItemService.getUploadUrlRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.PageFeedItemService.getUploadUrlResponse> getUploadUrlAsync(CampaignEditor.LanlaDor.PageFeedItemService.getUploadUrlRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListReturnValue))]
        CampaignEditor.LanlaDor.PageFeedItemService.getReviewSummaryResponse getReviewSummary(CampaignEditor.LanlaDor.PageFeedItemService.getReviewSummaryRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.PageFeedItemService.getReviewSummaryResponse> getReviewSummaryAsync(CampaignEditor.LanlaDor.PageFeedItemService.getReviewSummaryRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListReturnValue))]
        CampaignEditor.LanlaDor.PageFeedItemService.getResponse get(CampaignEditor.LanlaDor.PageFeedItemService.getRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.PageFeedItemService.getResponse> getAsync(CampaignEditor.LanlaDor.PageFeedItemService.getRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
    [System.SerializableAttribute()]
    public enum BulkEncoding {
        
        /// <remarks/>
        SJIS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UTF-8")]
        UTF8,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UTF-16LE")]
        UTF16LE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
    [System.SerializableAttribute()]
    public enum BulkLang {
        
        /// <remarks/>
        JA,
        
        /// <remarks/>
        EN,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
    [System.SerializableAttribute()]
    public enum BulkOutput {
        
        /// <remarks/>
        CSV,
        
        /// <remarks/>
        TSV,
        
        /// <remarks/>
        ZIPPED_CSV,
        
        /// <remarks/>
        ZIPPED_TSV,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
    [System.SerializableAttribute()]
    public enum PageFeedItemApprovalStatus {
        
        /// <remarks/>
        APPROVED,
        
        /// <remarks/>
        APPROVED_WITH_REVIEW,
        
        /// <remarks/>
        REVIEW,
        
        /// <remarks/>
        PRE_DISAPPROVED,
        
        /// <remarks/>
        POST_DISAPPROVED,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
    [System.SerializableAttribute()]
    public enum PageFeedItemDownloadJobStatus {
        
        /// <remarks/>
        IN_PROGRESS,
        
        /// <remarks/>
        COMPLETED,
        
        /// <remarks/>
        FIELDS_ERROR,
        
        /// <remarks/>
        TIMEOUT,
        
        /// <remarks/>
        SYSTEM_ERROR,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
    [System.SerializableAttribute()]
    public enum PageFeedItemJobType {
        
        /// <remarks/>
        UPLOAD,
        
        /// <remarks/>
        DOWNLOAD,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
    [System.SerializableAttribute()]
    public enum PageFeedItemUploadJobStatus {
        
        /// <remarks/>
        IN_PROGRESS,
        
        /// <remarks/>
        COMPLETED,
        
        /// <remarks/>
        COMPLETED_WITH_VALIDATION_ERROR,
        
        /// <remarks/>
        FILE_FORMAT_ERROR,
        
        /// <remarks/>
        FILE_ENCODING_ERROR,
        
        /// <remarks/>
        COLUMN_HEADER_ERROR,
        
        /// <remarks/>
        EXCEED_ROW_LINES,
        
        /// <remarks/>
        EXCEED_FILE_COUNTS,
        
        /// <remarks/>
        INVALID_FEED_FOLDER_ID,
        
        /// <remarks/>
        TIMEOUT,
        
        /// <remarks/>
        SYSTEM_ERROR,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
    [System.SerializableAttribute()]
    public enum PageFeedItemUploadType {
        
        /// <remarks/>
        NEW_OR_REPLACE,
        
        /// <remarks/>
        MODIFY,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
    [System.SerializableAttribute()]
    public enum PageFeedUrlMatchType {
        
        /// <remarks/>
        EXACT,
        
        /// <remarks/>
        BROAD,
    }
}
#pragma warning restore 1591
