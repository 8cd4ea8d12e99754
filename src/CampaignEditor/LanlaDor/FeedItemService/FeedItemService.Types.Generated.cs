#pragma warning disable 1591

namespace CampaignEditor.LanlaDor.FeedItemService {

    /// <summary>
    /// SOAP レスポンスヘッダに格納されるデータ型です。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901")]
    public partial class SoapResponseHeader : object, System.ComponentModel.INotifyPropertyChanged {

        private string serviceField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
                this.RaisePropertyChanged("service");
            }
        }

        private string timeTakenSecondsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string timeTakenSeconds {
            get {
                return this.timeTakenSecondsField;
            }
            set {
                this.timeTakenSecondsField = value;
                this.RaisePropertyChanged("timeTakenSeconds");
            }
        }

        private string requestTimeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string requestTime {
            get {
                return this.requestTimeField;
            }
            set {
                this.requestTimeField = value;
                this.RaisePropertyChanged("requestTime");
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
    /// エラーの詳細情報について格納するデータ型です。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901")]
    public partial class ErrorDetail : object, System.ComponentModel.INotifyPropertyChanged {

        private string requestKeyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string requestKey {
            get {
                return this.requestKeyField;
            }
            set {
                this.requestKeyField = value;
                this.RaisePropertyChanged("requestKey");
            }
        }

        private string[] requestValueField;

        [System.Xml.Serialization.XmlElementAttribute("requestValue", Order=1)]
        public string[] requestValue {
            get {
                return this.requestValueField;
            }
            set {
                this.requestValueField = value;
                this.RaisePropertyChanged("requestValue");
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FeedItemPage))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FeedItemValues))]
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
    /// 一連のオペレーションを格納する抽象基本クラスです。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3163.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FeedItemOperation))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    public partial class FeedItemSelector : object, System.ComponentModel.INotifyPropertyChanged {

        private Paging pagingField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Paging paging {
            get {
                return this.pagingField;
            }
            set {
                this.pagingField = value;
                this.RaisePropertyChanged("paging");
            }
        }

        private long accountIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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

        private long[] feedItemIdsField;

        [System.Xml.Serialization.XmlElementAttribute("feedItemIds", Order=2)]
        public long[] feedItemIds {
            get {
                return this.feedItemIdsField;
            }
            set {
                this.feedItemIdsField = value;
                this.RaisePropertyChanged("feedItemIds");
            }
        }

        private FeedItemPlaceholderType[] placeholderTypesField;

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FeedItemPlaceholderType[] placeholderTypes {
            get {
                return this.placeholderTypesField;
            }
            set {
                this.placeholderTypesField = value;
                this.RaisePropertyChanged("placeholderTypes");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    public partial class FeedItemSchedule : object, System.ComponentModel.INotifyPropertyChanged {

        private DayOfWeek dayOfWeekField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DayOfWeek dayOfWeek {
            get {
                return this.dayOfWeekField;
            }
            set {
                this.dayOfWeekField = value;
                this.RaisePropertyChanged("dayOfWeek");
            }
        }

        private bool dayOfWeekFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dayOfWeekSpecified {
            get {
                return this.dayOfWeekFieldSpecified;
            }
            set {
                this.dayOfWeekFieldSpecified = value;
                this.RaisePropertyChanged("dayOfWeekSpecified");
            }
        }

        private long startHourField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long startHour {
            get {
                return this.startHourField;
            }
            set {
                this.startHourField = value;
                this.RaisePropertyChanged("startHour");
            }
        }

        private bool startHourFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startHourSpecified {
            get {
                return this.startHourFieldSpecified;
            }
            set {
                this.startHourFieldSpecified = value;
                this.RaisePropertyChanged("startHourSpecified");
            }
        }

        private MinuteOfHour startMinuteField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MinuteOfHour startMinute {
            get {
                return this.startMinuteField;
            }
            set {
                this.startMinuteField = value;
                this.RaisePropertyChanged("startMinute");
            }
        }

        private bool startMinuteFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startMinuteSpecified {
            get {
                return this.startMinuteFieldSpecified;
            }
            set {
                this.startMinuteFieldSpecified = value;
                this.RaisePropertyChanged("startMinuteSpecified");
            }
        }

        private long endHourField;

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long endHour {
            get {
                return this.endHourField;
            }
            set {
                this.endHourField = value;
                this.RaisePropertyChanged("endHour");
            }
        }

        private bool endHourFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool endHourSpecified {
            get {
                return this.endHourFieldSpecified;
            }
            set {
                this.endHourFieldSpecified = value;
                this.RaisePropertyChanged("endHourSpecified");
            }
        }

        private MinuteOfHour endMinuteField;

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public MinuteOfHour endMinute {
            get {
                return this.endMinuteField;
            }
            set {
                this.endMinuteField = value;
                this.RaisePropertyChanged("endMinute");
            }
        }

        private bool endMinuteFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool endMinuteSpecified {
            get {
                return this.endMinuteFieldSpecified;
            }
            set {
                this.endMinuteFieldSpecified = value;
                this.RaisePropertyChanged("endMinuteSpecified");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    public partial class TargetingCampaign : object, System.ComponentModel.INotifyPropertyChanged {

        private long targetingCampaignIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long targetingCampaignId {
            get {
                return this.targetingCampaignIdField;
            }
            set {
                this.targetingCampaignIdField = value;
                this.RaisePropertyChanged("targetingCampaignId");
            }
        }

        private bool targetingCampaignIdFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool targetingCampaignIdSpecified {
            get {
                return this.targetingCampaignIdFieldSpecified;
            }
            set {
                this.targetingCampaignIdFieldSpecified = value;
                this.RaisePropertyChanged("targetingCampaignIdSpecified");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    public partial class TargetingAdGroup : object, System.ComponentModel.INotifyPropertyChanged {

        private long targetingAdGroupIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long targetingAdGroupId {
            get {
                return this.targetingAdGroupIdField;
            }
            set {
                this.targetingAdGroupIdField = value;
                this.RaisePropertyChanged("targetingAdGroupId");
            }
        }

        private bool targetingAdGroupIdFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool targetingAdGroupIdSpecified {
            get {
                return this.targetingAdGroupIdFieldSpecified;
            }
            set {
                this.targetingAdGroupIdFieldSpecified = value;
                this.RaisePropertyChanged("targetingAdGroupIdSpecified");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    public partial class TargetingKeyword : object, System.ComponentModel.INotifyPropertyChanged {

        private string textField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
                this.RaisePropertyChanged("text");
            }
        }

        private KeywordMatchType matchTypeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public KeywordMatchType matchType {
            get {
                return this.matchTypeField;
            }
            set {
                this.matchTypeField = value;
                this.RaisePropertyChanged("matchType");
            }
        }

        private bool matchTypeFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool matchTypeSpecified {
            get {
                return this.matchTypeFieldSpecified;
            }
            set {
                this.matchTypeFieldSpecified = value;
                this.RaisePropertyChanged("matchTypeSpecified");
            }
        }

        private long targetingKeywordIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long targetingKeywordId {
            get {
                return this.targetingKeywordIdField;
            }
            set {
                this.targetingKeywordIdField = value;
                this.RaisePropertyChanged("targetingKeywordId");
            }
        }

        private bool targetingKeywordIdFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool targetingKeywordIdSpecified {
            get {
                return this.targetingKeywordIdFieldSpecified;
            }
            set {
                this.targetingKeywordIdFieldSpecified = value;
                this.RaisePropertyChanged("targetingKeywordIdSpecified");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    public partial class CustomParameters : object, System.ComponentModel.INotifyPropertyChanged {


        private IsRemove isRemoveField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IsRemove isRemove {
            get {
                return this.isRemoveField;
            }
            set {
                this.isRemoveField = value;
                this.RaisePropertyChanged("isRemove");
            }
        }

        private bool isRemoveFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isRemoveSpecified {
            get {
                return this.isRemoveFieldSpecified;
            }
            set {
                this.isRemoveFieldSpecified = value;
                this.RaisePropertyChanged("isRemoveSpecified");
            }
        }

        private CustomParameter[] parametersField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CustomParameter[] parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
                this.RaisePropertyChanged("parameters");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    public partial class Location : object, System.ComponentModel.INotifyPropertyChanged {

        private string targetIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string targetId {
            get {
                return this.targetIdField;
            }
            set {
                this.targetIdField = value;
                this.RaisePropertyChanged("targetId");
            }
        }

        private bool targetIdFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool targetIdSpecified {
            get {
                return this.targetIdFieldSpecified;
            }
            set {
                this.targetIdFieldSpecified = value;
                this.RaisePropertyChanged("targetIdSpecified");
            }
        }

        private FeedItemGeoRestriction geoTargetingRestrictionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FeedItemGeoRestriction geoTargetingRestriction {
            get {
                return this.geoTargetingRestrictionField;
            }
            set {
                this.geoTargetingRestrictionField = value;
                this.RaisePropertyChanged("geoTargetingRestriction");
            }
        }

        private bool geoTargetingRestrictionFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool geoTargetingRestrictionSpecified {
            get {
                return this.geoTargetingRestrictionFieldSpecified;
            }
            set {
                this.geoTargetingRestrictionFieldSpecified = value;
                this.RaisePropertyChanged("geoTargetingRestrictionSpecified");
            }
        }

        private CriterionTypeFeedItem typeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CriterionTypeFeedItem type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }

        private bool typeFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
                this.RaisePropertyChanged("typeSpecified");
            }
        }

        private IsRemove isRemoveField;

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public IsRemove isRemove {
            get {
                return this.isRemoveField;
            }
            set {
                this.isRemoveField = value;
                this.RaisePropertyChanged("isRemove");
            }
        }

        private bool isRemoveFieldSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isRemoveSpecified {
            get {
                return this.isRemoveFieldSpecified;
            }
            set {
                this.isRemoveFieldSpecified = value;
                this.RaisePropertyChanged("isRemoveSpecified");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    public partial class StructuredSnippetHeader : object, System.ComponentModel.INotifyPropertyChanged {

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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ss.yahooapis.jp/V201901/FeedItem")]
    public partial class CustomParameter : object, System.ComponentModel.INotifyPropertyChanged {

        private string keyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
                this.RaisePropertyChanged("key");
            }
        }

        private string valueField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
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

}
#pragma warning restore 1591
