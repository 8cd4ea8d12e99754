#pragma warning disable 1591

namespace CampaignEditor.LanlaDor.AccountSharedService {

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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountSharedPage))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountSharedValues))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountSharedReturnValue))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountSharedOperation))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AccountShared")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AccountShared")]
    public enum Operator {

        ADD,

        SET,

        REMOVE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AccountShared")]
    public partial class AccountSharedReturnValue : ListReturnValue {

        private AccountSharedValues[] valuesField;

        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public AccountSharedValues[] values {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AccountShared")]
    public partial class AccountSharedSelector : object, System.ComponentModel.INotifyPropertyChanged {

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

        private long[] sharedListIdsField;

        [System.Xml.Serialization.XmlElementAttribute("sharedListIds", Order=2)]
        public long[] sharedListIds {
            get {
                return this.sharedListIdsField;
            }
            set {
                this.sharedListIdsField = value;
                this.RaisePropertyChanged("sharedListIds");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AccountShared")]
    public partial class AccountSharedOperation : Operation {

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

        private AccountShared[] operandField;

        [System.Xml.Serialization.XmlElementAttribute("operand", Order=1)]
        public AccountShared[] operand {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AccountShared")]
    public partial class AccountSharedValues : ReturnValue {

        private AccountShared accountSharedField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AccountShared accountShared {
            get {
                return this.accountSharedField;
            }
            set {
                this.accountSharedField = value;
                this.RaisePropertyChanged("accountShared");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AccountShared")]
    public partial class AccountShared : object, System.ComponentModel.INotifyPropertyChanged {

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

        private string nameField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }

        private long sharedListIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long sharedListId {
            get {
                return this.sharedListIdField;
            }
            set {
                this.sharedListIdField = value;
                this.RaisePropertyChanged("sharedListId");
            }
        }

        private bool sharedListIdFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sharedListIdSpecified {
            get {
                return this.sharedListIdFieldSpecified;
            }
            set {
                this.sharedListIdFieldSpecified = value;
                this.RaisePropertyChanged("sharedListIdSpecified");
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
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ss.yahooapis.jp/V201901/AccountShared", ConfigurationName="AccountSharedService.AccountSharedServiceInterface")]
    public interface AccountSharedServiceInterface {

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        CampaignEditor.LanlaDor.AccountSharedService.getResponse get(CampaignEditor.LanlaDor.AccountSharedService.getRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.AccountSharedService.getResponse> getAsync(CampaignEditor.LanlaDor.AccountSharedService.getRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        CampaignEditor.LanlaDor.AccountSharedService.mutateResponse mutate(CampaignEditor.LanlaDor.AccountSharedService.mutateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.AccountSharedService.mutateResponse> mutateAsync(CampaignEditor.LanlaDor.AccountSharedService.mutateRequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface AccountSharedServiceInterfaceChannel : CampaignEditor.LanlaDor.AccountSharedService.AccountSharedServiceInterface, System.ServiceModel.IClientChannel {
    }

}
#pragma warning restore 1591
