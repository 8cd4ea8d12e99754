/*
 * Carries one ad row of the bulk edit grid: twenty-one string columns on top of the row id, shape,
 * status and bidding strategy name inherited from BulkEditDTO. A new instance holds empty strings
 * in all of its own columns. CopyTo then loads another record's column values into it, and
 * ColModify compares it with further records, nulling each selected column whose value disagrees.
 * After one record is copied in and several others are compared, a non-null column means every
 * compared record agreed on it, provided its bit was set in each call.
 */
namespace CampaignEditor.DBAccess.DTO
{
    public sealed class AdGroupAdBulkEditDTO : BulkEditDTO
    {
        public string UserStatus
        {
            get;
            set;
        }

        public string AdName
        {
            get;
            set;
        }

        public string Headline
        {
            get;
            set;
        }

        public string Description1
        {
            get;
            set;
        }

        public string Description2
        {
            get;
            set;
        }

        public string Url
        {
            get;
            set;
        }

        public string DevicePreference
        {
            get;
            set;
        }

        public string DisplayUrl
        {
            get;
            set;
        }

        public string AppStore
        {
            get;
            set;
        }

        public string AppId
        {
            get;
            set;
        }

        public string AdType
        {
            get;
            set;
        }

        public string LandingPageURL
        {
            get;
            set;
        }

        public string LandingPageURLSmartPhone
        {
            get;
            set;
        }

        public string TrackingURL
        {
            get;
            set;
        }

        public string CustomParameters
        {
            get;
            set;
        }

        public string Headline1
        {
            get;
            set;
        }

        public string Headline2
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public string Path1
        {
            get;
            set;
        }

        public string Path2
        {
            get;
            set;
        }

        public string LabelNames
        {
            get;
            set;
        }

        /// <summary>
        /// Every column starts as an empty string, so a fresh instance has no null column until
        /// ColModify or a caller sets one. The base constructor runs first and sets Shape to 0 and
        /// Status to empty.
        /// </summary>
        public AdGroupAdBulkEditDTO() : base ()
        {
              UserStatus = string.Empty;
              AdName = string.Empty;
              Headline = string.Empty;
              Description1 = string.Empty;
              Description2 = string.Empty;
              Url = string.Empty;
              DevicePreference = string.Empty;
              DisplayUrl = string.Empty;
              AppStore = string.Empty;
              AppId = string.Empty;
              AdType = string.Empty;
              LandingPageURL = string.Empty;
              LandingPageURLSmartPhone = string.Empty;
              TrackingURL = string.Empty;
              CustomParameters = string.Empty;
              Headline1 = string.Empty;
              Headline2 = string.Empty;
              Description = string.Empty;
              Path1 = string.Empty;
              Path2 = string.Empty;
              LabelNames = string.Empty;
        }

        /// <summary>
        /// Copies the given record's twenty-one columns into this instance, not the other way
        /// round. RowId, Shape, Status and BiddingStrategyName are left as they were. Headline2 is
        /// assigned before Headline1, which has no effect because each assignment is independent.
        /// </summary>
        public void CopyTo(AdGroupAdBulkEditDTO record)
        {
              UserStatus = record.UserStatus;
              AdName = record.AdName;
              Headline = record.Headline;
              Description1 = record.Description1;
              Description2 = record.Description2;
              Url = record.Url;
              DevicePreference = record.DevicePreference;
              DisplayUrl = record.DisplayUrl;
              AppStore = record.AppStore;
              AppId = record.AppId;
              AdType = record.AdType;
              LandingPageURL = record.LandingPageURL;
              LandingPageURLSmartPhone = record.LandingPageURLSmartPhone;
              TrackingURL = record.TrackingURL;
              CustomParameters = record.CustomParameters;
              Headline2 = record.Headline2;
              Headline1 = record.Headline1;
              Description = record.Description;
              Path1 = record.Path1;
              Path2 = record.Path2;
              LabelNames = record.LabelNames;
        }

        /// <summary>
        /// Each column owns one bit, in declaration order, from 1 for UserStatus up to 1048576 (2
        /// to the 20th) for LabelNames. A column is set to null only when its bit is set and its
        /// value differs from the record's under ordinal string equality; null and empty string
        /// count as different.
        /// </summary>
        public void ColModify(int flags , AdGroupAdBulkEditDTO record )
        {
            // Example: flags 3, with this row holding UserStatus "A" and AdName "x" against a
            // record holding "B" and "x", nulls only UserStatus. AdName matches, and every other
            // column keeps its value because its bit is clear.
            if (UserStatus != record.UserStatus && ( flags & 1 ) == 1 )
            {
                flags = flags & ~1;
                // Null rather than empty marks the column. Later calls only assign null, so it
                // stays null.
                UserStatus = null;
            }
            if (AdName != record.AdName && ( flags & 2 ) == 2 )
            {
                flags = flags & ~2;
                AdName = null;
            }
            if (Headline != record.Headline && ( flags & 4 ) == 4 )
            {
                flags = flags & ~4;
                Headline = null;
            }
            if (Description1 != record.Description1 && ( flags & 8 ) == 8 )
            {
                flags = flags & ~8;
                Description1 = null;
            }
            if (Description2 != record.Description2 && ( flags & 16 ) == 16 )
            {
                flags = flags & ~16;
                Description2 = null;
            }
            if (Url != record.Url && ( flags & 32 ) == 32 )
            {
                flags = flags & ~32;
                Url = null;
            }
            if (DevicePreference != record.DevicePreference && ( flags & 64 ) == 64 )
            {
                flags = flags & ~64;
                DevicePreference = null;
            }
            if (DisplayUrl != record.DisplayUrl && ( flags & 128 ) == 128 )
            {
                flags = flags & ~128;
                DisplayUrl = null;
            }
            if (AppStore != record.AppStore && ( flags & 256 ) == 256 )
            {
                flags = flags & ~256;
                AppStore = null;
            }
            if (AppId != record.AppId && ( flags & 512 ) == 512 )
            {
                flags = flags & ~512;
                AppId = null;
            }
            if (AdType != record.AdType && ( flags & 1024 ) == 1024 )
            {
                flags = flags & ~1024;
                AdType = null;
            }
            if (LandingPageURL != record.LandingPageURL && ( flags & 2048 ) == 2048 )
            {
                flags = flags & ~2048;
                LandingPageURL = null;
            }
            if (LandingPageURLSmartPhone != record.LandingPageURLSmartPhone && ( flags & 4096 ) == 4096 )
            {
                flags = flags & ~4096;
                LandingPageURLSmartPhone = null;
            }
            if (TrackingURL != record.TrackingURL && ( flags & 8192 ) == 8192 )
            {
                flags = flags & ~8192;
                TrackingURL = null;
            }
            if (CustomParameters != record.CustomParameters && ( flags & 16384 ) == 16384 )
            {
                flags = flags & ~16384;
                CustomParameters = null;
            }
            // Bit 32768 is 2 to the 15th. A flags value of 32768 | 65536 = 98304 checks only
            // Headline1 and Headline2.
            if (Headline1 != record.Headline1 && ( flags & 32768 ) == 32768 )
            {
                flags = flags & ~32768;
                Headline1 = null;
            }
            if (Headline2 != record.Headline2 && ( flags & 65536 ) == 65536 )
            {
                flags = flags & ~65536;
                Headline2 = null;
            }
            // Description (bit 131072) is a separate column from Description1 and Description2,
            // which use bits 8 and 16.
            if (Description != record.Description && ( flags & 131072 ) == 131072 )
            {
                flags = flags & ~131072;
                Description = null;
            }
            if (Path1 != record.Path1 && ( flags & 262144 ) == 262144 )
            {
                flags = flags & ~262144;
                Path1 = null;
            }
            if (Path2 != record.Path2 && ( flags & 524288 ) == 524288 )
            {
                flags = flags & ~524288;
                Path2 = null;
            }
            // LabelNames holds the highest bit, 1048576, so a flags value of 2097151 (all
            // twenty-one bits) checks every column.
            if (LabelNames != record.LabelNames && ( flags & 1048576 ) == 1048576 )
            {
                flags = flags & ~1048576;
                LabelNames = null;
            }
        }
    }
}
