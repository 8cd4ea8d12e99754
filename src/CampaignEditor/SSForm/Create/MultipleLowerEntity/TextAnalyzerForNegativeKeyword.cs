using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;

using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
	// 複数下位項目向け 除外キーワード 一括更新
	public class TextAnalyzerForNegativeKeyword : TextAnalyzerBase
	{
		/// <summary>
		/// ヘッダの取得値
		/// </summary>
		private List<string> _headerCache;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="userTextData">アプリ ユーザのエディタによって書き込まれたテキスト</param>
		/// <param name="useTextUpperEntity">更新対象テキスト ファイルの上位カラムを使用するか。使用する場合 true とする</param>		
		public TextAnalyzerForNegativeKeyword(string userTextData, bool useTextUpperEntity) : base(userTextData, useTextUpperEntity) {}

		/// <summary>
		/// テンプレート、ユーザ テキスト ファイル共通のヘッダ項目 ステータス、報告用コメント を除く
		/// </summary>
		protected override List<string> STD_ALL_HEADER_LIST
		{
			get
			{
				// Loaded once per instance and reused; later code-master changes are not seen by
				// this analyzer.
				if (_headerCache == null)
				{
					// The code-master value is a '|'-separated list; empty pieces are dropped, so
					// a leading, trailing or doubled '|' adds no blank header.
					_headerCache = 
					  DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("MultipleLowerNegativeKeywordEditHead").Split('|').Where(v => !string.IsNullOrEmpty(v)).ToList();
				}

				// The cached list itself is returned, so a caller that modifies it changes the
				// headers for every later read.
				return _headerCache;
			}
		}

		/// <summary>
		/// キャンペーン名に係るヘッダ
		/// </summary>
		protected override string CAMP_NAME_HEADER => MultipleLowerNegativeKeywordEditHead.Const.NAME.CampaignName;

		/// <summary>
		/// 広告グループ名に係るヘッダ
		/// </summary>
		protected override string ADG_NAME_HEADER  => MultipleLowerNegativeKeywordEditHead.Const.NAME.AdGroupName;

		/// <summary>
		///  更新時、編集不可とする項目はなし
		/// </summary>
		public override List<string> UNEDITABLE_HEADER_LIST => new List<string>();
	}
}
