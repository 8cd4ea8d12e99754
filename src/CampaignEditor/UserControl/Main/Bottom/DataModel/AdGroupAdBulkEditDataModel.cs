/*
 * Holds the values shown in the bulk-edit panel for one or more selected ad rows, plus flags that
 * tell the panel which fields may be edited. The four coded fields (user status, device
 * preference, app store, ad type) keep a key in a private field: each setter stores the result of
 * ValueConverter's Get...Key call, and each getter maps it back through the matching Get...Value
 * call. The editing flags come from the base-class helpers, which read SelectedStatus, and two of
 * the flags also look at the per-ad-type row-id lists. CopyTo fills the values from a DTO. Reset
 * clears them and sets SelectedStatus to NewBlank, under which every status-based flag locks its
 * field.
 */
using System.Collections.Generic;
using CampaignEditor.Common;

namespace CampaignEditor.UserControl.Main.Bottom.DataModel
{
    public sealed class AdGroupAdBulkEditDataModel : BulkEditDataModel
    {
        /// <summary>
        /// Key forms of the coded fields. Only the properties below translate them, and Reset and
        /// CopyTo also write through those properties, so every write goes through the Key
        /// conversion.
        /// </summary>
        private string userStatus;
        private string devicePreference;
        private string appStore;
        private string adType;

        public string UserStatus
        {
            get
            {
                return ValueConverter.GetUserStatusValue(this.userStatus);
            }

            set
            {
                this.userStatus = ValueConverter.GetUserStatusKey(value);
            }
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
            get
            {
                return ValueConverter.GetDevicePreferenceValue(this.devicePreference);
            }

            set
            {
                this.devicePreference = ValueConverter.GetDevicePreferenceKey(value);
            }
        }

        public string DisplayUrl
        {
            get;
            set;
        }

        public string AppStore
        {
            get
            {
                return ValueConverter.GetAppStoreValue(this.appStore);
            }

            set
            {
                this.appStore = ValueConverter.GetAppStoreKey(value);
            }
        }

        public string AppId
        {
            get;
            set;
        }

        public string AdType
        {
            get
            {
                return ValueConverter.GetAdTypeValue(this.adType);
            }

            set
            {
                this.adType = ValueConverter.GetAdTypeKey(value);
            }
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
        /// Ids of the selected rows. Neither Reset nor CopyTo touches this list or the RowIdOf
        /// lists, so they keep whatever was last assigned to them.
        /// </summary>
        public List<long> SelectedRowId
        {
            get;
            set;
        }

        /// <summary>
        /// Selected row ids grouped by ad type and app store. RowIdOfAdTypeNone and
        /// RowIdOfAdTypeExText are read through Count, so they must be non-null before
        /// IsDisplayUrlReadOnlyByAdType or IsAdTypeReadOnly reach that check.
        /// </summary>
        public List<long> RowIdOfAdTypeNone
        {
            get;
            set;
        }

        public List<long> RowIdOfAdTypeApp
        {
            get;
            set;
        }

        public List<long> RowIdOfAdTypeExText
        {
            get;
            set;
        }

        public List<long> RowIdOfAdTypeDAS
        {
            get;
            set;
        }

        public List<long> RowIdOfAppStoreNone
        {
            get;
            set;
        }

        public List<long> RowIdOfAppStoreIOS
        {
            get;
            set;
        }

        public List<long> RowIdOfAppStoreAndroid
        {
            get;
            set;
        }

        /// <summary>
        /// Enabled for Edited, New and Multiple; disabled for NewBlank, Delete and any other
        /// status.
        /// </summary>
        public bool UserStatusEnabled
        {
            get
            {
                return this.IsItemEnabledNewEdit();
            }
        }

        /// <summary>
        /// Enabled only when SelectedStatus is New, so device preference can be chosen for new rows
        /// but not changed on Edited or Multiple rows.
        /// </summary>
        public bool DevicePreferenceEnabled
        {
            get
            {
                return this.IsItemEnabledNew();
            }
        }

        /// <summary>
        /// Constant false, so the app store combo stays disabled in every status; AdTypeEnabled
        /// below behaves the same way.
        /// </summary>
        public bool AppStoreEnabled
        {
            get
            {
                return false;
            }
        }

        public bool AdTypeEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The ad name is editable in the Edited, New and Multiple states. The text fields below
        /// use IsItemReadOnlyNew instead and are editable only for New.
        /// </summary>
        public bool AdNameReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNewEdit();
            }
        }

        public bool HeadlineReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNew();
            }
        }

        public bool Description1ReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNew();
            }
        }

        public bool Description2ReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNew();
            }
        }

        public bool UrlReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNew();
            }
        }

        public bool LandingPageURLReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNew();
            }
        }

        public bool LandingPageURLSmartPhoneReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNew();
            }
        }

        public bool TrackingURLReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNew();
            }
        }

        public bool CustomParametersReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNew();
            }
        }

        /// <summary>
        /// Private, and read only through IsDisplayUrlReadOnlyByAdType. On its own it is false only
        /// for New.
        /// </summary>
        private bool DisplayUrlReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNew();
            }
        }

        /// <summary>
        /// Editable only when both conditions hold: the status is New, and RowIdOfAdTypeNone or
        /// RowIdOfAdTypeExText is non-empty. Because &amp;&amp; short-circuits, the row lists are
        /// not read for any other status. Example: under New, with RowIdOfAdTypeNone empty and
        /// RowIdOfAdTypeExText holding one id, the result is false (editable). The same lists under
        /// Edited give true without being read.
        /// </summary>
        public bool IsDisplayUrlReadOnlyByAdType
        {
            get
            {
                bool result = true;
                if (!this.DisplayUrlReadOnly && this.IsEditableForAdTextBySelectedRow())
                {
                    result = false;
                }

                return result;
            }
        }

        /// <summary>
        /// True when RowIdOfAdTypeNone or RowIdOfAdTypeExText holds any id. Ids that appear only in
        /// the App or DAS lists give false. A null list throws NullReferenceException.
        /// </summary>
        private bool IsEditableForAdTextBySelectedRow()
        {
            bool result = false;
            var countAdTypeNone = this.RowIdOfAdTypeNone.Count;
            var countAdTypeExText = this.RowIdOfAdTypeExText.Count;
            if (countAdTypeNone > 0 || countAdTypeExText > 0)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Constant true, so the app id can never be typed into in this panel.
        /// </summary>
        public bool AppIdReadOnly
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Same rule as IsDisplayUrlReadOnlyByAdType: editable only for New with at least one row
        /// in RowIdOfAdTypeNone or RowIdOfAdTypeExText.
        /// </summary>
        public bool IsAdTypeReadOnly
        {
            get
            {
                bool result = true;
                if (!this.IsItemReadOnlyNew() && this.IsEditableForAdTextBySelectedRow())
                {
                    result = false;
                }

                return result;
            }
        }

        /// <summary>
        /// The five text fields from here down follow IsItemReadOnlyNew, so they are editable only
        /// while SelectedStatus is New.
        /// </summary>
        public bool Headline1ReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNew();
            }
        }

        public bool Headline2ReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNew();
            }
        }

        public bool DescriptionReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNew();
            }
        }

        public bool Path1ReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNew();
            }
        }

        public bool Path2ReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNew();
            }
        }

        /// <summary>
        /// Clears every value field to empty through the property setters, so the coded fields pass
        /// through the same Key conversion as user input. It then sets NewBlank, under which every
        /// status-based flag locks its field. The row-id lists and SelectedRowId are left as they
        /// were.
        /// </summary>
        public override void Reset()
        {
            this.UserStatus = string.Empty;
            this.AdName = string.Empty;
            this.Headline = string.Empty;
            this.Description1 = string.Empty;
            this.Description2 = string.Empty;
            this.Url = string.Empty;
            this.DevicePreference = string.Empty;
            this.DisplayUrl = string.Empty;
            this.AppStore = string.Empty;
            this.AppId = string.Empty;
            this.AdType = string.Empty;
            this.LandingPageURL = string.Empty;
            this.LandingPageURLSmartPhone = string.Empty;
            this.TrackingURL = string.Empty;
            this.CustomParameters = string.Empty;
            this.Headline1 = string.Empty;
            this.Headline2 = string.Empty;
            this.Description = string.Empty;
            this.Path1 = string.Empty;
            this.Path2 = string.Empty;
            this.LabelNames = string.Empty;
            this.SelectedStatus = Bottom.DataLogic.SelectedRowStatus.NewBlank;
        }

        /// <summary>
        /// Fills this model from the DTO field by field, through the setters, so the coded values
        /// go through the Key conversion. SelectedStatus and the row-id lists are left as they
        /// were.
        /// </summary>
        public void CopyTo(CampaignEditor.DBAccess.DTO.AdGroupAdBulkEditDTO record)
        {
            this.UserStatus = record.UserStatus;
            this.AdName = record.AdName;
            this.Headline = record.Headline;
            this.Description1 = record.Description1;
            this.Description2 = record.Description2;
            this.Url = record.Url;
            this.DevicePreference = record.DevicePreference;
            this.DisplayUrl = record.DisplayUrl;
            this.AppStore = record.AppStore;
            this.AppId = record.AppId;
            this.AdType = record.AdType;
            this.LandingPageURL = record.LandingPageURL;
            this.LandingPageURLSmartPhone = record.LandingPageURLSmartPhone;
            this.TrackingURL = record.TrackingURL;
            this.CustomParameters = record.CustomParameters;
            this.Headline1 = record.Headline1;
            this.Headline2 = record.Headline2;
            this.Description = record.Description;
            this.Path1 = record.Path1;
            this.Path2 = record.Path2;
            this.LabelNames = record.LabelNames;
        }
    }
}
