/*
 * Holds one shared-list criterion of the sponsored-search data as a flat record of twelve
 * properties, and exposes it both by string name and through dictionaries keyed by metadata.
 * Values come in through object initializers in GetDefault and Clone, or by name through
 * SetPropertyValue, which converts loosely typed input. They go out as dictionaries keyed by the
 * EntityType property metadata or by the columns that metadata points to, or one at a time through
 * GetPropertyValue. The property names in SetPropertyValue, GetPropertyValue and HasProperty must
 * stay in step with each other and with the dictionary builders whenever a field is added or
 * renamed.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Code.SponsoredSearch;
using System;
using System.Collections.Generic;
using CampaignEditor.Models;
using CampaignEditor.Data;
using CampaignEditor.SponsoredSearch;

namespace CampaignEditor.Models.Entities
{
    [Entity("SponsoredSearch", "SharedCriterion")]
    public class SharedCriterion : EntityBase, IEntity, IHasEntityId
    {
		/// <summary>
		/// Pk mirrors the row Id, while EntityId below reports CriterionId; the two identifiers
		/// differ, so callers must use the one their interface exposes.
		/// </summary>
		public long Pk { get { return Id; } }
		#region プロパティ
		public long Id { get; set; }
		public long AccountId { get; set; }
		public long SharedListId { get; set; }
		public string SharedListName { get; set; }
		public long CriterionId { get; set; }
		public string Text { get; set; }
		public KeywordMatchType? Matchtype { get; set; }
		public string DlDate { get; set; }
		public EntityShape? Shape { get; set; }
		public EntityStatus? Status { get; set; }
		public string ReflectedDate { get; set; }
		public ErrorBit? ErrorBit { get; set; }
		#endregion
		#region メソッドなど
		public long EntityId { get { return CriterionId; } }
		public SharedCriterionEntityType EntityType { get { return EntityInfo.SponsoredSearch.SharedCriterion; } }
		/// <summary>
		/// Explicit interface implementation gives callers holding only an IEntity the same
		/// metadata that the typed EntityType property returns.
		/// </summary>
		EntityType IEntity.EntityType { get { return this.EntityType; } }

		public Dictionary<EntityPropertyInfo, object> GetPropertyValues()
		{
			return new Dictionary<EntityPropertyInfo, object>
			{
				{ EntityType.Id, Id },
				{ EntityType.AccountId, AccountId },
				{ EntityType.SharedListId, SharedListId },
				{ EntityType.SharedListName, SharedListName },
				{ EntityType.CriterionId, CriterionId },
				{ EntityType.Text, Text },
				{ EntityType.Matchtype, Matchtype },
				{ EntityType.DlDate, DlDate },
				{ EntityType.Shape, Shape },
				{ EntityType.Status, Status },
				{ EntityType.ReflectedDate, ReflectedDate },
				{ EntityType.ErrorBit, ErrorBit },
			};
		}

		/// <summary>
		/// Builds the same twelve entries as GetPropertyValues for this type, as a new dictionary
		/// on every call.
		/// </summary>
		public Dictionary<EntityPropertyInfo, object> GetMyPropertyValues()
		{
			return new Dictionary<EntityPropertyInfo, object>
			{
				{ EntityType.Id, Id },
				{ EntityType.AccountId, AccountId },
				{ EntityType.SharedListId, SharedListId },
				{ EntityType.SharedListName, SharedListName },
				{ EntityType.CriterionId, CriterionId },
				{ EntityType.Text, Text },
				{ EntityType.Matchtype, Matchtype },
				{ EntityType.DlDate, DlDate },
				{ EntityType.Shape, Shape },
				{ EntityType.Status, Status },
				{ EntityType.ReflectedDate, ReflectedDate },
				{ EntityType.ErrorBit, ErrorBit },
			};
		}

		/// <summary>
		/// Keys each value by the Column of its property metadata, so the result lines up with
		/// storage columns; unset nullable fields go in as null.
		/// </summary>
		public Dictionary<ColumnInfo, object> GetColumnValues()
		{
			return new Dictionary<ColumnInfo, object>
			{
				{ EntityType.Id.Column, Id },
				{ EntityType.AccountId.Column, AccountId },
				{ EntityType.SharedListId.Column, SharedListId },
				{ EntityType.SharedListName.Column, SharedListName },
				{ EntityType.CriterionId.Column, CriterionId },
				{ EntityType.Text.Column, Text },
				{ EntityType.Matchtype.Column, Matchtype },
				{ EntityType.DlDate.Column, DlDate },
				{ EntityType.Shape.Column, Shape },
				{ EntityType.Status.Column, Status },
				{ EntityType.ReflectedDate.Column, ReflectedDate },
				{ EntityType.ErrorBit.Column, ErrorBit },
			};
		}

		/// <summary>
		/// Applies entries in the dictionary's enumeration order; if one entry throws, the entries
		/// before it stay applied.
		/// </summary>
		public void SetPropertyValues(Dictionary<string, object> values)
		{
			foreach (var val in values)
			{
				SetPropertyValue(val.Key, val.Value);
			}
		}

		/// <summary>
		/// Long fields go through Convert.ChangeType, so 42 (int) or "42" becomes 42L, while null
		/// throws because it cannot become a value type; string fields accept null and keep it.
		/// </summary>
		public void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "Id":
					Id = (long)Convert.ChangeType(value, typeof(long));
					break;
				case "AccountId":
					AccountId = (long)Convert.ChangeType(value, typeof(long));
					break;
				case "SharedListId":
					SharedListId = (long)Convert.ChangeType(value, typeof(long));
					break;
				case "SharedListName":
					SharedListName = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "CriterionId":
					CriterionId = (long)Convert.ChangeType(value, typeof(long));
					break;
				case "Text":
					Text = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Matchtype":
					// Enum.ToObject takes an integral or enum value and does not check that the
					// number is a defined member, so an undefined number such as 99 is stored as
					// given; a string value throws.
					Matchtype = value == null ? null : (KeywordMatchType?)Enum.ToObject(typeof(KeywordMatchType), value);
					break;
				case "DlDate":
					DlDate = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Shape":
					Shape = value == null ? null : (EntityShape?)Enum.ToObject(typeof(EntityShape), value);
					break;
				case "Status":
					Status = value == null ? null : (EntityStatus?)Enum.ToObject(typeof(EntityStatus), value);
					break;
				case "ReflectedDate":
					ReflectedDate = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ErrorBit":
					ErrorBit = value == null ? null : (ErrorBit?)Enum.ToObject(typeof(ErrorBit), value);
					break;
				default:
					// The match is exact and case-sensitive, so "id" lands here and throws
					// ArgumentException; call HasProperty first to test a name.
					throw new ArgumentException(propertyName + "は設定できません。");
			}
		}

		/// <summary>
		/// Returns the boxed value; nullable fields come back as null when unset.
		/// </summary>
		public object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "Id":
					return Id;
				case "AccountId":
					return AccountId;
				case "SharedListId":
					return SharedListId;
				case "SharedListName":
					return SharedListName;
				case "CriterionId":
					return CriterionId;
				case "Text":
					return Text;
				case "Matchtype":
					return Matchtype;
				case "DlDate":
					return DlDate;
				case "Shape":
					return Shape;
				case "Status":
					return Status;
				case "ReflectedDate":
					return ReflectedDate;
				case "ErrorBit":
					return ErrorBit;
				default:
					throw new ArgumentException(propertyName);
			}
		}

		/// <summary>
		/// Accepts exactly the names handled by SetPropertyValue and GetPropertyValue, with the
		/// same case; anything else, including null, gives false.
		/// </summary>
		public bool HasProperty(string propertyName)
		{
			switch (propertyName)
			{
						case "Id":
						case "AccountId":
						case "SharedListId":
						case "SharedListName":
						case "CriterionId":
						case "Text":
						case "Matchtype":
						case "DlDate":
						case "Shape":
						case "Status":
						case "ReflectedDate":
						case "ErrorBit":
					return true;
			}
			return false;
		}

        /// <summary>
        /// Each field takes the InitialValue held in the shared metadata, so defaults are changed
        /// there rather than here.
        /// </summary>
        public static SharedCriterion GetDefault()
        {
			return new SharedCriterion
			{
				Id = EntityInfo.SponsoredSearch.SharedCriterion.Id.InitialValue,
				AccountId = EntityInfo.SponsoredSearch.SharedCriterion.AccountId.InitialValue,
				SharedListId = EntityInfo.SponsoredSearch.SharedCriterion.SharedListId.InitialValue,
				SharedListName = EntityInfo.SponsoredSearch.SharedCriterion.SharedListName.InitialValue,
				CriterionId = EntityInfo.SponsoredSearch.SharedCriterion.CriterionId.InitialValue,
				Text = EntityInfo.SponsoredSearch.SharedCriterion.Text.InitialValue,
				Matchtype = EntityInfo.SponsoredSearch.SharedCriterion.Matchtype.InitialValue,
				DlDate = EntityInfo.SponsoredSearch.SharedCriterion.DlDate.InitialValue,
				Shape = EntityInfo.SponsoredSearch.SharedCriterion.Shape.InitialValue,
				Status = EntityInfo.SponsoredSearch.SharedCriterion.Status.InitialValue,
				ReflectedDate = EntityInfo.SponsoredSearch.SharedCriterion.ReflectedDate.InitialValue,
				ErrorBit = EntityInfo.SponsoredSearch.SharedCriterion.ErrorBit.InitialValue,
			};
		}
		/// <summary>
		/// Copies field by field; every field is a value type, a nullable enum or a string, so the
		/// copy shares no mutable state with the original.
		/// </summary>
		public IEntity Clone()
		{
			return new SharedCriterion
			{
				Id = this.Id,
				AccountId = this.AccountId,
				SharedListId = this.SharedListId,
				SharedListName = this.SharedListName,
				CriterionId = this.CriterionId,
				Text = this.Text,
				Matchtype = this.Matchtype,
				DlDate = this.DlDate,
				Shape = this.Shape,
				Status = this.Status,
				ReflectedDate = this.ReflectedDate,
				ErrorBit = this.ErrorBit,
			};
		}
		/// <summary>
		/// Marks the entity as an addition that is not yet uploaded and has no error flags,
		/// overwriting whatever those three fields held.
		/// </summary>
		protected override void AdjustValuesForAddDefault()
		{
			this.Shape = EntityShape.Add;
			this.Status = EntityStatus.PreUpload;
			this.ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.None;
			return;
		}
		/// <summary>
		/// Leaves every field unchanged for updates.
		/// </summary>
		protected override void AdjustValuesForUpdateDefault()
		{
			return ;
		}
		#endregion
	}
}
