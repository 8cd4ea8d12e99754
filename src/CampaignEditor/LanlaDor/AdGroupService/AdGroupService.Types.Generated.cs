#pragma warning disable 1591

namespace CampaignEditor.LanlaDor.AdGroupService {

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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdGroupPage))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdGroupValues))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdGroupReturnValue))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdGroupOperation))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
    public partial class AdGroupReturnValue : ListReturnValue {

        private AdGroupValues[] valuesField;

        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public AdGroupValues[] values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
                this.RaisePropertyChanged("values");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
    public partial class AdGroupSelector : object, System.ComponentModel.INotifyPropertyChanged {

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

        private long[] campaignIdsField;

        [System.Xml.Serialization.XmlElementAttribute("campaignIds", Order=1)]
        public long[] campaignIds {
            get {
                return this.campaignIdsField;
            }
            set {
                this.campaignIdsField = value;
                this.RaisePropertyChanged("campaignIds");
            }
        }

        private long[] adGroupIdsField;

        [System.Xml.Serialization.XmlElementAttribute("adGroupIds", Order=2)]
        public long[] adGroupIds {
            get {
                return this.adGroupIdsField;
            }
            set {
                this.adGroupIdsField = value;
                this.RaisePropertyChanged("adGroupIds");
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

        private ContainsLabelId containsLabelIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
    public partial class AdGroupOperation : Operation {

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

        private AdGroup[] operandField;

        [System.Xml.Serialization.XmlElementAttribute("operand", Order=1)]
        public AdGroup[] operand {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
    public partial class AdGroupValues : ReturnValue {

        private AdGroup adGroupField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AdGroup adGroup {
            get {
                return this.adGroupField;
            }
            set {
                this.adGroupField = value;
                this.RaisePropertyChanged("adGroup");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
    public partial class AdGroup : object, System.ComponentModel.INotifyPropertyChanged {

        private long accountIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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

        private long campaignIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long campaignId {
            get {
                return this.campaignIdField;
            }
            set {
                this.campaignIdField = value;
                this.campaignIdFieldSpecified = true;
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
                this.adGroupIdFieldSpecified = true;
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

        private string adGroupNameField;

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string adGroupName {
            get {
                return this.adGroupNameField;
            }
            set {
                this.adGroupNameField = value;
                this.RaisePropertyChanged("adGroupName");
            }
        }

        private UserStatus userStatusField;

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public UserStatus userStatus {
            get {
                return this.userStatusField;
            }
            set {
                this.userStatusField = value;
                this.RaisePropertyChanged("userStatus");
            }
        }

        private bool userStatusFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool userStatusSpecified {
            get {
                return this.userStatusFieldSpecified;
            }
            set {
                this.userStatusFieldSpecified = value;
                this.RaisePropertyChanged("userStatusSpecified");
            }
        }

        private TargetingSetting settingsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public TargetingSetting settings {
            get {
                return this.settingsField;
            }
            set {
                this.settingsField = value;
                this.RaisePropertyChanged("settings");
            }
        }

        private Bid bidField;

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Bid bid {
            get {
                return this.bidField;
            }
            set {
                this.bidField = value;
                this.RaisePropertyChanged("bid");
            }
        }

        private long adGroupTrackIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public long adGroupTrackId {
            get {
                return this.adGroupTrackIdField;
            }
            set {
                this.adGroupTrackIdField = value;
                this.RaisePropertyChanged("adGroupTrackId");
            }
        }

        private bool adGroupTrackIdFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool adGroupTrackIdSpecified {
            get {
                return this.adGroupTrackIdFieldSpecified;
            }
            set {
                this.adGroupTrackIdFieldSpecified = value;
                this.RaisePropertyChanged("adGroupTrackIdSpecified");
            }
        }

        private UrlReviewData urlReviewDataField;

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public UrlReviewData urlReviewData {
            get {
                return this.urlReviewDataField;
            }
            set {
                this.urlReviewDataField = value;
                this.RaisePropertyChanged("urlReviewData");
            }
        }

        private AdGroupAdRotationMode adGroupAdRotationModeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public AdGroupAdRotationMode adGroupAdRotationMode {
            get {
                return this.adGroupAdRotationModeField;
            }
            set {
                this.adGroupAdRotationModeField = value;
                this.RaisePropertyChanged("adGroupAdRotationMode");
            }
        }

        private string trackingUrlField;

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string trackingUrl {
            get {
                return this.trackingUrlField;
            }
            set {
                this.trackingUrlField = value;
                this.RaisePropertyChanged("trackingUrl");
            }
        }

        private CustomParameters customParametersField;

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public CustomParameters customParameters {
            get {
                return this.customParametersField;
            }
            set {
                this.customParametersField = value;
                this.RaisePropertyChanged("customParameters");
            }
        }

        private Label[] labelsField;

        [System.Xml.Serialization.XmlElementAttribute("labels", Order=12)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
    public enum Operator {

        ADD,

        SET,

        REMOVE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
    public enum TargetAll {

        ACTIVE,

        DEACTIVE,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        NONE = ACTIVE,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ALL = DEACTIVE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
    public enum AdServingOptimizationStatus {

        OPTIMIZE,

        ROTATE,

        ROTATE_INDEFINITELY,

        CONVERSION_OPTIMIZE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
    public enum ContainsLabelId {

        [System.Xml.Serialization.XmlEnumAttribute("TRUE")]
        _true,

        [System.Xml.Serialization.XmlEnumAttribute("FALSE")]
        _false,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
    public enum UserStatus {

        ACTIVE,

        PAUSED,

        ENABLED,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
    public partial class TargetingSetting : object, System.ComponentModel.INotifyPropertyChanged {

        private TargetAll targetAllField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TargetAll targetAll {
            get {
                return this.targetAllField;
            }
            set {
                this.targetAllField = value;
                this.RaisePropertyChanged("targetAll");
            }
        }

        private bool targetAllFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool targetAllSpecified {
            get {
                return this.targetAllFieldSpecified;
            }
            set {
                this.targetAllFieldSpecified = value;
                this.RaisePropertyChanged("targetAllSpecified");
            }
        }

        private CriterionType criterionTypeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CriterionType criterionType {
            get {
                return this.criterionTypeField;
            }
            set {
                this.criterionTypeField = value;
                this.RaisePropertyChanged("criterionType");
            }
        }

        private bool criterionTypeFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool criterionTypeSpecified {
            get {
                return this.criterionTypeFieldSpecified;
            }
            set {
                this.criterionTypeFieldSpecified = value;
                this.RaisePropertyChanged("criterionTypeSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
    public partial class UrlReviewData : object, System.ComponentModel.INotifyPropertyChanged {

        private UrlApprovalStatus urlApprovalStatusField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UrlApprovalStatus urlApprovalStatus {
            get {
                return this.urlApprovalStatusField;
            }
            set {
                this.urlApprovalStatusField = value;
                this.RaisePropertyChanged("urlApprovalStatus");
            }
        }

        private bool urlApprovalStatusFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool urlApprovalStatusSpecified {
            get {
                return this.urlApprovalStatusFieldSpecified;
            }
            set {
                this.urlApprovalStatusFieldSpecified = value;
                this.RaisePropertyChanged("urlApprovalStatusSpecified");
            }
        }

        private string[] disapprovalReasonCodesField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string[] disapprovalReasonCodes {
            get {
                return this.disapprovalReasonCodesField;
            }
            set {
                this.disapprovalReasonCodesField = value;
                this.RaisePropertyChanged("disapprovalReasonCodes");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
    public partial class AdGroupAdRotationMode : object, System.ComponentModel.INotifyPropertyChanged {

        private AdRotationMode adRotationModeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AdRotationMode adRotationMode {
            get {
                return this.adRotationModeField;
            }
            set {
                this.adRotationModeField = value;
                this.RaisePropertyChanged("adRotationMode");
            }
        }

        private bool adRotationModeFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool adRotationModeSpecified {
            get {
                return this.adRotationModeFieldSpecified;
            }
            set {
                this.adRotationModeFieldSpecified = value;
                this.RaisePropertyChanged("adRotationModeSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
    public enum UrlApprovalStatus {

        NONE,

        APPROVED,

        REVIEW,

        APPROVED_WITH_REVIEW,

        DISAPPROVED,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        None = NONE,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Normal = APPROVED,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        IncreaseUrl = REVIEW,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        DecreaseUrl = APPROVED_WITH_REVIEW,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Disapproval = DISAPPROVED,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
    public enum CriterionType {

        TARGET_LIST,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
    public enum AdRotationMode {

        USE_BANDIT_WHICH_HAS_LARIOR_CTR,

        PRIORITIZE_THOSE_WHOSE_CONVERSION_ARE_FEW,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
    public enum IsRemove {

        TRUE,

        FALSE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
    public partial class CustomParameter : object, System.ComponentModel.INotifyPropertyChanged {

        private string keyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
                this.RaisePropertyChanged("key");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
    public partial class CustomParameters : object, System.ComponentModel.INotifyPropertyChanged {


        private IsRemove isRemoveField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IsRemove isRemove {
            get {
                return this.isRemoveField;
            }
            set {
                this.isRemoveField = value;
                this.RaisePropertyChanged("isRemove");
            }
        }

        private bool isRemoveFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isRemoveSpecified {
            get {
                return this.isRemoveFieldSpecified;
            }
            set {
                this.isRemoveFieldSpecified = value;
                this.RaisePropertyChanged("isRemoveSpecified");
            }
        }

        private CustomParameter[] parametersField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CustomParameter[] parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
                this.RaisePropertyChanged("parameters");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup")]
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
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroup", ConfigurationName="AdGroupService.AdGroupServiceInterface")]
    public interface AdGroupServiceInterface {

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        CampaignEditor.LanlaDor.AdGroupService.getResponse get(CampaignEditor.LanlaDor.AdGroupService.getRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.AdGroupService.getResponse> getAsync(CampaignEditor.LanlaDor.AdGroupService.getRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        CampaignEditor.LanlaDor.AdGroupService.mutateResponse mutate(CampaignEditor.LanlaDor.AdGroupService.mutateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.AdGroupService.mutateResponse> mutateAsync(CampaignEditor.LanlaDor.AdGroupService.mutateRequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface AdGroupServiceInterfaceChannel : CampaignEditor.LanlaDor.AdGroupService.AdGroupServiceInterface, System.ServiceModel.IClientChannel {
    }

}
#pragma warning restore 1591
