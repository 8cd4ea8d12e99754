using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;

namespace CampaignEditor.DBAccess.Data
{
  public partial class DBAccess : SSDbConnection
  {
    /// <summary>
    /// Decides whether one pasted ad row changed and, if it did, prepares the UPDATE for it in
    /// refUpdCommand. With createNewCmd the command is built from the columns present in
    /// dicClipOneData. Otherwise the existing command is reused and only its values are set.
    /// isDirty is false when nothing needs writing.
    /// </summary>
    public void SetAdGroupAdsViaPasteOne_SetupUpdateSQLCommand(bool createNewCmd, 
        Dictionary<string/*columnName*/, string/*value*/> dicClipOneData,
        List<string/*columnName*/> pasteSuccessColList,
        List<string/*columnName*/> pasteErrColList,
        PasteDirtyInfoForAd pasteDirtyInfo, 
        GridDataSet.AdGroupAdEntitiesRow row, long srcId, SQLiteConnection conn, ref SQLiteCommand refUpdCommand, out bool isDirty)
    {
      #region

      // The values written to the database come from the grid row, not from dicClipOneData. The
      // dictionary only decides which columns appear in the statement.
      var campaignId = this.GetValueForSave(row, "campaignId");
      var adGroupId = this.GetValueForSave(row, "adGroupId");
      var adName = this.GetValueForSave(row, "adName");
      var userStatus = this.GetValueForSave(row, "userStatus");
      var type = this.GetValueForSave(row, "type");
      var url = this.GetValueForSave(row, "url");
      var displayUrl = this.GetValueForSave(row, "displayUrl");
      var path1 = this.GetValueForSave(row, "path1");
      var path2 = this.GetValueForSave(row, "path2");
      var headline = this.GetValueForSave(row, "headline");
      var headline1 = this.GetValueForSave(row, "headline1");
      var headline2 = this.GetValueForSave(row, "headline2");
      var description1 = this.GetValueForSave(row, "description1");
      var description2 = this.GetValueForSave(row, "description2");
      var description = this.GetValueForSave(row, "description");
      var devicePreferenceDisp = this.GetValueForSave(row, "devicePreferenceDisp");
      var appStore = this.GetValueForSave(row, "appStore");
      var appId = this.GetValueForSave(row, "appId");
      var advancedUrl = this.GetValueForSave(row, "advancedUrl");
      var advancedMobileUrl = this.GetValueForSave(row, "advancedMobileUrl");
      var trackingUrl = this.GetValueForSave(row, "trackingUrl");
      var customParameters = this.GetValueForSave(row, "customParameters");
      var labelNames = this.GetValueForSave(row, "labelNames");
      // The update targets the row with srcId. The grid row supplies only the column values.
      var id = srcId;

      // Without dirty info there is nothing to compare against, so the row is always treated as
      // changed.
      if (pasteDirtyInfo != null)
      {
        // A column counts as changed only when it was pasted, its paste succeeded and its current
        // value differs from the source value. campaignName and adGroupName are compared through
        // their ids. If no column counts as changed, the method returns before touching
        // refUpdCommand.
        if (!pasteDirtyInfo.IsPasted_userStatus  || (userStatus.Equals(pasteDirtyInfo.Src_userStatus)) || !pasteSuccessColList.Contains("userStatus") )
          if (!pasteDirtyInfo.IsPasted_adName || (adName.Equals(pasteDirtyInfo.Src_adName)) || !pasteSuccessColList.Contains("adName") )
            if (!pasteDirtyInfo.IsPasted_campaignName || (campaignId.Equals(pasteDirtyInfo.Src_campaignId) ) || !pasteSuccessColList.Contains("campaignName") )
              if (!pasteDirtyInfo.IsPasted_adGroupName || (adGroupId.Equals(pasteDirtyInfo.Src_adGroupId)) || !pasteSuccessColList.Contains("adGroupName") )
                if (!pasteDirtyInfo.IsPasted_headline || (headline.Equals(pasteDirtyInfo.Src_headline)) || !pasteSuccessColList.Contains("headline") )
                  if (!pasteDirtyInfo.IsPasted_description1 || (description1.Equals(pasteDirtyInfo.Src_description1)) || !pasteSuccessColList.Contains("description1") )
                    if (!pasteDirtyInfo.IsPasted_description2 || (description2.Equals(pasteDirtyInfo.Src_description2)) ||  !pasteSuccessColList.Contains("description2") )
                      if (!pasteDirtyInfo.IsPasted_devicePreferenceDisp || (devicePreferenceDisp.Equals(pasteDirtyInfo.Src_devicePreference)) || !pasteSuccessColList.Contains("devicePreferenceDisp") )
                        if (!pasteDirtyInfo.IsPasted_displayUrl || (displayUrl.Equals(pasteDirtyInfo.Src_displayUrl)) || !pasteSuccessColList.Contains("displayUrl") )
                          if (!pasteDirtyInfo.IsPasted_url || (url.Equals(pasteDirtyInfo.Src_url)) || !pasteSuccessColList.Contains("url") )
                            if (!pasteDirtyInfo.IsPasted_type || (type.Equals(pasteDirtyInfo.Src_type)) || !pasteSuccessColList.Contains("type") )
                              if (!pasteDirtyInfo.IsPasted_appStore || (appStore.Equals(pasteDirtyInfo.Src_appStore)) || !pasteSuccessColList.Contains("appStore") )
                                if (!pasteDirtyInfo.IsPasted_appId || (appId.Equals(pasteDirtyInfo.Src_appId)) || !pasteSuccessColList.Contains("appId") )
                                  if (!pasteDirtyInfo.IsPasted_landingPageURL || (advancedUrl.Equals(pasteDirtyInfo.Src_landingPageURL)) || !pasteSuccessColList.Contains("advancedUrl") )
                                    if (!pasteDirtyInfo.IsPasted_landingPageURLSmartPhone || (advancedMobileUrl.Equals(pasteDirtyInfo.Src_landingPageURLSmartPhone)) || !pasteSuccessColList.Contains("advancedMobileUrl") )
                                      if (!pasteDirtyInfo.IsPasted_trackingURL || (trackingUrl.Equals(pasteDirtyInfo.Src_trackingURL)) || !pasteSuccessColList.Contains("trackingUrl") )
                                        if (!pasteDirtyInfo.IsPasted_customParameters || (customParameters.Equals(pasteDirtyInfo.Src_customParameters)) || !pasteSuccessColList.Contains("customParameters") )
                                          if (!pasteDirtyInfo.IsPasted_headline1 || (headline1.Equals(pasteDirtyInfo.Src_headline1)) || !pasteSuccessColList.Contains("headline1") )
                                            if (!pasteDirtyInfo.IsPasted_headline2 || (headline2.Equals(pasteDirtyInfo.Src_headline2)) || !pasteSuccessColList.Contains("headline2") )
                                              if (!pasteDirtyInfo.IsPasted_description || (description.Equals(pasteDirtyInfo.Src_description)) || !pasteSuccessColList.Contains("description") )
                                                if (!pasteDirtyInfo.IsPasted_path1 || (path1.Equals(pasteDirtyInfo.Src_path1)) || !pasteSuccessColList.Contains("path1") )
                                                  if (!pasteDirtyInfo.IsPasted_path2 || (path2.Equals(pasteDirtyInfo.Src_path2)) || !pasteSuccessColList.Contains("path2") )
                                                    if (!pasteDirtyInfo.IsPasted_labelNames || (labelNames.Equals(pasteDirtyInfo.Src_labelNames)) || !pasteSuccessColList.Contains("labelNames"))
                                                    {
                                                      // refUpdCommand may still hold the values bound for
                                                      // an earlier row, so the caller must not execute it
                                                      // when isDirty is false.
                                                      isDirty = false;
                                                      return;
                                                    }
      }

      isDirty = true;

      // Only the keys of dicClipOneData are used here. Each key present adds one SET clause, its
      // value parameter and its skip flag, in both the creation branch and the reuse branch.
      bool isCampaignIdExists = dicClipOneData.ContainsKey("campaignName");
      bool isAdGroupIdExists = dicClipOneData.ContainsKey("adGroupName");
      bool isAdeNameExists = dicClipOneData.ContainsKey("adName");
      bool isUserStatusExists = dicClipOneData.ContainsKey("userStatus");
      bool isTypeExists = dicClipOneData.ContainsKey("type");
      bool isUrlExists = dicClipOneData.ContainsKey("url");
      bool isDisplayUrlExists = dicClipOneData.ContainsKey("displayUrl");
      bool isHeadlineExists = dicClipOneData.ContainsKey("headline");
      bool isDescription1Exists = dicClipOneData.ContainsKey("description1");
      bool isDescription2Exists = dicClipOneData.ContainsKey("description2");
      bool isDevicePreferenceDispExists = dicClipOneData.ContainsKey("devicePreferenceDisp");
      bool isAppStoreExists = dicClipOneData.ContainsKey("appStore");
      bool isAppIdExists = dicClipOneData.ContainsKey("appId");
      bool isAdvancedUrlExists = dicClipOneData.ContainsKey("advancedUrl");
      bool isAdvancedMobileUrlExists = dicClipOneData.ContainsKey("advancedMobileUrl");
      bool isTrackingUrlExists = dicClipOneData.ContainsKey("trackingUrl");
      bool isCustomParametersExists = dicClipOneData.ContainsKey("customParameters");
      bool isHeadline1Exists = dicClipOneData.ContainsKey("headline1");
      bool isHeadline2Exists = dicClipOneData.ContainsKey("headline2");
      bool isDescriptionExists = dicClipOneData.ContainsKey("description");
      bool isPath1Exists = dicClipOneData.ContainsKey("path1");
      bool isPath2Exists = dicClipOneData.ContainsKey("path2");



      // Pasting campaignName always puts adGroupId into the SET list as well, so a campaign change
      // also writes the row's adGroupId even when adGroupName was not in the clipboard.
      if (isCampaignIdExists) isAdGroupIdExists = true;

      // A column is skipped when its paste did not succeed, and its CASE then keeps the stored
      // value. Flags are computed for every column, but only those in the SET list are bound.
      bool isSkip_campaignId = !pasteSuccessColList.Contains("campaignName");
      bool isSkip_adGroupId = !pasteSuccessColList.Contains("adGroupName");

      bool isSkip_adName = !pasteSuccessColList.Contains("adName");
      bool isSkip_userStatus = !pasteSuccessColList.Contains("userStatus");
      bool isSkip_type = !pasteSuccessColList.Contains("type");
      bool isSkip_url = !pasteSuccessColList.Contains("url");
      bool isSkip_displayUrl = !pasteSuccessColList.Contains("displayUrl");
      bool isSkip_headline = !pasteSuccessColList.Contains("headline");
      bool isSkip_description1 = !pasteSuccessColList.Contains("description1");
      bool isSkip_description2 = !pasteSuccessColList.Contains("description2");
      bool isSkip_devicePreference = !pasteSuccessColList.Contains("devicePreferenceDisp");
      bool isSkip_appStore = !pasteSuccessColList.Contains("appStore");
      bool isSkip_appId = !pasteSuccessColList.Contains("appId");
      bool isSkip_advancedUrl = !pasteSuccessColList.Contains("advancedUrl");
      bool isSkip_advancedMobileUrl = !pasteSuccessColList.Contains("advancedMobileUrl");
      bool isSkip_trackingUrl = !pasteSuccessColList.Contains("trackingUrl");
      bool isSkip_customParameters = !pasteSuccessColList.Contains("customParameters");
      bool isSkip_headline1 = !pasteSuccessColList.Contains("headline1");
      bool isSkip_headline2 = !pasteSuccessColList.Contains("headline2");
      bool isSkip_description = !pasteSuccessColList.Contains("description");
      bool isSkip_path1 = !pasteSuccessColList.Contains("path1");
      bool isSkip_path2 = !pasteSuccessColList.Contains("path2");



      // These rules apply to adGroupId when campaignName is pasted. If the campaign paste failed,
      // adGroupId is kept as well, even if adGroupName succeeded. If the campaign succeeded,
      // adGroupId is written even when adGroupName did not succeed. Example: campaignName
      // succeeded and adGroupName was not pasted. adGroupId enters the SET list through the
      // campaign rule above, starts as skipped because adGroupName is not in the success list, and
      // is switched to written here.
      if (dicClipOneData.ContainsKey("campaignName") && !pasteSuccessColList.Contains("campaignName"))
        isSkip_adGroupId = true;
      if (dicClipOneData.ContainsKey("campaignName") && pasteSuccessColList.Contains("campaignName") && !pasteSuccessColList.Contains("adGroupName")) 
        isSkip_adGroupId = false;


      #endregion

      // Only this branch uses conn. The command is created here and handed back through
      // refUpdCommand for later rows, and it is never executed in this method.
      if (createNewCmd)
      {
        refUpdCommand = conn.CreateCommand();

        var collist = new List<string>();

        // Each pasted column gets a CASE on its @SKIP_ flag instead of being left out when its
        // paste failed. This keeps the SQL text identical for every row with the same set of
        // pasted columns, so the command can be reused and only the flags change from row to row.
        if (isCampaignIdExists)
          collist.Add(" campaignId       = CASE WHEN @SKIP_campaignId       = '1' THEN campaignId       ELSE @campaignId       END ");
        if (isAdGroupIdExists)
          collist.Add(" adGroupId        = CASE WHEN @SKIP_adGroupId        = '1' THEN adGroupId        ELSE @adGroupId        END ");

        // ConvertEntityName and ConvertDisplayItem are not SQLite built-ins, so they must be
        // registered on conn before the command runs.
        if (isAdeNameExists)
          collist.Add(" adName           = CASE WHEN @SKIP_adName           = '1' THEN adName           ELSE ConvertEntityName(@adName) END ");
        if (isUserStatusExists)
          collist.Add(" userStatus       = CASE WHEN @SKIP_userStatus       = '1' THEN userStatus       ELSE @userStatus       END ");
        if (isTypeExists)
          collist.Add(" type             = CASE WHEN @SKIP_type             = '1' THEN type             ELSE @type             END ");
        if (isUrlExists)
          collist.Add(" url              = CASE WHEN @SKIP_url              = '1' THEN url              ELSE @url              END ");
        if (isDisplayUrlExists)
          collist.Add(" displayUrl       = CASE WHEN @SKIP_displayUrl       = '1' THEN displayUrl       ELSE @displayUrl       END ");
        if (isHeadlineExists)
          collist.Add(" headline         = CASE WHEN @SKIP_headline         = '1' THEN headline         ELSE ConvertDisplayItem(@headline)         END ");
        if (isDescription1Exists)
          collist.Add(" description1     = CASE WHEN @SKIP_description1     = '1' THEN description1     ELSE ConvertDisplayItem(@description1)     END ");
        if (isDescription2Exists)
          collist.Add(" description2     = CASE WHEN @SKIP_description2     = '1' THEN description2     ELSE ConvertDisplayItem(@description2)     END ");
        // The devicePreference column is written from the row's devicePreferenceDisp value.
        if (isDevicePreferenceDispExists)
          collist.Add(" devicePreference = CASE WHEN @SKIP_devicePreference = '1' THEN devicePreference ELSE @devicePreference END ");
        if (isAppStoreExists)
          collist.Add(" appStore         = CASE WHEN @SKIP_appStore         = '1' THEN appStore         ELSE @appStore         END ");
        if (isAppIdExists)
          collist.Add(" appId            = CASE WHEN @SKIP_appId            = '1' THEN appId            ELSE @appId            END ");
        // The skip parameters for advancedUrl, advancedMobileUrl and trackingUrl use the
        // landingPageURL, landingPageURLSmartPhone and trackingURL names. The creation and reuse
        // branches must spell them the same way.
        if (isAdvancedUrlExists)
          collist.Add(" advancedUrl   = CASE WHEN @SKIP_landingPageURL   = '1' THEN advancedUrl   ELSE @advancedUrl   END ");
        if (isAdvancedMobileUrlExists)
          collist.Add(" advancedMobileUrl = CASE WHEN @SKIP_landingPageURLSmartPhone = '1' THEN advancedMobileUrl ELSE @advancedMobileUrl END ");
        if (isTrackingUrlExists)
          collist.Add(" trackingUrl      = CASE WHEN @SKIP_trackingURL      = '1' THEN trackingUrl      ELSE @trackingUrl      END ");
        if (isCustomParametersExists)
          collist.Add(" customParameters = CASE WHEN @SKIP_customParameters = '1' THEN customParameters ELSE @customParameters END ");
        if (isHeadline1Exists)
          collist.Add(" headline1         = CASE WHEN @SKIP_headline1         = '1' THEN headline1         ELSE ConvertDisplayItem(@headline1)         END ");
        if (isHeadline2Exists)
          collist.Add(" headline2         = CASE WHEN @SKIP_headline2         = '1' THEN headline2         ELSE ConvertDisplayItem(@headline2)         END ");
        if (isDescriptionExists)
          collist.Add(" description     = CASE WHEN @SKIP_description     = '1' THEN description     ELSE ConvertDisplayItem(@description)     END ");
        if (isPath1Exists)
          collist.Add(" path1         = CASE WHEN @SKIP_path1         = '1' THEN path1         ELSE @path1         END ");
        if (isPath2Exists)
          collist.Add(" path2         = CASE WHEN @SKIP_path2         = '1' THEN path2         ELSE @path2         END ");

        // status is always in the list, so the join never yields an empty SET, even when none of
        // the known columns was pasted.
        collist.Add(" status = @status");


        // Every update sets status to 1 and errorBit to '1', whatever columns were pasted.
        refUpdCommand.CommandText =
          "UPDATE AdGroupAdEntities SET " +


          string.Join(",", collist.ToArray()) +
            " ,errorBit = '1' " +
            "WHERE id = @id ";

        // Parameters are added only for columns in the SET list, so the statement and its
        // parameters stay matched.
        if (isCampaignIdExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));
        if (isAdGroupIdExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@adGroupId", adGroupId));

        if (isAdeNameExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@adName", adName));
        if (isUserStatusExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@userStatus", userStatus));
        if (isTypeExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@type", type));
        if (isUrlExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@url", url));
        if (isDisplayUrlExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@displayUrl", displayUrl));
        if (isHeadlineExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@headline", headline));
        if (isDescription1Exists) refUpdCommand.Parameters.Add(new SQLiteParameter("@description1", description1));
        if (isDescription2Exists) refUpdCommand.Parameters.Add(new SQLiteParameter("@description2", description2));
        if (isDevicePreferenceDispExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@devicePreference", devicePreferenceDisp));
        if (isAppStoreExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@appStore", appStore));
        if (isAppIdExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@appId", appId));
        if (isAdvancedUrlExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@advancedUrl", advancedUrl));
        if (isAdvancedMobileUrlExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@advancedMobileUrl", advancedMobileUrl));
        if (isTrackingUrlExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@trackingUrl", trackingUrl));
        if (isCustomParametersExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@customParameters", customParameters));
        if (isHeadline1Exists) refUpdCommand.Parameters.Add(new SQLiteParameter("@headline1", headline1));
        if (isHeadline2Exists) refUpdCommand.Parameters.Add(new SQLiteParameter("@headline2", headline2));
        if (isDescriptionExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@description", description));
        if (isPath1Exists) refUpdCommand.Parameters.Add(new SQLiteParameter("@path1", path1));
        if (isPath2Exists) refUpdCommand.Parameters.Add(new SQLiteParameter("@path2", path2));

        refUpdCommand.Parameters.Add(new SQLiteParameter("@status", 1));

        refUpdCommand.Parameters.Add(new SQLiteParameter("@id", id));

        // Skip flags are bound as the strings "1" and "0" to match the '1' literal in the CASE
        // tests.
        if (isCampaignIdExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_campaignId", isSkip_campaignId ? "1" : "0"));
        if (isAdGroupIdExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_adGroupId", isSkip_adGroupId ? "1" : "0"));

        if (isAdeNameExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_adName", isSkip_adName ? "1" : "0"));
        if (isUserStatusExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_userStatus", isSkip_userStatus ? "1" : "0"));
        if (isTypeExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_type", isSkip_type ? "1" : "0"));
        if (isUrlExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_url", isSkip_url ? "1" : "0"));
        if (isDisplayUrlExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_displayUrl", isSkip_displayUrl ? "1" : "0"));
        if (isHeadlineExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_headline", isSkip_headline ? "1" : "0"));
        if (isDescription1Exists) refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_description1", isSkip_description1 ? "1" : "0"));
        if (isDescription2Exists) refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_description2", isSkip_description2 ? "1" : "0"));
        if (isDevicePreferenceDispExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_devicePreference", isSkip_devicePreference ? "1" : "0"));
        if (isAppStoreExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_appStore", isSkip_appStore ? "1" : "0"));
        if (isAppIdExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_appId", isSkip_appId ? "1" : "0"));
        if (isAdvancedUrlExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_landingPageURL", isSkip_advancedUrl ? "1" : "0"));
        if (isAdvancedMobileUrlExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_landingPageURLSmartPhone", isSkip_advancedMobileUrl ? "1" : "0"));
        if (isTrackingUrlExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_trackingURL", isSkip_trackingUrl ? "1" : "0"));
        if (isCustomParametersExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_customParameters", isSkip_customParameters ? "1" : "0"));
        if (isHeadline1Exists) refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_headline1", isSkip_headline1 ? "1" : "0"));
        if (isHeadline2Exists) refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_headline2", isSkip_headline2 ? "1" : "0"));
        if (isDescriptionExists) refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_description", isSkip_description ? "1" : "0"));
        if (isPath1Exists) refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_path1", isSkip_path1 ? "1" : "0"));
        if (isPath2Exists) refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_path2", isSkip_path2 ? "1" : "0"));

      }
      else
      {
        // The reused command keeps the SQL text and parameters it was created with, and only the
        // values are rebound here. Every name looked up below must have been added at creation, so
        // the caller must pass createNewCmd as true whenever the set of pasted columns differs
        // from the one the command was built for.
        if (isCampaignIdExists) refUpdCommand.Parameters["@campaignId"].Value = campaignId;
        if (isAdGroupIdExists) refUpdCommand.Parameters["@adGroupId"].Value = adGroupId;

        if (isAdeNameExists) refUpdCommand.Parameters["@adName"].Value = adName;
        if (isUserStatusExists) refUpdCommand.Parameters["@userStatus"].Value = userStatus;
        if (isTypeExists) refUpdCommand.Parameters["@type"].Value = type;
        if (isUrlExists) refUpdCommand.Parameters["@url"].Value = url;
        if (isDisplayUrlExists) refUpdCommand.Parameters["@displayUrl"].Value = displayUrl;
        if (isHeadlineExists) refUpdCommand.Parameters["@headline"].Value = headline;
        if (isDescription1Exists) refUpdCommand.Parameters["@description1"].Value = description1;
        if (isDescription2Exists) refUpdCommand.Parameters["@description2"].Value = description2;
        if (isDevicePreferenceDispExists) refUpdCommand.Parameters["@devicePreference"].Value = devicePreferenceDisp;
        if (isAppStoreExists) refUpdCommand.Parameters["@appStore"].Value = appStore;
        if (isAppIdExists) refUpdCommand.Parameters["@appId"].Value = appId;
        if (isAdvancedUrlExists) refUpdCommand.Parameters["@advancedUrl"].Value = advancedUrl;
        if (isAdvancedMobileUrlExists) refUpdCommand.Parameters["@advancedMobileUrl"].Value = advancedMobileUrl;
        if (isTrackingUrlExists) refUpdCommand.Parameters["@trackingUrl"].Value = trackingUrl;
        if (isCustomParametersExists) refUpdCommand.Parameters["@customParameters"].Value = customParameters;
        if (isHeadline1Exists) refUpdCommand.Parameters["@headline1"].Value = headline1;
        if (isHeadline2Exists) refUpdCommand.Parameters["@headline2"].Value = headline2;
        if (isDescriptionExists) refUpdCommand.Parameters["@description"].Value = description;
        if (isPath1Exists) refUpdCommand.Parameters["@path1"].Value = path1;
        if (isPath2Exists) refUpdCommand.Parameters["@path2"].Value = path2;

        refUpdCommand.Parameters["@status"].Value = 1;

        refUpdCommand.Parameters["@id"].Value = id;

        if (isCampaignIdExists) refUpdCommand.Parameters["@SKIP_campaignId"].Value = isSkip_campaignId ? "1" : "0";
        if (isAdGroupIdExists) refUpdCommand.Parameters["@SKIP_adGroupId"].Value = isSkip_adGroupId ? "1" : "0";

        if (isAdeNameExists) refUpdCommand.Parameters["@SKIP_adName"].Value = isSkip_adName ? "1" : "0";
        if (isUserStatusExists) refUpdCommand.Parameters["@SKIP_userStatus"].Value = isSkip_userStatus ? "1" : "0";
        if (isTypeExists) refUpdCommand.Parameters["@SKIP_type"].Value = isSkip_type ? "1" : "0";
        if (isUrlExists) refUpdCommand.Parameters["@SKIP_url"].Value = isSkip_url ? "1" : "0";
        if (isDisplayUrlExists) refUpdCommand.Parameters["@SKIP_displayUrl"].Value = isSkip_displayUrl ? "1" : "0";
        if (isHeadlineExists) refUpdCommand.Parameters["@SKIP_headline"].Value = isSkip_headline ? "1" : "0";
        if (isDescription1Exists) refUpdCommand.Parameters["@SKIP_description1"].Value = isSkip_description1 ? "1" : "0";
        if (isDescription2Exists) refUpdCommand.Parameters["@SKIP_description2"].Value = isSkip_description2 ? "1" : "0";
        if (isDevicePreferenceDispExists) refUpdCommand.Parameters["@SKIP_devicePreference"].Value = isSkip_devicePreference ? "1" : "0";
        if (isAppStoreExists) refUpdCommand.Parameters["@SKIP_appStore"].Value = isSkip_appStore ? "1" : "0";
        if (isAppIdExists) refUpdCommand.Parameters["@SKIP_appId"].Value = isSkip_appId ? "1" : "0";
        if (isAdvancedUrlExists) refUpdCommand.Parameters["@SKIP_landingPageURL"].Value = isSkip_advancedUrl ? "1" : "0";
        if (isAdvancedMobileUrlExists) refUpdCommand.Parameters["@SKIP_landingPageURLSmartPhone"].Value = isSkip_advancedMobileUrl ? "1" : "0";
        if (isTrackingUrlExists) refUpdCommand.Parameters["@SKIP_trackingURL"].Value = isSkip_trackingUrl ? "1" : "0";
        if (isCustomParametersExists) refUpdCommand.Parameters["@SKIP_customParameters"].Value = isSkip_customParameters ? "1" : "0";
        if (isHeadline1Exists) refUpdCommand.Parameters["@SKIP_headline1"].Value = isSkip_headline1 ? "1" : "0";
        if (isHeadline2Exists) refUpdCommand.Parameters["@SKIP_headline2"].Value = isSkip_headline2 ? "1" : "0";
        if (isDescriptionExists) refUpdCommand.Parameters["@SKIP_description"].Value = isSkip_description ? "1" : "0";
        if (isPath1Exists) refUpdCommand.Parameters["@SKIP_path1"].Value = isSkip_path1 ? "1" : "0";
        if (isPath2Exists) refUpdCommand.Parameters["@SKIP_path2"].Value = isSkip_path2 ? "1" : "0";

      }
    }
  }
}
