/*
 * Lists the mobile carriers Docomo, Kddi and Softbank, plus an All entry, as code items in a base
 * list. The constructor fetches one item per carrier from the base int indexer into get-only
 * properties. The enum indexer switches on the carrier to return the matching property, so All is
 * an ordinary fourth item here, not a combination of the other three.
 */
using System;
using System.Linq;

namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary><![CDATA[キャリア:キャリアの情報を表します。]]></summary>
    public class CarrierNameInfo : ReadOnlyCodeItemList<CodeItem<CarrierName>>
    {
        /// <summary><![CDATA[NTTドコモ]]></summary>
        public CodeItem<CarrierName> Docomo { get; }

        /// <summary><![CDATA[KDDI]]></summary>
        public CodeItem<CarrierName> Kddi { get; }

        /// <summary><![CDATA[ソフトバンク]]></summary>
        public CodeItem<CarrierName> Softbank { get; }

        /// <summary><![CDATA[全て]]></summary>
        public CodeItem<CarrierName> All { get; }

        /// <summary><![CDATA[コンテナを初期化します。]]></summary>
        public CarrierNameInfo()
            : base(new[] { new CodeItem<CarrierName>(0, CarrierName.Docomo, "Docomo", CodeDisplayTextResourceManager.SponsoredSearch_CarrierName_Docomo, CodeDisplayTextResourceManager.SponsoredSearch_CarrierName_Docomo_Custom),
                   new CodeItem<CarrierName>(0, CarrierName.Kddi, "Kddi", CodeDisplayTextResourceManager.SponsoredSearch_CarrierName_Kddi, CodeDisplayTextResourceManager.SponsoredSearch_CarrierName_Kddi_Custom),
                   new CodeItem<CarrierName>(0, CarrierName.Softbank, "Softbank", CodeDisplayTextResourceManager.SponsoredSearch_CarrierName_Softbank, CodeDisplayTextResourceManager.SponsoredSearch_CarrierName_Softbank_Custom),
                   new CodeItem<CarrierName>(0, CarrierName.All, "All", CodeDisplayTextResourceManager.SponsoredSearch_CarrierName_All, CodeDisplayTextResourceManager.SponsoredSearch_CarrierName_All_Custom)
            })
        {
            // The four assignments use indexer arguments 0 to 3 in declaration order and run once
            // per instance.
            Docomo = base[0];
            Kddi = base[1];
            Softbank = base[2];
            All = base[3];
        }

        /// <summary><![CDATA[要素を取得します。]]></summary>
        public CodeItem<CarrierName> this[CarrierName code]
        {
            get
            {
                // Each carrier maps to exactly one cached item.
                switch (code)
                {
                    case CarrierName.Docomo:
                        return this.Docomo;
                    case CarrierName.Kddi:
                        return this.Kddi;
                    case CarrierName.Softbank:
                        return this.Softbank;
                    // All has its own case and item; nothing here expands it into the three
                    // carriers.
                    case CarrierName.All:
                        return this.All;
                    default:
                        // Any other carrier value throws with the value attached.
                        throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
