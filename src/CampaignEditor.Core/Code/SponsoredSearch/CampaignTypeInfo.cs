/*
 * Lists the campaign types Standard, MobileApp and Das as code items, each with a name string and
 * two display text resources. The constructor gives the array to the base list and then caches
 * each type's item from the base int indexer in a get-only property. The enum indexer returns that
 * property by switching on the type.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary><![CDATA[キャンペーン種別:キャンペーン種別の情報を表します。]]></summary>
    public class CampaignTypeInfo : ReadOnlyCodeItemList<CodeItem<CampaignType>>
    {
        /// <summary><![CDATA[標準]]></summary>
        public CodeItem<CampaignType> Standard { get; }

        /// <summary><![CDATA[モバイル アプリ]]></summary>
        public CodeItem<CampaignType> MobileApp { get; }

        /// <summary><![CDATA[動的参照]]></summary>
        public CodeItem<CampaignType> Das { get; }

        /// <summary><![CDATA[コンテナを初期化します。]]></summary>
        public CampaignTypeInfo()
            : base(new[] { new CodeItem<CampaignType>(0, CampaignType.Standard, "Standard", CodeDisplayTextResourceManager.SponsoredSearch_CampaignType_Standard, CodeDisplayTextResourceManager.SponsoredSearch_CampaignType_Standard_Custom),
                   new CodeItem<CampaignType>(0, CampaignType.MobileApp, "MobileApp", CodeDisplayTextResourceManager.SponsoredSearch_CampaignType_MobileApp, CodeDisplayTextResourceManager.SponsoredSearch_CampaignType_MobileApp_Custom),
                   new CodeItem<CampaignType>(0, CampaignType.Das, "Das", CodeDisplayTextResourceManager.SponsoredSearch_CampaignType_Das, CodeDisplayTextResourceManager.SponsoredSearch_CampaignType_Das_Custom)
            })
        {
            // Indexer arguments 0, 1 and 2 run in the same order as the properties are declared.
            Standard = base[0];
            MobileApp = base[1];
            Das = base[2];
        }

        /// <summary><![CDATA[要素を取得します。]]></summary>
        public CodeItem<CampaignType> this[CampaignType code]
        {
            get
            {
                // The switch returns cached properties, so lookups do not read the base list again
                // after construction.
                switch (code)
                {
                    case CampaignType.Standard:
                        return this.Standard;
                    case CampaignType.MobileApp:
                        return this.MobileApp;
                    case CampaignType.Das:
                        return this.Das;
                    default:
                        // A type not among the three cases throws, carrying the rejected value.
                        throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
