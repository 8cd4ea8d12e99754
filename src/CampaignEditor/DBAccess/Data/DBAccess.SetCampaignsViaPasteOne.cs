/*
 * Builds and reuses the three SQLite commands used when pasting one campaign row: an INSERT into
 * CampaignEntities, a copy of an existing row into CampaignEntitiesUndo, and a DELETE from
 * CampaignEntitiesRedo. Every method follows the same pattern. On the first call createNewCmd is
 * true, and the command is created on conn with its SQL text and named parameters. On later calls
 * only the parameter values are replaced on the command passed by ref. The commands go back to the
 * caller through the ref arguments and are neither executed nor disposed here, so the caller runs
 * them and owns their lifetime.
 */
using System;

using System.Data.SQLite;

using Dapper;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess : SSDbConnection
    {
        /// <summary>
        /// Prepares the INSERT that adds one pasted campaign row. With createNewCmd set, it builds
        /// the command and its parameters on conn. Otherwise it only rebinds the values on the
        /// command passed in, so the same prepared command can be reused across rows. A reused
        /// command must have been built by this method, because the rebind looks up every parameter
        /// by name.
        /// </summary>
        public void SetCampaignsViaPasteOne_SetupInsertSQLCommand(bool                         createNewCmd,
                                                                  string                       bizId,
                                                                  GridDataSet.CampaignViewEntitiesRow   row,
                                                                  long                               campaignIdMin,
                                                                  SQLiteConnection  conn,
                                                                  ref SQLiteCommand refInsCommand)
        {
            // Each value comes from GetValueForSave using the grid column key, and whatever it
            // returns, including null, is bound unchanged. Holding the values as object lets them
            // go straight into SQLiteParameter values with no per-type handling.
            object accountId             = GetValueForSave(row, "accountId");
            // The campaign ID always comes from campaignIdMin and never from the row. The caller
            // decides which ID each pasted row gets.
            object campaignId            = campaignIdMin;
            // campaignName is not stored raw. The SQL passes it through
            // ConvertEntityName(@campaignName), which is not a built-in SQLite function, so it
            // must be available on conn or SQLite rejects the INSERT.
            object campaignName          = GetValueForSave(row, "campaignName");
            object userStatus            = GetValueForSave(row, "userStatus");
            // startDate, endDate and period are bound exactly as read. No date parsing or range
            // check happens here, so any format problem surfaces only in the database or in later
            // checks.
            object startDate             = GetValueForSave(row, "startDate");
            object endDate               = GetValueForSave(row, "endDate");
            object period                = GetValueForSave(row, "period");
            object amount                = GetValueForSave(row, "amount");
            object deliveryMethod        = GetValueForSave(row, "deliveryMethod");
            object biddingStrategyType    = GetValueForSave(row, "biddingStrategyType");
            object bidCeiling            = GetValueForSave(row, "bidCeiling");
            // The grid column names differ from the database column names here.
            // includedProvincesType feeds positiveGeoTargetType and excludedProvincesType feeds
            // negativeGeoTargetType.
            object positiveGeoTargetType = GetValueForSave(row, "includedProvincesType");
            // Only the grid key differs from the database column. The value itself is passed
            // through untouched, the same as every other column.
            object negativeGeoTargetType = GetValueForSave(row, "excludedProvincesType");
            // A pasted row is always marked as IMPORTED in both shape and status, whatever the row
            // holds.
            object shape = (int)EditedType.IMPORTED;
            // Because shape and status are computed from the enum and not from the row, pasting
            // the same row twice yields two rows with identical shape and status.
            object status = (int)EditedType.IMPORTED;
            object platformTargetId      = GetValueForSave(row, "platformTargetId");
            object bidMultiplier         = GetValueForSave(row, "bidMultiplier");
            object networkTargetId       = GetValueForSave(row, "networkTargetId");
            object networkCoverageType   = GetValueForSave(row, "networkCoverageType");
            // Three values come from display columns, campaignTypeDisp, appStoreDisp and
            // targetAllDisp, and are stored under the plain database names campaignType, appStore
            // and targetAll.
            object campaignType          = GetValueForSave(row, "campaignTypeDisp");
            
            // ここから先は可変
            object appStore              = GetValueForSave(row, "appStoreDisp");
            // appId, campaignTrackId, trackingUrl and customParameters are copied as they are. The
            // two review columns that sit beside them in the table are always inserted as NULL,
            // whatever these values hold.
            object appId                 = GetValueForSave(row, "appId");
            object campaignTrackId       = GetValueForSave(row, "campaignTrackId" );
            object trackingUrl           = GetValueForSave(row, "trackingUrl" );
            object customParameters      = GetValueForSave(row, "customParameters" );
            // biddingStrategyId and urlApprovalStatus are read in the opposite order from their
            // placement in the SQL. Parameters are matched by name, so the order of these reads
            // does not matter.
            object biddingStrategyId = GetValueForSave(row, "biddingStrategyId");
            object urlApprovalStatus = GetValueForSave(row, "urlApprovalStatus");
            object tabletBidMultiplier = GetValueForSave(row, "tabletBidMultiplier");
            object desktopBidMultiplier = GetValueForSave(row, "desktopBidMultiplier");
            object targetAll = GetValueForSave(row, "targetAllDisp");
            object pageFeedIds = GetValueForSave(row, "pageFeedIds");
            object standardBidCeiling = GetValueForSave(row, "standardBidCeiling");
            object targetCpa = GetValueForSave(row, "targetCpa");
            // targetCpa and targetRoas are the last values read. Like the rest, they are bound
            // only through the @targetCpa and @targetRoas parameters below.
            object targetRoas = GetValueForSave(row, "targetRoas");

            // Every value is read above before this branch, so a new command and a rebound one
            // receive identical values.
            if (createNewCmd)
            {
                // The new command replaces whatever refInsCommand held before, and an earlier
                // command is not disposed here. The command is tied to conn, so it can run only
                // while that connection stays open.
                refInsCommand = conn.CreateCommand();
                // The column list and the VALUES list must stay in the same order and have the
                // same length. Columns that take a literal NULL here (settings, optInBool, dlDate,
                // reflectedDate, dlBiddingStrategyType and the two review columns) have no
                // parameter. errorBit is built into the SQL text as the not-yet-checked result, so
                // it also has no parameter.
                refInsCommand.CommandText = "INSERT INTO CampaignEntities" +
                                            " ( " +
                                            "   accountId " +
                                            " , campaignId " +
                                            " , campaignName " +
                                            " , userStatus " +
                                            " , startDate " +
                                            " , endDate " +
                                            " , period " +
                                            " , amount " +
                                            " , deliveryMethod " +
                                            " , biddingStrategyType " +
                                            " , bidCeiling " +
                                            " , settings " +
                                            " , positiveGeoTargetType " +
                                            " , negativeGeoTargetType " +
                                            " , optInBool " +
                                            " , dlDate " +
                                            " , shape " +
                                            " , status " +
                                            " , reflectedDate " +
                                            " , platformTargetId " +
                                            " , bidMultiplier " +
                                            " , networkTargetId " +
                                            " , networkCoverageType " +
                                            " , campaignType " +
                                            " , appStore " +
                                            " , appId " +
                                            " , campaignTrackId " +
                                            " , trackingUrl " +
                                            " , customParameters " +
                                            " , urlApprovalStatus " +
                                            " , biddingStrategyId " +
                                            " , dlBiddingStrategyType " +
                                            " , reviewTrackingUrl " +
                                            " , reviewCustomParameters " +
                                            " , tabletBidMultiplier " +
                                            " , desktopBidMultiplier " +
                                            " , targetAll " +
                                            " , pageFeedIds " +
                                            " , standardBidCeiling " +
                                            " , targetCpa " +
                                            " , targetRoas " +
                                            " , errorBit" +
                                            " )  VALUES  " +
                                            " ( " +
                                            "   @accountId " +
                                            " , @campaignId " +
                                            " , ConvertEntityName(@campaignName) " +
                                            " , @userStatus " +
                                            " , @startDate " +
                                            " , @endDate " +
                                            " , @period " +
                                            " , @amount " +
                                            " , @deliveryMethod " +
                                            " , @biddingStrategyType " +
                                            " , @bidCeiling " +
                                            " , NULL " +
                                            " , @positiveGeoTargetType " +
                                            " , @negativeGeoTargetType " +
                                            " , NULL " +
                                            " , NULL " +
                                            " , @shape " +
                                            " , @status " +
                                            " , NULL " +
                                            " , @platformTargetId " +
                                            " , @bidMultiplier " +
                                            " , @networkTargetId " +
                                            " , @networkCoverageType " +
                                            " , @campaignType " +
                                            " , @appStore " +
                                            " , @appId " +
                                            " , @campaignTrackId " +
                                            " , @trackingUrl " +
                                            " , @customParameters " +
                                            " , @urlApprovalStatus " +
                                            " , @biddingStrategyId " +
                                            " , NULL " +
                                            " , NULL " +
                                            " , NULL " +
                                            " , @tabletBidMultiplier " +
                                            " , @desktopBidMultiplier " +
                                            " , @targetAll " +
                                            " , @pageFeedIds " +
                                            " , @standardBidCeiling " +
                                            " , @targetCpa " +
                                            " , @targetRoas " +
                                            " , " + (int)CheckResult.Type.INVALID_NOT_SEARCHED + " " +
                                            " ) ";

                // Each name must match a placeholder in CommandText. The rebind branch below reads
                // them back by these same names.
                refInsCommand.Parameters.Add(new SQLiteParameter("@accountId"            , accountId             ));
                // With campaignIdMin = 100, @campaignId binds the boxed long 100. The inserted
                // row's campaignId is then 100, even if the pasted grid row showed a different ID.
                refInsCommand.Parameters.Add(new SQLiteParameter("@campaignId"           , campaignId            ));
                // This binds the unconverted name. ConvertEntityName runs inside SQLite when the
                // command executes, not here.
                refInsCommand.Parameters.Add(new SQLiteParameter("@campaignName"         , campaignName          ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@userStatus"           , userStatus            ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@startDate"            , startDate             ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@endDate"              , endDate               ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@period"               , period                ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@amount"               , amount                ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@deliveryMethod"       , deliveryMethod        ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@biddingStrategyType"  , biddingStrategyType   ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@bidCeiling"           , bidCeiling            ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@positiveGeoTargetType", positiveGeoTargetType ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@negativeGeoTargetType", negativeGeoTargetType ));
                // @shape and @status bind the int value of EditedType.IMPORTED, not the enum, so
                // both columns store a plain number.
                refInsCommand.Parameters.Add(new SQLiteParameter("@shape"                , shape                 ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@status"               , status                ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@platformTargetId"     , platformTargetId      ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@bidMultiplier"        , bidMultiplier         ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@networkTargetId"      , networkTargetId       ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@networkCoverageType"  , networkCoverageType   ));
                // @campaignType, @appStore and @targetAll receive the values read from the display
                // columns, so whatever those columns hold is what the database stores.
                refInsCommand.Parameters.Add(new SQLiteParameter("@campaignType"         , campaignType          ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@appStore"             , appStore              ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@appId"                , appId                 ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@campaignTrackId"      , campaignTrackId       ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@trackingUrl"          , trackingUrl           ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@customParameters"     , customParameters      ));
                // Extra spaces inside the name string would break the match with the placeholder.
                // The rebind below uses the same exact text.
                refInsCommand.Parameters.Add(new SQLiteParameter("@urlApprovalStatus"     , urlApprovalStatus     ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@biddingStrategyId"    , biddingStrategyId     ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@tabletBidMultiplier"   , tabletBidMultiplier   ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@desktopBidMultiplier"  , desktopBidMultiplier  ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@targetAll"             , targetAll             ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@pageFeedIds"           , pageFeedIds           ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@standardBidCeiling"    , standardBidCeiling    ));
                refInsCommand.Parameters.Add(new SQLiteParameter("@targetCpa" , targetCpa ));
                // This is the last parameter added. Thirty-four parameters are added in all, one
                // for each named placeholder in CommandText, and the rebind branch sets the same
                // thirty-four.
                refInsCommand.Parameters.Add(new SQLiteParameter("@targetRoas", targetRoas));
            }
            else
            {
                // The rebind path assigns every parameter again, so no value from the previous row
                // carries over. Looking up a name that was never added throws, which is why a
                // reused command must come from the branch above. The SQL text is not rebuilt, so
                // the errorBit literal and the NULL columns stay as first built.
                refInsCommand.Parameters["@accountId"            ].Value = accountId             ;
                // campaignIdMin is rebound on every call, so the caller must pass a new value for
                // each row if each inserted row needs its own campaignId.
                refInsCommand.Parameters["@campaignId"           ].Value = campaignId            ;
                refInsCommand.Parameters["@campaignName"         ].Value = campaignName          ;
                refInsCommand.Parameters["@userStatus"           ].Value = userStatus            ;
                refInsCommand.Parameters["@startDate"            ].Value = startDate             ;
                refInsCommand.Parameters["@endDate"              ].Value = endDate               ;
                refInsCommand.Parameters["@period"               ].Value = period                ;
                refInsCommand.Parameters["@amount"               ].Value = amount                ;
                refInsCommand.Parameters["@deliveryMethod"       ].Value = deliveryMethod        ;
                refInsCommand.Parameters["@biddingStrategyType"  ].Value = biddingStrategyType   ;
                refInsCommand.Parameters["@bidCeiling"           ].Value = bidCeiling            ;
                refInsCommand.Parameters["@positiveGeoTargetType"].Value = positiveGeoTargetType ;
                refInsCommand.Parameters["@negativeGeoTargetType"].Value = negativeGeoTargetType ;
                // shape and status are rebound to the same IMPORTED value on every row, so this
                // rebind only keeps the pattern uniform.
                refInsCommand.Parameters["@shape"                ].Value = shape                 ;
                refInsCommand.Parameters["@status"               ].Value = status                ;
                refInsCommand.Parameters["@platformTargetId"     ].Value = platformTargetId      ;
                refInsCommand.Parameters["@bidMultiplier"        ].Value = bidMultiplier         ;
                refInsCommand.Parameters["@networkTargetId"      ].Value = networkTargetId       ;
                refInsCommand.Parameters["@networkCoverageType"  ].Value = networkCoverageType   ;
                refInsCommand.Parameters["@campaignType"         ].Value = campaignType          ;
                refInsCommand.Parameters["@appStore"             ].Value = appStore              ;
                refInsCommand.Parameters["@appId"                ].Value = appId                 ;
                refInsCommand.Parameters["@campaignTrackId"      ].Value = campaignTrackId        ;
                refInsCommand.Parameters["@trackingUrl"          ].Value = trackingUrl           ;
                refInsCommand.Parameters["@customParameters"     ].Value = customParameters      ;
                refInsCommand.Parameters["@urlApprovalStatus"     ].Value = urlApprovalStatus      ;
                refInsCommand.Parameters["@biddingStrategyId"    ].Value = biddingStrategyId     ;
                refInsCommand.Parameters["@tabletBidMultiplier"   ].Value = tabletBidMultiplier   ;
                refInsCommand.Parameters["@desktopBidMultiplier"  ].Value = desktopBidMultiplier  ;
                refInsCommand.Parameters["@targetAll"             ].Value = targetAll             ;
                refInsCommand.Parameters["@pageFeedIds"           ].Value = pageFeedIds           ;
                refInsCommand.Parameters["@standardBidCeiling"    ].Value = standardBidCeiling    ;
                refInsCommand.Parameters["@targetCpa"             ].Value = targetCpa             ;
                // After this line the reused command holds only this row's values and is ready to
                // execute again.
                refInsCommand.Parameters["@targetRoas"            ].Value = targetRoas            ;
            }
        }

        /// <summary>
        /// Prepares the command that snapshots one CampaignEntities row into CampaignEntitiesUndo
        /// under undoSaveId, using the same create-or-rebind pattern as the INSERT above.
        /// editedRowId is matched against the id column, not campaignId. The caller must run this
        /// before changing or removing that row, because the SELECT copies the row as it stands
        /// when the command executes.
        /// </summary>
        public void SetCampaignsViaPasteOne_SetupInsertUndoSQLCommand(bool        createNewCmd,
                                                                      long        undoSaveId,
                                                                      long        editedRowId,
                                                                      SQLiteConnection conn,
                                                                      ref SQLiteCommand refInsUndoCommand)
        {
            // Both longs are boxed once here, so the same objects feed either branch below.
            object saveId        = undoSaveId;
            object srcId        = editedRowId;

            if (createNewCmd)
            {
                // The previous undo command held in refInsUndoCommand is replaced and not
                // disposed. The new command belongs to conn.
                refInsUndoCommand = conn.CreateCommand();
                // INSERT ... SELECT has no column list, so this SELECT list must match the exact
                // column count and order of CampaignEntitiesUndo, with saveId first. Adding a
                // column to either table means updating this list. If no row matches @id, nothing
                // is copied and no error is raised.
                refInsUndoCommand.CommandText = "INSERT INTO CampaignEntitiesUndo" +
                                                " SELECT " +
                                                "  @saveId" +
                                                " , [id]" +
                                                " , [accountId]" +
                                                " , [campaignId]" +
                                                " , [campaignName]" +
                                                " , [userStatus]" +
                                                " , [startDate]" +
                                                " , [endDate]" +
                                                " , [period]" +
                                                " , [amount]" +
                                                " , [deliveryMethod]" +
                                                " , [biddingStrategyType]" +
                                                " , [bidCeiling]" +
                                                " , [adServingOptimizationStatus]" +
                                                " , [settings]" +
                                                " , [positiveGeoTargetType]" +
                                                " , [negativeGeoTargetType]" +
                                                " , [optInBool]" +
                                                " , [dlDate]" +
                                                " , [shape]" +
                                                " , [status]" +
                                                " , [reflectedDate]" +
                                                " , [dlStartDate]" +
                                                " , [servingStatus]" +
                                                " , [dlEndDate]" +
                                                " , [errorColumnInfo]" +
                                                " , [platformTargetId] " +
                                                " , [bidMultiplier] " +
                                                " , [networkTargetId] " +
                                                " , [networkCoverageType] " +
                                                " , [errorBit]" +
                                                " , [campaignType]" +
                                                " , [appStore]" +
                                                " , [appId]" +
                                                " , [campaignTrackId]" +
                                                " , [trackingUrl]" +
                                                " , [customParameters]" +
                                                " , [urlApprovalStatus]" +
                                                " , [disapprovalReasonCodes]" +
                                                " , [biddingStrategyId]" +
                                                " , [dlBiddingStrategyType]" +
                                                " , [reviewTrackingUrl]" +
                                                " , [reviewCustomParameters]" +
                                                " , [tabletBidMultiplier] " +
                                                " , [desktopBidMultiplier] " +
                                                " , [targetAll] " +
                                                " , [pageFeedIds] " +
                                                " , [standardBidCeiling] " +
                                                " , [targetCpa] " +
                                                " , [targetRoas] " +
                                                " FROM CampaignEntities" +
                                                " WHERE id = @id";

                // @saveId appears in the SELECT list as a constant. Every row copied by one
                // execution therefore carries the saveId given for this call, for example 7 when
                // undoSaveId is 7.
                refInsUndoCommand.Parameters.Add(new SQLiteParameter("@saveId", saveId));
                refInsUndoCommand.Parameters.Add(new SQLiteParameter("@id", srcId));
            }
            else
            {
                // Only the two values change between calls. The SQL text and its column list stay
                // as they were first built.
                refInsUndoCommand.Parameters["@saveId"].Value = saveId;
                refInsUndoCommand.Parameters["@id"].Value = srcId;
            }
        }
        /// <summary>
        /// Prepares a DELETE that removes the CampaignEntitiesRedo entry whose id equals srcId,
        /// using the same create-or-rebind pattern. Deleting an id that is not present changes no
        /// rows and raises no error.
        /// </summary>
        public void SetCampaignsViaPasteOne_SetupDeleteRedoSQLCommand(bool                createNewCmd,
                                                                      long                srcId,
                                                                      SQLiteConnection conn,
                                                                      ref SQLiteCommand refDeleteRedoCommand)
        {
            if (createNewCmd)
            {
                // The new command replaces whatever refDeleteRedoCommand held before and is tied
                // to conn, like the other two commands.
                refDeleteRedoCommand = conn.CreateCommand();
                refDeleteRedoCommand.CommandText = "DELETE FROM CampaignEntitiesRedo" +
                                                   " WHERE id = @id";

                // This is the only parameter. The rebind branch looks it up by the same name, so a
                // reused command must come from this branch.
                refDeleteRedoCommand.Parameters.Add(new SQLiteParameter("@id", srcId));
            }
            else
            {
                // Reusing the command changes only which id is deleted. The table and condition
                // stay fixed.
                refDeleteRedoCommand.Parameters["@id"].Value = srcId;
            }

        }
    }
}
