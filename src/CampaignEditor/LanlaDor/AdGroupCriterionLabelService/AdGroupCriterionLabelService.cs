using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace CampaignEditor.LanlaDor.AdGroupCriterionLabelService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterionLabel")]
    public class AdGroupCriterionLabelValues : ReturnValue {
        
        private AdGroupCriterionLabel adGroupCriterionLabelField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AdGroupCriterionLabel adGroupCriterionLabel {
            get {
                return this.adGroupCriterionLabelField;
            }
            set {
                this.adGroupCriterionLabelField = value;
                this.RaisePropertyChanged("adGroupCriterionLabel");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterionLabel")]
    public class AdGroupCriterionLabelReturnValue : ListReturnValue {
        
        private AdGroupCriterionLabelValues[] valuesField;
        
        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public AdGroupCriterionLabelValues[] values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
                this.RaisePropertyChanged("values");
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterionLabel")]
    public class AdGroupCriterionLabelOperation : Operation {
        
        private long accountIdField;
        
        private AdGroupCriterionLabel[] operandField;
        
        [XmlElement(Order=0)]
        public long accountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
                this.RaisePropertyChanged("accountId");
            }
        }
        
        [XmlElement("operand", Order=1)]
        public AdGroupCriterionLabel[] operand {
            get {
                return this.operandField;
            }
            set {
                this.operandField = value;
                this.RaisePropertyChanged("operand");
            }
        }
    }

    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="mutate", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroupCriterionLabel", IsWrapped=true)]
    public class mutateRequest {
        
        [MessageHeader(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterionLabel")]
        public SoapHeader RequestHeader;
        
        [MessageBodyMember(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterionLabel", Order=0)]
        public AdGroupCriterionLabelOperation operations;
        
        public mutateRequest() {
        }
        
        public mutateRequest(SoapHeader RequestHeader, AdGroupCriterionLabelOperation operations) {
            this.RequestHeader = RequestHeader;
            this.operations = operations;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(WrapperName="mutateResponse", WrapperNamespace="http://ss.yahooapis.jp/V201901/AdGroupCriterionLabel", IsWrapped=true)]
    public class mutateResponse {
        
        [MessageHeader(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterionLabel")]
        public SoapResponseHeader ResponseHeader;
        
        [MessageBodyMember(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterionLabel", Order=0)]
        public AdGroupCriterionLabelReturnValue rval;
        
        [MessageBodyMember(Namespace="http://ss.yahooapis.jp/V201901/AdGroupCriterionLabel", Order=1)]
        [XmlElement("error")]
        public Error[] error;
        
        public mutateResponse() {
        }
        
        public mutateResponse(SoapResponseHeader ResponseHeader, AdGroupCriterionLabelReturnValue rval, Error[] error) {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
}
