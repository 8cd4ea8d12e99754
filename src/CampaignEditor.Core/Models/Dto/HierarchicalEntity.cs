using CampaignEditor.Code.SponsoredSearch;

namespace CampaignEditor.Models.Dto {
    /// <summary>
    /// One node of the hierarchy view. Shape is the raw integer value, not the enum.
    /// ActiveChildrenCount is never larger than ChildrenCount, because it excludes the
    /// force-stopped children.
    /// </summary>
    public sealed class HierarchicalEntity {

        /// <summary>
        /// ID
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 名前
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 公開状態の値
        /// </summary>
        public int Shape { get; set; }
        /// <summary>
        /// 下位の状態の値を含むエンティティのレコード数
        /// </summary>
        public int ChildrenCount { get; set; }
        /// <summary>
        /// 下位の状態の値を含み、かつ入稿ステータスが「入稿強制停止中」以外のエンティティのレコード数
        /// </summary>
        public int ActiveChildrenCount { get; set; }
    }
}
