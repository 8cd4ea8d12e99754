using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace CampaignEditor.LanlaDor.AdGroupBidMultiplierService
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.7.2634.0")]
    [XmlType(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupBidMultiplier")]
    public class AdGroupBidMultiplierReturnValue : ListReturnValue
    {
        private AdGroupBidMultiplierValues[] valuesField;

        [XmlElement("values", Order = 0)]
        public AdGroupBidMultiplierValues[] values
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

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.7.2634.0")]
    [XmlType(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupBidMultiplier")]
    public class AdGroupBidMultiplierValues : ReturnValue
    {
        private AdGroupBidMultiplier adGroupBidMultiplierField;

        [XmlElement(Order = 0)]
        public AdGroupBidMultiplier adGroupBidMultiplier
        {
            get
            {
                return this.adGroupBidMultiplierField;
            }
            set
            {
                this.adGroupBidMultiplierField = value;
                this.RaisePropertyChanged("adGroupBidMultiplier");
            }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.7.2634.0")]
    [XmlType(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupBidMultiplier")]
    public class AdGroupBidMultiplierOperation : Operation
    {
        private long accountIdField;

        private AdGroupBidMultiplier[] operandField;

        [XmlElement(Order = 0)]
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

        [XmlElement("operand", Order = 1)]
        public AdGroupBidMultiplier[] operand
        {
            get
            {
                return this.operandField;
            }
            set
            {
                this.operandField = value;
                this.RaisePropertyChanged("operand");
            }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.7.2634.0")]
    [XmlType(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupBidMultiplier")]
    public class AdGroupBidMultiplierPage : Page
    {
        private AdGroupBidMultiplierValues[] valuesField;

        [XmlElement("values", Order = 0)]
        public AdGroupBidMultiplierValues[] values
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

    [MessageContract(WrapperName = "get", WrapperNamespace = "http://ss.yahooapis.jp/V201901/AdGroupBidMultiplier", IsWrapped = true)]
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class getRequest
    {
        [MessageHeader(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupBidMultiplier")]
        public SoapHeader RequestHeader;

        [MessageBodyMember(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupBidMultiplier", Order = 0)]
        public AdGroupBidMultiplierSelector selector;

        public getRequest()
        {
        }

        public getRequest(SoapHeader RequestHeader, AdGroupBidMultiplierSelector selector)
        {
            this.RequestHeader = RequestHeader;
            this.selector = selector;
        }
    }

    [MessageContract(WrapperName = "getResponse", WrapperNamespace = "http://ss.yahooapis.jp/V201901/AdGroupBidMultiplier", IsWrapped = true)]
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class getResponse
    {
        [MessageHeader(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupBidMultiplier")]
        public SoapResponseHeader ResponseHeader;

        [MessageBodyMember(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupBidMultiplier", Order = 0)]
        public AdGroupBidMultiplierPage rval;

        [MessageBodyMember(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupBidMultiplier", Order = 1)]
        [XmlElement("error")]
        public Error[] error;

        public getResponse()
        {
        }

        public getResponse(SoapResponseHeader ResponseHeader, AdGroupBidMultiplierPage rval, Error[] error)
        {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }

    [MessageContract(WrapperName = "mutate", WrapperNamespace = "http://ss.yahooapis.jp/V201901/AdGroupBidMultiplier", IsWrapped = true)]
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class mutateRequest
    {
        [MessageHeader(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupBidMultiplier")]
        public SoapHeader RequestHeader;

        [MessageBodyMember(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupBidMultiplier", Order = 0)]
        public AdGroupBidMultiplierOperation operations;

        public mutateRequest()
        {
        }

        public mutateRequest(SoapHeader RequestHeader, AdGroupBidMultiplierOperation operations)
        {
            this.RequestHeader = RequestHeader;
            this.operations = operations;
        }
    }

    [MessageContract(WrapperName = "mutateResponse", WrapperNamespace = "http://ss.yahooapis.jp/V201901/AdGroupBidMultiplier", IsWrapped = true)]
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class mutateResponse
    {
        [MessageHeader(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupBidMultiplier")]
        public SoapResponseHeader ResponseHeader;

        [MessageBodyMember(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupBidMultiplier", Order = 0)]
        public AdGroupBidMultiplierReturnValue rval;

        [MessageBodyMember(Namespace = "http://ss.yahooapis.jp/V201901/AdGroupBidMultiplier", Order = 1)]
        [XmlElement("error")]
        public Error[] error;

        public mutateResponse()
        {
        }

        public mutateResponse(SoapResponseHeader ResponseHeader, AdGroupBidMultiplierReturnValue rval, Error[] error)
        {
            this.ResponseHeader = ResponseHeader;
            this.rval = rval;
            this.error = error;
        }
    }
}
