using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using System.Collections.Generic;

namespace CampaignEditor.DBAccess.Cache {
    /// <summary>
    /// グリッド表示用リストキャッシュのインタフェース
    /// </summary>
    public interface ICacheList
    {

        /// <summary>
        /// IDリストを取得する。
        /// </summary>
        RowIdList IdList {
            // The ordered row IDs that the grid index arguments of Load(int) refer to.
            get;
        }

        /// <summary>
        /// データのカラム名一覧を取得する
        /// </summary>
        IList<string> ColumnNames
        {
            get;
        }

        /// <summary>
        /// DB検索で取得するデータのカラム名一覧を取得する
        /// </summary>
        string[] SelectColumnNames {
            // Settable so that callers can narrow the columns fetched from the database without
            // changing ColumnNames.
            get;set;
        }

        /// <summary>
        /// 検索条件を取得する
        /// </summary>
        CriterionSet Filter
        {
            // Filter comes from the search condition and GridFilter from the header buttons; the
            // list keeps the two separately.
            get;
        }

        /// <summary>
        /// ヘッダボタンフィルタリング条件を取得する
        /// </summary>
        CriterionSet GridFilter {
            get;
        }

        /// <summary>
        /// 検索条件を取得、設定する
        /// </summary>
        SearchConditionDTO SearchCondition
        {
            get;set;
        }

        /// <summary>
        /// ヘッダボタンソート条件を取得する
        /// </summary>
        Sort GridSort {
            get;
        }

        /// <summary>
        /// 重複排除した値のリストを取得する。
        /// </summary>
        /// <param name="limit">上限</param>
        IList<string> Deduplication(string columnName, int limit);

        /// <summary>
        /// 全件キャッシュを読み込む。
        /// </summary>
        void Load();

        /// <summary>
        /// 指定されたindexの近傍のキャッシュを読み込む。
        /// </summary>
        /// <param name="index">指定するindex</param>
        void Load(int index);

        /// <summary>
        /// 一覧を再キャッシュする。
        /// </summary>
        void ClearCache(bool reloadIdList);
    }
}
