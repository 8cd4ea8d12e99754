#pragma warning disable 1591

namespace CampaignEditor.LanlaDor.RetargetingListService {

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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetargetingListCustomKeyPage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetargetingListPage))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetargetingListValues))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetargetingListReturnValue))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetargetingListOperation))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public enum Operator {

        ADD,

        SET,

        REMOVE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public enum IsAllVisitorRule {

        FALSE,

        TRUE,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Include = TRUE,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ObtainSelectedSection = FALSE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public enum IsDateSpecificRule {

        FALSE,

        TRUE,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        DatelyInUsed = FALSE,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PeriodInUsed = TRUE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DefaultTargetList))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LogicalTargetList))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RuleBaseTargetList))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public partial class TargetingList : object, System.ComponentModel.INotifyPropertyChanged {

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

        private long targetListIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long targetListId {
            get {
                return this.targetListIdField;
            }
            set {
                this.targetListIdField = value;
                this.RaisePropertyChanged("targetListId");
            }
        }

        private bool targetListIdFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool targetListIdSpecified {
            get {
                return this.targetListIdFieldSpecified;
            }
            set {
                this.targetListIdFieldSpecified = value;
                this.RaisePropertyChanged("targetListIdSpecified");
            }
        }

        private TargetListType targetListTypeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TargetListType targetListType {
            get {
                return this.targetListTypeField;
            }
            set {
                this.targetListTypeField = value;
                this.targetListTypeFieldSpecified = true;
                this.RaisePropertyChanged("targetListType");
            }
        }

        private bool targetListTypeFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool targetListTypeSpecified {
            get {
                return this.targetListTypeFieldSpecified;
            }
            set {
                this.targetListTypeFieldSpecified = value;
                this.RaisePropertyChanged("targetListTypeSpecified");
            }
        }

        private string targetListNameField;

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string targetListName {
            get {
                return this.targetListNameField;
            }
            set {
                this.targetListNameField = value;
                this.RaisePropertyChanged("targetListName");
            }
        }

        private string targetListDescriptionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string targetListDescription {
            get {
                return this.targetListDescriptionField;
            }
            set {
                this.targetListDescriptionField = value;
                this.RaisePropertyChanged("targetListDescription");
            }
        }

        private ReachStorageStatus reachStorageStatusField;

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ReachStorageStatus reachStorageStatus {
            get {
                return this.reachStorageStatusField;
            }
            set {
                this.reachStorageStatusField = value;
                this.RaisePropertyChanged("reachStorageStatus");
            }
        }

        private bool reachStorageStatusFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reachStorageStatusSpecified {
            get {
                return this.reachStorageStatusFieldSpecified;
            }
            set {
                this.reachStorageStatusFieldSpecified = value;
                this.RaisePropertyChanged("reachStorageStatusSpecified");
            }
        }

        private long reachStorageSpanField;

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public long reachStorageSpan {
            get {
                return this.reachStorageSpanField;
            }
            set {
                this.reachStorageSpanField = value;
                this.RaisePropertyChanged("reachStorageSpan");
            }
        }

        private bool reachStorageSpanFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reachStorageSpanSpecified {
            get {
                return this.reachStorageSpanFieldSpecified;
            }
            set {
                this.reachStorageSpanFieldSpecified = value;
                this.RaisePropertyChanged("reachStorageSpanSpecified");
            }
        }


        private long reachField;

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public long reach {
            get {
                return this.reachField;
            }
            set {
                this.reachField = value;
                this.RaisePropertyChanged("reach");
            }
        }

        private bool reachFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reachSpecified {
            get {
                return this.reachFieldSpecified;
            }
            set {
                this.reachFieldSpecified = value;
                this.RaisePropertyChanged("reachSpecified");
            }
        }

        private long targetListTrackIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public long targetListTrackId {
            get {
                return this.targetListTrackIdField;
            }
            set {
                this.targetListTrackIdField = value;
                this.RaisePropertyChanged("targetListTrackId");
            }
        }

        private bool targetListTrackIdFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool targetListTrackIdSpecified {
            get {
                return this.targetListTrackIdFieldSpecified;
            }
            set {
                this.targetListTrackIdFieldSpecified = value;
                this.RaisePropertyChanged("targetListTrackIdSpecified");
            }
        }

        private TargetListOwner ownerField;

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public TargetListOwner owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
                this.RaisePropertyChanged("owner");
            }
        }

        private bool ownerFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ownerSpecified {
            get {
                return this.ownerFieldSpecified;
            }
            set {
                this.ownerFieldSpecified = value;
                this.RaisePropertyChanged("ownerSpecified");
            }
        }

        private ClosingReason closingReasonField;

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ClosingReason closingReason {
            get {
                return this.closingReasonField;
            }
            set {
                this.closingReasonField = value;
                this.RaisePropertyChanged("closingReason");
            }
        }

        private bool closingReasonFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool closingReasonSpecified {
            get {
                return this.closingReasonFieldSpecified;
            }
            set {
                this.closingReasonFieldSpecified = value;
                this.RaisePropertyChanged("closingReasonSpecified");
            }
        }

        private RetargetingAccountStatus retargetingAccountStatusField;

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public RetargetingAccountStatus retargetingAccountStatus {
            get {
                return this.retargetingAccountStatusField;
            }
            set {
                this.retargetingAccountStatusField = value;
                this.RaisePropertyChanged("retargetingAccountStatus");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public partial class LogicalGroup : object, System.ComponentModel.INotifyPropertyChanged {

        private LogicalRuleOperand[] logicalOperandField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LogicalRuleOperand[] logicalOperand {
            get {
                return this.logicalOperandField;
            }
            set {
                this.logicalOperandField = value;
                this.RaisePropertyChanged("logicalOperand");
            }
        }

        private LogicalCondition conditionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LogicalCondition condition {
            get {
                return this.conditionField;
            }
            set {
                this.conditionField = value;
                this.RaisePropertyChanged("condition");
            }
        }

        private bool conditionFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool conditionSpecified {
            get {
                return this.conditionFieldSpecified;
            }
            set {
                this.conditionFieldSpecified = value;
                this.RaisePropertyChanged("conditionSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public partial class RuleGroup : object, System.ComponentModel.INotifyPropertyChanged {

        private RuleItem[] ruleItemsField;

        [System.Xml.Serialization.XmlElementAttribute("ruleItems", Order=0)]
        public RuleItem[] ruleItems {
            get {
                return this.ruleItemsField;
            }
            set {
                this.ruleItemsField = value;
                this.RaisePropertyChanged("ruleItems");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public enum TargetListOwner {

        OWNER,

        SHARED,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        User = SHARED,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        LepResearch = OWNER,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public partial class RetargetingListSelector : object, System.ComponentModel.INotifyPropertyChanged {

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
                this.accountIdFieldSpecified = true;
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

        private long[] targetListIdsField;

        [System.Xml.Serialization.XmlElementAttribute("targetListIds", Order=2)]
        public long[] targetListIds {
            get {
                return this.targetListIdsField;
            }
            set {
                this.targetListIdsField = value;
                this.RaisePropertyChanged("targetListIds");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public partial class GetCustomKeySelector : object, System.ComponentModel.INotifyPropertyChanged {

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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomKeyRuleItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UrlRuleItem))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public partial class RuleItem : object, System.ComponentModel.INotifyPropertyChanged {

        private RuleType ruleTypeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RuleType ruleType {
            get {
                return this.ruleTypeField;
            }
            set {
                this.ruleTypeField = value;
                this.ruleTypeFieldSpecified = true;
                this.RaisePropertyChanged("ruleType");
            }
        }

        private bool ruleTypeFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ruleTypeSpecified {
            get {
                return this.ruleTypeFieldSpecified;
            }
            set {
                this.ruleTypeFieldSpecified = value;
                this.RaisePropertyChanged("ruleTypeSpecified");
            }
        }

        private string valueField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
            }
        }


        private RuleOperator operatorField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public RuleOperator @operator {
            get {
                return this.operatorField;
            }
            set {
                this.operatorField = value;
                this.operatorFieldSpecified = true;
                this.RaisePropertyChanged("operator");
            }
        }

        private bool operatorFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operatorSpecified {
            get {
                return this.operatorFieldSpecified;
            }
            set {
                this.operatorFieldSpecified = value;
                this.RaisePropertyChanged("operatorSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public enum UrlRuleKey {

        URL,

        REFFER_URL,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        QueryParam = REFFER_URL,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        WholeUrl = URL,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public partial class Tag : object, System.ComponentModel.INotifyPropertyChanged {


        private string snippetField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string snippet {
            get {
                return this.snippetField;
            }
            set {
                this.snippetField = value;
                this.RaisePropertyChanged("snippet");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public enum ReachStorageStatus {

        OPEN,

        CLOSED,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Running = CLOSED,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Ended = OPEN,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public enum RuleOperator {

        UNKNOWN,

        EQUALS,

        NOT_EQUAL,

        CONTAINS,

        NOT_CONTAIN,

        STARTS_WITH,

        NOT_START_WITH,

        ENDS_WITH,

        NOT_END_WITH,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        RegularExpression = STARTS_WITH,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        LessthanNumerically = NOT_START_WITH,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        GreaterthanNumerically = ENDS_WITH,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Numerically = NOT_END_WITH,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PartialMatching = UNKNOWN,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Matching = EQUALS,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Reverse = NOT_EQUAL,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        LeftEqulityMatching = CONTAINS,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        LeftEqulityMatchingReverse = NOT_CONTAIN,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public enum LogicalCondition {

        AND,

        OR,

        NOT,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        And = AND,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Or = OR,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Not = NOT,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public enum ClosingReason {

        NONE,

        UNUSED_LIST,

        AccountExpired,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public enum RuleType {

        URL_RULE,

        Global,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        KeywordInUrl = URL_RULE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public enum TargetListType {

        DEFAULT,

        RULE,

        LOGICAL,

        None,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Default = DEFAULT,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        RuleBase = RULE,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Logical = LOGICAL,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public enum ReviewStatus {

        [System.Xml.Serialization.XmlEnumAttribute("APPROVED")]
        Approved,

        [System.Xml.Serialization.XmlEnumAttribute("DENIED")]
        Denied,

        [System.Xml.Serialization.XmlEnumAttribute("PENDING")]
        Pending,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public partial class LogicalRuleOperand : object, System.ComponentModel.INotifyPropertyChanged {

        private long targetListIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long targetListId {
            get {
                return this.targetListIdField;
            }
            set {
                this.targetListIdField = value;
                this.RaisePropertyChanged("targetListId");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public partial class RetargetingAccountStatus : object, System.ComponentModel.INotifyPropertyChanged {

        private string agreeDateField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string agreeDate {
            get {
                return this.agreeDateField;
            }
            set {
                this.agreeDateField = value;
                this.RaisePropertyChanged("agreeDate");
            }
        }

        private string reviewRequestDateField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string reviewRequestDate {
            get {
                return this.reviewRequestDateField;
            }
            set {
                this.reviewRequestDateField = value;
                this.RaisePropertyChanged("reviewRequestDate");
            }
        }

        private ReviewStatus reviewStatusField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ReviewStatus reviewStatus {
            get {
                return this.reviewStatusField;
            }
            set {
                this.reviewStatusField = value;
                this.RaisePropertyChanged("reviewStatus");
            }
        }

        private bool reviewStatusFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reviewStatusSpecified {
            get {
                return this.reviewStatusFieldSpecified;
            }
            set {
                this.reviewStatusFieldSpecified = value;
                this.RaisePropertyChanged("reviewStatusSpecified");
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
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList", ConfigurationName="RetargetingListService.RetargetingListServiceInterface")]
    public interface RetargetingListServiceInterface {

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        CampaignEditor.LanlaDor.RetargetingListService.getResponse get(CampaignEditor.LanlaDor.RetargetingListService.getRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.RetargetingListService.getResponse> getAsync(CampaignEditor.LanlaDor.RetargetingListService.getRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        CampaignEditor.LanlaDor.RetargetingListService.mutateResponse mutate(CampaignEditor.LanlaDor.RetargetingListService.mutateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.RetargetingListService.mutateResponse> mutateAsync(CampaignEditor.LanlaDor.RetargetingListService.mutateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        CampaignEditor.LanlaDor.RetargetingListService.getCustomKeyResponse getCustomKey(CampaignEditor.LanlaDor.RetargetingListService.getCustomKeyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.RetargetingListService.getCustomKeyResponse> getCustomKeyAsync(CampaignEditor.LanlaDor.RetargetingListService.getCustomKeyRequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface RetargetingListServiceInterfaceChannel : CampaignEditor.LanlaDor.RetargetingListService.RetargetingListServiceInterface, System.ServiceModel.IClientChannel {
    }

}
#pragma warning restore 1591
