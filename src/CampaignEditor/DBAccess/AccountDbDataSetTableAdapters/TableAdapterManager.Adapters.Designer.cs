namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    
    
    public partial class TableAdapterManager : global::System.ComponentModel.Component {
        
        private UpdateOrderOption _updateOrder;
        
        private AccountEntitiesTableAdapter _accountEntitiesTableAdapter;
        
        private RetargetingListLogicalGroupUndoTableAdapter _retargetingListLogicalGroupUndoTableAdapter;
        
        private RetargetingListRuleGroupTableAdapter _retargetingListRuleGroupTableAdapter;
        
        private RetargetingListRuleGroupRedoTableAdapter _retargetingListRuleGroupRedoTableAdapter;
        
        private RetargetingListRuleGroupUndoTableAdapter _retargetingListRuleGroupUndoTableAdapter;
        
        private FeedFolderTableAdapter _feedFolderTableAdapter;
        
        private BiddingStrategyTableAdapter _biddingStrategyTableAdapter;
        
        private FeedAssociationsRedoTableAdapter _feedAssociationsRedoTableAdapter;
        
        private FeedAssociationsUndoTableAdapter _feedAssociationsUndoTableAdapter;
        
        private AccountSharedEntitiesTableAdapter _accountSharedEntitiesTableAdapter;
        
        private SharedCriterionEntitiesTableAdapter _sharedCriterionEntitiesTableAdapter;
        
        private CampaignSharedSetEntitiesTableAdapter _campaignSharedSetEntitiesTableAdapter;
        
        private AccountSharedEntitiesRedoTableAdapter _accountSharedEntitiesRedoTableAdapter;
        
        private AccountSharedEntitiesUndoTableAdapter _accountSharedEntitiesUndoTableAdapter;
        
        private RetargetingListLogicalGroupRedoTableAdapter _retargetingListLogicalGroupRedoTableAdapter;
        
        private SharedCriterionEntitiesRedoTableAdapter _sharedCriterionEntitiesRedoTableAdapter;
        
        private CampaignSharedSetEntitiesRedoTableAdapter _campaignSharedSetEntitiesRedoTableAdapter;
        
        private CampaignSharedSetEntitiesUndoTableAdapter _campaignSharedSetEntitiesUndoTableAdapter;
        
        private ConversionTrackerTableAdapter _conversionTrackerTableAdapter;
        
        private PageFeedEntitiesTableAdapter _pageFeedEntitiesTableAdapter;
        
        private PageFeedEntitiesRedoTableAdapter _pageFeedEntitiesRedoTableAdapter;
        
        private PageFeedEntitiesUndoTableAdapter _pageFeedEntitiesUndoTableAdapter;
        
        private PageFeedAssociationsTableAdapter _pageFeedAssociationsTableAdapter;
        
        private PageFeedAssociationsRedoTableAdapter _pageFeedAssociationsRedoTableAdapter;
        
        private PageFeedAssociationsUndoTableAdapter _pageFeedAssociationsUndoTableAdapter;
        
        private LabelEntitiesTableAdapter _labelEntitiesTableAdapter;
        
        private LabelAssociationsTableAdapter _labelAssociationsTableAdapter;
        
        private LabelAssociationsRedoTableAdapter _labelAssociationsRedoTableAdapter;
        
        private LabelAssociationsUndoTableAdapter _labelAssociationsUndoTableAdapter;
        
        private SharedCriterionEntitiesUndoTableAdapter _sharedCriterionEntitiesUndoTableAdapter;
        
        private RetargetingListLogicalGroupTableAdapter _retargetingListLogicalGroupTableAdapter;
        
        private RetargetingListEntitiesUndoTableAdapter _retargetingListEntitiesUndoTableAdapter;
        
        private RetargetingListEntitiesRedoTableAdapter _retargetingListEntitiesRedoTableAdapter;
        
        private FeedItemEntitiesTableAdapter _feedItemEntitiesTableAdapter;
        
        private CampaignEntitiesTableAdapter _campaignEntitiesTableAdapter;
        
        private CampaignTargetEntitiesTableAdapter _campaignTargetEntitiesTableAdapter;
        
        private AdGroupEntitiesTableAdapter _adGroupEntitiesTableAdapter;
        
        private AdGroupAdEntitiesTableAdapter _adGroupAdEntitiesTableAdapter;
        
        private AdGroupCriterionEntitiesTableAdapter _adGroupCriterionEntitiesTableAdapter;
        
        private CampaignCriterionEntitiesTableAdapter _campaignCriterionEntitiesTableAdapter;
        
        private AdGroupAdEntitiesRedoTableAdapter _adGroupAdEntitiesRedoTableAdapter;
        
        private AdGroupAdEntitiesUndoTableAdapter _adGroupAdEntitiesUndoTableAdapter;
        
        private AdGroupCriterionEntitiesRedoTableAdapter _adGroupCriterionEntitiesRedoTableAdapter;
        
        private AdGroupCriterionEntitiesUndoTableAdapter _adGroupCriterionEntitiesUndoTableAdapter;
        
        private AdGroupEntitiesRedoTableAdapter _adGroupEntitiesRedoTableAdapter;
        
        private AdGroupEntitiesUndoTableAdapter _adGroupEntitiesUndoTableAdapter;
        
        private CampaignCriterionEntitiesRedoTableAdapter _campaignCriterionEntitiesRedoTableAdapter;
        
        private CampaignCriterionEntitiesUndoTableAdapter _campaignCriterionEntitiesUndoTableAdapter;
        
        private CampaignEntitiesRedoTableAdapter _campaignEntitiesRedoTableAdapter;
        
        private CampaignEntitiesUndoTableAdapter _campaignEntitiesUndoTableAdapter;
        
        private CampaignTargetEntitiesRedoTableAdapter _campaignTargetEntitiesRedoTableAdapter;
        
        private CampaignTargetEntitiesUndoTableAdapter _campaignTargetEntitiesUndoTableAdapter;
        
        private FeedItemEntitiesRedoTableAdapter _feedItemEntitiesRedoTableAdapter;
        
        private FeedItemEntitiesUndoTableAdapter _feedItemEntitiesUndoTableAdapter;
        
        private ErrorInfomationTableAdapter _errorInfomationTableAdapter;
        
        private FeedAssociationsTableAdapter _feedAssociationsTableAdapter;
        
        private FeedItemAdCustomizerTableAdapter _feedItemAdCustomizerTableAdapter;
        
        private RetargetingListAssociationsTableAdapter _retargetingListAssociationsTableAdapter;
        
        private RetargetingListAssociationsRedoTableAdapter _retargetingListAssociationsRedoTableAdapter;
        
        private RetargetingListAssociationsUndoTableAdapter _retargetingListAssociationsUndoTableAdapter;
        
        private RetargetingListEntitiesTableAdapter _retargetingListEntitiesTableAdapter;
        
        private LabelEntitiesRedoTableAdapter _labelEntitiesRedoTableAdapter;
        
        private LabelEntitiesUndoTableAdapter _labelEntitiesUndoTableAdapter;
        
        private bool _backupDataSetBeforeUpdate;
        
        private global::System.Data.IDbConnection _connection;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public UpdateOrderOption UpdateOrder {
            get {
                return this._updateOrder;
            }
            set {
                this._updateOrder = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public AccountEntitiesTableAdapter AccountEntitiesTableAdapter {
            get {
                return this._accountEntitiesTableAdapter;
            }
            set {
                this._accountEntitiesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public RetargetingListLogicalGroupUndoTableAdapter RetargetingListLogicalGroupUndoTableAdapter {
            get {
                return this._retargetingListLogicalGroupUndoTableAdapter;
            }
            set {
                this._retargetingListLogicalGroupUndoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public RetargetingListRuleGroupTableAdapter RetargetingListRuleGroupTableAdapter {
            get {
                return this._retargetingListRuleGroupTableAdapter;
            }
            set {
                this._retargetingListRuleGroupTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public RetargetingListRuleGroupRedoTableAdapter RetargetingListRuleGroupRedoTableAdapter {
            get {
                return this._retargetingListRuleGroupRedoTableAdapter;
            }
            set {
                this._retargetingListRuleGroupRedoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public RetargetingListRuleGroupUndoTableAdapter RetargetingListRuleGroupUndoTableAdapter {
            get {
                return this._retargetingListRuleGroupUndoTableAdapter;
            }
            set {
                this._retargetingListRuleGroupUndoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public FeedFolderTableAdapter FeedFolderTableAdapter {
            get {
                return this._feedFolderTableAdapter;
            }
            set {
                this._feedFolderTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public BiddingStrategyTableAdapter BiddingStrategyTableAdapter {
            get {
                return this._biddingStrategyTableAdapter;
            }
            set {
                this._biddingStrategyTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public FeedAssociationsRedoTableAdapter FeedAssociationsRedoTableAdapter {
            get {
                return this._feedAssociationsRedoTableAdapter;
            }
            set {
                this._feedAssociationsRedoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public FeedAssociationsUndoTableAdapter FeedAssociationsUndoTableAdapter {
            get {
                return this._feedAssociationsUndoTableAdapter;
            }
            set {
                this._feedAssociationsUndoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public AccountSharedEntitiesTableAdapter AccountSharedEntitiesTableAdapter {
            get {
                return this._accountSharedEntitiesTableAdapter;
            }
            set {
                this._accountSharedEntitiesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public SharedCriterionEntitiesTableAdapter SharedCriterionEntitiesTableAdapter {
            get {
                return this._sharedCriterionEntitiesTableAdapter;
            }
            set {
                this._sharedCriterionEntitiesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public CampaignSharedSetEntitiesTableAdapter CampaignSharedSetEntitiesTableAdapter {
            get {
                return this._campaignSharedSetEntitiesTableAdapter;
            }
            set {
                this._campaignSharedSetEntitiesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public AccountSharedEntitiesRedoTableAdapter AccountSharedEntitiesRedoTableAdapter {
            get {
                return this._accountSharedEntitiesRedoTableAdapter;
            }
            set {
                this._accountSharedEntitiesRedoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public AccountSharedEntitiesUndoTableAdapter AccountSharedEntitiesUndoTableAdapter {
            get {
                return this._accountSharedEntitiesUndoTableAdapter;
            }
            set {
                this._accountSharedEntitiesUndoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public RetargetingListLogicalGroupRedoTableAdapter RetargetingListLogicalGroupRedoTableAdapter {
            get {
                return this._retargetingListLogicalGroupRedoTableAdapter;
            }
            set {
                this._retargetingListLogicalGroupRedoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public SharedCriterionEntitiesRedoTableAdapter SharedCriterionEntitiesRedoTableAdapter {
            get {
                return this._sharedCriterionEntitiesRedoTableAdapter;
            }
            set {
                this._sharedCriterionEntitiesRedoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public CampaignSharedSetEntitiesRedoTableAdapter CampaignSharedSetEntitiesRedoTableAdapter {
            get {
                return this._campaignSharedSetEntitiesRedoTableAdapter;
            }
            set {
                this._campaignSharedSetEntitiesRedoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public CampaignSharedSetEntitiesUndoTableAdapter CampaignSharedSetEntitiesUndoTableAdapter {
            get {
                return this._campaignSharedSetEntitiesUndoTableAdapter;
            }
            set {
                this._campaignSharedSetEntitiesUndoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public ConversionTrackerTableAdapter ConversionTrackerTableAdapter {
            get {
                return this._conversionTrackerTableAdapter;
            }
            set {
                this._conversionTrackerTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public PageFeedEntitiesTableAdapter PageFeedEntitiesTableAdapter {
            get {
                return this._pageFeedEntitiesTableAdapter;
            }
            set {
                this._pageFeedEntitiesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public PageFeedEntitiesRedoTableAdapter PageFeedEntitiesRedoTableAdapter {
            get {
                return this._pageFeedEntitiesRedoTableAdapter;
            }
            set {
                this._pageFeedEntitiesRedoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public PageFeedEntitiesUndoTableAdapter PageFeedEntitiesUndoTableAdapter {
            get {
                return this._pageFeedEntitiesUndoTableAdapter;
            }
            set {
                this._pageFeedEntitiesUndoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public PageFeedAssociationsTableAdapter PageFeedAssociationsTableAdapter {
            get {
                return this._pageFeedAssociationsTableAdapter;
            }
            set {
                this._pageFeedAssociationsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public PageFeedAssociationsRedoTableAdapter PageFeedAssociationsRedoTableAdapter {
            get {
                return this._pageFeedAssociationsRedoTableAdapter;
            }
            set {
                this._pageFeedAssociationsRedoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public PageFeedAssociationsUndoTableAdapter PageFeedAssociationsUndoTableAdapter {
            get {
                return this._pageFeedAssociationsUndoTableAdapter;
            }
            set {
                this._pageFeedAssociationsUndoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public LabelEntitiesTableAdapter LabelEntitiesTableAdapter {
            get {
                return this._labelEntitiesTableAdapter;
            }
            set {
                this._labelEntitiesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public LabelAssociationsTableAdapter LabelAssociationsTableAdapter {
            get {
                return this._labelAssociationsTableAdapter;
            }
            set {
                this._labelAssociationsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public LabelAssociationsRedoTableAdapter LabelAssociationsRedoTableAdapter {
            get {
                return this._labelAssociationsRedoTableAdapter;
            }
            set {
                this._labelAssociationsRedoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public LabelAssociationsUndoTableAdapter LabelAssociationsUndoTableAdapter {
            get {
                return this._labelAssociationsUndoTableAdapter;
            }
            set {
                this._labelAssociationsUndoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public SharedCriterionEntitiesUndoTableAdapter SharedCriterionEntitiesUndoTableAdapter {
            get {
                return this._sharedCriterionEntitiesUndoTableAdapter;
            }
            set {
                this._sharedCriterionEntitiesUndoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public RetargetingListLogicalGroupTableAdapter RetargetingListLogicalGroupTableAdapter {
            get {
                return this._retargetingListLogicalGroupTableAdapter;
            }
            set {
                this._retargetingListLogicalGroupTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public RetargetingListEntitiesUndoTableAdapter RetargetingListEntitiesUndoTableAdapter {
            get {
                return this._retargetingListEntitiesUndoTableAdapter;
            }
            set {
                this._retargetingListEntitiesUndoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public RetargetingListEntitiesRedoTableAdapter RetargetingListEntitiesRedoTableAdapter {
            get {
                return this._retargetingListEntitiesRedoTableAdapter;
            }
            set {
                this._retargetingListEntitiesRedoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public FeedItemEntitiesTableAdapter FeedItemEntitiesTableAdapter {
            get {
                return this._feedItemEntitiesTableAdapter;
            }
            set {
                this._feedItemEntitiesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public CampaignEntitiesTableAdapter CampaignEntitiesTableAdapter {
            get {
                return this._campaignEntitiesTableAdapter;
            }
            set {
                this._campaignEntitiesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public CampaignTargetEntitiesTableAdapter CampaignTargetEntitiesTableAdapter {
            get {
                return this._campaignTargetEntitiesTableAdapter;
            }
            set {
                this._campaignTargetEntitiesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public AdGroupEntitiesTableAdapter AdGroupEntitiesTableAdapter {
            get {
                return this._adGroupEntitiesTableAdapter;
            }
            set {
                this._adGroupEntitiesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public AdGroupAdEntitiesTableAdapter AdGroupAdEntitiesTableAdapter {
            get {
                return this._adGroupAdEntitiesTableAdapter;
            }
            set {
                this._adGroupAdEntitiesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public AdGroupCriterionEntitiesTableAdapter AdGroupCriterionEntitiesTableAdapter {
            get {
                return this._adGroupCriterionEntitiesTableAdapter;
            }
            set {
                this._adGroupCriterionEntitiesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public CampaignCriterionEntitiesTableAdapter CampaignCriterionEntitiesTableAdapter {
            get {
                return this._campaignCriterionEntitiesTableAdapter;
            }
            set {
                this._campaignCriterionEntitiesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public AdGroupAdEntitiesRedoTableAdapter AdGroupAdEntitiesRedoTableAdapter {
            get {
                return this._adGroupAdEntitiesRedoTableAdapter;
            }
            set {
                this._adGroupAdEntitiesRedoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public AdGroupAdEntitiesUndoTableAdapter AdGroupAdEntitiesUndoTableAdapter {
            get {
                return this._adGroupAdEntitiesUndoTableAdapter;
            }
            set {
                this._adGroupAdEntitiesUndoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public AdGroupCriterionEntitiesRedoTableAdapter AdGroupCriterionEntitiesRedoTableAdapter {
            get {
                return this._adGroupCriterionEntitiesRedoTableAdapter;
            }
            set {
                this._adGroupCriterionEntitiesRedoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public AdGroupCriterionEntitiesUndoTableAdapter AdGroupCriterionEntitiesUndoTableAdapter {
            get {
                return this._adGroupCriterionEntitiesUndoTableAdapter;
            }
            set {
                this._adGroupCriterionEntitiesUndoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public AdGroupEntitiesRedoTableAdapter AdGroupEntitiesRedoTableAdapter {
            get {
                return this._adGroupEntitiesRedoTableAdapter;
            }
            set {
                this._adGroupEntitiesRedoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public AdGroupEntitiesUndoTableAdapter AdGroupEntitiesUndoTableAdapter {
            get {
                return this._adGroupEntitiesUndoTableAdapter;
            }
            set {
                this._adGroupEntitiesUndoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public CampaignCriterionEntitiesRedoTableAdapter CampaignCriterionEntitiesRedoTableAdapter {
            get {
                return this._campaignCriterionEntitiesRedoTableAdapter;
            }
            set {
                this._campaignCriterionEntitiesRedoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public CampaignCriterionEntitiesUndoTableAdapter CampaignCriterionEntitiesUndoTableAdapter {
            get {
                return this._campaignCriterionEntitiesUndoTableAdapter;
            }
            set {
                this._campaignCriterionEntitiesUndoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public CampaignEntitiesRedoTableAdapter CampaignEntitiesRedoTableAdapter {
            get {
                return this._campaignEntitiesRedoTableAdapter;
            }
            set {
                this._campaignEntitiesRedoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public CampaignEntitiesUndoTableAdapter CampaignEntitiesUndoTableAdapter {
            get {
                return this._campaignEntitiesUndoTableAdapter;
            }
            set {
                this._campaignEntitiesUndoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public CampaignTargetEntitiesRedoTableAdapter CampaignTargetEntitiesRedoTableAdapter {
            get {
                return this._campaignTargetEntitiesRedoTableAdapter;
            }
            set {
                this._campaignTargetEntitiesRedoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public CampaignTargetEntitiesUndoTableAdapter CampaignTargetEntitiesUndoTableAdapter {
            get {
                return this._campaignTargetEntitiesUndoTableAdapter;
            }
            set {
                this._campaignTargetEntitiesUndoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public FeedItemEntitiesRedoTableAdapter FeedItemEntitiesRedoTableAdapter {
            get {
                return this._feedItemEntitiesRedoTableAdapter;
            }
            set {
                this._feedItemEntitiesRedoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public FeedItemEntitiesUndoTableAdapter FeedItemEntitiesUndoTableAdapter {
            get {
                return this._feedItemEntitiesUndoTableAdapter;
            }
            set {
                this._feedItemEntitiesUndoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public ErrorInfomationTableAdapter ErrorInfomationTableAdapter {
            get {
                return this._errorInfomationTableAdapter;
            }
            set {
                this._errorInfomationTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public FeedAssociationsTableAdapter FeedAssociationsTableAdapter {
            get {
                return this._feedAssociationsTableAdapter;
            }
            set {
                this._feedAssociationsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public FeedItemAdCustomizerTableAdapter FeedItemAdCustomizerTableAdapter {
            get {
                return this._feedItemAdCustomizerTableAdapter;
            }
            set {
                this._feedItemAdCustomizerTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public RetargetingListAssociationsTableAdapter RetargetingListAssociationsTableAdapter {
            get {
                return this._retargetingListAssociationsTableAdapter;
            }
            set {
                this._retargetingListAssociationsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public RetargetingListAssociationsRedoTableAdapter RetargetingListAssociationsRedoTableAdapter {
            get {
                return this._retargetingListAssociationsRedoTableAdapter;
            }
            set {
                this._retargetingListAssociationsRedoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public RetargetingListAssociationsUndoTableAdapter RetargetingListAssociationsUndoTableAdapter {
            get {
                return this._retargetingListAssociationsUndoTableAdapter;
            }
            set {
                this._retargetingListAssociationsUndoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public RetargetingListEntitiesTableAdapter RetargetingListEntitiesTableAdapter {
            get {
                return this._retargetingListEntitiesTableAdapter;
            }
            set {
                this._retargetingListEntitiesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public LabelEntitiesRedoTableAdapter LabelEntitiesRedoTableAdapter {
            get {
                return this._labelEntitiesRedoTableAdapter;
            }
            set {
                this._labelEntitiesRedoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "", "System.Drawing.Design.UITypeEditor")]
        public LabelEntitiesUndoTableAdapter LabelEntitiesUndoTableAdapter {
            get {
                return this._labelEntitiesUndoTableAdapter;
            }
            set {
                this._labelEntitiesUndoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool BackupDataSetBeforeUpdate {
            get {
                return this._backupDataSetBeforeUpdate;
            }
            set {
                this._backupDataSetBeforeUpdate = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private int UpdateUpdatedRows(AccountDbDataSet dataSet, global::System.Collections.Generic.List<global::System.Data.DataRow> allChangedRows, global::System.Collections.Generic.List<global::System.Data.DataRow> allAddedRows) {
            int result = 0;
            if ((this._accountEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AccountEntities.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._accountEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._retargetingListLogicalGroupUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RetargetingListLogicalGroupUndo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._retargetingListLogicalGroupUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._retargetingListRuleGroupTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RetargetingListRuleGroup.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._retargetingListRuleGroupTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._retargetingListRuleGroupRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RetargetingListRuleGroupRedo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._retargetingListRuleGroupRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._retargetingListRuleGroupUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RetargetingListRuleGroupUndo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._retargetingListRuleGroupUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._feedFolderTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.FeedFolder.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._feedFolderTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._biddingStrategyTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.BiddingStrategy.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._biddingStrategyTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._feedAssociationsRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.FeedAssociationsRedo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._feedAssociationsRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._feedAssociationsUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.FeedAssociationsUndo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._feedAssociationsUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._accountSharedEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AccountSharedEntities.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._accountSharedEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._sharedCriterionEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.SharedCriterionEntities.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._sharedCriterionEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._campaignSharedSetEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CampaignSharedSetEntities.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._campaignSharedSetEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._accountSharedEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AccountSharedEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._accountSharedEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._accountSharedEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AccountSharedEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._accountSharedEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._retargetingListLogicalGroupRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RetargetingListLogicalGroupRedo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._retargetingListLogicalGroupRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._sharedCriterionEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.SharedCriterionEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._sharedCriterionEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._campaignSharedSetEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CampaignSharedSetEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._campaignSharedSetEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._campaignSharedSetEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CampaignSharedSetEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._campaignSharedSetEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._conversionTrackerTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ConversionTracker.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._conversionTrackerTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._pageFeedEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PageFeedEntities.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._pageFeedEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._pageFeedEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PageFeedEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._pageFeedEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._pageFeedEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PageFeedEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._pageFeedEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._pageFeedAssociationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PageFeedAssociations.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._pageFeedAssociationsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._pageFeedAssociationsRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PageFeedAssociationsRedo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._pageFeedAssociationsRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._pageFeedAssociationsUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PageFeedAssociationsUndo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._pageFeedAssociationsUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._labelEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LabelEntities.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._labelEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._labelAssociationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LabelAssociations.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._labelAssociationsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._labelAssociationsRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LabelAssociationsRedo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._labelAssociationsRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._labelAssociationsUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LabelAssociationsUndo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._labelAssociationsUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._sharedCriterionEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.SharedCriterionEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._sharedCriterionEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._retargetingListLogicalGroupTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RetargetingListLogicalGroup.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._retargetingListLogicalGroupTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._retargetingListEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RetargetingListEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._retargetingListEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._retargetingListEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RetargetingListEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._retargetingListEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._feedItemEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.FeedItemEntities.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._feedItemEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._campaignEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CampaignEntities.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._campaignEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._campaignTargetEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CampaignTargetEntities.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._campaignTargetEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._adGroupEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AdGroupEntities.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._adGroupEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._adGroupAdEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AdGroupAdEntities.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._adGroupAdEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._adGroupCriterionEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AdGroupCriterionEntities.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._adGroupCriterionEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._campaignCriterionEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CampaignCriterionEntities.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._campaignCriterionEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._adGroupAdEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AdGroupAdEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._adGroupAdEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._adGroupAdEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AdGroupAdEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._adGroupAdEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._adGroupCriterionEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AdGroupCriterionEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._adGroupCriterionEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._adGroupCriterionEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AdGroupCriterionEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._adGroupCriterionEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._adGroupEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AdGroupEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._adGroupEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._adGroupEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AdGroupEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._adGroupEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._campaignCriterionEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CampaignCriterionEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._campaignCriterionEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._campaignCriterionEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CampaignCriterionEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._campaignCriterionEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._campaignEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CampaignEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._campaignEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._campaignEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CampaignEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._campaignEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._campaignTargetEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CampaignTargetEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._campaignTargetEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._campaignTargetEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CampaignTargetEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._campaignTargetEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._feedItemEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.FeedItemEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._feedItemEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._feedItemEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.FeedItemEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._feedItemEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._errorInfomationTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ErrorInfomation.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._errorInfomationTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._feedAssociationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.FeedAssociations.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._feedAssociationsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._feedItemAdCustomizerTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.FeedItemAdCustomizer.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._feedItemAdCustomizerTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._retargetingListAssociationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RetargetingListAssociations.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._retargetingListAssociationsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._retargetingListAssociationsRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RetargetingListAssociationsRedo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._retargetingListAssociationsRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._retargetingListAssociationsUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RetargetingListAssociationsUndo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._retargetingListAssociationsUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._retargetingListEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RetargetingListEntities.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._retargetingListEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._labelEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LabelEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._labelEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._labelEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LabelEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._labelEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            return result;
        }
    }
}
