/*
 * Holds one feed item's editable values as strings for a bulk-edit grid, and merges several rows
 * into one view of them. The constructor starts every text field as an empty string and the
 * structured snippet values as a ten-slot array of nulls. CopyTo loads another record's values
 * into this one. ColModify can then be called with further records: each field that differs from
 * the other record and whose flag bit is set becomes null. SetFeedAttributeStructuredSnippetValues
 * refills the ten snippet slots from newline-separated text.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace CampaignEditor.DBAccess.DTO {
    public sealed class FeedRelationsBulkEditDTO : BulkEditDTO {
        #region プロパティ

        /// <summary>
        /// Any string member may hold null after ColModify, so readers cannot count on the
        /// empty-string start value surviving.
        /// </summary>
        public string feedAttributeTextValue { get; set; }
        public string feedAttributeUrlValue { get; set; }
        public string feedAttributePhoneValue { get; set; }
        public string startDate { get; set; }
        public string endDate { get; set; }
        public string scheduling { get; set; }

        public string devicePreference { get; set; }
        public string devicePlatform { get; set; }

        public string LandingPageURL { get; set; }
        public string LandingPageURLSmartPhone { get; set; }
        public string TrackingURL { get; set; }
        public string CustomParameters { get; set; }


        public string FeedAttributeStructuredSnippetHeader { get; set; }

        /// <summary>
        /// Expected to hold exactly ten slots, which is what the loops in ColModify and
        /// SetFeedAttributeStructuredSnippetValues use. The constructor's slots are null, not
        /// empty, and null and empty compare as different.
        /// </summary>
        public string[] FeedAttributeStructuredSnippetValues { get; set; }
        /// <summary>
        /// Not set by the constructor, so it starts at 0, and CopyTo leaves it unchanged.
        /// </summary>
        public long feedItemRowId { get; set; }
        #endregion

        #region コンストラクタ
        public FeedRelationsBulkEditDTO() {
            feedAttributeTextValue = string.Empty;
            feedAttributeUrlValue = string.Empty;
            feedAttributePhoneValue = string.Empty;
            startDate = string.Empty;
            endDate = string.Empty;
            scheduling = string.Empty;
            devicePreference = string.Empty;
            devicePlatform = string.Empty;
            LandingPageURL = string.Empty;
            LandingPageURLSmartPhone = string.Empty;
            TrackingURL = string.Empty;
            CustomParameters = string.Empty;
            FeedAttributeStructuredSnippetHeader = string.Empty;
            FeedAttributeStructuredSnippetValues = new string[10];
        }
        #endregion

        #region メソッド
        /// <summary>
        /// Despite the name, this copies from record into this instance. The snippet array is
        /// copied, so a later write through either object's array does not show up in the other.
        /// </summary>
        public void CopyTo(FeedRelationsBulkEditDTO record) {
            // Strings are immutable, so sharing their references with record is enough; only the
            // snippet array needs its own copy below.
            feedAttributeTextValue = record.feedAttributeTextValue;
            feedAttributeUrlValue = record.feedAttributeUrlValue;
            feedAttributePhoneValue = record.feedAttributePhoneValue;
            startDate = record.startDate;
            endDate = record.endDate;
            scheduling = record.scheduling;
            devicePreference = record.devicePreference;
            devicePlatform = record.devicePlatform;
            LandingPageURL = record.LandingPageURL;
            LandingPageURLSmartPhone = record.LandingPageURLSmartPhone;
            TrackingURL = record.TrackingURL;
            CustomParameters = record.CustomParameters;
            FeedAttributeStructuredSnippetHeader = record.FeedAttributeStructuredSnippetHeader;
            // A null source array stays null here, and a later ColModify that indexes the slots
            // would then throw.
            FeedAttributeStructuredSnippetValues = record.FeedAttributeStructuredSnippetValues == null ? null : (string[])record.FeedAttributeStructuredSnippetValues.Clone();
        }

        /// <summary>
        /// Compares this record field by field with record and blanks each differing field whose
        /// bit is set in flags. Bits 0x01 to 0x1000 map to the thirteen scalar fields in
        /// declaration order, and bits 2^13 to 2^22 map to snippet slots 0 to 9. Example: flags
        /// 0x05 with text, URL and phone all differing nulls the text and phone values and keeps
        /// the URL. Comparison is by string value, and a field that is already null stays null.
        /// </summary>
        public void ColModify(int flags, FeedRelationsBulkEditDTO record) {
            if (feedAttributeTextValue != record.feedAttributeTextValue) {
                if ((flags & 0x01) == 0x01) {
                    flags &= ~0x01;
                    feedAttributeTextValue = null;
                }
            }
            if (feedAttributeUrlValue != record.feedAttributeUrlValue) {
                if ((flags & 0x02) == 0x02) {
                    flags &= ~0x02;
                    feedAttributeUrlValue = null;
                }
            }
            if (feedAttributePhoneValue != record.feedAttributePhoneValue) {
                if ((flags & 0x04) == 0x04) {
                    flags &= ~0x04;
                    feedAttributePhoneValue = null;
                }
            }
            if (startDate != record.startDate) {
                if ((flags & 0x08) == 0x08) {
                    flags &= ~0x08;
                    startDate = null;
                }
            };
            if (endDate != record.endDate) {
                if ((flags & 0x10) == 0x10) {
                    flags &= ~0x10;
                    endDate = null;
                }
            };
            if (scheduling != record.scheduling) {
                if ((flags & 0x20) == 0x20) {
                    flags &= ~0x20;
                    scheduling = null;
                }
            }
            if (devicePreference != record.devicePreference) {
                if ((flags & 0x40) == 0x40) {
                    flags &= ~0x40;
                    devicePreference = null;
                }
            }
            if (devicePlatform != record.devicePlatform) {
                if ((flags & 0x80) == 0x80) {
                    flags &= ~0x80;
                    devicePlatform = null;
                }
            }
            if (LandingPageURL != record.LandingPageURL) {
                if ((flags & 0x100) == 0x100) {
                    flags &= ~0x100;
                    LandingPageURL = null;
                }
            }
            if (LandingPageURLSmartPhone != record.LandingPageURLSmartPhone) {
                if ((flags & 0x200) == 0x200) {
                    flags &= ~0x200;
                    LandingPageURLSmartPhone = null;
                }
            }
            if (TrackingURL != record.TrackingURL) {
                if ((flags & 0x400) == 0x400) {
                    flags &= ~0x400;
                    TrackingURL = null;
                }
            }
            if (CustomParameters != record.CustomParameters) {
                if ((flags & 0x800) == 0x800) {
                    flags &= ~0x800;
                    CustomParameters = null;
                }
            }
            if (FeedAttributeStructuredSnippetHeader != record.FeedAttributeStructuredSnippetHeader) {
                if ((flags & 0x1000) == 0x1000) {
                    flags &= ~0x1000;
                    FeedAttributeStructuredSnippetHeader = null;
                }
            };

            // Slot i uses bit 2^(13+i), so slot 0 is 0x2000 and slot 9 is 0x400000. Both arrays
            // must have at least ten slots or the indexing throws.
            for (int i = 0; i < 10; ++i) {
                int k = (int)Math.Pow(2, 13 + i);
                if (FeedAttributeStructuredSnippetValues[i] != record.FeedAttributeStructuredSnippetValues[i]) {
                    if ((flags & k) == k) {
                        flags &= ~k;
                        FeedAttributeStructuredSnippetValues[i] = null;
                    }
                }
            }
        }
        /// <summary>
        /// Builds a new array instead of writing into the old one. The text is split on
        /// Environment.NewLine with empty pieces kept; lines past the tenth are dropped and missing
        /// ones become empty strings. Example: "a" + NewLine + NewLine + "c" gives a, empty, c and
        /// seven more empty slots. A null argument throws at the Split call.
        /// </summary>
        public void SetFeedAttributeStructuredSnippetValues(string record) {
            FeedAttributeStructuredSnippetValues = new string[10];
            List<String> carray = record.Split(new string[] { Environment.NewLine }, StringSplitOptions.None).ToList();
            for (int i = 0; i < 10; ++i) {
                FeedAttributeStructuredSnippetValues[i] = (i < carray.Count() ? carray[i] : "");
            }
        }
        #endregion
    }
}
