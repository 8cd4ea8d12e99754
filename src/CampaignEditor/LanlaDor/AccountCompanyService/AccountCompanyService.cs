namespace CampaignEditor.LanlaDor.AccountCompanyService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="get", WrapperNamespace="http://ss.yahooapis.jp/V00/AccountCompany", IsWrapped=true)]
    public class getRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountCompany")]
        public CampaignEditor.LanlaDor.AccountCompanyService.SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountCompany", Order=0)]
        public CampaignEditor.LanlaDor.AccountCompanyService.AccountCompanySelector selector;
        
        public getRequest()
        {
        }
        
        public getRequest(CampaignEditor.LanlaDor.AccountCompanyService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.AccountCompanyService.AccountCompanySelector selector)
        {
            this.RequestHeader = RequestHeader;
            this.selector = selector;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getResponse", WrapperNamespace="http://ss.yahooapis.jp/V00/AccountCompany", IsWrapped=true)]
    public class getResponse
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountCompany")]
        public CampaignEditor.LanlaDor.AccountCompanyService.SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountCompany", Order=0)]
        public CampaignEditor.LanlaDor.AccountCompanyService.AccountCompanyPage rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V00/AccountCompany", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.AccountCompanyService.Error[] error;
        
        public getResponse()
        {
        }
        
        public getResponse(CampaignEditor.LanlaDor.AccountCompanyService.SoapResponseHeader ResponseHeader, CampaignEditor.LanlaDor.AccountCompanyService.AccountCompanyPage rval, CampaignEditor.LanlaDor.AccountCompanyService.Error[] error)
        {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AccountCompanyServiceInterfaceClient : System.ServiceModel.ClientBase<AccountCompanyServiceInterface>, AccountCompanyServiceInterface
    {
        
        public AccountCompanyServiceInterfaceClient()
        {
        }
        
        public AccountCompanyServiceInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public AccountCompanyServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public AccountCompanyServiceInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public AccountCompanyServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CampaignEditor.LanlaDor.AccountCompanyService.getResponse AccountCompanyService.AccountCompanyServiceInterface.get(CampaignEditor.LanlaDor.AccountCompanyService.getRequest request)
        {
            return base.Channel.get(request);
        }
        
        public CampaignEditor.LanlaDor.AccountCompanyService.SoapResponseHeader get(CampaignEditor.LanlaDor.AccountCompanyService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.AccountCompanyService.AccountCompanySelector selector, out CampaignEditor.LanlaDor.AccountCompanyService.AccountCompanyPage rval, out CampaignEditor.LanlaDor.AccountCompanyService.Error[] error)
        {
            CampaignEditor.LanlaDor.AccountCompanyService.getRequest inValue = new CampaignEditor.LanlaDor.AccountCompanyService.getRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            CampaignEditor.LanlaDor.AccountCompanyService.getResponse retVal = ((CampaignEditor.LanlaDor.AccountCompanyService.AccountCompanyServiceInterface)(this)).get(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<CampaignEditor.LanlaDor.AccountCompanyService.getResponse> getAsync(CampaignEditor.LanlaDor.AccountCompanyService.getRequest request)
        {
            return base.Channel.getAsync(request);
        }
    }
}
