#pragma warning disable 1591

namespace CampaignEditor.LanlaDor.AdGroupCriterionService {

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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdGroupCriterionPage))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdGroupCriterionValues))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdGroupCriterionReturnValue))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdGroupCriterionOperation))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public enum Operator {

        ADD,

        SET,

        REMOVE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public enum AdGroupCriterionUse {

        BIDDABLE,

        NEGATIVE,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Biddable = BIDDABLE,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Bidding = BIDDABLE,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Negative = NEGATIVE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BiddableAdGroupCriterion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NegativeAdGroupCriterion))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public partial class AdGroupCriterion : object, System.ComponentModel.INotifyPropertyChanged {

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

        private long campaignIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long campaignId {
            get {
                return this.campaignIdField;
            }
            set {
                this.campaignIdField = value;
                this.RaisePropertyChanged("campaignId");
            }
        }

        private bool campaignIdFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool campaignIdSpecified {
            get {
                return this.campaignIdFieldSpecified;
            }
            set {
                this.campaignIdFieldSpecified = value;
                this.RaisePropertyChanged("campaignIdSpecified");
            }
        }

        private long adGroupIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long adGroupId {
            get {
                return this.adGroupIdField;
            }
            set {
                this.adGroupIdField = value;
                this.RaisePropertyChanged("adGroupId");
            }
        }

        private bool adGroupIdFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool adGroupIdSpecified {
            get {
                return this.adGroupIdFieldSpecified;
            }
            set {
                this.adGroupIdFieldSpecified = value;
                this.RaisePropertyChanged("adGroupIdSpecified");
            }
        }

        private Criterion criterionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Criterion criterion {
            get {
                return this.criterionField;
            }
            set {
                this.criterionField = value;
                this.RaisePropertyChanged("criterion");
            }
        }

        private AdGroupCriterionUse criterionUseField;

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AdGroupCriterionUse criterionUse {
            get {
                return this.criterionUseField;
            }
            set {
                this.criterionUseField = value;
                this.RaisePropertyChanged("criterionUse");
            }
        }

        private bool criterionUseFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool criterionUseSpecified {
            get {
                return this.criterionUseFieldSpecified;
            }
            set {
                this.criterionUseFieldSpecified = value;
                this.RaisePropertyChanged("criterionUseSpecified");
            }
        }

        private Label[] labelsField;

        [System.Xml.Serialization.XmlElementAttribute("labels", Order=5)]
        public Label[] labels {
            get {
                return this.labelsField;
            }
            set {
                this.labelsField = value;
                this.RaisePropertyChanged("labels");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public enum KeywordMatchType {

        EXACT,

        PHRASE,

        BROAD,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public enum UserStatus {

        ACTIVE,

        PAUSED,

        ENABLED,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public enum ApprovalStatus {

        APPROVED,

        REVIEW,

        APPROVED_WITH_REVIEW,

        PRE_DISAPPROVED,

        POST_DISAPPROVED,

        ADDED,

        DISAPPROVED,

        NONE,

        APPROVED_LIMITED,

        EXEMPT,

        UNDER_REVIEW,

        Accepted,

        Trademarks,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Approved = APPROVED,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Limited = APPROVED_LIMITED,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Pending = UNDER_REVIEW,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public enum BidSource {

        ADGROUP,

        CRITERION,

        COMMAND,

        USER,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public partial class AdGroupCriterionSelector : object, System.ComponentModel.INotifyPropertyChanged {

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

        private AdGroupCriterionUse criterionUseField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AdGroupCriterionUse criterionUse {
            get {
                return this.criterionUseField;
            }
            set {
                this.criterionUseField = value;
                this.RaisePropertyChanged("criterionUse");
            }
        }

        private bool criterionUseFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool criterionUseSpecified {
            get {
                return this.criterionUseFieldSpecified;
            }
            set {
                this.criterionUseFieldSpecified = value;
                this.RaisePropertyChanged("criterionUseSpecified");
            }
        }

        private long[] adGroupIdsField;

        [System.Xml.Serialization.XmlElementAttribute("adGroupIds", Order=3)]
        public long[] adGroupIds {
            get {
                return this.adGroupIdsField;
            }
            set {
                this.adGroupIdsField = value;
                this.RaisePropertyChanged("adGroupIds");
            }
        }

        private long[] criterionIdsField;

        [System.Xml.Serialization.XmlElementAttribute("criterionIds", Order=4)]
        public long[] criterionIds {
            get {
                return this.criterionIdsField;
            }
            set {
                this.criterionIdsField = value;
                this.RaisePropertyChanged("criterionIds");
            }
        }

        private long[] campaignIdsField;

        [System.Xml.Serialization.XmlElementAttribute("campaignIds", Order=5)]
        public long[] campaignIds {
            get {
                return this.campaignIdsField;
            }
            set {
                this.campaignIdsField = value;
                this.RaisePropertyChanged("campaignIds");
            }
        }

        private ContainsLabelId containsLabelIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ContainsLabelId containsLabelId {
            get {
                return this.containsLabelIdField;
            }
            set {
                this.containsLabelIdField = value;
                this.RaisePropertyChanged("containsLabelId");
            }
        }

        private bool containsLabelIdFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool containsLabelIdSpecified {
            get {
                return this.containsLabelIdFieldSpecified;
            }
            set {
                this.containsLabelIdFieldSpecified = value;
                this.RaisePropertyChanged("containsLabelIdSpecified");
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Keyword))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public partial class Criterion : object, System.ComponentModel.INotifyPropertyChanged {

        private long criterionIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long criterionId {
            get {
                return this.criterionIdField;
            }
            set {
                this.criterionIdField = value;
                this.RaisePropertyChanged("criterionId");
            }
        }

        private bool criterionIdFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool criterionIdSpecified {
            get {
                return this.criterionIdFieldSpecified;
            }
            set {
                this.criterionIdFieldSpecified = value;
                this.RaisePropertyChanged("criterionIdSpecified");
            }
        }


        private CriterionType typeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CriterionType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }

        private bool typeFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
                this.RaisePropertyChanged("typeSpecified");
            }
        }

        private long criterionTrackIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long criterionTrackId {
            get {
                return this.criterionTrackIdField;
            }
            set {
                this.criterionTrackIdField = value;
                this.RaisePropertyChanged("criterionTrackId");
            }
        }

        private bool criterionTrackIdFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool criterionTrackIdSpecified {
            get {
                return this.criterionTrackIdFieldSpecified;
            }
            set {
                this.criterionTrackIdFieldSpecified = value;
                this.RaisePropertyChanged("criterionTrackIdSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public partial class AdGroupCriterionAdditionalAdvancedUrls : object, System.ComponentModel.INotifyPropertyChanged {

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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public partial class AdGroupCriterionAdditionalAdvancedMobileUrls : object, System.ComponentModel.INotifyPropertyChanged {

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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public partial class CustomParameters : object, System.ComponentModel.INotifyPropertyChanged {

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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public partial class Bid : object, System.ComponentModel.INotifyPropertyChanged {

        private long maxCpcField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long maxCpc {
            get {
                return this.maxCpcField;
            }
            set {
                this.maxCpcField = value;
                this.RaisePropertyChanged("maxCpc");
            }
        }

        private bool maxCpcFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxCpcSpecified {
            get {
                return this.maxCpcFieldSpecified;
            }
            set {
                this.maxCpcFieldSpecified = value;
                this.RaisePropertyChanged("maxCpcSpecified");
            }
        }

        private BidSource bidSourceField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BidSource bidSource {
            get {
                return this.bidSourceField;
            }
            set {
                this.bidSourceField = value;
                this.RaisePropertyChanged("bidSource");
            }
        }

        private bool bidSourceFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bidSourceSpecified {
            get {
                return this.bidSourceFieldSpecified;
            }
            set {
                this.bidSourceFieldSpecified = value;
                this.RaisePropertyChanged("bidSourceSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public enum CriterionType {

        KEYWORD,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public enum IsRemove {

        TRUE,

        FALSE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public enum CriterionUse {

        BIDDABLE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public enum ContainsLabelId {

        LABELS_EXCLUDE_NONE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public partial class CustomParameter : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// No value of this type is named anywhere in the code, so its members are not known; it is a
    /// class without members, which the serializer reads and writes as an empty element.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public partial class BiddingStrategyType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
    public partial class Label : object, System.ComponentModel.INotifyPropertyChanged {

        private long labelIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long labelId {
            get {
                return this.labelIdField;
            }
            set {
                this.labelIdField = value;
                this.RaisePropertyChanged("labelId");
            }
        }

        private bool labelIdFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool labelIdSpecified {
            get {
                return this.labelIdFieldSpecified;
            }
            set {
                this.labelIdFieldSpecified = value;
                this.RaisePropertyChanged("labelIdSpecified");
            }
        }

        private string labelNameField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string labelName {
            get {
                return this.labelNameField;
            }
            set {
                this.labelNameField = value;
                this.RaisePropertyChanged("labelName");
            }
        }

        private string descriptionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }

        private string colorField;

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
                this.RaisePropertyChanged("color");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion", ConfigurationName="AdGroupCriterionService.AdGroupCriterionServiceInterface")]
    public interface AdGroupCriterionServiceInterface {

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        CampaignEditor.LanlaDor.AdGroupCriterionService.getResponse get(CampaignEditor.LanlaDor.AdGroupCriterionService.getRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.AdGroupCriterionService.getResponse> getAsync(CampaignEditor.LanlaDor.AdGroupCriterionService.getRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        CampaignEditor.LanlaDor.AdGroupCriterionService.mutateResponse mutate(CampaignEditor.LanlaDor.AdGroupCriterionService.mutateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.AdGroupCriterionService.mutateResponse> mutateAsync(CampaignEditor.LanlaDor.AdGroupCriterionService.mutateRequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface AdGroupCriterionServiceInterfaceChannel : CampaignEditor.LanlaDor.AdGroupCriterionService.AdGroupCriterionServiceInterface, System.ServiceModel.IClientChannel {
    }

}
#pragma warning restore 1591
