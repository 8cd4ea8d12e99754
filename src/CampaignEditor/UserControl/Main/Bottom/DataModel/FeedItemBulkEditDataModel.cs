/*
 * Holds one feed item's attributes for the bulk-edit area, mostly as plain strings. Dates are
 * stored as eight-digit year-month-day text and shown in the current culture's short date format.
 * Device preference and snippet header are stored as converter keys and shown as display text. The
 * total relation count is derived from the campaign and ad-group counts on every read. The
 * read-only and enabled flags either stay fixed or follow the base class's new-or-edit checks.
 * Reset blanks everything and marks the row as new and blank, and CopyTo reads a record into the
 * same members.
 */
using System;
using System.Windows;

using CampaignEditor.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;

namespace CampaignEditor.UserControl.Main.Bottom.DataModel
{
	/// <summary>
	/// フィードアイテムのデータモデル
	/// </summary>
    public sealed class FeedItemBulkEditDataModel : BulkEditDataModel
    {
        /// <summary>フィードアイテム ID</summary>
        public string feedItemId { get; set; }

        /// <summary>テキスト</summary>
        public string feedAttributeTextValue { get; set; }

        /// <summary>URL</summary>
        public string feedAttributeUrlValue { get; set; }

        /// <summary>電話番号</summary>
        public string feedAttributePhoneValue { get; set; }

        /// <summary>開始日時</summary>
        public string StartDate
        {
			get {
				// Null or empty text is returned unchanged, so a blank date shows as blank and
				// never reaches the parser.
				if (string.IsNullOrEmpty(startDate))
				{
					return startDate;
				}
				// Stored text must match yyyyMMdd exactly, or ParseExact throws FormatException.
				// The null provider means the current culture is used, and that culture also
				// decides the short date pattern that "d" produces.
				return System.DateTime.ParseExact(startDate, "yyyyMMdd", null).ToString("d");
			}
			// The setter stores the text as given, without parsing it, so a malformed value fails
			// only when the getter runs.
			set {startDate = value;}
		}
		private string startDate;

        /// <summary>終了日時</summary>
        public string EndDate
        {
			get {
				if (string.IsNullOrEmpty(endDate))
				{
					return endDate;
				}
				// Follows the same rules as StartDate: blank text passes through, and anything
				// else must be yyyyMMdd and is shown as a culture-specific short date.
				return System.DateTime.ParseExact(endDate, "yyyyMMdd", null).ToString("d");
			}
			set {endDate = value;}
		}
		private string endDate;

        /// <summary>アイテムのスケジュール</summary>
        public string scheduling { get; set; }

        /// <summary>デバイスの優先指定</summary>
        public string DevicePreference
        {
			get {return ValueConverter.GetDevicePreferenceValue(devicePreference);}
			set {devicePreference = ValueConverter.GetDevicePreferenceKey(value);}
		}
		/// <summary>
		/// Holds the converter key; DevicePreference returns its display value.
		/// </summary>
		private string devicePreference;

        /// <summary>キャンペーン数</summary>
        public string relationCampaignCount { get; set; }

        /// <summary>広告グループ数</summary>
        public string relationAdGroupCount { get; set; }

        /// <summary>合計数</summary>
        public string relationTotalCount
        {
			get {
				// A null or empty count is treated as zero. For example, "3" and "" give "3", and
				// "3" and "4" give "7".
				int relationCampaignCountValue = 0;
				if (!string.IsNullOrEmpty(relationCampaignCount))
				{
					// int.Parse throws FormatException on text that is not an integer, so a
					// non-numeric count makes the whole getter fail.
					relationCampaignCountValue = int.Parse(relationCampaignCount);
				}
				int relationAdGroupCountValue = 0;
				if (!string.IsNullOrEmpty(relationAdGroupCount))
				{
					relationAdGroupCountValue = int.Parse(relationAdGroupCount);
				}
				return (relationCampaignCountValue + relationAdGroupCountValue).ToString();
			}
		}

        /// <summary>フィードアイテム ヘッダー</summary>
		public string FeedAttributeStructuredSnippetHeader
		{
			// The stored header is a converter key. The getter shows its display text, and the
			// setter turns incoming text back into a key.
			get {return ValueConverter.GetStructuredSnippetHeader(_feedAttributeStructuredSnippetHeader);}
			set {_feedAttributeStructuredSnippetHeader = ValueConverter.GetStructuredSnippetHeaderKey(value);}
		}		
		private string _feedAttributeStructuredSnippetHeader;

		/// <summary>フィードアイテム フィード値 1から10まで設定可能</summary>
		public string[] FeedAttributeStructuredSnippetValues { get; set; }

		/// <summary>PC広告のランディングページURL</summary>
		public string LandingPageURL {
			get;
			set;
		}

		/// <summary>モバイル広告のランディングページURL</summary>
		public string LandingPageURLSmartPhone {
			get;
			set;
		}

		/// <summary>広告のトラッキング テンプレートURL</summary>
		public string TrackingURL {
			get;
			set;
		}

		/// <summary>広告のカスタム パラメータ</summary>
		public string CustomParameters {
			get;
			set;
		}

        /// <summary> 選択行ID群</summary>
        public System.Collections.Generic.List<long> SelectedRowId { get; set; }

        /// <summary>フィードアイテム IDの書き込み可能状態</summary>
        public bool feedItemIdReadOnly
        {
            // The id and both relation counts are always read-only. The editable fields below
            // defer to the base class's new-or-edit checks.
            get {return true;}
        }

        /// <summary>テキストの書き込み可能状態</summary>
        public bool feedAttributeTextValueReadOnly
        {
            get {return IsItemReadOnlyNewEdit();}
        }

        /// <summary>URLの書き込み可能状態</summary>
        public bool feedAttributeUrlValueReadOnly
        {
            get {return IsItemReadOnlyNewEdit();}
        }

        /// <summary>電話番号の書き込み可能状態</summary>
        public bool feedAttributePhoneValueReadOnly
        {
            get {return IsItemReadOnlyNewEdit();}
        }

        /// <summary>開始日時の有効状態</summary>
        public bool StartDateEnabled
        {
            // Dates, schedule, device preference and snippet header use the enabled check, while
            // text-style fields use the read-only check. Both checks come from the base class.
            get {return IsItemEnabledNewEdit();}
        }

        /// <summary>終了日時の有効状態</summary>
        public bool EndDateEnabled
        {
            get {return IsItemEnabledNewEdit();}
        }

        /// <summary>アイテムのスケジュールの書き込み可能状態</summary>
        public bool schedulingReadOnly
        {
            get {return IsItemReadOnlyNewEdit();}
        }

        /// <summary>アイテムのスケジュールの有効状態</summary>
        public bool schedulingEnabled
        {
            get {return IsItemEnabledNewEdit();}
        }

        /// <summary>デバイスの優先指定の有効状態</summary>
        public bool devicePreferenceEnabled
        {
            get {return IsItemEnabledNewEdit();}
        }

        /// <summary>キャンペーン数の書き込み可能状態</summary>
        public bool relationCampaignCountReadOnly
        {
            get {return true;}
        }

        /// <summary>広告グループ数の書き込み可能状態</summary>
        public bool relationAdGroupCountReadOnly
        {
            get {return true;}
        }

        /// <summary>PC広告のランディングページURLの書き込み可能状態</summary>
        public bool LandingPageURLReadOnly
        {
            get {return IsItemReadOnlyNewEdit();}
        }

        /// <summary>モバイル広告のランディングページURLの書き込み可能状態</summary>
        public bool LandingPageURLSmartPhoneReadOnly
        {
            get {return IsItemReadOnlyNewEdit();}
        }

        /// <summary>広告のトラッキング テンプレートの書き込み可能状態</summary>
        public bool TrackingURLReadOnly
        {
            get {return IsItemReadOnlyNewEdit();}
        }

        /// <summary>広告のカスタム パラメータの書き込み可能状態</summary>
        public bool CustomParametersReadOnly
        {
            get {return IsItemReadOnlyNewEdit();}
        }

        /// <summary>フィードアイテム ヘッダーの有効状態</summary>
        public bool FeedAttributeStructuredSnippetHeaderEnabled
        {
            get {return IsItemEnabledNewEdit();}
        }

        /// <summary>フィードアイテム フィード値の書き込み可能状態</summary>
        public bool FeedAttributeStructuredSnippetValuesReadOnly
        {
            get {return IsItemReadOnlyNewEdit();}
        }

        /// <summary>
        /// 画面の反映開始処理
        /// </summary>
        public override void Reset()
        {
            feedItemId = string.Empty;
            feedAttributeTextValue = string.Empty;
            feedAttributeUrlValue = string.Empty;
            feedAttributePhoneValue = string.Empty;
            StartDate = string.Empty;
            EndDate = string.Empty;
            scheduling = string.Empty;
            // Writes the backing field directly rather than going through DevicePreference, so the
            // empty string is stored without passing through the key converter.
            devicePreference = string.Empty;
            relationCampaignCount = string.Empty;
            relationAdGroupCount = string.Empty;
            LandingPageURL = string.Empty;
            LandingPageURLSmartPhone = string.Empty;
            TrackingURL = string.Empty;
            CustomParameters = string.Empty;
            FeedAttributeStructuredSnippetHeader = string.Empty;
            // A new ten-element array holds nulls. The next line replaces every slot with an empty
            // string, giving ten blank snippet values.
            FeedAttributeStructuredSnippetValues = new string[10];
            // ConvertAll ignores each element and returns a fresh array of the same length filled
            // with empty strings.
            FeedAttributeStructuredSnippetValues = Array.ConvertAll<string, string>(FeedAttributeStructuredSnippetValues,(i) => string.Empty);
            SelectedStatus = SelectedRowStatus.NewBlank;
        }

        /// <summary>
        /// 値を変換して引数のDTOに代入
        /// </summary>
        /// <param name="record">変換して代入するフィードアイテムの一括編集用レコード</param>
        public void CopyTo(FeedItemBulkEditDTO record)
        {
            // Reads the record into this model and leaves the record unchanged.
            feedItemId = record.feedItemId;
            feedAttributeTextValue = record.feedAttributeTextValue;
            feedAttributeUrlValue = record.feedAttributeUrlValue;
            feedAttributePhoneValue = record.feedAttributePhoneValue;
			// Dates are stored as the record gives them. They must be yyyyMMdd or blank for the
			// StartDate and EndDate getters to succeed.
			StartDate = record.startDate;
			EndDate = record.endDate;
            scheduling = record.scheduling;
            // Assigns the backing field, so the record's value is stored without the key
            // conversion that the DevicePreference setter would apply. The getter still converts
            // it for display.
            devicePreference = record.devicePreference;
            relationCampaignCount = record.relationCampaignCount;
            relationAdGroupCount = record.relationAdGroupCount;
            LandingPageURL = record.LandingPageURL;
            LandingPageURLSmartPhone = record.LandingPageURLSmartPhone;
            TrackingURL = record.TrackingURL;
            CustomParameters = record.CustomParameters;
            // The header passes through the key converter in the setter.
            FeedAttributeStructuredSnippetHeader = record.FeedAttributeStructuredSnippetHeader;
            // Replaces the ten-element array set by Reset with whatever the record holds, so its
            // length is not forced to ten here.
            FeedAttributeStructuredSnippetValues = record.FeedAttributeStructuredSnippetValues;
        }
    }
}
