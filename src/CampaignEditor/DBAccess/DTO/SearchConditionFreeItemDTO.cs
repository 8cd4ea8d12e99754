/*
 * Holds one free-text search condition: the item to compare, the comparison operator, the text to
 * compare with, a flag to skip the condition and a flag for matching all words. The private fields
 * are reached only through public read-write properties, which are what XmlSerializer writes.
 */
using System;
using System.Xml.Serialization;

namespace CampaignEditor.DBAccess.DTO {
    /// <summary>
    /// 検索条件指定文字列のDTOクラス
    /// </summary>
    [Serializable]
    public class SearchConditionFreeItemDTO {
        /// <summary>条件項目</summary>
        [XmlIgnore]
        SearchConditionType _Type;
        /// <summary>比較演算子</summary>
        [XmlIgnore]
        ComparingOperator _Operator;
        /// <summary>比較文字列</summary>
        [XmlIgnore]
        string _Text;
        /// <summary>使用しない条件か？</summary>
        [XmlIgnore]
        bool _NoUse;
        // 全語句検索
        private bool _isAllWordsSearch;

        /// <summary>コンストラクタ</summary>
        public SearchConditionFreeItemDTO() {
            // This parameterless form lets XmlSerializer create instances; it starts as
            // TYPE_SPECIAL and EQUAL with empty text, and the condition is in use.
            _Type = SearchConditionType.TYPE_SPECIAL;
            _Operator = ComparingOperator.EQUAL;
            _Text = string.Empty;
            _NoUse = false;
        }
        /// <summary>コンストラクタ</summary>
        /// <param name="type">条件項目を表すSearchConditionType</param>
        /// <param name="getOperator">比較演算子</param>
        /// <param name="text">比較文字列</param>
        public SearchConditionFreeItemDTO(SearchConditionType type, ComparingOperator getOperator, string text) {
            // Stores text as passed, so a null argument stays null; NoUse starts false.
            _Type = type;
            _Operator = getOperator;
            _Text = text;
            _NoUse = false;
        }

        /// <summary>
        /// 条件項目プロパティ
        /// </summary>
        public SearchConditionType Type {
            get {
                return _Type;
            }
            set {
                _Type = value;
            }
        }

        /// <summary>
        /// 比較演算子プロパティ
        /// </summary>
        public ComparingOperator Operator {
            get {
                return _Operator;
            }
            set {
                _Operator = value;
            }
        }

        /// <summary>
        /// 比較文字列プロパティ
        /// </summary>
        public string Text {
            get {
                return _Text;
            }
            set {
                _Text = value;
            }
        }

        /// <summary>
        /// 使用しないか？プロパティ
        /// </summary>
        public bool NoUse {
            // True marks the condition as not to be applied; both constructors start it false.
            get {
                return _NoUse;
            }
            set {
                _NoUse = value;
            }
        }

        /// <summary>
        /// 全語句検索を行うか？プロパティ
        /// </summary>
        public bool IsAllWordsSearch {
            // Neither constructor sets the backing field, so it starts false.
            get {
                return _isAllWordsSearch;
            }
            set {
                _isAllWordsSearch = value;
            }
        }
    }
}
