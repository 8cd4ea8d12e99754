namespace CampaignEditor.LanlaDor.CampaignRetargetingListService 
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignRetargetingList")]
    public class CampaignRetargetingListPage : Page
    {
        
        private CampaignRetargetingListValues[] valuesField;
        
        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public CampaignRetargetingListValues[] values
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="get", WrapperNamespace="http://ss.yahooapis.jp/V201901/CampaignRetargetingList", IsWrapped=true)]
    public class getRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignRetargetingList")]
        public SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignRetargetingList", Order=0)]
        public CampaignRetargetingListSelector selector;
        
        public getRequest()
        {
        }
        
        public getRequest(SoapHeader RequestHeader, CampaignRetargetingListSelector selector)
        {
            this.RequestHeader = RequestHeader;
            this.selector = selector;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/CampaignRetargetingList", IsWrapped=true)]
    public class getResponse
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignRetargetingList")]
        public SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignRetargetingList", Order=0)]
        public CampaignRetargetingListPage rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignRetargetingList", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public Error[] error;
        
        public getResponse()
        {
        }
        
        public getResponse(SoapResponseHeader ResponseHeader, CampaignRetargetingListPage rval, Error[] error)
        {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mutate", WrapperNamespace="http://ss.yahooapis.jp/V201901/CampaignRetargetingList", IsWrapped=true)]
    public class mutateRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignRetargetingList")]
        public SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignRetargetingList", Order=0)]
        public CampaignRetargetingListOperation operations;
        
        public mutateRequest()
        {
        }
        
        public mutateRequest(SoapHeader RequestHeader, CampaignRetargetingListOperation operations)
        {
            this.RequestHeader = RequestHeader;
            this.operations = operations;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mutateResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/CampaignRetargetingList", IsWrapped=true)]
    public class mutateResponse
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignRetargetingList")]
        public SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignRetargetingList", Order=0)]
        public CampaignRetargetingListReturnValue rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignRetargetingList", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public Error[] error;
        
        public mutateResponse()
        {
        }
        
        public mutateResponse(SoapResponseHeader ResponseHeader, CampaignRetargetingListReturnValue rval, Error[] error)
        {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CampaignRetargetingListServiceInterfaceClient : System.ServiceModel.ClientBase<CampaignRetargetingListServiceInterface>, CampaignRetargetingListServiceInterface
    {
        
        public CampaignRetargetingListServiceInterfaceClient()
        {
        }
        
        public CampaignRetargetingListServiceInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public CampaignRetargetingListServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public CampaignRetargetingListServiceInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public CampaignRetargetingListServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getResponse CampaignRetargetingListServiceInterface.@get(getRequest request)
        {
            return base.Channel.@get(request);
        }
        
        public SoapResponseHeader @get(SoapHeader RequestHeader, CampaignRetargetingListSelector selector, out CampaignRetargetingListPage rval, out Error[] error)
        {
            getRequest inValue = new getRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            getResponse retVal = ((CampaignRetargetingListServiceInterface)(this)).@get(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<getResponse> getAsync(getRequest request)
        {
            return base.Channel.getAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mutateResponse CampaignRetargetingListServiceInterface.mutate(mutateRequest request)
        {
            return base.Channel.mutate(request);
        }
        
        public SoapResponseHeader mutate(SoapHeader RequestHeader, CampaignRetargetingListOperation operations, out CampaignRetargetingListReturnValue rval, out Error[] error)
        {
            mutateRequest inValue = new mutateRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.operations = operations;
            mutateResponse retVal = ((CampaignRetargetingListServiceInterface)(this)).mutate(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<mutateResponse> mutateAsync(mutateRequest request)
        {
            return base.Channel.mutateAsync(request);
        }
    }
}
