/*
 * Holds the thirteen values of one SponsoredSearch FeedFolder entity and exposes them by name and
 * through metadata. Three dictionary builders key those values by the EntityPropertyInfo or
 * ColumnInfo objects of the typed EntityType, while SetPropertyValue, GetPropertyValue and
 * HasProperty switch over the same thirteen case-sensitive names, so adding a property means
 * updating each of these lists as well as GetDefault and Clone. GetDefault takes starting values
 * from EntityInfo metadata, and the protected AdjustValuesForAddDefault override sets Shape,
 * Status and ErrorBit to add-time values.
 */
using System;
using System.Collections.Generic;

namespace CampaignEditor.Models.Entities {
    /// <summary>
    /// Pk returns Id while EntityId returns FeedFolderId, so DefaultEntityWriterAddResult reports
    /// its Id from one property and its EntityId from the other; changing either alias changes what
    /// writer results report.
    /// </summary>
    [Entity("SponsoredSearch", "FeedFolder")]
    public class FeedFolder : EntityBase, IEntity, IHasEntityId {
        /// <summary>
        /// Id のエイリアス。
        /// </summary>
        public long Pk => Id;
        /// <summary>
        /// ID
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// アカウントID
        /// </summary>
        public long AccountId { get; set; }
        /// <summary>
        /// フィードフォルダID
        /// </summary>
        public long FeedFolderId { get; set; }
        /// <summary>
        /// フィードフォルダ名
        /// </summary>
        public string FeedFolderName { get; set; }
        /// <summary>
        /// フィード属性ID
        /// </summary>
        public long FeedAttributeId { get; set; }
        /// <summary>
        /// フィード属性名
        /// </summary>
        public string FeedAttributeName { get; set; }
        /// <summary>
        /// プレースホルダーフィールド
        /// </summary>
        public int PlaceholderField { get; set; }
        /// <summary>
        /// 列番号
        /// </summary>
        public int? ColumnNo { get; set; }
        /// <summary>
        /// 状態
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.EntityShape Shape { get; set; }
        /// <summary>
        /// ステータス
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.EntityStatus Status { get; set; }
        /// <summary>
        /// ダウンロード日時
        /// </summary>
        public string DlDate { get; set; }
        /// <summary>
        /// 反映日時
        /// </summary>
        public string ReflectedDate { get; set; }
        /// <summary>
        /// エラービット
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.ErrorBit? ErrorBit { get; set; }

        /// <summary>
        /// FeedFolderId のエイリアス。
        /// </summary>
        public long EntityId => FeedFolderId;

        /// <summary>
        /// Exposes EntityInfo.SponsoredSearch.FeedFolder with its typed metadata class, so the
        /// dictionary builders can reach members such as EntityType.Id; inside this class the
        /// simple name EntityType in expressions resolves to this property, not to the EntityType
        /// type.
        /// </summary>
        public CampaignEditor.SponsoredSearch.FeedFolderEntityType EntityType => EntityInfo.SponsoredSearch.FeedFolder;
        /// <summary>
        /// Explicit IEntity implementation that returns the typed property value as IEntity's
        /// EntityType, so callers holding an IEntity see the base type while direct FeedFolder
        /// callers get FeedFolderEntityType.
        /// </summary>
        EntityType IEntity.EntityType => EntityType;

        /// <summary>
        /// プロパティ名、値の辞書情報を取得します。
        /// </summary>
        /// <returns>プロパティ名、値の辞書情報。</returns>
        public Dictionary<EntityPropertyInfo, object> GetPropertyValues() {
            // Builds a new dictionary of all thirteen values keyed by this type's
            // EntityPropertyInfo objects; value types are boxed, and a null ColumnNo or ErrorBit
            // is stored as a null entry rather than omitted. The collection initializer calls Add,
            // so two keys comparing equal would throw ArgumentException.
            return new Dictionary<EntityPropertyInfo, object> {
                { EntityType.Id, Id },
                { EntityType.AccountId, AccountId },
                { EntityType.FeedFolderId, FeedFolderId },
                { EntityType.FeedFolderName, FeedFolderName },
                { EntityType.FeedAttributeId, FeedAttributeId },
                { EntityType.FeedAttributeName, FeedAttributeName },
                { EntityType.PlaceholderField, PlaceholderField },
                { EntityType.ColumnNo, ColumnNo },
                { EntityType.Shape, Shape },
                { EntityType.Status, Status },
                { EntityType.DlDate, DlDate },
                { EntityType.ReflectedDate, ReflectedDate },
                { EntityType.ErrorBit, ErrorBit },
            };
        }

        /// <summary>
        /// このエンティティ自身のプロパティ名、値の辞書情報を取得します。
        /// </summary>
        /// <returns>プロパティ名、値の辞書情報。</returns>
        public Dictionary<EntityPropertyInfo, object> GetMyPropertyValues() {
            // Returns entries identical to GetPropertyValues for this class; each call builds a
            // fresh dictionary, so callers may change the result without affecting the entity or
            // later calls.
            return new Dictionary<EntityPropertyInfo, object> {
                { EntityType.Id, Id },
                { EntityType.AccountId, AccountId },
                { EntityType.FeedFolderId, FeedFolderId },
                { EntityType.FeedFolderName, FeedFolderName },
                { EntityType.FeedAttributeId, FeedAttributeId },
                { EntityType.FeedAttributeName, FeedAttributeName },
                { EntityType.PlaceholderField, PlaceholderField },
                { EntityType.ColumnNo, ColumnNo },
                { EntityType.Shape, Shape },
                { EntityType.Status, Status },
                { EntityType.DlDate, DlDate },
                { EntityType.ReflectedDate, ReflectedDate },
                { EntityType.ErrorBit, ErrorBit },
            };
        }

        /// <summary>
        /// DBカラム名、値の辞書情報を取得します。
        /// </summary>
        /// <returns>DBカラム名、値の辞書情報。</returns>
        public Dictionary<Data.ColumnInfo, object> GetColumnValues() {
            // Same values keyed by each property's Column, giving a ColumnInfo-to-value map;
            // Shape, Status and ErrorBit stay enum values here rather than being converted to
            // numbers.
            return new Dictionary<Data.ColumnInfo, object> {
                { EntityType.Id.Column, Id },
                { EntityType.AccountId.Column, AccountId },
                { EntityType.FeedFolderId.Column, FeedFolderId },
                { EntityType.FeedFolderName.Column, FeedFolderName },
                { EntityType.FeedAttributeId.Column, FeedAttributeId },
                { EntityType.FeedAttributeName.Column, FeedAttributeName },
                { EntityType.PlaceholderField.Column, PlaceholderField },
                { EntityType.ColumnNo.Column, ColumnNo },
                { EntityType.Shape.Column, Shape },
                { EntityType.Status.Column, Status },
                { EntityType.DlDate.Column, DlDate },
                { EntityType.ReflectedDate.Column, ReflectedDate },
                { EntityType.ErrorBit.Column, ErrorBit },
            };
        }

        /// <summary>
        /// プロパティ名、値の辞書情報で対象プロパティを変更します。
        /// </summary>
        /// <param name="values">プロパティ名、値の辞書情報。</param>
        public void SetPropertyValues(Dictionary<string, object> values) {
            // Applies entries in the dictionary's enumeration order through SetPropertyValue; an
            // unknown name or unconvertible value throws partway through, leaving the earlier
            // entries already set on the entity.
            foreach (var kv in values) {
                SetPropertyValue(kv.Key, kv.Value);
            }
        }

        /// <summary>
        /// プロパティ名で対象プロパティを値で変更します。
        /// </summary>
        /// <param name="propertyName">プロパティ名。</param>
        /// <param name="value">値。</param>
        public void SetPropertyValue(string propertyName, object value) {
            // Matches names case-sensitively; Convert.ChangeType turns the incoming object into
            // the property's type before unboxing, so a boxed int such as 5 becomes 5L for a long
            // property, where a direct (long) cast of a boxed int would throw
            // InvalidCastException.
            switch (propertyName) {
                case "Id":
                    // A null value throws InvalidCastException here because Convert.ChangeType
                    // cannot turn null into a value type; a string such as "42" is parsed using
                    // the current culture.
                    Id = (long)Convert.ChangeType(value, typeof(long));
                    return;
                case "AccountId":
                    AccountId = (long)Convert.ChangeType(value, typeof(long));
                    return;
                case "FeedFolderId":
                    FeedFolderId = (long)Convert.ChangeType(value, typeof(long));
                    return;
                case "FeedFolderName":
                    // For strings a null value passes through as null, and any other value becomes
                    // its text form, e.g. 12 becomes "12".
                    FeedFolderName = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "FeedAttributeId":
                    FeedAttributeId = (long)Convert.ChangeType(value, typeof(long));
                    return;
                case "FeedAttributeName":
                    FeedAttributeName = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "PlaceholderField":
                    // Converted to int, so a long outside the int range throws OverflowException
                    // instead of being truncated.
                    PlaceholderField = (int)Convert.ChangeType(value, typeof(int));
                    return;
                case "ColumnNo":
                    // Nullable column number: null clears it, otherwise the value goes through the
                    // same int conversion, e.g. 3L gives ColumnNo 3.
                    ColumnNo = value != null ? (int?)Convert.ChangeType(value, typeof(int)) : null;
                    return;
                case "Shape":
                    // Enum.ToObject accepts an enum or integral value without checking that it
                    // names a defined member, so 99 is stored as is; a null value throws
                    // ArgumentNullException and a string throws ArgumentException.
                    Shape = (CampaignEditor.Code.SponsoredSearch.Common.EntityShape)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.EntityShape), value);
                    return;
                case "Status":
                    // Same conversion as Shape, so Status also accepts an undefined number and
                    // rejects null.
                    Status = (CampaignEditor.Code.SponsoredSearch.Common.EntityStatus)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.EntityStatus), value);
                    return;
                case "DlDate":
                    // Dates are kept as strings, so a DateTime argument becomes its text in the
                    // current culture rather than a fixed format.
                    DlDate = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "ReflectedDate":
                    ReflectedDate = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "ErrorBit":
                    // Unlike Shape and Status, ErrorBit is nullable, so null is tested first and
                    // stored as null instead of reaching Enum.ToObject.
                    ErrorBit = value != null ? ((CampaignEditor.Code.SponsoredSearch.Common.ErrorBit?)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.ErrorBit), value)) : null;
                    return;
            }
            // Reached only when no case matched, since every case returns; "Pk" or "EntityId", for
            // example, are rejected even though the class exposes them as read-only aliases.
            throw new ArgumentException(propertyName + "は設定できません。");
        }
        
        /// <summary>
        /// プロパティ名からプロパティの値を取得します。
        /// </summary>
        /// <param name="propertyName">プロパティ名。</param>
        /// <returns>値。</returns>
        public object GetPropertyValue(string propertyName) {
            // Returns the current value boxed as object, giving null when ColumnNo, ErrorBit or a
            // string property holds null; enum properties come back as enum values.
            switch (propertyName) {
                case "Id":
                    return Id;
                case "AccountId":
                    return AccountId;
                case "FeedFolderId":
                    return FeedFolderId;
                case "FeedFolderName":
                    return FeedFolderName;
                case "FeedAttributeId":
                    return FeedAttributeId;
                case "FeedAttributeName":
                    return FeedAttributeName;
                case "PlaceholderField":
                    return PlaceholderField;
                case "ColumnNo":
                    return ColumnNo;
                case "Shape":
                    return Shape;
                case "Status":
                    return Status;
                case "DlDate":
                    return DlDate;
                case "ReflectedDate":
                    return ReflectedDate;
                case "ErrorBit":
                    return ErrorBit;
                default:
                    // Unknown names, including a differently cased "id", throw ArgumentException
                    // carrying only the name, unlike the setter's message.
                    throw new ArgumentException(propertyName);
            }
        }

        /// <summary>
        /// プロパティを保持しているか判定します。
        /// </summary>
        /// <param name="propertyName">プロパティ名。</param>
        /// <returns>対象のプロパティを保持している場合はtrue。そうでない場合はfalse。</returns>
        public bool HasProperty(string propertyName) {
            // Recognises exactly the thirteen names accepted by SetPropertyValue and
            // GetPropertyValue, so true means both calls will find the property; a null or unknown
            // name falls to default and returns false without throwing.
            switch (propertyName) {
                case "Id":
                case "AccountId":
                case "FeedFolderId":
                case "FeedFolderName":
                case "FeedAttributeId":
                case "FeedAttributeName":
                case "PlaceholderField":
                case "ColumnNo":
                case "Shape":
                case "Status":
                case "DlDate":
                case "ReflectedDate":
                case "ErrorBit":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// デフォルト値を持つ新しいインスタンスを生成して返します。
        /// </summary>
        /// <returns>新しいエンティティ。</returns>
        public static FeedFolder GetDefault() {
            // Fills every property from the InitialValue of its EntityInfo metadata entry without
            // applying the add-time adjustment, so Shape, Status and ErrorBit here are the
            // metadata defaults.
            return new FeedFolder {
                Id = EntityInfo.SponsoredSearch.FeedFolder.Id.InitialValue,
                AccountId = EntityInfo.SponsoredSearch.FeedFolder.AccountId.InitialValue,
                FeedFolderId = EntityInfo.SponsoredSearch.FeedFolder.FeedFolderId.InitialValue,
                FeedFolderName = EntityInfo.SponsoredSearch.FeedFolder.FeedFolderName.InitialValue,
                FeedAttributeId = EntityInfo.SponsoredSearch.FeedFolder.FeedAttributeId.InitialValue,
                FeedAttributeName = EntityInfo.SponsoredSearch.FeedFolder.FeedAttributeName.InitialValue,
                PlaceholderField = EntityInfo.SponsoredSearch.FeedFolder.PlaceholderField.InitialValue,
                ColumnNo = EntityInfo.SponsoredSearch.FeedFolder.ColumnNo.InitialValue,
                Shape = EntityInfo.SponsoredSearch.FeedFolder.Shape.InitialValue,
                Status = EntityInfo.SponsoredSearch.FeedFolder.Status.InitialValue,
                DlDate = EntityInfo.SponsoredSearch.FeedFolder.DlDate.InitialValue,
                ReflectedDate = EntityInfo.SponsoredSearch.FeedFolder.ReflectedDate.InitialValue,
                ErrorBit = EntityInfo.SponsoredSearch.FeedFolder.ErrorBit.InitialValue,
            };
        }

        /// <summary>
        /// 複製を生成して返します。
        /// </summary>
        /// <returns>複製エンティティ。</returns>
        public IEntity Clone() {
            // Copies the thirteen properties into a new FeedFolder; each is a value type, a
            // nullable value type or an immutable string, so the copy shares no mutable state with
            // the original's properties.
            return new FeedFolder {
                Id = this.Id,
                AccountId = this.AccountId,
                FeedFolderId = this.FeedFolderId,
                FeedFolderName = this.FeedFolderName,
                FeedAttributeId = this.FeedAttributeId,
                FeedAttributeName = this.FeedAttributeName,
                PlaceholderField = this.PlaceholderField,
                ColumnNo = this.ColumnNo,
                Shape = this.Shape,
                Status = this.Status,
                DlDate = this.DlDate,
                ReflectedDate = this.ReflectedDate,
                ErrorBit = this.ErrorBit,
            };
        }

        /// <summary>
        /// 原則として新規登録時のデフォルト設定値でエンティティを初期化します。
        /// このクラスの初期化ルールを変更したい場合、部分クラスにて本メソッドをオーバーライドして初期化値を補正してください。
        /// </summary>
        protected override void AdjustValuesForAddDefault() {
            // For additions Shape becomes Add, Status PreUpload and ErrorBit None, overwriting
            // whatever the entity held; the other ten properties are left untouched.
            this.Shape = CampaignEditor.Code.SponsoredSearch.Common.EntityShape.Add;
            this.Status = CampaignEditor.Code.SponsoredSearch.Common.EntityStatus.PreUpload;
            this.ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.None;
        }

        /// <summary>
        /// 原則として更新時のデフォルト設定値でエンティティを初期化します。
        /// このクラスの初期化ルールを変更したい場合、部分クラスにて本メソッドをオーバーライドして初期化値を補正してください。
        /// </summary>
        protected override void AdjustValuesForUpdateDefault() {
        }
    }
}
