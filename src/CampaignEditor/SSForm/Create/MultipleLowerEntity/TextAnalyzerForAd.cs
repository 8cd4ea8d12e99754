/*
 * Supplies the settings for editing text ads in several ad groups at once, as overrides of
 * TextAnalyzerBase. The editable header names are read once from the code master entry
 * "MultipleLowerAdGroupAdEditHead" and kept for the life of the instance. The campaign and ad
 * group name headers come from the statically imported Const.NAME. A fixed list names the ad text,
 * URL and device columns that this edit does not expect to change.
 */
using System.Collections.Generic;
using System.Linq;
using static CampaignEditor.Common.MultipleLowerAdGroupAdEditHead;
using CampaignEditor.DBAccess.Data;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    /// <summary>
    /// 広告グループ(テキスト広告)複数編集機能のテキストデータアナライザー
    /// </summary>
    public class TextAnalyzerForAd : TextAnalyzerBase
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
        public TextAnalyzerForAd(string userTextData, bool useTextUpperEntity) : base(userTextData, useTextUpperEntity)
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
                // The field is null only until the first read, so the code master is queried at
                // most once per instance unless the lookup itself yields null.
                if (_headerCache == null)
                {
                    // The stored value is one pipe-separated string, and empty pieces are dropped,
                    // so "A|B||C|" becomes [A, B, C]; entries made only of spaces are kept.
                    _headerCache = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerAdGroupAdEditHead")
                        .Split('|')
                        .Where(v => !string.IsNullOrEmpty(v))
                        .ToList();
                }

                // The cached list itself is returned, so a caller that changes it changes what
                // every later read sees.
                return _headerCache;
            }
        }

        /// <summary>
        /// キャンペーン名を示すヘッダ名
        /// </summary>
        protected override string CAMP_NAME_HEADER => Const.NAME.CampaignName;

        /// <summary>
        /// グループ名を示すヘッダ名
        /// </summary>
        protected override string ADG_NAME_HEADER => Const.NAME.AdGroupName;

        /// <summary>
        /// 広告グループ(テキスト広告)一括編集機能において編集が想定されていないヘッダ名
        /// </summary>
        public override List<string> UNEDITABLE_HEADER_LIST
        {
            get
            {
                // A new list of fifteen names is built on each read, so changing it does not
                // affect later reads.
                return new List<string>()
                {
                    Const.NAME.Headline,
                    Const.NAME.Description1,
                    Const.NAME.Description2,
                    Const.NAME.DisplayUrl,
                    Const.NAME.Url,
                    Const.NAME.DevicePreference,
                    Const.NAME.AdvancedUrl,
                    Const.NAME.AdvancedMobileUrl,
                    Const.NAME.TrackingUrl,
                    Const.NAME.CustomParameters,
                    Const.NAME.Headline1,
                    Const.NAME.Headline2,
                    Const.NAME.Description,
                    Const.NAME.Path1,
                    Const.NAME.Path2
                };
            }
        }
        #endregion
    }
}
