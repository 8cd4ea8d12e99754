/*
 * Holds one sponsored-search label of an account as fifteen flat properties: identifiers, name,
 * colour and description, four nullable integers, and the shape, status, date and error fields.
 * Metadata from EntityInfo.SponsoredSearch.SharedLabel drives everything beyond the fields
 * themselves. It supplies the keys in GetPropertyValues and GetMyPropertyValues, the column keys
 * in GetColumnValues, and the starting values in GetDefault. Generic code reads and writes the
 * fields by string name through GetPropertyValue, SetPropertyValue and HasProperty, whose three
 * name lists must match each other and the dictionary builders. The two overrides at the end
 * supply EntityBase's add and update adjustments.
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
    [Entity("SponsoredSearch", "SharedLabel")]
    public class SharedLabel : EntityBase, IEntity, IHasEntityId
    {
		/// <summary>
		/// Pk is the row Id, while EntityId returns LabelId; code that compares labels must use
		/// whichever identifier its interface exposes.
		/// </summary>
		public long Pk { get { return Id; } }
		#region プロパティ
		public long Id { get; set; }
		public long AccountId { get; set; }
		public long LabelId { get; set; }
		public string LabelName { get; set; }
		public string LabelColor { get; set; }
		public string LabelDescription { get; set; }
		/// <summary>
		/// This field and the three after it are nullable, so null means unset and stays distinct
		/// from 0 through every accessor in this class.
		/// </summary>
		public int? LabeledCampaign { get; set; }
		public int? LabeledAdGroup { get; set; }
		public int? LabeledAdGroupAd { get; set; }
		public int? LabeledAdGroupCriterion { get; set; }
		public EntityShape? Shape { get; set; }
		public EntityStatus? Status { get; set; }
		public string ReflectedDate { get; set; }
		public string DlDate { get; set; }
		public ErrorBit? ErrorBit { get; set; }
		#endregion
		#region メソッドなど
		public long EntityId { get { return LabelId; } }
		/// <summary>
		/// Reads EntityInfo.SponsoredSearch.SharedLabel on every access instead of storing it per
		/// object.
		/// </summary>
		public SharedLabelEntityType EntityType { get { return EntityInfo.SponsoredSearch.SharedLabel; } }
		/// <summary>
		/// Lets callers holding only an IEntity reach the same label metadata.
		/// </summary>
		EntityType IEntity.EntityType { get { return this.EntityType; } }

		/// <summary>
		/// Builds a new dictionary on each call with one entry per field, fifteen in all; unset
		/// nullable fields go in as null.
		/// </summary>
		public Dictionary<EntityPropertyInfo, object> GetPropertyValues()
		{
			return new Dictionary<EntityPropertyInfo, object>
			{
				{ EntityType.Id, Id },
				{ EntityType.AccountId, AccountId },
				{ EntityType.LabelId, LabelId },
				{ EntityType.LabelName, LabelName },
				{ EntityType.LabelColor, LabelColor },
				{ EntityType.LabelDescription, LabelDescription },
				{ EntityType.LabeledCampaign, LabeledCampaign },
				{ EntityType.LabeledAdGroup, LabeledAdGroup },
				{ EntityType.LabeledAdGroupAd, LabeledAdGroupAd },
				{ EntityType.LabeledAdGroupCriterion, LabeledAdGroupCriterion },
				{ EntityType.Shape, Shape },
				{ EntityType.Status, Status },
				{ EntityType.ReflectedDate, ReflectedDate },
				{ EntityType.DlDate, DlDate },
				{ EntityType.ErrorBit, ErrorBit },
			};
		}

		/// <summary>
		/// Returns the same fifteen entries as GetPropertyValues for this type.
		/// </summary>
		public Dictionary<EntityPropertyInfo, object> GetMyPropertyValues()
		{
			return new Dictionary<EntityPropertyInfo, object>
			{
				{ EntityType.Id, Id },
				{ EntityType.AccountId, AccountId },
				{ EntityType.LabelId, LabelId },
				{ EntityType.LabelName, LabelName },
				{ EntityType.LabelColor, LabelColor },
				{ EntityType.LabelDescription, LabelDescription },
				{ EntityType.LabeledCampaign, LabeledCampaign },
				{ EntityType.LabeledAdGroup, LabeledAdGroup },
				{ EntityType.LabeledAdGroupAd, LabeledAdGroupAd },
				{ EntityType.LabeledAdGroupCriterion, LabeledAdGroupCriterion },
				{ EntityType.Shape, Shape },
				{ EntityType.Status, Status },
				{ EntityType.ReflectedDate, ReflectedDate },
				{ EntityType.DlDate, DlDate },
				{ EntityType.ErrorBit, ErrorBit },
			};
		}

		/// <summary>
		/// Same values as GetPropertyValues, keyed by each property's Column for code that works
		/// with storage columns.
		/// </summary>
		public Dictionary<ColumnInfo, object> GetColumnValues()
		{
			return new Dictionary<ColumnInfo, object>
			{
				{ EntityType.Id.Column, Id },
				{ EntityType.AccountId.Column, AccountId },
				{ EntityType.LabelId.Column, LabelId },
				{ EntityType.LabelName.Column, LabelName },
				{ EntityType.LabelColor.Column, LabelColor },
				{ EntityType.LabelDescription.Column, LabelDescription },
				{ EntityType.LabeledCampaign.Column, LabeledCampaign },
				{ EntityType.LabeledAdGroup.Column, LabeledAdGroup },
				{ EntityType.LabeledAdGroupAd.Column, LabeledAdGroupAd },
				{ EntityType.LabeledAdGroupCriterion.Column, LabeledAdGroupCriterion },
				{ EntityType.Shape.Column, Shape },
				{ EntityType.Status.Column, Status },
				{ EntityType.ReflectedDate.Column, ReflectedDate },
				{ EntityType.DlDate.Column, DlDate },
				{ EntityType.ErrorBit.Column, ErrorBit },
			};
		}

		/// <summary>
		/// Entries are set in enumeration order; a failing entry stops the loop and leaves the
		/// earlier ones applied.
		/// </summary>
		public void SetPropertyValues(Dictionary<string, object> values)
		{
			foreach (var val in values)
			{
				SetPropertyValue(val.Key, val.Value);
			}
		}

		/// <summary>
		/// Converts each value to the field's type; for long fields a null value throws
		/// InvalidCastException, while string fields simply store null.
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
				case "LabelId":
					LabelId = (long)Convert.ChangeType(value, typeof(long));
					break;
				case "LabelName":
					LabelName = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "LabelColor":
					LabelColor = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "LabelDescription":
					LabelDescription = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "LabeledCampaign":
					// Null stays null; any other value goes through Convert.ChangeType to int, so
					// 5L gives 5 and "7" gives 7, but 3000000000L throws OverflowException.
					LabeledCampaign = value == null ? (int?)null : (int?)Convert.ChangeType(value, typeof(int));
					break;
				case "LabeledAdGroup":
					LabeledAdGroup = value == null ? (int?)null : (int?)Convert.ChangeType(value, typeof(int));
					break;
				case "LabeledAdGroupAd":
					LabeledAdGroupAd = value == null ? (int?)null : (int?)Convert.ChangeType(value, typeof(int));
					break;
				case "LabeledAdGroupCriterion":
					LabeledAdGroupCriterion = value == null ? (int?)null : (int?)Convert.ChangeType(value, typeof(int));
					break;
				case "Shape":
					// Enum.ToObject converts integral or enum values without checking that they
					// are defined members; a string value throws ArgumentException.
					Shape = value == null ? null : (EntityShape?)Enum.ToObject(typeof(EntityShape), value);
					break;
				case "Status":
					Status = value == null ? null : (EntityStatus?)Enum.ToObject(typeof(EntityStatus), value);
					break;
				case "ReflectedDate":
					ReflectedDate = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "DlDate":
					DlDate = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ErrorBit":
					ErrorBit = value == null ? null : (ErrorBit?)Enum.ToObject(typeof(ErrorBit), value);
					break;
				default:
					// Unknown or differently cased names throw ArgumentException, with a message
					// saying that the property cannot be set.
					throw new ArgumentException(propertyName + "は設定できません。");
			}
		}

		/// <summary>
		/// Returns nullable fields as null when unset and all other fields boxed.
		/// </summary>
		public object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "Id":
					return Id;
				case "AccountId":
					return AccountId;
				case "LabelId":
					return LabelId;
				case "LabelName":
					return LabelName;
				case "LabelColor":
					return LabelColor;
				case "LabelDescription":
					return LabelDescription;
				case "LabeledCampaign":
					return LabeledCampaign;
				case "LabeledAdGroup":
					return LabeledAdGroup;
				case "LabeledAdGroupAd":
					return LabeledAdGroupAd;
				case "LabeledAdGroupCriterion":
					return LabeledAdGroupCriterion;
				case "Shape":
					return Shape;
				case "Status":
					return Status;
				case "ReflectedDate":
					return ReflectedDate;
				case "DlDate":
					return DlDate;
				case "ErrorBit":
					return ErrorBit;
				default:
					// Throws ArgumentException for names outside the fifteen listed cases.
					throw new ArgumentException(propertyName);
			}
		}

		/// <summary>
		/// Matches exactly the fifteen names used by the getter and setter, case-sensitively, and
		/// returns false for anything else, including null.
		/// </summary>
		public bool HasProperty(string propertyName)
		{
			switch (propertyName)
			{
						case "Id":
						case "AccountId":
						case "LabelId":
						case "LabelName":
						case "LabelColor":
						case "LabelDescription":
						case "LabeledCampaign":
						case "LabeledAdGroup":
						case "LabeledAdGroupAd":
						case "LabeledAdGroupCriterion":
						case "Shape":
						case "Status":
						case "ReflectedDate":
						case "DlDate":
						case "ErrorBit":
					return true;
			}
			return false;
		}

        /// <summary>
        /// Starting values come from each property's InitialValue in the shared metadata, not from
        /// literals in this class.
        /// </summary>
        public static SharedLabel GetDefault()
        {
			return new SharedLabel
			{
				Id = EntityInfo.SponsoredSearch.SharedLabel.Id.InitialValue,
				AccountId = EntityInfo.SponsoredSearch.SharedLabel.AccountId.InitialValue,
				LabelId = EntityInfo.SponsoredSearch.SharedLabel.LabelId.InitialValue,
				LabelName = EntityInfo.SponsoredSearch.SharedLabel.LabelName.InitialValue,
				LabelColor = EntityInfo.SponsoredSearch.SharedLabel.LabelColor.InitialValue,
				LabelDescription = EntityInfo.SponsoredSearch.SharedLabel.LabelDescription.InitialValue,
				LabeledCampaign = EntityInfo.SponsoredSearch.SharedLabel.LabeledCampaign.InitialValue,
				LabeledAdGroup = EntityInfo.SponsoredSearch.SharedLabel.LabeledAdGroup.InitialValue,
				LabeledAdGroupAd = EntityInfo.SponsoredSearch.SharedLabel.LabeledAdGroupAd.InitialValue,
				LabeledAdGroupCriterion = EntityInfo.SponsoredSearch.SharedLabel.LabeledAdGroupCriterion.InitialValue,
				Shape = EntityInfo.SponsoredSearch.SharedLabel.Shape.InitialValue,
				Status = EntityInfo.SponsoredSearch.SharedLabel.Status.InitialValue,
				ReflectedDate = EntityInfo.SponsoredSearch.SharedLabel.ReflectedDate.InitialValue,
				DlDate = EntityInfo.SponsoredSearch.SharedLabel.DlDate.InitialValue,
				ErrorBit = EntityInfo.SponsoredSearch.SharedLabel.ErrorBit.InitialValue,
			};
		}
		/// <summary>
		/// A field-by-field copy; strings are immutable and the other fields are value types, so
		/// changing the clone never affects the original.
		/// </summary>
		public IEntity Clone()
		{
			return new SharedLabel
			{
				Id = this.Id,
				AccountId = this.AccountId,
				LabelId = this.LabelId,
				LabelName = this.LabelName,
				LabelColor = this.LabelColor,
				LabelDescription = this.LabelDescription,
				LabeledCampaign = this.LabeledCampaign,
				LabeledAdGroup = this.LabeledAdGroup,
				LabeledAdGroupAd = this.LabeledAdGroupAd,
				LabeledAdGroupCriterion = this.LabeledAdGroupCriterion,
				Shape = this.Shape,
				Status = this.Status,
				ReflectedDate = this.ReflectedDate,
				DlDate = this.DlDate,
				ErrorBit = this.ErrorBit,
			};
		}
		/// <summary>
		/// Sets a new label to the add shape, the pre-upload status and no error flags, replacing
		/// any values those fields held.
		/// </summary>
		protected override void AdjustValuesForAddDefault()
		{
			this.Shape = EntityShape.Add;
			this.Status = EntityStatus.PreUpload;
			this.ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.None;
			return;
		}
		/// <summary>
		/// Nothing is changed for updates.
		/// </summary>
		protected override void AdjustValuesForUpdateDefault()
		{
			return ;
		}
		#endregion
	}
}
