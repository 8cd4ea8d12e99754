/*
 * Holds one bidding strategy row and maps each of its 21 stored properties to the descriptors in
 * EntityInfo.SponsoredSearch.BiddingStrategy. Callers can read it as descriptor-keyed or
 * column-keyed dictionaries, or get, set and test single properties by name through string
 * switches that must list the same names. GetDefault seeds a new instance from each descriptor's
 * InitialValue, and Clone copies the stored properties field by field. CampaignCount and
 * AdGroupCount are not in any of these maps, switches, defaults or the clone, so a clone leaves
 * them null.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using System;
using System.Collections.Generic;

namespace CampaignEditor.Models.Entities
{
	/// <summary>
	/// 入札戦略 テーブルのテーブル定義クラスです。
	/// </summary>
	[Entity("SponsoredSearch", "BiddingStrategy")]
	public class BiddingStrategy : EntityBase, IEntity, IHasEntityId
	{
		///<summary>CampaignCount プロパティの値を取得または設定します。</summary>
		public string CampaignCount { get; set; }

		///<summary>AdGroupCount プロパティの値を取得または設定します。</summary>
		public string AdGroupCount { get; set; }

		///<summary>主キー</summary>
		public long Pk => Id;

		///<summary>Id プロパティの値を取得または設定します。</summary>
		public long Id { get; set; }

		///<summary>AccountId プロパティの値を取得または設定します。</summary>
		public long AccountId { get; set; }

		///<summary>BiddingStrategyId プロパティの値を取得または設定します。</summary>
		public long BiddingStrategyId { get; set; }

		///<summary>BiddingStrategyName プロパティの値を取得または設定します。</summary>
		public string BiddingStrategyName { get; set; }

		///<summary>BiddingStrategyType プロパティの値を取得または設定します。</summary>
		public BiddingStrategy_BiddingStrategyType? BiddingStrategyType { get; set; }

		///<summary>TargetPositionType プロパティの値を取得または設定します。</summary>
		public TargetPositionType? TargetPositionType { get; set; }

		///<summary>BidMultiplier プロパティの値を取得または設定します。</summary>
		public int? BidMultiplier { get; set; }

		///<summary>BidChangesForRaisesOnly プロパティの値を取得または設定します。</summary>
		public BidChangesForRaisesOnly? BidChangesForRaisesOnly { get; set; }

		///<summary>RaiseBidWhenBudgetConstrained プロパティの値を取得または設定します。</summary>
		public RaiseBidWhenBudgetConstrained? RaiseBidWhenBudgetConstrained { get; set; }

		///<summary>RaiseBidWhenLowQualityScore プロパティの値を取得または設定します。</summary>
		public RaiseBidWhenLowQualityScore? RaiseBidWhenLowQualityScore { get; set; }

		///<summary>TargetRoas プロパティの値を取得または設定します。</summary>
		public int? TargetRoas { get; set; }

		///<summary>TargetCpa プロパティの値を取得または設定します。</summary>
		public long? TargetCpa { get; set; }

		///<summary>BidCeiling プロパティの値を取得または設定します。</summary>
		public long? BidCeiling { get; set; }

		///<summary>BidFloor プロパティの値を取得または設定します。</summary>
		public long? BidFloor { get; set; }

		///<summary>DlDate プロパティの値を取得または設定します。</summary>
		public string DlDate { get; set; }

		///<summary>Shape プロパティの値を取得または設定します。</summary>
		public EntityShape? Shape { get; set; }

		///<summary>Status プロパティの値を取得または設定します。</summary>
		public EntityStatus? Status { get; set; }

		///<summary>ReflectedDate プロパティの値を取得または設定します。</summary>
		public string ReflectedDate { get; set; }

		///<summary>ErrorColumnInfo プロパティの値を取得または設定します。</summary>
		public int? ErrorColumnInfo { get; set; }

		///<summary>ErrorBit プロパティの値を取得または設定します。</summary>
		public ErrorBit? ErrorBit { get; set; }

		///<summary>SpendTarget プロパティの値を取得または設定します。</summary>
		public long? SpendTarget { get; set; }

		/// <summary>
		/// The entity identity is BiddingStrategyId, while Pk returns the Id column, so the two
		/// keys can differ for the same row.
		/// </summary>
		public long EntityId => this.BiddingStrategyId;

		/// <summary>
		/// Hides the base EntityType with the strongly typed descriptor set, so the property-map
		/// methods can reach members such as EntityType.BidFloor without casting.
		/// </summary>
		public new CampaignEditor.SponsoredSearch.BiddingStrategyEntityType EntityType => EntityInfo.SponsoredSearch.BiddingStrategy;
		/// <summary>
		/// The explicit interface member returns the same descriptor object, so callers holding an
		/// IEntity see the same metadata as callers holding a BiddingStrategy.
		/// </summary>
		EntityType IEntity.EntityType => this.EntityType;

		/// <summary>
		/// Boxes every stored property under its descriptor, and a nullable property without a
		/// value is stored as null. The collection initializer calls Add, so two descriptors that
		/// compare equal as keys would make this throw.
		/// </summary>
		public Dictionary<EntityPropertyInfo, object> GetPropertyValues()
		{
			return new Dictionary<EntityPropertyInfo, object>
			{
				{ this.EntityType.Id, this.Id },
				{ this.EntityType.AccountId, this.AccountId },
				{ this.EntityType.BiddingStrategyId, this.BiddingStrategyId },
				{ this.EntityType.BiddingStrategyName, this.BiddingStrategyName },
				{ this.EntityType.BiddingStrategyType, this.BiddingStrategyType },
				{ this.EntityType.TargetPositionType, this.TargetPositionType },
				{ this.EntityType.BidMultiplier, this.BidMultiplier },
				{ this.EntityType.BidChangesForRaisesOnly, this.BidChangesForRaisesOnly },
				{ this.EntityType.RaiseBidWhenBudgetConstrained, this.RaiseBidWhenBudgetConstrained },
				{ this.EntityType.RaiseBidWhenLowQualityScore, this.RaiseBidWhenLowQualityScore },
				{ this.EntityType.TargetRoas, this.TargetRoas },
				{ this.EntityType.TargetCpa, this.TargetCpa },
				{ this.EntityType.BidCeiling, this.BidCeiling },
				{ this.EntityType.BidFloor, this.BidFloor },
				{ this.EntityType.DlDate, this.DlDate },
				{ this.EntityType.Shape, this.Shape },
				{ this.EntityType.Status, this.Status },
				{ this.EntityType.ReflectedDate, this.ReflectedDate },
				{ this.EntityType.ErrorColumnInfo, this.ErrorColumnInfo },
				{ this.EntityType.ErrorBit, this.ErrorBit },
				{ this.EntityType.SpendTarget, this.SpendTarget }
			};
		}

		/// <summary>
		/// Returns the same 21 entries as GetPropertyValues, so a property added to one map must be
		/// added to both.
		/// </summary>
		public Dictionary<EntityPropertyInfo, object> GetMyPropertyValues()
		{
			return new Dictionary<EntityPropertyInfo, object>
			{
				{ this.EntityType.Id, this.Id },
				{ this.EntityType.AccountId, this.AccountId },
				{ this.EntityType.BiddingStrategyId, this.BiddingStrategyId },
				{ this.EntityType.BiddingStrategyName, this.BiddingStrategyName },
				{ this.EntityType.BiddingStrategyType, this.BiddingStrategyType },
				{ this.EntityType.TargetPositionType, this.TargetPositionType },
				{ this.EntityType.BidMultiplier, this.BidMultiplier },
				{ this.EntityType.BidChangesForRaisesOnly, this.BidChangesForRaisesOnly },
				{ this.EntityType.RaiseBidWhenBudgetConstrained, this.RaiseBidWhenBudgetConstrained },
				{ this.EntityType.RaiseBidWhenLowQualityScore, this.RaiseBidWhenLowQualityScore },
				{ this.EntityType.TargetRoas, this.TargetRoas },
				{ this.EntityType.TargetCpa, this.TargetCpa },
				{ this.EntityType.BidCeiling, this.BidCeiling },
				{ this.EntityType.BidFloor, this.BidFloor },
				{ this.EntityType.DlDate, this.DlDate },
				{ this.EntityType.Shape, this.Shape },
				{ this.EntityType.Status, this.Status },
				{ this.EntityType.ReflectedDate, this.ReflectedDate },
				{ this.EntityType.ErrorColumnInfo, this.ErrorColumnInfo },
				{ this.EntityType.ErrorBit, this.ErrorBit },
				{ this.EntityType.SpendTarget, this.SpendTarget }
			};
		}

		/// <summary>
		/// Keys the same values by each descriptor's Column instead of the descriptor itself,
		/// giving a column-to-value map for the table.
		/// </summary>
		public Dictionary<ColumnInfo, object> GetColumnValues()
		{
			return new Dictionary<ColumnInfo, object>
			{
				{ this.EntityType.Id.Column, this.Id },
				{ this.EntityType.AccountId.Column, this.AccountId },
				{ this.EntityType.BiddingStrategyId.Column, this.BiddingStrategyId },
				{ this.EntityType.BiddingStrategyName.Column, this.BiddingStrategyName },
				{ this.EntityType.BiddingStrategyType.Column, this.BiddingStrategyType },
				{ this.EntityType.TargetPositionType.Column, this.TargetPositionType },
				{ this.EntityType.BidMultiplier.Column, this.BidMultiplier },
				{ this.EntityType.BidChangesForRaisesOnly.Column, this.BidChangesForRaisesOnly },
				{ this.EntityType.RaiseBidWhenBudgetConstrained.Column, this.RaiseBidWhenBudgetConstrained },
				{ this.EntityType.RaiseBidWhenLowQualityScore.Column, this.RaiseBidWhenLowQualityScore },
				{ this.EntityType.TargetRoas.Column, this.TargetRoas },
				{ this.EntityType.TargetCpa.Column, this.TargetCpa },
				{ this.EntityType.BidCeiling.Column, this.BidCeiling },
				{ this.EntityType.BidFloor.Column, this.BidFloor },
				{ this.EntityType.DlDate.Column, this.DlDate },
				{ this.EntityType.Shape.Column, this.Shape },
				{ this.EntityType.Status.Column, this.Status },
				{ this.EntityType.ReflectedDate.Column, this.ReflectedDate },
				{ this.EntityType.ErrorColumnInfo.Column, this.ErrorColumnInfo },
				{ this.EntityType.ErrorBit.Column, this.ErrorBit },
				{ this.EntityType.SpendTarget.Column, this.SpendTarget }
			};
		}

		/// <summary>
		/// Applies entries in the dictionary's enumeration order. An unknown name throws on
		/// reaching it, and assignments made before it stay applied. A null dictionary fails in the
		/// foreach.
		/// </summary>
		public void SetPropertyValues(Dictionary<string, object> values)
		{
			foreach (var p in values)
			{
				this.SetPropertyValue(p.Key, p.Value);
			}
		}

		/// <summary>
		/// Names match case-sensitively, and a name outside the 21 stored properties, such as
		/// CampaignCount, reaches the default branch and throws.
		/// </summary>
		public void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "Id":
					// Convert.ChangeType turns an int 42 or the string "42" into 42L. A null value
					// cannot become a long and throws, so the three non-nullable ids need a value.
					this.Id = (long)Convert.ChangeType(value, typeof(long));
					break;

				case "AccountId":
					this.AccountId = (long)Convert.ChangeType(value, typeof(long));
					break;

				case "BiddingStrategyId":
					this.BiddingStrategyId = (long)Convert.ChangeType(value, typeof(long));
					break;

				case "BiddingStrategyName":
					// For a string target, Convert.ChangeType returns null for a null value, so
					// the name can be cleared. Other values are converted to text.
					this.BiddingStrategyName = (string)Convert.ChangeType(value, typeof(string));
					break;

				case "BiddingStrategyType":
					// Enum.ToObject takes an integral or enum value and keeps a number even if the
					// enum defines no member for it, so 99 is stored as an undefined value. A
					// string value throws.
					this.BiddingStrategyType = value != null ? (BiddingStrategy_BiddingStrategyType?)Enum.ToObject(typeof(BiddingStrategy_BiddingStrategyType), value) : (BiddingStrategy_BiddingStrategyType?)null;
					break;

				case "TargetPositionType":
					this.TargetPositionType = value != null ? (TargetPositionType?)Enum.ToObject(typeof(TargetPositionType), value) : (TargetPositionType?)null;
					break;

				case "BidMultiplier":
					// Null clears the value. Otherwise the value is converted to int, so 150L
					// gives 150, and a number outside the int range throws OverflowException.
					this.BidMultiplier = value == null ? (int?)null : (int?)Convert.ChangeType(value, typeof(int));
					break;

				case "BidChangesForRaisesOnly":
					this.BidChangesForRaisesOnly = value != null ? (BidChangesForRaisesOnly?)Enum.ToObject(typeof(BidChangesForRaisesOnly), value) : (BidChangesForRaisesOnly?)null;
					break;

				case "RaiseBidWhenBudgetConstrained":
					this.RaiseBidWhenBudgetConstrained = value != null ? (RaiseBidWhenBudgetConstrained?)Enum.ToObject(typeof(RaiseBidWhenBudgetConstrained), value) : (RaiseBidWhenBudgetConstrained?)null;
					break;

				case "RaiseBidWhenLowQualityScore":
					this.RaiseBidWhenLowQualityScore = value != null ? (RaiseBidWhenLowQualityScore?)Enum.ToObject(typeof(RaiseBidWhenLowQualityScore), value) : (RaiseBidWhenLowQualityScore?)null;
					break;

				case "TargetRoas":
					this.TargetRoas = value == null ? (int?)null : (int?)Convert.ChangeType(value, typeof(int));
					break;

				case "TargetCpa":
					this.TargetCpa = value == null ? (long?)null : (long?)Convert.ChangeType(value, typeof(long));
					break;

				case "BidCeiling":
					this.BidCeiling = value == null ? (long?)null : (long?)Convert.ChangeType(value, typeof(long));
					break;

				case "BidFloor":
					this.BidFloor = value == null ? (long?)null : (long?)Convert.ChangeType(value, typeof(long));
					break;

				case "DlDate":
					// Same null-passing string conversion as BiddingStrategyName.
					this.DlDate = (string)Convert.ChangeType(value, typeof(string));
					break;

				case "Shape":
					this.Shape = value != null ? (EntityShape?)Enum.ToObject(typeof(EntityShape), value) : (EntityShape?)null;
					break;

				case "Status":
					this.Status = value != null ? (EntityStatus?)Enum.ToObject(typeof(EntityStatus), value) : (EntityStatus?)null;
					break;

				case "ReflectedDate":
					this.ReflectedDate = (string)Convert.ChangeType(value, typeof(string));
					break;

				case "ErrorColumnInfo":
					// Same null-or-int conversion as BidMultiplier.
					this.ErrorColumnInfo = value == null ? (int?)null : (int?)Convert.ChangeType(value, typeof(int));
					break;

				case "ErrorBit":
					this.ErrorBit = value != null ? (ErrorBit?)Enum.ToObject(typeof(ErrorBit), value) : (ErrorBit?)null;
					break;

				case "SpendTarget":
					// Same null-or-long conversion as TargetCpa, so a null value clears the
					// target.
					this.SpendTarget = value == null ? (long?)null : (long?)Convert.ChangeType(value, typeof(long));
					break;

				default:
					// The error message names the rejected property.
					throw new ArgumentException(propertyName + "は設定できません。");
			}
		}

		/// <summary>
		/// Returns the boxed value, so a nullable property without a value comes back as null and
		/// not as a boxed empty nullable. An unknown name throws ArgumentException carrying that
		/// name.
		/// </summary>
		public object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "Id":
					return this.Id;

				case "AccountId":
					return this.AccountId;

				case "BiddingStrategyId":
					return this.BiddingStrategyId;

				case "BiddingStrategyName":
					return this.BiddingStrategyName;

				case "BiddingStrategyType":
					return this.BiddingStrategyType;

				case "TargetPositionType":
					return this.TargetPositionType;

				case "BidMultiplier":
					return this.BidMultiplier;

				case "BidChangesForRaisesOnly":
					return this.BidChangesForRaisesOnly;

				case "RaiseBidWhenBudgetConstrained":
					return this.RaiseBidWhenBudgetConstrained;

				case "RaiseBidWhenLowQualityScore":
					return this.RaiseBidWhenLowQualityScore;

				case "TargetRoas":
					return this.TargetRoas;

				case "TargetCpa":
					return this.TargetCpa;

				case "BidCeiling":
					return this.BidCeiling;

				case "BidFloor":
					return this.BidFloor;

				case "DlDate":
					return this.DlDate;

				case "Shape":
					return this.Shape;

				case "Status":
					return this.Status;

				case "ReflectedDate":
					return this.ReflectedDate;

				case "ErrorColumnInfo":
					return this.ErrorColumnInfo;

				case "ErrorBit":
					return this.ErrorBit;

				case "SpendTarget":
					return this.SpendTarget;

				default:
					throw new ArgumentException(propertyName);
			}
		}

		/// <summary>
		/// Accepts exactly the 21 names handled by SetPropertyValue and GetPropertyValue. A name
		/// that returns true here will not throw there, as long as the three switches stay in step.
		/// </summary>
		public bool HasProperty(string propertyName)
		{
			switch (propertyName)
			{
				case "Id":
				case "AccountId":
				case "BiddingStrategyId":
				case "BiddingStrategyName":
				case "BiddingStrategyType":
				case "TargetPositionType":
				case "BidMultiplier":
				case "BidChangesForRaisesOnly":
				case "RaiseBidWhenBudgetConstrained":
				case "RaiseBidWhenLowQualityScore":
				case "TargetRoas":
				case "TargetCpa":
				case "BidCeiling":
				case "BidFloor":
				case "DlDate":
				case "Shape":
				case "Status":
				case "ReflectedDate":
				case "ErrorColumnInfo":
				case "ErrorBit":
				case "SpendTarget":
					return true;

				default:
					return false;
			}
		}

		/// <summary>
		/// Every stored property takes its descriptor's InitialValue. CampaignCount and
		/// AdGroupCount are not set here, so they start null.
		/// </summary>
		public static BiddingStrategy GetDefault()
		{
			return new BiddingStrategy
			{
				Id = EntityInfo.SponsoredSearch.BiddingStrategy.Id.InitialValue,
				AccountId = EntityInfo.SponsoredSearch.BiddingStrategy.AccountId.InitialValue,
				BiddingStrategyId = EntityInfo.SponsoredSearch.BiddingStrategy.BiddingStrategyId.InitialValue,
				BiddingStrategyName = EntityInfo.SponsoredSearch.BiddingStrategy.BiddingStrategyName.InitialValue,
				BiddingStrategyType = EntityInfo.SponsoredSearch.BiddingStrategy.BiddingStrategyType.InitialValue,
				TargetPositionType = EntityInfo.SponsoredSearch.BiddingStrategy.TargetPositionType.InitialValue,
				BidMultiplier = EntityInfo.SponsoredSearch.BiddingStrategy.BidMultiplier.InitialValue,
				BidChangesForRaisesOnly = EntityInfo.SponsoredSearch.BiddingStrategy.BidChangesForRaisesOnly.InitialValue,
				RaiseBidWhenBudgetConstrained = EntityInfo.SponsoredSearch.BiddingStrategy.RaiseBidWhenBudgetConstrained.InitialValue,
				RaiseBidWhenLowQualityScore = EntityInfo.SponsoredSearch.BiddingStrategy.RaiseBidWhenLowQualityScore.InitialValue,
				TargetRoas = EntityInfo.SponsoredSearch.BiddingStrategy.TargetRoas.InitialValue,
				TargetCpa = EntityInfo.SponsoredSearch.BiddingStrategy.TargetCpa.InitialValue,
				BidCeiling = EntityInfo.SponsoredSearch.BiddingStrategy.BidCeiling.InitialValue,
				BidFloor = EntityInfo.SponsoredSearch.BiddingStrategy.BidFloor.InitialValue,
				DlDate = EntityInfo.SponsoredSearch.BiddingStrategy.DlDate.InitialValue,
				Shape = EntityInfo.SponsoredSearch.BiddingStrategy.Shape.InitialValue,
				Status = EntityInfo.SponsoredSearch.BiddingStrategy.Status.InitialValue,
				ReflectedDate = EntityInfo.SponsoredSearch.BiddingStrategy.ReflectedDate.InitialValue,
				ErrorColumnInfo = EntityInfo.SponsoredSearch.BiddingStrategy.ErrorColumnInfo.InitialValue,
				ErrorBit = EntityInfo.SponsoredSearch.BiddingStrategy.ErrorBit.InitialValue,
				SpendTarget = EntityInfo.SponsoredSearch.BiddingStrategy.SpendTarget.InitialValue
			};
		}

		/// <summary>
		/// 浅いコピーを作成します。
		/// </summary>
		public new IEntity Clone()
		{
			// Strings are shared references and every other copied member is a value type or
			// nullable value type, so the copy and the source change independently. The method
			// hides the base Clone with new, so a call through an EntityBase reference runs the
			// base version instead.
			return new BiddingStrategy
			{
				Id = this.Id,
				AccountId = this.AccountId,
				BiddingStrategyId = this.BiddingStrategyId,
				BiddingStrategyName = this.BiddingStrategyName,
				BiddingStrategyType = this.BiddingStrategyType,
				TargetPositionType = this.TargetPositionType,
				BidMultiplier = this.BidMultiplier,
				BidChangesForRaisesOnly = this.BidChangesForRaisesOnly,
				RaiseBidWhenBudgetConstrained = this.RaiseBidWhenBudgetConstrained,
				RaiseBidWhenLowQualityScore = this.RaiseBidWhenLowQualityScore,
				TargetRoas = this.TargetRoas,
				TargetCpa = this.TargetCpa,
				BidCeiling = this.BidCeiling,
				BidFloor = this.BidFloor,
				DlDate = this.DlDate,
				Shape = this.Shape,
				Status = this.Status,
				ReflectedDate = this.ReflectedDate,
				ErrorColumnInfo = this.ErrorColumnInfo,
				ErrorBit = this.ErrorBit,
				SpendTarget = this.SpendTarget
			};
		}

		/// <summary>
		/// Marks the row as a new addition waiting for upload: Shape becomes Add, Status becomes
		/// PreUpload, and both error fields are reset to zero or None.
		/// </summary>
		protected override void AdjustValuesForAddDefault()
		{
			this.Shape = Code.SponsoredSearch.Common.EntityShape.Add;
			this.Status = Code.SponsoredSearch.Common.EntityStatus.PreUpload;
			this.ErrorColumnInfo = 0;
			this.ErrorBit = Code.SponsoredSearch.Common.ErrorBit.None;
		}

		/// <summary>
		/// The update path changes no values, so the row keeps its current Shape, Status and error
		/// fields.
		/// </summary>
		protected override void AdjustValuesForUpdateDefault()
		{
		}
	}
}
