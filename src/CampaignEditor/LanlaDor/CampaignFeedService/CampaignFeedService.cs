namespace CampaignEditor.LanlaDor.CampaignFeedService {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignFeed")]
    public class CampaignFeedReturnValue : ListReturnValue {
        
        private CampaignFeedValues[] valuesField;

        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public CampaignFeedValues[] values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
                this.RaisePropertyChanged("values");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignFeed")]
    public class CampaignFeedValues : ReturnValue {
        
        private CampaignFeedList campaignFeedListField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CampaignFeedList campaignFeedList {
            get {
                return this.campaignFeedListField;
            }
            set {
                this.campaignFeedListField = value;
                this.RaisePropertyChanged("campaignFeedList");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignFeed")]
    public class CampaignFeedOperation : Operation {
        
        private long accountIdField;
        
        private CampaignFeedList[] operandField;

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
        
        [System.Xml.Serialization.XmlElementAttribute("operand", Order=1)]
        public CampaignFeedList[] operand {
            get {
                return this.operandField;
            }
            set {
                this.operandField = value;
                this.RaisePropertyChanged("operand");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignFeed")]
    public class CampaignFeedPage : Page {
        
        private CampaignFeedValues[] valuesField;

        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public CampaignFeedValues[] values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
                this.RaisePropertyChanged("values");
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="get", WrapperNamespace="http://ss.yahooapis.jp/V201901/CampaignFeed", IsWrapped=true)]
    public class getRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignFeed")]
        public CampaignEditor.LanlaDor.CampaignFeedService.SoapHeader RequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignFeed", Order=0)]
        public CampaignEditor.LanlaDor.CampaignFeedService.CampaignFeedSelector selector;
        
        public getRequest() {
        }
        
        public getRequest(CampaignEditor.LanlaDor.CampaignFeedService.SoapHeader RequestHeader, CampaignEditor.LanlaDor.CampaignFeedService.CampaignFeedSelector selector) {
            this.RequestHeader = RequestHeader;
            this.selector = selector;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/CampaignFeed", IsWrapped=true)]
    public class getResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignFeed")]
        public CampaignEditor.LanlaDor.CampaignFeedService.SoapResponseHeader ResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignFeed", Order=0)]
        public CampaignEditor.LanlaDor.CampaignFeedService.CampaignFeedPage rval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ss.yahooapis.jp/V201901/CampaignFeed", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public CampaignEditor.LanlaDor.CampaignFeedService.Error[] error;
        
        public getResponse() {
        }
        
        public getResponse(CampaignEditor.LanlaDor.CampaignFeedService.SoapResponseHeader ResponseHeader, CampaignEditor.LanlaDor.CampaignFeedService.CampaignFeedPage rval, CampaignEditor.LanlaDor.CampaignFeedService.Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
}
