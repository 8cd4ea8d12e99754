namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters
{
    using System.Data;
    using System.Diagnostics;

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class TableAdapterManager : global::System.ComponentModel.Component
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public System.Data.IDbConnection Connection
        {
            get
            {
                if ((this._connection != null))
                {
                    return this._connection;
                }
                if (((_accountEntitiesTableAdapter != null) 
                            && (_accountEntitiesTableAdapter.Connection != null)))
                {
                    return _accountEntitiesTableAdapter.Connection;
                }
                if (((_feedItemEntitiesTableAdapter != null) 
                            && (_feedItemEntitiesTableAdapter.Connection != null)))
                {
                    return _feedItemEntitiesTableAdapter.Connection;
                }
                if (((_campaignEntitiesTableAdapter != null) 
                            && (_campaignEntitiesTableAdapter.Connection != null)))
                {
                    return _campaignEntitiesTableAdapter.Connection;
                }
                if (((_campaignTargetEntitiesTableAdapter != null) 
                            && (_campaignTargetEntitiesTableAdapter.Connection != null)))
                {
                    return _campaignTargetEntitiesTableAdapter.Connection;
                }
                if (((_adGroupEntitiesTableAdapter != null) 
                            && (_adGroupEntitiesTableAdapter.Connection != null)))
                {
                    return _adGroupEntitiesTableAdapter.Connection;
                }
                if (((_adGroupAdEntitiesTableAdapter != null) 
                            && (_adGroupAdEntitiesTableAdapter.Connection != null)))
                {
                    return _adGroupAdEntitiesTableAdapter.Connection;
                }
                if (((_adGroupCriterionEntitiesTableAdapter != null) 
                            && (_adGroupCriterionEntitiesTableAdapter.Connection != null)))
                {
                    return _adGroupCriterionEntitiesTableAdapter.Connection;
                }
                if (((_campaignCriterionEntitiesTableAdapter != null) 
                            && (_campaignCriterionEntitiesTableAdapter.Connection != null)))
                {
                    return _campaignCriterionEntitiesTableAdapter.Connection;
                }
                if (((_adGroupAdEntitiesRedoTableAdapter != null) 
                            && (_adGroupAdEntitiesRedoTableAdapter.Connection != null)))
                {
                    return _adGroupAdEntitiesRedoTableAdapter.Connection;
                }
                if (((_adGroupAdEntitiesUndoTableAdapter != null) 
                            && (_adGroupAdEntitiesUndoTableAdapter.Connection != null)))
                {
                    return _adGroupAdEntitiesUndoTableAdapter.Connection;
                }
                if (((_adGroupCriterionEntitiesRedoTableAdapter != null) 
                            && (_adGroupCriterionEntitiesRedoTableAdapter.Connection != null)))
                {
                    return _adGroupCriterionEntitiesRedoTableAdapter.Connection;
                }
                if (((_adGroupCriterionEntitiesUndoTableAdapter != null) 
                            && (_adGroupCriterionEntitiesUndoTableAdapter.Connection != null)))
                {
                    return _adGroupCriterionEntitiesUndoTableAdapter.Connection;
                }
                if (((_adGroupEntitiesRedoTableAdapter != null) 
                            && (_adGroupEntitiesRedoTableAdapter.Connection != null)))
                {
                    return _adGroupEntitiesRedoTableAdapter.Connection;
                }
                if (((_adGroupEntitiesUndoTableAdapter != null) 
                            && (_adGroupEntitiesUndoTableAdapter.Connection != null)))
                {
                    return _adGroupEntitiesUndoTableAdapter.Connection;
                }
                if (((_campaignCriterionEntitiesRedoTableAdapter != null) 
                            && (_campaignCriterionEntitiesRedoTableAdapter.Connection != null)))
                {
                    return _campaignCriterionEntitiesRedoTableAdapter.Connection;
                }
                if (((_campaignCriterionEntitiesUndoTableAdapter != null) 
                            && (_campaignCriterionEntitiesUndoTableAdapter.Connection != null)))
                {
                    return _campaignCriterionEntitiesUndoTableAdapter.Connection;
                }
                if (((_campaignEntitiesRedoTableAdapter != null) 
                            && (_campaignEntitiesRedoTableAdapter.Connection != null)))
                {
                    return _campaignEntitiesRedoTableAdapter.Connection;
                }
                if (((_campaignEntitiesUndoTableAdapter != null) 
                            && (_campaignEntitiesUndoTableAdapter.Connection != null)))
                {
                    return _campaignEntitiesUndoTableAdapter.Connection;
                }
                if (((_campaignTargetEntitiesRedoTableAdapter != null) 
                            && (_campaignTargetEntitiesRedoTableAdapter.Connection != null)))
                {
                    return _campaignTargetEntitiesRedoTableAdapter.Connection;
                }
                if (((_campaignTargetEntitiesUndoTableAdapter != null) 
                            && (_campaignTargetEntitiesUndoTableAdapter.Connection != null)))
                {
                    return _campaignTargetEntitiesUndoTableAdapter.Connection;
                }
                if (((_feedItemEntitiesRedoTableAdapter != null) 
                            && (_feedItemEntitiesRedoTableAdapter.Connection != null)))
                {
                    return _feedItemEntitiesRedoTableAdapter.Connection;
                }
                if (((_feedItemEntitiesUndoTableAdapter != null) 
                            && (_feedItemEntitiesUndoTableAdapter.Connection != null)))
                {
                    return _feedItemEntitiesUndoTableAdapter.Connection;
                }
                if (((_errorInfomationTableAdapter != null) 
                            && (_errorInfomationTableAdapter.Connection != null)))
                {
                    return _errorInfomationTableAdapter.Connection;
                }
                if (((_feedAssociationsTableAdapter != null) 
                            && (_feedAssociationsTableAdapter.Connection != null)))
                {
                    return _feedAssociationsTableAdapter.Connection;
                }
                if (((_feedItemAdCustomizerTableAdapter != null) 
                            && (_feedItemAdCustomizerTableAdapter.Connection != null)))
                {
                    return _feedItemAdCustomizerTableAdapter.Connection;
                }
                if (((_retargetingListAssociationsTableAdapter != null) 
                            && (_retargetingListAssociationsTableAdapter.Connection != null)))
                {
                    return _retargetingListAssociationsTableAdapter.Connection;
                }
                if (((_retargetingListAssociationsRedoTableAdapter != null) 
                            && (_retargetingListAssociationsRedoTableAdapter.Connection != null)))
                {
                    return _retargetingListAssociationsRedoTableAdapter.Connection;
                }
                if (((_retargetingListAssociationsUndoTableAdapter != null) 
                            && (_retargetingListAssociationsUndoTableAdapter.Connection != null)))
                {
                    return _retargetingListAssociationsUndoTableAdapter.Connection;
                }
                if (((_retargetingListEntitiesTableAdapter != null) 
                            && (_retargetingListEntitiesTableAdapter.Connection != null)))
                {
                    return _retargetingListEntitiesTableAdapter.Connection;
                }
                if (((_retargetingListEntitiesRedoTableAdapter != null) 
                            && (_retargetingListEntitiesRedoTableAdapter.Connection != null)))
                {
                    return _retargetingListEntitiesRedoTableAdapter.Connection;
                }
                if (((_retargetingListEntitiesUndoTableAdapter != null) 
                            && (_retargetingListEntitiesUndoTableAdapter.Connection != null)))
                {
                    return _retargetingListEntitiesUndoTableAdapter.Connection;
                }
                if (((_retargetingListLogicalGroupTableAdapter != null) 
                            && (_retargetingListLogicalGroupTableAdapter.Connection != null)))
                {
                    return _retargetingListLogicalGroupTableAdapter.Connection;
                }
                if (((_retargetingListLogicalGroupRedoTableAdapter != null) 
                            && (_retargetingListLogicalGroupRedoTableAdapter.Connection != null)))
                {
                    return _retargetingListLogicalGroupRedoTableAdapter.Connection;
                }
                if (((_retargetingListLogicalGroupUndoTableAdapter != null) 
                            && (_retargetingListLogicalGroupUndoTableAdapter.Connection != null)))
                {
                    return _retargetingListLogicalGroupUndoTableAdapter.Connection;
                }
                if (((_retargetingListRuleGroupTableAdapter != null) 
                            && (_retargetingListRuleGroupTableAdapter.Connection != null)))
                {
                    return _retargetingListRuleGroupTableAdapter.Connection;
                }
                if (((_retargetingListRuleGroupRedoTableAdapter != null) 
                            && (_retargetingListRuleGroupRedoTableAdapter.Connection != null)))
                {
                    return _retargetingListRuleGroupRedoTableAdapter.Connection;
                }
                if (((_retargetingListRuleGroupUndoTableAdapter != null) 
                            && (_retargetingListRuleGroupUndoTableAdapter.Connection != null)))
                {
                    return _retargetingListRuleGroupUndoTableAdapter.Connection;
                }
                if (((_feedFolderTableAdapter != null) 
                            && (_feedFolderTableAdapter.Connection != null)))
                {
                    return _feedFolderTableAdapter.Connection;
                }
                if (((_biddingStrategyTableAdapter != null) 
                            && (_biddingStrategyTableAdapter.Connection != null)))
                {
                    return _biddingStrategyTableAdapter.Connection;
                }
                if (((_feedAssociationsRedoTableAdapter != null) 
                            && (_feedAssociationsRedoTableAdapter.Connection != null)))
                {
                    return _feedAssociationsRedoTableAdapter.Connection;
                }
                if (((_feedAssociationsUndoTableAdapter != null) 
                            && (_feedAssociationsUndoTableAdapter.Connection != null)))
                {
                    return _feedAssociationsUndoTableAdapter.Connection;
                }
                if (((_accountSharedEntitiesTableAdapter != null) 
                            && (_accountSharedEntitiesTableAdapter.Connection != null)))
                {
                    return _accountSharedEntitiesTableAdapter.Connection;
                }
                if (((_sharedCriterionEntitiesTableAdapter != null) 
                            && (_sharedCriterionEntitiesTableAdapter.Connection != null)))
                {
                    return _sharedCriterionEntitiesTableAdapter.Connection;
                }
                if (((_campaignSharedSetEntitiesTableAdapter != null) 
                            && (_campaignSharedSetEntitiesTableAdapter.Connection != null)))
                {
                    return _campaignSharedSetEntitiesTableAdapter.Connection;
                }
                if (((_accountSharedEntitiesRedoTableAdapter != null) 
                            && (_accountSharedEntitiesRedoTableAdapter.Connection != null)))
                {
                    return _accountSharedEntitiesRedoTableAdapter.Connection;
                }
                if (((_accountSharedEntitiesUndoTableAdapter != null) 
                            && (_accountSharedEntitiesUndoTableAdapter.Connection != null)))
                {
                    return _accountSharedEntitiesUndoTableAdapter.Connection;
                }
                if (((_sharedCriterionEntitiesRedoTableAdapter != null) 
                            && (_sharedCriterionEntitiesRedoTableAdapter.Connection != null)))
                {
                    return _sharedCriterionEntitiesRedoTableAdapter.Connection;
                }
                if (((_sharedCriterionEntitiesUndoTableAdapter != null) 
                            && (_sharedCriterionEntitiesUndoTableAdapter.Connection != null)))
                {
                    return _sharedCriterionEntitiesUndoTableAdapter.Connection;
                }
                if (((_campaignSharedSetEntitiesRedoTableAdapter != null) 
                            && (_campaignSharedSetEntitiesRedoTableAdapter.Connection != null)))
                {
                    return _campaignSharedSetEntitiesRedoTableAdapter.Connection;
                }
                if (((_campaignSharedSetEntitiesUndoTableAdapter != null) 
                            && (_campaignSharedSetEntitiesUndoTableAdapter.Connection != null)))
                {
                    return _campaignSharedSetEntitiesUndoTableAdapter.Connection;
                }
                if (((_conversionTrackerTableAdapter != null) 
                            && (_conversionTrackerTableAdapter.Connection != null)))
                {
                    return _conversionTrackerTableAdapter.Connection;
                }
                if (((_pageFeedEntitiesTableAdapter != null) 
                            && (_pageFeedEntitiesTableAdapter.Connection != null)))
                {
                    return _pageFeedEntitiesTableAdapter.Connection;
                }
                if (((_pageFeedEntitiesRedoTableAdapter != null) 
                            && (_pageFeedEntitiesRedoTableAdapter.Connection != null)))
                {
                    return _pageFeedEntitiesRedoTableAdapter.Connection;
                }
                if (((_pageFeedEntitiesUndoTableAdapter != null) 
                            && (_pageFeedEntitiesUndoTableAdapter.Connection != null)))
                {
                    return _pageFeedEntitiesUndoTableAdapter.Connection;
                }
                if (((_pageFeedAssociationsTableAdapter != null) 
                            && (_pageFeedAssociationsTableAdapter.Connection != null)))
                {
                    return _pageFeedAssociationsTableAdapter.Connection;
                }
                if (((_pageFeedAssociationsRedoTableAdapter != null) 
                            && (_pageFeedAssociationsRedoTableAdapter.Connection != null)))
                {
                    return _pageFeedAssociationsRedoTableAdapter.Connection;
                }
                if (((_pageFeedAssociationsUndoTableAdapter != null) 
                            && (_pageFeedAssociationsUndoTableAdapter.Connection != null)))
                {
                    return _pageFeedAssociationsUndoTableAdapter.Connection;
                }
                if (((_labelEntitiesTableAdapter != null) 
                            && (_labelEntitiesTableAdapter.Connection != null)))
                {
                    return _labelEntitiesTableAdapter.Connection;
                }
                if (((_labelAssociationsTableAdapter != null) 
                            && (_labelAssociationsTableAdapter.Connection != null)))
                {
                    return _labelAssociationsTableAdapter.Connection;
                }
                if (((_labelAssociationsRedoTableAdapter != null) 
                            && (_labelAssociationsRedoTableAdapter.Connection != null)))
                {
                    return _labelAssociationsRedoTableAdapter.Connection;
                }
                if (((_labelAssociationsUndoTableAdapter != null) 
                            && (_labelAssociationsUndoTableAdapter.Connection != null)))
                {
                    return _labelAssociationsUndoTableAdapter.Connection;
                }
                if (((_labelEntitiesRedoTableAdapter != null) 
                            && (_labelEntitiesRedoTableAdapter.Connection != null)))
                {
                    return _labelEntitiesRedoTableAdapter.Connection;
                }
                if (((_labelEntitiesUndoTableAdapter != null) 
                            && (_labelEntitiesUndoTableAdapter.Connection != null)))
                {
                    return _labelEntitiesUndoTableAdapter.Connection;
                }
                return null;
            }
            set
            {
                this._connection = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public int TableAdapterInstanceCount
        {
            get
            {
                int count = 0;
                if ((this._accountEntitiesTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._feedItemEntitiesTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._campaignEntitiesTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._campaignTargetEntitiesTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._adGroupEntitiesTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._adGroupAdEntitiesTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._adGroupCriterionEntitiesTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._campaignCriterionEntitiesTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._adGroupAdEntitiesRedoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._adGroupAdEntitiesUndoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._adGroupCriterionEntitiesRedoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._adGroupCriterionEntitiesUndoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._adGroupEntitiesRedoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._adGroupEntitiesUndoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._campaignCriterionEntitiesRedoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._campaignCriterionEntitiesUndoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._campaignEntitiesRedoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._campaignEntitiesUndoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._campaignTargetEntitiesRedoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._campaignTargetEntitiesUndoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._feedItemEntitiesRedoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._feedItemEntitiesUndoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._errorInfomationTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._feedAssociationsTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._feedItemAdCustomizerTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._retargetingListAssociationsTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._retargetingListAssociationsRedoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._retargetingListAssociationsUndoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._retargetingListEntitiesTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._retargetingListEntitiesRedoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._retargetingListEntitiesUndoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._retargetingListLogicalGroupTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._retargetingListLogicalGroupRedoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._retargetingListLogicalGroupUndoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._retargetingListRuleGroupTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._retargetingListRuleGroupRedoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._retargetingListRuleGroupUndoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._feedFolderTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._biddingStrategyTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._feedAssociationsRedoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._feedAssociationsUndoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._accountSharedEntitiesTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._sharedCriterionEntitiesTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._campaignSharedSetEntitiesTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._accountSharedEntitiesRedoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._accountSharedEntitiesUndoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._sharedCriterionEntitiesRedoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._sharedCriterionEntitiesUndoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._campaignSharedSetEntitiesRedoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._campaignSharedSetEntitiesUndoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._conversionTrackerTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._pageFeedEntitiesTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._pageFeedEntitiesRedoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._pageFeedEntitiesUndoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._pageFeedAssociationsTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._pageFeedAssociationsRedoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._pageFeedAssociationsUndoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._labelEntitiesTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._labelAssociationsTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._labelAssociationsRedoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._labelAssociationsUndoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._labelEntitiesRedoTableAdapter != null))
                {
                    count = (count + 1);
                }
                if ((this._labelEntitiesUndoTableAdapter != null))
                {
                    count = (count + 1);
                }
                return count;
            }
        }
    }
}

#pragma warning restore 1591
