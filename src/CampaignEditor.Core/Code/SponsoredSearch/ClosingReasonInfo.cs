/*
 * Holds the closing reasons None and UnusedList as code items. The constructor caches both from
 * the base int indexer, and the enum indexer returns them by switching on the reason.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary><![CDATA[掲載終了理由:掲載終了理由の情報を表します。]]></summary>
    public class ClosingReasonInfo : ReadOnlyCodeItemList<CodeItem<ClosingReason>>
    {
        /// <summary><![CDATA[None]]></summary>
        public CodeItem<ClosingReason> None { get; }

        /// <summary><![CDATA[UnusedList]]></summary>
        public CodeItem<ClosingReason> UnusedList { get; }

        /// <summary><![CDATA[コンテナを初期化します。]]></summary>
        public ClosingReasonInfo()
            : base(new[] { new CodeItem<ClosingReason>(0, ClosingReason.None, "None", CodeDisplayTextResourceManager.SponsoredSearch_ClosingReason_None, CodeDisplayTextResourceManager.SponsoredSearch_ClosingReason_None_Custom, isReserved: true),
                   new CodeItem<ClosingReason>(0, ClosingReason.UnusedList, "UnusedList", CodeDisplayTextResourceManager.SponsoredSearch_ClosingReason_UnusedList, CodeDisplayTextResourceManager.SponsoredSearch_ClosingReason_UnusedList_Custom)
            })
        {
            // None is the only item in this list built with isReserved set to true; UnusedList
            // leaves that parameter at its default.
            None = base[0];
            UnusedList = base[1];
        }

        /// <summary><![CDATA[要素を取得します。]]></summary>
        public CodeItem<ClosingReason> this[ClosingReason code]
        {
            get
            {
                switch (code)
                {
                    // None still resolves through the indexer like any other reason, since the
                    // switch does not check the reserved flag.
                    case ClosingReason.None:
                        return this.None;
                    case ClosingReason.UnusedList:
                        return this.UnusedList;
                    default:
                        // Values outside these two reasons throw.
                        throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
