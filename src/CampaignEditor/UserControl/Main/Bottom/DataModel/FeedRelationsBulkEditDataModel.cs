/*
 * Holds the bulk-edit values and editing flags for selected feed relation rows. The coded fields
 * (device platform, device preference, structured snippet header) keep keys in private fields,
 * which the properties translate through ValueConverter. Start and end dates are kept as yyyyMMdd
 * text and shown in the current culture's short date form. Every editing flag uses a base-class
 * New/Edit helper, so each flagged field is editable in the Edited, New and Multiple states and
 * locked otherwise. Reset clears the values, fills ten empty snippet slots and sets NewBlank;
 * CopyTo fills the values from a DTO.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Common;

namespace CampaignEditor.UserControl.Main.Bottom.DataModel
{
    public sealed class FeedRelationsBulkEditDataModel : BulkEditDataModel
    {
        /// <summary>
        /// Reset and CopyTo write devicePlatform and devicePreference directly, bypassing the Key
        /// conversion, so DTO values are stored as keys without translation.
        /// </summary>
        private string devicePlatform;
        /// <summary>
        /// Stored as yyyyMMdd text or empty. ToStoredDate keeps this form on every property set,
        /// and the getters' ParseExact relies on it.
        /// </summary>
        private string startDate;
        private string endDate;
        private string devicePreference;
        private string _feedAttributeStructuredSnippetHeader;

        public string DevicePlatform
        {
            get
            {
                return ValueConverter.GetDevicePlatformValue(this.devicePlatform);
            }

            set
            {
                this.devicePlatform = ValueConverter.GetDevicePlatformKey(value);
            }
        }

        public string feedAttributeTextValue
        {
            get;
            set;
        }

        public string feedAttributeUrlValue
        {
            get;
            set;
        }

        public string feedAttributePhoneValue
        {
            get;
            set;
        }

        public string StartDate
        {
            get
            {
                if (string.IsNullOrEmpty(this.startDate))
                {
                    return this.startDate;
                }

                DateTime dt = DateTime.ParseExact(this.startDate, "yyyyMMdd", null);
                // "d" is the short date pattern of the current culture, so "20240315" shows as
                // 2024/03/15 or 15/03/2024 depending on the machine. The setter turns such text
                // back into "yyyyMMdd", so a value read here can be written back as it is.
                return dt.ToString("d");
            }

            set
            {
                this.startDate = ToStoredDate(value);
            }
        }

        public string EndDate
        {
            get
            {
                if (string.IsNullOrEmpty(this.endDate))
                {
                    return this.endDate;
                }

                // Same round trip as StartDate: yyyyMMdd is stored, the culture's short date is
                // returned, and null or empty is returned unchanged.
                DateTime dt = DateTime.ParseExact(this.endDate, "yyyyMMdd", null);
                return dt.ToString("d");
            }

            set
            {
                this.endDate = ToStoredDate(value);
            }
        }

        /// <summary>
        /// Normalizes a date for storage. Null, empty, and text already in yyyyMMdd are returned as
        /// given; anything else is parsed with the current culture and reformatted. Example:
        /// "20240315" passes through unchanged, while the short-date text the getter produced is
        /// parsed back to "20240315". Text that DateTime.Parse cannot read throws FormatException.
        /// </summary>
        private static string ToStoredDate(string value)
        {
            DateTime dt;
            if (string.IsNullOrEmpty(value) || DateTime.TryParseExact(value, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dt))
            {
                return value;
            }

            return DateTime.Parse(value, null).ToString("yyyyMMdd");
        }

        public string scheduling
        {
            get;
            set;
        }

        public string DevicePreference
        {
            get
            {
                return ValueConverter.GetDevicePreferenceValue(this.devicePreference);
            }

            set
            {
                this.devicePreference = ValueConverter.GetDevicePreferenceKey(value);
            }
        }

        /// <summary>
        /// The header key is converted on both get and set. By contrast, Reset and CopyTo write
        /// devicePreference and devicePlatform as raw keys.
        /// </summary>
        public string FeedAttributeStructuredSnippetHeader
        {
            get
            {
                return ValueConverter.GetStructuredSnippetHeader(this._feedAttributeStructuredSnippetHeader);
            }

            set
            {
                this._feedAttributeStructuredSnippetHeader = ValueConverter.GetStructuredSnippetHeaderKey(value);
            }
        }

        /// <summary>
        /// A plain array. Reset replaces it with ten empty strings, and CopyTo assigns the DTO's
        /// array to it.
        /// </summary>
        public string[] FeedAttributeStructuredSnippetValues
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

        public List<long> SelectedRowId
        {
            get;
            set;
        }

        public bool devicePlatformEnabled
        {
            get
            {
                return this.IsItemEnabledNewEdit();
            }
        }

        public bool feedAttributeTextValueReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNewEdit();
            }
        }

        public bool feedAttributeUrlValueReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNewEdit();
            }
        }

        public bool feedAttributePhoneValueReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNewEdit();
            }
        }

        public bool StartDateEnabled
        {
            get
            {
                return this.IsItemEnabledNewEdit();
            }
        }

        public bool EndDateEnabled
        {
            get
            {
                return this.IsItemEnabledNewEdit();
            }
        }

        public bool schedulingReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNewEdit();
            }
        }

        public bool devicePreferenceEnabled
        {
            get
            {
                return this.IsItemEnabledNewEdit();
            }
        }

        public bool LandingPageURLReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNewEdit();
            }
        }

        public bool LandingPageURLSmartPhoneReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNewEdit();
            }
        }

        public bool TrackingURLReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNewEdit();
            }
        }

        public bool CustomParametersReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNewEdit();
            }
        }

        public bool FeedAttributeStructuredSnippetHeaderEnabled
        {
            get
            {
                return this.IsItemEnabledNewEdit();
            }
        }

        public bool FeedAttributeStructuredSnippetValuesReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNewEdit();
            }
        }

        /// <summary>
        /// Empties every value. The dates go through their setters (ToStoredDate returns empty
        /// unchanged), and the two coded keys are written directly. It then sets NewBlank so every
        /// flag locks, and also sets SelectedRowId to null.
        /// </summary>
        public override void Reset()
        {
            this.feedAttributeTextValue = string.Empty;
            this.feedAttributeUrlValue = string.Empty;
            this.feedAttributePhoneValue = string.Empty;
            this.StartDate = string.Empty;
            this.EndDate = string.Empty;
            this.scheduling = string.Empty;
            this.devicePreference = string.Empty;
            this.devicePlatform = string.Empty;
            this.LandingPageURL = string.Empty;
            this.LandingPageURLSmartPhone = string.Empty;
            this.TrackingURL = string.Empty;
            this.CustomParameters = string.Empty;
            this.FeedAttributeStructuredSnippetHeader = string.Empty;
            // new string[10] holds nulls. ConvertAll maps each element to string.Empty, so the
            // panel gets ten empty slots instead of nulls.
            this.FeedAttributeStructuredSnippetValues = new string[10];
            this.FeedAttributeStructuredSnippetValues = Array.ConvertAll(this.FeedAttributeStructuredSnippetValues, i => string.Empty);
            this.SelectedRowId = null;
            this.SelectedStatus = Bottom.DataLogic.SelectedRowStatus.NewBlank;
        }

        /// <summary>
        /// Fills this model from the DTO. Dates go through ToStoredDate, so a DTO date in either
        /// yyyyMMdd or a culture-readable form ends up stored as yyyyMMdd. SelectedStatus and
        /// SelectedRowId are left unchanged.
        /// </summary>
        public void CopyTo(CampaignEditor.DBAccess.DTO.FeedRelationsBulkEditDTO record)
        {
            this.feedAttributeTextValue = record.feedAttributeTextValue;
            this.feedAttributeUrlValue = record.feedAttributeUrlValue;
            this.feedAttributePhoneValue = record.feedAttributePhoneValue;
            this.StartDate = record.startDate;
            this.EndDate = record.endDate;
            this.scheduling = record.scheduling;
            this.devicePreference = record.devicePreference;
            this.devicePlatform = record.devicePlatform;
            this.LandingPageURL = record.LandingPageURL;
            this.LandingPageURLSmartPhone = record.LandingPageURLSmartPhone;
            this.TrackingURL = record.TrackingURL;
            this.CustomParameters = record.CustomParameters;
            this.FeedAttributeStructuredSnippetHeader = record.FeedAttributeStructuredSnippetHeader;
            this.FeedAttributeStructuredSnippetValues = record.FeedAttributeStructuredSnippetValues;
        }
    }

}
