/*
 * Holds one keyword's editable values as strings for a bulk-edit grid, in the same pattern as the
 * feed variant. The constructor sets every field to an empty string, CopyTo loads another record's
 * values into this instance, and ColModify then nulls each field that differs from a further
 * record when its flag bit is set. The bit numbers belong to this class alone.
 */
namespace CampaignEditor.DBAccess.DTO {
    public sealed class KeywordBulkEditDTO : BulkEditDTO {
        #region プロパティ

        public string UserStatus { get; set; }
        public string Text { get; set; }
        public string MatchType { get; set; }
        public string DestinationUrl { get; set; }
        public string MaxCpc { get; set; }
        /// <summary>
        /// AppStore has no flag bit in ColModify, so it is never nulled there and keeps the value
        /// it got from CopyTo.
        /// </summary>
        public string AppStore { get; set; }

        public string LandingPageURL { get; set; }
        public string LandingPageURLSmartPhone { get; set; }
        public string TrackingURL { get; set; }
        public string CustomParameters { get; set; }

        public string LabelNames { get; set; }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Empty strings mark unset values; null appears only after ColModify.
        /// </summary>
        public KeywordBulkEditDTO() {
            UserStatus = string.Empty;
            Text = string.Empty;
            MatchType = string.Empty;
            DestinationUrl = string.Empty;
            MaxCpc = string.Empty;
            AppStore = string.Empty;
            LandingPageURL = string.Empty;
            LandingPageURLSmartPhone = string.Empty;
            TrackingURL = string.Empty;
            CustomParameters = string.Empty;
            LabelNames = string.Empty;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// Despite the name, this copies from record into this instance. Every member shown here is
        /// copied, and strings are shared by reference, which is harmless since they are immutable.
        /// </summary>
        public void CopyTo(KeywordBulkEditDTO record) {
            UserStatus = record.UserStatus;
            Text = record.Text;
            MatchType = record.MatchType;
            DestinationUrl = record.DestinationUrl;
            MaxCpc = record.MaxCpc;
            AppStore = record.AppStore;
            LandingPageURL = record.LandingPageURL;
            LandingPageURLSmartPhone = record.LandingPageURLSmartPhone;
            TrackingURL = record.TrackingURL;
            CustomParameters = record.CustomParameters;
            LabelNames = record.LabelNames;
        }

        /// <summary>
        /// Bits follow comparison order, not declaration order: Text 0x01, UserStatus 0x02,
        /// MatchType 0x04, DestinationUrl 0x08 and MaxCpc 0x10. The landing page, smartphone
        /// landing page, tracking and custom parameter fields take 0x20 to 0x100, and LabelNames
        /// takes 0x200. Example: flags 0x201 with every field differing nulls only Text and
        /// LabelNames.
        /// </summary>
        public void ColModify(int flags, KeywordBulkEditDTO record) {
            if (Text != record.Text) {
                if ((flags & 0x01) == 0x01) {
                    flags &= ~0x01;
                    Text = null;
                }
            }
            if (UserStatus != record.UserStatus) {
                if ((flags & 0x02) == 0x02) {
                    flags &= ~0x02;
                    UserStatus = null;
                }
            }
            if (MatchType != record.MatchType) {
                if ((flags & 0x04) == 0x04) {
                    flags &= ~0x04;
                    MatchType = null;
                }
            }
            if (DestinationUrl != record.DestinationUrl) {
                if ((flags & 0x08) == 0x08) {
                    flags &= ~0x08;
                    DestinationUrl = null;
                }
            };
            if (MaxCpc != record.MaxCpc) {
                if ((flags & 0x10) == 0x10) {
                    flags &= ~0x10;
                    MaxCpc = null;
                }
            }
            if (LandingPageURL != record.LandingPageURL) {
                if ((flags & 0x20) == 0x20) {
                    flags &= ~0x20;
                    LandingPageURL = null;
                }
            }
            if (LandingPageURLSmartPhone != record.LandingPageURLSmartPhone) {
                if ((flags & 0x40) == 0x40) {
                    flags &= ~0x40;
                    LandingPageURLSmartPhone = null;
                }
            }
            if (TrackingURL != record.TrackingURL) {
                if ((flags & 0x80) == 0x80) {
                    flags &= ~0x80;
                    TrackingURL = null;
                }
            }
            if (CustomParameters != record.CustomParameters) {
                if ((flags & 0x0100) == 0x0100) {
                    flags &= ~0x0100;
                    CustomParameters = null;
                }
            }
            if (LabelNames != record.LabelNames) {
                if ((flags & 0x0200) == 0x0200) {
                    flags &= ~0x0200;
                    LabelNames = null;
                }
            }
        }

        #endregion
    }
}
