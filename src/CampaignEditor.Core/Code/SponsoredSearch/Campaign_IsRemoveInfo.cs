/*
 * Wraps the two values of the campaign removal flag, False and True, as code items. The
 * constructor caches both from the base int indexer, and the enum indexer maps each flag value
 * back to its cached item.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary><![CDATA[入稿時の削除フラグ:入稿時の削除フラグの情報を表します。]]></summary>
    public class Campaign_IsRemoveInfo : ReadOnlyCodeItemList<CodeItem<Campaign_IsRemove>>
    {
        /// <summary><![CDATA[False]]></summary>
        public CodeItem<Campaign_IsRemove> False { get; }

        /// <summary><![CDATA[True]]></summary>
        public CodeItem<Campaign_IsRemove> True { get; }

        /// <summary><![CDATA[コンテナを初期化します。]]></summary>
        public Campaign_IsRemoveInfo()
            : base(new[] { new CodeItem<Campaign_IsRemove>(0, Campaign_IsRemove.False, "False", CodeDisplayTextResourceManager.SponsoredSearch_Campaign_IsRemove_False, CodeDisplayTextResourceManager.SponsoredSearch_Campaign_IsRemove_False_Custom),
                   new CodeItem<Campaign_IsRemove>(0, Campaign_IsRemove.True, "True", CodeDisplayTextResourceManager.SponsoredSearch_Campaign_IsRemove_True, CodeDisplayTextResourceManager.SponsoredSearch_Campaign_IsRemove_True_Custom)
            })
        {
            // False and True here are members of Campaign_IsRemove, not bool values, so a bool has
            // to be turned into the enum before the indexer can take it.
            False = base[0];
            True = base[1];
        }

        /// <summary><![CDATA[要素を取得します。]]></summary>
        public CodeItem<Campaign_IsRemove> this[Campaign_IsRemove code]
        {
            get
            {
                switch (code)
                {
                    case Campaign_IsRemove.False:
                        return this.False;
                    case Campaign_IsRemove.True:
                        return this.True;
                    default:
                        // Values other than the two flag members throw.
                        throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
