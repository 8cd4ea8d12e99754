#pragma warning disable 1591

namespace CampaignEditor.LanlaDor.PageFeedItemService {

    /// <summary>
    /// SOAP リクエストヘッダに格納されるデータ型です。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901")]
    public partial class SoapHeader : object, System.ComponentModel.INotifyPropertyChanged {

        private string licenseField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string license {
            get {
                return this.licenseField;
            }
            set {
                this.licenseField = value;
                this.RaisePropertyChanged("license");
            }
        }

        private string apiAccountIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string apiAccountId {
            get {
                return this.apiAccountIdField;
            }
            set {
                this.apiAccountIdField = value;
                this.RaisePropertyChanged("apiAccountId");
            }
        }

        private string apiAccountPasswordField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string apiAccountPassword {
            get {
                return this.apiAccountPasswordField;
            }
            set {
                this.apiAccountPasswordField = value;
                this.RaisePropertyChanged("apiAccountPassword");
            }
        }

        private long accountIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long accountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
                this.RaisePropertyChanged("accountId");
            }
        }

        private bool accountIdFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accountIdSpecified {
            get {
                return this.accountIdFieldSpecified;
            }
            set {
                this.accountIdFieldSpecified = value;
                this.RaisePropertyChanged("accountIdSpecified");
            }
        }

        private string onBehalfOfAccountIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string onBehalfOfAccountId {
            get {
                return this.onBehalfOfAccountIdField;
            }
            set {
                this.onBehalfOfAccountIdField = value;
                this.RaisePropertyChanged("onBehalfOfAccountId");
            }
        }

        private string onBehalfOfPasswordField;

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string onBehalfOfPassword {
            get {
                return this.onBehalfOfPasswordField;
            }
            set {
                this.onBehalfOfPasswordField = value;
                this.RaisePropertyChanged("onBehalfOfPassword");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// SOAP レスポンスヘッダに格納されるデータ型です。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901")]
    public partial class SoapResponseHeader : object, System.ComponentModel.INotifyPropertyChanged {

        private string serviceField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
                this.RaisePropertyChanged("service");
            }
        }

        private string timeTakenSecondsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string timeTakenSeconds {
            get {
                return this.timeTakenSecondsField;
            }
            set {
                this.timeTakenSecondsField = value;
                this.RaisePropertyChanged("timeTakenSeconds");
            }
        }

        private string requestTimeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string requestTime {
            get {
                return this.requestTimeField;
            }
            set {
                this.requestTimeField = value;
                this.RaisePropertyChanged("requestTime");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// エラー情報について格納するデータ型です。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901")]
    public partial class Error : object, System.ComponentModel.INotifyPropertyChanged {

        private string codeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("code");
            }
        }

        private string messageField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("message");
            }
        }

        private ErrorDetail[] detailField;

        [System.Xml.Serialization.XmlElementAttribute("detail", Order=2)]
        public ErrorDetail[] detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
                this.RaisePropertyChanged("detail");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// エラーの詳細情報について格納するデータ型です。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901")]
    public partial class ErrorDetail : object, System.ComponentModel.INotifyPropertyChanged {

        private string requestKeyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string requestKey {
            get {
                return this.requestKeyField;
            }
            set {
                this.requestKeyField = value;
                this.RaisePropertyChanged("requestKey");
            }
        }

        private string[] requestValueField;

        [System.Xml.Serialization.XmlElementAttribute("requestValue", Order=1)]
        public string[] requestValue {
            get {
                return this.requestValueField;
            }
            set {
                this.requestValueField = value;
                this.RaisePropertyChanged("requestValue");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// ページネーションのパラメータを格納するデータ型です。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901")]
    public partial class Paging : object, System.ComponentModel.INotifyPropertyChanged {

        private int startIndexField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int startIndex {
            get {
                return this.startIndexField;
            }
            set {
                this.startIndexField = value;
                this.RaisePropertyChanged("startIndex");
            }
        }

        private int numberResultsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int numberResults {
            get {
                return this.numberResultsField;
            }
            set {
                this.numberResultsField = value;
                this.RaisePropertyChanged("numberResults");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// セレクタに基づいてヒットした結果格納のデータ型です。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PageFeedItemJobStatusPage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PageFeedItemPage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PageFeedItemReviewSummaryPage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PageFeedItemUploadUrlPage))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901")]
    public abstract partial class Page : object, System.ComponentModel.INotifyPropertyChanged {

        private int totalNumEntriesField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int totalNumEntries {
            get {
                return this.totalNumEntriesField;
            }
            set {
                this.totalNumEntriesField = value;
                this.RaisePropertyChanged("totalNumEntries");
            }
        }

        private bool totalNumEntriesFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalNumEntriesSpecified {
            get {
                return this.totalNumEntriesFieldSpecified;
            }
            set {
                this.totalNumEntriesFieldSpecified = value;
                this.RaisePropertyChanged("totalNumEntriesSpecified");
            }
        }

        private string pageTypeField;

        [System.Xml.Serialization.XmlElementAttribute("Page.Type", Order=1)]
        public string PageType {
            get {
                return this.pageTypeField;
            }
            set {
                this.pageTypeField = value;
                this.RaisePropertyChanged("PageType");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// 戻り値の基底クラスです。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PageFeedItemDownloadJobValues))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PageFeedItemJobValues))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PageFeedItemReturnValues))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PageFeedItemReviewSummaryValues))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PageFeedItemUploadUrlValues))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901")]
    public abstract partial class ReturnValue : object, System.ComponentModel.INotifyPropertyChanged {

        private bool operationSucceededField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool operationSucceeded {
            get {
                return this.operationSucceededField;
            }
            set {
                this.operationSucceededField = value;
                this.RaisePropertyChanged("operationSucceeded");
            }
        }

        private bool operationSucceededFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operationSucceededSpecified {
            get {
                return this.operationSucceededFieldSpecified;
            }
            set {
                this.operationSucceededFieldSpecified = value;
                this.RaisePropertyChanged("operationSucceededSpecified");
            }
        }

        private Error[] errorField;

        [System.Xml.Serialization.XmlElementAttribute("error", Order=1)]
        public Error[] error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
                this.RaisePropertyChanged("error");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// リストの戻り値の基底クラスです。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PageFeedItemDownloadJobReturnValue))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901")]
    public abstract partial class ListReturnValue : object, System.ComponentModel.INotifyPropertyChanged {

        private string listReturnValueTypeField;

        [System.Xml.Serialization.XmlElementAttribute("ListReturnValue.Type", Order=0)]
        public string ListReturnValueType {
            get {
                return this.listReturnValueTypeField;
            }
            set {
                this.listReturnValueTypeField = value;
                this.RaisePropertyChanged("ListReturnValueType");
            }
        }

        private string operationTypeField;

        [System.Xml.Serialization.XmlElementAttribute("Operation.Type", Order=1)]
        public string OperationType {
            get {
                return this.operationTypeField;
            }
            set {
                this.operationTypeField = value;
                this.RaisePropertyChanged("OperationType");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// 一連のオペレーションを格納する抽象基本クラスです。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PageFeedItemDownloadJobOperation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PageFeedItemUploadUrlOperation))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
    public abstract partial class Operation : object, System.ComponentModel.INotifyPropertyChanged {

        private Operator operatorField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Operator @operator {
            get {
                return this.operatorField;
            }
            set {
                this.operatorField = value;
                this.RaisePropertyChanged("operator");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
    public enum Operator {

        ADD,

        SET,

        REMOVE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
    public partial class PageFeedItemUploadUrl : object, System.ComponentModel.INotifyPropertyChanged {

        private PageFeedItemUploadType uploadTypeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PageFeedItemUploadType uploadType {
            get {
                return this.uploadTypeField;
            }
            set {
                this.uploadTypeField = value;
                this.RaisePropertyChanged("uploadType");
            }
        }

        private bool uploadTypeFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uploadTypeSpecified {
            get {
                return this.uploadTypeFieldSpecified;
            }
            set {
                this.uploadTypeFieldSpecified = value;
                this.RaisePropertyChanged("uploadTypeSpecified");
            }
        }

        private long feedFolderIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long feedFolderId {
            get {
                return this.feedFolderIdField;
            }
            set {
                this.feedFolderIdField = value;
                this.RaisePropertyChanged("feedFolderId");
            }
        }

        private bool feedFolderIdFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool feedFolderIdSpecified {
            get {
                return this.feedFolderIdFieldSpecified;
            }
            set {
                this.feedFolderIdFieldSpecified = value;
                this.RaisePropertyChanged("feedFolderIdSpecified");
            }
        }

        private string urlField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
                this.RaisePropertyChanged("url");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
    public partial class PageFeedItemSelector : object, System.ComponentModel.INotifyPropertyChanged {

        private long accountIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long accountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
                this.RaisePropertyChanged("accountId");
            }
        }

        private bool accountIdFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accountIdSpecified {
            get {
                return this.accountIdFieldSpecified;
            }
            set {
                this.accountIdFieldSpecified = value;
                this.RaisePropertyChanged("accountIdSpecified");
            }
        }

        private long[] feedFolderIdsField;

        [System.Xml.Serialization.XmlElementAttribute("feedFolderIds", Order=1)]
        public long[] feedFolderIds {
            get {
                return this.feedFolderIdsField;
            }
            set {
                this.feedFolderIdsField = value;
                this.RaisePropertyChanged("feedFolderIds");
            }
        }

        private PageFeedUrl[] pageFeedUrlField;

        [System.Xml.Serialization.XmlElementAttribute("pageFeedUrl", Order=2)]
        public PageFeedUrl[] pageFeedUrl {
            get {
                return this.pageFeedUrlField;
            }
            set {
                this.pageFeedUrlField = value;
                this.RaisePropertyChanged("pageFeedUrl");
            }
        }

        private string[] pageFeedCustomLabelField;

        [System.Xml.Serialization.XmlElementAttribute("pageFeedCustomLabel", Order=3)]
        public string[] pageFeedCustomLabel {
            get {
                return this.pageFeedCustomLabelField;
            }
            set {
                this.pageFeedCustomLabelField = value;
                this.RaisePropertyChanged("pageFeedCustomLabel");
            }
        }

        private PageFeedItemApprovalStatus[] approvalStatusesField;

        [System.Xml.Serialization.XmlElementAttribute("approvalStatuses", Order=4)]
        public PageFeedItemApprovalStatus[] approvalStatuses {
            get {
                return this.approvalStatusesField;
            }
            set {
                this.approvalStatusesField = value;
                this.RaisePropertyChanged("approvalStatuses");
            }
        }

        private Paging pagingField;

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Paging paging {
            get {
                return this.pagingField;
            }
            set {
                this.pagingField = value;
                this.RaisePropertyChanged("paging");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PageFeedItemDownloadJob))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PageFeedItemUploadJob))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
    public partial class PageFeedItemJob : object, System.ComponentModel.INotifyPropertyChanged {

        private long jobIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long jobId {
            get {
                return this.jobIdField;
            }
            set {
                this.jobIdField = value;
                this.RaisePropertyChanged("jobId");
            }
        }

        private bool jobIdFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jobIdSpecified {
            get {
                return this.jobIdFieldSpecified;
            }
            set {
                this.jobIdFieldSpecified = value;
                this.RaisePropertyChanged("jobIdSpecified");
            }
        }

        private long[] feedFolderIdsField;

        [System.Xml.Serialization.XmlElementAttribute("feedFolderIds", Order=1)]
        public long[] feedFolderIds {
            get {
                return this.feedFolderIdsField;
            }
            set {
                this.feedFolderIdsField = value;
                this.RaisePropertyChanged("feedFolderIds");
            }
        }

        private int progressField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int progress {
            get {
                return this.progressField;
            }
            set {
                this.progressField = value;
                this.RaisePropertyChanged("progress");
            }
        }

        private string startDateField;

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
                this.RaisePropertyChanged("startDate");
            }
        }

        private string endDateField;

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
                this.RaisePropertyChanged("endDate");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
    public partial class PageFeedItem : object, System.ComponentModel.INotifyPropertyChanged {

        private long pageFeedItemIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long pageFeedItemId {
            get {
                return this.pageFeedItemIdField;
            }
            set {
                this.pageFeedItemIdField = value;
                this.RaisePropertyChanged("pageFeedItemId");
            }
        }

        private string pageFeedUrlField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string pageFeedUrl {
            get {
                return this.pageFeedUrlField;
            }
            set {
                this.pageFeedUrlField = value;
                this.RaisePropertyChanged("pageFeedUrl");
            }
        }

        private string pageFeedCustomLabelField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string pageFeedCustomLabel {
            get {
                return this.pageFeedCustomLabelField;
            }
            set {
                this.pageFeedCustomLabelField = value;
                this.RaisePropertyChanged("pageFeedCustomLabel");
            }
        }

        private PageFeedItemApprovalStatus approvalStatusField;

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PageFeedItemApprovalStatus approvalStatus {
            get {
                return this.approvalStatusField;
            }
            set {
                this.approvalStatusField = value;
                this.RaisePropertyChanged("approvalStatus");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
    public partial class PageFeedItemReviewSummary : object, System.ComponentModel.INotifyPropertyChanged {

        private long accountIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long accountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
                this.RaisePropertyChanged("accountId");
            }
        }

        private bool accountIdFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accountIdSpecified {
            get {
                return this.accountIdFieldSpecified;
            }
            set {
                this.accountIdFieldSpecified = value;
                this.RaisePropertyChanged("accountIdSpecified");
            }
        }

        private long feedFolderIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long feedFolderId {
            get {
                return this.feedFolderIdField;
            }
            set {
                this.feedFolderIdField = value;
                this.RaisePropertyChanged("feedFolderId");
            }
        }

        private bool feedFolderIdFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool feedFolderIdSpecified {
            get {
                return this.feedFolderIdFieldSpecified;
            }
            set {
                this.feedFolderIdFieldSpecified = value;
                this.RaisePropertyChanged("feedFolderIdSpecified");
            }
        }

        private int entityCountField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int entityCount {
            get {
                return this.entityCountField;
            }
            set {
                this.entityCountField = value;
                this.RaisePropertyChanged("entityCount");
            }
        }

        private bool entityCountFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool entityCountSpecified {
            get {
                return this.entityCountFieldSpecified;
            }
            set {
                this.entityCountFieldSpecified = value;
                this.RaisePropertyChanged("entityCountSpecified");
            }
        }

        private int approvedCountField;

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int approvedCount {
            get {
                return this.approvedCountField;
            }
            set {
                this.approvedCountField = value;
                this.RaisePropertyChanged("approvedCount");
            }
        }

        private bool approvedCountFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool approvedCountSpecified {
            get {
                return this.approvedCountFieldSpecified;
            }
            set {
                this.approvedCountFieldSpecified = value;
                this.RaisePropertyChanged("approvedCountSpecified");
            }
        }

        private int preDisapprovedCountField;

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int preDisapprovedCount {
            get {
                return this.preDisapprovedCountField;
            }
            set {
                this.preDisapprovedCountField = value;
                this.RaisePropertyChanged("preDisapprovedCount");
            }
        }

        private bool preDisapprovedCountFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool preDisapprovedCountSpecified {
            get {
                return this.preDisapprovedCountFieldSpecified;
            }
            set {
                this.preDisapprovedCountFieldSpecified = value;
                this.RaisePropertyChanged("preDisapprovedCountSpecified");
            }
        }

        private int postDisapprovedCountField;

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int postDisapprovedCount {
            get {
                return this.postDisapprovedCountField;
            }
            set {
                this.postDisapprovedCountField = value;
                this.RaisePropertyChanged("postDisapprovedCount");
            }
        }

        private bool postDisapprovedCountFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool postDisapprovedCountSpecified {
            get {
                return this.postDisapprovedCountFieldSpecified;
            }
            set {
                this.postDisapprovedCountFieldSpecified = value;
                this.RaisePropertyChanged("postDisapprovedCountSpecified");
            }
        }

        private int approvedWithReviewCountField;

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int approvedWithReviewCount {
            get {
                return this.approvedWithReviewCountField;
            }
            set {
                this.approvedWithReviewCountField = value;
                this.RaisePropertyChanged("approvedWithReviewCount");
            }
        }

        private bool approvedWithReviewCountFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool approvedWithReviewCountSpecified {
            get {
                return this.approvedWithReviewCountFieldSpecified;
            }
            set {
                this.approvedWithReviewCountFieldSpecified = value;
                this.RaisePropertyChanged("approvedWithReviewCountSpecified");
            }
        }

        private int reviewCountField;

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int reviewCount {
            get {
                return this.reviewCountField;
            }
            set {
                this.reviewCountField = value;
                this.RaisePropertyChanged("reviewCount");
            }
        }

        private bool reviewCountFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reviewCountSpecified {
            get {
                return this.reviewCountFieldSpecified;
            }
            set {
                this.reviewCountFieldSpecified = value;
                this.RaisePropertyChanged("reviewCountSpecified");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
    public partial class PageFeedItemJobStatusSelector : object, System.ComponentModel.INotifyPropertyChanged {

        private long accountIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long accountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
                this.RaisePropertyChanged("accountId");
            }
        }

        private long[] jobIdsField;

        [System.Xml.Serialization.XmlElementAttribute("jobIds", Order=1)]
        public long[] jobIds {
            get {
                return this.jobIdsField;
            }
            set {
                this.jobIdsField = value;
                this.RaisePropertyChanged("jobIds");
            }
        }

        private PageFeedItemJobType jobTypeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PageFeedItemJobType jobType {
            get {
                return this.jobTypeField;
            }
            set {
                this.jobTypeField = value;
                this.RaisePropertyChanged("jobType");
            }
        }

        private bool jobTypeFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jobTypeSpecified {
            get {
                return this.jobTypeFieldSpecified;
            }
            set {
                this.jobTypeFieldSpecified = value;
                this.RaisePropertyChanged("jobTypeSpecified");
            }
        }

        private Paging pagingField;

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Paging paging {
            get {
                return this.pagingField;
            }
            set {
                this.pagingField = value;
                this.RaisePropertyChanged("paging");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
    public partial class PageFeedItemUploadUrlOperation : Operation {

        private long accountIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long accountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
                this.RaisePropertyChanged("accountId");
            }
        }

        private bool accountIdFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accountIdSpecified {
            get {
                return this.accountIdFieldSpecified;
            }
            set {
                this.accountIdFieldSpecified = value;
                this.RaisePropertyChanged("accountIdSpecified");
            }
        }

        private PageFeedItemUploadUrl[] operandField;

        [System.Xml.Serialization.XmlElementAttribute("operand", Order=1)]
        public PageFeedItemUploadUrl[] operand {
            get {
                return this.operandField;
            }
            set {
                this.operandField = value;
                this.RaisePropertyChanged("operand");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
    public partial class PageFeedItemReviewSummarySelector : object, System.ComponentModel.INotifyPropertyChanged {

        private Paging pagingField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Paging paging {
            get {
                return this.pagingField;
            }
            set {
                this.pagingField = value;
                this.RaisePropertyChanged("paging");
            }
        }

        private long accountIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long accountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
                this.RaisePropertyChanged("accountId");
            }
        }

        private bool accountIdFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accountIdSpecified {
            get {
                return this.accountIdFieldSpecified;
            }
            set {
                this.accountIdFieldSpecified = value;
                this.RaisePropertyChanged("accountIdSpecified");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/PageFeedItem")]
    public partial class PageFeedItemDownloadJobOperation : Operation {

        private long accountIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long accountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
                this.RaisePropertyChanged("accountId");
            }
        }

        private bool accountIdFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accountIdSpecified {
            get {
                return this.accountIdFieldSpecified;
            }
            set {
                this.accountIdFieldSpecified = value;
                this.RaisePropertyChanged("accountIdSpecified");
            }
        }

        private PageFeedItemDownloadJob[] operandField;

        [System.Xml.Serialization.XmlElementAttribute("operand", Order=1)]
        public PageFeedItemDownloadJob[] operand {
            get {
                return this.operandField;
            }
            set {
                this.operandField = value;
                this.RaisePropertyChanged("operand");
            }
        }
    }

}
#pragma warning restore 1591
