/*
 * Holds one phone-number feed item of the sponsored-search entity family, with its account,
 * campaign and ad-group ancestry, review state, schedule fields and upload bookkeeping. Generic
 * code reaches the values by name through SetPropertyValue, GetPropertyValue and HasProperty,
 * which share one list of 28 property names. It also reaches them through dictionaries keyed
 * either by the property descriptors of the EntityType metadata or by their columns. That same
 * metadata object supplies the initial values GetDefault uses, Clone copies every property into a
 * new instance, and the two protected overrides are EntityBase hooks that set the values for added
 * and updated rows. Adding a property means updating every switch, dictionary, GetDefault and
 * Clone together, or name-based access and copies will silently miss it.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using CampaignEditor.SponsoredSearch;

namespace CampaignEditor.Models.Entities
{
	/// <summary>
	/// <para>表記:FeedItemPhoneNumber、実体:FeedItemPhoneNumber</para>
	/// </summary>
	[Entity("SponsoredSearch", "FeedItemPhoneNumber")]
	public class FeedItemPhoneNumber : EntityBase, IEntity, IHasEntityId
	{
		/// <summary>
		/// Key accessor that simply mirrors Id, as EntityId does further down, so assigning Id
		/// changes both and neither can be set on its own.
		/// </summary>
		public long Pk
		{ get { return Id; } }

		#region アカウントツリー

		/// <summary>
		/// <para>この FeedItemPhoneNumber の ID (ユニークとは限りません)。</para>
		/// </summary>
		public long Id { get; set; }

		/// <summary>
		/// <para>FeedItemID</para>
		/// </summary>
		public long FeedItemId { get; set; }

		/// <summary>
		/// <para>アカウントID</para>
		/// </summary>
		public long AccountId { get; set; }

		/// <summary>
		/// <para>キャンペーンID</para>
		/// </summary>
		public long CampaignId { get; set; }

		/// <summary>
		/// <para>広告グループID</para>
		/// </summary>
		public long AdGroupId { get; set; }

		/// <summary>
		/// <para>キャンペーン名</para>
		/// </summary>
		public string CampaignName { get; set; }

		/// <summary>
		/// <para>広告グループ名</para>
		/// </summary>
		public string AdGroupName { get; set; }
		#endregion //アカウントツリー

		/// <summary>
		/// <para>審査</para>
		/// </summary>
		public CampaignEditor.Code.SponsoredSearch.ApprovalStatus? ApprovalStatus { get; set; }

		/// <summary>
		/// <para>disApprovalReasonCodes</para>
		/// </summary>
		public string DisapprovalReasonCodes { get; set; }
		/// <summary>
		/// <para>プレースホルダー</para>
		/// </summary>
		public int? PlaceholderType { get; set; }

		#region スケジュール
		/// <summary>
		/// <para>電話番号</para>
		/// </summary>
		public string FeedAttributePhoneValue { get; set; }
		/// <summary>
		/// <para>入札対象</para>
		/// </summary>
		public CampaignEditor.Code.SponsoredSearch.DevicePlatform? DevicePlatform { get; set; }

		/// <summary>
		/// <para>DlDate</para>
		/// </summary>
		public string DlDate { get; set; }
		#endregion //スケジュール
		#region 基本情報

		/// <summary>
		/// <para>Shape</para>
		/// </summary>
		public CampaignEditor.Code.SponsoredSearch.Common.EntityShape? Shape { get; set; }

		/// <summary>
		/// <para>Status</para>
		/// </summary>
		public CampaignEditor.Code.SponsoredSearch.Common.EntityStatus? Status { get; set; }

		/// <summary>
		/// <para>ReflectedDate</para>
		/// </summary>
		public string ReflectedDate { get; set; }

		/// <summary>
		/// <para>エラー情報</para>
		/// </summary>
		public int? ErrorColumnInfo { get; set; }

		/// <summary>
		/// <para>StartDate</para>
		/// </summary>
		public DateTime? StartDate { get; set; }

		/// <summary>
		/// <para>EndDate</para>
		/// </summary>
		public DateTime? EndDate { get; set; }

		/// <summary>
		/// <para>Scheduling</para>
		/// </summary>
		public string Scheduling { get; set; }

		/// <summary>
		/// <para>DlStartDate</para>
		/// </summary>
		public string DlStartDate { get; set; }

		/// <summary>
		/// <para>DlEndDate</para>
		/// </summary>
		public string DlEndDate { get; set; }

		/// <summary>
		/// <para>ErrorBit</para>
		/// </summary>
		public CampaignEditor.Code.SponsoredSearch.Common.ErrorBit? ErrorBit { get; set; }

		/// <summary>
		/// Tracking identifier of the owning campaign, kept as a string, so SetPropertyValue
		/// converts it with Convert.ChangeType to string rather than to a number.
		/// </summary>
		public string CampaignTrackId { get; set; }

		/// <summary>
		/// Tracking identifier of the owning ad group; like CampaignTrackId it is a string, and a
		/// null value passes through the setter as null.
		/// </summary>
		public string AdGroupTrackId { get; set; }

		/// <summary>
		/// Tracking identifier of the feed item itself; unlike the two string track ids it is a
		/// nullable long, so SetPropertyValue maps null to no value and converts anything else to
		/// long.
		/// </summary>
		public long? FeedItemTrackId { get; set; }

		/// <summary>
		/// <para>高度な配信</para>
		/// </summary>
		public CampaignEditor.Code.SponsoredSearch.Common.AdvancedFlag? Advanced { get; set; }
		#endregion //基本情報
		#region マイツール固有項目
		/// <summary>
		/// Phone value in the tool-specific region, held next to FeedAttributePhoneValue and
		/// exposed through every dictionary, switch and copy exactly like the regular properties.
		/// </summary>
		public string ReviewFeedAttributePhoneValue { get; set; }
		#endregion //マイツール固有項目

		#region IEntity/IHasEntityId の実装
		/// <summary>
		/// IHasEntityId identity, read straight from Id, so it carries whatever value Id currently
		/// holds.
		/// </summary>
		public long EntityId { get { return Id; } }

		/// <summary>
		/// 自身の EntityType を返します。
		/// </summary>
		public FeedItemPhoneNumberEntityType EntityType { get { return EntityInfo.SponsoredSearch.FeedItemPhoneNumber; } }

		/// <summary>
		/// Explicit IEntity implementation hands out the same metadata object as the public
		/// property; the public one keeps the narrower FeedItemPhoneNumberEntityType so this class
		/// can use typed descriptors such as EntityType.Id and EntityType.Id.Column.
		/// </summary>
		EntityType IEntity.EntityType { get { return this.EntityType; } }

		/// <summary>
		/// プロパティごとの値を設定した Dictionary を生成して返します。
		/// </summary>
		public Dictionary<EntityPropertyInfo, object> GetPropertyValues()
		{
			// Builds a fresh dictionary on each call with 28 entries keyed by the metadata's
			// property descriptors; nullable properties without a value box to null entries. If
			// two descriptors ever compared equal, the collection initializer's Add would throw
			// ArgumentException.
			return new Dictionary<EntityPropertyInfo, object>()
			{
				{ EntityType.Id, Id },
				{ EntityType.FeedItemId, FeedItemId },
				{ EntityType.AccountId, AccountId },
				{ EntityType.CampaignId, CampaignId },
				{ EntityType.AdGroupId, AdGroupId },
				{ EntityType.CampaignName, CampaignName },
				{ EntityType.AdGroupName, AdGroupName },
				{ EntityType.ApprovalStatus, ApprovalStatus },
				{ EntityType.DisapprovalReasonCodes, DisapprovalReasonCodes },
				{ EntityType.PlaceholderType, PlaceholderType },
				{ EntityType.FeedAttributePhoneValue, FeedAttributePhoneValue },
				{ EntityType.DevicePlatform, DevicePlatform },
				{ EntityType.DlDate, DlDate },
				{ EntityType.Shape, Shape },
				{ EntityType.Status, Status },
				{ EntityType.ReflectedDate, ReflectedDate },
				{ EntityType.ErrorColumnInfo, ErrorColumnInfo },
				{ EntityType.StartDate, StartDate },
				{ EntityType.EndDate, EndDate },
				{ EntityType.Scheduling, Scheduling },
				{ EntityType.DlStartDate, DlStartDate },
				{ EntityType.DlEndDate, DlEndDate },
				{ EntityType.ErrorBit, ErrorBit },
				{ EntityType.CampaignTrackId, CampaignTrackId },
				{ EntityType.AdGroupTrackId, AdGroupTrackId },
				{ EntityType.FeedItemTrackId, FeedItemTrackId },
				{ EntityType.Advanced, Advanced },
				{ EntityType.ReviewFeedAttributePhoneValue, ReviewFeedAttributePhoneValue },
			};
		}

		/// <summary>
		/// マイツール固有プロパティのみの値を設定した Dictionary を生成して返します。
		/// </summary>
		/// <returns>生成した Dictionary を返します。</returns>
		public Dictionary<EntityPropertyInfo, object> GetMyPropertyValues()
		{
			// Builds a fresh dictionary with the same 28 descriptor keys and values, in the same
			// order, as GetPropertyValues.
			return new Dictionary<EntityPropertyInfo, object>()
			{
				{ EntityType.Id, Id },
				{ EntityType.FeedItemId, FeedItemId },
				{ EntityType.AccountId, AccountId },
				{ EntityType.CampaignId, CampaignId },
				{ EntityType.AdGroupId, AdGroupId },
				{ EntityType.CampaignName, CampaignName },
				{ EntityType.AdGroupName, AdGroupName },
				{ EntityType.ApprovalStatus, ApprovalStatus },
				{ EntityType.DisapprovalReasonCodes, DisapprovalReasonCodes },
				{ EntityType.PlaceholderType, PlaceholderType },
				{ EntityType.FeedAttributePhoneValue, FeedAttributePhoneValue },
				{ EntityType.DevicePlatform, DevicePlatform },
				{ EntityType.DlDate, DlDate },
				{ EntityType.Shape, Shape },
				{ EntityType.Status, Status },
				{ EntityType.ReflectedDate, ReflectedDate },
				{ EntityType.ErrorColumnInfo, ErrorColumnInfo },
				{ EntityType.StartDate, StartDate },
				{ EntityType.EndDate, EndDate },
				{ EntityType.Scheduling, Scheduling },
				{ EntityType.DlStartDate, DlStartDate },
				{ EntityType.DlEndDate, DlEndDate },
				{ EntityType.ErrorBit, ErrorBit },
				{ EntityType.CampaignTrackId, CampaignTrackId },
				{ EntityType.AdGroupTrackId, AdGroupTrackId },
				{ EntityType.FeedItemTrackId, FeedItemTrackId },
				{ EntityType.Advanced, Advanced },
				{ EntityType.ReviewFeedAttributePhoneValue, ReviewFeedAttributePhoneValue },
			};
		}

		/// <summary>
		/// Same values as GetPropertyValues, but keyed by each descriptor's Column, which suits
		/// callers that work on storage columns rather than on properties.
		/// </summary>
		public Dictionary<ColumnInfo, object> GetColumnValues()
		{
			// Each key is read through EntityType.<Name>.Column, so two properties that shared one
			// ColumnInfo would make the initializer throw on the duplicate key.
			return new Dictionary<ColumnInfo, object>()
			{
				{ EntityType.Id.Column, Id },
				{ EntityType.FeedItemId.Column, FeedItemId },
				{ EntityType.AccountId.Column, AccountId },
				{ EntityType.CampaignId.Column, CampaignId },
				{ EntityType.AdGroupId.Column, AdGroupId },
				{ EntityType.CampaignName.Column, CampaignName },
				{ EntityType.AdGroupName.Column, AdGroupName },
				{ EntityType.ApprovalStatus.Column, ApprovalStatus },
				{ EntityType.DisapprovalReasonCodes.Column, DisapprovalReasonCodes },
				{ EntityType.PlaceholderType.Column, PlaceholderType },
				{ EntityType.FeedAttributePhoneValue.Column, FeedAttributePhoneValue },
				{ EntityType.DevicePlatform.Column, DevicePlatform },
				{ EntityType.DlDate.Column, DlDate },
				{ EntityType.Shape.Column, Shape },
				{ EntityType.Status.Column, Status },
				{ EntityType.ReflectedDate.Column, ReflectedDate },
				{ EntityType.ErrorColumnInfo.Column, ErrorColumnInfo },
				{ EntityType.StartDate.Column, StartDate },
				{ EntityType.EndDate.Column, EndDate },
				{ EntityType.Scheduling.Column, Scheduling },
				{ EntityType.DlStartDate.Column, DlStartDate },
				{ EntityType.DlEndDate.Column, DlEndDate },
				{ EntityType.ErrorBit.Column, ErrorBit },
				{ EntityType.CampaignTrackId.Column, CampaignTrackId },
				{ EntityType.AdGroupTrackId.Column, AdGroupTrackId },
				{ EntityType.FeedItemTrackId.Column, FeedItemTrackId },
				{ EntityType.Advanced.Column, Advanced },
				{ EntityType.ReviewFeedAttributePhoneValue.Column, ReviewFeedAttributePhoneValue },
			};
		}
		/// <summary>
		/// プロパティごとの値を設定した Dictionary から、インスタンスのプロパティに値を設定します。
		/// </summary>
		/// <param name="values">プロパティごとの値</param>
		public void SetPropertyValues(Dictionary<string, object> values)
		{
			// Applies entries one by one in the dictionary's enumeration order; if an entry throws
			// (unknown name or bad value), the entries already applied stay set, so the update can
			// be partial. A null dictionary fails at the foreach.
			foreach (KeyValuePair<string, object> item in values)
				this.SetPropertyValue(item.Key, item.Value);
		}

		/// <summary>
		/// 指定したプロパティに値を設定します。
		/// </summary>
		/// <param name="propertyName">プロパティ名</param>
		/// <param name="value">値</param>
		public void SetPropertyValue(string propertyName, object value)
		{
			// Dispatches on the exact property name; string switch matching is ordinal and
			// case-sensitive, so "id" does not reach the "Id" case and falls to the default
			// branch.
			switch (propertyName)
			{
				case "Id":
					{
						// Convert.ChangeType turns boxed int, string "42" and similar into long
						// 42; a null value cannot become the non-nullable long and throws
						// InvalidCastException, and a non-numeric string throws FormatException.
						Id = (long)Convert.ChangeType(value, typeof(long));
						return;
					}
				case "FeedItemId":
					{
						FeedItemId = (long)Convert.ChangeType(value, typeof(long));
						return;
					}
				case "AccountId":
					{
						AccountId = (long)Convert.ChangeType(value, typeof(long));
						return;
					}
				case "CampaignId":
					{
						CampaignId = (long)Convert.ChangeType(value, typeof(long));
						return;
					}
				case "AdGroupId":
					{
						AdGroupId = (long)Convert.ChangeType(value, typeof(long));
						return;
					}
				case "CampaignName":
					{
						// Converting to string returns null for a null value, so the name fields
						// accept null without a guard, while other objects are turned into their
						// string form.
						CampaignName = (string)Convert.ChangeType(value, typeof(string));
						return;
					}
				case "AdGroupName":
					{
						AdGroupName = (string)Convert.ChangeType(value, typeof(string));
						return;
					}
				case "ApprovalStatus":
					{
						// Nullable enums are guarded against null first; Enum.ToObject accepts an
						// integral or enum value and does not check that it names a defined
						// member, so an int such as 99 is stored as-is, while a string value
						// throws ArgumentException.
						this.ApprovalStatus = value != null ? (CampaignEditor.Code.SponsoredSearch.ApprovalStatus?)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.ApprovalStatus), value) : default(CampaignEditor.Code.SponsoredSearch.ApprovalStatus?);
						return;
					}
				case "DisapprovalReasonCodes":
					{
						DisapprovalReasonCodes = (string)Convert.ChangeType(value, typeof(string));
						return;
					}
				case "PlaceholderType":
					{
						// Null leaves PlaceholderType without a value; otherwise the value is
						// converted to int, so a long larger than int.MaxValue throws
						// OverflowException.
						this.PlaceholderType = value != null ? (int?)Convert.ChangeType(value, typeof(int)) : default(int?);
						return;
					}
				case "FeedAttributePhoneValue":
					{
						FeedAttributePhoneValue = (string)Convert.ChangeType(value, typeof(string));
						return;
					}
				case "DevicePlatform":
					{
						this.DevicePlatform = value != null ? (CampaignEditor.Code.SponsoredSearch.DevicePlatform?)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.DevicePlatform), value) : default(CampaignEditor.Code.SponsoredSearch.DevicePlatform?);
						return;
					}
				case "DlDate":
					{
						DlDate = (string)Convert.ChangeType(value, typeof(string));
						return;
					}
				case "Shape":
					{
						this.Shape = value != null ? (CampaignEditor.Code.SponsoredSearch.Common.EntityShape?)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.EntityShape), value) : default(CampaignEditor.Code.SponsoredSearch.Common.EntityShape?);
						return;
					}
				case "Status":
					{
						this.Status = value != null ? (CampaignEditor.Code.SponsoredSearch.Common.EntityStatus?)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.EntityStatus), value) : default(CampaignEditor.Code.SponsoredSearch.Common.EntityStatus?);
						return;
					}
				case "ReflectedDate":
					{
						ReflectedDate = (string)Convert.ChangeType(value, typeof(string));
						return;
					}
				case "ErrorColumnInfo":
					{
						this.ErrorColumnInfo = value != null ? (int?)Convert.ChangeType(value, typeof(int)) : default(int?);
						return;
					}
				case "StartDate":
					{
						// Date values are converted to DateTime only when present; a string is
						// parsed with the current culture's rules, so a text date that does not
						// parse throws FormatException.
						this.StartDate = value != null ? (DateTime?)Convert.ChangeType(value, typeof(DateTime)) : default(DateTime?);
						return;
					}
				case "EndDate":
					{
						this.EndDate = value != null ? (DateTime?)Convert.ChangeType(value, typeof(DateTime)) : default(DateTime?);
						return;
					}
				case "Scheduling":
					{
						Scheduling = (string)Convert.ChangeType(value, typeof(string));
						return;
					}
				case "DlStartDate":
					{
						DlStartDate = (string)Convert.ChangeType(value, typeof(string));
						return;
					}
				case "DlEndDate":
					{
						DlEndDate = (string)Convert.ChangeType(value, typeof(string));
						return;
					}
				case "ErrorBit":
					{
						this.ErrorBit = value != null ? (CampaignEditor.Code.SponsoredSearch.Common.ErrorBit?)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.ErrorBit), value) : default(CampaignEditor.Code.SponsoredSearch.Common.ErrorBit?);
						return;
					}
				case "CampaignTrackId":
					{
						CampaignTrackId = (string)Convert.ChangeType(value, typeof(string));
						return;
					}
				case "AdGroupTrackId":
					{
						AdGroupTrackId = (string)Convert.ChangeType(value, typeof(string));
						return;
					}
				case "FeedItemTrackId":
					{
						// Null gives no value; other input is converted to long, e.g. the string
						// "123" becomes 123.
						FeedItemTrackId = value != null ? (long?)Convert.ChangeType(value, typeof(long)) : default(long?);
						return;
					}
				case "Advanced":
					{
						// Same null-then-Enum.ToObject pattern as the other enum fields, applied
						// to the AdvancedFlag type.
						this.Advanced = value != null ? (CampaignEditor.Code.SponsoredSearch.Common.AdvancedFlag?)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.AdvancedFlag), value) : default(CampaignEditor.Code.SponsoredSearch.Common.AdvancedFlag?);
						return;
					}
				case "ReviewFeedAttributePhoneValue":
					{
						ReviewFeedAttributePhoneValue = (string)Convert.ChangeType(value, typeof(string));
						return;
					}
				// Any name not listed above, including null, lands here; HasProperty accepts
				// exactly the same set of names, so callers can check it first to avoid this
				// exception.
				default:
					throw new ArgumentException(propertyName + "は設定できません。");
			}
		}

		/// <summary>
		/// 指定したプロパティの値を取得します。
		/// </summary>
		/// <param name="propertyName">プロパティ名</param>
		/// <returns>プロパティの値</returns>
		public object GetPropertyValue(string propertyName)
		{
			// Returns the current value boxed as object; a nullable property without a value comes
			// back as null, and an enum comes back as its enum type rather than as a number.
			switch (propertyName)
			{
				case "Id":
				{
					return Id;
				}
				case "FeedItemId":
				{
					return FeedItemId;
				}
				case "AccountId":
				{
					return AccountId;
				}
				case "CampaignId":
				{
					return CampaignId;
				}
				case "AdGroupId":
				{
					return AdGroupId;
				}
				case "CampaignName":
				{
					return CampaignName;
				}
				case "AdGroupName":
				{
					return AdGroupName;
				}
				case "ApprovalStatus":
				{
					return ApprovalStatus;
				}
				case "DisapprovalReasonCodes":
				{
					return DisapprovalReasonCodes;
				}
				case "PlaceholderType":
				{
					return PlaceholderType;
				}
				case "FeedAttributePhoneValue":
				{
					return FeedAttributePhoneValue;
				}
				case "DevicePlatform":
				{
					return DevicePlatform;
				}
				case "DlDate":
				{
					return DlDate;
				}
				case "Shape":
				{
					return Shape;
				}
				case "Status":
				{
					return Status;
				}
				case "ReflectedDate":
				{
					return ReflectedDate;
				}
				case "ErrorColumnInfo":
				{
					return ErrorColumnInfo;
				}
				case "StartDate":
				{
					return StartDate;
				}
				case "EndDate":
				{
					return EndDate;
				}
				case "Scheduling":
				{
					return Scheduling;
				}
				case "DlStartDate":
				{
					return DlStartDate;
				}
				case "DlEndDate":
				{
					return DlEndDate;
				}
				case "ErrorBit":
				{
					return ErrorBit;
				}
				case "CampaignTrackId":
				{
					return CampaignTrackId;
				}
				case "AdGroupTrackId":
				{
					return AdGroupTrackId;
				}
				case "FeedItemTrackId":
				{
					return FeedItemTrackId;
				}
				case "Advanced":
				{
					return Advanced;
				}
				case "ReviewFeedAttributePhoneValue":
				{
					return ReviewFeedAttributePhoneValue;
				}
				// Rejects unknown names the same way the setter does, though the exception message
				// is only the name itself.
				default:
					throw new ArgumentException(propertyName);
			}
		}

		/// <summary>
		/// このEntityTypeのプロパティに指定したプロパティ名があれば true を、無ければ false を返します。
		/// </summary>
		/// <param name="propertyName">プロパティ名</param>
		/// <returns>プロパティ名があれば true を、無ければ false</returns>
		public bool HasProperty(string propertyName)
		{
			// Lists the same 28 names the getter and setter handle; the cases fall through to a
			// single true, and the check is case-sensitive like the other switches.
			switch (propertyName)
			{
				case "Id":
				case "FeedItemId":
				case "AccountId":
				case "CampaignId":
				case "AdGroupId":
				case "CampaignName":
				case "AdGroupName":
				case "ApprovalStatus":
				case "DisapprovalReasonCodes":
				case "PlaceholderType":
				case "FeedAttributePhoneValue":
				case "DevicePlatform":
				case "DlDate":
				case "Shape":
				case "Status":
				case "ReflectedDate":
				case "ErrorColumnInfo":
				case "StartDate":
				case "EndDate":
				case "Scheduling":
				case "DlStartDate":
				case "DlEndDate":
				case "ErrorBit":
				case "CampaignTrackId":
				case "AdGroupTrackId":
				case "FeedItemTrackId":
				case "Advanced":
				case "ReviewFeedAttributePhoneValue":
					return true;
				// Any other name, including an empty string or null, is reported as absent rather
				// than throwing.
				default:
					return false;
			}
		}
		#endregion //IEntity/IHasEntityId の実装

		/// <summary>
		/// 全てのプロパティをデフォルト値で初期化したインスタンスを返します。
		/// </summary>
		public static FeedItemPhoneNumber GetDefault()
		{
			// Each value comes from the InitialValue of the matching descriptor on
			// EntityInfo.SponsoredSearch.FeedItemPhoneNumber, the same object that the EntityType
			// property returns, so the defaults are defined in the metadata rather than in this
			// class.
			return new FeedItemPhoneNumber
			{
				Id = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.Id.InitialValue,
				FeedItemId = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.FeedItemId.InitialValue,
				AccountId = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.AccountId.InitialValue,
				CampaignId = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.CampaignId.InitialValue,
				AdGroupId = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.AdGroupId.InitialValue,
				CampaignName = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.CampaignName.InitialValue,
				AdGroupName = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.AdGroupName.InitialValue,
				ApprovalStatus = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.ApprovalStatus.InitialValue,
				DisapprovalReasonCodes = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.DisapprovalReasonCodes.InitialValue,
				PlaceholderType = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.PlaceholderType.InitialValue,
				FeedAttributePhoneValue = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.FeedAttributePhoneValue.InitialValue,
				DevicePlatform = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.DevicePlatform.InitialValue,
				DlDate = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.DlDate.InitialValue,
				Shape = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.Shape.InitialValue,
				Status = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.Status.InitialValue,
				ReflectedDate = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.ReflectedDate.InitialValue,
				ErrorColumnInfo = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.ErrorColumnInfo.InitialValue,
				StartDate = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.StartDate.InitialValue,
				EndDate = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.EndDate.InitialValue,
				Scheduling = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.Scheduling.InitialValue,
				DlStartDate = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.DlStartDate.InitialValue,
				DlEndDate = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.DlEndDate.InitialValue,
				ErrorBit = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.ErrorBit.InitialValue,
				CampaignTrackId = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.CampaignTrackId.InitialValue,
				AdGroupTrackId = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.AdGroupTrackId.InitialValue,
				FeedItemTrackId = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.FeedItemTrackId.InitialValue,
				Advanced = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.Advanced.InitialValue,
				ReviewFeedAttributePhoneValue = EntityInfo.SponsoredSearch.FeedItemPhoneNumber.ReviewFeedAttributePhoneValue.InitialValue,
			};
		}
		
		/// <summary>
		/// Returns a new instance typed as IEntity, so callers that need FeedItemPhoneNumber
		/// members must cast the result.
		/// </summary>
		public IEntity Clone()
		{
			// Copies all 28 properties member by member; they are all value types, nullable value
			// types or immutable strings, so changing the copy's properties does not affect the
			// source.
			return new FeedItemPhoneNumber
			{
				Id = this.Id,
				FeedItemId = this.FeedItemId,
				AccountId = this.AccountId,
				CampaignId = this.CampaignId,
				AdGroupId = this.AdGroupId,
				CampaignName = this.CampaignName,
				AdGroupName = this.AdGroupName,
				ApprovalStatus = this.ApprovalStatus,
				DisapprovalReasonCodes = this.DisapprovalReasonCodes,
				PlaceholderType = this.PlaceholderType,
				FeedAttributePhoneValue = this.FeedAttributePhoneValue,
				DevicePlatform = this.DevicePlatform,
				DlDate = this.DlDate,
				Shape = this.Shape,
				Status = this.Status,
				ReflectedDate = this.ReflectedDate,
				ErrorColumnInfo = this.ErrorColumnInfo,
				StartDate = this.StartDate,
				EndDate = this.EndDate,
				Scheduling = this.Scheduling,
				DlStartDate = this.DlStartDate,
				DlEndDate = this.DlEndDate,
				ErrorBit = this.ErrorBit,
				CampaignTrackId = this.CampaignTrackId,
				AdGroupTrackId = this.AdGroupTrackId,
				FeedItemTrackId = this.FeedItemTrackId,
				Advanced = this.Advanced,
				ReviewFeedAttributePhoneValue = this.ReviewFeedAttributePhoneValue,
			};
		}

		/// <summary>
		/// Hook from EntityBase for a newly added row: marks it as an add, sets the status to
		/// PreUpload and clears both error markers, leaving every other property untouched.
		/// </summary>
		protected override void AdjustValuesForAddDefault()
		{
			Shape = CampaignEditor.Code.SponsoredSearch.Common.EntityShape.Add;
			Status = CampaignEditor.Code.SponsoredSearch.Common.EntityStatus.PreUpload;
			// Zero is written as the cleared error-column value, together with ErrorBit.None on
			// the next line, so a new row starts without error information.
			ErrorColumnInfo = 0;
			ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.None;
		}

		/// <summary>
		/// For an update this type adjusts nothing, so every value stays as it was when the hook
		/// ran.
		/// </summary>
		protected override void AdjustValuesForUpdateDefault()
		{
		}
	}
}
