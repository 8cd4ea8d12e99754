namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.ComponentModel.Design;

    public partial class AdGroupAdEntitiesUndoTableAdapter : Component
    {
        [DebuggerNonUserCode()]
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [HelpKeyword("vs.data.TableAdapter")]
        public virtual int Insert(
            int? id,
            long? accountId,
            long? campaignId,
            long? adGroupId,
            long? adId,
            long? adTrackId,
            string adName,
            int? userStatus,
            int? approvalStatus,
            int? type,
            string url,
            string displayUrl,
            string headline,
            string description1,
            string description2,
            int? markupLanguages,
            int? mobileCarriers,
            int? devicePreference,
            string disapprovalReasonCodes,
            string dlDate,
            int? shape,
            int? status,
            string reflectedDate,
            int? appStore,
            string appId,
            int? errorColumnInfo,
            int? errorBit,
            string trackingUrl,
            string customParameters,
            string advancedUrl,
            string advancedMobileUrl,
            int? advanced,
            string headline1,
            string headline2,
            string description,
            string path1,
            string path2,
            int? trademarkStatus,
            string invalidedTrademarks)
        {
            if (id.HasValue)
            {
                Adapter.InsertCommand.Parameters[0].Value = ((Int32)(id.Value));
            }
            else
            {
                Adapter.InsertCommand.Parameters[0].Value = System.DBNull.Value;
            }
            if (accountId.HasValue)
            {
                Adapter.InsertCommand.Parameters[1].Value = ((Int64)(accountId.Value));
            }
            else
            {
                Adapter.InsertCommand.Parameters[1].Value = System.DBNull.Value;
            }
            if (campaignId.HasValue)
            {
                Adapter.InsertCommand.Parameters[2].Value = ((Int64)(campaignId.Value));
            }
            else
            {
                Adapter.InsertCommand.Parameters[2].Value = System.DBNull.Value;
            }
            if (adGroupId.HasValue)
            {
                Adapter.InsertCommand.Parameters[3].Value = ((Int64)(adGroupId.Value));
            }
            else
            {
                Adapter.InsertCommand.Parameters[3].Value = System.DBNull.Value;
            }
            if (adId.HasValue)
            {
                Adapter.InsertCommand.Parameters[4].Value = ((Int64)(adId.Value));
            }
            else
            {
                Adapter.InsertCommand.Parameters[4].Value = System.DBNull.Value;
            }
            if (adTrackId.HasValue)
            {
                Adapter.InsertCommand.Parameters[5].Value = ((Int64)(adTrackId.Value));
            }
            else
            {
                Adapter.InsertCommand.Parameters[5].Value = System.DBNull.Value;
            }
            if ((adName == null))
            {
                Adapter.InsertCommand.Parameters[6].Value = System.DBNull.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[6].Value = ((string)(adName));
            }
            if (userStatus.HasValue)
            {
                Adapter.InsertCommand.Parameters[7].Value = ((int)(userStatus.Value));
            }
            else
            {
                Adapter.InsertCommand.Parameters[7].Value = System.DBNull.Value;
            }
            if (approvalStatus.HasValue)
            {
                Adapter.InsertCommand.Parameters[8].Value = ((int)(approvalStatus.Value));
            }
            else
            {
                Adapter.InsertCommand.Parameters[8].Value = System.DBNull.Value;
            }
            if (type.HasValue)
            {
                Adapter.InsertCommand.Parameters[9].Value = ((int)(type.Value));
            }
            else
            {
                Adapter.InsertCommand.Parameters[9].Value = System.DBNull.Value;
            }
            if ((url == null))
            {
                Adapter.InsertCommand.Parameters[10].Value = System.DBNull.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[10].Value = ((string)(url));
            }
            if ((displayUrl == null))
            {
                Adapter.InsertCommand.Parameters[11].Value = System.DBNull.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[11].Value = ((string)(displayUrl));
            }
            if ((headline == null))
            {
                Adapter.InsertCommand.Parameters[12].Value = System.DBNull.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[12].Value = ((string)(headline));
            }
            if ((description1 == null))
            {
                Adapter.InsertCommand.Parameters[13].Value = System.DBNull.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[13].Value = ((string)(description1));
            }
            if ((description2 == null))
            {
                Adapter.InsertCommand.Parameters[14].Value = System.DBNull.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[14].Value = ((string)(description2));
            }
            if (markupLanguages.HasValue)
            {
                Adapter.InsertCommand.Parameters[15].Value = ((int)(markupLanguages.Value));
            }
            else
            {
                Adapter.InsertCommand.Parameters[15].Value = System.DBNull.Value;
            }
            if (mobileCarriers.HasValue)
            {
                Adapter.InsertCommand.Parameters[16].Value = ((int)(mobileCarriers.Value));
            }
            else
            {
                Adapter.InsertCommand.Parameters[16].Value = System.DBNull.Value;
            }
            if (devicePreference.HasValue)
            {
                Adapter.InsertCommand.Parameters[17].Value = ((int)(devicePreference.Value));
            }
            else
            {
                Adapter.InsertCommand.Parameters[17].Value = System.DBNull.Value;
            }
            if ((disapprovalReasonCodes == null))
            {
                Adapter.InsertCommand.Parameters[18].Value = System.DBNull.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[18].Value = ((string)(disapprovalReasonCodes));
            }
            if ((dlDate == null))
            {
                Adapter.InsertCommand.Parameters[19].Value = System.DBNull.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[19].Value = ((string)(dlDate));
            }
            if (shape.HasValue)
            {
                Adapter.InsertCommand.Parameters[20].Value = ((int)(shape.Value));
            }
            else
            {
                Adapter.InsertCommand.Parameters[20].Value = System.DBNull.Value;
            }
            if (status.HasValue)
            {
                Adapter.InsertCommand.Parameters[21].Value = ((int)(status.Value));
            }
            else
            {
                Adapter.InsertCommand.Parameters[21].Value = System.DBNull.Value;
            }
            if ((reflectedDate == null))
            {
                Adapter.InsertCommand.Parameters[22].Value = System.DBNull.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[22].Value = ((string)(reflectedDate));
            }
            if (appStore.HasValue)
            {
                Adapter.InsertCommand.Parameters[23].Value = ((int)(appStore.Value));
            }
            else
            {
                Adapter.InsertCommand.Parameters[23].Value = System.DBNull.Value;
            }
            if ((appId == null))
            {
                Adapter.InsertCommand.Parameters[24].Value = System.DBNull.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[24].Value = ((string)(appId));
            }
            if (errorColumnInfo.HasValue)
            {
                Adapter.InsertCommand.Parameters[25].Value = ((int)(errorColumnInfo.Value));
            }
            else
            {
                Adapter.InsertCommand.Parameters[25].Value = System.DBNull.Value;
            }
            if (errorBit.HasValue)
            {
                Adapter.InsertCommand.Parameters[26].Value = ((int)(errorBit.Value));
            }
            else
            {
                Adapter.InsertCommand.Parameters[26].Value = System.DBNull.Value;
            }
            if ((trackingUrl == null))
            {
                Adapter.InsertCommand.Parameters[27].Value = System.DBNull.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[27].Value = ((string)(trackingUrl));
            }
            if ((customParameters == null))
            {
                Adapter.InsertCommand.Parameters[28].Value = System.DBNull.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[28].Value = ((string)(customParameters));
            }
            if ((advancedUrl == null))
            {
                Adapter.InsertCommand.Parameters[29].Value = System.DBNull.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[29].Value = ((string)(advancedUrl));
            }
            if ((advancedMobileUrl == null))
            {
                Adapter.InsertCommand.Parameters[30].Value = System.DBNull.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[30].Value = ((string)(advancedMobileUrl));
            }
            if (advanced.HasValue)
            {
                Adapter.InsertCommand.Parameters[31].Value = ((int)(advanced.Value));
            }
            else
            {
                Adapter.InsertCommand.Parameters[31].Value = System.DBNull.Value;
            }
            if ((headline1 == null))
            {
                Adapter.InsertCommand.Parameters[32].Value = System.DBNull.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[32].Value = ((string)(headline1));
            }
            if ((headline2 == null))
            {
                Adapter.InsertCommand.Parameters[33].Value = System.DBNull.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[33].Value = ((string)(headline2));
            }
            if ((description == null))
            {
                Adapter.InsertCommand.Parameters[34].Value = System.DBNull.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[34].Value = ((string)(description));
            }
            if ((path1 == null))
            {
                Adapter.InsertCommand.Parameters[35].Value = System.DBNull.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[35].Value = ((string)(path1));
            }
            if ((path2 == null))
            {
                Adapter.InsertCommand.Parameters[36].Value = System.DBNull.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[36].Value = ((string)(path2));
            }
            if (trademarkStatus.HasValue)
            {
                Adapter.InsertCommand.Parameters[37].Value = ((int)(trademarkStatus.Value));
            }
            else
            {
                Adapter.InsertCommand.Parameters[37].Value = System.DBNull.Value;
            }
            if ((invalidedTrademarks == null))
            {
                Adapter.InsertCommand.Parameters[38].Value = System.DBNull.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[38].Value = ((string)(invalidedTrademarks));
            }
            ConnectionState previousConnectionState = Adapter.InsertCommand.Connection.State;
            if (((Adapter.InsertCommand.Connection.State & ConnectionState.Open) 
                        != ConnectionState.Open))
            {
                Adapter.InsertCommand.Connection.Open();
            }
            try
            {
                int returnValue = Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally
            {
                if ((previousConnectionState == ConnectionState.Closed))
                {
                    Adapter.InsertCommand.Connection.Close();
                }
            }
        }
    }
}
