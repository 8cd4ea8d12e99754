#pragma warning disable 1591

namespace CampaignEditor.LanlaDor.AdGroupAdLabelService {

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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdGroupAdLabelPage))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdGroupAdLabelValues))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdGroupAdLabelReturnValue))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdGroupAdLabelOperation))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAdLabel")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAdLabel")]
    public enum Operator {

        ADD,

        SET,

        REMOVE,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Add = ADD,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Set = SET,

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Remove = REMOVE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAdLabel")]
    public partial class AdGroupAdLabelSelector : object, System.ComponentModel.INotifyPropertyChanged {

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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAdLabel")]
    public partial class AdGroupAdLabelPage : Page {

        private AdGroupAdLabelValues[] valuesField;

        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public AdGroupAdLabelValues[] values {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAdLabel")]
    public partial class AdGroupAdLabelOperation : Operation {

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

        private AdGroupAdLabel[] operandField;

        [System.Xml.Serialization.XmlElementAttribute("operand", Order=1)]
        public AdGroupAdLabel[] operand {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAdLabel")]
    public partial class AdGroupAdLabelReturnValue : ListReturnValue {

        private AdGroupAdLabelValues[] valuesField;

        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public AdGroupAdLabelValues[] values {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAdLabel")]
    public partial class AdGroupAdLabelValues : ReturnValue {

        private AdGroupAdLabel adGroupAdLabelField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AdGroupAdLabel adGroupAdLabel {
            get {
                return this.adGroupAdLabelField;
            }
            set {
                this.adGroupAdLabelField = value;
                this.RaisePropertyChanged("adGroupAdLabel");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAdLabel")]
    public partial class AdGroupAdLabel : object, System.ComponentModel.INotifyPropertyChanged {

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

        private long adIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long adId {
            get {
                return this.adIdField;
            }
            set {
                this.adIdField = value;
                this.RaisePropertyChanged("adId");
            }
        }

        private bool adIdFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool adIdSpecified {
            get {
                return this.adIdFieldSpecified;
            }
            set {
                this.adIdFieldSpecified = value;
                this.RaisePropertyChanged("adIdSpecified");
            }
        }

        private long labelIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="get", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroupAdLabel", IsWrapped=true)]
    public partial class getRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAdLabel")]
        public CampaignEditor.LanlaDor.AdGroupAdLabelService.SoapHeader RequestHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAdLabel", Order=0)]
        public CampaignEditor.LanlaDor.AdGroupAdLabelService.AdGroupAdLabelSelector selector;

        public getRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroupAdLabel", IsWrapped=true)]
    public partial class getResponse {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAdLabel")]
        public CampaignEditor.LanlaDor.AdGroupAdLabelService.SoapResponseHeader ResponseHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAdLabel", Order=0)]
        public CampaignEditor.LanlaDor.AdGroupAdLabelService.AdGroupAdLabelPage rval;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAdLabel", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.AdGroupAdLabelService.Error[] error;

        public getResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mutate", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroupAdLabel", IsWrapped=true)]
    public partial class mutateRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAdLabel")]
        public CampaignEditor.LanlaDor.AdGroupAdLabelService.SoapHeader RequestHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAdLabel", Order=0)]
        public CampaignEditor.LanlaDor.AdGroupAdLabelService.AdGroupAdLabelOperation operations;

        public mutateRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mutateResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroupAdLabel", IsWrapped=true)]
    public partial class mutateResponse {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAdLabel")]
        public CampaignEditor.LanlaDor.AdGroupAdLabelService.SoapResponseHeader ResponseHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAdLabel", Order=0)]
        public CampaignEditor.LanlaDor.AdGroupAdLabelService.AdGroupAdLabelReturnValue rval;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAdLabel", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.AdGroupAdLabelService.Error[] error;

        public mutateResponse() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupAdLabel", ConfigurationName="AdGroupAdLabelService.AdGroupAdLabelServiceInterface")]
    public interface AdGroupAdLabelServiceInterface {

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        CampaignEditor.LanlaDor.AdGroupAdLabelService.getResponse get(CampaignEditor.LanlaDor.AdGroupAdLabelService.getRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.AdGroupAdLabelService.getResponse> getAsync(CampaignEditor.LanlaDor.AdGroupAdLabelService.getRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="", Name="ApiExceptionFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ListReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReturnValue))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Page))]
        CampaignEditor.LanlaDor.AdGroupAdLabelService.mutateResponse mutate(CampaignEditor.LanlaDor.AdGroupAdLabelService.mutateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CampaignEditor.LanlaDor.AdGroupAdLabelService.mutateResponse> mutateAsync(CampaignEditor.LanlaDor.AdGroupAdLabelService.mutateRequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface AdGroupAdLabelServiceInterfaceChannel : CampaignEditor.LanlaDor.AdGroupAdLabelService.AdGroupAdLabelServiceInterface, System.ServiceModel.IClientChannel {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AdGroupAdLabelServiceInterfaceClient : System.ServiceModel.ClientBase<CampaignEditor.LanlaDor.AdGroupAdLabelService.AdGroupAdLabelServiceInterface>, CampaignEditor.LanlaDor.AdGroupAdLabelService.AdGroupAdLabelServiceInterface {

        public AdGroupAdLabelServiceInterfaceClient() {
        }

        public AdGroupAdLabelServiceInterfaceClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public AdGroupAdLabelServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public AdGroupAdLabelServiceInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public AdGroupAdLabelServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.AdGroupAdLabelService.getResponse CampaignEditor.LanlaDor.AdGroupAdLabelService.AdGroupAdLabelServiceInterface.get(CampaignEditor.LanlaDor.AdGroupAdLabelService.getRequest request) {
            return base.Channel.get(request);
        }

        public CampaignEditor.LanlaDor.AdGroupAdLabelService.SoapResponseHeader get(CampaignEditor.LanlaDor.AdGroupAdLabelService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.AdGroupAdLabelService.AdGroupAdLabelSelector selector, out CampaignEditor.LanlaDor.AdGroupAdLabelService.AdGroupAdLabelPage rval, out CampaignEditor.LanlaDor.AdGroupAdLabelService.Error[] error) {
            CampaignEditor.LanlaDor.AdGroupAdLabelService.getRequest inValue = new CampaignEditor.LanlaDor.AdGroupAdLabelService.getRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            CampaignEditor.LanlaDor.AdGroupAdLabelService.getResponse retVal = ((CampaignEditor.LanlaDor.AdGroupAdLabelService.AdGroupAdLabelServiceInterface)(this)).get(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }

        public System.Threading.Tasks.Task<CampaignEditor.LanlaDor.AdGroupAdLabelService.getResponse> getAsync(CampaignEditor.LanlaDor.AdGroupAdLabelService.getRequest request) {
            return base.Channel.getAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.AdGroupAdLabelService.mutateResponse CampaignEditor.LanlaDor.AdGroupAdLabelService.AdGroupAdLabelServiceInterface.mutate(CampaignEditor.LanlaDor.AdGroupAdLabelService.mutateRequest request) {
            return base.Channel.mutate(request);
        }

        public CampaignEditor.LanlaDor.AdGroupAdLabelService.SoapResponseHeader mutate(CampaignEditor.LanlaDor.AdGroupAdLabelService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.AdGroupAdLabelService.AdGroupAdLabelOperation operations, out CampaignEditor.LanlaDor.AdGroupAdLabelService.AdGroupAdLabelReturnValue rval, out CampaignEditor.LanlaDor.AdGroupAdLabelService.Error[] error) {
            CampaignEditor.LanlaDor.AdGroupAdLabelService.mutateRequest inValue = new CampaignEditor.LanlaDor.AdGroupAdLabelService.mutateRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.operations = operations;
            CampaignEditor.LanlaDor.AdGroupAdLabelService.mutateResponse retVal = ((CampaignEditor.LanlaDor.AdGroupAdLabelService.AdGroupAdLabelServiceInterface)(this)).mutate(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }

        public System.Threading.Tasks.Task<CampaignEditor.LanlaDor.AdGroupAdLabelService.mutateResponse> mutateAsync(CampaignEditor.LanlaDor.AdGroupAdLabelService.mutateRequest request) {
            return base.Channel.mutateAsync(request);
        }
    }

}
#pragma warning restore 1591
