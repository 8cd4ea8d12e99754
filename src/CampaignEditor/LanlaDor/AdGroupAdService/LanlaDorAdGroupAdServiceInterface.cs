namespace CampaignEditor.LanlaDor.AdGroupAdService
{
    ///<summary>
    ///「ラベル情報」を表現するデータ型です。
    ///</summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public class Label : object, System.ComponentModel.INotifyPropertyChanged
    {

        private long labelIdField;

        private bool labelIdFieldSpecified;

        private string labelNameField;

        private string descriptionField;

        private string colorField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public long labelId
        {
            get
            {
                return this.labelIdField;
            }
            set
            {
                this.labelIdField = value;
                this.RaisePropertyChanged("labelId");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool labelIdSpecified
        {
            get
            {
                return this.labelIdFieldSpecified;
            }
            set
            {
                this.labelIdFieldSpecified = value;
                this.RaisePropertyChanged("labelIdSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string labelName
        {
            get
            {
                return this.labelNameField;
            }
            set
            {
                this.labelNameField = value;
                this.RaisePropertyChanged("labelName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string color
        {
            get
            {
                return this.colorField;
            }
            set
            {
                this.colorField = value;
                this.RaisePropertyChanged("color");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    ///<summary>
    ///リストの戻り値の基底クラスです。
    ///</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdGroupAdValues))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ss.yahooapis.jp/V201901")]
    public abstract class ReturnValue : object, System.ComponentModel.INotifyPropertyChanged
    {

        private bool operationSucceededField;

        private bool operationSucceededFieldSpecified;

        private Error[] errorField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public bool operationSucceeded
        {
            get
            {
                return this.operationSucceededField;
            }
            set
            {
                this.operationSucceededField = value;
                this.RaisePropertyChanged("operationSucceeded");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operationSucceededSpecified
        {
            get
            {
                return this.operationSucceededFieldSpecified;
            }
            set
            {
                this.operationSucceededFieldSpecified = value;
                this.RaisePropertyChanged("operationSucceededSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("error", Order = 1)]
        public Error[] error
        {
            get
            {
                return this.errorField;
            }
            set
            {
                this.errorField = value;
                this.RaisePropertyChanged("error");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    ///<summary>
    ///エラー情報について格納するデータ型です。
    ///</summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ss.yahooapis.jp/V201901")]
    public class Error : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string codeField;

        private string messageField;

        private ErrorDetail[] detailField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
                this.RaisePropertyChanged("code");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
                this.RaisePropertyChanged("message");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("detail", Order = 2)]
        public ErrorDetail[] detail
        {
            get
            {
                return this.detailField;
            }
            set
            {
                this.detailField = value;
                this.RaisePropertyChanged("detail");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    ///<summary>
    ///エラーの詳細情報について格納するデータ型です。
    ///</summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ss.yahooapis.jp/V201901")]
    public class ErrorDetail : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string requestKeyField;

        private string[] requestValueField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string requestKey
        {
            get
            {
                return this.requestKeyField;
            }
            set
            {
                this.requestKeyField = value;
                this.RaisePropertyChanged("requestKey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("requestValue", Order = 1)]
        public string[] requestValue
        {
            get
            {
                return this.requestValueField;
            }
            set
            {
                this.requestValueField = value;
                this.RaisePropertyChanged("requestValue");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    ///<summary>
    ///一連のオペレーションを格納する抽象基本クラスです。
    ///</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdGroupAdOperation))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public abstract class Operation : object, System.ComponentModel.INotifyPropertyChanged
    {

        private Operator operatorField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Operator @operator
        {
            get
            {
                return this.operatorField;
            }
            set
            {
                this.operatorField = value;
                this.RaisePropertyChanged("operator");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    ///<summary>
    ///SOAP レスポンスヘッダに格納されるデータ型です。
    ///</summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ss.yahooapis.jp/V201901")]
    public class SoapResponseHeader : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string serviceField;

        private string timeTakenSecondsField;

        private string requestTimeField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string service
        {
            get
            {
                return this.serviceField;
            }
            set
            {
                this.serviceField = value;
                this.RaisePropertyChanged("service");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string timeTakenSeconds
        {
            get
            {
                return this.timeTakenSecondsField;
            }
            set
            {
                this.timeTakenSecondsField = value;
                this.RaisePropertyChanged("timeTakenSeconds");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string requestTime
        {
            get
            {
                return this.requestTimeField;
            }
            set
            {
                this.requestTimeField = value;
                this.RaisePropertyChanged("requestTime");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    ///<summary>
    ///ページタイプとページ件数を含む、セレクタに基づいてヒットした結果格納のデータ型です。
    ///</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdGroupAdPage))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ss.yahooapis.jp/V201901")]
    public abstract class Page : object, System.ComponentModel.INotifyPropertyChanged
    {

        private int totalNumEntriesField;

        private bool totalNumEntriesFieldSpecified;

        private string pageTypeField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int totalNumEntries
        {
            get
            {
                return this.totalNumEntriesField;
            }
            set
            {
                this.totalNumEntriesField = value;
                this.RaisePropertyChanged("totalNumEntries");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalNumEntriesSpecified
        {
            get
            {
                return this.totalNumEntriesFieldSpecified;
            }
            set
            {
                this.totalNumEntriesFieldSpecified = value;
                this.RaisePropertyChanged("totalNumEntriesSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Page.Type", Order = 1)]
        public string PageType
        {
            get
            {
                return this.pageTypeField;
            }
            set
            {
                this.pageTypeField = value;
                this.RaisePropertyChanged("PageType");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    ///<summary>
    ///APIでレスポンスとしてやりとりされるページのデータ型です。
    ///</summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public class AdGroupAdPage : Page
    {

        private AdGroupAdValues[] valuesField;

        [System.Xml.Serialization.XmlElementAttribute("values", Order = 0)]
        public AdGroupAdValues[] values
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

    ///<summary>
    ///ページネーションのパラメータを格納するデータ型です。
    ///</summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ss.yahooapis.jp/V201901")]
    public class Paging : object, System.ComponentModel.INotifyPropertyChanged
    {

        private int startIndexField;

        private int numberResultsField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int startIndex
        {
            get
            {
                return this.startIndexField;
            }
            set
            {
                this.startIndexField = value;
                this.RaisePropertyChanged("startIndex");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int numberResults
        {
            get
            {
                return this.numberResultsField;
            }
            set
            {
                this.numberResultsField = value;
                this.RaisePropertyChanged("numberResults");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    ///<summary>
    ///セレクタに基づいた項目を格納するデータ型です。
    ///</summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupAd")]
    public partial class AdGroupAdSelector : object, System.ComponentModel.INotifyPropertyChanged
    {

        private long accountIdField;

        private long[] campaignIdsField;

        private long[] adGroupIdsField;

        private long[] adIdsField;

        private AdType[] adTypesField;

        private UserStatus[] userStatusesField;

        private ApprovalStatus[] approvalStatusesField;

        private long[] labelIdsField;

        private ContainsLabelId containsLabelIdField;

        private bool containsLabelIdFieldSpecified;

        private Paging pagingField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public long accountId
        {
            get
            {
                return this.accountIdField;
            }
            set
            {
                this.accountIdField = value;
                this.RaisePropertyChanged("accountId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("campaignIds", Order = 1)]
        public long[] campaignIds
        {
            get
            {
                return this.campaignIdsField;
            }
            set
            {
                this.campaignIdsField = value;
                this.RaisePropertyChanged("campaignIds");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("adGroupIds", Order = 2)]
        public long[] adGroupIds
        {
            get
            {
                return this.adGroupIdsField;
            }
            set
            {
                this.adGroupIdsField = value;
                this.RaisePropertyChanged("adGroupIds");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("adIds", Order = 3)]
        public long[] adIds
        {
            get
            {
                return this.adIdsField;
            }
            set
            {
                this.adIdsField = value;
                this.RaisePropertyChanged("adIds");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("adTypes", Order = 4)]
        public AdType[] adTypes
        {
            get
            {
                return this.adTypesField;
            }
            set
            {
                this.adTypesField = value;
                this.RaisePropertyChanged("adTypes");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("userStatuses", Order = 5)]
        public UserStatus[] userStatuses
        {
            get
            {
                return this.userStatusesField;
            }
            set
            {
                this.userStatusesField = value;
                this.RaisePropertyChanged("userStatuses");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("approvalStatuses", Order = 6)]
        public ApprovalStatus[] approvalStatuses
        {
            get
            {
                return this.approvalStatusesField;
            }
            set
            {
                this.approvalStatusesField = value;
                this.RaisePropertyChanged("approvalStatuses");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("labelIds", Order = 7)]
        public long[] labelIds
        {
            get
            {
                return this.labelIdsField;
            }
            set
            {
                this.labelIdsField = value;
                this.RaisePropertyChanged("labelIds");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public ContainsLabelId containsLabelId
        {
            get
            {
                return this.containsLabelIdField;
            }
            set
            {
                this.containsLabelIdField = value;
                this.RaisePropertyChanged("containsLabelId");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool containsLabelIdSpecified
        {
            get
            {
                return this.containsLabelIdFieldSpecified;
            }
            set
            {
                this.containsLabelIdFieldSpecified = value;
                this.RaisePropertyChanged("containsLabelIdSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public Paging paging
        {
            get
            {
                return this.pagingField;
            }
            set
            {
                this.pagingField = value;
                this.RaisePropertyChanged("paging");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "get", WrapperNamespace = "http://ss.yahooapis.jp/V201901/AdGroupAd", IsWrapped = true)]
    public class getRequest
    {

        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupAd")]
        public CampaignEditor.LanlaDor.AdGroupAdService.SoapHeader RequestHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupAd", Order = 0)]
        public CampaignEditor.LanlaDor.AdGroupAdService.AdGroupAdSelector selector;

        public getRequest()
        {
        }

        public getRequest(CampaignEditor.LanlaDor.AdGroupAdService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.AdGroupAdService.AdGroupAdSelector selector)
        {
            this.RequestHeader = RequestHeader;
            this.selector = selector;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getResponse", WrapperNamespace = "http://ss.yahooapis.jp/V201901/AdGroupAd", IsWrapped = true)]
    public class getResponse
    {

        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupAd")]
        public CampaignEditor.LanlaDor.AdGroupAdService.SoapResponseHeader ResponseHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupAd", Order = 0)]
        public CampaignEditor.LanlaDor.AdGroupAdService.AdGroupAdPage rval;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupAd", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.AdGroupAdService.Error[] error;

        public getResponse()
        {
        }

        public getResponse(CampaignEditor.LanlaDor.AdGroupAdService.SoapResponseHeader ResponseHeader, CampaignEditor.LanlaDor.AdGroupAdService.AdGroupAdPage rval, CampaignEditor.LanlaDor.AdGroupAdService.Error[] error)
        {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "mutate", WrapperNamespace = "http://ss.yahooapis.jp/V201901/AdGroupAd", IsWrapped = true)]
    public class mutateRequest
    {

        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupAd")]
        public CampaignEditor.LanlaDor.AdGroupAdService.SoapHeader RequestHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupAd", Order = 0)]
        public CampaignEditor.LanlaDor.AdGroupAdService.AdGroupAdOperation operations;

        public mutateRequest()
        {
        }

        public mutateRequest(CampaignEditor.LanlaDor.AdGroupAdService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.AdGroupAdService.AdGroupAdOperation operations)
        {
            this.RequestHeader = RequestHeader;
            this.operations = operations;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "mutateResponse", WrapperNamespace = "http://ss.yahooapis.jp/V201901/AdGroupAd", IsWrapped = true)]
    public class mutateResponse
    {

        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupAd")]
        public CampaignEditor.LanlaDor.AdGroupAdService.SoapResponseHeader ResponseHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupAd", Order = 0)]
        public CampaignEditor.LanlaDor.AdGroupAdService.AdGroupAdReturnValue rval;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupAd", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.AdGroupAdService.Error[] error;

        public mutateResponse()
        {
        }

        public mutateResponse(CampaignEditor.LanlaDor.AdGroupAdService.SoapResponseHeader ResponseHeader, CampaignEditor.LanlaDor.AdGroupAdService.AdGroupAdReturnValue rval, CampaignEditor.LanlaDor.AdGroupAdService.Error[] error)
        {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AdGroupAdServiceInterfaceClient : System.ServiceModel.ClientBase<CampaignEditor.LanlaDor.AdGroupAdService.AdGroupAdServiceInterface>, CampaignEditor.LanlaDor.AdGroupAdService.AdGroupAdServiceInterface
    {

        public AdGroupAdServiceInterfaceClient()
        {
        }

        public AdGroupAdServiceInterfaceClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public AdGroupAdServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public AdGroupAdServiceInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public AdGroupAdServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.AdGroupAdService.getResponse CampaignEditor.LanlaDor.AdGroupAdService.AdGroupAdServiceInterface.get(CampaignEditor.LanlaDor.AdGroupAdService.getRequest request)
        {
            return base.Channel.get(request);
        }

        public CampaignEditor.LanlaDor.AdGroupAdService.SoapResponseHeader get(CampaignEditor.LanlaDor.AdGroupAdService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.AdGroupAdService.AdGroupAdSelector selector, out CampaignEditor.LanlaDor.AdGroupAdService.AdGroupAdPage rval, out CampaignEditor.LanlaDor.AdGroupAdService.Error[] error)
        {
            getRequest inValue = new getRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            getResponse retVal = ((CampaignEditor.LanlaDor.AdGroupAdService.AdGroupAdServiceInterface)(this)).get(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }

        public System.Threading.Tasks.Task<CampaignEditor.LanlaDor.AdGroupAdService.getResponse> getAsync(CampaignEditor.LanlaDor.AdGroupAdService.getRequest request)
        {
            return base.Channel.getAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.AdGroupAdService.mutateResponse CampaignEditor.LanlaDor.AdGroupAdService.AdGroupAdServiceInterface.mutate(CampaignEditor.LanlaDor.AdGroupAdService.mutateRequest request)
        {
            return base.Channel.mutate(request);
        }

        public CampaignEditor.LanlaDor.AdGroupAdService.SoapResponseHeader mutate(CampaignEditor.LanlaDor.AdGroupAdService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.AdGroupAdService.AdGroupAdOperation operations, out CampaignEditor.LanlaDor.AdGroupAdService.AdGroupAdReturnValue rval, out CampaignEditor.LanlaDor.AdGroupAdService.Error[] error)
        {
            mutateRequest inValue = new mutateRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.operations = operations;
            mutateResponse retVal = ((CampaignEditor.LanlaDor.AdGroupAdService.AdGroupAdServiceInterface)(this)).mutate(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }

        public System.Threading.Tasks.Task<CampaignEditor.LanlaDor.AdGroupAdService.mutateResponse> mutateAsync(CampaignEditor.LanlaDor.AdGroupAdService.mutateRequest request)
        {
            return base.Channel.mutateAsync(request);
        }
    }
}
