using System;
using System.Linq;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;

namespace CampaignEditor.SponsoredSearch
{
	/// <summary>
	/// SponsoredSearch.FeedAssociations(フィード関連付け)エンティティタイプ。
	/// </summary>
	public class FeedAssociationsEntityType : EntityType
	{
		/// <summary>
		/// Builds the full property set for the FeedAssociations entity in one pass. Every property
		/// is bound to its column through TableInfos.Instance.FeedAssociations, so that table info
		/// must already exist when this constructor runs; if it does not exist yet, the columnInfo
		/// arguments cannot be resolved. The id, code, text, sort value, table and editability
		/// values are passed straight to EntityType unchanged.
		/// </summary>
		internal FeedAssociationsEntityType(int id, EntityTypeCode code, string text, string displayText, int sortValue, TableInfo table, bool isEditable, Func<string> getDisplayName)
			: base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
		{
			// Each property is assigned to its typed getter and collected into this array inside
			// the same initializer. The getters and the Properties list therefore refer to the
			// same instances. The array order decides the order of Properties, so a new property
			// should be added here and also given a matching getter below. For every property, the
			// CLR type must agree with the generic argument; AdGroupId, for example, uses long? in
			// both places. The minValueForInput argument is typed to that same argument, which is
			// why nullable properties pass default(T) and string properties pass null. Properties
			// that pass () => string.Empty for getDisplayName have no display name resource. The
			// four trailing unnamed flags are all false for every property; they are positional,
			// so when one changes, its place in the EntityPropertyInfo constructor must be
			// checked.
			var properties = new EntityPropertyInfo[]
			{
				Id = new EntityPropertyInfo<long>
				(
					this,									// entityType
					EntityPropertyCode.SponsoredSearch_FeedAssociations_Id,		// code
					CampaignEditor.Data.DataType.LongInteger,					// dataType
					typeof(long),								// type
					false,									// isNullable
					0,									// maxLength
					"Id",									// name
					() => Resources.EntityPropertyNames.SponsoredSearch_FeedAssociations_Id,// getDisplayName
					false,									// isIdeographicCharacter
					false,									// isWebSafe
					false,									// isHalfwidthInputOnly
					false,									// isAllowedLineFeedCode
					0L,									// minValueForInput
					true,									// isStaticOperationTarget
					true,									// isPrimaryKey
					TableInfos.Instance.FeedAssociations.id,				// columnInfo
					Functions.None,								// functionType
					"",									// defaultValue
					null,									// unit
					NormalizationRules.Standard,						// normalizationRule
					false,
					false,
					false,
					false
				),
				AccountId = new EntityPropertyInfo<long>
				(
					this,									// entityType
					EntityPropertyCode.SponsoredSearch_FeedAssociations_AccountId,		// code
					CampaignEditor.Data.DataType.LongInteger,					// dataType
					typeof(long),								// type
					false,									// isNullable
					0,									// maxLength
					"AccountId",								// name
					() => Resources.EntityPropertyNames.SponsoredSearch_FeedAssociations_AccountId,// getDisplayName
					false,									// isIdeographicCharacter
					false,									// isWebSafe
					false,									// isHalfwidthInputOnly
					false,									// isAllowedLineFeedCode
					0L,									// minValueForInput
					true,									// isStaticOperationTarget
					true,									// isPrimaryKey
					TableInfos.Instance.FeedAssociations.accountId,				// columnInfo
					Functions.None,								// functionType
					"",									// defaultValue
					null,									// unit
					NormalizationRules.Standard,						// normalizationRule
					false,
					false,
					false,
					false
				),
				CampaignId = new EntityPropertyInfo<long>
				(
					this,									// entityType
					EntityPropertyCode.SponsoredSearch_FeedAssociations_CampaignId,		// code
					CampaignEditor.Data.DataType.LongInteger,					// dataType
					typeof(long),								// type
					false,									// isNullable
					0,									// maxLength
					"CampaignId",								// name
					() => Resources.EntityPropertyNames.SponsoredSearch_FeedAssociations_CampaignId,// getDisplayName
					false,									// isIdeographicCharacter
					false,									// isWebSafe
					false,									// isHalfwidthInputOnly
					false,									// isAllowedLineFeedCode
					0L,									// minValueForInput
					true,									// isStaticOperationTarget
					true,									// isPrimaryKey
					TableInfos.Instance.FeedAssociations.campaignId,			// columnInfo
					Functions.None,								// functionType
					"",									// defaultValue
					null,									// unit
					NormalizationRules.Standard,						// normalizationRule
					false,
					false,
					false,
					false
				),
				AdGroupId = new EntityPropertyInfo<long?>
				(
					this,									// entityType
					EntityPropertyCode.SponsoredSearch_FeedAssociations_AdGroupId,		// code
					CampaignEditor.Data.DataType.LongInteger,					// dataType
					typeof(long?),								// type
					false,									// isNullable
					0,									// maxLength
					"AdGroupId",								// name
					() => Resources.EntityPropertyNames.SponsoredSearch_FeedAssociations_AdGroupId,// getDisplayName
					false,									// isIdeographicCharacter
					false,									// isWebSafe
					false,									// isHalfwidthInputOnly
					false,									// isAllowedLineFeedCode
					default(long?),								// minValueForInput
					true,									// isStaticOperationTarget
					true,									// isPrimaryKey
					TableInfos.Instance.FeedAssociations.adGroupId,				// columnInfo
					Functions.None,								// functionType
					"",									// defaultValue
					null,									// unit
					NormalizationRules.Standard,						// normalizationRule
					false,
					false,
					false,
					false
				),
				FeedItemId = new EntityPropertyInfo<long>
				(
					this,									// entityType
					EntityPropertyCode.SponsoredSearch_FeedAssociations_FeedItemId,		// code
					CampaignEditor.Data.DataType.LongInteger,					// dataType
					typeof(long),								// type
					true,									// isNullable
					0,									// maxLength
					"FeedItemId",								// name
					() => Resources.EntityPropertyNames.SponsoredSearch_FeedAssociations_FeedItemId,// getDisplayName
					false,									// isIdeographicCharacter
					false,									// isWebSafe
					false,									// isHalfwidthInputOnly
					false,									// isAllowedLineFeedCode
					0L,									// minValueForInput
					true,									// isStaticOperationTarget
					true,									// isPrimaryKey
					TableInfos.Instance.FeedAssociations.feedItemId,			// columnInfo
					Functions.None,								// functionType
					"",									// defaultValue
					null,									// unit
					NormalizationRules.Standard,						// normalizationRule
					false,
					false,
					false,
					false
				),
				ComponentType = new EntityPropertyInfo<ComponentType>
				(
					this,									// entityType
					EntityPropertyCode.SponsoredSearch_FeedAssociations_ComponentType,	// code
					CampaignEditor.Data.DataType.LongInteger,					// dataType
					typeof(ComponentType),							// type
					false,									// isNullable
					0,									// maxLength
					"ComponentType",							// name
					() => string.Empty,							// getDisplayName
					false,									// isIdeographicCharacter
					false,									// isWebSafe
					false,									// isHalfwidthInputOnly
					false,									// isAllowedLineFeedCode
					CampaignEditor.Code.SponsoredSearch.Common.ComponentType.Account,	// minValueForInput
					true,									// isStaticOperationTarget
					true,									// isPrimaryKey
					TableInfos.Instance.FeedAssociations.componentType,			// columnInfo
					Functions.None,								// functionType
					"",									// defaultValue
					null,									// unit
					NormalizationRules.Standard,						// normalizationRule
					false,
					false,
					false,
					false
				),
				PlaceholderType = new EntityPropertyInfo<int?>
				(
					this,									// entityType
					EntityPropertyCode.SponsoredSearch_FeedAssociations_PlaceholderType,	// code
					CampaignEditor.Data.DataType.LongInteger,					// dataType
					typeof(int?),								// type
					false,									// isNullable
					0,									// maxLength
					"PlaceholderType",							// name
					() => string.Empty,							// getDisplayName
					false,									// isIdeographicCharacter
					false,									// isWebSafe
					false,									// isHalfwidthInputOnly
					false,									// isAllowedLineFeedCode
					default(int?),								// minValueForInput
					true,									// isStaticOperationTarget
					true,									// isPrimaryKey
					TableInfos.Instance.FeedAssociations.placeholderType,			// columnInfo
					Functions.None,								// functionType
					"",									// defaultValue
					null,									// unit
					NormalizationRules.Standard,						// normalizationRule
					false,
					false,
					false,
					false
				),
				DlDate = new EntityPropertyInfo<string>
				(
					this,									// entityType
					EntityPropertyCode.SponsoredSearch_FeedAssociations_DlDate,		// code
					CampaignEditor.Data.DataType.DateTime,					// dataType
					typeof(string),								// type
					false,									// isNullable
					0,									// maxLength
					"DlDate",								// name
					() => Resources.EntityPropertyNames.SponsoredSearch_FeedAssociations_DlDate,// getDisplayName
					false,									// isIdeographicCharacter
					false,									// isWebSafe
					false,									// isHalfwidthInputOnly
					false,									// isAllowedLineFeedCode
					null,									// minValueForInput
					true,									// isStaticOperationTarget
					true,									// isPrimaryKey
					TableInfos.Instance.FeedAssociations.dlDate,				// columnInfo
					Functions.None,								// functionType
					"",									// defaultValue
					null,									// unit
					NormalizationRules.Standard,						// normalizationRule
					false,
					false,
					false,
					false
				),
				Shape = new EntityPropertyInfo<EntityShape>
				(
					this,									// entityType
					EntityPropertyCode.SponsoredSearch_FeedAssociations_Shape,		// code
					CampaignEditor.Data.DataType.LongInteger,					// dataType
					typeof(EntityShape),							// type
					false,									// isNullable
					0,									// maxLength
					"Shape",								// name
					() => Resources.EntityPropertyNames.SponsoredSearch_FeedAssociations_Shape,// getDisplayName
					false,									// isIdeographicCharacter
					false,									// isWebSafe
					false,									// isHalfwidthInputOnly
					false,									// isAllowedLineFeedCode
					EntityShape.Set,							// minValueForInput
					true,									// isStaticOperationTarget
					true,									// isPrimaryKey
					TableInfos.Instance.FeedAssociations.shape,				// columnInfo
					Functions.None,								// functionType
					"",									// defaultValue
					null,									// unit
					NormalizationRules.Standard,						// normalizationRule
					false,
					false,
					false,
					false
				),
				Status = new EntityPropertyInfo<EntityStatus>
				(
					this,									// entityType
					EntityPropertyCode.SponsoredSearch_FeedAssociations_Status,		// code
					CampaignEditor.Data.DataType.LongInteger,					// dataType
					typeof(EntityStatus),							// type
					false,									// isNullable
					0,									// maxLength
					"Status",								// name
					() => Resources.EntityPropertyNames.SponsoredSearch_FeedAssociations_Status,// getDisplayName
					false,									// isIdeographicCharacter
					false,									// isWebSafe
					false,									// isHalfwidthInputOnly
					false,									// isAllowedLineFeedCode
					EntityStatus.Normal,							// minValueForInput
					true,									// isStaticOperationTarget
					true,									// isPrimaryKey
					TableInfos.Instance.FeedAssociations.status,				// columnInfo
					Functions.None,								// functionType
					"",									// defaultValue
					null,									// unit
					NormalizationRules.Standard,						// normalizationRule
					false,
					false,
					false,
					false
				),
				ReflectedDate = new EntityPropertyInfo<string>
				(
					this,									// entityType
					EntityPropertyCode.SponsoredSearch_FeedAssociations_ReflectedDate,	// code
					CampaignEditor.Data.DataType.DateTime,					// dataType
					typeof(string),								// type
					false,									// isNullable
					0,									// maxLength
					"ReflectedDate",							// name
					() => Resources.EntityPropertyNames.SponsoredSearch_FeedAssociations_ReflectedDate,// getDisplayName
					false,									// isIdeographicCharacter
					false,									// isWebSafe
					false,									// isHalfwidthInputOnly
					false,									// isAllowedLineFeedCode
					null,									// minValueForInput
					true,									// isStaticOperationTarget
					true,									// isPrimaryKey
					TableInfos.Instance.FeedAssociations.reflectedDate,			// columnInfo
					Functions.None,								// functionType
					"",									// defaultValue
					null,									// unit
					NormalizationRules.Standard,						// normalizationRule
					false,
					false,
					false,
					false
				),
				ErrorColumnInfo = new EntityPropertyInfo<int?>
				(
					this,									// entityType
					EntityPropertyCode.SponsoredSearch_FeedAssociations_ErrorColumnInfo,	// code
					CampaignEditor.Data.DataType.LongInteger,					// dataType
					typeof(int?),								// type
					false,									// isNullable
					0,									// maxLength
					"ErrorColumnInfo",							// name
					() => string.Empty,							// getDisplayName
					false,									// isIdeographicCharacter
					false,									// isWebSafe
					false,									// isHalfwidthInputOnly
					false,									// isAllowedLineFeedCode
					default(int?),								// minValueForInput
					true,									// isStaticOperationTarget
					true,									// isPrimaryKey
					TableInfos.Instance.FeedAssociations.errorColumnInfo,			// columnInfo
					Functions.None,								// functionType
					"",									// defaultValue
					null,									// unit
					NormalizationRules.Standard,						// normalizationRule
					false,
					false,
					false,
					false
				),
				DevicePlatform = new EntityPropertyInfo<DevicePlatform?>
				(
					this,									// entityType
					EntityPropertyCode.SponsoredSearch_FeedAssociations_DevicePlatform,	// code
					CampaignEditor.Data.DataType.LongInteger,					// dataType
					typeof(DevicePlatform?),						// type
					false,									// isNullable
					0,									// maxLength
					"DevicePlatform",							// name
					() => Resources.EntityPropertyNames.SponsoredSearch_FeedAssociations_DevicePlatform,// getDisplayName
					false,									// isIdeographicCharacter
					false,									// isWebSafe
					false,									// isHalfwidthInputOnly
					false,									// isAllowedLineFeedCode
					default(DevicePlatform?),						// minValueForInput
					true,									// isStaticOperationTarget
					true,									// isPrimaryKey
					TableInfos.Instance.FeedAssociations.devicePlatform,			// columnInfo
					Functions.None,								// functionType
					"",									// defaultValue
					null,									// unit
					NormalizationRules.Standard,						// normalizationRule
					false,
					false,
					false,
					false
				),
				ErrorBit = new EntityPropertyInfo<ErrorBit?>
				(
					this,									// entityType
					EntityPropertyCode.SponsoredSearch_FeedAssociations_ErrorBit,		// code
					CampaignEditor.Data.DataType.LongInteger,					// dataType
					typeof(ErrorBit?),							// type
					false,									// isNullable
					0,									// maxLength
					"ErrorBit",								// name
					() => string.Empty,							// getDisplayName
					false,									// isIdeographicCharacter
					false,									// isWebSafe
					false,									// isHalfwidthInputOnly
					false,									// isAllowedLineFeedCode
					default(ErrorBit?),							// minValueForInput
					true,									// isStaticOperationTarget
					true,									// isPrimaryKey
					TableInfos.Instance.FeedAssociations.errorBit,				// columnInfo
					Functions.None,								// functionType
					"",									// defaultValue
					null,									// unit
					NormalizationRules.Standard,						// normalizationRule
					false,
					false,
					false,
					false
				),
			};

			// The list is built from the finished array, so every getter is already assigned
			// before Pk and EntityId are looked up below. Code and name lookups on this list rely
			// on the EntityPropertyCode and name values above being distinct.
			Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(properties);
			// Single requires exactly one property whose IsPrimaryKey is true. With none or with
			// more than one, it throws InvalidOperationException and this entity type cannot be
			// constructed. Any change to the isPrimaryKey arguments above has to keep that count
			// at one.
			Pk = Properties.Single(p => p.IsPrimaryKey);
			// As with Pk, Single throws unless exactly one property reports IsEntityId. That flag
			// is not passed explicitly here, so it comes from the property's own construction. It
			// is expected to line up with the table's EntityIdColumn, which is feedItemId.
			EntityId = Properties.Single(p => p.IsEntityId);
		}

		/// <summary>
		/// テーブルインフォを取得する。
		/// </summary>
		public new FeedAssociationsTableInfo Table => (FeedAssociationsTableInfo)base.Table;

		/// <summary>
		/// Idプロパティを取得する。
		/// </summary>
		public EntityPropertyInfo<long> Id { get; }

		/// <summary>
		/// AccountIdプロパティを取得する。
		/// </summary>
		public EntityPropertyInfo<long> AccountId { get; }

		/// <summary>
		/// CampaignIdプロパティを取得する。
		/// </summary>
		public EntityPropertyInfo<long> CampaignId { get; }

		/// <summary>
		/// AdGroupIdプロパティを取得する。
		/// </summary>
		public EntityPropertyInfo<long?> AdGroupId { get; }

		/// <summary>
		/// FeedItemIdプロパティを取得する。
		/// </summary>
		public EntityPropertyInfo<long> FeedItemId { get; }

		/// <summary>
		/// ComponentTypeプロパティを取得する。
		/// </summary>
		public EntityPropertyInfo<ComponentType> ComponentType { get; }

		/// <summary>
		/// PlaceholderTypeプロパティを取得する。
		/// </summary>
		public EntityPropertyInfo<int?> PlaceholderType { get; }

		/// <summary>
		/// DlDateプロパティを取得する。
		/// </summary>
		public EntityPropertyInfo<string> DlDate { get; }

		/// <summary>
		/// Shapeプロパティを取得する。
		/// </summary>
		public EntityPropertyInfo<EntityShape> Shape { get; }

		/// <summary>
		/// Statusプロパティを取得する。
		/// </summary>
		public EntityPropertyInfo<EntityStatus> Status { get; }

		/// <summary>
		/// ReflectedDateプロパティを取得する。
		/// </summary>
		public EntityPropertyInfo<string> ReflectedDate { get; }

		/// <summary>
		/// ErrorColumnInfoプロパティを取得する。
		/// </summary>
		public EntityPropertyInfo<int?> ErrorColumnInfo { get; }

		/// <summary>
		/// DevicePlatformプロパティを取得する。
		/// </summary>
		public EntityPropertyInfo<DevicePlatform?> DevicePlatform { get; }

		/// <summary>
		/// ErrorBitプロパティを取得する。
		/// </summary>
		public EntityPropertyInfo<ErrorBit?> ErrorBit { get; }
	}
}
