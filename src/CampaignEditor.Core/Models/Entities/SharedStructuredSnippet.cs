/*
 * Holds the editable values of one shared structured snippet row and moves them between strongly
 * typed properties and the generic entity machinery. The descriptor in
 * EntityInfo.SponsoredSearch.SharedStructuredSnippet supplies the keys for three dictionary views
 * (by property descriptor, twice, and by database column) and the initial value of each field.
 * String-keyed access goes through SetPropertyValue, GetPropertyValue and HasProperty, and all
 * three must list the same 40 names. GetDefault builds a row from the descriptor's initial values,
 * Clone copies a row, and AdjustValuesForAddDefault resets the upload state when EntityBase
 * prepares a row for adding.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.Models.Entities
{
	/// <summary>
	/// 共有構造化スニペット
	/// </summary>
	[EntityAttribute("SponsoredSearch", "SharedStructuredSnippet")]
	public class SharedStructuredSnippet
		: EntityBase, IEntity, IHasEntityId
	{

		#region 本体プロパティ

		/// <summary>
		/// キャンペーン数
		/// </summary>
		public string CampaignCount { get; set; }

		/// <summary>
		/// 広告グループ数
		/// </summary>
		public string AdGroupCount { get; set; }

		#endregion

		#region 拡張プロパティ

		/// <summary>
		/// ID
		/// </summary>
		public Int64 Pk
		{
			// Pk is the local row key and reads Id, while EntityId further down reads FeedItemId.
			// Code that needs the local key should use Pk, and code that needs the snippet's own
			// identifier should use EntityId.
			get { return Id; }
		}

		#endregion

		#region プロパティ

		/// <summary>
		/// Id
		/// </summary>
		public Int64 Id { get; set; }

		/// <summary>
		/// 共有構造化スニペットID
		/// </summary>
		public Int64 FeedItemId { get; set; }

		/// <summary>
		/// アカウントID
		/// </summary>
		public Int64 AccountId { get; set; }

		/// <summary>
		/// 審査ステータス
		/// </summary>
		public ApprovalStatus? ApprovalStatus { get; set; }

		/// <summary>
		/// 却下理由コード
		/// </summary>
		public string DisapprovalReasonCodes { get; set; }

		/// <summary>
		/// プレースホルダ－タイプ
		/// </summary>
		public Int32? PlaceholderType { get; set; }

		/// <summary>
		/// 属性テキスト値
		/// </summary>
		public string FeedAttributeTextValue { get; set; }

		/// <summary>
		/// 属性URL値
		/// </summary>
		public string FeedAttributeUrlValue { get; set; }

		/// <summary>
		/// 属性電話値
		/// </summary>
		public string FeedAttributePhoneValue { get; set; }

		/// <summary>
		/// デバイス配信先
		/// </summary>
		public InputDevicePreference? DevicePreference { get; set; }

		/// <summary>
		/// 配信日付
		/// </summary>
		public string DlDate { get; set; }

		/// <summary>
		/// 入力状態
		/// </summary>
		public EntityShape? Shape { get; set; }

		/// <summary>
		/// 状態
		/// </summary>
		public EntityStatus? Status { get; set; }

		/// <summary>
		/// 反映日時
		/// </summary>
		public string ReflectedDate { get; set; }

		/// <summary>
		/// エラー列情報
		/// </summary>
		public Int32? ErrorColumnInfo { get; set; }

		/// <summary>
		/// 開始日
		/// </summary>
		public DateTime? StartDate { get; set; }

		/// <summary>
		/// 終了日
		/// </summary>
		public DateTime? EndDate { get; set; }

		/// <summary>
		/// 終了日なし
		/// </summary>
		public string Scheduling { get; set; }

		/// <summary>
		/// 配信開始日
		/// </summary>
		public string DlStartDate { get; set; }

		/// <summary>
		/// 配信終了日
		/// </summary>
		public string DlEndDate { get; set; }

		/// <summary>
		/// エラー内容
		/// </summary>
		public ErrorBit? ErrorBit { get; set; }

		/// <summary>
		/// 選択したトラッキング構造化スニペットID
		/// </summary>
		public Int64? FeedItemTrackId { get; set; }

		/// <summary>
		/// 属性詳細設定URL値
		/// </summary>
		public string FeedAttributeAdvancedUrlValue { get; set; }

		/// <summary>
		/// 属性詳細設定モバイル用URL値
		/// </summary>
		public string FeedAttributeAdvancedMobileUrlValue { get; set; }

		/// <summary>
		/// 属性トラッキングURL値
		/// </summary>
		public string FeedAttributeTrackingUrlValue { get; set; }

		/// <summary>
		/// カスタムパラメータ
		/// </summary>
		public string CustomParameters { get; set; }

		/// <summary>
		/// 詳細設定の有無
		/// </summary>
		public AdvancedFlag? Advanced { get; set; }

		/// <summary>
		/// 審査用テキスト値
		/// </summary>
		public string ReviewFeedAttributeTextValue { get; set; }

		/// <summary>
		/// 審査用URL値
		/// </summary>
		public string ReviewFeedAttributeUrlValue { get; set; }

		/// <summary>
		/// 審査用詳細設定URL値
		/// </summary>
		public string ReviewFeedAttributeAdvancedUrlValue { get; set; }

		/// <summary>
		/// 審査用詳細設定モバイル用URL値
		/// </summary>
		public string ReviewFeedAttributeAdvancedMobileUrlValue { get; set; }

		/// <summary>
		/// 審査用URLトラッキング値
		/// </summary>
		public string ReviewFeedAttributeTrackingUrlValue { get; set; }

		/// <summary>
		/// 審査用カスタムパラメータ
		/// </summary>
		public string ReviewCustomParameters { get; set; }

		/// <summary>
		/// 審査用属性電話用CVトラッキング値
		/// </summary>
		public string ReviewFeedAttributePhoneValue { get; set; }

		/// <summary>
		/// 属性構造化スニペットヘッダー
		/// </summary>
		public StructuredSnippetHeader? FeedAttributeStructuredSnippetHeader { get; set; }

		/// <summary>
		/// 属性構造化スニペット値
		/// </summary>
		public string FeedAttributeStructuredSnippetValues { get; set; }

		/// <summary>
		/// 審査用構造化スニペットヘッダー
		/// </summary>
		public StructuredSnippetHeader? ReviewFeedAttributeStructuredSnippetHeader { get; set; }

		/// <summary>
		/// 審査用構造化スニペット値
		/// </summary>
		public string ReviewFeedAttributeStructuredSnippetValues { get; set; }

		/// <summary>
		/// 商標状態
		/// </summary>
		public LocalTrademarkStatus? TrademarkStatus { get; set; }

		/// <summary>
		/// 商標エラー詳細
		/// </summary>
		public string InvalidedTrademarks { get; set; }

		/// <summary>
		/// ID
		/// </summary>
		public long EntityId
		{
			// Returns FeedItemId, not Id, so two rows that share a FeedItemId report the same
			// EntityId even though their Pk values differ.
			get { return FeedItemId; }
		}

		/// <summary>
		/// テーブルタイプ
		/// </summary>
		public SponsoredSearch.SharedStructuredSnippetEntityType EntityType
		{
			// Returns the shared descriptor object for this entity kind. The dictionary builders
			// and GetDefault read their keys and initial values from it, so each property listed
			// in those methods needs a matching member on the descriptor.
			get { return EntityInfo.SponsoredSearch.SharedStructuredSnippet; }
		}

		/// <summary>
		/// An explicit interface implementation, so IEntity callers get the descriptor as the
		/// general EntityType, while code that holds a SharedStructuredSnippet still sees the
		/// specific descriptor type. The specific type converts implicitly to EntityType, which is
		/// what lets the next line compile.
		/// </summary>
		EntityType IEntity.EntityType
		{
			// Delegates to the public property above, so both views always return the same
			// descriptor.
			get { return EntityType; }
		}

		/// <summary>
		/// とりレコードプロパティ値を取得します。
		/// </summary>
		/// <returns>レコードプロパティ値</returns>
		public Dictionary<EntityPropertyInfo, object> GetPropertyValues()
		{
			// Builds a new dictionary on each call, with one entry per stored field (40 in all).
			// CampaignCount, AdGroupCount, Pk and EntityId are left out. Nullable fields box to
			// null when empty and to their underlying value otherwise, so an unset StartDate gives
			// a null entry rather than an empty Nullable. Because the initializer calls Add,
			// listing the same descriptor twice throws an ArgumentException when the dictionary is
			// built.
			return new Dictionary<EntityPropertyInfo, object>
			{
				{ EntityType.Id, Id },
				{ EntityType.FeedItemId, FeedItemId },
				{ EntityType.AccountId, AccountId },
				{ EntityType.ApprovalStatus, ApprovalStatus },
				{ EntityType.DisapprovalReasonCodes, DisapprovalReasonCodes },
				{ EntityType.PlaceholderType, PlaceholderType },
				{ EntityType.FeedAttributeTextValue, FeedAttributeTextValue },
				{ EntityType.FeedAttributeUrlValue, FeedAttributeUrlValue },
				{ EntityType.FeedAttributePhoneValue, FeedAttributePhoneValue },
				{ EntityType.DevicePreference, DevicePreference },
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
				{ EntityType.FeedItemTrackId, FeedItemTrackId },
				{ EntityType.FeedAttributeAdvancedUrlValue, FeedAttributeAdvancedUrlValue },
				{ EntityType.FeedAttributeAdvancedMobileUrlValue, FeedAttributeAdvancedMobileUrlValue },
				{ EntityType.FeedAttributeTrackingUrlValue, FeedAttributeTrackingUrlValue },
				{ EntityType.CustomParameters, CustomParameters },
				{ EntityType.Advanced, Advanced },
				{ EntityType.ReviewFeedAttributeTextValue, ReviewFeedAttributeTextValue },
				{ EntityType.ReviewFeedAttributeUrlValue, ReviewFeedAttributeUrlValue },
				{ EntityType.ReviewFeedAttributeAdvancedUrlValue, ReviewFeedAttributeAdvancedUrlValue },
				{ EntityType.ReviewFeedAttributeAdvancedMobileUrlValue, ReviewFeedAttributeAdvancedMobileUrlValue },
				{ EntityType.ReviewFeedAttributeTrackingUrlValue, ReviewFeedAttributeTrackingUrlValue },
				{ EntityType.ReviewCustomParameters, ReviewCustomParameters },
				{ EntityType.ReviewFeedAttributePhoneValue, ReviewFeedAttributePhoneValue },
				{ EntityType.FeedAttributeStructuredSnippetHeader, FeedAttributeStructuredSnippetHeader },
				{ EntityType.FeedAttributeStructuredSnippetValues, FeedAttributeStructuredSnippetValues },
				{ EntityType.ReviewFeedAttributeStructuredSnippetHeader, ReviewFeedAttributeStructuredSnippetHeader },
				{ EntityType.ReviewFeedAttributeStructuredSnippetValues, ReviewFeedAttributeStructuredSnippetValues },
				{ EntityType.TrademarkStatus, TrademarkStatus },
				{ EntityType.InvalidedTrademarks, InvalidedTrademarks },
		};
		}

		/// <summary>
		/// プロパティ値を取得します。
		/// </summary>
		/// <returns>プロパティ値</returns>
		public Dictionary<EntityPropertyInfo, object> GetMyPropertyValues()
		{
			// Builds exactly the same 40 entries as GetPropertyValues, and a new dictionary on
			// every call. Changing the returned dictionary does not write back to the entity. When
			// a field is added, it has to be added to both lists so the two views keep matching.
			return new Dictionary<EntityPropertyInfo, object>
			{
				{ EntityType.Id, Id },
				{ EntityType.FeedItemId, FeedItemId },
				{ EntityType.AccountId, AccountId },
				{ EntityType.ApprovalStatus, ApprovalStatus },
				{ EntityType.DisapprovalReasonCodes, DisapprovalReasonCodes },
				{ EntityType.PlaceholderType, PlaceholderType },
				{ EntityType.FeedAttributeTextValue, FeedAttributeTextValue },
				{ EntityType.FeedAttributeUrlValue, FeedAttributeUrlValue },
				{ EntityType.FeedAttributePhoneValue, FeedAttributePhoneValue },
				{ EntityType.DevicePreference, DevicePreference },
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
				{ EntityType.FeedItemTrackId, FeedItemTrackId },
				{ EntityType.FeedAttributeAdvancedUrlValue, FeedAttributeAdvancedUrlValue },
				{ EntityType.FeedAttributeAdvancedMobileUrlValue, FeedAttributeAdvancedMobileUrlValue },
				{ EntityType.FeedAttributeTrackingUrlValue, FeedAttributeTrackingUrlValue },
				{ EntityType.CustomParameters, CustomParameters },
				{ EntityType.Advanced, Advanced },
				{ EntityType.ReviewFeedAttributeTextValue, ReviewFeedAttributeTextValue },
				{ EntityType.ReviewFeedAttributeUrlValue, ReviewFeedAttributeUrlValue },
				{ EntityType.ReviewFeedAttributeAdvancedUrlValue, ReviewFeedAttributeAdvancedUrlValue },
				{ EntityType.ReviewFeedAttributeAdvancedMobileUrlValue, ReviewFeedAttributeAdvancedMobileUrlValue },
				{ EntityType.ReviewFeedAttributeTrackingUrlValue, ReviewFeedAttributeTrackingUrlValue },
				{ EntityType.ReviewCustomParameters, ReviewCustomParameters },
				{ EntityType.ReviewFeedAttributePhoneValue, ReviewFeedAttributePhoneValue },
				{ EntityType.FeedAttributeStructuredSnippetHeader, FeedAttributeStructuredSnippetHeader },
				{ EntityType.FeedAttributeStructuredSnippetValues, FeedAttributeStructuredSnippetValues },
				{ EntityType.ReviewFeedAttributeStructuredSnippetHeader, ReviewFeedAttributeStructuredSnippetHeader },
				{ EntityType.ReviewFeedAttributeStructuredSnippetValues, ReviewFeedAttributeStructuredSnippetValues },
				{ EntityType.TrademarkStatus, TrademarkStatus },
				{ EntityType.InvalidedTrademarks, InvalidedTrademarks },
			};
		}

		/// <summary>
		/// とりレコードプロパティ値を取得します。
		/// </summary>
		/// <returns>レコードプロパティ値</returns>
		public Dictionary<Data.ColumnInfo, object> GetColumnValues()
		{
			// Same 40 fields as the property views, but each key is the descriptor's Column.
			// Callers that work with table columns get the same values without mapping the
			// properties themselves. Listing two descriptors that share one Column would make Add
			// throw when the dictionary is built.
			return new Dictionary<Data.ColumnInfo, object>
			{
				{ EntityType.Id.Column, Id },
				{ EntityType.FeedItemId.Column, FeedItemId },
				{ EntityType.AccountId.Column, AccountId },
				{ EntityType.ApprovalStatus.Column, ApprovalStatus },
				{ EntityType.DisapprovalReasonCodes.Column, DisapprovalReasonCodes },
				{ EntityType.PlaceholderType.Column, PlaceholderType },
				{ EntityType.FeedAttributeTextValue.Column, FeedAttributeTextValue },
				{ EntityType.FeedAttributeUrlValue.Column, FeedAttributeUrlValue },
				{ EntityType.FeedAttributePhoneValue.Column, FeedAttributePhoneValue },
				{ EntityType.DevicePreference.Column, DevicePreference },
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
				{ EntityType.FeedItemTrackId.Column, FeedItemTrackId },
				{ EntityType.FeedAttributeAdvancedUrlValue.Column, FeedAttributeAdvancedUrlValue },
				{ EntityType.FeedAttributeAdvancedMobileUrlValue.Column, FeedAttributeAdvancedMobileUrlValue },
				{ EntityType.FeedAttributeTrackingUrlValue.Column, FeedAttributeTrackingUrlValue },
				{ EntityType.CustomParameters.Column, CustomParameters },
				{ EntityType.Advanced.Column, Advanced },
				{ EntityType.ReviewFeedAttributeTextValue.Column, ReviewFeedAttributeTextValue },
				{ EntityType.ReviewFeedAttributeUrlValue.Column, ReviewFeedAttributeUrlValue },
				{ EntityType.ReviewFeedAttributeAdvancedUrlValue.Column, ReviewFeedAttributeAdvancedUrlValue },
				{ EntityType.ReviewFeedAttributeAdvancedMobileUrlValue.Column, ReviewFeedAttributeAdvancedMobileUrlValue },
				{ EntityType.ReviewFeedAttributeTrackingUrlValue.Column, ReviewFeedAttributeTrackingUrlValue },
				{ EntityType.ReviewCustomParameters.Column, ReviewCustomParameters },
				{ EntityType.ReviewFeedAttributePhoneValue.Column, ReviewFeedAttributePhoneValue },
				{ EntityType.FeedAttributeStructuredSnippetHeader.Column, FeedAttributeStructuredSnippetHeader },
				{ EntityType.FeedAttributeStructuredSnippetValues.Column, FeedAttributeStructuredSnippetValues },
				{ EntityType.ReviewFeedAttributeStructuredSnippetHeader.Column, ReviewFeedAttributeStructuredSnippetHeader },
				{ EntityType.ReviewFeedAttributeStructuredSnippetValues.Column, ReviewFeedAttributeStructuredSnippetValues },
				{ EntityType.TrademarkStatus.Column, TrademarkStatus },
				{ EntityType.InvalidedTrademarks.Column, InvalidedTrademarks },
			};
		}

		/// <summary>
		/// レコードプロパティ値を設定します。
		/// </summary>
		/// <param name="values">更新するレコードプロパティ値</param>
		public void SetPropertyValues(Dictionary<string, object> values)
		{
			// Applies the entries one at a time in the dictionary's enumeration order. Each name
			// goes through SetPropertyValue, so the name and conversion rules there apply to every
			// entry. A null dictionary fails at the foreach.
			foreach (var item in values)
			{
				// When one entry throws, because of an unknown name or a bad conversion, the loop
				// stops. Entries applied before it keep their new values and the rest are not
				// applied, so the entity can be left partly updated.
				SetPropertyValue(item.Key, item.Value);
			}
		}

		/// <summary>
		/// レコードプロパティ値を設定します。
		/// </summary>
		/// <param name="propertyName">プロパティ名</param>
		/// <param name="value">値</param>
		public void SetPropertyValue(string propertyName, object value)
		{
			// The match is case-sensitive, so "feedItemId" does not match "FeedItemId" and goes to
			// the default branch. A null propertyName also goes to the default branch.
			switch (propertyName)
			{
				case "Id":
					// Convert.ChangeType turns any IConvertible value into Int64; for example, the
					// Int32 5 becomes 5L and the string "42" becomes 42L. A null value cannot
					// become a value type and throws InvalidCastException, so the three
					// non-nullable ID fields reject null.
					Id = (Int64)Convert.ChangeType(value, typeof(Int64));
					break;
				case "FeedItemId":
					FeedItemId = (Int64)Convert.ChangeType(value, typeof(Int64));
					break;
				case "AccountId":
					AccountId = (Int64)Convert.ChangeType(value, typeof(Int64));
					break;
				case "ApprovalStatus":
					// Only a real null clears the field. Enum.ToObject takes an integral or enum
					// value, so 2 becomes (ApprovalStatus)2 without checking that the number is a
					// defined member, and a string such as "2" throws ArgumentException.
					ApprovalStatus = value != null ? (ApprovalStatus?)Enum.ToObject(typeof(ApprovalStatus), value) : (ApprovalStatus?)null;
					break;
				case "DisapprovalReasonCodes":
					// For a reference target type, Convert.ChangeType returns null when given
					// null, so string fields accept null. Other values are turned into text
					// through IConvertible; for example, the Int32 7 becomes "7".
					DisapprovalReasonCodes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "PlaceholderType":
					// The explicit null check lets the nullable Int32 be cleared. Any other value
					// must fit in Int32; for example, 3000000000L throws OverflowException. DBNull
					// is not null here, so it reaches ChangeType and throws.
					PlaceholderType = value == null ? (Int32?)null : (Int32?)Convert.ChangeType(value, typeof(Int32));
					break;
				case "FeedAttributeTextValue":
					FeedAttributeTextValue = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "FeedAttributeUrlValue":
					FeedAttributeUrlValue = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "FeedAttributePhoneValue":
					FeedAttributePhoneValue = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "DevicePreference":
					DevicePreference = value != null ? (InputDevicePreference?)Enum.ToObject(typeof(InputDevicePreference), value) : (InputDevicePreference?)null;
					break;
				case "DlDate":
					DlDate = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Shape":
					Shape = value != null ? (EntityShape?)Enum.ToObject(typeof(EntityShape), value) : (EntityShape?)null;
					break;
				case "Status":
					Status = value != null ? (EntityStatus?)Enum.ToObject(typeof(EntityStatus), value) : (EntityStatus?)null;
					break;
				case "ReflectedDate":
					ReflectedDate = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ErrorColumnInfo":
					ErrorColumnInfo = value == null ? (Int32?)null : (Int32?)Convert.ChangeType(value, typeof(Int32));
					break;
				case "StartDate":
					// Strings are parsed as dates with the current thread culture, because no
					// format provider is passed. The same text can therefore be read as a
					// different date, or rejected, depending on the culture the process runs
					// under. A DateTime value passes through unchanged.
					StartDate = value == null ? (DateTime?)null : (DateTime?)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "EndDate":
					EndDate = value == null ? (DateTime?)null : (DateTime?)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "Scheduling":
					Scheduling = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "DlStartDate":
					DlStartDate = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "DlEndDate":
					DlEndDate = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ErrorBit":
					ErrorBit = value != null ? (ErrorBit?)Enum.ToObject(typeof(ErrorBit), value) : (ErrorBit?)null;
					break;
				case "FeedItemTrackId":
					// Same null handling as PlaceholderType, but the target is Int64, so any
					// integral value within the long range is accepted.
					FeedItemTrackId = value == null ? (Int64?)null : (Int64?)Convert.ChangeType(value, typeof(Int64));
					break;
				case "FeedAttributeAdvancedUrlValue":
					FeedAttributeAdvancedUrlValue = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "FeedAttributeAdvancedMobileUrlValue":
					FeedAttributeAdvancedMobileUrlValue = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "FeedAttributeTrackingUrlValue":
					FeedAttributeTrackingUrlValue = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "CustomParameters":
					CustomParameters = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Advanced":
					Advanced = value != null ? (AdvancedFlag?)Enum.ToObject(typeof(AdvancedFlag), value) : (AdvancedFlag?)null;
					break;
				case "ReviewFeedAttributeTextValue":
					ReviewFeedAttributeTextValue = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ReviewFeedAttributeUrlValue":
					ReviewFeedAttributeUrlValue = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ReviewFeedAttributeAdvancedUrlValue":
					ReviewFeedAttributeAdvancedUrlValue = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ReviewFeedAttributeAdvancedMobileUrlValue":
					ReviewFeedAttributeAdvancedMobileUrlValue = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ReviewFeedAttributeTrackingUrlValue":
					ReviewFeedAttributeTrackingUrlValue = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ReviewCustomParameters":
					ReviewCustomParameters = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ReviewFeedAttributePhoneValue":
					ReviewFeedAttributePhoneValue = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "FeedAttributeStructuredSnippetHeader":
					// The header enums are built from numeric values only, the same way as
					// ApprovalStatus. The plain and Review header fields are set independently, so
					// setting one never touches the other.
					FeedAttributeStructuredSnippetHeader = value != null ? (StructuredSnippetHeader?)Enum.ToObject(typeof(StructuredSnippetHeader), value) : (StructuredSnippetHeader?)null;
					break;
				case "FeedAttributeStructuredSnippetValues":
					FeedAttributeStructuredSnippetValues = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ReviewFeedAttributeStructuredSnippetHeader":
					ReviewFeedAttributeStructuredSnippetHeader = value != null ? (StructuredSnippetHeader?)Enum.ToObject(typeof(StructuredSnippetHeader), value) : (StructuredSnippetHeader?)null;
					break;
				case "ReviewFeedAttributeStructuredSnippetValues":
					ReviewFeedAttributeStructuredSnippetValues = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "TrademarkStatus":
					// Same enum pattern. An integral value that is not a defined
					// LocalTrademarkStatus member is still stored as given.
					TrademarkStatus = value != null ? (LocalTrademarkStatus?)Enum.ToObject(typeof(LocalTrademarkStatus), value) : (LocalTrademarkStatus?)null;
					break;
				case "InvalidedTrademarks":
					InvalidedTrademarks = (string)Convert.ChangeType(value, typeof(string));
					break;
				default:
					// Names that are not stored fields land here, including CampaignCount,
					// AdGroupCount, Pk and EntityId, and the call throws ArgumentException with
					// the name at the start of the message. A field added to the class needs its
					// own case here, or setting it by name will fail.
					throw new ArgumentException(propertyName + "は設定できません。");
			}
		}

		/// <summary>
		/// レコードプロパティ値を取得します。
		/// </summary>
		/// <param name="propertyName">プロパティ名</param>
		public object GetPropertyValue(string propertyName)
		{
			// Returns the current value boxed as object. A nullable field with no value comes back
			// as null, and one with a value comes back as its underlying value, so callers see
			// null rather than an empty Nullable.
			switch (propertyName)
			{
				case "Id":
					// Id is non-nullable, so this case always returns a boxed Int64 and never
					// null.
					return Id;
				case "FeedItemId":
					return FeedItemId;
				case "AccountId":
					return AccountId;
				case "ApprovalStatus":
					// An enum value comes back boxed as its enum type, not as a number. Callers
					// that need the number have to convert it themselves, which is the reverse of
					// what SetPropertyValue accepts.
					return ApprovalStatus;
				case "DisapprovalReasonCodes":
					return DisapprovalReasonCodes;
				case "PlaceholderType":
					return PlaceholderType;
				case "FeedAttributeTextValue":
					return FeedAttributeTextValue;
				case "FeedAttributeUrlValue":
					return FeedAttributeUrlValue;
				case "FeedAttributePhoneValue":
					return FeedAttributePhoneValue;
				case "DevicePreference":
					return DevicePreference;
				case "DlDate":
					return DlDate;
				case "Shape":
					return Shape;
				case "Status":
					return Status;
				case "ReflectedDate":
					return ReflectedDate;
				case "ErrorColumnInfo":
					return ErrorColumnInfo;
				case "StartDate":
					return StartDate;
				case "EndDate":
					return EndDate;
				case "Scheduling":
					return Scheduling;
				case "DlStartDate":
					return DlStartDate;
				case "DlEndDate":
					return DlEndDate;
				case "ErrorBit":
					return ErrorBit;
				case "FeedItemTrackId":
					return FeedItemTrackId;
				case "FeedAttributeAdvancedUrlValue":
					return FeedAttributeAdvancedUrlValue;
				case "FeedAttributeAdvancedMobileUrlValue":
					return FeedAttributeAdvancedMobileUrlValue;
				case "FeedAttributeTrackingUrlValue":
					return FeedAttributeTrackingUrlValue;
				case "CustomParameters":
					return CustomParameters;
				case "Advanced":
					return Advanced;
				case "ReviewFeedAttributeTextValue":
					return ReviewFeedAttributeTextValue;
				case "ReviewFeedAttributeUrlValue":
					return ReviewFeedAttributeUrlValue;
				case "ReviewFeedAttributeAdvancedUrlValue":
					return ReviewFeedAttributeAdvancedUrlValue;
				case "ReviewFeedAttributeAdvancedMobileUrlValue":
					return ReviewFeedAttributeAdvancedMobileUrlValue;
				case "ReviewFeedAttributeTrackingUrlValue":
					return ReviewFeedAttributeTrackingUrlValue;
				case "ReviewCustomParameters":
					return ReviewCustomParameters;
				case "ReviewFeedAttributePhoneValue":
					return ReviewFeedAttributePhoneValue;
				case "FeedAttributeStructuredSnippetHeader":
					return FeedAttributeStructuredSnippetHeader;
				case "FeedAttributeStructuredSnippetValues":
					return FeedAttributeStructuredSnippetValues;
				case "ReviewFeedAttributeStructuredSnippetHeader":
					return ReviewFeedAttributeStructuredSnippetHeader;
				case "ReviewFeedAttributeStructuredSnippetValues":
					return ReviewFeedAttributeStructuredSnippetValues;
				case "TrademarkStatus":
					return TrademarkStatus;
				case "InvalidedTrademarks":
					// Returns the stored string as it is; nothing is converted on the way out.
					return InvalidedTrademarks;
				default:
					// The unknown name alone is the exception message. CampaignCount and
					// AdGroupCount are public but not reachable by name here.
					throw new ArgumentException(propertyName);
			}
		}

		/// <summary>
		/// プロパティ存在チェック
		/// </summary>
		/// <param name="propertyName">プロパティ名</param>
		/// <returns>チェック結果</returns>
		public bool HasProperty(string propertyName)
		{
			// Answers true for exactly the names that SetPropertyValue and GetPropertyValue
			// accept, so callers can test a name before calling them and avoid the
			// ArgumentException. The three lists have to be changed together.
			switch (propertyName)
			{
				case "Id":
				case "FeedItemId":
				case "AccountId":
				case "ApprovalStatus":
				case "DisapprovalReasonCodes":
				case "PlaceholderType":
				case "FeedAttributeTextValue":
				case "FeedAttributeUrlValue":
				case "FeedAttributePhoneValue":
				case "DevicePreference":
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
				case "FeedItemTrackId":
				case "FeedAttributeAdvancedUrlValue":
				case "FeedAttributeAdvancedMobileUrlValue":
				case "FeedAttributeTrackingUrlValue":
				case "CustomParameters":
				case "Advanced":
				case "ReviewFeedAttributeTextValue":
				case "ReviewFeedAttributeUrlValue":
				case "ReviewFeedAttributeAdvancedUrlValue":
				case "ReviewFeedAttributeAdvancedMobileUrlValue":
				case "ReviewFeedAttributeTrackingUrlValue":
				case "ReviewCustomParameters":
				case "ReviewFeedAttributePhoneValue":
				case "FeedAttributeStructuredSnippetHeader":
				case "FeedAttributeStructuredSnippetValues":
				case "ReviewFeedAttributeStructuredSnippetHeader":
				case "ReviewFeedAttributeStructuredSnippetValues":
				case "TrademarkStatus":
				case "InvalidedTrademarks":
					// Each case falls through to the single return true. Matching is
					// case-sensitive, the same as in the setter and getter.
					return true;
				default:
					// Every other string returns false, including null and the public properties
					// that are not stored fields, such as CampaignCount, Pk and EntityId.
					return false;
			}
		}

		#endregion

		#region 初期化メソッド

		/// <summary>
		/// デフォルトエンティティを取得します。
		/// </summary>
		public static SharedStructuredSnippet GetDefault()
		{
			// Each field is taken from its descriptor's InitialValue, so defaults are changed in
			// EntityInfo and not here. This method does not call AdjustValuesForAddDefault, so
			// Shape, Status, ErrorColumnInfo and ErrorBit hold the descriptor's initial values
			// rather than the Add settings. CampaignCount and AdGroupCount are not set, so they
			// stay null.
			return new SharedStructuredSnippet
			{
				Id = EntityInfo.SponsoredSearch.SharedStructuredSnippet.Id.InitialValue,
				FeedItemId = EntityInfo.SponsoredSearch.SharedStructuredSnippet.FeedItemId.InitialValue,
				AccountId = EntityInfo.SponsoredSearch.SharedStructuredSnippet.AccountId.InitialValue,
				ApprovalStatus = EntityInfo.SponsoredSearch.SharedStructuredSnippet.ApprovalStatus.InitialValue,
				DisapprovalReasonCodes = EntityInfo.SponsoredSearch.SharedStructuredSnippet.DisapprovalReasonCodes.InitialValue,
				PlaceholderType = EntityInfo.SponsoredSearch.SharedStructuredSnippet.PlaceholderType.InitialValue,
				FeedAttributeTextValue = EntityInfo.SponsoredSearch.SharedStructuredSnippet.FeedAttributeTextValue.InitialValue,
				FeedAttributeUrlValue = EntityInfo.SponsoredSearch.SharedStructuredSnippet.FeedAttributeUrlValue.InitialValue,
				FeedAttributePhoneValue = EntityInfo.SponsoredSearch.SharedStructuredSnippet.FeedAttributePhoneValue.InitialValue,
				DevicePreference = EntityInfo.SponsoredSearch.SharedStructuredSnippet.DevicePreference.InitialValue,
				DlDate = EntityInfo.SponsoredSearch.SharedStructuredSnippet.DlDate.InitialValue,
				Shape = EntityInfo.SponsoredSearch.SharedStructuredSnippet.Shape.InitialValue,
				Status = EntityInfo.SponsoredSearch.SharedStructuredSnippet.Status.InitialValue,
				ReflectedDate = EntityInfo.SponsoredSearch.SharedStructuredSnippet.ReflectedDate.InitialValue,
				ErrorColumnInfo = EntityInfo.SponsoredSearch.SharedStructuredSnippet.ErrorColumnInfo.InitialValue,
				StartDate = EntityInfo.SponsoredSearch.SharedStructuredSnippet.StartDate.InitialValue,
				EndDate = EntityInfo.SponsoredSearch.SharedStructuredSnippet.EndDate.InitialValue,
				Scheduling = EntityInfo.SponsoredSearch.SharedStructuredSnippet.Scheduling.InitialValue,
				DlStartDate = EntityInfo.SponsoredSearch.SharedStructuredSnippet.DlStartDate.InitialValue,
				DlEndDate = EntityInfo.SponsoredSearch.SharedStructuredSnippet.DlEndDate.InitialValue,
				ErrorBit = EntityInfo.SponsoredSearch.SharedStructuredSnippet.ErrorBit.InitialValue,
				FeedItemTrackId = EntityInfo.SponsoredSearch.SharedStructuredSnippet.FeedItemTrackId.InitialValue,
				FeedAttributeAdvancedUrlValue = EntityInfo.SponsoredSearch.SharedStructuredSnippet.FeedAttributeAdvancedUrlValue.InitialValue,
				FeedAttributeAdvancedMobileUrlValue = EntityInfo.SponsoredSearch.SharedStructuredSnippet.FeedAttributeAdvancedMobileUrlValue.InitialValue,
				FeedAttributeTrackingUrlValue = EntityInfo.SponsoredSearch.SharedStructuredSnippet.FeedAttributeTrackingUrlValue.InitialValue,
				CustomParameters = EntityInfo.SponsoredSearch.SharedStructuredSnippet.CustomParameters.InitialValue,
				Advanced = EntityInfo.SponsoredSearch.SharedStructuredSnippet.Advanced.InitialValue,
				ReviewFeedAttributeTextValue = EntityInfo.SponsoredSearch.SharedStructuredSnippet.ReviewFeedAttributeTextValue.InitialValue,
				ReviewFeedAttributeUrlValue = EntityInfo.SponsoredSearch.SharedStructuredSnippet.ReviewFeedAttributeUrlValue.InitialValue,
				ReviewFeedAttributeAdvancedUrlValue = EntityInfo.SponsoredSearch.SharedStructuredSnippet.ReviewFeedAttributeAdvancedUrlValue.InitialValue,
				ReviewFeedAttributeAdvancedMobileUrlValue = EntityInfo.SponsoredSearch.SharedStructuredSnippet.ReviewFeedAttributeAdvancedMobileUrlValue.InitialValue,
				ReviewFeedAttributeTrackingUrlValue = EntityInfo.SponsoredSearch.SharedStructuredSnippet.ReviewFeedAttributeTrackingUrlValue.InitialValue,
				ReviewCustomParameters = EntityInfo.SponsoredSearch.SharedStructuredSnippet.ReviewCustomParameters.InitialValue,
				ReviewFeedAttributePhoneValue = EntityInfo.SponsoredSearch.SharedStructuredSnippet.ReviewFeedAttributePhoneValue.InitialValue,
				FeedAttributeStructuredSnippetHeader = EntityInfo.SponsoredSearch.SharedStructuredSnippet.FeedAttributeStructuredSnippetHeader.InitialValue,
				FeedAttributeStructuredSnippetValues = EntityInfo.SponsoredSearch.SharedStructuredSnippet.FeedAttributeStructuredSnippetValues.InitialValue,
				ReviewFeedAttributeStructuredSnippetHeader = EntityInfo.SponsoredSearch.SharedStructuredSnippet.ReviewFeedAttributeStructuredSnippetHeader.InitialValue,
				ReviewFeedAttributeStructuredSnippetValues = EntityInfo.SponsoredSearch.SharedStructuredSnippet.ReviewFeedAttributeStructuredSnippetValues.InitialValue,
				TrademarkStatus = EntityInfo.SponsoredSearch.SharedStructuredSnippet.TrademarkStatus.InitialValue,
				InvalidedTrademarks = EntityInfo.SponsoredSearch.SharedStructuredSnippet.InvalidedTrademarks.InitialValue
			};
		}

		/// <summary>
		/// エンティティを複製します。
		/// </summary>
		public IEntity Clone()
		{
			// Copies the 40 stored fields into a new instance. Strings are immutable and the
			// nullable enums, numbers and dates are copied by value, so later changes to either
			// object do not show in the other. CampaignCount and AdGroupCount are not copied and
			// are null on the copy. Any state held by EntityBase starts from whatever the base
			// constructor sets.
			return new SharedStructuredSnippet
			{
				Id = Id,
				FeedItemId = FeedItemId,
				AccountId = AccountId,
				ApprovalStatus = ApprovalStatus,
				DisapprovalReasonCodes = DisapprovalReasonCodes,
				PlaceholderType = PlaceholderType,
				FeedAttributeTextValue = FeedAttributeTextValue,
				FeedAttributeUrlValue = FeedAttributeUrlValue,
				FeedAttributePhoneValue = FeedAttributePhoneValue,
				DevicePreference = DevicePreference,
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
				FeedItemTrackId = FeedItemTrackId,
				FeedAttributeAdvancedUrlValue = FeedAttributeAdvancedUrlValue,
				FeedAttributeAdvancedMobileUrlValue = FeedAttributeAdvancedMobileUrlValue,
				FeedAttributeTrackingUrlValue = FeedAttributeTrackingUrlValue,
				CustomParameters = CustomParameters,
				Advanced = Advanced,
				ReviewFeedAttributeTextValue = ReviewFeedAttributeTextValue,
				ReviewFeedAttributeUrlValue = ReviewFeedAttributeUrlValue,
				ReviewFeedAttributeAdvancedUrlValue = ReviewFeedAttributeAdvancedUrlValue,
				ReviewFeedAttributeAdvancedMobileUrlValue = ReviewFeedAttributeAdvancedMobileUrlValue,
				ReviewFeedAttributeTrackingUrlValue = ReviewFeedAttributeTrackingUrlValue,
				ReviewCustomParameters = ReviewCustomParameters,
				ReviewFeedAttributePhoneValue = ReviewFeedAttributePhoneValue,
				FeedAttributeStructuredSnippetHeader = FeedAttributeStructuredSnippetHeader,
				FeedAttributeStructuredSnippetValues = FeedAttributeStructuredSnippetValues,
				ReviewFeedAttributeStructuredSnippetHeader = ReviewFeedAttributeStructuredSnippetHeader,
				ReviewFeedAttributeStructuredSnippetValues = ReviewFeedAttributeStructuredSnippetValues,
				TrademarkStatus = TrademarkStatus,
				InvalidedTrademarks = InvalidedTrademarks
		};
		}

		/// <summary>
		/// 明細の値を初期値に更新する。
		/// </summary>
		protected override void AdjustValuesForAddDefault()
		{
			// Marks the row as one to be added. This overrides EntityBase's hook for the add case,
			// so it changes values already set and does not create a new entity.
			Shape = EntityShape.Add;
			// Puts the row back into the not-yet-uploaded status, whatever status it held before.
			Status = EntityStatus.PreUpload;
			// Clears the error column information to 0 instead of null, so the row reads as having
			// a value with no error column.
			ErrorColumnInfo = 0;
			// The type name is written out in full because, inside this class, ErrorBit names the
			// nullable property. Writing ErrorBit.None would look up None on Nullable<ErrorBit>,
			// which has no such member, so it would not compile.
			ErrorBit = Code.SponsoredSearch.Common.ErrorBit.None;
		}

		/// <summary>
		/// 明細の値を初期値に更新する。
		/// </summary>
		protected override void AdjustValuesForUpdateDefault()
		{
		}

		#endregion

	}
}
