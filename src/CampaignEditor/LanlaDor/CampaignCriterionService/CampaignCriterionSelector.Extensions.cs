using System.ComponentModel;
using System.Xml.Serialization;

namespace CampaignEditor.LanlaDor.CampaignCriterionService
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.7.2634.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://ss.yahooapis.jp/V201901/CampaignCriterion")]
    public class CampaignCriterionSelector : INotifyPropertyChanged
    {
        private long accountIdField;
        private long[] campaignIdsField;
        private long[] criterionIdsField;
        private CampaignCriterionUse criterionUseField;
        private bool criterionUseFieldSpecified;
        private Paging pagingField;

        /// <remarks/>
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

        /// <remarks/>
        [XmlElement("campaignIds", Order = 1)]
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

        /// <remarks/>
        [XmlElement("criterionIds", Order = 2)]
        public long[] criterionIds
        {
            get
            {
                return this.criterionIdsField;
            }
            set
            {
                this.criterionIdsField = value;
                this.RaisePropertyChanged("criterionIds");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 3)]
        public CampaignCriterionUse criterionUse
        {
            get
            {
                return this.criterionUseField;
            }
            set
            {
                this.criterionUseField = value;
                this.RaisePropertyChanged("criterionUse");
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool criterionUseSpecified
        {
            get
            {
                return this.criterionUseFieldSpecified;
            }
            set
            {
                this.criterionUseFieldSpecified = value;
                this.RaisePropertyChanged("criterionUseSpecified");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 4)]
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
