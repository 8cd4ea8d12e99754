/*
 * Identifies one edited row of a campaign component by its ids, so that rows can be matched and
 * compared. Make reads the id columns a given ComponentType needs from a DataRow, turning DBNull
 * and 0 into null, and records the edit type. IsSame and IsOnlyEditTypeDiff compare two values
 * field by field. AdId, CriterionId, FeedItemId, TargetId and TargetListId all share one backing
 * field, so a value holds at most one of these ids.
 */
using System;
using System.Data;
using System.Text;

namespace CampaignEditor.DBAccess.DTO
{
	/// <summary>
	/// As a struct it is copied on assignment and when passed to the compare methods. A default
	/// value has every id null, IsDeletedRow false and RowEditType INSERT, since INSERT is 0.
	/// </summary>
	public struct ValidTargetDTO
	{
		#region public method

		public long? CampaignId;

		public long? AdGroupId;

		public long? AdId
		{
			get{ return this._entityId; }
			set{ this._entityId = value; }
		}

		public long? CriterionId
		{
			get{ return this._entityId; }
			set{ this._entityId = value; }
		}

		public long? FeedItemId
		{
			get { return this._entityId; }
			set { this._entityId = value; }
		}

		public long? TargetId
		{
			get { return this._entityId; }
			set { this._entityId = value; }
		}

		public long? TargetListId
		{
			get { return this._entityId; }
			set { this._entityId = value; }
		}

		/// <summary>
		/// Backing store for all five entity id aliases. Make sets at most one alias per component
		/// type, for example CriterionId for KEYWORD.
		/// </summary>
		long? _entityId;

		public int? TargetType;

		public bool IsDeletedRow;

		public long? ComponetRowId;

		/// <summary>
		/// True when every listed field matches, RowEditType included. Nullable comparison treats
		/// null as equal only to null, so an id set to 0 directly differs from one that Make turned
		/// into null. The five alias checks all compare the same _entityId.
		/// </summary>
		internal bool IsSame(ValidTargetDTO paramTarget)
		{
			if (this.CampaignId != paramTarget.CampaignId)
			{
				return false;
			}
			if (this.AdGroupId != paramTarget.AdGroupId)
			{
				return false;
			}
			if (this.AdId != paramTarget.AdId)
			{
				return false;
			}
			if (this.CriterionId != paramTarget.CriterionId)
			{
				return false;
			}
			if (this.FeedItemId != paramTarget.FeedItemId)
			{
				return false;
			}
			if (this.TargetType != paramTarget.TargetType)
			{
				return false;
			}
			if (this.TargetId != paramTarget.TargetId)
			{
				return false;
			}
			if (this.TargetListId != paramTarget.TargetListId)
			{
				return false;
			}
			if (this.ComponetRowId != paramTarget.ComponetRowId)
			{
				return false;
			}
			if (this.IsDeletedRow != paramTarget.IsDeletedRow)
			{
				return false;
			}
			if (this.RowEditType != paramTarget.RowEditType)
			{
				return false;
			}
			if (this.ComponentType != paramTarget.ComponentType)
			{
				return false;
			}
			if (this.SharedListId != paramTarget.SharedListId)
			{
				return false;
			}
			if (this.LabelId != paramTarget.LabelId)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// True only when every field matches except RowEditType, which must differ. Two values
		/// equal in every field, edit type included, give false.
		/// </summary>
		internal bool IsOnlyEditTypeDiff(ValidTargetDTO paramTarget)
		{
			if (this.CampaignId == paramTarget.CampaignId
				&& this.AdGroupId == paramTarget.AdGroupId
				&& this.AdId == paramTarget.AdId
				&& this.CriterionId == paramTarget.CriterionId
				&& this.FeedItemId == paramTarget.FeedItemId
				&& this.TargetType == paramTarget.TargetType
				&& this.TargetId == paramTarget.TargetId
				&& this.TargetListId == paramTarget.TargetListId
				&& this.ComponetRowId == paramTarget.ComponetRowId
				&& this.IsDeletedRow == paramTarget.IsDeletedRow
				&& this.RowEditType != paramTarget.RowEditType
				&& this.ComponentType == paramTarget.ComponentType
				&& this.SharedListId == paramTarget.SharedListId
				&& this.LabelId == paramTarget.LabelId)
			{
				return true;
			}
			return false;
		}


		/// <summary>
		/// Starts from a default value, so any id not read for the given componentType stays null.
		/// A needed column missing from the row makes the DataRow indexer throw ArgumentException.
		/// </summary>
		public static ValidTargetDTO Make(ComponentType componentType, DataRow row, EditType editType)
		{
			ValidTargetDTO ret = new ValidTargetDTO();
			ret.ComponentType = componentType;

			ret.RowEditType = editType;
			switch (componentType)
			{
				case ComponentType.CAMPAIGN:
					ret.CampaignId = GetEntityIdFromRow(row, "CampaignId");
					break;

				case ComponentType.AD_GROUP:	
					ret.CampaignId = GetEntityIdFromRow(row, "CampaignId");
					ret.AdGroupId = GetEntityIdFromRow(row, "AdGroupId");
					break;

				case ComponentType.AD:
					ret.CampaignId = GetEntityIdFromRow(row, "CampaignId");
					ret.AdGroupId = GetEntityIdFromRow(row, "AdGroupId");
					ret.AdId = GetEntityIdFromRow(row, "AdId");
					break;

				case ComponentType.KEYWORD:
					ret.CampaignId = GetEntityIdFromRow(row, "CampaignId");
					ret.AdGroupId = GetEntityIdFromRow(row, "AdGroupId");
					ret.CriterionId = GetEntityIdFromRow(row, "CriterionId");
					break;

				case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
				case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
					ret.CampaignId = GetEntityIdFromRow(row, "CampaignId");
					ret.AdGroupId = GetEntityIdFromRow(row, "AdGroupId");
					ret.CriterionId = GetEntityIdFromRow(row, "CriterionId");
					// The stored type is recomputed from the ids read, so a row passed as
					// NEGATIVE_CAMPAIGN_KEYWORD that carries an ad group id comes out as
					// NEGATIVE_AD_GROUP_KEYWORD.
					ret.ComponentType = ChoiceKeywordComponentType(ret.CampaignId, ret.AdGroupId);
					break;

				case ComponentType.CAMPAIGN_TARGET_SCHDULE:
				case ComponentType.CAMPAIGN_TARGET_LOCATION:
					ret.CampaignId = GetEntityIdFromRow(row, "CampaignId");
					ret.TargetId = GetEntityIdFromRow(row, "TargetId");
					break;

				case ComponentType.FEEDITEM_QUICKLINK:
				case ComponentType.FEEDITEM_PHONE:
				case ComponentType.FEEDITEM_CALLOUTTEXT:
				case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
					ret.FeedItemId = GetEntityIdFromRow(row, "FeedItemId");
					break;

				case ComponentType.RETARGETING_RELATION:
					ret.CampaignId = GetEntityIdFromRow(row, "CampaignId");
					ret.AdGroupId = GetEntityIdFromRow(row, "AdGroupId");
					ret.TargetListId = GetEntityIdFromRow(row, "TargetListId");
					ret.ComponetRowId = GetEntityIdFromRow(row, "Id");
					break;

				case ComponentType.RETARGETING_LIST:
					ret.TargetListId = GetEntityIdFromRow(row, "TargetListId");
					ret.ComponetRowId = GetEntityIdFromRow(row, "Id");
					break;

				case ComponentType.ACCOUNT_SHARED:
					ret.SharedListId = GetEntityIdFromRow(row, "SharedListId");
					break;
				case ComponentType.SHARED_CRITERION:
					ret.SharedListId = GetEntityIdFromRow(row, "sharedListId");
					ret.CriterionId = GetEntityIdFromRow(row, "criterionId");
					break;
				case ComponentType.CAMPAIGN_SHARED_SET:
					ret.SharedListId = GetEntityIdFromRow(row, "sharedListId");
					ret.CampaignId = GetEntityIdFromRow(row, "CampaignId");
					ret.ComponetRowId = GetEntityIdFromRow(row, "Id");
					break;
				case ComponentType.PAGE_FEED:
					ret.ComponetRowId = GetEntityIdFromRow(row, "Id");
					break;
				case ComponentType.PAGE_FEED_RELATION:
					ret.CampaignId = GetEntityIdFromRow(row, "CampaignId");
					ret.AdGroupId = GetEntityIdFromRow(row, "AdGroupId");
					ret.CriterionId = GetEntityIdFromRow(row, "CriterionId");
					ret.ComponetRowId = GetEntityIdFromRow(row, "Id");
					break;
				case ComponentType.LABEL:
					ret.LabelId = GetEntityIdFromRow(row, "LabelId");
					ret.ComponetRowId = GetEntityIdFromRow(row, "Id");
					break;
				default:
					// Any componentType not listed above throws here instead of returning a value
					// with no ids.
					throw new Exception("未実装のcomponentType");
			}
			return ret;
		}

		/// <summary>
		/// An id counts as present only when it is non-null and non-zero. A campaign id alone gives
		/// NEGATIVE_CAMPAIGN_KEYWORD, and every other case gives NEGATIVE_AD_GROUP_KEYWORD. For
		/// example, (5, null) gives the campaign type, (5, 7) and (null, null) give the ad group
		/// type, and (null, 7) matches no branch and reaches the final return.
		/// </summary>
		public static ComponentType ChoiceKeywordComponentType(long? campaignId, long? adGroupId)
		{
			bool existCampaignId = campaignId != null && campaignId != 0;
			bool existAdGroupId = adGroupId != null && adGroupId != 0;

			if (existCampaignId && !existAdGroupId)
			{// キャンペーンのみ存在 ＝キャンペーン除外キーワード
				return ComponentType.NEGATIVE_CAMPAIGN_KEYWORD;
			}
			else if (existCampaignId && existAdGroupId)
			{// キャンペーン、広告グループ共に存在 ＝広告グループ除外キーワード
				return ComponentType.NEGATIVE_AD_GROUP_KEYWORD;
			}
			else if (!existCampaignId && !existAdGroupId)
			{// 共に存在しない
				// 正のキーワードの場合なので、広告グループ除外キーワードとする
				return ComponentType.NEGATIVE_AD_GROUP_KEYWORD;
			}
			return ComponentType.NEGATIVE_AD_GROUP_KEYWORD;
		}

		/// <summary>
		/// A DBNull cell and a cell holding 0 both give null, so 0 never appears as an id. Any
		/// other value goes through Convert.ToInt64, which throws if it cannot convert.
		/// </summary>
		private static long? GetEntityIdFromRow(DataRow row, string col)
		{
			if (row[col] == DBNull.Value)
			{
				return null;
			}
			long entityId = Convert.ToInt64(row[col]);
			if (entityId == 0)
			{
				return null;
			}
			return entityId;
		}
		/// <summary>
		/// Each set id is printed as " Name=value" with a leading space. Because of the shared
		/// field, one entity id appears under all five alias names. For example, CampaignId 1 with
		/// AdId 9 prints CampaignId=1 AdId=9 CriterionId=9 FeedItemId=9 TargetId=9 TargetListId=9,
		/// followed by the edit and component types.
		/// </summary>
		public override string ToString()
		{
			StringBuilder buf = new StringBuilder();
			if (CampaignId != null)
			{
				buf.Append(" CampaignId=").Append(CampaignId.Value);
			}
			if (AdGroupId != null)
			{
				buf.Append(" AdGroupId=").Append(AdGroupId.Value);
			}
			if (AdId != null)
			{
				buf.Append(" AdId=").Append(AdId.Value);
			}
			if (CriterionId != null)
			{
				buf.Append(" CriterionId=").Append(CriterionId.Value);
			}
			if (FeedItemId != null)
			{
				buf.Append(" FeedItemId=").Append(FeedItemId.Value);
			}
			if (TargetType != null)
			{
				buf.Append(" TargetType=").Append(TargetType.Value);
			}
			if (TargetId != null)
			{
				buf.Append(" TargetId=").Append(TargetId.Value);
			}
			if (TargetListId != null)
			{
				buf.Append(" TargetListId=").Append(TargetListId.Value);
			}
			if (SharedListId != null)
			{
				buf.Append(" SharedListId=").Append(SharedListId.Value);
			}
			
			if (ComponetRowId != null)
			{
				buf.Append(" ComponetRowId=").Append(ComponetRowId.Value);
			}
			if (LabelId != null)
			{
				buf.Append(" LabelId=").Append(LabelId.Value);
			}
			if (IsDeletedRow)
			{
				buf.Append(" IsDeletedRow");
			}

			// Several EditType names share each value, so the printed name is whichever one
			// Enum.ToString picks.
			buf.Append(" EditType="); buf.Append(RowEditType.ToString());
			buf.Append(" ComponentType="); buf.Append(ComponentType.ToString());
			return buf.ToString();
		}

		#endregion



		#region declaration

		/// <summary>
		/// errorBit 列に書くエラーランク: 取り込んだ行は「編集済み・要チェック」の 1 (値は推定)。
		/// </summary>
		public enum ErrorRank
		{
			/// <summary>
			/// Takes its value from ErrorBit.Edited, so it follows that constant.
			/// </summary>
			ERROR = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.Edited
		}

		/// <summary>
		/// Only four distinct values exist, 0 to 3. Every member after UN_CHANGE is an alias set
		/// explicitly to INSERT, UPDATE or DELETE, so adding aliases does not shift any value.
		/// </summary>
		public enum EditType
		{
			INSERT = 0,
			UPDATE,
			DELETE,
			// 変更なし
			UN_CHANGE,
			// 呼び出し側の別の綴り
			Insert = INSERT,
			New = INSERT,
			ADD = INSERT,
			CREATE = INSERT,
			Update = UPDATE,
			Delete = DELETE,
			ADD_ROW = INSERT,
			DELETE_ROW = DELETE
		};

		public EditType RowEditType;

		public ComponentType ComponentType;

		public long? SharedListId;
		public long? LabelId;

		#endregion

	}
}
