/*
 * Holds one feed-item row for bulk editing: a set of string columns plus ten structured-snippet
 * slots kept in an array. CopyTo loads the row from another record, and ColModify compares it with
 * a further record, nulling each column whose value differs and whose bit is set in flags. A null
 * field therefore marks a flagged column that differed from a compared record. Each snippet slot
 * has its own bit, from 2^15 up to 2^24. SetFeedAttributeStructuredSnippetValues fills the ten
 * slots from multi-line text.
 */
using System;
using System.Linq;

namespace CampaignEditor.DBAccess.DTO
{
    public sealed class FeedItemBulkEditDTO : BulkEditDTO
    {
        public string feedItemId { get; set; }
        public string feedAttributeTextValue { get; set; }
        public string feedAttributeUrlValue { get; set; }
        public string feedAttributePhoneValue { get; set; }
        public string startDate { get; set; }
        public string endDate { get; set; }
        public string scheduling { get; set; }
        public string devicePreference { get; set; }
        public string relationCampaignCount { get; set; }
        public string relationAdGroupCount { get; set; }

        // バルク編集拡充 フィードアイテム
        /// <summary>
        /// ランディングページURL
        /// </summary>
        public string LandingPageURL { get; set; }

        /// <summary>
        /// ランディングページURL(スマートフォン向け)
        /// </summary>
        public string LandingPageURLSmartPhone { get; set; }

        /// <summary>
        /// トラッキングURL
        /// </summary>
        public string TrackingURL { get; set; }

        /// <summary>
        /// カスタムパラメータ
        /// </summary>
        public string CustomParameters { get; set; }

        /// <summary>
        /// 構造化スニペット見出し
        /// </summary>
        public string FeedAttributeStructuredSnippetHeader { get; set; }

        /// <summary>
        /// 構造化スニペットリスト項目編集部品
        /// </summary>
        public string[] FeedAttributeStructuredSnippetValues { get; set; }

        /// <summary>
        /// Scalar columns start as empty strings rather than null, so on a fresh row none of them
        /// carries the null that ColModify uses to mark a mismatch.
        /// </summary>
        public FeedItemBulkEditDTO()
        {
            feedItemId = string.Empty;
            feedAttributeTextValue = string.Empty;
            feedAttributeUrlValue = string.Empty;
            feedAttributePhoneValue = string.Empty;
            startDate = string.Empty;
            endDate = string.Empty;
            scheduling = string.Empty;
            devicePreference = string.Empty;
            relationCampaignCount = string.Empty;
            relationAdGroupCount = string.Empty;

            LandingPageURL = string.Empty;
            LandingPageURLSmartPhone = string.Empty;
            TrackingURL = string.Empty;
            CustomParameters = string.Empty;
            FeedAttributeStructuredSnippetHeader = string.Empty;
            // Unlike the scalar columns, the ten slots start as null. ColModify reads slots 0 to 9
            // of both this array and record's, so each array needs at least ten elements.
            FeedAttributeStructuredSnippetValues = new string[10];
        }
        /// <summary>
        /// Copies from record into this instance, overwriting every field, including the id and the
        /// two relation counts.
        /// </summary>
        public void CopyTo(FeedItemBulkEditDTO record)
        {
            feedItemId = record.feedItemId;
            feedAttributeTextValue = record.feedAttributeTextValue;
            feedAttributeUrlValue = record.feedAttributeUrlValue;
            feedAttributePhoneValue = record.feedAttributePhoneValue;
            startDate = record.startDate;
            endDate = record.endDate;
            scheduling = record.scheduling;
            devicePreference = record.devicePreference;
            relationCampaignCount = record.relationCampaignCount;
            relationAdGroupCount = record.relationAdGroupCount;

            LandingPageURL = record.LandingPageURL;
            LandingPageURLSmartPhone = record.LandingPageURLSmartPhone;
            TrackingURL = record.TrackingURL;
            CustomParameters = record.CustomParameters;
            FeedAttributeStructuredSnippetHeader = record.FeedAttributeStructuredSnippetHeader;
            // This copies the array, so each row has its own slots. A later write to a slot,
            // including ColModify setting it to null, shows only in this row.
            FeedAttributeStructuredSnippetValues = record.FeedAttributeStructuredSnippetValues == null ? null : (string[])record.FeedAttributeStructuredSnippetValues.Clone();
        }

        /// <summary>
        /// Each check needs both a value difference and the column's bit in flags. A field that is
        /// already null stays null when compared with a non-null value, because null != "x" is
        /// true. For example, startDate "x" compared with "y" with the start-date bit set becomes
        /// null, and a later record holding "x" leaves it null.
        /// </summary>
        public void ColModify(int flags, FeedItemBulkEditDTO record)
        {
            if (feedAttributeTextValue != record.feedAttributeTextValue && (flags & (int)FeedItemColumnType.FeedItemColumnFeedAttributeTextValue) == (int)FeedItemColumnType.FeedItemColumnFeedAttributeTextValue)
            {
                flags &= ~(int)FeedItemColumnType.FeedItemColumnFeedAttributeTextValue;
                feedAttributeTextValue = null;
            }
            if (feedAttributeUrlValue != record.feedAttributeUrlValue && (flags & (int)FeedItemColumnType.FeedItemColumnFeedAttributeUrlValue) == (int)FeedItemColumnType.FeedItemColumnFeedAttributeUrlValue)
            {
                flags &= ~(int)FeedItemColumnType.FeedItemColumnFeedAttributeUrlValue;
                feedAttributeUrlValue = null;
            }
            if (feedAttributePhoneValue != record.feedAttributePhoneValue && (flags & (int)FeedItemColumnType.FeedItemColumnFeedAttributePhoneValue) == (int)FeedItemColumnType.FeedItemColumnFeedAttributePhoneValue)
            {
                flags &= ~(int)FeedItemColumnType.FeedItemColumnFeedAttributePhoneValue;
                feedAttributePhoneValue = null;
            }
            if (startDate != record.startDate && (flags & (int)FeedItemColumnType.FeedItemColumnStartDate) == (int)FeedItemColumnType.FeedItemColumnStartDate)
            {
                flags &= ~(int)FeedItemColumnType.FeedItemColumnStartDate;
                startDate = null;
            }
            if (endDate != record.endDate && (flags & (int)FeedItemColumnType.FeedItemColumnEndDate) == (int)FeedItemColumnType.FeedItemColumnEndDate)
            {
                flags &= ~(int)FeedItemColumnType.FeedItemColumnEndDate;
                endDate = null;
            }
            if (scheduling != record.scheduling && (flags & (int)FeedItemColumnType.FeedItemColumnScheduling) == (int)FeedItemColumnType.FeedItemColumnScheduling)
            {
                flags &= ~(int)FeedItemColumnType.FeedItemColumnScheduling;
                scheduling = null;
            }
            if (devicePreference != record.devicePreference && (flags & (int)FeedItemColumnType.FeedItemColumnDevicePreference) == (int)FeedItemColumnType.FeedItemColumnDevicePreference)
            {
                flags &= ~(int)FeedItemColumnType.FeedItemColumnDevicePreference;
                devicePreference = null;
            }
            if (relationCampaignCount != record.relationCampaignCount && (flags & (int)FeedItemColumnType.FeedItemColumnRelationCampaignCount) == (int)FeedItemColumnType.FeedItemColumnRelationCampaignCount)
            {
                flags &= ~(int)FeedItemColumnType.FeedItemColumnRelationCampaignCount;
                relationCampaignCount = null;
            }
            if (relationAdGroupCount != record.relationAdGroupCount && (flags & (int)FeedItemColumnType.FeedItemColumnRelationAdGroupCount) == (int)FeedItemColumnType.FeedItemColumnRelationAdGroupCount)
            {
                flags &= ~(int)FeedItemColumnType.FeedItemColumnRelationAdGroupCount;
                relationAdGroupCount = null;
            }
            if (feedItemId != record.feedItemId && (flags & (int)FeedItemColumnType.FeedItemColumnFeedItemId) == (int)FeedItemColumnType.FeedItemColumnFeedItemId)
            {
                flags &= ~(int)FeedItemColumnType.FeedItemColumnFeedItemId;
                feedItemId = null;
            }

            // バルク編集拡充 フィードアイテム
            if (LandingPageURL != record.LandingPageURL && (flags & (int)FeedItemColumnType.FeedItemColumnLandingPageUrl) == (int)FeedItemColumnType.FeedItemColumnLandingPageUrl)
            {
                flags &= ~(int)FeedItemColumnType.FeedItemColumnLandingPageUrl;
                LandingPageURL = null;
            }
            if (LandingPageURLSmartPhone != record.LandingPageURLSmartPhone && (flags & (int)FeedItemColumnType.FeedItemColumnLandingPageUrlSmartPhone) == (int)FeedItemColumnType.FeedItemColumnLandingPageUrlSmartPhone)
            {
                flags &= ~(int)FeedItemColumnType.FeedItemColumnLandingPageUrlSmartPhone;
                LandingPageURLSmartPhone = null;
            }
            if (TrackingURL != record.TrackingURL && (flags & (int)FeedItemColumnType.FeedItemColumnTrackingURL) == (int)FeedItemColumnType.FeedItemColumnTrackingURL)
            {
                flags &= ~(int)FeedItemColumnType.FeedItemColumnTrackingURL;
                TrackingURL = null;
            }
            if (CustomParameters != record.CustomParameters && (flags & (int)FeedItemColumnType.FeedItemColumnCustomParameters) == (int)FeedItemColumnType.FeedItemColumnCustomParameters)
            {
                flags &= ~(int)FeedItemColumnType.FeedItemColumnCustomParameters;
                CustomParameters = null;
            }
            if (FeedAttributeStructuredSnippetHeader != record.FeedAttributeStructuredSnippetHeader && (flags & (int)FeedItemColumnType.FeedItemColumnFeedAttributeStructuredSnippetHeader) == (int)FeedItemColumnType.FeedItemColumnFeedAttributeStructuredSnippetHeader)
            {
                flags &= ~(int)FeedItemColumnType.FeedItemColumnFeedAttributeStructuredSnippetHeader;
                FeedAttributeStructuredSnippetHeader = null;
            }
            // Each of the ten snippet slots has its own bit, 2^(i+15): slot 0 uses 32768 and slot
            // 9 uses 16777216.
            for (var i = 0; i < 10; i++)
            {
                // Math.Pow returns a double, and the cast is exact here because every power from
                // 2^15 to 2^24 fits in an int.
                var v = (int)Math.Pow(2, i + 15);
                // Both arrays are indexed directly. A null array throws NullReferenceException,
                // and one with fewer than ten elements throws IndexOutOfRangeException.
                if (FeedAttributeStructuredSnippetValues[i] != record.FeedAttributeStructuredSnippetValues[i] && (flags & v) == v)
                {
                    flags &= ~v;
                    FeedAttributeStructuredSnippetValues[i] = null;
                }
            }
        }

        /// <summary>
        /// 構造化スニペットリスト項目編集部品編集用セッター
        /// </summary>
        /// <param name="value">値</param>
        public void SetFeedAttributeStructuredSnippetValues(string value)
        {
            // The array is replaced rather than written in place, so any other reference to the
            // old array keeps its values.
            FeedAttributeStructuredSnippetValues = new string[10];
            // Splits only on Environment.NewLine and keeps empty entries, so blank lines remain as
            // empty slots; a null value throws on Split.
            var rowTempList = value.Split(new string[] { System.Environment.NewLine }, StringSplitOptions.None).ToList();

            // 構造化スニペットリスト項目編集部品に値がセットできるように10行分セットする(不足分は空文字)
            for (var i = 0; i < 10; i++)
            {
                // For example, "a\r\nb" on Windows gives slots "a" and "b" followed by eight empty
                // strings. Lines past the tenth are dropped, and empty input yields ten empty
                // strings.
                FeedAttributeStructuredSnippetValues[i] = i < rowTempList.Count ? rowTempList[i] : string.Empty;
            }
        }
    }
}
