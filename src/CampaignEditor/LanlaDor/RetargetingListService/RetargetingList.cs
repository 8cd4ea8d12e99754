namespace CampaignEditor.LanlaDor.RetargetingListService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public class RetargetingListReturnValue : ListReturnValue
    {
        
        private RetargetingListValues[] valuesField;
        
        [System.Xml.Serialization.XmlElementAttribute("values", Order=0)]
        public RetargetingListValues[] values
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public class RetargetingListValues : ReturnValue
    {
        
        private TargetingList targetListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TargetingList targetList
        {
            get
            {
                return this.targetListField;
            }
            set
            {
                this.targetListField = value;
                this.RaisePropertyChanged("targetList");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public class LogicalTargetList : TargetingList
    {
        
        private LogicalGroup[] logicalGroupField;
        
        [System.Xml.Serialization.XmlElementAttribute("logicalGroup", Order=0)]
        public LogicalGroup[] logicalGroup
        {
            get
            {
                return this.logicalGroupField;
            }
            set
            {
                this.logicalGroupField = value;
                this.RaisePropertyChanged("logicalGroup");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/RetargetingList")]
    public class RuleBaseTargetList : TargetingList
    {
        
        private RuleGroup[] rulesField;
        
        private IsAllVisitorRule isAllVisitorField;
        
        private IsDateSpecificRule isDateSpecificField;
        
        private bool isDateSpecificFieldSpecified;
        
        private string startDateField;
        
        private string endDateField;
        
        [System.Xml.Serialization.XmlElementAttribute("rules", Order=0)]
        public RuleGroup[] rules
        {
            get
            {
                return this.rulesField;
            }
            set
            {
                this.rulesField = value;
                this.RaisePropertyChanged("rules");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IsAllVisitorRule isAllVisitor
        {
            get
            {
                return this.isAllVisitorField;
            }
            set
            {
                this.isAllVisitorField = value;
                this.RaisePropertyChanged("isAllVisitor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public IsDateSpecificRule isDateSpecific
        {
            get
            {
                return this.isDateSpecificField;
            }
            set
            {
                this.isDateSpecificField = value;
                this.RaisePropertyChanged("isDateSpecific");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isDateSpecificSpecified
        {
            get
            {
                return this.isDateSpecificFieldSpecified;
            }
            set
            {
                this.isDateSpecificFieldSpecified = value;
                this.RaisePropertyChanged("isDateSpecificSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string startDate
        {
            get
            {
                return this.startDateField;
            }
            set
            {
                this.startDateField = value;
                this.RaisePropertyChanged("startDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string endDate
        {
            get
            {
                return this.endDateField;
            }
            set
            {
                this.endDateField = value;
                this.RaisePropertyChanged("endDate");
            }
        }
    }
}
