/*
 * Supplies the settings for editing shared lists in several campaigns at once, in the same way as
 * the other analyzers. The editable header names are loaded lazily from the code master entry
 * "MultipleLowerCampaignSharedSetEditHead" and cached per instance. The standard header list is
 * derived from a copy of that cache, and only the campaign name header is dropped. There is no ad
 * group name header and no uneditable header.
 */
using System.Collections.Generic;
using System.Linq;
using static CampaignEditor.Common.MultipleLowerAdGroupEditHead;
using CampaignEditor.DBAccess.Data;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    /// <summary>
    /// 共有リスト複数編集機能のテキストデータアナライザー
    /// </summary>
    public class TextAnalyzerForCampaignSharedSet : TextAnalyzerBase
    {
        /// <summary>
        /// コードマスタから取得した複数編集可能なヘッダ情報リスト保存用
        /// </summary>
        private List<string> _headerCache;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="userTextData">Excel等からユーザーがコピーした編集テキスト</param>
        /// <param name="useTextUpperEntity">編集操作上でCampaign(and AdGroup)の親情報を使用するかを示す属性(上位エンティティ列の有無)</param>
        public TextAnalyzerForCampaignSharedSet(string userTextData, bool useTextUpperEntity) : base(userTextData, useTextUpperEntity)
        {
        }
        #region プロパティ(オーバーライド)
        /// <summary>
        /// コードマスタから取得した複数編集可能なヘッダ情報リストを保持するプロパティ
        /// </summary>
        protected override List<string> STD_ALL_HEADER_LIST
        {
            get
            {
                // The code master is queried on the first read only; later reads reuse the same
                // list.
                if (_headerCache == null)
                {
                    // Pieces that are empty after splitting on '|' are discarded.
                    _headerCache = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerCampaignSharedSetEditHead")
                        .Split('|')
                        .Where(v => !string.IsNullOrEmpty(v))
                        .ToList();
                }

                return _headerCache;
            }
        }
        /// <summary>
        /// 親情報の属性によって親情報ヘッダ名を省いた標準的なヘッダ名リストを保持するプロパティ
        /// </summary>
        public override List<string> STD_HEADER_LIST
        {
            get
            {
                // A fresh list is built so that the removal below never changes the cached header
                // list.
                var list = new List<string>();
                list.AddRange(STD_ALL_HEADER_LIST);
                // UpperEntity列持つかどうか判定
                if (!UseTextUpperEntity) list.Remove(CAMP_NAME_HEADER);
                return list;
            }
        }

        /// <summary>
        /// キャンペーン名を示すヘッダ名
        /// </summary>
        protected override string CAMP_NAME_HEADER => Const.NAME.CampaignName;

        /// <summary>
        /// グループ名を示すヘッダ名
        /// </summary>
        protected override string ADG_NAME_HEADER => "";

        /// <summary>
        /// 共有リスト機能において編集が想定されていないヘッダ名
        /// </summary>
        public override List<string> UNEDITABLE_HEADER_LIST => new List<string>();
        #endregion
    }
}
