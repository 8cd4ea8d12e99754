#pragma warning disable 1591

namespace CampaignEditor.LanlaDor.AccountCompanyService {

    /// <summary>
    /// SOAP リクエストヘッダに格納されるデータ型です。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V00")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V00")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V00")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V00")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V00")]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountCompanyPage))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V00")]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountCompanyValues))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V00")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountCompany")]
    public partial class AccountCompanySelector : object, System.ComponentModel.INotifyPropertyChanged {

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

        private long[] accountIdsField;

        [System.Xml.Serialization.XmlElementAttribute("accountIds", Order=1)]
        public long[] accountIds {
            get {
                return this.accountIdsField;
            }
            set {
                this.accountIdsField = value;
                this.RaisePropertyChanged("accountIds");
            }
        }

        private string[] accountNamesField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string[] accountNames {
            get {
                return this.accountNamesField;
            }
            set {
                this.accountNamesField = value;
                this.RaisePropertyChanged("accountNames");
            }
        }

        private string[] companyIdsField;

        [System.Xml.Serialization.XmlElementAttribute("companyIds", Order=3)]
        public string[] companyIds {
            get {
                return this.companyIdsField;
            }
            set {
                this.companyIdsField = value;
                this.RaisePropertyChanged("companyIds");
            }
        }

        private string[] companyNamesField;

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string[] companyNames {
            get {
                return this.companyNamesField;
            }
            set {
                this.companyNamesField = value;
                this.RaisePropertyChanged("companyNames");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountCompany")]
    public partial class AccountCompanyApi : object, System.ComponentModel.INotifyPropertyChanged {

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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountCompany")]
    public partial class AccountCompany : object, System.ComponentModel.INotifyPropertyChanged {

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

        private string accountNameField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string accountName {
            get {
                return this.accountNameField;
            }
            set {
                this.accountNameField = value;
                this.RaisePropertyChanged("accountName");
            }
        }

        private AccountStatus accountStatusField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AccountStatus accountStatus {
            get {
                return this.accountStatusField;
            }
            set {
                this.accountStatusField = value;
                this.RaisePropertyChanged("accountStatus");
            }
        }

        private bool accountStatusFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accountStatusSpecified {
            get {
                return this.accountStatusFieldSpecified;
            }
            set {
                this.accountStatusFieldSpecified = value;
                this.RaisePropertyChanged("accountStatusSpecified");
            }
        }

        private string companyIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string companyId {
            get {
                return this.companyIdField;
            }
            set {
                this.companyIdField = value;
                this.RaisePropertyChanged("companyId");
            }
        }

        private string companyNameField;

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string companyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
                this.RaisePropertyChanged("companyName");
            }
        }

        private DeliveryStatus deliveryStatusField;

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DeliveryStatus deliveryStatus {
            get {
                return this.deliveryStatusField;
            }
            set {
                this.deliveryStatusField = value;
                this.RaisePropertyChanged("deliveryStatus");
            }
        }

        private bool deliveryStatusFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deliveryStatusSpecified {
            get {
                return this.deliveryStatusFieldSpecified;
            }
            set {
                this.deliveryStatusFieldSpecified = value;
                this.RaisePropertyChanged("deliveryStatusSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountCompany")]
    public enum AccountStatus {

        INPROGRESS,

        WAIT_DECIDE,

        SUSPENDED,

        SERVING,

        ENDED,

        CANCELED,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountCompany")]
    public enum DeliveryStatus {

        ACTIVE,

        PAUSED,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountCompany", ConfigurationName="AccountCompanyService.AccountCompanyServiceInterface")]
    public interface AccountCompanyServiceInterface {

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        CampaignEditor.LanlaDor.AccountCompanyService.getResponse get(CampaignEditor.LanlaDor.AccountCompanyService.getRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.AccountCompanyService.getResponse> getAsync(CampaignEditor.LanlaDor.AccountCompanyService.getRequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface AccountCompanyServiceInterfaceChannel : CampaignEditor.LanlaDor.AccountCompanyService.AccountCompanyServiceInterface, System.ServiceModel.IClientChannel {
    }

}
#pragma warning restore 1591
