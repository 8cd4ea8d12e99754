using CampaignEditor.DBAccess.DTO;
using System.Collections.Generic;

namespace CampaignEditor.SSForm.Create
{
    /// <summary>
    /// 関連キーワード抽出ダイアログのデータ管理クラス
    /// </summary>
    public class RelatedKeywordsCommon
    {
        /// <summary>
        /// アカウントID
        /// </summary>
        public long AccountId { get; set; }

        /// <summary>
        /// 生成された関連キーワードのリスト
        /// </summary>
        public List<RelatedKeywordsDTO> ExtractList;

        /// <summary>
        /// 一括登録する関連キーワードのリスト
        /// </summary>
        public List<RelatedKeywordsDTO> SelectedList;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="accountID">アカウントID</param>
        public RelatedKeywordsCommon(long accountID)
        {
            AccountId = accountID;
            ExtractList = new List<RelatedKeywordsDTO>();
            SelectedList = new List<RelatedKeywordsDTO>();
        }
    }
}
