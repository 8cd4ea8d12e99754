/*
 * Provides four keyword selection entries in array order: InsertKeyword, InsertCountdown,
 * InsertAdModel and InsertIf. Each is built from its name string and two
 * CodeDisplayTextResourceManager texts. The constructor gives the array to the
 * ReadOnlyCodeItemList base and caches each item in a property by position. The enum indexer maps
 * a selection value back to the same cached object.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch.Common
{
    /// <summary>
    /// キーワード挿入機能
    /// </summary>
    public class KeywordSelectionInfo : ReadOnlyCodeItemList<CodeItem<KeywordSelection>>
    {
        /// <summary>
        /// {KeyWord}を挿入
        /// </summary>
        public CodeItem<KeywordSelection> InsertKeyword { get; }

        /// <summary>
        /// {countdown}を挿入
        /// </summary>
        public CodeItem<KeywordSelection> InsertCountdown { get; }

        /// <summary>
        /// 条件付きテキストを挿入
        /// </summary>
        public CodeItem<KeywordSelection> InsertAdModel { get; }

        /// <summary>
        /// If文挿入
        /// </summary>
        public CodeItem<KeywordSelection> InsertIf { get; }

        /// <summary>
        /// The four items pass identical numeric and boolean arguments; they differ only in enum
        /// value, name and resource texts.
        /// </summary>
        public KeywordSelectionInfo() : base(new CodeItem<KeywordSelection>[] {
                new CodeItem<KeywordSelection>(0, KeywordSelection.InsertKeyword, "InsertKeyword", CodeDisplayTextResourceManager.SponsoredSearch_Common_KeywordSelection_InsertKeyword, CodeDisplayTextResourceManager.SponsoredSearch_Common_KeywordSelection_InsertKeyword_Custom, 0, false, false, false),
                new CodeItem<KeywordSelection>(0, KeywordSelection.InsertCountdown, "InsertCountdown", CodeDisplayTextResourceManager.SponsoredSearch_Common_KeywordSelection_InsertCountdown, CodeDisplayTextResourceManager.SponsoredSearch_Common_KeywordSelection_InsertCountdown_Custom, 0, false, false, false),
                new CodeItem<KeywordSelection>(0, KeywordSelection.InsertAdModel, "InsertAdModel", CodeDisplayTextResourceManager.SponsoredSearch_Common_KeywordSelection_InsertAdModel, CodeDisplayTextResourceManager.SponsoredSearch_Common_KeywordSelection_InsertAdModel_Custom, 0, false, false, false),
                new CodeItem<KeywordSelection>(0, KeywordSelection.InsertIf, "InsertIf", CodeDisplayTextResourceManager.SponsoredSearch_Common_KeywordSelection_InsertIf, CodeDisplayTextResourceManager.SponsoredSearch_Common_KeywordSelection_InsertIf_Custom, 0, false, false, false),
        })
        {

            // Indexes 0 to 3 match the array. For example, InsertAdModel is third and is read with
            // base[2]; reordering the array means updating these reads.
            this.InsertKeyword = base[0];
            this.InsertCountdown = base[1];
            this.InsertAdModel = base[2];
            this.InsertIf = base[3];
        }

        public CodeItem<KeywordSelection> this[KeywordSelection code]
        {
            get
            {
                // Cases are sorted alphabetically, not by array order, which does not affect
                // matching by value.
                switch (code)
                {
                case KeywordSelection.InsertAdModel: return this.InsertAdModel;
                case KeywordSelection.InsertCountdown: return this.InsertCountdown;
                case KeywordSelection.InsertIf: return this.InsertIf;
                case KeywordSelection.InsertKeyword: return this.InsertKeyword;
                // A value outside the four listed selections throws ArgumentOutOfRangeException
                // naming the parameter and value.
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
