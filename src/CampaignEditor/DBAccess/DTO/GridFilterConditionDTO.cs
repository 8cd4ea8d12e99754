/*
 * Records one grid column's filter: ColName names the column and filtType says which group of
 * fields is in use. A text filter holds up to two string or numeric conditions joined by AND or
 * OR, while a select filter holds the picked values plus all and empty flags.
 */
using System.Collections.Generic;

namespace CampaignEditor.DBAccess.DTO {
    /// <summary>
    /// グリッドコントロールのフィルタ条件を記録するクラス
    /// </summary>
    public class GridFilterConditionDTO {
        public enum FilterType {
            TEXT_STR,   // テキストフィルタ(文字列型)
            TEXT_NUM,   // テキストフィルタ(数値型)
            SELECT      // セレクトフィルタ
        }

        public string ColName { get; set; }                         // データグリッドのDataPropertyName
        public GridFilterConditionDTO.FilterType filtType;  // フィルタタイプ

        // テキストフィルタ(文字列型)に入るデータ
        public string TFstr1;
        public string TFstr2;
        public enum TFOperator {
            /// <summary>
            /// First member, so TFOperator1 and TFOperator2 of a new instance start as this value.
            /// </summary>
            未選択,
            を含む,
            を含まない,
            と等しい,
            と等しくない,
        }
        public GridFilterConditionDTO.TFOperator TFOperator1;
        public GridFilterConditionDTO.TFOperator TFOperator2;
        
        public enum TNFAndOrType {
            AND,
            OR
        }
        public GridFilterConditionDTO.TNFAndOrType TFAndOr;
 

        // テキストフィルタ(数値型)に入るデータ
        public string NFstr1;
        public string NFstr2;
        public enum NFOperator {
            /// <summary>
            /// First member, so NFOperator1 and NFOperator2 default to this value.
            /// </summary>
            未選択,
            以上,
            以下,
            と等しい,
            と等しくない
        }
        public GridFilterConditionDTO.NFOperator NFOperator1;
        public GridFilterConditionDTO.NFOperator NFOperator2;
        public GridFilterConditionDTO.TNFAndOrType NFAndOr;
    

        // セレクトフィルタに入るデータ
        public List<string> SFSelectedList = new List<string>();  
        public bool SFSelectedAll;
        public bool SFSelectedEmpty;
    }
}
