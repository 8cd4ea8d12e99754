/*
 * Models the serving status of a campaign, Serving, Ended, Pending and Stop, as code items in a
 * base list. The constructor reads one item per status from the base int indexer into get-only
 * properties. The enum indexer maps each status back to those properties through a switch.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary><![CDATA[配信ステータス:配信ステータスの情報を表します。]]></summary>
    public class CampaignServingStatusInfo : ReadOnlyCodeItemList<CodeItem<CampaignServingStatus>>
    {
        /// <summary><![CDATA[配信中]]></summary>
        public CodeItem<CampaignServingStatus> Serving { get; }

        /// <summary><![CDATA[終了]]></summary>
        public CodeItem<CampaignServingStatus> Ended { get; }

        /// <summary><![CDATA[配信開始待]]></summary>
        public CodeItem<CampaignServingStatus> Pending { get; }

        /// <summary><![CDATA[配信停止]]></summary>
        public CodeItem<CampaignServingStatus> Stop { get; }

        /// <summary><![CDATA[コンテナを初期化します。]]></summary>
        public CampaignServingStatusInfo()
            : base(new[] { new CodeItem<CampaignServingStatus>(0, CampaignServingStatus.Serving, "Serving", CodeDisplayTextResourceManager.SponsoredSearch_CampaignServingStatus_Serving, CodeDisplayTextResourceManager.SponsoredSearch_CampaignServingStatus_Serving_Custom),
                   new CodeItem<CampaignServingStatus>(0, CampaignServingStatus.Ended, "Ended", CodeDisplayTextResourceManager.SponsoredSearch_CampaignServingStatus_Ended, CodeDisplayTextResourceManager.SponsoredSearch_CampaignServingStatus_Ended_Custom),
                   new CodeItem<CampaignServingStatus>(0, CampaignServingStatus.Pending, "Pending", CodeDisplayTextResourceManager.SponsoredSearch_CampaignServingStatus_Pending, CodeDisplayTextResourceManager.SponsoredSearch_CampaignServingStatus_Pending_Custom),
                   new CodeItem<CampaignServingStatus>(0, CampaignServingStatus.Stop, "Stop", CodeDisplayTextResourceManager.SponsoredSearch_CampaignServingStatus_Stop, CodeDisplayTextResourceManager.SponsoredSearch_CampaignServingStatus_Stop_Custom)
            })
        {
            // Unlike most lists in this namespace, the numbers passed to the base indexer here are
            // 1, 2, 4 and 8 instead of running 0 to 3. They are the only input choosing which item
            // each status property holds, so they have to be edited together with the item array.
            Serving = base[1];
            Ended = base[2];
            Pending = base[4];
            Stop = base[8];
        }

        /// <summary><![CDATA[要素を取得します。]]></summary>
        public CodeItem<CampaignServingStatus> this[CampaignServingStatus code]
        {
            get
            {
                // Lookup here is by enum member; the numbers used in the constructor stay inside
                // it and are not seen by callers of this indexer.
                switch (code)
                {
                    case CampaignServingStatus.Serving:
                        return this.Serving;
                    case CampaignServingStatus.Ended:
                        return this.Ended;
                    case CampaignServingStatus.Pending:
                        return this.Pending;
                    case CampaignServingStatus.Stop:
                        return this.Stop;
                    default:
                        // A status outside the four cases throws with the offending value
                        // attached.
                        throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
