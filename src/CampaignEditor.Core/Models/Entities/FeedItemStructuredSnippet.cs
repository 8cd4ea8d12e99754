/*
 * Holds one row of structured snippet data for a feed item and moves its 31 stored values between
 * typed properties and generic forms keyed by property metadata, column metadata or plain property
 * name. Every key used by the dictionary builders comes from the EntityType metadata object, and
 * GetDefault takes its starting values from that same metadata. SetPropertyValue, GetPropertyValue
 * and HasProperty accept the same 31 names, so a caller can ask HasProperty first and then get or
 * set without hitting the ArgumentException path. A new column has to be added in every list and
 * switch here, or the generic paths will drift apart from the typed properties.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Data;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;


namespace CampaignEditor.Models.Entities
{
	/// <summary>
	/// The attribute places this entity under the "SponsoredSearch" group with the name
	/// "FeedItemStructuredSnippet", which is the same pair of names that the EntityInfo metadata
	/// path used below follows.
	/// </summary>
	[EntityAttribute("SponsoredSearch", "FeedItemStructuredSnippet")]
	public class FeedItemStructuredSnippet : EntityBase, IEntity, IHasEntityId
	{
		#region カラムリスト
		/// <summary>
		/// Primary key accessor. It has no storage of its own and always reads Id, so setting Id
		/// changes Pk as well.
		/// </summary>
		public long Pk
		{
			get
			{
				return Id;
			}
		}
#region データベースカラム部分
	
		/// <summary>
		/// Id
		/// </summary>
		public long Id { get; set; }
		
		/// <summary>
		/// フィードアイテムID
		/// </summary>
		public long FeedItemId { get; set; }
		
		/// <summary>
		/// アカウントID
		/// </summary>
		public long AccountId { get; set; }
		
		/// <summary>
		/// キャンペーン ID
		/// </summary>
		public long CampaignId { get; set; }
		
		/// <summary>
		/// 広告グループ ID
		/// </summary>
		public long AdGroupId { get; set; }
		
		/// <summary>
		/// キャンペーン名
		/// </summary>
		public string CampaignName { get; set; }
		
		/// <summary>
		/// 広告グループ名
		/// </summary>
		public string AdGroupName { get; set; }
		
		/// <summary>
		/// 承認済みステータス
		/// </summary>
		public Nullable<ApprovalStatus> ApprovalStatus { get; set; }
		
		/// <summary>
		/// 不承認理由
		/// </summary>
		public string DisapprovalReasonCodes { get; set; }
		
		/// <summary>
		/// プレースホルダのタイプ
		/// </summary>
		public Nullable<Int32> PlaceholderType { get; set; }
		
		/// <summary>
		/// 構造化スニペットヘッダー
		/// </summary>
		public Nullable<StructuredSnippetHeader> FeedAttributeStructuredSnippetHeader { get; set; }
		
		/// <summary>
		/// 構造化スニペットの値一覧
		/// </summary>
		public string FeedAttributeStructuredSnippetValues { get; set; }
		
		/// <summary>
		/// デバイス優先設定
		/// </summary>
		public Nullable<InputDevicePreference> DevicePreference { get; set; }
		
		/// <summary>
		/// デバイスプラットフォーム
		/// </summary>
		public Nullable<DevicePlatform> DevicePlatform { get; set; }
		
		/// <summary>
		/// ダウンロードした日付
		/// </summary>
		public string DlDate { get; set; }
		
		/// <summary>
		/// 追加/削除/変更
		/// </summary>
		public Nullable<EntityShape> Shape { get; set; }
		
		/// <summary>
		/// アップロード状態
		/// </summary>
		public Nullable<EntityStatus> Status { get; set; }
		
		/// <summary>
		/// リフレクト日付
		/// </summary>
		public string ReflectedDate { get; set; }
		
		/// <summary>
		/// エラーの読み込み位置
		/// </summary>
		public Nullable<Int32> ErrorColumnInfo { get; set; }
		
		/// <summary>
		/// 「期間指定を利用」を指定する場合の開始日。形式： YYYY/MM/DD
		/// </summary>
		public Nullable<DateTime> StartDate { get; set; }
		
		/// <summary>
		/// 「期間指定を利用」を指定する場合の終了日。形式： YYYY/MM/DD
		/// </summary>
		public Nullable<DateTime> EndDate { get; set; }
		
		/// <summary>
		/// 表示スケジュール
		/// </summary>
		public string Scheduling { get; set; }
		
		/// <summary>
		/// ダウンロードした開始日
		/// </summary>
		public string DlStartDate { get; set; }
		
		/// <summary>
		/// ダウンロードした終了日
		/// </summary>
		public string DlEndDate { get; set; }
		
		/// <summary>
		/// エラービット
		/// </summary>
		public Nullable<ErrorBit> ErrorBit { get; set; }
		
		/// <summary>
		/// キャンペーントラックID
		/// </summary>
		public string CampaignTrackId { get; set; }
		
		/// <summary>
		/// 広告グループトラックID
		/// </summary>
		public string AdGroupTrackId { get; set; }
		
		/// <summary>
		/// フィードアイテムトラックID
		/// </summary>
		public Nullable<long> FeedItemTrackId { get; set; }
		
		/// <summary>
		/// トラッキングサービス拡張フラグ
		/// </summary>
		public Nullable<AdvancedFlag> Advanced { get; set; }
		
		/// <summary>
		/// レビュー 構造化スニペットヘッダー
		/// </summary>
		public Nullable<StructuredSnippetHeader> ReviewFeedAttributeStructuredSnippetHeader { get; set; }
		
		/// <summary>
		/// レビュー 構造化スニペットの値一覧
		/// </summary>
		public string ReviewFeedAttributeStructuredSnippetValues { get; set; }
		#endregion
#region 追加カラム部分
	
		/// <summary>
		/// Second view of Id for the IHasEntityId contract. Like Pk, it always matches Id and is
		/// not in the name-based switches, so SetPropertyValue("EntityId", ...) throws.
		/// </summary>
		public long EntityId
		{
			get
			{
				return Id;
			}
		}
		/// <summary>
		/// Returns the shared metadata object for this entity. Its members (Id, FeedItemId and so
		/// on) are the EntityPropertyInfo keys used by GetPropertyValues, and their Column members
		/// are the ColumnInfo keys used by GetColumnValues.
		/// </summary>
		public CampaignEditor.SponsoredSearch.FeedItemStructuredSnippetEntityType EntityType
		{
			get
			{
				return EntityInfo.SponsoredSearch.FeedItemStructuredSnippet;
			}
		}
		/// <summary>
		/// Explicit interface implementation. Code that holds the object as IEntity gets the same
		/// metadata instance as the strongly typed property, seen through the base EntityType type.
		/// </summary>
		EntityType IEntity.EntityType
		{
			get
			{
				return EntityType;
			}
		}
#endregion
		#endregion

		#region パブリックメソッド
		/// <summary>
		/// Builds a new dictionary on each call with one entry per stored column, 31 in all.
		/// Nullable properties are boxed, so an empty Nullable becomes a null object value and a
		/// set one becomes its plain boxed value. For example, ApprovalStatus with a value gives a
		/// boxed ApprovalStatus, not a boxed Nullable.
		/// </summary>
		public Dictionary<EntityPropertyInfo, object> GetPropertyValues()
		{
			// A collection initializer calls Add for each entry. If two lines ever used the same
			// metadata key, Add would throw ArgumentException when this method runs, not when the
			// code is compiled.
			return new Dictionary<EntityPropertyInfo, object>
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
			{ EntityType.FeedAttributeStructuredSnippetHeader, FeedAttributeStructuredSnippetHeader },
			{ EntityType.FeedAttributeStructuredSnippetValues, FeedAttributeStructuredSnippetValues },
			{ EntityType.DevicePreference, DevicePreference },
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
			{ EntityType.ReviewFeedAttributeStructuredSnippetHeader, ReviewFeedAttributeStructuredSnippetHeader },
			{ EntityType.ReviewFeedAttributeStructuredSnippetValues, ReviewFeedAttributeStructuredSnippetValues },
			};

		}
		/// <summary>
		/// Produces exactly the same 31 entries as GetPropertyValues in this class. A column added
		/// to one method must also be added here, or the two results will differ.
		/// </summary>
		public Dictionary<EntityPropertyInfo, object> GetMyPropertyValues()
		{
			return new Dictionary<EntityPropertyInfo, object>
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
			{ EntityType.FeedAttributeStructuredSnippetHeader, FeedAttributeStructuredSnippetHeader },
			{ EntityType.FeedAttributeStructuredSnippetValues, FeedAttributeStructuredSnippetValues },
			{ EntityType.DevicePreference, DevicePreference },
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
			{ EntityType.ReviewFeedAttributeStructuredSnippetHeader, ReviewFeedAttributeStructuredSnippetHeader },
			{ EntityType.ReviewFeedAttributeStructuredSnippetValues, ReviewFeedAttributeStructuredSnippetValues },
			};

		}
		/// <summary>
		/// Same values as GetPropertyValues, but each key is the column metadata reached through
		/// .Column, so database-side code can map values without going through property names.
		/// </summary>
		public Dictionary<ColumnInfo, object> GetColumnValues()
		{
			return new Dictionary<ColumnInfo, object>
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
				{ EntityType.FeedAttributeStructuredSnippetHeader.Column, FeedAttributeStructuredSnippetHeader },
				{ EntityType.FeedAttributeStructuredSnippetValues.Column, FeedAttributeStructuredSnippetValues },
				{ EntityType.DevicePreference.Column, DevicePreference },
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
				{ EntityType.ReviewFeedAttributeStructuredSnippetHeader.Column, ReviewFeedAttributeStructuredSnippetHeader },
				{ EntityType.ReviewFeedAttributeStructuredSnippetValues.Column, ReviewFeedAttributeStructuredSnippetValues },
			};
		}

		/// <summary>
		/// プロパティ名と値の組をまとめて設定する
		/// </summary>
		public void SetPropertyValues(Dictionary<string, object> values)
		{
			// Entries are applied one by one in the dictionary's enumeration order. An unknown key
			// throws partway through the loop, and entries applied before it stay set, because
			// nothing is rolled back. A null dictionary throws before any entry is applied.
			foreach (var value in values)
			{
				SetPropertyValue(value.Key, value.Value);
			}
		}

		public void SetPropertyValue(string propertyName, object value)
		{
			// Matching is an exact, case-sensitive string comparison. A name like "id" or
			// "campaignId" falls through to the default case and throws.
			switch (propertyName)
			{
				// Convert.ChangeType converts any IConvertible input. For example, int 5 becomes
				// 5L, and the string "12" is parsed to 12L using the current culture. Because the
				// target is a non-nullable value type, a null value throws InvalidCastException
				// instead of setting 0.
				case "Id": Id = (long)Convert.ChangeType(value, typeof(long)); break;
				case "FeedItemId": FeedItemId = (long)Convert.ChangeType(value, typeof(long)); break;
				case "AccountId": AccountId = (long)Convert.ChangeType(value, typeof(long)); break;
				case "CampaignId": CampaignId = (long)Convert.ChangeType(value, typeof(long)); break;
				case "AdGroupId": AdGroupId = (long)Convert.ChangeType(value, typeof(long)); break;
				// For string targets, Convert.ChangeType returns null for a null input, so the
				// property is cleared. Other inputs go through their conversion to text, so int 42
				// is stored as "42".
				case "CampaignName": CampaignName = (string)Convert.ChangeType(value, typeof(string)); break;
				case "AdGroupName": AdGroupName = (string)Convert.ChangeType(value, typeof(string)); break;
				// Enum.ToObject accepts integral or enum values but throws ArgumentException for a
				// string such as "Approved". It does not check that a number is a defined member,
				// so 99 is stored as an ApprovalStatus with underlying value 99. The same pattern
				// applies to every enum column below.
				case "ApprovalStatus": ApprovalStatus = value == null ? (Nullable<ApprovalStatus>)null : (Nullable<ApprovalStatus>)Enum.ToObject(typeof(ApprovalStatus), value); break;
				case "DisapprovalReasonCodes": DisapprovalReasonCodes = (string)Convert.ChangeType(value, typeof(string)); break;
				// Null clears the property. Other values are narrowed to Int32, so a long of
				// 3000000000 throws OverflowException instead of being truncated.
				case "PlaceholderType": PlaceholderType = value == null ? (Nullable<Int32>)null : (Nullable<Int32>)Convert.ChangeType(value, typeof(Int32)); break;
				case "FeedAttributeStructuredSnippetHeader": FeedAttributeStructuredSnippetHeader = value == null ? (Nullable<StructuredSnippetHeader>)null : (Nullable<StructuredSnippetHeader>)Enum.ToObject(typeof(StructuredSnippetHeader), value); break;
				case "FeedAttributeStructuredSnippetValues": FeedAttributeStructuredSnippetValues = (string)Convert.ChangeType(value, typeof(string)); break;
				case "DevicePreference": DevicePreference = value == null ? (Nullable<InputDevicePreference>)null : (Nullable<InputDevicePreference>)Enum.ToObject(typeof(InputDevicePreference), value); break;
				case "DevicePlatform": DevicePlatform = value == null ? (Nullable<DevicePlatform>)null : (Nullable<DevicePlatform>)Enum.ToObject(typeof(DevicePlatform), value); break;
				case "DlDate": DlDate = (string)Convert.ChangeType(value, typeof(string)); break;
				case "Shape": Shape = value == null ? (Nullable<EntityShape>)null : (Nullable<EntityShape>)Enum.ToObject(typeof(EntityShape), value); break;
				case "Status": Status = value == null ? (Nullable<EntityStatus>)null : (Nullable<EntityStatus>)Enum.ToObject(typeof(EntityStatus), value); break;
				case "ReflectedDate": ReflectedDate = (string)Convert.ChangeType(value, typeof(string)); break;
				case "ErrorColumnInfo": ErrorColumnInfo = value == null ? (Nullable<Int32>)null : (Nullable<Int32>)Convert.ChangeType(value, typeof(Int32)); break;
				// Strings are parsed with the current culture, so the same text can give different
				// dates, or fail, on machines with different regional settings. A DateTime input
				// is kept as it is.
				case "StartDate": StartDate = value == null ? (Nullable<DateTime>)null : (Nullable<DateTime>)Convert.ChangeType(value, typeof(DateTime)); break;
				case "EndDate": EndDate = value == null ? (Nullable<DateTime>)null : (Nullable<DateTime>)Convert.ChangeType(value, typeof(DateTime)); break;
				case "Scheduling": Scheduling = (string)Convert.ChangeType(value, typeof(string)); break;
				case "DlStartDate": DlStartDate = (string)Convert.ChangeType(value, typeof(string)); break;
				case "DlEndDate": DlEndDate = (string)Convert.ChangeType(value, typeof(string)); break;
				case "ErrorBit": ErrorBit = value == null ? (Nullable<ErrorBit>)null : (Nullable<ErrorBit>)Enum.ToObject(typeof(ErrorBit), value); break;
				case "CampaignTrackId": CampaignTrackId = (string)Convert.ChangeType(value, typeof(string)); break;
				case "AdGroupTrackId": AdGroupTrackId = (string)Convert.ChangeType(value, typeof(string)); break;
				// Unlike CampaignTrackId and AdGroupTrackId, which are strings, this track ID is a
				// nullable long. A non-numeric string therefore throws FormatException here.
				case "FeedItemTrackId": FeedItemTrackId = value == null ? (Nullable<long>)null : (Nullable<long>)Convert.ChangeType(value, typeof(long)); break;
				case "Advanced": Advanced = value == null ? (Nullable<AdvancedFlag>)null : (Nullable<AdvancedFlag>)Enum.ToObject(typeof(AdvancedFlag), value); break;
				case "ReviewFeedAttributeStructuredSnippetHeader": ReviewFeedAttributeStructuredSnippetHeader = value == null ? (Nullable<StructuredSnippetHeader>)null : (Nullable<StructuredSnippetHeader>)Enum.ToObject(typeof(StructuredSnippetHeader), value); break;
				case "ReviewFeedAttributeStructuredSnippetValues": ReviewFeedAttributeStructuredSnippetValues = (string)Convert.ChangeType(value, typeof(string)); break;
				// Any name outside the 31 stored columns ends here, including Pk, EntityId and
				// EntityType. The message is the name followed by fixed Japanese text.
				default: throw new ArgumentException(propertyName + "は設定できません。");
			}
		}

		/// <summary>
		/// Returns the current value boxed as object. An empty nullable comes back as null, and an
		/// unknown name throws ArgumentException with the bare name as its message.
		/// </summary>
		public object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "Id": return Id;
				case "FeedItemId": return FeedItemId;
				case "AccountId": return AccountId;
				case "CampaignId": return CampaignId;
				case "AdGroupId": return AdGroupId;
				case "CampaignName": return CampaignName;
				case "AdGroupName": return AdGroupName;
				case "ApprovalStatus": return ApprovalStatus;
				case "DisapprovalReasonCodes": return DisapprovalReasonCodes;
				case "PlaceholderType": return PlaceholderType;
				case "FeedAttributeStructuredSnippetHeader": return FeedAttributeStructuredSnippetHeader;
				case "FeedAttributeStructuredSnippetValues": return FeedAttributeStructuredSnippetValues;
				case "DevicePreference": return DevicePreference;
				case "DevicePlatform": return DevicePlatform;
				case "DlDate": return DlDate;
				case "Shape": return Shape;
				case "Status": return Status;
				case "ReflectedDate": return ReflectedDate;
				case "ErrorColumnInfo": return ErrorColumnInfo;
				case "StartDate": return StartDate;
				case "EndDate": return EndDate;
				case "Scheduling": return Scheduling;
				case "DlStartDate": return DlStartDate;
				case "DlEndDate": return DlEndDate;
				case "ErrorBit": return ErrorBit;
				case "CampaignTrackId": return CampaignTrackId;
				case "AdGroupTrackId": return AdGroupTrackId;
				case "FeedItemTrackId": return FeedItemTrackId;
				case "Advanced": return Advanced;
				case "ReviewFeedAttributeStructuredSnippetHeader": return ReviewFeedAttributeStructuredSnippetHeader;
				case "ReviewFeedAttributeStructuredSnippetValues": return ReviewFeedAttributeStructuredSnippetValues;
				default:
					throw new ArgumentException(propertyName);
			}
		}

		/// <summary>
		/// Returns true for exactly the 31 names handled by SetPropertyValue and GetPropertyValue,
		/// with the same case-sensitive matching. For a null name the switch finds no match and
		/// returns false.
		/// </summary>
		public bool HasProperty(string propertyName)
		{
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
				case "FeedAttributeStructuredSnippetHeader":
				case "FeedAttributeStructuredSnippetValues":
				case "DevicePreference":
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
				case "ReviewFeedAttributeStructuredSnippetHeader":
				case "ReviewFeedAttributeStructuredSnippetValues":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Creates a fresh instance and fills each stored column from the InitialValue held in the
		/// shared metadata. It does not call AdjustValuesForAddDefault, so Shape, Status,
		/// ErrorColumnInfo and ErrorBit keep whatever the metadata supplies.
		/// </summary>
		public static FeedItemStructuredSnippet GetDefault()
		{
			return new FeedItemStructuredSnippet
			{
				Id = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.Id.InitialValue,
				FeedItemId = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.FeedItemId.InitialValue,
				AccountId = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.AccountId.InitialValue,
				CampaignId = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.CampaignId.InitialValue,
				AdGroupId = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.AdGroupId.InitialValue,
				CampaignName = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.CampaignName.InitialValue,
				AdGroupName = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.AdGroupName.InitialValue,
				ApprovalStatus = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.ApprovalStatus.InitialValue,
				DisapprovalReasonCodes = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.DisapprovalReasonCodes.InitialValue,
				PlaceholderType = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.PlaceholderType.InitialValue,
				FeedAttributeStructuredSnippetHeader = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.FeedAttributeStructuredSnippetHeader.InitialValue,
				FeedAttributeStructuredSnippetValues = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.FeedAttributeStructuredSnippetValues.InitialValue,
				DevicePreference = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.DevicePreference.InitialValue,
				DevicePlatform = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.DevicePlatform.InitialValue,
				DlDate = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.DlDate.InitialValue,
				Shape = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.Shape.InitialValue,
				Status = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.Status.InitialValue,
				ReflectedDate = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.ReflectedDate.InitialValue,
				ErrorColumnInfo = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.ErrorColumnInfo.InitialValue,
				StartDate = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.StartDate.InitialValue,
				EndDate = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.EndDate.InitialValue,
				Scheduling = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.Scheduling.InitialValue,
				DlStartDate = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.DlStartDate.InitialValue,
				DlEndDate = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.DlEndDate.InitialValue,
				ErrorBit = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.ErrorBit.InitialValue,
				CampaignTrackId = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.CampaignTrackId.InitialValue,
				AdGroupTrackId = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.AdGroupTrackId.InitialValue,
				FeedItemTrackId = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.FeedItemTrackId.InitialValue,
				Advanced = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.Advanced.InitialValue,
				ReviewFeedAttributeStructuredSnippetHeader = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.ReviewFeedAttributeStructuredSnippetHeader.InitialValue,
				ReviewFeedAttributeStructuredSnippetValues = EntityInfo.SponsoredSearch.FeedItemStructuredSnippet.ReviewFeedAttributeStructuredSnippetValues.InitialValue,
			};
		}
		/// <summary>
		/// Copies the 31 stored properties into a new instance. Every copied value is a value type,
		/// a nullable value type or a string, and strings are immutable, so a change to one
		/// object's properties does not show up in the other.
		/// </summary>
		public IEntity Clone()
		{
			return new FeedItemStructuredSnippet
			{
				Id = Id,
				FeedItemId = FeedItemId,
				AccountId = AccountId,
				CampaignId = CampaignId,
				AdGroupId = AdGroupId,
				CampaignName = CampaignName,
				AdGroupName = AdGroupName,
				ApprovalStatus = ApprovalStatus,
				DisapprovalReasonCodes = DisapprovalReasonCodes,
				PlaceholderType = PlaceholderType,
				FeedAttributeStructuredSnippetHeader = FeedAttributeStructuredSnippetHeader,
				FeedAttributeStructuredSnippetValues = FeedAttributeStructuredSnippetValues,
				DevicePreference = DevicePreference,
				DevicePlatform = DevicePlatform,
				DlDate = DlDate,
				Shape = Shape,
				Status = Status,
				ReflectedDate = ReflectedDate,
				ErrorColumnInfo = ErrorColumnInfo,
				StartDate = StartDate,
				EndDate = EndDate,
				Scheduling = Scheduling,
				DlStartDate = DlStartDate,
				DlEndDate = DlEndDate,
				ErrorBit = ErrorBit,
				CampaignTrackId = CampaignTrackId,
				AdGroupTrackId = AdGroupTrackId,
				FeedItemTrackId = FeedItemTrackId,
				Advanced = Advanced,
				ReviewFeedAttributeStructuredSnippetHeader = ReviewFeedAttributeStructuredSnippetHeader,
				ReviewFeedAttributeStructuredSnippetValues = ReviewFeedAttributeStructuredSnippetValues,
			};
		}
		/// <summary>
		/// Marks a newly added entity as new with its error state cleared. Error column 0 together
		/// with ErrorBit.None means no upload error is recorded.
		/// </summary>
		protected override void AdjustValuesForAddDefault()
		{
			// Shape, Status, ErrorColumnInfo and ErrorBit are the only values reset for an added
			// entity. Every other column keeps its current value.
			Shape = EntityShape.Add;
			// PreUpload marks the entity as not yet sent. Any status left from an earlier upload
			// is overwritten.
			Status = EntityStatus.PreUpload;
			ErrorColumnInfo = 0;
			// The enum is written with its full name because this class also has a property called
			// ErrorBit. The full name makes it clear that the enum type is meant.
			ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.None;
		}
		/// <summary>
		/// Overrides the base hook with an empty body, so this entity changes none of its values in
		/// this case.
		/// </summary>
		protected override void AdjustValuesForUpdateDefault()
		{
		}
		#endregion
	}
}
