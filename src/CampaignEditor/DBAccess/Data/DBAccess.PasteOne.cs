/*
 * Builds or refreshes three reusable SQLite commands for pasting one ad row: an insert into
 * AdGroupAdEntities, a copy of an existing row into AdGroupAdEntitiesUndo, and a delete from
 * AdGroupAdEntitiesRedo. Each method follows the same pattern. When createNewCmd is true, it
 * creates the command on conn, stores it through the ref argument and adds its named parameters.
 * Otherwise it only overwrites the values of the parameters already on that command. A caller
 * therefore passes true on the first call for each command and reuses the same command object
 * afterward. None of these methods executes a command; running it is left to the caller.
 */
using System.Data.SQLite;
using System.Data.SqlClient;
using CampaignEditor.BrameRia;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess
    {
        /// <summary>
        /// Prepares an insert of one ad row taken from a GridDataSet row. The adId comes from the
        /// adGroupAdIdMin argument rather than from the row. Every other bound value comes from the
        /// row through GetValueForSave, apart from the fixed shape and status.
        /// </summary>
        public void SetAdGroupAdsViaPasteOne_SetupInsertSQLCommand(bool createNewCmd, string bizId, GridDataSet.AdGroupAdEntitiesRow row,
            long adGroupAdIdMin, SQLiteConnection conn, ref SQLiteCommand refInsCommand)
        {
            var vsp_accountId = GetValueForSave(row, "accountId");
            var vsp_campaignId = GetValueForSave(row, "campaignId");
            var vsp_adGroupId = GetValueForSave(row, "adGroupId");
            // The new row's adId is exactly the caller-supplied number. For example, passing 1000
            // inserts adId 1000, whatever adId the source row held.
            var vsp_adId = adGroupAdIdMin;
            var vsp_adName = GetValueForSave(row, "adName");
            var vsp_userStatus = GetValueForSave(row, "userStatus");
            var vsp_approvalStatus = GetValueForSave(row, "approvalStatus");
            var vsp_type = GetValueForSave(row, "type");
            var vsp_url = GetValueForSave(row, "url");
            var vsp_displayUrl = GetValueForSave(row, "displayUrl");
            var vsp_path1 = GetValueForSave(row, "path1");
            var vsp_path2 = GetValueForSave(row, "path2");
            var vsp_headline = GetValueForSave(row, "headline");
            var vsp_headline1 = GetValueForSave(row, "headline1");
            var vsp_headline2 = GetValueForSave(row, "headline2");
            var vsp_description1 = GetValueForSave(row, "description1");
            var vsp_description2 = GetValueForSave(row, "description2");
            var vsp_description = GetValueForSave(row, "description");
            // The devicePreference column is filled from the row's "devicePreferenceDisp" column;
            // the row has no devicePreference column that is read here.
            var vsp_devicePreference = GetValueForSave(row, "devicePreferenceDisp");
            // Shape and status are bound as the constant 1 for every pasted ad, ignoring any
            // values in the source row.
            var vsp_shape = 1;
            var vsp_status = 1;
            var vsp_appStore = GetValueForSave(row, "appStore");
            var vsp_appId = GetValueForSave(row, "appId");
            var vsp_adTrackId = GetValueForSave(row, "adTrackId");
            var vsp_advancedUrl = GetValueForSave(row, "advancedUrl");
            var vsp_advancedMobileUrl = GetValueForSave(row, "advancedMobileUrl");
            var vsp_trackingUrl = GetValueForSave(row, "trackingUrl");
            var vsp_customParameters = GetValueForSave(row, "customParameters");

            // The statement calls ConvertEntityName and ConvertDisplayItem, which are not built-in
            // SQLite functions. Executing it therefore needs them defined on the connection.
            // errorBit is written as the literal 1 through string concatenation.
            // disapprovalReasonCodes, dlDate, reflectedDate, advanced, trademarkStatus and
            // invalidedTrademarks are always NULL. Each placeholder must have a matching parameter
            // below, because the else branch looks parameters up by name.
            var TMP_SQL_define_command = "INSERT INTO AdGroupAdEntities (   accountId , campaignId , adGroupId , adId , adTrackId , adName , userStatus , approvalStatus , type , url , displayUrl , headline , description1 , description2 , devicePreference , disapprovalReasonCodes , dlDate , shape , status , reflectedDate , appStore , appId , advancedUrl , advancedMobileUrl , trackingUrl , customParameters , advanced , errorBit , headline1 , headline2 , description , path1 , path2 , trademarkStatus , invalidedTrademarks )  VALUES  (   @accountId , @campaignId , @adGroupId , @adId , @adTrackId , ConvertEntityName(@adName) , @userStatus , @approvalStatus , @type , @url , @displayUrl , ConvertDisplayItem(@headline) , ConvertDisplayItem(@description1) , ConvertDisplayItem(@description2) , @devicePreference , NULL , NULL , @shape , @status , NULL , @appStore , @appId , @advancedUrl , @advancedMobileUrl , @trackingUrl , @customParameters , NULL , " + 1 + " , ConvertDisplayItem(@headline1) , ConvertDisplayItem(@headline2) , ConvertDisplayItem(@description) , @path1 , @path2 , NULL , NULL ) ";
            if (createNewCmd)
            {
                // The new command is handed back through refInsCommand, so the caller holds it and
                // passes it in again, with createNewCmd false, for later rows.
                refInsCommand = conn.CreateCommand();
                refInsCommand.CommandText = TMP_SQL_define_command;
                refInsCommand.Parameters.Add(new SQLiteParameter("@accountId", vsp_accountId));
                refInsCommand.Parameters.Add(new SQLiteParameter("@campaignId", vsp_campaignId));
                refInsCommand.Parameters.Add(new SQLiteParameter("@adGroupId", vsp_adGroupId));
                refInsCommand.Parameters.Add(new SQLiteParameter("@adId", vsp_adId));
                refInsCommand.Parameters.Add(new SQLiteParameter("@adTrackId", vsp_adTrackId));
                refInsCommand.Parameters.Add(new SQLiteParameter("@adName", vsp_adName));
                refInsCommand.Parameters.Add(new SQLiteParameter("@userStatus", vsp_userStatus));
                refInsCommand.Parameters.Add(new SQLiteParameter("@approvalStatus", vsp_approvalStatus));
                refInsCommand.Parameters.Add(new SQLiteParameter("@type", vsp_type));
                refInsCommand.Parameters.Add(new SQLiteParameter("@url", vsp_url));
                refInsCommand.Parameters.Add(new SQLiteParameter("@displayUrl", vsp_displayUrl));
                refInsCommand.Parameters.Add(new SQLiteParameter("@headline", vsp_headline));
                refInsCommand.Parameters.Add(new SQLiteParameter("@description1", vsp_description1));
                refInsCommand.Parameters.Add(new SQLiteParameter("@description2", vsp_description2));
                refInsCommand.Parameters.Add(new SQLiteParameter("@devicePreference", vsp_devicePreference));
                refInsCommand.Parameters.Add(new SQLiteParameter("@shape", vsp_shape));
                refInsCommand.Parameters.Add(new SQLiteParameter("@status", vsp_status));
                refInsCommand.Parameters.Add(new SQLiteParameter("@appStore", vsp_appStore));
                refInsCommand.Parameters.Add(new SQLiteParameter("@appId", vsp_appId));
                refInsCommand.Parameters.Add(new SQLiteParameter("@advancedUrl", vsp_advancedUrl));
                refInsCommand.Parameters.Add(new SQLiteParameter("@advancedMobileUrl", vsp_advancedMobileUrl));
                refInsCommand.Parameters.Add(new SQLiteParameter("@trackingUrl", vsp_trackingUrl));
                refInsCommand.Parameters.Add(new SQLiteParameter("@customParameters", vsp_customParameters));
                refInsCommand.Parameters.Add(new SQLiteParameter("@headline1", vsp_headline1));
                refInsCommand.Parameters.Add(new SQLiteParameter("@headline2", vsp_headline2));
                refInsCommand.Parameters.Add(new SQLiteParameter("@description", vsp_description));
                refInsCommand.Parameters.Add(new SQLiteParameter("@path1", vsp_path1));
                refInsCommand.Parameters.Add(new SQLiteParameter("@path2", vsp_path2));
            }
            else
            {
                // This branch relies on refInsCommand being a command built by an earlier call
                // with createNewCmd true. Only such a command carries every named parameter that
                // these lookups need. The SQL text is left unchanged, and only the bound values
                // switch to the current row.
                refInsCommand.Parameters["@accountId"].Value = vsp_accountId;
                refInsCommand.Parameters["@campaignId"].Value = vsp_campaignId;
                refInsCommand.Parameters["@adGroupId"].Value = vsp_adGroupId;
                refInsCommand.Parameters["@adId"].Value = vsp_adId;
                refInsCommand.Parameters["@adTrackId"].Value = vsp_adTrackId;
                refInsCommand.Parameters["@adName"].Value = vsp_adName;
                refInsCommand.Parameters["@userStatus"].Value = vsp_userStatus;
                refInsCommand.Parameters["@approvalStatus"].Value = vsp_approvalStatus;
                refInsCommand.Parameters["@type"].Value = vsp_type;
                refInsCommand.Parameters["@url"].Value = vsp_url;
                refInsCommand.Parameters["@displayUrl"].Value = vsp_displayUrl;
                refInsCommand.Parameters["@headline"].Value = vsp_headline;
                refInsCommand.Parameters["@description1"].Value = vsp_description1;
                refInsCommand.Parameters["@description2"].Value = vsp_description2;
                refInsCommand.Parameters["@devicePreference"].Value = vsp_devicePreference;
                refInsCommand.Parameters["@shape"].Value = vsp_shape;
                refInsCommand.Parameters["@status"].Value = vsp_status;
                refInsCommand.Parameters["@appStore"].Value = vsp_appStore;
                refInsCommand.Parameters["@appId"].Value = vsp_appId;
                refInsCommand.Parameters["@advancedUrl"].Value = vsp_advancedUrl;
                refInsCommand.Parameters["@advancedMobileUrl"].Value = vsp_advancedMobileUrl;
                refInsCommand.Parameters["@trackingUrl"].Value = vsp_trackingUrl;
                refInsCommand.Parameters["@customParameters"].Value = vsp_customParameters;
                refInsCommand.Parameters["@headline1"].Value = vsp_headline1;
                refInsCommand.Parameters["@headline2"].Value = vsp_headline2;
                refInsCommand.Parameters["@description"].Value = vsp_description;
                refInsCommand.Parameters["@path1"].Value = vsp_path1;
                refInsCommand.Parameters["@path2"].Value = vsp_path2;
            }
        }

        /// <summary>
        /// Prepares a command that snapshots the current state of one AdGroupAdEntities row into
        /// the undo table. The copy is tagged with undoSaveId so the snapshot can be tied to a
        /// save.
        /// </summary>
        public void SetAdGroupAdsViaPasteOne_SetupInsertUndoSQLCommand(bool createNewCmd, long undoSaveId, long editedRowId,
SQLiteConnection conn, ref SQLiteCommand refInsUndoCommand)
        {
            // The INSERT has no column list, so this SELECT's order must match
            // AdGroupAdEntitiesUndo's column order exactly, with saveId first and id second.
            // Adding or reordering a column in either table requires changing this list. Some
            // copied columns, such as markupLanguages, mobileCarriers and errorColumnInfo, are not
            // set by the paste insert. They are copied only so the snapshot is complete. If no row
            // has the given id, the statement inserts zero rows.
            var TMP_SQL_INSERT_UNDO_COMMAND = @"INSERT INTO AdGroupAdEntitiesUndo SELECT 
  @saveId 
, [id]
, [accountId]
, [campaignId]
, [adGroupId]
, [adId]
, [adTrackId]
, [adName]
, [userStatus]
, [approvalStatus]
, [type]
, [url]
, [displayUrl]
, [headline]
, [description1]
, [description2]
, [markupLanguages]
, [mobileCarriers]
, [devicePreference]
, [disapprovalReasonCodes]
, [dlDate]
, [shape]
, [status]
, [reflectedDate]
, [appStore]
, [appId]
, [errorColumnInfo]
, [errorbit]
, [advancedUrl] 
, [advancedMobileUrl] 
, [trackingUrl] 
, [customParameters] 
, [advanced] 
, [headline1]
, [headline2]
, [description]
, [path1]
, [path2]
, [trademarkStatus]
, [invalidedTrademarks]
FROM AdGroupAdEntities WHERE id = @id";

            // Every row copied by one execution gets this same saveId value. The id parameter
            // selects which live row is copied.
            var vsp_saveId = undoSaveId;
            var vsp_id = editedRowId;

            if (createNewCmd)
            {
                // A freshly created command gets both parameters added here. The else branch below
                // only refreshes their values, so it needs a command produced by this branch
                // earlier.
                refInsUndoCommand = conn.CreateCommand();
                refInsUndoCommand.CommandText = TMP_SQL_INSERT_UNDO_COMMAND;
                refInsUndoCommand.Parameters.Add(new SQLiteParameter("@saveId", vsp_saveId));
                refInsUndoCommand.Parameters.Add(new SQLiteParameter("@id", vsp_id));

            }
            else
            {
                refInsUndoCommand.Parameters["@saveId"].Value = vsp_saveId;
                refInsUndoCommand.Parameters["@id"].Value = vsp_id;
            }

        }

        /// <summary>
        /// Prepares a delete of the AdGroupAdEntitiesRedo entries whose id equals srcId.
        /// </summary>
        public void SetAdGroupAdsViaPasteOne_SetupDeleteRedoSQLCommand(bool createNewCmd, long srcId,
    SQLiteConnection conn, ref SQLiteCommand refDeleteRedoCommand)
        {
            // Only rows whose id equals the bound value are removed. An id with no redo entries
            // makes the delete affect zero rows.
            var TMP_SQL_DELETE_UNDO_INFO_COMMAND = @"DELETE FROM AdGroupAdEntitiesRedo WHERE id = @id";

            var vsp_id = srcId;

            if (createNewCmd)
            {
                // As with the other commands, the caller keeps this command through the ref
                // argument and reuses it with createNewCmd false.
                refDeleteRedoCommand = conn.CreateCommand();
                refDeleteRedoCommand.CommandText = TMP_SQL_DELETE_UNDO_INFO_COMMAND;
                refDeleteRedoCommand.Parameters.Add(new SQLiteParameter("@id", vsp_id));
            }
            else
            {
                // Reuse changes only the bound id. The command text and its single @id parameter
                // stay as they were created above.
                refDeleteRedoCommand.Parameters["@id"].Value = vsp_id;
            }

        }

    }
}
