/*
 * Prepares the parameterized SQLite commands used when pasted ad-group rows are saved: an INSERT
 * for a new row, an INSERT ... SELECT that copies a row into AdGroupEntitiesUndo, a DELETE that
 * clears that row's entries in AdGroupEntitiesRedo, and a conditional UPDATE. Every method follows
 * one pattern. With createNewCmd true it creates the command on conn, writes the SQL and adds
 * named parameters. With false it only reassigns those parameters by name, so a caller can build a
 * command on the first row and reuse it for the rest of a paste. Field values come from
 * GetValueForSave on the grid row. The update method also compares them with the source snapshot
 * in pasteDirtyInfo. None of the methods executes its command; running it, and in what order, is
 * left to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SQLite;

namespace CampaignEditor.DBAccess.Data
{
  public partial class DBAccess : SSDbConnection
  {
    #region PRIVATE FUNCTIONS

    #region PasteAdGroups Insert SQLCommand

    /// <summary>
    /// Builds or refills the INSERT that adds one pasted ad group as a new row. When createNewCmd
    /// is false, refInsCommand must be a command previously built by this method, because its
    /// parameters are looked up by name.
    /// </summary>
    public void SetAdGroupsViaPasteOne_SetupInsertSQLCommand(bool createNewCmd, string bizId, GridDataSet.AdGroupViewEntitiesRow row, long adGroupIdMin, SQLiteConnection conn, ref SQLiteCommand refInsCommand)
    {
      // All field values are read from the grid row before the createNewCmd branch, so the create
      // and refill paths bind exactly the same values. accountId and campaignId are taken from the
      // row, so the inserted group belongs to whatever account and campaign the grid row names.
      object accountId = GetValueForSave(row, "accountId");
      object campaignId = GetValueForSave(row, "campaignId");
      // The new row takes its adGroupId from adGroupIdMin rather than from the grid row, so the
      // caller decides the id assigned to each inserted group.
      object adGroupId  = adGroupIdMin;
      object adGroupName = GetValueForSave(row, "adGroupName");
      object userStatus = GetValueForSave(row, "userStatus");
      object keywordMaxCpc = GetValueForSave(row, "keywordMaxCpc");
      // shape and status are fixed at 1 for every pasted insert, whatever the grid row holds.
      object shape = 1;
      object status = 1;
      object bidMultiplier = GetValueForSave(row, "bidMultiplier");
      object adGroupTrackId = GetValueForSave(row, "adGroupTrackId");
      object trackingUrl = GetValueForSave(row, "trackingUrl");
      object customParameters = GetValueForSave(row, "customParameters");
      object urlApprovalStatus = GetValueForSave(row, "urlApprovalStatus");
      // The grid column targetAllDisp feeds the table column targetAll. The update method maps
      // these two the same way.
      object targetAll = GetValueForSave(row, "targetAllDisp");
      object tabletBidMultiplier = GetValueForSave(row, "tabletBidMultiplier");
      object desktopBidMultiplier = GetValueForSave(row, "desktopBidMultiplier");
      // The grid column adServingOptimizationStatusForAdGroup is stored in the table column
      // adServingOptimizationStatus. The update method reads the same grid column for the same
      // table column.
      object adServingOptimizationStatus = GetValueForSave(row, "adServingOptimizationStatusForAdGroup");

      // With createNewCmd true, any command already held in refInsCommand is replaced by a new one
      // from conn and is not disposed here. With false, the command passed in is reused and its
      // SQL text is not rebuilt.
      if (createNewCmd)
      {
        // ConvertEntityName in the VALUES list is not a built-in SQLite function, so it must be
        // registered on conn before this command runs. It receives @adGroupName, and its result is
        // what gets stored as the name.
        refInsCommand = conn.CreateCommand();
        // dlDate, reflectedDate, platformType, type and both review columns are inserted as NULL,
        // and errorBit as 1. A pasted row therefore starts with no download or reflection data.
        refInsCommand.CommandText =
          "INSERT INTO AdGroupEntities " +
          "" +
          "(" +
          "   accountId " +
          " , campaignId" +
          " , adGroupId" +
          " , adGroupName" +
          " , userStatus" +
          " , keywordMaxCpc" +
          " , dlDate" +
          " , shape" +
          " , status" +
          " , reflectedDate" +
          " , platformType" +
          " , bidMultiplier" +
          " , type" +
          " , adGroupTrackId" +
          " , trackingUrl" +
          " , customParameters" +
          " , urlApprovalStatus" +
          " , reviewTrackingUrl" +
          " , reviewCustomParameters" +
          " , targetAll" +
          " , tabletBidMultiplier" +
          " , desktopBidMultiplier" +
          " , errorBit" +
          " , adServingOptimizationStatus" +
          " ) " +
          " VALUES " +
          "(" +
          "             @accountId " +
          "           , @campaignId " +
          "           , @adGroupId " +
          " , ConvertEntityName(@adGroupName) " +
          "           , @userStatus " +
          "           , @keywordMaxCpc " +
          " , NULL" +
          "           , @shape" +
          "           , @status" +
          " , NULL" +
          " , NULL" +
          "           , @bidMultiplier" +
          " , NULL" +
          "           , @adGroupTrackId" +
          "           , @trackingUrl" +
          "           , @customParameters" +
          "           , @urlApprovalStatus" +
          " , NULL" +
          " , NULL" +
          "           , @targetAll" +
          "           , @tabletBidMultiplier" +
          "           , @desktopBidMultiplier" +
          "           , 1" +
          "           , @adServingOptimizationStatus " +
          ") ";

        // Parameters are matched by name, so these Add calls need not follow the order of the
        // VALUES list, but every placeholder there must have exactly one entry here. shape and
        // status are bound as boxed int 1, while adGroupId is a boxed long.
        refInsCommand.Parameters.Add(new SQLiteParameter("@accountId", accountId));
        refInsCommand.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));
        refInsCommand.Parameters.Add(new SQLiteParameter("@adGroupId", adGroupId));
        refInsCommand.Parameters.Add(new SQLiteParameter("@adGroupName", adGroupName));
        refInsCommand.Parameters.Add(new SQLiteParameter("@userStatus", userStatus));
        refInsCommand.Parameters.Add(new SQLiteParameter("@keywordMaxCpc", keywordMaxCpc));
        refInsCommand.Parameters.Add(new SQLiteParameter("@shape", shape));
        refInsCommand.Parameters.Add(new SQLiteParameter("@status", status));
        refInsCommand.Parameters.Add(new SQLiteParameter("@bidMultiplier", bidMultiplier));
        refInsCommand.Parameters.Add(new SQLiteParameter("@adGroupTrackId", adGroupTrackId));
        refInsCommand.Parameters.Add(new SQLiteParameter("@trackingUrl", trackingUrl));
        refInsCommand.Parameters.Add(new SQLiteParameter("@customParameters", customParameters));
        refInsCommand.Parameters.Add(new SQLiteParameter("@urlApprovalStatus", urlApprovalStatus));
        refInsCommand.Parameters.Add(new SQLiteParameter("@targetAll", targetAll));
        refInsCommand.Parameters.Add(new SQLiteParameter("@tabletBidMultiplier", tabletBidMultiplier));
        refInsCommand.Parameters.Add(new SQLiteParameter("@desktopBidMultiplier", desktopBidMultiplier));
        refInsCommand.Parameters.Add(new SQLiteParameter("@adServingOptimizationStatus", adServingOptimizationStatus));
      }
      else
      {
        // Only values change here; the SQL text and parameter names must stay identical to the
        // create branch above.
        refInsCommand.Parameters["@accountId"].Value = accountId;
        refInsCommand.Parameters["@campaignId"].Value = campaignId;
        // adGroupId is refreshed from adGroupIdMin on each call and nothing here advances it. If
        // the caller passes the same value for two rows, both inserts get the same adGroupId.
        refInsCommand.Parameters["@adGroupId"].Value = adGroupId;
        refInsCommand.Parameters["@adGroupName"].Value = adGroupName;
        refInsCommand.Parameters["@userStatus"].Value = userStatus;
        refInsCommand.Parameters["@keywordMaxCpc"].Value = keywordMaxCpc;
        refInsCommand.Parameters["@shape"].Value = shape;
        refInsCommand.Parameters["@status"].Value = status;
        refInsCommand.Parameters["@bidMultiplier"].Value = bidMultiplier;
        refInsCommand.Parameters["@adGroupTrackId"].Value = adGroupTrackId;
        refInsCommand.Parameters["@trackingUrl"].Value = trackingUrl;
        refInsCommand.Parameters["@customParameters"].Value = customParameters;
        refInsCommand.Parameters["@urlApprovalStatus"].Value = urlApprovalStatus;
        refInsCommand.Parameters["@targetAll"].Value = targetAll;
        refInsCommand.Parameters["@tabletBidMultiplier"].Value = tabletBidMultiplier;
        refInsCommand.Parameters["@desktopBidMultiplier"].Value = desktopBidMultiplier;
        refInsCommand.Parameters["@adServingOptimizationStatus"].Value = adServingOptimizationStatus;
      }
    }
    #endregion


    #region PasteAdGroups Undo SQLCommand

    /// <summary>
    /// Builds or refills the command that copies the current state of one AdGroupEntities row into
    /// AdGroupEntitiesUndo under undoSaveId. It must run before the row is updated, or the snapshot
    /// would hold the new values instead of the old ones.
    /// </summary>
    public void SetAdGroupsViaPasteOne_SetupInsertUndoSQLCommand(bool createNewCmd, long undoSaveId, long editedRowId, SQLiteConnection conn, ref SQLiteCommand refInsUndoCommand)
    {
      // Both ids are boxed once into object, and the same values then feed either the new
      // parameters or the refilled ones.
      object saveId = undoSaveId;
      object id = editedRowId;

      // When reusing, only @saveId and @id change, so a command built for one undoSaveId can be
      // refilled with another.
      if (createNewCmd)
      {
        // The SELECT copies columns that the paste insert never sets, such as biddingStrategyType,
        // errorColumnInfo and disapprovalReasonCodes. The snapshot therefore keeps the whole row
        // and not only the pasted fields.
        refInsUndoCommand = conn.CreateCommand();
        // The INSERT has no column list, so the SELECT order must match the column order of
        // AdGroupEntitiesUndo exactly, with @saveId first. Adding a column to either table means
        // updating this list in the same position.
        refInsUndoCommand.CommandText =
          "INSERT INTO AdGroupEntitiesUndo " +
          "SELECT " +
          "       " +
          "  @saveId   , " +
          "  [id] , " +
          "  [accountId] , " +
          "  [campaignId] , " +
          "  [adGroupId] , " +
          "  [adGroupName] , " +
          "  [userStatus] , " +
          "  [biddingStrategyType] , " +
          "  [keywordMaxCpc] , " +
          "  [dlDate] , " +
          "  [shape] , " +
          "  [status] , " +
          "  [reflectedDate]  , " +
          "  [platformType]  , " +
          "  [bidMultiplier]  , " +
          "  [type]  , " +
          "  [errorColumnInfo]  , " +
          "  [errorbit]  , " +
          "  [adGroupTrackId]  , " +
          "  [trackingUrl]  , " +
          "  [customParameters]  , " +
          "  [urlApprovalStatus] , " +
          "  [disapprovalReasonCodes] , " +
          "  [biddingStrategyId] , " +
          "  [dlBiddingStrategyType] , " +
          "  [reviewTrackingUrl] , " +
          "  [reviewCustomParameters] , " +
          "  [targetAll] , " +
          "  [tabletBidMultiplier]  , " +
          "  [desktopBidMultiplier]  , " +
          "  [adServingOptimizationStatus]  " +
          "  FROM AdGroupEntities WHERE id = @id";

        // @saveId is written into the first column of every snapshot row, which groups all rows
        // copied under the same undoSaveId. If @id matches no AdGroupEntities row, the SELECT
        // returns nothing and no undo row is inserted, without an error.
        refInsUndoCommand.Parameters.Add(new SQLiteParameter("@saveId", saveId));
        refInsUndoCommand.Parameters.Add(new SQLiteParameter("@id", id));
      }
      else
      {
        // Reassigning values on the existing parameters keeps the prepared SQL text. The parameter
        // names must match the ones added in the create branch.
        refInsUndoCommand.Parameters["@saveId"].Value = saveId;
        refInsUndoCommand.Parameters["@id"].Value = id;
      }
    }
    #endregion


    #region PasteAdGroups Delete Redo SQLCommand
    /// <summary>
    /// Builds or refills the DELETE that clears the redo entries for one row id. After a new paste,
    /// those redo entries no longer follow from the current state, so they are discarded.
    /// </summary>
    public void SetAdGroupsViaPasteOne_SetupDeleteRedoSQLCommand(bool createNewCmd, long srcId, SQLiteConnection conn, ref SQLiteCommand refDeleteRedoCommand)
    {
      // The command has a single parameter, @id, so refilling it for the next row takes one
      // assignment.
      if (createNewCmd)
      {
        refDeleteRedoCommand = conn.CreateCommand();
        // All redo rows with this id are removed, whichever save they belong to. If none exist,
        // the statement affects zero rows.
        refDeleteRedoCommand.CommandText =
          "DELETE FROM AdGroupEntitiesRedo " +
          "WHERE id = @id";

        // srcId is the AdGroupEntities row id. The redo table is matched on its own id column, the
        // same key the undo snapshot copies from [id].
        refDeleteRedoCommand.Parameters.Add(new SQLiteParameter("@id", srcId));
      }
      else
      {
        refDeleteRedoCommand.Parameters["@id"].Value = srcId;
      }
    }
    #endregion


    #region PasteAdGroups Update SQLCommand
    /// <summary>
    /// Builds or refills the UPDATE for one pasted row and reports through isDirty whether it needs
    /// to run. When isDirty is false, refUpdCommand is left exactly as it was passed in, so the
    /// caller must check isDirty before executing it.
    /// </summary>
    public void SetAdGroupsViaPasteOne_SetupUpdateSQLCommand(bool createNewCmd, Dictionary<string, string> dicClipOneData, List<string> pasteSuccessColList, List<string> pasteErrColList, PasteDirtyInfoForAdGroup pasteDirtyInfo, DataRow row, long srcId, SQLiteConnection conn, ref SQLiteCommand refUpdCommand, out bool isDirty)
    {
      // Values come from a plain DataRow here, unlike the typed row taken by the insert method.
      // They are read before the dirty check because both the comparison and the parameters use
      // them.
      object adGroupName = GetValueForSave(row, "adGroupName");
      object keywordMaxCpc = GetValueForSave(row, "keywordMaxCpc");
      object userStatus = GetValueForSave(row, "userStatus");
      // campaignId is read here even though the clipboard and the success list key this column as
      // campaignName. The campaign is pasted by name and stored by id.
      object campaignId = GetValueForSave(row, "campaignId");
      object bidMultiplier = GetValueForSave(row, "bidMultiplier");
      object trackingUrl = GetValueForSave(row, "trackingUrl");
      object customParameters = GetValueForSave(row, "customParameters");
      object targetAll = GetValueForSave(row, "targetAllDisp");
      object tabletBidMultiplier = GetValueForSave(row, "tabletBidMultiplier");
      object desktopBidMultiplier = GetValueForSave(row, "desktopBidMultiplier");
      object adServingOptimizationStatus = GetValueForSave(row, "adServingOptimizationStatusForAdGroup");
      // labelNames takes part only in the dirty check below. The UPDATE built later has no label
      // column.
      object labelName = GetValueForSave(row, "labelNames");
      // srcId is the AdGroupEntities id that the UPDATE's WHERE id = @id targets.
      object id = srcId;

      // ▼▼▼ 値が全くかわっていなかったら
      if
      (
        pasteDirtyInfo != null
        &&
        (
          !pasteDirtyInfo.IsPasted_adGroupName
          ||
          adGroupName.Equals(pasteDirtyInfo.Src_adGroupName)
          ||
          !pasteSuccessColList.Contains(G.KeyCol_AdGroup.adGroupName)
        )
        &&
        (
          !pasteDirtyInfo.IsPasted_keywordMaxCpc
          ||
          keywordMaxCpc.Equals(pasteDirtyInfo.Src_keywordMaxCpc)
          ||
          !pasteSuccessColList.Contains(G.KeyCol_AdGroup.keywordMaxCpc)
        )
        &&
        (
          !pasteDirtyInfo.IsPasted_userStatus
          ||
          userStatus.Equals(pasteDirtyInfo.Src_userStatus)
          ||
          !pasteSuccessColList.Contains(G.KeyCol_AdGroup.userStatus)
        )
        &&
        (
          !pasteDirtyInfo.IsPasted_campaignName
          ||
          campaignId.Equals(pasteDirtyInfo.Src_campaignId)
          ||
          !pasteSuccessColList.Contains(G.KeyCol_AdGroup.campaignName)
        )
        &&
        (
          !pasteDirtyInfo.IsPasted_bidMultiplier
          ||
          bidMultiplier.Equals(pasteDirtyInfo.Src_bidMultiplier)
          ||
          !pasteSuccessColList.Contains(G.KeyCol_AdGroup.bidMultiplier)
        )
        &&
        (
          !pasteDirtyInfo.IsPasted_trackingURL
          ||
          trackingUrl.Equals(pasteDirtyInfo.Src_trackingURL)
          ||
          !pasteSuccessColList.Contains(G.KeyCol_AdGroup.trackingUrl)
        )
        &&
        (
          !pasteDirtyInfo.IsPasted_customParameters
          ||
          customParameters.Equals(pasteDirtyInfo.Src_customParameters)
          ||
          !pasteSuccessColList.Contains(G.KeyCol_AdGroup.customParameters)
        )
        &&
        (
          !pasteDirtyInfo.IsPasted_targetAllDisp
          ||
          targetAll.Equals(pasteDirtyInfo.Src_targetAll)
          ||
          !pasteSuccessColList.Contains(G.KeyCol_AdGroup.targetAllDisp)
        )
        &&
        (
          !pasteDirtyInfo.IsPasted_tabletBidMultiplier
          ||
          tabletBidMultiplier.Equals(pasteDirtyInfo.Src_tabletBidMultiplier)
          ||
          !pasteSuccessColList.Contains(G.KeyCol_AdGroup.tabletBidMultiplier)
        )
        &&
        (
          !pasteDirtyInfo.IsPasted_desktopBidMultiplier
          ||
          desktopBidMultiplier.Equals(pasteDirtyInfo.Src_desktopBidMultiplier)
          ||
          !pasteSuccessColList.Contains(G.KeyCol_AdGroup.desktopBidMultiplier)
        )
        &&
        (
          !pasteDirtyInfo.IsPasted_adServingOptimizationStatus
          ||
          adServingOptimizationStatus.Equals(pasteDirtyInfo.Src_adServingOptimizationStatus)
          ||
          !pasteSuccessColList.Contains(G.KeyCol_AdGroup.adServingOptimizationStatusForAdGroup)
        )
        &&
        (
          !pasteDirtyInfo.IsPasted_labelNames
          ||
          labelName.Equals(pasteDirtyInfo.Src_labelNames)
          ||
          !pasteSuccessColList.Contains(G.KeyCol_AdGroup.labelNames)
        )
      )
      {
        // The row counts as clean when each column was not pasted, was pasted with the same value
        // as in pasteDirtyInfo, or is missing from pasteSuccessColList. A null pasteDirtyInfo
        // fails the first test, so such a row is always treated as dirty. Example: only
        // keywordMaxCpc is pasted, the success list contains it, and the row value and
        // Src_keywordMaxCpc are both 120. Every clause then holds and the method returns here with
        // isDirty false.
        isDirty = false;
        return;
      }
      // This line is reached when pasteDirtyInfo is null or a pasted, successful column differs
      // from its source value. Equals is called on the row value, so that value must be non-null.
      // Boxed values compare equal only when they have the same runtime type: a boxed int 120 does
      // not equal a boxed long 120, which would mark the row dirty.
      isDirty = true;
      // The SET list is fixed when the command is created. A reused command assumes the clipboard
      // holds the same column keys as on that first call. The refill branch looks parameters up by
      // name and expects each one to already exist.
      if (createNewCmd)
      {
        // If createNewCmd is true on a clean row, the method returns before CreateCommand runs.
        // The caller then has to pass true again on the next dirty row to get a command at all.
        refUpdCommand = conn.CreateCommand();
        // setStatement collects the SET fragments, which are joined with commas. Example: if the
        // clipboard holds only userStatus and keywordMaxCpc, the text becomes SET keywordMaxCpc =
        // CASE ... END , userStatus = CASE ... END , status = @status ,errorBit = '1' WHERE id =
        // @id.
        List<string> setStatement = new List<string>();
        // A SET clause is emitted only for columns present in the clipboard data. Columns that
        // were not pasted are never touched by this UPDATE.
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.adGroupName))
        {
          // Every pasted column goes through CASE on its @SKIP_ flag. A column that was in the
          // clipboard but whose paste failed ('1') keeps its stored value, while the other columns
          // of the same row are still written.
          setStatement.Add(" adGroupName   = CASE WHEN @SKIP_adGroupName   = '1' THEN adGroupName   ELSE ConvertEntityName(@adGroupName) END ");
        }
        // The fragments are added in a fixed order, independent of the clipboard's column order,
        // so for a given set of keys the SQL text is always the same.
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.keywordMaxCpc))
        {
          setStatement.Add(" keywordMaxCpc = CASE WHEN @SKIP_keywordMaxCpc = '1' THEN keywordMaxCpc ELSE @keywordMaxCpc END ");
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.userStatus))
        {
          setStatement.Add(" userStatus    = CASE WHEN @SKIP_userStatus    = '1' THEN userStatus    ELSE @userStatus    END ");
        }
        // The clipboard key is campaignName, but the column written is campaignId, with
        // @SKIP_campaignId as its flag.
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.campaignName))
        {
          setStatement.Add(" campaignId    = CASE WHEN @SKIP_campaignId    = '1' THEN campaignId    ELSE @campaignId    END ");
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.bidMultiplier))
        {
          setStatement.Add(" bidMultiplier = CASE WHEN @SKIP_bidMultiplier = '1' THEN bidMultiplier ELSE @bidMultiplier END ");
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.trackingUrl))
        {
          // The flag is named @SKIP_trackingURL with a capital URL, while the value parameter is
          // @trackingUrl. Both spellings are repeated in the parameter and refill code, so
          // renaming one means changing every occurrence.
          setStatement.Add(" trackingUrl   = CASE WHEN @SKIP_trackingURL   = '1' THEN trackingUrl   ELSE @trackingUrl   END ");
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.customParameters))
        {
          setStatement.Add(" customParameters = CASE WHEN @SKIP_customParameters = '1' THEN customParameters ELSE @customParameters END ");
        }
        // The clipboard key targetAllDisp maps to the column targetAll and to the parameters
        // @targetAll and @SKIP_targetAll.
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.targetAllDisp))
        {
          setStatement.Add(" targetAll    = CASE WHEN @SKIP_targetAll    = '1' THEN targetAll    ELSE @targetAll    END ");
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.tabletBidMultiplier))
        {
          setStatement.Add(" tabletBidMultiplier           = CASE WHEN @SKIP_tabletBidMultiplier         = '1' THEN tabletBidMultiplier         ELSE @tabletBidMultiplier         END ");
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.desktopBidMultiplier))
        {
          setStatement.Add(" desktopBidMultiplier          = CASE WHEN @SKIP_desktopBidMultiplier        = '1' THEN desktopBidMultiplier        ELSE @desktopBidMultiplier        END ");
        }
        // The clipboard key adServingOptimizationStatusForAdGroup writes the table column
        // adServingOptimizationStatus.
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.adServingOptimizationStatusForAdGroup))
        {
          setStatement.Add(" adServingOptimizationStatus = CASE WHEN @SKIP_adServingOptimizationStatus = '1' THEN adServingOptimizationStatus ELSE @adServingOptimizationStatus END ");
        }
        // status is always written, so the list is never empty even when no clipboard column
        // matched. Without it the SQL would read "SET  ,errorBit".
        setStatement.Add(" status = @status");

        // Every executed update marks the row with errorBit '1' and status 1, whichever columns
        // actually changed.
        refUpdCommand.CommandText = "UPDATE AdGroupEntities SET " + string.Join(",", setStatement.ToArray()) + " ,errorBit = '1' WHERE id = @id ";
        // Value parameters are added under the same ContainsKey tests as the SET fragments, so
        // each placeholder in the SQL gets a parameter of the same name. A test added to one of
        // these three lists has to be added to the other two as well.
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.adGroupName))
        {
          refUpdCommand.Parameters.Add(new SQLiteParameter("@adGroupName", adGroupName));
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.keywordMaxCpc))
        {
          refUpdCommand.Parameters.Add(new SQLiteParameter("@keywordMaxCpc", keywordMaxCpc));
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.userStatus))
        {
          refUpdCommand.Parameters.Add(new SQLiteParameter("@userStatus", userStatus));
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.campaignName))
        {
          // @campaignId carries the id read from the row, not the pasted campaign name.
          refUpdCommand.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.bidMultiplier))
        {
          refUpdCommand.Parameters.Add(new SQLiteParameter("@bidMultiplier", bidMultiplier));
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.trackingUrl))
        {
          refUpdCommand.Parameters.Add(new SQLiteParameter("@trackingUrl", trackingUrl));
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.customParameters))
        {
          refUpdCommand.Parameters.Add(new SQLiteParameter("@customParameters", customParameters));
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.targetAllDisp))
        {
          refUpdCommand.Parameters.Add(new SQLiteParameter("@targetAll", targetAll));
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.tabletBidMultiplier))
        {
          refUpdCommand.Parameters.Add(new SQLiteParameter("@tabletBidMultiplier", tabletBidMultiplier));
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.desktopBidMultiplier))
        {
          refUpdCommand.Parameters.Add(new SQLiteParameter("@desktopBidMultiplier", desktopBidMultiplier));
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.adServingOptimizationStatusForAdGroup))
        {
          refUpdCommand.Parameters.Add(new SQLiteParameter("@adServingOptimizationStatus", adServingOptimizationStatus));
        }

        // @status is bound to int 1 on every update, the same value the insert gives a new row.
        refUpdCommand.Parameters.Add(new SQLiteParameter("@status", 1));
        // @id is the only WHERE condition, so each execution changes only rows whose id equals
        // srcId.
        refUpdCommand.Parameters.Add(new SQLiteParameter("@id", id));

        // The SKIP flags are strings "1" and "0" because the SQL compares them against the text
        // literal '1'. A numeric 1 would be compared against text instead.
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.adGroupName))
        {
          // A flag is "1" when its column is absent from pasteSuccessColList. Example: the
          // clipboard holds adGroupName and keywordMaxCpc, and the success list holds only
          // adGroupName. @SKIP_adGroupName is then "0" and the name is replaced, while
          // @SKIP_keywordMaxCpc is "1" and the stored keywordMaxCpc is kept.
          refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_adGroupName", (!pasteSuccessColList.Contains(G.KeyCol_AdGroup.adGroupName) ? "1" : "0")));
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.keywordMaxCpc))
        {
          refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_keywordMaxCpc", (!pasteSuccessColList.Contains(G.KeyCol_AdGroup.keywordMaxCpc) ? "1" : "0")));
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.userStatus))
        {
          refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_userStatus", (!pasteSuccessColList.Contains(G.KeyCol_AdGroup.userStatus) ? "1" : "0")));
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.campaignName))
        {
          // The success list is checked under campaignName, the same key that decided whether the
          // campaignId clause exists.
          refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_campaignId", (!pasteSuccessColList.Contains(G.KeyCol_AdGroup.campaignName) ? "1" : "0")));
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.bidMultiplier))
        {
          refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_bidMultiplier", (!pasteSuccessColList.Contains(G.KeyCol_AdGroup.bidMultiplier) ? "1" : "0")));
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.trackingUrl))
        {
          refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_trackingURL", (!pasteSuccessColList.Contains(G.KeyCol_AdGroup.trackingUrl) ? "1" : "0")));
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.customParameters))
        {
          refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_customParameters", (!pasteSuccessColList.Contains(G.KeyCol_AdGroup.customParameters) ? "1" : "0")));
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.targetAllDisp))
        {
          refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_targetAll", (!pasteSuccessColList.Contains(G.KeyCol_AdGroup.targetAllDisp) ? "1" : "0")));
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.tabletBidMultiplier))
        {
          refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_tabletBidMultiplier", (!pasteSuccessColList.Contains(G.KeyCol_AdGroup.tabletBidMultiplier) ? "1" : "0")));
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.desktopBidMultiplier))
        {
          refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_desktopBidMultiplier", (!pasteSuccessColList.Contains(G.KeyCol_AdGroup.desktopBidMultiplier) ? "1" : "0")));
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.adServingOptimizationStatusForAdGroup))
        {
          refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_adServingOptimizationStatus", (!pasteSuccessColList.Contains(G.KeyCol_AdGroup.adServingOptimizationStatusForAdGroup) ? "1" : "0")));
        }
      }
      else
      {// 値だけ変えて実行（はやーい!
        // A key present at creation but absent from this row's dicClipOneData is not reassigned
        // here. Its parameter keeps the previous row's value, and its SET clause still runs with
        // that value.
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.adGroupName))
        {
          refUpdCommand.Parameters["@adGroupName"].Value = adGroupName;
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.keywordMaxCpc))
        {
          refUpdCommand.Parameters["@keywordMaxCpc"].Value = keywordMaxCpc;
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.userStatus))
        {
          refUpdCommand.Parameters["@userStatus"].Value = userStatus;
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.campaignName))
        {
          // campaignId is refilled from the row's id value, the same way as in the create branch.
          refUpdCommand.Parameters["@campaignId"].Value = campaignId;
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.bidMultiplier))
        {
          refUpdCommand.Parameters["@bidMultiplier"].Value = bidMultiplier;
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.trackingUrl))
        {
          refUpdCommand.Parameters["@trackingUrl"].Value = trackingUrl;
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.customParameters))
        {
          refUpdCommand.Parameters["@customParameters"].Value = customParameters;
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.targetAllDisp))
        {
          refUpdCommand.Parameters["@targetAll"].Value = targetAll;
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.tabletBidMultiplier))
        {
          refUpdCommand.Parameters["@tabletBidMultiplier"].Value = tabletBidMultiplier;
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.desktopBidMultiplier))
        {
          refUpdCommand.Parameters["@desktopBidMultiplier"].Value = desktopBidMultiplier;
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.adServingOptimizationStatusForAdGroup))
        {
          refUpdCommand.Parameters["@adServingOptimizationStatus"].Value = adServingOptimizationStatus;
        }

        // status is reassigned on every call even though it is always 1.
        refUpdCommand.Parameters["@status"].Value = 1;
        // @id must change for each row, or the next execution would update the previous row again.
        refUpdCommand.Parameters["@id"].Value = id;

        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.adGroupName))
        {
          // The SKIP flags are recomputed for each row, because which columns failed can differ
          // from row to row.
          refUpdCommand.Parameters["@SKIP_adGroupName"].Value = (!pasteSuccessColList.Contains(G.KeyCol_AdGroup.adGroupName) ? "1" : "0");
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.keywordMaxCpc))
        {
          refUpdCommand.Parameters["@SKIP_keywordMaxCpc"].Value = (!pasteSuccessColList.Contains(G.KeyCol_AdGroup.keywordMaxCpc) ? "1" : "0");
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.userStatus))
        {
          refUpdCommand.Parameters["@SKIP_userStatus"].Value = (!pasteSuccessColList.Contains(G.KeyCol_AdGroup.userStatus) ? "1" : "0");
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.campaignName))
        {
          // As in the create branch, the campaign flag is looked up under campaignName in the
          // success list but bound to @SKIP_campaignId.
          refUpdCommand.Parameters["@SKIP_campaignId"].Value = (!pasteSuccessColList.Contains(G.KeyCol_AdGroup.campaignName) ? "1" : "0");
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.bidMultiplier))
        {
          refUpdCommand.Parameters["@SKIP_bidMultiplier"].Value = (!pasteSuccessColList.Contains(G.KeyCol_AdGroup.bidMultiplier) ? "1" : "0");
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.trackingUrl))
        {
          refUpdCommand.Parameters["@SKIP_trackingURL"].Value = (!pasteSuccessColList.Contains(G.KeyCol_AdGroup.trackingUrl) ? "1" : "0");
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.customParameters))
        {
          refUpdCommand.Parameters["@SKIP_customParameters"].Value = (!pasteSuccessColList.Contains(G.KeyCol_AdGroup.customParameters) ? "1" : "0");
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.targetAllDisp))
        {
          // @SKIP_targetAll is tested against targetAllDisp in the success list, which is the grid
          // key for this column.
          refUpdCommand.Parameters["@SKIP_targetAll"].Value = (!pasteSuccessColList.Contains(G.KeyCol_AdGroup.targetAllDisp) ? "1" : "0");
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.tabletBidMultiplier))
        {
          refUpdCommand.Parameters["@SKIP_tabletBidMultiplier"].Value = (!pasteSuccessColList.Contains(G.KeyCol_AdGroup.tabletBidMultiplier) ? "1" : "0");
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.desktopBidMultiplier))
        {
          refUpdCommand.Parameters["@SKIP_desktopBidMultiplier"].Value = (!pasteSuccessColList.Contains(G.KeyCol_AdGroup.desktopBidMultiplier) ? "1" : "0");
        }
        if (dicClipOneData.ContainsKey(G.KeyCol_AdGroup.adServingOptimizationStatusForAdGroup))
        {
          refUpdCommand.Parameters["@SKIP_adServingOptimizationStatus"].Value = (!pasteSuccessColList.Contains(G.KeyCol_AdGroup.adServingOptimizationStatusForAdGroup) ? "1" : "0");
        }
      }
    }
    #endregion


    #endregion
  }
}
