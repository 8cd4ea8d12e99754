/*
 * Identifies one component by its kind, by account, campaign, ad group and feed folder ids, and by
 * their names. The campaign, ad group and feed folder ids are nullable, so any of them can be
 * absent. Private fields are XmlIgnore and exposed through public properties, so the XML form uses
 * the properties; ToString lists every field, and cloning through ICloneable copies each field
 * into a new instance.
 */
using System;
using System.Xml.Serialization;

namespace CampaignEditor.DBAccess.DTO {

    /// <summary>
    /// コンポーネントを簡易的に表すDTOクラス
    /// </summary>
    [Serializable]
    public class SimpleComponentDTO : ICloneable {
        /// <summary> コンポーネントの種類 </summary>
        [XmlIgnore]
        private ComponentType _Type;
        /// <summary> アカウントID </summary>
        [XmlIgnore]
        private long _AccountID;
        /// <summary> キャンペーンID </summary>
        [XmlIgnore]
        private long? _CampaignID;
        /// <summary> 広告グループID </summary>
        [XmlIgnore]
        private long? _AdGroupID;
        /// <summary> アカウント名 </summary>
        [XmlIgnore]
        private string _AccountName;
        /// <summary> キャンペーン名 </summary>
        [XmlIgnore]
        private string _CampaignName;
        /// <summary> 広告グループ名 </summary>
        [XmlIgnore]
        private string _AdGroupName;
        /// <summary>
        /// Holds the feed folder id and name; the seven-argument constructor sets both to null.
        /// </summary>
        [XmlIgnore]
        private long? _FeedFolderID;
        [XmlIgnore]
        private string _FeedFolderName;

        /// <summary> コンポーネントの種類 プロパティ </summary>
        public ComponentType Type {
            get {
                return _Type;
            }
            set {
                _Type = value;
            }
        }

        /// <summary> アカウントID </summary>
        public long AccountID {
            get {
                return _AccountID;
            }
            set {
                _AccountID = value;
            }
        }

        /// <summary> キャンペーンID </summary>
        public long? CampaignID {
            get {
                return _CampaignID;
            }
            set {
                _CampaignID = value;
            }
        }

        /// <summary> 広告グループID </summary>
        public long? AdGroupID {
            get {
                return _AdGroupID;
            }
            set {
                _AdGroupID = value;
            }
        }

        /// <summary> アカウント名 </summary>
        public string AccountName {
            get {
                return _AccountName;
            }
            set {
                _AccountName = value;
            }
        }

        /// <summary> キャンペーン名 </summary>
        public string CampaignName {
            get {
                return _CampaignName;
            }
            set {
                _CampaignName = value;
            }
        }

        /// <summary> 広告グループ名 </summary>
        public string AdGroupName {
            get {
                return _AdGroupName;
            }
            set {
                _AdGroupName = value;
            }
        }

        /// <summary> フィードフォルダID </summary>
        public long? FeedFolderID {
            get {
                return _FeedFolderID;
            }

            set {
                _FeedFolderID = value;
            }
        }

        /// <summary> フィードフォルダ名 </summary>
        public string FeedFolderName {
            get {
                return _FeedFolderName;
            }
            set {
                _FeedFolderName = value;
            }
        }

        /// <summary> コンストラクタ </summary>
        public SimpleComponentDTO() {
        }

        /// <summary> コンストラクタ </summary>
        public SimpleComponentDTO(ComponentType type, long accountID, string accountName, long? campaignID, string campaignName, long? adGroupID, string adGroupName) {
            // This seven-argument form sets the feed folder fields to null, matching the
            // nine-argument form called with null for both.
            _Type = type;
            _AccountID = accountID;
            _AccountName = accountName;
            _CampaignID = campaignID;
            _CampaignName = campaignName;
            _AdGroupID = adGroupID;
            _AdGroupName = adGroupName;
            _FeedFolderID = null;
            _FeedFolderName = null;
        }
        /// <summary> コンストラクタ </summary>
        public SimpleComponentDTO(ComponentType type, long accountID, string accountName, long? campaignID, string campaignName, long? adGroupID, string adGroupName, long? feedFolderID, string feedFolderName) {
            // Also takes the feed folder id and name; Clone uses this form so that no field is
            // lost.
            _Type = type;
            _AccountID = accountID;
            _AccountName = accountName;
            _CampaignID = campaignID;
            _CampaignName = campaignName;
            _AdGroupID = adGroupID;
            _AdGroupName = adGroupName;
            _FeedFolderID = feedFolderID;
            _FeedFolderName = feedFolderName;
        }
        #region override Object
        /// <summary>
        /// String concatenation turns a null id or name into empty text, so a component with no
        /// campaign shows " / CampaignID: / CampaignName:" with nothing after either colon.
        /// </summary>
        public override String ToString() {
            return "ComponentType:" + _Type +
                  " / AccountID:" + _AccountID + " / AccountName:" + _AccountName +
                  " / CampaignID:" + _CampaignID + " / CampaignName:" + _CampaignName +
                  " / AdGroupID:" + _AdGroupID + " / AdGroupName:" + _AdGroupName +
                  " / FeedFolderID:" + _FeedFolderID + " / FeedFolderName:" + _FeedFolderName;
        }
        #endregion

        #region interface ICloneable
        /// <summary>
        /// As an explicit interface member it is reached only through an ICloneable reference and
        /// returns object, so callers cast. All fields are enums, longs, nullable longs or strings,
        /// so the copy shares no mutable state with the source.
        /// </summary>
        Object ICloneable.Clone() {
            return new SimpleComponentDTO(this._Type, this._AccountID, this._AccountName, this._CampaignID, this._CampaignName, this._AdGroupID, this._AdGroupName, this._FeedFolderID, this._FeedFolderName);
        }
        #endregion
    }
}
