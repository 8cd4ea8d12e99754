/*
 * Describes the four placeholder types a campaign feed can use, Quicklink, Callextension, Callout
 * and StructuredSnippet, as code items. The item array goes to the base list first. The
 * constructor body then fetches one item per type through the base int indexer into get-only
 * properties, and the enum indexer resolves a type by switching to those properties. Keeping a new
 * type usable needs four edits in step: an array entry, a property, an assignment here and a case
 * in the switch.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary><![CDATA[プレースホルダー種類:プレースホルダー種類の情報を表します。]]></summary>
    public class CampaignFeedPlaceholderTypeInfo : ReadOnlyCodeItemList<CodeItem<CampaignFeedPlaceholderType>>
    {
        /// <summary><![CDATA[クイックリンク]]></summary>
        public CodeItem<CampaignFeedPlaceholderType> Quicklink { get; }

        /// <summary><![CDATA[通話フィード]]></summary>
        public CodeItem<CampaignFeedPlaceholderType> Callextension { get; }

        /// <summary><![CDATA[コールアウト]]></summary>
        public CodeItem<CampaignFeedPlaceholderType> Callout { get; }

        /// <summary><![CDATA[構造化スニペット]]></summary>
        public CodeItem<CampaignFeedPlaceholderType> StructuredSnippet { get; }

        /// <summary><![CDATA[コンテナを初期化します。]]></summary>
        public CampaignFeedPlaceholderTypeInfo()
            : base(new[] { new CodeItem<CampaignFeedPlaceholderType>(0, CampaignFeedPlaceholderType.Quicklink, "Quicklink", CodeDisplayTextResourceManager.SponsoredSearch_CampaignFeedPlaceholderType_Quicklink, CodeDisplayTextResourceManager.SponsoredSearch_CampaignFeedPlaceholderType_Quicklink_Custom),
                   new CodeItem<CampaignFeedPlaceholderType>(0, CampaignFeedPlaceholderType.Callextension, "Callextension", CodeDisplayTextResourceManager.SponsoredSearch_CampaignFeedPlaceholderType_Callextension, CodeDisplayTextResourceManager.SponsoredSearch_CampaignFeedPlaceholderType_Callextension_Custom),
                   new CodeItem<CampaignFeedPlaceholderType>(0, CampaignFeedPlaceholderType.Callout, "Callout", CodeDisplayTextResourceManager.SponsoredSearch_CampaignFeedPlaceholderType_Callout, CodeDisplayTextResourceManager.SponsoredSearch_CampaignFeedPlaceholderType_Callout_Custom),
                   new CodeItem<CampaignFeedPlaceholderType>(0, CampaignFeedPlaceholderType.StructuredSnippet, "StructuredSnippet", CodeDisplayTextResourceManager.SponsoredSearch_CampaignFeedPlaceholderType_StructuredSnippet, CodeDisplayTextResourceManager.SponsoredSearch_CampaignFeedPlaceholderType_StructuredSnippet_Custom)
            })
        {
            // These assignments follow the array order and run once per instance; get-only
            // properties cannot be written anywhere else, so they stay fixed afterwards.
            Quicklink = base[0];
            Callextension = base[1];
            Callout = base[2];
            StructuredSnippet = base[3];
        }

        /// <summary><![CDATA[要素を取得します。]]></summary>
        public CodeItem<CampaignFeedPlaceholderType> this[CampaignFeedPlaceholderType code]
        {
            get
            {
                // The switch covers just the four declared types and returns cached properties, so
                // a lookup is a jump to a case rather than a scan of the base list.
                switch (code)
                {
                    case CampaignFeedPlaceholderType.Quicklink:
                        return this.Quicklink;
                    case CampaignFeedPlaceholderType.Callextension:
                        return this.Callextension;
                    case CampaignFeedPlaceholderType.Callout:
                        return this.Callout;
                    case CampaignFeedPlaceholderType.StructuredSnippet:
                        return this.StructuredSnippet;
                    default:
                        // Values outside the four cases throw, carrying the rejected value as the
                        // exception's actual value so the bad code shows up in the message.
                        throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
