/*
 * Describes the CampaignEntitiesStatus entity as a set of typed property descriptors, one for each
 * column of the matching table info. The constructor builds twelve descriptors and binds each to a
 * column read from TableInfos.Instance.CampaignEntitiesStatus. It stores each descriptor in a
 * typed property, wraps all of them in the read-only Properties list, and then picks the
 * primary-key and entity-id descriptors out of that list. Callers reach a column's metadata either
 * by name through the typed properties or generically through Properties, Pk and EntityId.
 */
using System;
using System.Linq;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;

namespace CampaignEditor.SponsoredSearch
{
	/// <summary>
	/// The shown code sets the typed descriptor properties only in the constructor, and their
	/// private setters keep other classes from replacing them.
	/// </summary>
	public class CampaignEntitiesStatusEntityType : EntityType
	{
		/// <summary>
		/// The base receives the identity, table and display-name callback unchanged, and this body
		/// adds the property metadata. Every column is read from
		/// TableInfos.Instance.CampaignEntitiesStatus, so that table info must exist before this
		/// constructor runs.
		/// </summary>
		internal CampaignEntitiesStatusEntityType(int id, EntityTypeCode code, string text, string displayText, int sortValue, CampaignEditor.Data.TableInfo table, bool isEditable, Func<string> getDisplayName)
			: base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
		{
			// The array size must match the assignments below. A slot left unfilled stays null and
			// goes into Properties, where the Single lambdas would throw NullReferenceException on
			// it.
			EntityPropertyInfo[] all = new EntityPropertyInfo[12];
			// Id, AccountId and CampaignId map their BigInt columns to Int64, so their values need
			// no narrowing. The display-name callback of every descriptor here returns an empty
			// string.
			all[0] = Id = new EntityPropertyInfo<long>(this, EntityPropertyCode.CampaignEntitiesStatusId, DataType.LongInteger, typeof(System.Int64), false, 0, "Id", () => { return string.Empty; }, false, false, false, false, 0, true, true, TableInfos.Instance.CampaignEntitiesStatus.id);
			all[1] = AccountId = new EntityPropertyInfo<long>(this, EntityPropertyCode.CampaignEntitiesStatusAccountId, DataType.LongInteger, typeof(System.Int64), false, 0, "AccountId", () => { return string.Empty; }, false, false, false, false, 0, true, true, TableInfos.Instance.CampaignEntitiesStatus.accountId);
			// CampaignId differs from the other descriptors only in its fifth argument being true.
			// It is bound to campaignId, the column that the table info sets as EntityIdColumn.
			all[2] = CampaignId = new EntityPropertyInfo<long>(this, EntityPropertyCode.CampaignEntitiesStatusCampaignId, DataType.LongInteger, typeof(System.Int64), true, 0, "CampaignId", () => { return string.Empty; }, false, false, false, false, 0, true, true, TableInfos.Instance.CampaignEntitiesStatus.campaignId);
			// The status and count properties use Int32 as their CLR type, while the column is
			// DbDataType.BigInt with DataType.LongInteger. A stored value outside the Int32 range would
			// not fit these properties.
			all[3] = MaxStatus = new EntityPropertyInfo<int>(this, EntityPropertyCode.CampaignEntitiesStatusMaxStatus, DataType.LongInteger, typeof(System.Int32), false, 0, "MaxStatus", () => { return string.Empty; }, false, false, false, false, 0, true, true, TableInfos.Instance.CampaignEntitiesStatus.maxStatus);
			all[4] = BelongsAdGroupStatus = new EntityPropertyInfo<int>(this, EntityPropertyCode.CampaignEntitiesStatusBelongsAdGroupStatus, DataType.LongInteger, typeof(System.Int32), false, 0, "BelongsAdGroupStatus", () => { return string.Empty; }, false, false, false, false, 0, true, true, TableInfos.Instance.CampaignEntitiesStatus.belongsAdGroupStatus);
			all[5] = BelongsCampaignCriterionStatus = new EntityPropertyInfo<int>(this, EntityPropertyCode.CampaignEntitiesStatusBelongsCampaignCriterionStatus, DataType.LongInteger, typeof(System.Int32), false, 0, "BelongsCampaignCriterionStatus", () => { return string.Empty; }, false, false, false, false, 0, true, true, TableInfos.Instance.CampaignEntitiesStatus.belongsCampaignCriterionStatus);
			all[6] = BelongsCampaignTargetStatus = new EntityPropertyInfo<int>(this, EntityPropertyCode.CampaignEntitiesStatusBelongsCampaignTargetStatus, DataType.LongInteger, typeof(System.Int32), false, 0, "BelongsCampaignTargetStatus", () => { return string.Empty; }, false, false, false, false, 0, true, true, TableInfos.Instance.CampaignEntitiesStatus.belongsCampaignTargetStatus);
			all[7] = BelongsCampaignAdOptionStatus = new EntityPropertyInfo<int>(this, EntityPropertyCode.CampaignEntitiesStatusBelongsCampaignAdOptionStatus, DataType.LongInteger, typeof(System.Int32), false, 0, "BelongsCampaignAdOptionStatus", () => { return string.Empty; }, false, false, false, false, 0, true, true, TableInfos.Instance.CampaignEntitiesStatus.belongsCampaignAdOptionStatus);
			all[8] = LowerAdGroupCount = new EntityPropertyInfo<int>(this, EntityPropertyCode.CampaignEntitiesStatusLowerAdGroupCount, DataType.LongInteger, typeof(System.Int32), false, 0, "LowerAdGroupCount", () => { return string.Empty; }, false, false, false, false, 0, true, true, TableInfos.Instance.CampaignEntitiesStatus.lowerAdGroupCount);
			all[9] = LowerCampaignCriterionCount = new EntityPropertyInfo<int>(this, EntityPropertyCode.CampaignEntitiesStatusLowerCampaignCriterionCount, DataType.LongInteger, typeof(System.Int32), false, 0, "LowerCampaignCriterionCount", () => { return string.Empty; }, false, false, false, false, 0, true, true, TableInfos.Instance.CampaignEntitiesStatus.lowerCampaignCriterionCount);
			all[10] = LowerCampaignTargetCount = new EntityPropertyInfo<int>(this, EntityPropertyCode.CampaignEntitiesStatusLowerCampaignTargetCount, DataType.LongInteger, typeof(System.Int32), false, 0, "LowerCampaignTargetCount", () => { return string.Empty; }, false, false, false, false, 0, true, true, TableInfos.Instance.CampaignEntitiesStatus.lowerCampaignTargetCount);
			all[11] = LowerCampaignAdOptionCount = new EntityPropertyInfo<int>(this, EntityPropertyCode.CampaignEntitiesStatusLowerCampaignAdOptionCount, DataType.LongInteger, typeof(System.Int32), false, 0, "LowerCampaignAdOptionCount", () => { return string.Empty; }, false, false, false, false, 0, true, true, TableInfos.Instance.CampaignEntitiesStatus.lowerCampaignAdOptionCount);
			// Properties must be built after all twelve slots are filled, because Pk and EntityId
			// are searched for in it next.
			Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(all);
			// Single throws if no descriptor reports IsPrimaryKey or if more than one does, so
			// exactly one of the twelve must report it. The same rule holds for IsEntityId on the
			// next line.
			Pk = Properties.Single(p => p.IsPrimaryKey);
			EntityId = Properties.Single(p => p.IsEntityId);
		}

		/// <summary>
		/// Hides the base Table behind the specific table info type so that callers reach the named
		/// columns. The cast throws InvalidCastException if the base holds any other TableInfo
		/// type.
		/// </summary>
		public new CampaignEntitiesStatusTableInfo Table { get { return (CampaignEntitiesStatusTableInfo)base.Table; } }
		/// <summary>
		/// Each typed descriptor below is the same object as its slot in Properties, because the
		/// constructor assigns both in one chained statement. Metadata read through either route
		/// therefore agrees.
		/// </summary>
		public EntityPropertyInfo<System.Int64> Id { get; private set; }
		public EntityPropertyInfo<System.Int64> AccountId { get; private set; }
		public EntityPropertyInfo<System.Int64> CampaignId { get; private set; }
		public EntityPropertyInfo<System.Int32> MaxStatus { get; private set; }
		public EntityPropertyInfo<System.Int32> BelongsAdGroupStatus { get; private set; }
		public EntityPropertyInfo<System.Int32> BelongsCampaignCriterionStatus { get; private set; }
		public EntityPropertyInfo<System.Int32> BelongsCampaignTargetStatus { get; private set; }
		public EntityPropertyInfo<System.Int32> BelongsCampaignAdOptionStatus { get; private set; }
		/// <summary>
		/// The four Lower count descriptors repeat the entity kinds of the four Belongs status
		/// descriptors in the same order: ad group, campaign criterion, campaign target, ad option.
		/// </summary>
		public EntityPropertyInfo<System.Int32> LowerAdGroupCount { get; private set; }
		public EntityPropertyInfo<System.Int32> LowerCampaignCriterionCount { get; private set; }
		public EntityPropertyInfo<System.Int32> LowerCampaignTargetCount { get; private set; }
		public EntityPropertyInfo<System.Int32> LowerCampaignAdOptionCount { get; private set; }
	}
}
