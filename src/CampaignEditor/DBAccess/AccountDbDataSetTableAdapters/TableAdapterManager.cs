/*
 * Saves every pending change in an AccountDbDataSet through up to 63 SQLite table adapters as one
 * transaction. UpdateAll first checks each adapter that is set with MatchTableAdapterConnection.
 * It then opens the manager's Connection if it is closed, begins a transaction, points every
 * adapter at that connection and transaction, and turns off each adapter's
 * AcceptChangesDuringUpdate. Rows are then written through UpdateInsertedRows, UpdateUpdatedRows
 * and UpdateDeletedRows: UpdateOrder decides whether inserts or updates run first, and deletes
 * always run last. After a commit the written rows are accepted; on an exception the transaction
 * is rolled back, the DataSet is restored, and the exception is rethrown. In every case the
 * finally block closes a connection this call opened and gives each adapter back its former
 * connection, a null transaction and its AcceptChangesDuringUpdate setting.
 */
namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.SQLite;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    ///TableAdapterManager は、指定されたデータ セットの完全な更新を管理します。
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerDesigner, Microso" +
        "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
        "")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapterManager")]
    public partial class TableAdapterManager : global::System.ComponentModel.Component {

        /// <summary>
        /// Returns the sum of the counts returned by the three row-writing helpers, or 0 when the
        /// DataSet has no changes. Before any database work, three preconditions are checked in
        /// this order: dataSet is not null, every non-null adapter passes
        /// MatchTableAdapterConnection, and this.Connection is not null. The adapter fields,
        /// Connection, UpdateOrder and BackupDataSetBeforeUpdate are all read from the instance
        /// during the call rather than passed in. The method is virtual, so a subclass can replace
        /// the whole sequence.
        /// </summary>
        [DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual int UpdateAll(AccountDbDataSet dataSet) {
            // A null DataSet is rejected before HasChanges is called on it. The caller therefore
            // gets an ArgumentNullException that names the parameter, and no adapter or connection
            // has been touched yet.
            if ((dataSet == null)) {
                throw new System.ArgumentNullException("dataSet");
            }
            // When nothing has been added, modified or deleted, the method returns 0. It does not
            // validate adapters, touch the connection or start a transaction. A result of 0 on its
            // own therefore does not show whether the DataSet was clean or the helpers reported no
            // rows.
            if ((dataSet.HasChanges() == false)) {
                return 0;
            }
            // Each adapter field is checked only when it is set. A null field is skipped here and
            // again in the hookup and revert sections, so a manager can run with any subset of its
            // 63 adapters. The adapter's current Connection is handed to
            // MatchTableAdapterConnection, and a false answer stops the whole update.
            if (((this._accountEntitiesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._accountEntitiesTableAdapter.Connection) == false))) {
                // The message says that every TableAdapter managed by the TableAdapterManager must
                // use the same connection string. It is thrown before any connection is opened or
                // any transaction begun. At this point neither the database nor the DataSet has
                // changed, and every adapter still holds its own connection.
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            // The checks run in field order, and the first mismatch wins. For example, if only the
            // campaign adapter below disagreed, the account and feed-item checks would pass and
            // the campaign check would throw. The adapters listed after it would not be examined
            // at all.
            if (((this._feedItemEntitiesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._feedItemEntitiesTableAdapter.Connection) == false))) {
                // Every check throws the same text, so the exception does not say which adapter
                // failed. To find it, compare the Connection of each set adapter by hand.
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            // Each call passes the Connection of a single adapter. Any comparison therefore
            // happens inside MatchTableAdapterConnection; adapters are never compared with each
            // other here.
            if (((this._campaignEntitiesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._campaignEntitiesTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            // These checks make no use of relations between tables. Parent and child adapters go
            // through the same independent test, and the order of the checks has no bearing on the
            // order in which rows are later written.
            if (((this._campaignTargetEntitiesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._campaignTargetEntitiesTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._adGroupEntitiesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._adGroupEntitiesTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._adGroupAdEntitiesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._adGroupAdEntitiesTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._adGroupCriterionEntitiesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._adGroupCriterionEntitiesTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._campaignCriterionEntitiesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._campaignCriterionEntitiesTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            // Adapters whose names end in Redo and Undo go through the same check. None is exempt,
            // so each of them must satisfy MatchTableAdapterConnection just like the main-table
            // adapters.
            if (((this._adGroupAdEntitiesRedoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._adGroupAdEntitiesRedoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._adGroupAdEntitiesUndoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._adGroupAdEntitiesUndoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._adGroupCriterionEntitiesRedoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._adGroupCriterionEntitiesRedoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._adGroupCriterionEntitiesUndoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._adGroupCriterionEntitiesUndoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._adGroupEntitiesRedoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._adGroupEntitiesRedoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._adGroupEntitiesUndoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._adGroupEntitiesUndoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._campaignCriterionEntitiesRedoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._campaignCriterionEntitiesRedoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._campaignCriterionEntitiesUndoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._campaignCriterionEntitiesUndoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._campaignEntitiesRedoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._campaignEntitiesRedoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._campaignEntitiesUndoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._campaignEntitiesUndoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._campaignTargetEntitiesRedoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._campaignTargetEntitiesRedoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._campaignTargetEntitiesUndoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._campaignTargetEntitiesUndoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._feedItemEntitiesRedoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._feedItemEntitiesRedoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._feedItemEntitiesUndoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._feedItemEntitiesUndoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            // The field name ErrorInfomation is used as it stands. Renaming it means changing this
            // check, its hookup block in the try and its revert block in finally together.
            if (((this._errorInfomationTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._errorInfomationTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._feedAssociationsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._feedAssociationsTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._feedItemAdCustomizerTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._feedItemAdCustomizerTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._retargetingListAssociationsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._retargetingListAssociationsTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._retargetingListAssociationsRedoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._retargetingListAssociationsRedoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._retargetingListAssociationsUndoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._retargetingListAssociationsUndoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            // The checks only read the adapters' Connection properties and change nothing. A
            // failure partway through therefore leaves every adapter, the DataSet and the database
            // exactly as they were before the call.
            if (((this._retargetingListEntitiesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._retargetingListEntitiesTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._retargetingListEntitiesRedoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._retargetingListEntitiesRedoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._retargetingListEntitiesUndoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._retargetingListEntitiesUndoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._retargetingListLogicalGroupTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._retargetingListLogicalGroupTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._retargetingListLogicalGroupRedoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._retargetingListLogicalGroupRedoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._retargetingListLogicalGroupUndoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._retargetingListLogicalGroupUndoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._retargetingListRuleGroupTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._retargetingListRuleGroupTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._retargetingListRuleGroupRedoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._retargetingListRuleGroupRedoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._retargetingListRuleGroupUndoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._retargetingListRuleGroupUndoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            // All adapters are validated before any of them is switched. Without this, the hookup
            // blocks below could move half the adapters onto the shared connection and only then
            // meet a mismatch. A failure at this stage leaves every adapter on its original
            // connection.
            if (((this._feedFolderTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._feedFolderTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._biddingStrategyTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._biddingStrategyTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._feedAssociationsRedoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._feedAssociationsRedoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._feedAssociationsUndoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._feedAssociationsUndoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._accountSharedEntitiesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._accountSharedEntitiesTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._sharedCriterionEntitiesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._sharedCriterionEntitiesTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._campaignSharedSetEntitiesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._campaignSharedSetEntitiesTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._accountSharedEntitiesRedoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._accountSharedEntitiesRedoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._accountSharedEntitiesUndoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._accountSharedEntitiesUndoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._sharedCriterionEntitiesRedoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._sharedCriterionEntitiesRedoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._sharedCriterionEntitiesUndoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._sharedCriterionEntitiesUndoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._campaignSharedSetEntitiesRedoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._campaignSharedSetEntitiesRedoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._campaignSharedSetEntitiesUndoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._campaignSharedSetEntitiesUndoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._conversionTrackerTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._conversionTrackerTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            // The six page-feed adapters are checked in a row here: entities and associations,
            // each with its Redo and Undo companions. They follow the same rule as every other
            // adapter.
            if (((this._pageFeedEntitiesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._pageFeedEntitiesTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._pageFeedEntitiesRedoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._pageFeedEntitiesRedoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._pageFeedEntitiesUndoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._pageFeedEntitiesUndoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._pageFeedAssociationsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._pageFeedAssociationsTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._pageFeedAssociationsRedoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._pageFeedAssociationsRedoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._pageFeedAssociationsUndoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._pageFeedAssociationsUndoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            // The label adapters come last in all three sections. A new adapter field needs three
            // additions: a matching check here, a hookup block before the update calls, and a
            // revert block in finally. Without the revert block, the new adapter would stay bound
            // to the work connection and the ended transaction after the call returns.
            if (((this._labelEntitiesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._labelEntitiesTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._labelAssociationsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._labelAssociationsTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._labelAssociationsRedoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._labelAssociationsRedoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._labelAssociationsUndoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._labelAssociationsUndoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._labelEntitiesRedoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._labelEntitiesRedoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            if (((this._labelEntitiesUndoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._labelEntitiesUndoTableAdapter.Connection) == false))) {
                throw new System.ArgumentException("TableAdapterManager で管理されるすべての TableAdapter は同一の接続文字列を使用する必要があります。");
            }
            // The shared connection comes from the manager's own Connection property, which is
            // read only after every adapter check has passed. A null value stops the update. The
            // message says the manager has no connection information and asks the caller to set
            // each TableAdapter property to a valid TableAdapter instance.
            IDbConnection workConnection = this.Connection;
            if ((workConnection == null)) {
                throw new System.ApplicationException("TableAdapterManager には接続情報がありません。それぞれの TableAdapterManager TableAdapter プロパティを有効な TableAdapter インスタンスに設定してください。");
            }
            // Records whether this call opened the connection. The finally block closes only a
            // connection that this call opened, so a connection the caller had already opened is
            // left open afterwards.
            bool workConnOpened = false;
            // ConnectionState is a flags enum, so Broken is tested with a bit mask. A broken
            // connection is closed first, so that the Closed test below reopens it. In that case
            // this method also owns the close at the end.
            if (((workConnection.State & System.Data.ConnectionState.Broken) 
                        == System.Data.ConnectionState.Broken)) {
                workConnection.Close();
            }
            // Only the Closed state leads to Open. A connection that is already Open is reused as
            // it is and stays the caller's to close.
            if ((workConnection.State == System.Data.ConnectionState.Closed)) {
                workConnection.Open();
                // This is set only on the path that actually opened the connection, including the
                // reopen after a Broken connection was closed.
                workConnOpened = true;
            }
            // A single transaction covers every adapter. BeginTransaction is called before the
            // try, so an exception from it propagates directly, before any adapter has been
            // switched or any backup made.
            IDbTransaction workTransaction = workConnection.BeginTransaction();
            if ((workTransaction == null)) {
                // The message says the transaction cannot start, either because the connection
                // does not support transactions or because its current state does not allow one.
                throw new System.ApplicationException("トランザクションを開始できません。現在のデータ接続がトランザクションをサポートしていないか、または現在の状態がトランザクションの開始を許可していません。");
            }
            // Both lists are handed to the row-writing helpers; this method never adds to them
            // itself. It reads them only after Commit, to accept the listed rows, and in catch, to
            // mark listed added rows as Added again.
            List<DataRow> allChangedRows = new List<DataRow>();
            List<DataRow> allAddedRows = new List<DataRow>();
            // Holds the underlying adapters whose AcceptChangesDuringUpdate this call switched
            // off. The finally block switches exactly these back on.
            List<DataAdapter> adaptersWithAcceptChangesDuringUpdate = new List<DataAdapter>();
            // Maps each adapter instance to the connection it had before the call. Because the key
            // is the adapter object, finally can find each original connection regardless of the
            // order in which adapters were handled.
            Dictionary<object, IDbConnection> revertConnections = new Dictionary<object, IDbConnection>();
            // Running total of the counts returned by the three helpers. It stays 0 if all three
            // return 0, and it is returned only when no exception escapes.
            int result = 0;
            DataSet backupDataSet = null;
            // When BackupDataSetBeforeUpdate is set, a full copy is taken before any adapter is
            // touched. Merging into an empty DataSet copies schema, rows, row states and original
            // values, so the copy can later replace the working contents exactly. The cost is a
            // second in-memory copy of every table.
            if (this.BackupDataSetBeforeUpdate) {
                backupDataSet = new DataSet();
                backupDataSet.Merge(dataSet);
            }
            // Everything from adapter hookup to accepting rows runs under one try. Any exception
            // inside it reaches the catch below and is rethrown there, and finally always restores
            // the adapters.
            try {
                // テーブル: AccountEntities
                if ((this._accountEntitiesTableAdapter != null)) {
                    // The adapter's own connection is saved before it is replaced. Dictionary.Add
                    // throws ArgumentException for a key that is already present, so the same
                    // adapter instance must not be assigned to two fields. A null previous
                    // connection is stored as null and later restored as null.
                    revertConnections.Add(this._accountEntitiesTableAdapter, this._accountEntitiesTableAdapter.Connection);
                    // The shared IDbConnection is cast to SQLiteConnection. A connection from any
                    // other provider fails here with InvalidCastException. That exception is
                    // caught, rolls back the still-empty transaction, and is rethrown.
                    this._accountEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    // The adapter is bound to the transaction opened above. The finally block sets
                    // this back to null, so the adapter does not keep a reference to the ended
                    // transaction after the call.
                    this._accountEntitiesTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    // DbDataAdapter.Update normally calls AcceptChanges on each row right after
                    // writing it. That is switched off here so rows keep their Added, Modified or
                    // Deleted state until the whole transaction commits. Otherwise, a later
                    // rollback would leave the DataSet showing rows as saved that the database no
                    // longer holds.
                    if (this._accountEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._accountEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        // Only adapters that had the flag on are recorded. The finally block turns
                        // it back on for exactly these and leaves adapters that were already off
                        // untouched.
                        adaptersWithAcceptChangesDuringUpdate.Add(this._accountEntitiesTableAdapter.Adapter);
                    }
                }
                // テーブル: FeedItemEntities
                if ((this._feedItemEntitiesTableAdapter != null)) {
                    // FeedItemEntities gets the same four steps. The hookup blocks differ only in
                    // the adapter field they use; keeping them uniform keeps them in line with the
                    // checks above and the revert blocks in finally.
                    revertConnections.Add(this._feedItemEntitiesTableAdapter, this._feedItemEntitiesTableAdapter.Connection);
                    this._feedItemEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._feedItemEntitiesTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._feedItemEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._feedItemEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._feedItemEntitiesTableAdapter.Adapter);
                    }
                }
                // テーブル: CampaignEntities
                if ((this._campaignEntitiesTableAdapter != null)) {
                    // The order of these blocks does not decide write order. They only swap
                    // properties, and the order of writes comes from the helper calls after the
                    // last block.
                    revertConnections.Add(this._campaignEntitiesTableAdapter, this._campaignEntitiesTableAdapter.Connection);
                    this._campaignEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._campaignEntitiesTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._campaignEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._campaignEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._campaignEntitiesTableAdapter.Adapter);
                    }
                }
                // テーブル: CampaignTargetEntities
                if ((this._campaignTargetEntitiesTableAdapter != null)) {
                    // Every adapter receives the same connection object. All writes during the
                    // update therefore go through one SQLite connection and the one transaction
                    // begun on it.
                    revertConnections.Add(this._campaignTargetEntitiesTableAdapter, this._campaignTargetEntitiesTableAdapter.Connection);
                    this._campaignTargetEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._campaignTargetEntitiesTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._campaignTargetEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._campaignTargetEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._campaignTargetEntitiesTableAdapter.Adapter);
                    }
                }
                // テーブル: AdGroupEntities
                if ((this._adGroupEntitiesTableAdapter != null)) {
                    // Hookup runs inside the try, so an exception from any of these blocks still
                    // reaches the catch. There the transaction, which has seen no helper writes
                    // yet, is rolled back.
                    revertConnections.Add(this._adGroupEntitiesTableAdapter, this._adGroupEntitiesTableAdapter.Connection);
                    this._adGroupEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._adGroupEntitiesTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._adGroupEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._adGroupEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._adGroupEntitiesTableAdapter.Adapter);
                    }
                }
                // テーブル: AdGroupAdEntities
                if ((this._adGroupAdEntitiesTableAdapter != null)) {
                    // The casts apply to the shared objects, not to the adapter's old connection.
                    // The saved connection goes into the dictionary as a plain IDbConnection and
                    // is cast back only in finally.
                    revertConnections.Add(this._adGroupAdEntitiesTableAdapter, this._adGroupAdEntitiesTableAdapter.Connection);
                    this._adGroupAdEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._adGroupAdEntitiesTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._adGroupAdEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._adGroupAdEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._adGroupAdEntitiesTableAdapter.Adapter);
                    }
                }
                // テーブル: AdGroupCriterionEntities
                if ((this._adGroupCriterionEntitiesTableAdapter != null)) {
                    revertConnections.Add(this._adGroupCriterionEntitiesTableAdapter, this._adGroupCriterionEntitiesTableAdapter.Connection);
                    this._adGroupCriterionEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._adGroupCriterionEntitiesTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._adGroupCriterionEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._adGroupCriterionEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._adGroupCriterionEntitiesTableAdapter.Adapter);
                    }
                }
                // テーブル: CampaignCriterionEntities
                if ((this._campaignCriterionEntitiesTableAdapter != null)) {
                    // If the adapter's AcceptChangesDuringUpdate is already false, nothing is
                    // recorded. The adapter is still switched to the shared connection and
                    // transaction.
                    revertConnections.Add(this._campaignCriterionEntitiesTableAdapter, this._campaignCriterionEntitiesTableAdapter.Connection);
                    this._campaignCriterionEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._campaignCriterionEntitiesTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._campaignCriterionEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._campaignCriterionEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._campaignCriterionEntitiesTableAdapter.Adapter);
                    }
                }
                // テーブル: AdGroupAdEntities_Redo
                if ((this._adGroupAdEntitiesRedoTableAdapter != null)) {
                    // Redo and Undo adapters are separate objects. Each gets its own entry in
                    // revertConnections and, if its flag was on, its own place in the
                    // AcceptChangesDuringUpdate list, just like the main-table adapters.
                    revertConnections.Add(this._adGroupAdEntitiesRedoTableAdapter, this._adGroupAdEntitiesRedoTableAdapter.Connection);
                    this._adGroupAdEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._adGroupAdEntitiesRedoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._adGroupAdEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._adGroupAdEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._adGroupAdEntitiesRedoTableAdapter.Adapter);
                    }
                }
                // テーブル: AdGroupAdEntities_Undo
                if ((this._adGroupAdEntitiesUndoTableAdapter != null)) {
                    revertConnections.Add(this._adGroupAdEntitiesUndoTableAdapter, this._adGroupAdEntitiesUndoTableAdapter.Connection);
                    this._adGroupAdEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._adGroupAdEntitiesUndoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._adGroupAdEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._adGroupAdEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._adGroupAdEntitiesUndoTableAdapter.Adapter);
                    }
                }
                // テーブル: AdGroupCriterionEntities_Redo
                if ((this._adGroupCriterionEntitiesRedoTableAdapter != null)) {
                    revertConnections.Add(this._adGroupCriterionEntitiesRedoTableAdapter, this._adGroupCriterionEntitiesRedoTableAdapter.Connection);
                    this._adGroupCriterionEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._adGroupCriterionEntitiesRedoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._adGroupCriterionEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._adGroupCriterionEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._adGroupCriterionEntitiesRedoTableAdapter.Adapter);
                    }
                }
                // テーブル: AdGroupCriterionEntities_Undo
                if ((this._adGroupCriterionEntitiesUndoTableAdapter != null)) {
                    revertConnections.Add(this._adGroupCriterionEntitiesUndoTableAdapter, this._adGroupCriterionEntitiesUndoTableAdapter.Connection);
                    this._adGroupCriterionEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._adGroupCriterionEntitiesUndoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._adGroupCriterionEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._adGroupCriterionEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._adGroupCriterionEntitiesUndoTableAdapter.Adapter);
                    }
                }
                // テーブル: AdGroupEntities_Redo
                if ((this._adGroupEntitiesRedoTableAdapter != null)) {
                    revertConnections.Add(this._adGroupEntitiesRedoTableAdapter, this._adGroupEntitiesRedoTableAdapter.Connection);
                    this._adGroupEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._adGroupEntitiesRedoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._adGroupEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._adGroupEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._adGroupEntitiesRedoTableAdapter.Adapter);
                    }
                }
                // テーブル: AdGroupEntities_Undo
                if ((this._adGroupEntitiesUndoTableAdapter != null)) {
                    revertConnections.Add(this._adGroupEntitiesUndoTableAdapter, this._adGroupEntitiesUndoTableAdapter.Connection);
                    this._adGroupEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._adGroupEntitiesUndoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._adGroupEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._adGroupEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._adGroupEntitiesUndoTableAdapter.Adapter);
                    }
                }
                // テーブル: CampaignCriterionEntities_Redo
                if ((this._campaignCriterionEntitiesRedoTableAdapter != null)) {
                    revertConnections.Add(this._campaignCriterionEntitiesRedoTableAdapter, this._campaignCriterionEntitiesRedoTableAdapter.Connection);
                    this._campaignCriterionEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._campaignCriterionEntitiesRedoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._campaignCriterionEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._campaignCriterionEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._campaignCriterionEntitiesRedoTableAdapter.Adapter);
                    }
                }
                // テーブル: CampaignCriterionEntities_Undo
                if ((this._campaignCriterionEntitiesUndoTableAdapter != null)) {
                    revertConnections.Add(this._campaignCriterionEntitiesUndoTableAdapter, this._campaignCriterionEntitiesUndoTableAdapter.Connection);
                    this._campaignCriterionEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._campaignCriterionEntitiesUndoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._campaignCriterionEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._campaignCriterionEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._campaignCriterionEntitiesUndoTableAdapter.Adapter);
                    }
                }
                // テーブル: CampaignEntities_Redo
                if ((this._campaignEntitiesRedoTableAdapter != null)) {
                    // The Adapter property returns the underlying data adapter. Its type has to
                    // derive from DataAdapter, because the recording list below only accepts that
                    // type.
                    revertConnections.Add(this._campaignEntitiesRedoTableAdapter, this._campaignEntitiesRedoTableAdapter.Connection);
                    this._campaignEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._campaignEntitiesRedoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._campaignEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._campaignEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._campaignEntitiesRedoTableAdapter.Adapter);
                    }
                }
                // テーブル: CampaignEntities_Undo
                if ((this._campaignEntitiesUndoTableAdapter != null)) {
                    revertConnections.Add(this._campaignEntitiesUndoTableAdapter, this._campaignEntitiesUndoTableAdapter.Connection);
                    this._campaignEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._campaignEntitiesUndoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._campaignEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._campaignEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._campaignEntitiesUndoTableAdapter.Adapter);
                    }
                }
                // テーブル: CampaignTargetEntities_Redo
                if ((this._campaignTargetEntitiesRedoTableAdapter != null)) {
                    revertConnections.Add(this._campaignTargetEntitiesRedoTableAdapter, this._campaignTargetEntitiesRedoTableAdapter.Connection);
                    this._campaignTargetEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._campaignTargetEntitiesRedoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._campaignTargetEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._campaignTargetEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._campaignTargetEntitiesRedoTableAdapter.Adapter);
                    }
                }
                // テーブル: CampaignTargetEntities_Undo
                if ((this._campaignTargetEntitiesUndoTableAdapter != null)) {
                    revertConnections.Add(this._campaignTargetEntitiesUndoTableAdapter, this._campaignTargetEntitiesUndoTableAdapter.Connection);
                    this._campaignTargetEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._campaignTargetEntitiesUndoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._campaignTargetEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._campaignTargetEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._campaignTargetEntitiesUndoTableAdapter.Adapter);
                    }
                }
                // テーブル: FeedItemEntities_Redo
                if ((this._feedItemEntitiesRedoTableAdapter != null)) {
                    revertConnections.Add(this._feedItemEntitiesRedoTableAdapter, this._feedItemEntitiesRedoTableAdapter.Connection);
                    this._feedItemEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._feedItemEntitiesRedoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._feedItemEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._feedItemEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._feedItemEntitiesRedoTableAdapter.Adapter);
                    }
                }
                // テーブル: FeedItemEntities_Undo
                if ((this._feedItemEntitiesUndoTableAdapter != null)) {
                    revertConnections.Add(this._feedItemEntitiesUndoTableAdapter, this._feedItemEntitiesUndoTableAdapter.Connection);
                    this._feedItemEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._feedItemEntitiesUndoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._feedItemEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._feedItemEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._feedItemEntitiesUndoTableAdapter.Adapter);
                    }
                }
                // テーブル: ErrorInfomation
                if ((this._errorInfomationTableAdapter != null)) {
                    // The DataSet backup, if one was requested, was taken before this and every
                    // other hookup block. It therefore holds the rows exactly as the caller passed
                    // them in.
                    revertConnections.Add(this._errorInfomationTableAdapter, this._errorInfomationTableAdapter.Connection);
                    this._errorInfomationTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._errorInfomationTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._errorInfomationTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._errorInfomationTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._errorInfomationTableAdapter.Adapter);
                    }
                }
                // テーブル: FeedAssociations
                if ((this._feedAssociationsTableAdapter != null)) {
                    revertConnections.Add(this._feedAssociationsTableAdapter, this._feedAssociationsTableAdapter.Connection);
                    this._feedAssociationsTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._feedAssociationsTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._feedAssociationsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._feedAssociationsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._feedAssociationsTableAdapter.Adapter);
                    }
                }
                // テーブル: FeedItemAdCustomizer
                if ((this._feedItemAdCustomizerTableAdapter != null)) {
                    // After hookup, revertConnections has one entry per non-null adapter field.
                    // With all 63 fields set, it holds 63 entries.
                    revertConnections.Add(this._feedItemAdCustomizerTableAdapter, this._feedItemAdCustomizerTableAdapter.Connection);
                    this._feedItemAdCustomizerTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._feedItemAdCustomizerTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._feedItemAdCustomizerTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._feedItemAdCustomizerTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._feedItemAdCustomizerTableAdapter.Adapter);
                    }
                }
                // テーブル: RetargetingListAssociations
                if ((this._retargetingListAssociationsTableAdapter != null)) {
                    revertConnections.Add(this._retargetingListAssociationsTableAdapter, this._retargetingListAssociationsTableAdapter.Connection);
                    this._retargetingListAssociationsTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._retargetingListAssociationsTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._retargetingListAssociationsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._retargetingListAssociationsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._retargetingListAssociationsTableAdapter.Adapter);
                    }
                }
                // テーブル: RetargetingListAssociations_Redo
                if ((this._retargetingListAssociationsRedoTableAdapter != null)) {
                    revertConnections.Add(this._retargetingListAssociationsRedoTableAdapter, this._retargetingListAssociationsRedoTableAdapter.Connection);
                    this._retargetingListAssociationsRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._retargetingListAssociationsRedoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._retargetingListAssociationsRedoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._retargetingListAssociationsRedoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._retargetingListAssociationsRedoTableAdapter.Adapter);
                    }
                }
                // テーブル: RetargetingListAssociations_Undo
                if ((this._retargetingListAssociationsUndoTableAdapter != null)) {
                    revertConnections.Add(this._retargetingListAssociationsUndoTableAdapter, this._retargetingListAssociationsUndoTableAdapter.Connection);
                    this._retargetingListAssociationsUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._retargetingListAssociationsUndoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._retargetingListAssociationsUndoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._retargetingListAssociationsUndoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._retargetingListAssociationsUndoTableAdapter.Adapter);
                    }
                }
                // テーブル: RetargetingListEntities
                if ((this._retargetingListEntitiesTableAdapter != null)) {
                    // Each field is visited once, so an adapter is appended to the flag list at
                    // most once. An adapter object placed in two fields would already have failed
                    // at revertConnections.Add, which runs before the flag is checked.
                    revertConnections.Add(this._retargetingListEntitiesTableAdapter, this._retargetingListEntitiesTableAdapter.Connection);
                    this._retargetingListEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._retargetingListEntitiesTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._retargetingListEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._retargetingListEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._retargetingListEntitiesTableAdapter.Adapter);
                    }
                }
                // テーブル: RetargetingListEntities_Redo
                if ((this._retargetingListEntitiesRedoTableAdapter != null)) {
                    revertConnections.Add(this._retargetingListEntitiesRedoTableAdapter, this._retargetingListEntitiesRedoTableAdapter.Connection);
                    this._retargetingListEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._retargetingListEntitiesRedoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._retargetingListEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._retargetingListEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._retargetingListEntitiesRedoTableAdapter.Adapter);
                    }
                }
                // テーブル: RetargetingListEntities_Undo
                if ((this._retargetingListEntitiesUndoTableAdapter != null)) {
                    revertConnections.Add(this._retargetingListEntitiesUndoTableAdapter, this._retargetingListEntitiesUndoTableAdapter.Connection);
                    this._retargetingListEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._retargetingListEntitiesUndoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._retargetingListEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._retargetingListEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._retargetingListEntitiesUndoTableAdapter.Adapter);
                    }
                }
                // テーブル: RetargetingListLogicalGroup
                if ((this._retargetingListLogicalGroupTableAdapter != null)) {
                    // The flag list can be shorter than revertConnections. For example, if all 63
                    // adapters are switched but three already had AcceptChangesDuringUpdate off,
                    // only 60 are recorded and only those 60 are reset in finally.
                    revertConnections.Add(this._retargetingListLogicalGroupTableAdapter, this._retargetingListLogicalGroupTableAdapter.Connection);
                    this._retargetingListLogicalGroupTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._retargetingListLogicalGroupTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._retargetingListLogicalGroupTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._retargetingListLogicalGroupTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._retargetingListLogicalGroupTableAdapter.Adapter);
                    }
                }
                // テーブル: RetargetingListLogicalGroup_Redo
                if ((this._retargetingListLogicalGroupRedoTableAdapter != null)) {
                    revertConnections.Add(this._retargetingListLogicalGroupRedoTableAdapter, this._retargetingListLogicalGroupRedoTableAdapter.Connection);
                    this._retargetingListLogicalGroupRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._retargetingListLogicalGroupRedoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._retargetingListLogicalGroupRedoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._retargetingListLogicalGroupRedoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._retargetingListLogicalGroupRedoTableAdapter.Adapter);
                    }
                }
                // テーブル: RetargetingListLogicalGroup_Undo
                if ((this._retargetingListLogicalGroupUndoTableAdapter != null)) {
                    revertConnections.Add(this._retargetingListLogicalGroupUndoTableAdapter, this._retargetingListLogicalGroupUndoTableAdapter.Connection);
                    this._retargetingListLogicalGroupUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._retargetingListLogicalGroupUndoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._retargetingListLogicalGroupUndoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._retargetingListLogicalGroupUndoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._retargetingListLogicalGroupUndoTableAdapter.Adapter);
                    }
                }
                // テーブル: RetargetingListRuleGroup
                if ((this._retargetingListRuleGroupTableAdapter != null)) {
                    revertConnections.Add(this._retargetingListRuleGroupTableAdapter, this._retargetingListRuleGroupTableAdapter.Connection);
                    this._retargetingListRuleGroupTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._retargetingListRuleGroupTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._retargetingListRuleGroupTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._retargetingListRuleGroupTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._retargetingListRuleGroupTableAdapter.Adapter);
                    }
                }
                // テーブル: RetargetingListRuleGroup_Redo
                if ((this._retargetingListRuleGroupRedoTableAdapter != null)) {
                    revertConnections.Add(this._retargetingListRuleGroupRedoTableAdapter, this._retargetingListRuleGroupRedoTableAdapter.Connection);
                    this._retargetingListRuleGroupRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._retargetingListRuleGroupRedoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._retargetingListRuleGroupRedoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._retargetingListRuleGroupRedoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._retargetingListRuleGroupRedoTableAdapter.Adapter);
                    }
                }
                // テーブル: RetargetingListRuleGroup_Undo
                if ((this._retargetingListRuleGroupUndoTableAdapter != null)) {
                    revertConnections.Add(this._retargetingListRuleGroupUndoTableAdapter, this._retargetingListRuleGroupUndoTableAdapter.Connection);
                    this._retargetingListRuleGroupUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._retargetingListRuleGroupUndoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._retargetingListRuleGroupUndoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._retargetingListRuleGroupUndoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._retargetingListRuleGroupUndoTableAdapter.Adapter);
                    }
                }
                // テーブル: FeedFolder
                if ((this._feedFolderTableAdapter != null)) {
                    // The connection saved for an adapter is whatever it held when UpdateAll
                    // began, even if that object differs from workConnection. The finally block
                    // puts that exact object back.
                    revertConnections.Add(this._feedFolderTableAdapter, this._feedFolderTableAdapter.Connection);
                    this._feedFolderTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._feedFolderTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._feedFolderTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._feedFolderTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._feedFolderTableAdapter.Adapter);
                    }
                }
                // テーブル: BiddingStrategy
                if ((this._biddingStrategyTableAdapter != null)) {
                    revertConnections.Add(this._biddingStrategyTableAdapter, this._biddingStrategyTableAdapter.Connection);
                    this._biddingStrategyTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._biddingStrategyTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._biddingStrategyTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._biddingStrategyTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._biddingStrategyTableAdapter.Adapter);
                    }
                }
                // テーブル: FeedAssociations_Redo
                if ((this._feedAssociationsRedoTableAdapter != null)) {
                    revertConnections.Add(this._feedAssociationsRedoTableAdapter, this._feedAssociationsRedoTableAdapter.Connection);
                    this._feedAssociationsRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._feedAssociationsRedoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._feedAssociationsRedoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._feedAssociationsRedoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._feedAssociationsRedoTableAdapter.Adapter);
                    }
                }
                // テーブル: FeedAssociations_Undo
                if ((this._feedAssociationsUndoTableAdapter != null)) {
                    revertConnections.Add(this._feedAssociationsUndoTableAdapter, this._feedAssociationsUndoTableAdapter.Connection);
                    this._feedAssociationsUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._feedAssociationsUndoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._feedAssociationsUndoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._feedAssociationsUndoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._feedAssociationsUndoTableAdapter.Adapter);
                    }
                }
                // テーブル: AccountSharedEntities
                if ((this._accountSharedEntitiesTableAdapter != null)) {
                    revertConnections.Add(this._accountSharedEntitiesTableAdapter, this._accountSharedEntitiesTableAdapter.Connection);
                    this._accountSharedEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._accountSharedEntitiesTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._accountSharedEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._accountSharedEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._accountSharedEntitiesTableAdapter.Adapter);
                    }
                }
                // テーブル: SharedCriterionEntities
                if ((this._sharedCriterionEntitiesTableAdapter != null)) {
                    revertConnections.Add(this._sharedCriterionEntitiesTableAdapter, this._sharedCriterionEntitiesTableAdapter.Connection);
                    this._sharedCriterionEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._sharedCriterionEntitiesTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._sharedCriterionEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._sharedCriterionEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._sharedCriterionEntitiesTableAdapter.Adapter);
                    }
                }
                // テーブル: CampaignSharedSetEntities
                if ((this._campaignSharedSetEntitiesTableAdapter != null)) {
                    // An exception in the middle of these blocks, such as from a cast, leaves the
                    // adapters handled so far bound to workConnection. They stay bound until
                    // finally reverts them.
                    revertConnections.Add(this._campaignSharedSetEntitiesTableAdapter, this._campaignSharedSetEntitiesTableAdapter.Connection);
                    this._campaignSharedSetEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._campaignSharedSetEntitiesTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._campaignSharedSetEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._campaignSharedSetEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._campaignSharedSetEntitiesTableAdapter.Adapter);
                    }
                }
                // テーブル: AccountSharedEntities_Redo
                if ((this._accountSharedEntitiesRedoTableAdapter != null)) {
                    revertConnections.Add(this._accountSharedEntitiesRedoTableAdapter, this._accountSharedEntitiesRedoTableAdapter.Connection);
                    this._accountSharedEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._accountSharedEntitiesRedoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._accountSharedEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._accountSharedEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._accountSharedEntitiesRedoTableAdapter.Adapter);
                    }
                }
                // テーブル: AccountSharedEntities_Undo
                if ((this._accountSharedEntitiesUndoTableAdapter != null)) {
                    revertConnections.Add(this._accountSharedEntitiesUndoTableAdapter, this._accountSharedEntitiesUndoTableAdapter.Connection);
                    this._accountSharedEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._accountSharedEntitiesUndoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._accountSharedEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._accountSharedEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._accountSharedEntitiesUndoTableAdapter.Adapter);
                    }
                }
                // テーブル: SharedCriterionEntities_Redo
                if ((this._sharedCriterionEntitiesRedoTableAdapter != null)) {
                    revertConnections.Add(this._sharedCriterionEntitiesRedoTableAdapter, this._sharedCriterionEntitiesRedoTableAdapter.Connection);
                    this._sharedCriterionEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._sharedCriterionEntitiesRedoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._sharedCriterionEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._sharedCriterionEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._sharedCriterionEntitiesRedoTableAdapter.Adapter);
                    }
                }
                // テーブル: SharedCriterionEntities_Undo
                if ((this._sharedCriterionEntitiesUndoTableAdapter != null)) {
                    revertConnections.Add(this._sharedCriterionEntitiesUndoTableAdapter, this._sharedCriterionEntitiesUndoTableAdapter.Connection);
                    this._sharedCriterionEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._sharedCriterionEntitiesUndoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._sharedCriterionEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._sharedCriterionEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._sharedCriterionEntitiesUndoTableAdapter.Adapter);
                    }
                }
                // テーブル: CampaignSharedSetEntities_Redo
                if ((this._campaignSharedSetEntitiesRedoTableAdapter != null)) {
                    revertConnections.Add(this._campaignSharedSetEntitiesRedoTableAdapter, this._campaignSharedSetEntitiesRedoTableAdapter.Connection);
                    this._campaignSharedSetEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._campaignSharedSetEntitiesRedoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._campaignSharedSetEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._campaignSharedSetEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._campaignSharedSetEntitiesRedoTableAdapter.Adapter);
                    }
                }
                // テーブル: CampaignSharedSetEntities_Undo
                if ((this._campaignSharedSetEntitiesUndoTableAdapter != null)) {
                    revertConnections.Add(this._campaignSharedSetEntitiesUndoTableAdapter, this._campaignSharedSetEntitiesUndoTableAdapter.Connection);
                    this._campaignSharedSetEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._campaignSharedSetEntitiesUndoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._campaignSharedSetEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._campaignSharedSetEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._campaignSharedSetEntitiesUndoTableAdapter.Adapter);
                    }
                }
                // テーブル: ConversionTracker
                if ((this._conversionTrackerTableAdapter != null)) {
                    // A null adapter field gets no dictionary entry and no transaction binding.
                    // The matching revert block in finally tests the same field for null before
                    // looking it up.
                    revertConnections.Add(this._conversionTrackerTableAdapter, this._conversionTrackerTableAdapter.Connection);
                    this._conversionTrackerTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._conversionTrackerTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._conversionTrackerTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._conversionTrackerTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._conversionTrackerTableAdapter.Adapter);
                    }
                }
                // テーブル: PageFeedEntities
                if ((this._pageFeedEntitiesTableAdapter != null)) {
                    revertConnections.Add(this._pageFeedEntitiesTableAdapter, this._pageFeedEntitiesTableAdapter.Connection);
                    this._pageFeedEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._pageFeedEntitiesTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._pageFeedEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._pageFeedEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._pageFeedEntitiesTableAdapter.Adapter);
                    }
                }
                // テーブル: PageFeedEntities_Redo
                if ((this._pageFeedEntitiesRedoTableAdapter != null)) {
                    revertConnections.Add(this._pageFeedEntitiesRedoTableAdapter, this._pageFeedEntitiesRedoTableAdapter.Connection);
                    this._pageFeedEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._pageFeedEntitiesRedoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._pageFeedEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._pageFeedEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._pageFeedEntitiesRedoTableAdapter.Adapter);
                    }
                }
                // テーブル: PageFeedEntities_Undo
                if ((this._pageFeedEntitiesUndoTableAdapter != null)) {
                    revertConnections.Add(this._pageFeedEntitiesUndoTableAdapter, this._pageFeedEntitiesUndoTableAdapter.Connection);
                    this._pageFeedEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._pageFeedEntitiesUndoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._pageFeedEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._pageFeedEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._pageFeedEntitiesUndoTableAdapter.Adapter);
                    }
                }
                // テーブル: PageFeedAssociations
                if ((this._pageFeedAssociationsTableAdapter != null)) {
                    revertConnections.Add(this._pageFeedAssociationsTableAdapter, this._pageFeedAssociationsTableAdapter.Connection);
                    this._pageFeedAssociationsTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._pageFeedAssociationsTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._pageFeedAssociationsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._pageFeedAssociationsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._pageFeedAssociationsTableAdapter.Adapter);
                    }
                }
                // テーブル: PageFeedAssociations_Redo
                if ((this._pageFeedAssociationsRedoTableAdapter != null)) {
                    revertConnections.Add(this._pageFeedAssociationsRedoTableAdapter, this._pageFeedAssociationsRedoTableAdapter.Connection);
                    this._pageFeedAssociationsRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._pageFeedAssociationsRedoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._pageFeedAssociationsRedoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._pageFeedAssociationsRedoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._pageFeedAssociationsRedoTableAdapter.Adapter);
                    }
                }
                // テーブル: PageFeedAssociations_Undo
                if ((this._pageFeedAssociationsUndoTableAdapter != null)) {
                    revertConnections.Add(this._pageFeedAssociationsUndoTableAdapter, this._pageFeedAssociationsUndoTableAdapter.Connection);
                    this._pageFeedAssociationsUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._pageFeedAssociationsUndoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._pageFeedAssociationsUndoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._pageFeedAssociationsUndoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._pageFeedAssociationsUndoTableAdapter.Adapter);
                    }
                }
                // テーブル: LabelEntities
                if ((this._labelEntitiesTableAdapter != null)) {
                    // The label adapters are the last to be switched. After this section, every
                    // non-null adapter shares workConnection and workTransaction.
                    revertConnections.Add(this._labelEntitiesTableAdapter, this._labelEntitiesTableAdapter.Connection);
                    this._labelEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._labelEntitiesTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._labelEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._labelEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._labelEntitiesTableAdapter.Adapter);
                    }
                }
                // テーブル: LabelAssociations
                if ((this._labelAssociationsTableAdapter != null)) {
                    revertConnections.Add(this._labelAssociationsTableAdapter, this._labelAssociationsTableAdapter.Connection);
                    this._labelAssociationsTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._labelAssociationsTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._labelAssociationsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._labelAssociationsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._labelAssociationsTableAdapter.Adapter);
                    }
                }
                // テーブル: LabelAssociations_Redo
                if ((this._labelAssociationsRedoTableAdapter != null)) {
                    revertConnections.Add(this._labelAssociationsRedoTableAdapter, this._labelAssociationsRedoTableAdapter.Connection);
                    this._labelAssociationsRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._labelAssociationsRedoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._labelAssociationsRedoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._labelAssociationsRedoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._labelAssociationsRedoTableAdapter.Adapter);
                    }
                }
                // テーブル: LabelAssociations_Undo
                if ((this._labelAssociationsUndoTableAdapter != null)) {
                    revertConnections.Add(this._labelAssociationsUndoTableAdapter, this._labelAssociationsUndoTableAdapter.Connection);
                    this._labelAssociationsUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._labelAssociationsUndoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._labelAssociationsUndoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._labelAssociationsUndoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._labelAssociationsUndoTableAdapter.Adapter);
                    }
                }
                // テーブル: LabelEntities_Redo
                if ((this._labelEntitiesRedoTableAdapter != null)) {
                    revertConnections.Add(this._labelEntitiesRedoTableAdapter, this._labelEntitiesRedoTableAdapter.Connection);
                    this._labelEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._labelEntitiesRedoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._labelEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._labelEntitiesRedoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._labelEntitiesRedoTableAdapter.Adapter);
                    }
                }
                // テーブル: LabelEntities_Undo
                if ((this._labelEntitiesUndoTableAdapter != null)) {
                    revertConnections.Add(this._labelEntitiesUndoTableAdapter, this._labelEntitiesUndoTableAdapter.Connection);
                    this._labelEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(workConnection));
                    this._labelEntitiesUndoTableAdapter.Transaction = ((System.Data.SQLite.SQLiteTransaction)(workTransaction));
                    if (this._labelEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._labelEntitiesUndoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._labelEntitiesUndoTableAdapter.Adapter);
                    }
                }
                // UpdateOrder decides whether modified rows or new rows are written first. With
                // UpdateInsertDelete, updates go first; any other value runs inserts first. Both
                // orders pass allAddedRows to UpdateUpdatedRows, so the update pass gets that list
                // either before or after the insert pass has been given it.
                if ((this.UpdateOrder == UpdateOrderOption.UpdateInsertDelete)) {
                    // Counts accumulate. For example, if UpdateUpdatedRows returned 3 and
                    // UpdateInsertedRows returned 2, result would be 5 before deletes are added.
                    result = (result + this.UpdateUpdatedRows(dataSet, allChangedRows, allAddedRows));
                    result = (result + this.UpdateInsertedRows(dataSet, allAddedRows));
                }
                else {
                    // With inserts first, UpdateInsertedRows receives allAddedRows while the list
                    // is still empty. UpdateUpdatedRows is called afterwards with both lists.
                    result = (result + this.UpdateInsertedRows(dataSet, allAddedRows));
                    result = (result + this.UpdateUpdatedRows(dataSet, allChangedRows, allAddedRows));
                }
                // Deletes run last in either order. UpdateDeletedRows gets allChangedRows, the
                // same list the update pass received. Continuing the example, one deleted row
                // would make result 6.
                result = (result + this.UpdateDeletedRows(dataSet, allChangedRows));
                // すべて成功したら、トランザクションをコミットしま
                // す。
                workTransaction.Commit();
                // AcceptChangesDuringUpdate PraparedStatement を使用して追加または更新された各行に対して AcceptChanges を呼び出します。
                if ((0 < allAddedRows.Count)) {
                    // This is reached only after Commit has succeeded. AcceptChanges turns each
                    // listed Added row into Unchanged, so the DataSet matches what the database
                    // now holds. The rows are copied to an array and walked by index.
                    DataRow[] rows = new System.Data.DataRow[allAddedRows.Count];
                    allAddedRows.CopyTo(rows);
                    for (int i = 0; (i < rows.Length); i = (i + 1)) {
                        rows[i].AcceptChanges();
                    }
                }
                // Changed rows are accepted the same way. For a row in Deleted state,
                // AcceptChanges removes it from its table, so any listed deleted rows disappear
                // from the DataSet. Modified rows become Unchanged, with their current values kept
                // as the new originals.
                if ((0 < allChangedRows.Count)) {
                    DataRow[] rows = new System.Data.DataRow[allChangedRows.Count];
                    allChangedRows.CopyTo(rows);
                    for (int i = 0; (i < rows.Length); i = (i + 1)) {
                        rows[i].AcceptChanges();
                    }
                }
            }
            catch (System.Exception ex) {
                // An exception raised before Commit rolls back every write made through
                // workTransaction. No partial set of helper writes stays in the database.
                workTransaction.Rollback();
                // バックアップ データ セットから変更を回復します。
                if (this.BackupDataSetBeforeUpdate) {
                    // In a debug build this asserts that the backup exists; the same
                    // BackupDataSetBeforeUpdate test guarded its creation above. In release builds
                    // the assert does nothing.
                    global::System.Diagnostics.Debug.Assert((backupDataSet != null));
                    // The working DataSet is emptied and refilled from the backup, so every row
                    // returns to the state it had when UpdateAll began. The DataSet object itself
                    // stays the same. However, DataRow objects held elsewhere no longer belong to
                    // it, because Merge adds copies.
                    dataSet.Clear();
                    dataSet.Merge(backupDataSet);
                }
                else {
                    // Without a backup, only the rows in allAddedRows are repaired; rows in
                    // allChangedRows are left as they are.
                    if ((0 < allAddedRows.Count)) {
                        DataRow[] rows = new System.Data.DataRow[allAddedRows.Count];
                        allAddedRows.CopyTo(rows);
                        for (int i = 0; (i < rows.Length); i = (i + 1)) {
                            DataRow row = rows[i];
                            row.AcceptChanges();
                            // Each added row is first made Unchanged by AcceptChanges, because
                            // SetAdded works only on Unchanged rows. SetAdded then marks it Added
                            // again without touching its values, so a later UpdateAll tries to
                            // insert it once more.
                            row.SetAdded();
                        }
                    }
                }
                // The caught exception object is rethrown after recovery, so the caller learns
                // that the update failed. The finally block still runs after this.
                throw ex;
            }
            finally {
                // This runs on success and failure alike. The connection is closed only if this
                // call opened it, including the reopen after Broken, and it is closed before the
                // adapters get their own connections back.
                if (workConnOpened) {
                    workConnection.Close();
                }
                // Each non-null adapter gets back the connection saved in revertConnections and
                // loses its transaction reference. The lookup uses the adapter object as the key,
                // so it finds the entry made during hookup for that same instance.
                if ((this._accountEntitiesTableAdapter != null)) {
                    this._accountEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._accountEntitiesTableAdapter]));
                    this._accountEntitiesTableAdapter.Transaction = null;
                }
                if ((this._feedItemEntitiesTableAdapter != null)) {
                    this._feedItemEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._feedItemEntitiesTableAdapter]));
                    this._feedItemEntitiesTableAdapter.Transaction = null;
                }
                // revertConnections is indexed here rather than searched, so every adapter that is
                // non-null at this point is expected to have an entry from the hookup section.
                if ((this._campaignEntitiesTableAdapter != null)) {
                    this._campaignEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._campaignEntitiesTableAdapter]));
                    this._campaignEntitiesTableAdapter.Transaction = null;
                }
                if ((this._campaignTargetEntitiesTableAdapter != null)) {
                    this._campaignTargetEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._campaignTargetEntitiesTableAdapter]));
                    this._campaignTargetEntitiesTableAdapter.Transaction = null;
                }
                if ((this._adGroupEntitiesTableAdapter != null)) {
                    this._adGroupEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._adGroupEntitiesTableAdapter]));
                    this._adGroupEntitiesTableAdapter.Transaction = null;
                }
                if ((this._adGroupAdEntitiesTableAdapter != null)) {
                    this._adGroupAdEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._adGroupAdEntitiesTableAdapter]));
                    this._adGroupAdEntitiesTableAdapter.Transaction = null;
                }
                if ((this._adGroupCriterionEntitiesTableAdapter != null)) {
                    this._adGroupCriterionEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._adGroupCriterionEntitiesTableAdapter]));
                    this._adGroupCriterionEntitiesTableAdapter.Transaction = null;
                }
                if ((this._campaignCriterionEntitiesTableAdapter != null)) {
                    this._campaignCriterionEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._campaignCriterionEntitiesTableAdapter]));
                    this._campaignCriterionEntitiesTableAdapter.Transaction = null;
                }
                // Redo and Undo adapters are reverted like the others. Leaving one out would keep
                // it bound to workConnection and the ended transaction after the call returns.
                if ((this._adGroupAdEntitiesRedoTableAdapter != null)) {
                    this._adGroupAdEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._adGroupAdEntitiesRedoTableAdapter]));
                    this._adGroupAdEntitiesRedoTableAdapter.Transaction = null;
                }
                if ((this._adGroupAdEntitiesUndoTableAdapter != null)) {
                    this._adGroupAdEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._adGroupAdEntitiesUndoTableAdapter]));
                    this._adGroupAdEntitiesUndoTableAdapter.Transaction = null;
                }
                if ((this._adGroupCriterionEntitiesRedoTableAdapter != null)) {
                    this._adGroupCriterionEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._adGroupCriterionEntitiesRedoTableAdapter]));
                    this._adGroupCriterionEntitiesRedoTableAdapter.Transaction = null;
                }
                if ((this._adGroupCriterionEntitiesUndoTableAdapter != null)) {
                    this._adGroupCriterionEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._adGroupCriterionEntitiesUndoTableAdapter]));
                    this._adGroupCriterionEntitiesUndoTableAdapter.Transaction = null;
                }
                if ((this._adGroupEntitiesRedoTableAdapter != null)) {
                    this._adGroupEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._adGroupEntitiesRedoTableAdapter]));
                    this._adGroupEntitiesRedoTableAdapter.Transaction = null;
                }
                if ((this._adGroupEntitiesUndoTableAdapter != null)) {
                    this._adGroupEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._adGroupEntitiesUndoTableAdapter]));
                    this._adGroupEntitiesUndoTableAdapter.Transaction = null;
                }
                if ((this._campaignCriterionEntitiesRedoTableAdapter != null)) {
                    this._campaignCriterionEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._campaignCriterionEntitiesRedoTableAdapter]));
                    this._campaignCriterionEntitiesRedoTableAdapter.Transaction = null;
                }
                if ((this._campaignCriterionEntitiesUndoTableAdapter != null)) {
                    this._campaignCriterionEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._campaignCriterionEntitiesUndoTableAdapter]));
                    this._campaignCriterionEntitiesUndoTableAdapter.Transaction = null;
                }
                if ((this._campaignEntitiesRedoTableAdapter != null)) {
                    this._campaignEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._campaignEntitiesRedoTableAdapter]));
                    this._campaignEntitiesRedoTableAdapter.Transaction = null;
                }
                if ((this._campaignEntitiesUndoTableAdapter != null)) {
                    this._campaignEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._campaignEntitiesUndoTableAdapter]));
                    this._campaignEntitiesUndoTableAdapter.Transaction = null;
                }
                if ((this._campaignTargetEntitiesRedoTableAdapter != null)) {
                    this._campaignTargetEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._campaignTargetEntitiesRedoTableAdapter]));
                    this._campaignTargetEntitiesRedoTableAdapter.Transaction = null;
                }
                if ((this._campaignTargetEntitiesUndoTableAdapter != null)) {
                    this._campaignTargetEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._campaignTargetEntitiesUndoTableAdapter]));
                    this._campaignTargetEntitiesUndoTableAdapter.Transaction = null;
                }
                if ((this._feedItemEntitiesRedoTableAdapter != null)) {
                    this._feedItemEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._feedItemEntitiesRedoTableAdapter]));
                    this._feedItemEntitiesRedoTableAdapter.Transaction = null;
                }
                if ((this._feedItemEntitiesUndoTableAdapter != null)) {
                    this._feedItemEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._feedItemEntitiesUndoTableAdapter]));
                    this._feedItemEntitiesUndoTableAdapter.Transaction = null;
                }
                // If an adapter's original connection is the same object as workConnection, it
                // gets that object back. If this call opened that connection, the close above has
                // already shut it again.
                if ((this._errorInfomationTableAdapter != null)) {
                    this._errorInfomationTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._errorInfomationTableAdapter]));
                    this._errorInfomationTableAdapter.Transaction = null;
                }
                if ((this._feedAssociationsTableAdapter != null)) {
                    this._feedAssociationsTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._feedAssociationsTableAdapter]));
                    this._feedAssociationsTableAdapter.Transaction = null;
                }
                if ((this._feedItemAdCustomizerTableAdapter != null)) {
                    this._feedItemAdCustomizerTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._feedItemAdCustomizerTableAdapter]));
                    this._feedItemAdCustomizerTableAdapter.Transaction = null;
                }
                if ((this._retargetingListAssociationsTableAdapter != null)) {
                    this._retargetingListAssociationsTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._retargetingListAssociationsTableAdapter]));
                    this._retargetingListAssociationsTableAdapter.Transaction = null;
                }
                if ((this._retargetingListAssociationsRedoTableAdapter != null)) {
                    this._retargetingListAssociationsRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._retargetingListAssociationsRedoTableAdapter]));
                    this._retargetingListAssociationsRedoTableAdapter.Transaction = null;
                }
                if ((this._retargetingListAssociationsUndoTableAdapter != null)) {
                    this._retargetingListAssociationsUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._retargetingListAssociationsUndoTableAdapter]));
                    this._retargetingListAssociationsUndoTableAdapter.Transaction = null;
                }
                if ((this._retargetingListEntitiesTableAdapter != null)) {
                    this._retargetingListEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._retargetingListEntitiesTableAdapter]));
                    this._retargetingListEntitiesTableAdapter.Transaction = null;
                }
                if ((this._retargetingListEntitiesRedoTableAdapter != null)) {
                    this._retargetingListEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._retargetingListEntitiesRedoTableAdapter]));
                    this._retargetingListEntitiesRedoTableAdapter.Transaction = null;
                }
                if ((this._retargetingListEntitiesUndoTableAdapter != null)) {
                    this._retargetingListEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._retargetingListEntitiesUndoTableAdapter]));
                    this._retargetingListEntitiesUndoTableAdapter.Transaction = null;
                }
                // The cast back to SQLiteConnection also applies to a saved null value, which
                // passes through the cast as null.
                if ((this._retargetingListLogicalGroupTableAdapter != null)) {
                    this._retargetingListLogicalGroupTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._retargetingListLogicalGroupTableAdapter]));
                    this._retargetingListLogicalGroupTableAdapter.Transaction = null;
                }
                if ((this._retargetingListLogicalGroupRedoTableAdapter != null)) {
                    this._retargetingListLogicalGroupRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._retargetingListLogicalGroupRedoTableAdapter]));
                    this._retargetingListLogicalGroupRedoTableAdapter.Transaction = null;
                }
                if ((this._retargetingListLogicalGroupUndoTableAdapter != null)) {
                    this._retargetingListLogicalGroupUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._retargetingListLogicalGroupUndoTableAdapter]));
                    this._retargetingListLogicalGroupUndoTableAdapter.Transaction = null;
                }
                if ((this._retargetingListRuleGroupTableAdapter != null)) {
                    this._retargetingListRuleGroupTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._retargetingListRuleGroupTableAdapter]));
                    this._retargetingListRuleGroupTableAdapter.Transaction = null;
                }
                if ((this._retargetingListRuleGroupRedoTableAdapter != null)) {
                    this._retargetingListRuleGroupRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._retargetingListRuleGroupRedoTableAdapter]));
                    this._retargetingListRuleGroupRedoTableAdapter.Transaction = null;
                }
                if ((this._retargetingListRuleGroupUndoTableAdapter != null)) {
                    this._retargetingListRuleGroupUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._retargetingListRuleGroupUndoTableAdapter]));
                    this._retargetingListRuleGroupUndoTableAdapter.Transaction = null;
                }
                // Each revert block depends only on its own dictionary entry, so the order of
                // these blocks does not matter; they simply follow the hookup order.
                if ((this._feedFolderTableAdapter != null)) {
                    this._feedFolderTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._feedFolderTableAdapter]));
                    this._feedFolderTableAdapter.Transaction = null;
                }
                if ((this._biddingStrategyTableAdapter != null)) {
                    this._biddingStrategyTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._biddingStrategyTableAdapter]));
                    this._biddingStrategyTableAdapter.Transaction = null;
                }
                if ((this._feedAssociationsRedoTableAdapter != null)) {
                    this._feedAssociationsRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._feedAssociationsRedoTableAdapter]));
                    this._feedAssociationsRedoTableAdapter.Transaction = null;
                }
                if ((this._feedAssociationsUndoTableAdapter != null)) {
                    this._feedAssociationsUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._feedAssociationsUndoTableAdapter]));
                    this._feedAssociationsUndoTableAdapter.Transaction = null;
                }
                if ((this._accountSharedEntitiesTableAdapter != null)) {
                    this._accountSharedEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._accountSharedEntitiesTableAdapter]));
                    this._accountSharedEntitiesTableAdapter.Transaction = null;
                }
                if ((this._sharedCriterionEntitiesTableAdapter != null)) {
                    this._sharedCriterionEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._sharedCriterionEntitiesTableAdapter]));
                    this._sharedCriterionEntitiesTableAdapter.Transaction = null;
                }
                if ((this._campaignSharedSetEntitiesTableAdapter != null)) {
                    this._campaignSharedSetEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._campaignSharedSetEntitiesTableAdapter]));
                    this._campaignSharedSetEntitiesTableAdapter.Transaction = null;
                }
                // The saved connection is assigned through the adapter's Connection setter, the
                // same setter used during hookup, which now receives the original object.
                if ((this._accountSharedEntitiesRedoTableAdapter != null)) {
                    this._accountSharedEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._accountSharedEntitiesRedoTableAdapter]));
                    this._accountSharedEntitiesRedoTableAdapter.Transaction = null;
                }
                if ((this._accountSharedEntitiesUndoTableAdapter != null)) {
                    this._accountSharedEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._accountSharedEntitiesUndoTableAdapter]));
                    this._accountSharedEntitiesUndoTableAdapter.Transaction = null;
                }
                if ((this._sharedCriterionEntitiesRedoTableAdapter != null)) {
                    this._sharedCriterionEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._sharedCriterionEntitiesRedoTableAdapter]));
                    this._sharedCriterionEntitiesRedoTableAdapter.Transaction = null;
                }
                if ((this._sharedCriterionEntitiesUndoTableAdapter != null)) {
                    this._sharedCriterionEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._sharedCriterionEntitiesUndoTableAdapter]));
                    this._sharedCriterionEntitiesUndoTableAdapter.Transaction = null;
                }
                if ((this._campaignSharedSetEntitiesRedoTableAdapter != null)) {
                    this._campaignSharedSetEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._campaignSharedSetEntitiesRedoTableAdapter]));
                    this._campaignSharedSetEntitiesRedoTableAdapter.Transaction = null;
                }
                if ((this._campaignSharedSetEntitiesUndoTableAdapter != null)) {
                    this._campaignSharedSetEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._campaignSharedSetEntitiesUndoTableAdapter]));
                    this._campaignSharedSetEntitiesUndoTableAdapter.Transaction = null;
                }
                if ((this._conversionTrackerTableAdapter != null)) {
                    this._conversionTrackerTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._conversionTrackerTableAdapter]));
                    this._conversionTrackerTableAdapter.Transaction = null;
                }
                // Transaction is cleared after the connection is restored. After the call, the
                // adapter holds no transaction and holds workConnection only if that was its
                // original connection.
                if ((this._pageFeedEntitiesTableAdapter != null)) {
                    this._pageFeedEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._pageFeedEntitiesTableAdapter]));
                    this._pageFeedEntitiesTableAdapter.Transaction = null;
                }
                if ((this._pageFeedEntitiesRedoTableAdapter != null)) {
                    this._pageFeedEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._pageFeedEntitiesRedoTableAdapter]));
                    this._pageFeedEntitiesRedoTableAdapter.Transaction = null;
                }
                if ((this._pageFeedEntitiesUndoTableAdapter != null)) {
                    this._pageFeedEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._pageFeedEntitiesUndoTableAdapter]));
                    this._pageFeedEntitiesUndoTableAdapter.Transaction = null;
                }
                if ((this._pageFeedAssociationsTableAdapter != null)) {
                    this._pageFeedAssociationsTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._pageFeedAssociationsTableAdapter]));
                    this._pageFeedAssociationsTableAdapter.Transaction = null;
                }
                if ((this._pageFeedAssociationsRedoTableAdapter != null)) {
                    this._pageFeedAssociationsRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._pageFeedAssociationsRedoTableAdapter]));
                    this._pageFeedAssociationsRedoTableAdapter.Transaction = null;
                }
                if ((this._pageFeedAssociationsUndoTableAdapter != null)) {
                    this._pageFeedAssociationsUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._pageFeedAssociationsUndoTableAdapter]));
                    this._pageFeedAssociationsUndoTableAdapter.Transaction = null;
                }
                if ((this._labelEntitiesTableAdapter != null)) {
                    this._labelEntitiesTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._labelEntitiesTableAdapter]));
                    this._labelEntitiesTableAdapter.Transaction = null;
                }
                if ((this._labelAssociationsTableAdapter != null)) {
                    this._labelAssociationsTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._labelAssociationsTableAdapter]));
                    this._labelAssociationsTableAdapter.Transaction = null;
                }
                if ((this._labelAssociationsRedoTableAdapter != null)) {
                    this._labelAssociationsRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._labelAssociationsRedoTableAdapter]));
                    this._labelAssociationsRedoTableAdapter.Transaction = null;
                }
                if ((this._labelAssociationsUndoTableAdapter != null)) {
                    this._labelAssociationsUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._labelAssociationsUndoTableAdapter]));
                    this._labelAssociationsUndoTableAdapter.Transaction = null;
                }
                if ((this._labelEntitiesRedoTableAdapter != null)) {
                    this._labelEntitiesRedoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._labelEntitiesRedoTableAdapter]));
                    this._labelEntitiesRedoTableAdapter.Transaction = null;
                }
                // This last revert block returns every non-null adapter to its pre-call connection
                // and transaction. The only setting still to restore is AcceptChangesDuringUpdate,
                // which follows.
                if ((this._labelEntitiesUndoTableAdapter != null)) {
                    this._labelEntitiesUndoTableAdapter.Connection = ((System.Data.SQLite.SQLiteConnection)(revertConnections[this._labelEntitiesUndoTableAdapter]));
                    this._labelEntitiesUndoTableAdapter.Transaction = null;
                }
                // Adapters recorded during hookup have AcceptChangesDuringUpdate switched back on,
                // so when used on their own they again accept rows as they write them. Adapters
                // that were off beforehand are not in the list and stay off.
                if ((0 < adaptersWithAcceptChangesDuringUpdate.Count)) {
                    DataAdapter[] adapters = new System.Data.Common.DataAdapter[adaptersWithAcceptChangesDuringUpdate.Count];
                    adaptersWithAcceptChangesDuringUpdate.CopyTo(adapters);
                    for (int i = 0; (i < adapters.Length); i = (i + 1)) {
                        adapters[i].AcceptChangesDuringUpdate = true;
                    }
                }
            }
            // This is reached only when no exception escaped. The value is the sum from the three
            // helpers, so 0 means they reported no rows written.
            return result;
        }
    }
}
#pragma warning restore 1591
