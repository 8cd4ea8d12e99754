/*
 * Supplies the header lists that the base text analyzer uses to parse user-entered ad group text.
 * The full header set is read from the code master entry, split on '|' with blank fields dropped,
 * and cached per instance on first use. STD_HEADER_LIST copies that set and drops the
 * campaign-name header unless the text includes the parent entity. No header is treated as
 * uneditable.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    /// <summary>
    /// Adgroup登録時のユーザー入力テキスト解析
    /// </summary>
    public class TextAnalyzerForAdGroup : TextAnalyzerBase
    {
        // 標準ヘッダーキャッシュ
        private List<string> _headerCache = null;

        /// <summary>
        /// Both arguments go straight to the base; the flag later decides whether the campaign-name
        /// header stays in the standard list.
        /// </summary>
        public TextAnalyzerForAdGroup(string userTextData, bool useTextUpperEntity)
            : base(userTextData, useTextUpperEntity)
        { }

        /// <summary>
        /// コードマスタに登録されている標準ヘッダー
        /// </summary>
        protected override List<string> STD_ALL_HEADER_LIST
        {
            get
            {
                if (_headerCache == null)
                {
                    // For example, "A|B||C" yields A, B, C, because the empty field between the
                    // two bars is filtered out.
                    _headerCache = DBConnectForCodeMasterDataAccess.CodeMaster
                        .GetComboboxDisplayValue("MultipleLowerAdGroupEditHead")
                        .Split(new char[] { '|' })
                        .Where(v => !string.IsNullOrEmpty(v))
                        .ToList();
                }
                return _headerCache;
            }
        }

        /// <summary>
        /// 標準ヘッダー
        /// </summary>
        public override List<string> STD_HEADER_LIST
        {
            get
            {
                // Copying keeps the Remove below from altering the cached list that every later
                // call reads.
                var list = new List<string>();
                list.AddRange(STD_ALL_HEADER_LIST);
                // 親に対してではない場合
                if (!UseTextUpperEntity)
                {
                    // キャンペーン名はいらない
                    list.Remove(CAMP_NAME_HEADER);
                }
                return list;
            }
        }

        /// <summary>
        /// キャンペーン名項目
        /// </summary>
        protected override string CAMP_NAME_HEADER
        {
            get { return MultipleLowerAdGroupEditHead.Const.NAME.CampaignName; }
        }
        /// <summary>
        /// 広告グループ名項目
        /// </summary>
        protected override string ADG_NAME_HEADER
        {
            get { return MultipleLowerAdGroupEditHead.Const.NAME.AdGroupName; }
        }

        /// <summary>
        /// 編集不可ヘッダー
        /// (編集可能になったので空)
        /// </summary>
        public override List<string> UNEDITABLE_HEADER_LIST
        {
            // A new empty list on each read, so a caller that modifies it affects no other caller.
            get { return new List<string>(); }
        }
    }
}
