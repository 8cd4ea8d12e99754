/*
 * Keeps the progress counters for one CSV import run and turns the component being processed into
 * a display label. Two dictionaries are filled in the constructor and never gain keys afterwards:
 * one maps a ComponentType to an EntityTransFerProgress, the other maps a string constant to an
 * EntityDownloadProgress for each record category, plus skip, unknown and CSV-total entries.
 * Callers reach both through the two indexers and change the returned objects in place.
 * SetCsvTotal sums the category totals at the moment it is called, so it should run after they are
 * filled. GetProcComponentString reads the public ProcComponent field, which nothing in this class
 * assigns.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Multithread.Common;
using System.Collections.Generic;
using CampaignEditor.Common;
using static CampaignEditor.Common.CsvImport.Const;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.UserControl.CSV
{
	/// <summary>
	/// Holds five long counters for one component and has no methods of its own; the fields are
	/// read and changed directly on the instance returned by the ComponentType indexer.
	/// </summary>
	public sealed class EntityTransFerProgress
	{
		/// <summary>
		/// A new instance starts with all five counters at zero. Nothing in this class resets or
		/// reads them, so one ProcessStateComplete tallies a single run.
		/// </summary>
		public long InsCnt;
		public long UpdCnt;
		public long InsAuto;
		public long ErrCnt;
		public long DelCnt;
	}

	/// <summary>
	/// 処理状態クラス
	/// </summary>
	public sealed class ProcessStateComplete
	{
		#region 定数
		// CSV総数
		public const string CSV_TOTAL = "CsvTotal";
		// キャンペーンレコード数
		public const string CAMPAIGN_CNT = "CampaignCnt";
		// 広告グループレコード数
		public const string ADGROUP_CNT = "AdGroupCnt";
		// 広告レコード数
		public const string AD_CNT = "AdCnt";
		// キーワードレコード数
		public const string KEYWORD_CNT = "KeywordCnt";
		// キャンペーン除外キーワードレコード数
		public const string NEGATIVE_KEYWORD_CAMPAIGN_CNT = "NegativeKeywordCampaignCnt";
		// 広告グループ除外キーワードレコード数
		public const string NEGATIVE_KEYWORD_ADGROUP_CNT = "NegativeKeywordAdGroupCnt";
		// スキップレコード数
		public const string SKIP_CNT = "SkipCnt";
		// 不明レコード数
		public const string UNKNOWN_CNT = "UnknownCnt";
		// キャンペーン地域ターゲットレコード数
		public const string CAMPAIGN_TARGET_LOCATION_CNT = "CampaignTargetLocationCnt";
		// キャンペーンスケジュールターゲットレコード数
		public const string CAMPAIGN_TARGET_SCHDULE_CNT = "CampaignTargetSchduleCnt";
		// フィードアイテム クイックリンク数
		public const string FEEDITEM_QUICKLINK_CNT = "FeedItemQuickLinkCnt";
		// フィードアイテム 電話番号数
		public const string FEEDITEM_PHONE_CNT = "FeedItemPhoneCnt";
		// フィードアイテム コールアウトレコード数
		public const string FEEDITEM_CALLOUT_TEXT_CNT = "FeedItemCalloutTextCnt";
		// フィードアイテム 構造化スニペット数
		public const string FEEDITEM_STRUCTURED_SNIPPET_CNT = "FeedItemStructuredSnippetCnt";
		// 共有ライブラリ 除外キーワード
		public const string SHARED_CRITERION_CNT = "SharedCriterionCnt";
		// キャンペーン フィードアイテム クイックリンク 関連付け数
		public const string CAMPAIGN_FEEDITEM_QUICKLINK_CNT = "CampaignFeedItemQuickLinkCnt";
		// 広告グループ フィードアイテム クイックリンク 関連付け数
		public const string AD_GROUP_FEEDITEM_QUICKLINK_CNT = "AdGroupFeedItemQuickLinkCnt";
		// キャンペーン フィードアイテム 電話番号 関連付け数
		public const string CAMPAIGN_FEEDITEM_PHONE_CNT = "CampaignFeedItemPhoneCnt";
		// 広告グループ フィードアイテム 電話番号 関連付け数
		public const string AD_GROUP_FEEDITEM_PHONE_CNT = "AdGroupFeedItemPhoneCnt";
		// キャンペーン フィードアイテム コールアウトレコード 関連付け数
		public const string CAMPAIGN_FEEDITEM_CALLOUT_TEXT_CNT = "CampaignFeedItemCalloutTextCnt";
		// 広告グループ フィードアイテム コールアウトレコード 関連付け数
		public const string AD_GROUP_FEEDITEM_CALLOUT_TEXT_CNT = "AdGroupFeedItemCalloutTextCnt";
		// キャンペーン フィードアイテム 構造化スニペット 関連付け数
		public const string CAMPAIGN_FEEDITEM_STRUCTURED_SNIPPET_CNT = "CampaignFeedItemStructuredSnippetCnt";
		// 広告グループ フィードアイテム 構造化スニペット 関連付け数
		public const string AD_GROUP_FEEDITEM_STRUCTURED_SNIPPET_CNT = "AdGroupFeedItemStructuredSnippetCnt";
		// キャンペーンリマーケティングリスト関連付け数
		public const string CAMPAIGN_RETARGETING_RELATION_CNT = "CampaignRetargetingRelationCnt";
		// 広告グループリマーケティングリスト関連付け数
		public const string AD_GROUP_RETARGETING_RELATION_CNT = "AdGroupRetargetingRelationCnt";
		// キャンペーン共有ライブラリ関連付け数
		public const string CAMPAIGN_SHARED_SET_CNT = "CampaignSharedSetCnt";
		// キャンペーン フィードアイテム ページフィード関連付け数
		public const string CAMPAIGN_PAGE_FEED_RELATION_CNT = "CampaignPageFeedRelationCnt";
		// 広告グループ フィードアイテム ページフィード関連付け数
		public const string AD_GROUP_PAGE_FEED_RELATION_CNT = "AdGroupPageFeedRelationCnt";
		// ラベル数
		public const string LABEL_CNT = "LabelCnt";
		#endregion

		#region プロパティ
		// 処理中コンポーネント
		public ComponentType ProcComponent;
		// 処理中データ
		public string procString;

		#endregion

		// Dictionaryのキーは、ユニークであることが保証されているので、リストより処理が速いと判断
		private readonly Dictionary<ComponentType, EntityTransFerProgress> progress;
		/// <summary>
		/// Keyed by the string constants above rather than by ComponentType, so it can also carry
		/// categories that have no ComponentType, such as SKIP_CNT, UNKNOWN_CNT and the CSV_TOTAL
		/// aggregate.
		/// </summary>
		private readonly Dictionary<string, EntityDownloadProgress> progressConfirm;

		#region コンストラクタ
		/// <summary>
		/// Registers every key that both indexers can serve. A key left out here makes its indexer
		/// throw KeyNotFoundException later, and adding the same key twice makes Dictionary.Add
		/// throw ArgumentException while the object is being built.
		/// </summary>
		public ProcessStateComplete()
		{
			progressConfirm = new Dictionary<string, EntityDownloadProgress>();
			// CSV_TOTAL gets its own entry so the string indexer can return it even before
			// SetCsvTotal has run; SetCsvTotal overwrites its Total with the sum of every other
			// key added in this block.
			progressConfirm.Add(CSV_TOTAL, new EntityDownloadProgress());
			progressConfirm.Add(CAMPAIGN_CNT, new EntityDownloadProgress());
			progressConfirm.Add(ADGROUP_CNT, new EntityDownloadProgress());
			progressConfirm.Add(AD_CNT, new EntityDownloadProgress());
			progressConfirm.Add(KEYWORD_CNT, new EntityDownloadProgress());
			progressConfirm.Add(NEGATIVE_KEYWORD_CAMPAIGN_CNT, new EntityDownloadProgress());
			progressConfirm.Add(NEGATIVE_KEYWORD_ADGROUP_CNT, new EntityDownloadProgress());
			progressConfirm.Add(CAMPAIGN_TARGET_LOCATION_CNT, new EntityDownloadProgress());
			progressConfirm.Add(CAMPAIGN_TARGET_SCHDULE_CNT, new EntityDownloadProgress());
			progressConfirm.Add(FEEDITEM_QUICKLINK_CNT, new EntityDownloadProgress());
			progressConfirm.Add(FEEDITEM_PHONE_CNT, new EntityDownloadProgress());
			progressConfirm.Add(FEEDITEM_CALLOUT_TEXT_CNT, new EntityDownloadProgress());
			progressConfirm.Add(FEEDITEM_STRUCTURED_SNIPPET_CNT, new EntityDownloadProgress());
			progressConfirm.Add(SHARED_CRITERION_CNT, new EntityDownloadProgress());
			progressConfirm.Add(LABEL_CNT, new EntityDownloadProgress());
			progressConfirm.Add(CAMPAIGN_FEEDITEM_QUICKLINK_CNT, new EntityDownloadProgress());
			progressConfirm.Add(AD_GROUP_FEEDITEM_QUICKLINK_CNT, new EntityDownloadProgress());
			progressConfirm.Add(CAMPAIGN_FEEDITEM_PHONE_CNT, new EntityDownloadProgress());
			progressConfirm.Add(AD_GROUP_FEEDITEM_PHONE_CNT, new EntityDownloadProgress());
			progressConfirm.Add(CAMPAIGN_FEEDITEM_CALLOUT_TEXT_CNT, new EntityDownloadProgress());
			progressConfirm.Add(AD_GROUP_FEEDITEM_CALLOUT_TEXT_CNT, new EntityDownloadProgress());
			progressConfirm.Add(CAMPAIGN_RETARGETING_RELATION_CNT, new EntityDownloadProgress());
			progressConfirm.Add(AD_GROUP_RETARGETING_RELATION_CNT, new EntityDownloadProgress());
			progressConfirm.Add(CAMPAIGN_SHARED_SET_CNT, new EntityDownloadProgress());
			progressConfirm.Add(CAMPAIGN_FEEDITEM_STRUCTURED_SNIPPET_CNT, new EntityDownloadProgress());
			progressConfirm.Add(AD_GROUP_FEEDITEM_STRUCTURED_SNIPPET_CNT, new EntityDownloadProgress());
			progressConfirm.Add(CAMPAIGN_PAGE_FEED_RELATION_CNT, new EntityDownloadProgress());
			progressConfirm.Add(AD_GROUP_PAGE_FEED_RELATION_CNT, new EntityDownloadProgress());

			// SKIP_CNT and UNKNOWN_CNT have no ComponentType counterpart in progress, so their
			// counts are reached only through the string indexer and are still added into the CSV
			// total.
			progressConfirm.Add(SKIP_CNT, new EntityDownloadProgress());
			progressConfirm.Add(UNKNOWN_CNT, new EntityDownloadProgress());

			// This must hold every ComponentType that callers index with. ACCOUNT_SHARED (shared sets) has counters
			// here even though GetProcComponentString gives it no label.
			progress = new Dictionary<ComponentType, EntityTransFerProgress>();
			// Campaign counters also back the CAMPAIGN label case below.
			progress.Add(ComponentType.CAMPAIGN, new EntityTransFerProgress());
			// Each component gets its own EntityTransFerProgress instance. If two keys shared one
			// object, their counts would add into the same counters.
			progress.Add(ComponentType.AD_GROUP, new EntityTransFerProgress());
			progress.Add(ComponentType.AD, new EntityTransFerProgress());
			progress.Add(ComponentType.KEYWORD, new EntityTransFerProgress());
			progress.Add(ComponentType.NEGATIVE_AD_GROUP_KEYWORD, new EntityTransFerProgress());
			progress.Add(ComponentType.NEGATIVE_CAMPAIGN_KEYWORD, new EntityTransFerProgress());
			progress.Add(ComponentType.CAMPAIGN_TARGET_LOCATION, new EntityTransFerProgress());
			progress.Add(ComponentType.CAMPAIGN_TARGET_SCHDULE, new EntityTransFerProgress());
			progress.Add(ComponentType.FEEDITEM_QUICKLINK, new EntityTransFerProgress());
			progress.Add(ComponentType.FEEDITEM_PHONE, new EntityTransFerProgress());
			progress.Add(ComponentType.FEEDITEM_CALLOUTTEXT, new EntityTransFerProgress());
			progress.Add(ComponentType.ACCOUNT_SHARED, new EntityTransFerProgress());
			// SHARED_CRITERION lines up with SHARED_CRITERION_CNT on the string side, while
			// ACCOUNT_SHARED above has no matching string key at all.
			progress.Add(ComponentType.SHARED_CRITERION, new EntityTransFerProgress());
			progress.Add(ComponentType.FEEDITEM_STRUCTURED_SNIPPET, new EntityTransFerProgress());
			progress.Add(ComponentType.LABEL, new EntityTransFerProgress());
			progress.Add(ComponentType.CAMPAIGN_FEEDITEM_QUICKLINK, new EntityTransFerProgress());
			progress.Add(ComponentType.AD_GROUP_FEEDITEM_QUICKLINK, new EntityTransFerProgress());
			progress.Add(ComponentType.CAMPAIGN_FEEDITEM_PHONE, new EntityTransFerProgress());
			progress.Add(ComponentType.AD_GROUP_FEEDITEM_PHONE, new EntityTransFerProgress());
			progress.Add(ComponentType.CAMPAIGN_FEEDITEM_CALLOUTTEXT, new EntityTransFerProgress());
			progress.Add(ComponentType.AD_GROUP_FEEDITEM_CALLOUTTEXT, new EntityTransFerProgress());
			progress.Add(ComponentType.CAMPAIGN_RETARGETING_RELATION, new EntityTransFerProgress());
			progress.Add(ComponentType.AD_GROUP_RETARGETING_RELATION, new EntityTransFerProgress());
			progress.Add(ComponentType.CAMPAIGN_SHARED_SET, new EntityTransFerProgress());
			// The structured-snippet relation types are named ..._RELATION_STRUCTURED_SNIPPET
			// here, but their string keys are CAMPAIGN_FEEDITEM_STRUCTURED_SNIPPET_CNT and
			// AD_GROUP_FEEDITEM_STRUCTURED_SNIPPET_CNT, so searching for one name will not turn up
			// the other.
			progress.Add(ComponentType.CAMPAIGN_FEEDITEM_RELATION_STRUCTURED_SNIPPET, new EntityTransFerProgress());
			progress.Add(ComponentType.AD_GROUP_FEEDITEM_RELATION_STRUCTURED_SNIPPET, new EntityTransFerProgress());
			progress.Add(ComponentType.CAMPAIGN_PAGE_FEED_RELATION, new EntityTransFerProgress());
			progress.Add(ComponentType.AD_GROUP_PAGE_FEED_RELATION, new EntityTransFerProgress());
		}
		#endregion

		/// <summary>
		/// 処理中データ（名称）取得
		/// </summary>
		/// <returns>処理中データ</returns>
		public string GetProcComponentString(bool isComplete)
		{
			// Starts empty. The switch below has no default branch, so this empty value is what
			// survives for any component without a case.
			var retVal = string.Empty;

			// Reads ProcComponent as it stands at call time. Each case only picks a value from
			// NAME and breaks, with no other side effect.
			switch (ProcComponent)
			{
				// キャンペーン
				case ComponentType.CAMPAIGN:
					// NAME comes in through the static import of CsvImport.Const; every case takes
					// its label from it.
					retVal = NAME.ColNameCampaign;
					break;

				// 広告グループ
				case ComponentType.AD_GROUP:
					retVal = NAME.ColNameAdGroup;
					break;

				// 広告
				case ComponentType.AD:
					retVal = NAME.ColNameAd;
					break;

				// キーワード
				case ComponentType.KEYWORD:
					retVal = NAME.ColNameKeyword;
					break;

				// 広告グループ除外キーワード
				case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
					retVal = NAME.ColNameAdGroupNegativeKeyword;
					break;

				// キャンペーン除外キーワード
				case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
					retVal = NAME.ColNameCampaignNegativeKeyword;
					break;

				// フィードアイテム
				case ComponentType.FEEDITEM_QUICKLINK:
					// FEEDITEM_QUICKLINK maps to the quick-link label, matching FEEDITEM_QUICKLINK_CNT on
					// the record-count side.
					retVal = NAME.ColNameFeedItemQuickLink;
					break;

				// フィードアイテム
				case ComponentType.FEEDITEM_PHONE:
					retVal = NAME.ColNameFeedItemPhone;
					break;

				// フィードアイテム 
				case ComponentType.FEEDITEM_CALLOUTTEXT:
					retVal = NAME.ColNameFeedItemCalloutText;
					break;

				// フィードアイテム 
				case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
					retVal = NAME.ColNameFeedItemStructuredSnippet;
					break;

				// キャンペーン地域ターゲット
				case ComponentType.CAMPAIGN_TARGET_LOCATION:
					retVal = NAME.ColNameCampaignTargetLocation;
					break;

				// キャンペーンスケジュールターゲット
				case ComponentType.CAMPAIGN_TARGET_SCHDULE:
					// The enum member is spelled CAMPAIGN_TARGET_SCHDULE while the NAME member is
					// ColNameCampaignTargetSchedule; both spellings must be used exactly as
					// written.
					retVal = NAME.ColNameCampaignTargetSchedule;
					break;

				// キャンペーン フィードアイテム
				case ComponentType.CAMPAIGN_FEEDITEM_QUICKLINK:
					retVal = NAME.ColNameCampaignFeedItemQuickLink;
					break;

				// 広告グループ フィードアイテム
				case ComponentType.AD_GROUP_FEEDITEM_QUICKLINK:
					retVal = NAME.ColNameAdGroupFeedItemQuickLink;
					break;

				// キャンペーン フィードアイテム 
				case ComponentType.CAMPAIGN_FEEDITEM_PHONE:
					retVal = NAME.ColNameCampaignFeedItemPhone;
					break;

				// 広告グループ フィードアイテム 
				case ComponentType.AD_GROUP_FEEDITEM_PHONE:
					retVal = NAME.ColNameAdGroupFeedItemPhone;
					break;

				// キャンペーン フィードアイテム
				case ComponentType.CAMPAIGN_FEEDITEM_CALLOUTTEXT:
					retVal = NAME.ColNameCampaignFeedItemCalloutText;
					break;

				// 広告グループ フィードアイテム 
				case ComponentType.AD_GROUP_FEEDITEM_CALLOUTTEXT:
					retVal = NAME.ColNameAdGroupFeedItemCalloutText;
					break;

                // キャンペーンリマーケティングリスト
                case ComponentType.CAMPAIGN_RETARGETING_RELATION:
                    // The retargeting relations have both counters and string keys, and here each
                    // level gets its own label, so campaign and ad-group rows are shown apart.
                    retVal = NAME.ColNameCampaignRetargetingRelation;
                    break;
                // 広告グループリマーケティングリスト
                case ComponentType.AD_GROUP_RETARGETING_RELATION:
                    retVal = NAME.ColNameAdGroupRetargetingRelation;
                    break;

				// 共有ライブラリ（除外キーワード）
				case ComponentType.SHARED_CRITERION:
					retVal = NAME.ColNameSharedCriterion;
					break;

				// キャンペーン共有ライブラリ関連付け
				case ComponentType.CAMPAIGN_SHARED_SET:
					// CAMPAIGN_SHARED_SET gets a label here, while ACCOUNT_SHARED does not,
					// although both have counters in progress.
					retVal = NAME.ColNameCampaignSharedSet;
					break;

				// キャンペーン フィードアイテム 
				case ComponentType.CAMPAIGN_FEEDITEM_RELATION_STRUCTURED_SNIPPET:
					// The relation-level snippet types map to the CampaignFeedItem and
					// AdGroupFeedItem structured-snippet labels, not to the standalone
					// ColNameFeedItemStructuredSnippet used for FEEDITEM_STRUCTURED_SNIPPET.
					retVal = NAME.ColNameCampaignFeedItemStructuredSnippet;
					break;

				// 広告グループ フィードアイテム 
				case ComponentType.AD_GROUP_FEEDITEM_RELATION_STRUCTURED_SNIPPET:
					retVal = NAME.ColNameAdGroupFeedItemStructuredSnippet;
					break;

				// キャンペーン フィードアイテム ページフィード関連付け
				case ComponentType.CAMPAIGN_PAGE_FEED_RELATION:
					retVal = NAME.ColNameCampaignPageFeedRelation;
					break;

				// 広告グループ フィードアイテム ページフィード関連付け
				case ComponentType.AD_GROUP_PAGE_FEED_RELATION:
					retVal = NAME.ColNameAdGroupPageFeedRelation;
					break;

				// ラベル
				case ComponentType.LABEL:
					// LABEL shows the generic label name, matching LABEL_CNT on the
					// record-count side.
					retVal = NAME.ColNameLabel;
					break;
			}

            // Only a matched label is wrapped in the message. A component with no case here, such
            // as ACCOUNT_SHARED, leaves the result empty, so the caller gets an empty string rather
            // than a message with a blank name.
            if (retVal != string.Empty && !isComplete)
            {
                // Message I0040 is looked up in the code master on every call and used as a format
                // string with the label as its only argument, {0}. Any format item above {0} would
                // make string.Format throw FormatException. For example, with ProcComponent AD and
                // isComplete false, the NAME.ColNameAd value is put into that message; with
                // isComplete true the bare NAME.ColNameAd value is returned.
                retVal = string.Format(CodeMasterDisplayValue.core.GetDisplayValue("Message", "I0040"), retVal);
            }

            // Returns the plain label when isComplete is true and the formatted message when it is
            // false. For an unmatched component it returns an empty string either way.
            return retVal;
		}

		/// <summary>
		/// 情報をセットする
		/// </summary>
		/// <param name="item">ComponentType</param>
		public EntityTransFerProgress this[ComponentType item]
		{
			// Throws KeyNotFoundException for any ComponentType not registered in the constructor.
			// It returns the stored instance itself, so callers update the counters through it,
			// e.g. this[ComponentType.CAMPAIGN].InsCnt++.
			get { return progress[item]; }
		}

		/// <summary>
		/// 情報をセットする
		/// </summary>
		/// <param name="item">string</param>
		public EntityDownloadProgress this[string item]
		{
			// Follows the same lookup rule as the ComponentType indexer. An unregistered string
			// throws KeyNotFoundException, and the stored EntityDownloadProgress itself is
			// returned, so a Total written through it is what SetCsvTotal later reads and sums.
			get { return progressConfirm[item]; }
		}

		/// <summary>
		/// CSV総数
		/// </summary>
		public void SetCsvTotal()
		{
			// CSV総数
			progressConfirm[CSV_TOTAL].Total =
				progressConfirm[CAMPAIGN_CNT].Total
				+ progressConfirm[ADGROUP_CNT].Total
				+ progressConfirm[AD_CNT].Total
				+ progressConfirm[KEYWORD_CNT].Total
				+ progressConfirm[NEGATIVE_KEYWORD_CAMPAIGN_CNT].Total
				+ progressConfirm[NEGATIVE_KEYWORD_ADGROUP_CNT].Total
				+ progressConfirm[SKIP_CNT].Total
				+ progressConfirm[UNKNOWN_CNT].Total
				+ progressConfirm[FEEDITEM_QUICKLINK_CNT].Total
				+ progressConfirm[FEEDITEM_PHONE_CNT].Total
				+ progressConfirm[FEEDITEM_CALLOUT_TEXT_CNT].Total
				+ progressConfirm[FEEDITEM_STRUCTURED_SNIPPET_CNT].Total
				+ progressConfirm[SHARED_CRITERION_CNT].Total
				+ progressConfirm[CAMPAIGN_TARGET_LOCATION_CNT].Total
				+ progressConfirm[CAMPAIGN_TARGET_SCHDULE_CNT].Total
				+ progressConfirm[CAMPAIGN_FEEDITEM_QUICKLINK_CNT].Total
				+ progressConfirm[AD_GROUP_FEEDITEM_QUICKLINK_CNT].Total
				+ progressConfirm[CAMPAIGN_FEEDITEM_PHONE_CNT].Total
				+ progressConfirm[AD_GROUP_FEEDITEM_PHONE_CNT].Total
				+ progressConfirm[CAMPAIGN_FEEDITEM_CALLOUT_TEXT_CNT].Total
				+ progressConfirm[AD_GROUP_FEEDITEM_CALLOUT_TEXT_CNT].Total
				+ progressConfirm[CAMPAIGN_RETARGETING_RELATION_CNT].Total
				+ progressConfirm[AD_GROUP_RETARGETING_RELATION_CNT].Total
				+ progressConfirm[CAMPAIGN_SHARED_SET_CNT].Total
				+ progressConfirm[CAMPAIGN_FEEDITEM_STRUCTURED_SNIPPET_CNT].Total
				+ progressConfirm[AD_GROUP_FEEDITEM_STRUCTURED_SNIPPET_CNT].Total
				+ progressConfirm[CAMPAIGN_PAGE_FEED_RELATION_CNT].Total
				+ progressConfirm[AD_GROUP_PAGE_FEED_RELATION_CNT].Total
				+ progressConfirm[LABEL_CNT].Total;
		}
	}
}
