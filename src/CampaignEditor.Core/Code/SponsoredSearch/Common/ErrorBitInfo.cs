/*
 * Defines four error bit entries, None, Edited, UnitError and InteractionError, each from a name
 * string and two CodeDisplayTextResourceManager texts. The constructor fills the
 * ReadOnlyCodeItemList base and caches each entry in a property. The enum indexer maps a single
 * value to its cached entry.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch.Common
{
    /// <summary>
    /// エラービットフラグ
    /// </summary>
    public class ErrorBitInfo : ReadOnlyCodeItemList<CodeItem<ErrorBit>>
    {
        /// <summary>
        /// 無し
        /// </summary>
        public CodeItem<ErrorBit> None { get; }

        /// <summary>
        /// 編集
        /// </summary>
        public CodeItem<ErrorBit> Edited { get; }

        /// <summary>
        /// データ解釈エラー
        /// </summary>
        public CodeItem<ErrorBit> UnitError { get; }

        /// <summary>
        /// 依存関係エラー
        /// </summary>
        public CodeItem<ErrorBit> InteractionError { get; }

        /// <summary>
        /// The four items share the same numeric and boolean arguments; only enum value, name and
        /// resource texts differ.
        /// </summary>
        public ErrorBitInfo() : base(new CodeItem<ErrorBit>[] {
                new CodeItem<ErrorBit>(0, ErrorBit.None, "None", CodeDisplayTextResourceManager.SponsoredSearch_Common_ErrorBit_None, CodeDisplayTextResourceManager.SponsoredSearch_Common_ErrorBit_None_Custom, 0, false, false, false),
                new CodeItem<ErrorBit>(0, ErrorBit.Edited, "Edited", CodeDisplayTextResourceManager.SponsoredSearch_Common_ErrorBit_Edited, CodeDisplayTextResourceManager.SponsoredSearch_Common_ErrorBit_Edited_Custom, 0, false, false, false),
                new CodeItem<ErrorBit>(0, ErrorBit.UnitError, "UnitError", CodeDisplayTextResourceManager.SponsoredSearch_Common_ErrorBit_UnitError, CodeDisplayTextResourceManager.SponsoredSearch_Common_ErrorBit_UnitError_Custom, 0, false, false, false),
                new CodeItem<ErrorBit>(0, ErrorBit.InteractionError, "InteractionError", CodeDisplayTextResourceManager.SponsoredSearch_Common_ErrorBit_InteractionError, CodeDisplayTextResourceManager.SponsoredSearch_Common_ErrorBit_InteractionError_Custom, 0, false, false, false),
        })
        {

            // Indexes 0 to 3 follow the array order, so None is base[0] and InteractionError is
            // base[3].
            this.None = base[0];
            this.Edited = base[1];
            this.UnitError = base[2];
            this.InteractionError = base[3];
        }

        public CodeItem<ErrorBit> this[ErrorBit code]
        {
            get
            {
                // The switch compares whole values. A value made by combining members with bitwise
                // operators goes to default and throws unless it equals one of the four listed
                // values.
                switch (code)
                {
                case ErrorBit.Edited: return this.Edited;
                case ErrorBit.InteractionError: return this.InteractionError;
                case ErrorBit.None: return this.None;
                case ErrorBit.UnitError: return this.UnitError;
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
