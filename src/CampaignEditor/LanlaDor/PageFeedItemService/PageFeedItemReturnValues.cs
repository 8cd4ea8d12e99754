using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace CampaignEditor.LanlaDor.PageFeedItemService
{
    /// <summary>
    /// ページフィードアイテムのページです。
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3221.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://ss.yahooapis.jp/V201901/PageFeedItem")]
    public class PageFeedItemPage : Page
    {
        private PageFeedItemReturnValues[] valuesField;

        [XmlElement("values", Order = 0)]
        public PageFeedItemReturnValues[] values
        {
            get
            {
                return this.valuesField;
            }

            set
            {
                this.valuesField = value;
                this.RaisePropertyChanged("values");
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3221.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://ss.yahooapis.jp/V201901/PageFeedItem")]
    public class PageFeedItemReturnValues : ReturnValue
    {
        private PageFeedItem pageFeedItemField;

        [XmlElement(Order = 0)]
        public PageFeedItem pageFeedItem
        {
            get
            {
                return this.pageFeedItemField;
            }

            set
            {
                this.pageFeedItemField = value;
                this.RaisePropertyChanged("pageFeedItem");
            }
        }
    }

    /// <summary>
    /// ページフィードアイテムレビューサマリーに関する返却値のクラス。
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3221.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://ss.yahooapis.jp/V201901/PageFeedItem")]
    public class PageFeedItemReviewSummaryValues : ReturnValue
    {
        private PageFeedItemReviewSummary reviewSummaryField;

        [XmlElement(Order = 0)]
        public PageFeedItemReviewSummary reviewSummary
        {
            get
            {
                return this.reviewSummaryField;
            }

            set
            {
                this.reviewSummaryField = value;
                this.RaisePropertyChanged("reviewSummary");
            }
        }
    }

    /// <summary>
    /// ページフィードアイテムダウンロードジョブに関する返却値のクラス。
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3221.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://ss.yahooapis.jp/V201901/PageFeedItem")]
    public class PageFeedItemDownloadJobValues : ReturnValue
    {
        private PageFeedItemDownloadJob jobField;

        [XmlElement(Order = 0)]
        public PageFeedItemDownloadJob job
        {
            get
            {
                return this.jobField;
            }

            set
            {
                this.jobField = value;
                this.RaisePropertyChanged("job");
            }
        }
    }

    /// <summary>
    /// ページフィードアイテムダウンロードジョブのクラス。
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3221.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://ss.yahooapis.jp/V201901/PageFeedItem")]
    public class PageFeedItemDownloadJob : PageFeedItemJob
    {
        private BulkLang langField;

        private bool langFieldSpecified;

        private BulkOutput outputField;

        private bool outputFieldSpecified;

        private BulkEncoding encodingField;

        private bool encodingFieldSpecified;

        private PageFeedItemDownloadJobStatus downloadJobStatusField;

        private bool downloadJobStatusFieldSpecified;

        private string downloadUrlField;

        [XmlElement(Order = 0)]
        public BulkLang lang
        {
            get
            {
                return this.langField;
            }

            set
            {
                this.langField = value;
                this.RaisePropertyChanged("lang");
            }
        }

        [XmlIgnore]
        public bool langSpecified
        {
            get
            {
                return this.langFieldSpecified;
            }

            set
            {
                this.langFieldSpecified = value;
                this.RaisePropertyChanged("langSpecified");
            }
        }

        [XmlElement(Order = 1)]
        public BulkOutput output
        {
            get
            {
                return this.outputField;
            }

            set
            {
                this.outputField = value;
                this.RaisePropertyChanged("output");
            }
        }

        [XmlIgnore]
        public bool outputSpecified
        {
            get
            {
                return this.outputFieldSpecified;
            }

            set
            {
                this.outputFieldSpecified = value;
                this.RaisePropertyChanged("outputSpecified");
            }
        }

        [XmlElement(Order = 2)]
        public BulkEncoding encoding
        {
            get
            {
                return this.encodingField;
            }

            set
            {
                this.encodingField = value;
                this.RaisePropertyChanged("encoding");
            }
        }

        [XmlIgnore]
        public bool encodingSpecified
        {
            get
            {
                return this.encodingFieldSpecified;
            }

            set
            {
                this.encodingFieldSpecified = value;
                this.RaisePropertyChanged("encodingSpecified");
            }
        }

        [XmlElement(Order = 3)]
        public PageFeedItemDownloadJobStatus downloadJobStatus
        {
            get
            {
                return this.downloadJobStatusField;
            }

            set
            {
                this.downloadJobStatusField = value;
                this.RaisePropertyChanged("downloadJobStatus");
            }
        }

        [XmlIgnore]
        public bool downloadJobStatusSpecified
        {
            get
            {
                return this.downloadJobStatusFieldSpecified;
            }

            set
            {
                this.downloadJobStatusFieldSpecified = value;
                this.RaisePropertyChanged("downloadJobStatusSpecified");
            }
        }

        [XmlElement(Order = 4)]
        public string downloadUrl
        {
            get
            {
                return this.downloadUrlField;
            }

            set
            {
                this.downloadUrlField = value;
                this.RaisePropertyChanged("downloadUrl");
            }
        }
    }

    /// <summary>
    /// ページフィードアイテムアップロードジョブのクラス。
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3221.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://ss.yahooapis.jp/V201901/PageFeedItem")]
    public class PageFeedItemUploadJob : PageFeedItemJob
    {
        private PageFeedItemUploadJobStatus uploadJobStatusField;

        private bool uploadJobStatusFieldSpecified;

        private int errorCountField;

        private bool errorCountFieldSpecified;

        private string errorFileUrlField;

        [XmlElement(Order = 0)]
        public PageFeedItemUploadJobStatus uploadJobStatus
        {
            get
            {
                return this.uploadJobStatusField;
            }

            set
            {
                this.uploadJobStatusField = value;
                this.RaisePropertyChanged("uploadJobStatus");
            }
        }

        [XmlIgnore]
        public bool uploadJobStatusSpecified
        {
            get
            {
                return this.uploadJobStatusFieldSpecified;
            }

            set
            {
                this.uploadJobStatusFieldSpecified = value;
                this.RaisePropertyChanged("uploadJobStatusSpecified");
            }
        }

        [XmlElement(Order = 1)]
        public int errorCount
        {
            get
            {
                return this.errorCountField;
            }
            
            set
            {
                this.errorCountField = value;
                this.RaisePropertyChanged("errorCount");
            }
        }

        [XmlIgnore]
        public bool errorCountSpecified
        {
            get
            {
                return this.errorCountFieldSpecified;
            }
            
            set
            {
                this.errorCountFieldSpecified = value;
                this.RaisePropertyChanged("errorCountSpecified");
            }
        }

        [XmlElement(Order = 2)]
        public string errorFileUrl
        {
            get
            {
                return this.errorFileUrlField;
            }
            
            set
            {
                this.errorFileUrlField = value;
                this.RaisePropertyChanged("errorFileUrl");
            }
        }
    }

    /// <summary>
    /// ページフィードアイテムジョブに関する返却値のクラス
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3221.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://ss.yahooapis.jp/V201901/PageFeedItem")]
    public class PageFeedItemJobValues : ReturnValue
    {
        private PageFeedItemJob jobField;

        [XmlElement(Order = 0)]
        public PageFeedItemJob job
        {
            get
            {
                return this.jobField;
            }

            set
            {
                this.jobField = value;
                this.RaisePropertyChanged("job");
            }
        }
    }

    /// <summary>
    /// ページフィードアイテムアップロード署名付きURL取得の戻り値。
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3221.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://ss.yahooapis.jp/V201901/PageFeedItem")]
    public class PageFeedItemUploadUrlValues : ReturnValue
    {
        private PageFeedItemUploadUrl uploadUrlField;

        [XmlElement(Order = 0)]
        public PageFeedItemUploadUrl uploadUrl
        {
            get
            {
                return this.uploadUrlField;
            }

            set
            {
                this.uploadUrlField = value;
                this.RaisePropertyChanged("uploadUrl");
            }
        }
    }

    /// <summary>
    /// ページフィードアイテムレビューサマリーのページです。
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3221.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://ss.yahooapis.jp/V201901/PageFeedItem")]
    public class PageFeedItemReviewSummaryPage : Page
    {
        private PageFeedItemReviewSummaryValues[] valuesField;

        [XmlElement("values", Order = 0)]
        public PageFeedItemReviewSummaryValues[] values
        {
            get
            {
                return this.valuesField;
            }

            set
            {
                this.valuesField = value;
                this.RaisePropertyChanged("values");
            }
        }
    }

    /// <summary>
    /// ページフィードアイテムジョブに関するページです。
    /// </summary>
    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3221.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://ss.yahooapis.jp/V201901/PageFeedItem")]
    public class PageFeedItemJobStatusPage : Page
    {
        private PageFeedItemJobValues[] valuesField;

        [XmlElement("values", Order = 0)]
        public PageFeedItemJobValues[] values
        {
            get
            {
                return this.valuesField;
            }

            set
            {
                this.valuesField = value;
                this.RaisePropertyChanged("values");
            }
        }
    }
}
