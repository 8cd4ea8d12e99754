/*
 * Sends every row marked Deleted in an AccountDbDataSet to the database, one table at a time,
 * through the table adapter the manager holds for that table. UpdateDeletedRows walks a fixed
 * sequence of tables. For each table whose adapter field is set, it selects that table's deleted
 * rows and passes them to that adapter's Update. It adds the affected-row counts into one total
 * and appends the rows it sent to the caller's list. GetRealUpdatedRows is a separate filter: it
 * removes from an array of rows any row that also appears in a list of added rows. Both methods
 * use only the adapter fields and their arguments, so the order of tables inside UpdateDeletedRows
 * is the only order they impose.
 */
namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    /// <summary>
    ///TableAdapterManager is used to coordinate TableAdapters in the dataset to enable Hierarchical Update scenarios
    ///</summary>
    public partial class TableAdapterManager : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Walks the tables in the fixed sequence below and sends each table's deleted rows before
        /// moving on to the next table. It returns the sum of the counts that the Update calls
        /// report. dataSet is dereferenced only for tables whose adapter is set, and allChangedRows
        /// only when some table has deleted rows. With no adapters set, nulls in either argument go
        /// unnoticed. Any exception from a Select or Update call leaves the method at once. Deletes
        /// already sent for earlier tables stay sent, and the tables after it are never attempted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private int UpdateDeletedRows(AccountDbDataSet dataSet, global::System.Collections.Generic.List<global::System.Data.DataRow> allChangedRows) {
            // Running total of the counts returned by each Update call. For example, if two
            // LabelEntitiesUndo rows and three CampaignEntities rows are deleted and each adapter
            // reports one affected row per delete, the method returns 5. It returns 0 when no
            // adapter is set or no table has deleted rows.
            int result = 0;
            // A null adapter field means this table is skipped entirely. Its deleted rows stay in
            // the DataSet in the Deleted state, nothing is sent for them, and they are not added
            // to allChangedRows.
            if ((this._labelEntitiesUndoTableAdapter != null)) {
                // Select with no filter and no sort, restricted to DataViewRowState.Deleted,
                // returns only rows whose RowState is Deleted. A row that was added and then
                // deleted before any save becomes Detached rather than Deleted, so it is never
                // returned here and never reaches the database.
                global::System.Data.DataRow[] updatedRows = dataSet.LabelEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                // When a table has no deleted rows, the Update call is skipped. No command is
                // issued for the table, and the caller's list is left as it was.
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    // Only the deleted rows are handed to the adapter, so this pass never sends
                    // this table's added or modified rows. The count the adapter returns is added
                    // to the total as it is.
                    result = (result + this._labelEntitiesUndoTableAdapter.Update(updatedRows));
                    // The caller's list receives the same row objects that were just sent,
                    // appended table by table in the order of this method. This lets the caller
                    // act on every row this pass handled.
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // LabelEntitiesRedo is handled right after LabelEntitiesUndo. Both are sent well
            // before LabelEntities itself, which comes after the three LabelAssociations tables.
            if ((this._labelEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LabelEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._labelEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // RetargetingListEntities is deleted here, ahead of RetargetingListEntitiesRedo and
            // RetargetingListEntitiesUndo, which come much later in the sequence. Most other
            // families instead send their Undo and Redo tables first.
            if ((this._retargetingListEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RetargetingListEntities.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._retargetingListEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // RetargetingListAssociationsUndo, then Redo, then RetargetingListAssociations follow
            // the usual pattern of this method: the Undo and Redo tables are sent before the table
            // they pair with.
            if ((this._retargetingListAssociationsUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RetargetingListAssociationsUndo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._retargetingListAssociationsUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // Same null-adapter skip and empty-array check as every block. Each table's deletes
            // are fully sent before the next table's rows are selected.
            if ((this._retargetingListAssociationsRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RetargetingListAssociationsRedo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._retargetingListAssociationsRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // The main RetargetingListAssociations table is sent only after both of its Undo and
            // Redo tables have been processed.
            if ((this._retargetingListAssociationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RetargetingListAssociations.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._retargetingListAssociationsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // FeedItemAdCustomizer has no Undo or Redo table in this method, so its deletes are
            // sent on their own at this point in the sequence.
            if ((this._feedItemAdCustomizerTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.FeedItemAdCustomizer.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._feedItemAdCustomizerTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // FeedAssociations is sent here, but FeedAssociationsUndo and FeedAssociationsRedo are
            // processed much later, after AccountSharedEntities. In this family the main table
            // goes first.
            if ((this._feedAssociationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.FeedAssociations.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._feedAssociationsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // The table and field names are used exactly as declared, ErrorInfomation included.
            // Renaming either requires changing the dataset and the manager together.
            if ((this._errorInfomationTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ErrorInfomation.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._errorInfomationTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // FeedItemEntitiesUndo and FeedItemEntitiesRedo are sent here. FeedItemEntities itself
            // waits until after CampaignEntities.
            if ((this._feedItemEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.FeedItemEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._feedItemEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // FeedItemEntitiesRedo follows FeedItemEntitiesUndo, the same pairing order used by
            // most families in this method.
            if ((this._feedItemEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.FeedItemEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._feedItemEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // From here through AdGroupAdEntitiesRedo, the Undo and Redo tables for campaign
            // targets, campaigns, campaign criteria, ad groups, ad group criteria and ad group ads
            // are all sent. This happens before any of their main tables is touched.
            if ((this._campaignTargetEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CampaignTargetEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._campaignTargetEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // CampaignTargetEntitiesRedo is processed after its Undo counterpart and long before
            // CampaignTargetEntities.
            if ((this._campaignTargetEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CampaignTargetEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._campaignTargetEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // CampaignEntitiesUndo and CampaignEntitiesRedo are sent here. CampaignEntities is one
            // of the last campaign-related tables, after all the ad group tables.
            if ((this._campaignEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CampaignEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._campaignEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // If Update throws here, every table above has already sent its deletes. None of the
            // tables below, including AccountEntities, are attempted.
            if ((this._campaignEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CampaignEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._campaignEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // CampaignCriterionEntitiesUndo starts the criterion history pair.
            // CampaignCriterionEntities itself opens the run of main tables further down.
            if ((this._campaignCriterionEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CampaignCriterionEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._campaignCriterionEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // CampaignCriterionEntitiesRedo completes the criterion history pair before the ad
            // group history tables.
            if ((this._campaignCriterionEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CampaignCriterionEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._campaignCriterionEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // AdGroupEntitiesUndo and AdGroupEntitiesRedo are sent before the criterion and ad
            // history tables of ad groups. This differs from the main tables below, where
            // AdGroupEntities comes after them.
            if ((this._adGroupEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AdGroupEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._adGroupEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // Redo follows Undo again. The two arrays are selected separately, so a row deleted in
            // one table is unaffected by the other.
            if ((this._adGroupEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AdGroupEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._adGroupEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // AdGroupCriterionEntitiesUndo and AdGroupCriterionEntitiesRedo come next in the
            // history run.
            if ((this._adGroupCriterionEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AdGroupCriterionEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._adGroupCriterionEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // The Redo rows for ad group criteria are counted into the same total as every other
            // table. The total does not show which table contributed.
            if ((this._adGroupCriterionEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AdGroupCriterionEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._adGroupCriterionEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // AdGroupAdEntitiesUndo is the last family of this history run to start.
            if ((this._adGroupAdEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AdGroupAdEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._adGroupAdEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // AdGroupAdEntitiesRedo closes the history run. The main campaign and ad group tables
            // follow.
            if ((this._adGroupAdEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AdGroupAdEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._adGroupAdEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // The main tables begin here in this order: CampaignCriterionEntities,
            // AdGroupCriterionEntities, AdGroupAdEntities, AdGroupEntities,
            // CampaignTargetEntities, CampaignEntities. Moving one changes which deletes reach the
            // database first.
            if ((this._campaignCriterionEntitiesTableAdapter != null)) {
                // Deleted rows only expose their original values, so the adapter has only the
                // values the row had before deletion to work with.
                global::System.Data.DataRow[] updatedRows = dataSet.CampaignCriterionEntities.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._campaignCriterionEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // AdGroupCriterionEntities deletes are sent after CampaignCriterionEntities and before
            // AdGroupEntities.
            if ((this._adGroupCriterionEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AdGroupCriterionEntities.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._adGroupCriterionEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // AdGroupAdEntities deletes are sent before AdGroupEntities. Any ad group ad rows
            // deleted in the same save therefore leave the database before their ad group rows.
            if ((this._adGroupAdEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AdGroupAdEntities.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._adGroupAdEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // AdGroupEntities comes after both AdGroupCriterionEntities and AdGroupAdEntities in
            // this sequence.
            if ((this._adGroupEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AdGroupEntities.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._adGroupEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // CampaignTargetEntities is sent after all ad group tables and just before
            // CampaignEntities.
            if ((this._campaignTargetEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CampaignTargetEntities.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._campaignTargetEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // CampaignEntities is sent only after the campaign criterion, ad group and campaign
            // target tables have had their deletes applied.
            if ((this._campaignEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CampaignEntities.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    // A failure here leaves the campaign criterion, ad group and campaign target
                    // deletes already applied. Every table from FeedItemEntities onward is left
                    // untouched.
                    result = (result + this._campaignEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // FeedItemEntities is sent after CampaignEntities, well after its own Undo and Redo
            // tables.
            if ((this._feedItemEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.FeedItemEntities.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._feedItemEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // RetargetingListEntitiesRedo is processed before RetargetingListEntitiesUndo. This is
            // the reverse of the Undo-then-Redo order used by most other pairs here.
            if ((this._retargetingListEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RetargetingListEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._retargetingListEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // RetargetingListEntitiesUndo follows its Redo table. Both come after the main
            // RetargetingListEntities table near the start.
            if ((this._retargetingListEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RetargetingListEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._retargetingListEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // RetargetingListLogicalGroup is sent here. Its Redo table comes later, after
            // SharedCriterionEntitiesRedo, and its Undo table comes near the very end.
            if ((this._retargetingListLogicalGroupTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RetargetingListLogicalGroup.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._retargetingListLogicalGroupTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // SharedCriterionEntitiesUndo is sent here. SharedCriterionEntitiesRedo and
            // SharedCriterionEntities come only after the campaign shared set history tables.
            if ((this._sharedCriterionEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.SharedCriterionEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._sharedCriterionEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // LabelAssociationsUndo, LabelAssociationsRedo and LabelAssociations are sent in that
            // order, followed directly by LabelEntities.
            if ((this._labelAssociationsUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LabelAssociationsUndo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._labelAssociationsUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // LabelAssociationsRedo is selected only after the Undo deletes have been sent. The
            // two tables never share a row array.
            if ((this._labelAssociationsRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LabelAssociationsRedo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._labelAssociationsRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // The main LabelAssociations table goes after its two history tables.
            if ((this._labelAssociationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LabelAssociations.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._labelAssociationsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // LabelEntities is sent after all three LabelAssociations tables. LabelEntitiesUndo
            // and LabelEntitiesRedo were the very first tables processed.
            if ((this._labelEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LabelEntities.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._labelEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // PageFeedAssociationsUndo, PageFeedAssociationsRedo and PageFeedAssociations are sent
            // before any PageFeedEntities table.
            if ((this._pageFeedAssociationsUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PageFeedAssociationsUndo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._pageFeedAssociationsUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // PageFeedAssociationsRedo follows the Undo table of the same family.
            if ((this._pageFeedAssociationsRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PageFeedAssociationsRedo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._pageFeedAssociationsRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // The main PageFeedAssociations table closes the association group before the entity
            // group starts.
            if ((this._pageFeedAssociationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PageFeedAssociations.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._pageFeedAssociationsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // PageFeedEntitiesUndo and PageFeedEntitiesRedo come after every PageFeedAssociations
            // table.
            if ((this._pageFeedEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PageFeedEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._pageFeedEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // PageFeedEntitiesRedo is sent before the main PageFeedEntities table.
            if ((this._pageFeedEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PageFeedEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._pageFeedEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // PageFeedEntities is sent only after all association and history tables of its family
            // have been processed.
            if ((this._pageFeedEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PageFeedEntities.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._pageFeedEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // ConversionTracker has no Undo or Redo table in this method and is sent on its own.
            if ((this._conversionTrackerTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ConversionTracker.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._conversionTrackerTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // CampaignSharedSetEntitiesUndo and CampaignSharedSetEntitiesRedo are sent here.
            // CampaignSharedSetEntities itself waits until after the account shared history
            // tables.
            if ((this._campaignSharedSetEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CampaignSharedSetEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._campaignSharedSetEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // CampaignSharedSetEntitiesRedo follows its Undo table, as in most pairs.
            if ((this._campaignSharedSetEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CampaignSharedSetEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._campaignSharedSetEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // SharedCriterionEntitiesRedo is sent here, separated from SharedCriterionEntitiesUndo
            // by the label, page feed and conversion tracker tables.
            if ((this._sharedCriterionEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.SharedCriterionEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._sharedCriterionEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // RetargetingListLogicalGroupRedo is sent after the main RetargetingListLogicalGroup
            // and before RetargetingListLogicalGroupUndo, which comes near the end.
            if ((this._retargetingListLogicalGroupRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RetargetingListLogicalGroupRedo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._retargetingListLogicalGroupRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // AccountSharedEntitiesUndo and AccountSharedEntitiesRedo are sent before any of the
            // three main shared tables below.
            if ((this._accountSharedEntitiesUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AccountSharedEntitiesUndo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._accountSharedEntitiesUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // AccountSharedEntitiesRedo completes the history tables of the shared group.
            if ((this._accountSharedEntitiesRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AccountSharedEntitiesRedo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._accountSharedEntitiesRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // The main shared tables follow in this order: CampaignSharedSetEntities,
            // SharedCriterionEntities, AccountSharedEntities.
            if ((this._campaignSharedSetEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CampaignSharedSetEntities.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._campaignSharedSetEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // SharedCriterionEntities is sent after CampaignSharedSetEntities and before
            // AccountSharedEntities.
            if ((this._sharedCriterionEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.SharedCriterionEntities.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._sharedCriterionEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // AccountSharedEntities comes last of the shared tables. Its deletes are sent after
            // the campaign shared set and shared criterion deletes.
            if ((this._accountSharedEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AccountSharedEntities.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._accountSharedEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // FeedAssociationsUndo is sent here, long after the main FeedAssociations table near
            // the start.
            if ((this._feedAssociationsUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.FeedAssociationsUndo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._feedAssociationsUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // FeedAssociationsRedo follows FeedAssociationsUndo.
            if ((this._feedAssociationsRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.FeedAssociationsRedo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._feedAssociationsRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // BiddingStrategy has no Undo or Redo table in this method and is sent on its own.
            if ((this._biddingStrategyTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.BiddingStrategy.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._biddingStrategyTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // FeedFolder is sent after BiddingStrategy and before the rule group tables.
            if ((this._feedFolderTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.FeedFolder.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._feedFolderTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // RetargetingListRuleGroupUndo, RetargetingListRuleGroupRedo and
            // RetargetingListRuleGroup are sent in that order.
            if ((this._retargetingListRuleGroupUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RetargetingListRuleGroupUndo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._retargetingListRuleGroupUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // RetargetingListRuleGroupRedo is sent after its Undo table and before the main rule
            // group table.
            if ((this._retargetingListRuleGroupRedoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RetargetingListRuleGroupRedo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._retargetingListRuleGroupRedoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // The main RetargetingListRuleGroup is sent after both of its history tables.
            if ((this._retargetingListRuleGroupTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RetargetingListRuleGroup.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._retargetingListRuleGroupTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // RetargetingListLogicalGroupUndo is the last table before AccountEntities. It comes
            // after both RetargetingListLogicalGroup and its Redo table.
            if ((this._retargetingListLogicalGroupUndoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RetargetingListLogicalGroupUndo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._retargetingListLogicalGroupUndoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // AccountEntities is processed last, so every other table's deletes have been sent
            // before any AccountEntities row is deleted.
            if ((this._accountEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AccountEntities.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._accountEntitiesTableAdapter.Update(updatedRows));
                    // After this point allChangedRows holds every deleted row sent in this pass,
                    // across all tables, in processing order.
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // The total is returned as it stands. It is 0 when no adapter was set or no table had
            // deleted rows.
            return result;
        }
        
        /// <summary>
        /// Returns the rows of updatedRows that are not in allAddedRows, keeping their original
        /// order. For example, updatedRows [A, B, C] with allAddedRows [B] gives [A, C]. A null or
        /// empty input is returned as given, and an empty or null added list returns the same array
        /// instead of a copy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private global::System.Data.DataRow[] GetRealUpdatedRows(global::System.Data.DataRow[] updatedRows, global::System.Collections.Generic.List<global::System.Data.DataRow> allAddedRows) {
            // A null array comes back as null and an empty one comes back as itself, so the caller
            // must handle null.
            if (((updatedRows == null) 
                        || (updatedRows.Length < 1))) {
                return updatedRows;
            }
            // With nothing to exclude, the caller gets back the very array it passed in, not a new
            // one.
            if (((allAddedRows == null) 
                        || (allAddedRows.Count < 1))) {
                return updatedRows;
            }
            // The filtered rows are collected in a new list, so the input array is never changed.
            global::System.Collections.Generic.List<global::System.Data.DataRow> realUpdatedRows = new global::System.Collections.Generic.List<global::System.Data.DataRow>();
            // Rows are visited in array order, so the result keeps the relative order of
            // updatedRows.
            for (int i = 0; (i < updatedRows.Length); i = (i + 1)) {
                global::System.Data.DataRow row = updatedRows[i];
                // List.Contains scans the whole added list for each row. DataRow does not override
                // Equals, so this compares references, and the cost is updatedRows.Length times
                // allAddedRows.Count.
                if ((allAddedRows.Contains(row) == false)) {
                    realUpdatedRows.Add(row);
                }
            }
            // A new array is returned whenever filtering ran, even if no row was removed. If every
            // row was in the added list, for example [A] with added [A], the result is an empty
            // array, not null.
            return realUpdatedRows.ToArray();
        }
    }
}

#pragma warning restore 1591
