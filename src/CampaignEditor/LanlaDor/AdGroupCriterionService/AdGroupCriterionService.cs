using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace CampaignEditor.LanlaDor.AdGroupCriterionService {
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="get", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion", IsWrapped=true)]
    public class getRequest {
        
        [MessageHeader(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
        public SoapHeader RequestHeader;
        
        [MessageBodyMember(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion", Order=0)]
        public AdGroupCriterionSelector selector;
        
        public getRequest() {
        }
        
        public getRequest(SoapHeader RequestHeader, AdGroupCriterionSelector selector) {
            this.RequestHeader = RequestHeader;
            this.selector = selector;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="getResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion", IsWrapped=true)]
    public class getResponse {
        
        [MessageHeader(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
        public SoapResponseHeader ResponseHeader;
        
        [MessageBodyMember(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion", Order=0)]
        public AdGroupCriterionPage rval;
        
        [MessageBodyMember(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion", Order=1)]
        [XmlElement("error")]
        public Error[] error;
        
        public getResponse() {
        }
        
        public getResponse(SoapResponseHeader ResponseHeader, AdGroupCriterionPage rval, Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }

    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="mutate", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion", IsWrapped=true)]
    public class mutateRequest {
        
        [MessageHeader(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
        public SoapHeader RequestHeader;
        
        [MessageBodyMember(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion", Order=0)]
        public AdGroupCriterionOperation operations;
        
        public mutateRequest() {
        }
        
        public mutateRequest(SoapHeader RequestHeader, AdGroupCriterionOperation operations) {
            this.RequestHeader = RequestHeader;
            this.operations = operations;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="mutateResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion", IsWrapped=true)]
    public class mutateResponse {
        
        [MessageHeader(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion")]
        public SoapResponseHeader ResponseHeader;
        
        [MessageBodyMember(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion", Order=0)]
        public AdGroupCriterionReturnValue rval;
        
        [MessageBodyMember(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterion", Order=1)]
        [XmlElement("error")]
        public Error[] error;
        
        public mutateResponse() {
        }
        
        public mutateResponse(SoapResponseHeader ResponseHeader, AdGroupCriterionReturnValue rval, Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class AdGroupCriterionServiceInterfaceClient : System.ServiceModel.ClientBase<AdGroupCriterionServiceInterface>, AdGroupCriterionServiceInterface {

        public AdGroupCriterionServiceInterfaceClient() {
        }
        
        public AdGroupCriterionServiceInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AdGroupCriterionServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AdGroupCriterionServiceInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AdGroupCriterionServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getResponse AdGroupCriterionServiceInterface.get(getRequest request) {
            return base.Channel.get(request);
        }
        
        public SoapResponseHeader get(SoapHeader RequestHeader, AdGroupCriterionSelector selector, out AdGroupCriterionPage rval, out Error[] error) {
            getRequest inValue = new getRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.selector = selector;
            getResponse retVal = ((AdGroupCriterionServiceInterface)(this)).get(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<getResponse> getAsync(getRequest request) {
            return base.Channel.getAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mutateResponse AdGroupCriterionServiceInterface.mutate(mutateRequest request) {
            return base.Channel.mutate(request);
        }
        
        public SoapResponseHeader mutate(SoapHeader RequestHeader, AdGroupCriterionOperation operations, out AdGroupCriterionReturnValue rval, out Error[] error) {
            mutateRequest inValue = new mutateRequest();
            inValue.RequestHeader = RequestHeader;
            inValue.operations = operations;
            mutateResponse retVal = ((AdGroupCriterionServiceInterface)(this)).mutate(inValue);
            rval = retVal.rval;
            error = retVal.error;
            return retVal.ResponseHeader;
        }
        
        public System.Threading.Tasks.Task<mutateResponse> mutateAsync(mutateRequest request) {
            return base.Channel.mutateAsync(request);
        }
    }
}
