/*
 * Lists the four AdGroup_AdServingOptimizationStatus codes, Optimize through ConversionOptimize,
 * as CodeItems with names and resource texts. Rotate and ConversionOptimize are built with four
 * further arguments (0, true, true, false) that the other two entries leave out. The items
 * therefore differ in whatever CodeItem keeps from those arguments. The constructor caches all
 * four in properties, and the enum indexer returns them.
 */
using CampaignEditor.Code;
using System;

namespace CampaignEditor.Code.SponsoredSearch {
    /// <summary>
    /// コードと情報の一覧です(AdGroup.AdServingOptimizationStatus)
    /// </summary>
    public class AdGroup_AdServingOptimizationStatusInfo : ReadOnlyCodeItemList<CodeItem<AdGroup_AdServingOptimizationStatus>> {
        /// <summary>
        /// AdGroupのコードと情報 - OPTIMIZE
        /// </summary>
        public CodeItem<AdGroup_AdServingOptimizationStatus> Optimize { get; }
        /// <summary>
        /// AdGroupのコードと情報 - ROTATE
        /// </summary>
        public CodeItem<AdGroup_AdServingOptimizationStatus> Rotate { get; }
        /// <summary>
        /// AdGroupのコードと情報 - ROTATE_INDEFINITELY
        /// </summary>
        public CodeItem<AdGroup_AdServingOptimizationStatus> RotateIndefinitely { get; }
        /// <summary>
        /// AdGroupのコードと情報 - CONVERSION_OPTIMIZE
        /// </summary>
        public CodeItem<AdGroup_AdServingOptimizationStatus> ConversionOptimize { get; }

        /// <summary>コレクションを初期化</summary>
        public AdGroup_AdServingOptimizationStatusInfo()
            : base(
            new CodeItem<AdGroup_AdServingOptimizationStatus>[] {
                new CodeItem<AdGroup_AdServingOptimizationStatus>(0, AdGroup_AdServingOptimizationStatus.Optimize, "Optimize", CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_AdServingOptimizationStatus_Optimize, CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_AdServingOptimizationStatus_Optimize_Custom),
                new CodeItem<AdGroup_AdServingOptimizationStatus>(0, AdGroup_AdServingOptimizationStatus.Rotate, "Rotate", CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_AdServingOptimizationStatus_Rotate, CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_AdServingOptimizationStatus_Rotate_Custom, 0, true, true, false),
                new CodeItem<AdGroup_AdServingOptimizationStatus>(0, AdGroup_AdServingOptimizationStatus.RotateIndefinitely, "RotateIndefinitely", CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_AdServingOptimizationStatus_RotateIndefinitely, CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_AdServingOptimizationStatus_RotateIndefinitely_Custom),
                new CodeItem<AdGroup_AdServingOptimizationStatus>(0, AdGroup_AdServingOptimizationStatus.ConversionOptimize, "ConversionOptimize", CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_AdServingOptimizationStatus_ConversionOptimize, CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_AdServingOptimizationStatus_ConversionOptimize_Custom, 0, true, true, false),
            }) {
            // Slot 1 is the Rotate item built with the extra arguments. Keeping the index aligned
            // matters, since a mismatch would give Rotate another item's settings as well as its
            // text.
            Optimize = base[0];
            Rotate = base[1];
            RotateIndefinitely = base[2];
            // Index 3 is ConversionOptimize, the second entry created with the longer argument
            // list.
            ConversionOptimize = base[3];
        }

        /// <summary>取得</summary>
        /// <param name = "code">コード</param>
        public new CodeItem<AdGroup_AdServingOptimizationStatus> this[AdGroup_AdServingOptimizationStatus code] {
            get {
                switch (code) {
                    case AdGroup_AdServingOptimizationStatus.Optimize: return Optimize;
                    case AdGroup_AdServingOptimizationStatus.Rotate: return Rotate;
                    case AdGroup_AdServingOptimizationStatus.RotateIndefinitely: return RotateIndefinitely;
                    case AdGroup_AdServingOptimizationStatus.ConversionOptimize: return ConversionOptimize;
                    default:
                        // An undefined value, for example (AdGroup_AdServingOptimizationStatus)10,
                        // throws. The exception names the parameter code and carries 10 as the
                        // actual value.
                        throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
