/*
 * Holds the values of the bulk-edit panel for keyword rows, along with the flags that decide which
 * of its fields can be edited. User status, match type and app store are stored in key form. Each
 * of these three passes through ValueConverter on the way in and on the way out. The editable and
 * read-only flags come from base-class checks tied to the selected row status. The destination URL
 * flag also depends on the app-store row-id lists, which a caller must assign before that flag is
 * read. Reset clears the values, and CopyTo loads them from a DTO.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using System.Collections.Generic;

namespace CampaignEditor.UserControl.Main.Bottom.DataModel
{
    public sealed class KeywordBulkEditDataModel : BulkEditDataModel
    {
        /// <summary>
        /// These three fields hold key form, not the display form that the public properties
        /// return.
        /// </summary>
        private string userStatus;
        private string matchType;
        private string appStore;

        #region プロパティ

        /// <summary>
        /// The setter stores GetUserStatusKey(value) and the getter returns GetUserStatusValue of
        /// that key, so a round trip gives back the converter's mapping rather than the raw input.
        /// </summary>
        public string UserStatus
        {
            get
            {
                return ValueConverter.GetUserStatusValue(userStatus);
            }
            set
            {
                userStatus = ValueConverter.GetUserStatusKey(value);
            }
        }

        public string Text
        {
            get;
            set;
        }

        /// <summary>
        /// Uses the same key and value conversion as UserStatus, through the match-type converters.
        /// </summary>
        public string MatchType
        {
            get
            {
                return ValueConverter.GetMatchTypeValue(matchType);
            }
            set
            {
                matchType = ValueConverter.GetMatchTypeKey(value);
            }
        }

        public string DestinationUrl
        {
            get;
            set;
        }

        public string MaxCpc
        {
            get;
            set;
        }

        /// <summary>
        /// Uses the same key and value conversion as UserStatus, through the campaign app-store
        /// converters.
        /// </summary>
        public string AppStore
        {
            get
            {
                return ValueConverter.GetCampaignAppStoreValue(appStore);
            }
            set
            {
                appStore = ValueConverter.GetCampaignAppStoreKey(value);
            }
        }

        public string LabelNames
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
        /// <summary>
        /// These lists sort the selected row ids by app store. Only the None and iOS lists are read
        /// in this class, and both must be non-null when IsDestinationUrlEnabledByAppStore is read.
        /// </summary>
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

        #endregion


        #region プロパティ（読取専用）

        public bool UserStatusEnabled
        {
            get
            {
                return IsItemEnabledNewEdit();
            }
        }

        /// <summary>
        /// Uses the base "New" check, while UserStatusEnabled uses the broader "NewEdit" check.
        /// </summary>
        public bool MatchTypeEnabled
        {
            get
            {
                return IsItemEnabledNew();
            }
        }

        public bool TextReadOnly
        {
            get
            {
                if (IsItemReadOnlyNew())
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// This property is private and is read only by IsDestinationUrlEnabledByAppStore.
        /// </summary>
        private bool DestinationUrlReadOnly
        {
            get
            {
                if (IsItemReadOnlyNewEdit())
                {
                    return true;
                }

                return false;
            }
        }

        public bool LandingPageURLReadOnly
        {
            get
            {
                if (IsItemReadOnlyNewEdit())
                {
                    return true;
                }

                return false;
            }
        }

        public bool LandingPageURLSmartPhoneReadOnly
        {
            get
            {
                if (IsItemReadOnlyNewEdit())
                {
                    return true;
                }

                return false;
            }
        }

        public bool TrackingURLReadOnly
        {
            get
            {
                if (IsItemReadOnlyNewEdit())
                {
                    return true;
                }

                return false;
            }
        }

        public bool CustomParametersReadOnly
        {
            get
            {
                if (IsItemReadOnlyNewEdit())
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Returns false only when the destination URL is editable and at least one selected row
        /// has no app store or iOS. For example, with an editable field and one iOS row, it returns
        /// false. With only Android rows, or with a read-only field, it returns true.
        /// </summary>
        public bool IsDestinationUrlEnabledByAppStore
        {
            get
            {
                bool retVal = true;

                if (!this.DestinationUrlReadOnly && IsEditableForIOSBySelectedRow()) 
                {
                    retVal = false;
                }

                return retVal;
            }
        }

        /// <summary>
        /// 選択行のアプリストア設定を調べ、アプリストア未設定またはiOSの行があるかを返す。
        /// </summary>
        private bool IsEditableForIOSBySelectedRow()
        {
            // Only the counts are checked, so an empty list counts the same as a row set with no
            // such app store. The Android list is never looked at.
            bool retVal = false;

            // アプリストア未設定またはiOSの行が一つでもある場合はTrue
            // それ以外はfalse
            if (RowIdOfAppStoreNone.Count > 0 ||
                RowIdOfAppStoreIOS.Count > 0)
            {
                retVal = true;
            }

            return retVal;

        }

        public bool MaxCpcReadOnly
        {
            get
            {
                if (IsItemReadOnlyNewEdit())
                {
                    return true;
                }

                return false;
            }
        }

        #endregion


        /// <summary>
        /// 初期化
        /// </summary>
        public override void Reset()
        {
            // Each value goes through its property setter, so the three coded fields store the
            // converter key for an empty string. The row-id lists are left as they are.
            this.UserStatus = string.Empty;
            this.Text = string.Empty;
            this.MatchType = string.Empty;
            this.DestinationUrl = string.Empty;
            this.MaxCpc = string.Empty;
            this.AppStore = string.Empty;
            this.LandingPageURL = string.Empty;
            this.LandingPageURLSmartPhone = string.Empty;
            this.TrackingURL = string.Empty;
            this.CustomParameters = string.Empty;
            this.LabelNames = string.Empty;
            // Puts the selection back to a new blank row, which the base enabled and read-only
            // checks use.
            this.SelectedStatus = SelectedRowStatus.NewBlank;
        }

        /// <summary>
        /// DTOから値セット
        /// </summary>
        public void CopyTo(KeywordBulkEditDTO record)
        {
            // Data flows from the record into this model, whatever the method name says. A null
            // record throws here. DTO values for the coded fields are treated as display values
            // and turned into keys by the setters. SelectedStatus and the row-id lists are not
            // changed.
            this.UserStatus = record.UserStatus;
            this.Text = record.Text;
            this.MatchType = record.MatchType;
            this.DestinationUrl = record.DestinationUrl;
            this.MaxCpc = record.MaxCpc;
            this.AppStore = record.AppStore;
            this.LandingPageURL = record.LandingPageURL;
            this.LandingPageURLSmartPhone = record.LandingPageURLSmartPhone;
            this.TrackingURL = record.TrackingURL;
            this.CustomParameters = record.CustomParameters;
            this.LabelNames = record.LabelNames;
        }
    }
}
