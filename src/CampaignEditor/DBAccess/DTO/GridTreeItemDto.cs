/*
 * Holds node data for a three-level tree of accounts, campaigns and ad groups; each node links to
 * its Parent so AccountId can climb from any node to the account at the top.
 */
namespace CampaignEditor.DBAccess.DTO {
    /// <summary>
    /// ツリーモードのノードにセットするデータ
    /// </summary>
    public class GridTreeItemDto {
        /// <summary>
        /// ツリーの深さ (Level の値)
        /// </summary>
        public enum TreeLevel {
            Account = 0,
            Campaign = 1,
            AdGroup = 2
        }

        /// <summary>
        /// Must be set on campaign and ad group nodes before AccountId is read, or that getter
        /// throws.
        /// </summary>
        public GridTreeItemDto Parent; // アカウント番号取得用

        public long Id { get; set; }        // ID
        public string Text { get; set; }    // 表示テキスト
        /// <summary>
        /// Plain int compared with 0, 1 and 2 in the Is properties; these match the TreeLevel
        /// values.
        /// </summary>
        public int Level { get; set; }      // ツリーの深さ
        public bool HasChild { get; set; }  // 子持ちフラグ
        public int Status { get; set; }     // ステータス
        /// <summary> アカウントノードか </summary>
        public bool IsAccount { get { return Level == 0; } }
        /// <summary> キャンペーンノードか </summary>
        public bool IsCampaign { get { return 1 == Level; } }
        /// <summary> 広告グループノードか </summary>
        public bool IsAdGroup { get { return 2 == Level; } }
        /// <summary> フィードフォルダノードか </summary>
        public bool IsFeedFolder { get { return 1 == Level; } }

        /// <summary>
        /// 親を遡りアカウントIDを取得
        /// </summary>
        public long AccountId {
            // Climbs as many parents as the level requires: an ad group under campaign 20 under
            // account 100 returns Parent.Parent.Id, 100; a campaign returns Parent.Id; an account
            // returns its own Id. A missing link throws, and a level outside 0 to 2 yields 0.
            get {
                if (IsAccount) {
                    return this.Id;
                }

                if (IsCampaign) {
                    if (Parent == null) {
                        throw new System.Exception("GridTreeItemDto(Campaignノード)のParentが未設定");
                    }

                    return Parent.Id;
                }
                // 広告グループノードか
                if (IsAdGroup) {
                    if (Parent == null) {
                        throw new System.Exception("GridTreeItemDto(AdGroupノード)のParentが未設定");
                    }

                    if (Parent.Parent == null) {
                        throw new System.Exception("GridTreeItemDto(AdGroupノード)のParent.Parentが未設定");
                    }

                    return Parent.Parent.Id;
                }
                // フィードフォルダノードか
                if (IsFeedFolder) {
                    if (Parent == null) {
                        throw new System.Exception("GridTreeItemDto(FeedFolderノード)のParentが未設定");
                    }
                    return Parent.Id;
                }

                return 0;
            }
        }

        /// <summary>
        /// Starts true on every new node; nothing in this class reads or clears it.
        /// </summary>
        public bool MaybeOld = true;
        /// <summary>
        /// Returns Text, so wherever a node is turned into a string its label appears.
        /// </summary>
        public override string ToString() {
            return Text;
        }
    }
}
