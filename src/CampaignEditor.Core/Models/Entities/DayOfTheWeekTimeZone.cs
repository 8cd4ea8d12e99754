/*
 * Stores one row of day-of-week and start/end time settings for a campaign target as 29 flat
 * properties, and lets other code read and write them without knowing the class. Values can be
 * reached through metadata keys from EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone or through
 * property-name strings. The three Get...Values methods build fresh dictionaries keyed by property
 * or column metadata. SetPropertyValues passes each name/value pair to SetPropertyValue, which
 * converts loosely typed input to each property's type, and GetPropertyValue and HasProperty
 * recognise the same names. GetDefault seeds a new instance from the metadata's initial values,
 * and Clone copies every property; because each one is a value type or a string, the copy shares
 * no mutable state with its source.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using System;
using System.Collections.Generic;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.Code;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// Property metadata comes from EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone through
    /// EntityType, and the dictionaries, GetDefault and the interface EntityType all read that one
    /// object; adding or renaming a property means editing each name list in this class by hand,
    /// since nothing links them.
    /// </summary>
    [Entity("SponsoredSearch", "DayOfTheWeekTimeZone")]
    public class DayOfTheWeekTimeZone : EntityBase, IEntity, IHasEntityId
    {
        /// <summary>
        /// プライマリーキーに対応するプロパティの値を取得する
        /// </summary>
        public long Pk => Id;

        // プロパティ
        public long Id { get; set; }
        /// <summary>
        /// Id, AccountId and CampaignId are non-nullable longs, so SetPropertyValue rejects null
        /// for them: Convert.ChangeType throws InvalidCastException when asked to turn null into a
        /// value type.
        /// </summary>
        public long AccountId { get; set; }
        public long CampaignId { get; set; }
        /// <summary>
        /// CampaignName, like the other string properties, accepts null through SetPropertyValue,
        /// because Convert.ChangeType returns null for a null value with a reference-type target;
        /// any other IConvertible input becomes its string form, so 5 becomes "5".
        /// </summary>
        public string CampaignName { get; set; }
        /// <summary>
        /// TargetType is the only non-nullable enum property, and SetPropertyValue passes its value
        /// straight to Enum.ToObject with no null check, so null throws ArgumentNullException
        /// instead of clearing it.
        /// </summary>
        public TargetType TargetType { get; set; }
        /// <summary>
        /// TargetId is what EntityId returns, whereas Pk returns Id, so code using IHasEntityId and
        /// code using the primary key see different numbers for the same row.
        /// </summary>
        public long TargetId { get; set; }
        /// <summary>
        /// Fully qualified because both System and CampaignEditor.Code.SponsoredSearch are
        /// imported, and a bare DayOfWeek would be ambiguous between the two enums.
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.DayOfWeek? DayOfWeek { get; set; }
        /// <summary>
        /// StartTime, StartHour and StartMinute are stored independently; nothing in this class
        /// derives one from the others or checks that they agree, so setting StartHour leaves
        /// StartTime unchanged.
        /// </summary>
        public string StartTime { get; set; }
        public string StartHour { get; set; }
        /// <summary>
        /// StartMinute is an enum, not a number; SetPropertyValue builds it with Enum.ToObject,
        /// which accepts any integral value, so 7 yields a MinuteOfHour holding 7 even if no member
        /// has that value.
        /// </summary>
        public MinuteOfHour? StartMinute { get; set; }
        /// <summary>
        /// EndTime, EndHour and EndMinute follow the same rules as their Start counterparts, and no
        /// code here checks that the end comes after the start.
        /// </summary>
        public string EndTime { get; set; }
        public string EndHour { get; set; }
        public MinuteOfHour? EndMinute { get; set; }
        /// <summary>
        /// Excluded becomes null when SetPropertyValue gets null; a string such as a member name is
        /// rejected, because Enum.ToObject only takes integral or enum values and throws
        /// ArgumentException otherwise.
        /// </summary>
        public ExcludedType? Excluded { get; set; }
        public string ProvinceCode { get; set; }
        public NetworkCoverageType? NetworkCoverageType { get; set; }
        public string PlatformName { get; set; }
        /// <summary>
        /// Decimal keeps values such as 1.15 exact; SetPropertyValue converts doubles or numeric
        /// strings with Convert.ChangeType, which parses strings using the current culture.
        /// </summary>
        public decimal? BidMultiplier { get; set; }
        /// <summary>
        /// DlDate and ReflectedDate are plain strings that are never parsed or validated here, so
        /// their format is whatever the caller supplies.
        /// </summary>
        public string DlDate { get; set; }
        public EntityShape? Shape { get; set; }
        public EntityStatus? Status { get; set; }
        public string ReflectedDate { get; set; }
        /// <summary>
        /// DeleteFlag holds a boolean as an int: AdjustValuesForAddDefault stores
        /// Convert.ToInt32(false), which is 0.
        /// </summary>
        public int? DeleteFlag { get; set; }
        /// <summary>
        /// ErrorColumnInfo is reset to 0 by AdjustValuesForAddDefault, in the same step that sets
        /// ErrorBit to None.
        /// </summary>
        public int? ErrorColumnInfo { get; set; }
        public TargetingStatus? TargetingStatus { get; set; }
        /// <summary>
        /// MutateFlg, like DeleteFlag and ErrorColumnInfo, is an int? converted with
        /// Convert.ChangeType, so a string "1" and a long 1 both become 1, while a value outside
        /// int range throws OverflowException.
        /// </summary>
        public int? MutateFlg { get; set; }
        /// <summary>
        /// ResponseTargetId is a string kept separate from the long TargetId; nothing here copies
        /// one into the other.
        /// </summary>
        public string ResponseTargetId { get; set; }
        public ErrorBit? ErrorBit { get; set; }
        /// <summary>
        /// CampaignTrackId is the only nullable long, so unlike Id, AccountId, CampaignId and
        /// TargetId it can be cleared by passing null.
        /// </summary>
        public long? CampaignTrackId { get; set; }

        /// <summary>
        /// このエンティティに対応したエンティティＩＤをもつプロパティの値を返す
        /// </summary>
        public long EntityId => TargetId;

        /// <summary>
        /// このエンティティのタイプ
        /// </summary>
        public DayOfTheWeekTimeZoneEntityType EntityType => EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone;
        /// <summary>
        /// Explicit interface implementation: callers holding an IEntity get the same metadata
        /// object as the typed EntityType property, while callers of the class itself get the more
        /// specific DayOfTheWeekTimeZoneEntityType with its per-property members such as Id and
        /// StartHour.
        /// </summary>
        EntityType IEntity.EntityType => this.EntityType;

        /// <summary>
        /// プロパティ値の一覧を取得する
        /// </summary>
        public Dictionary<EntityPropertyInfo, object> GetPropertyValues() =>
            new Dictionary<EntityPropertyInfo, object>
            {
                { EntityType.Id, Id },
                { EntityType.AccountId, AccountId },
                { EntityType.CampaignId, CampaignId },
                { EntityType.CampaignName, CampaignName },
                { EntityType.TargetType, TargetType },
                { EntityType.TargetId, TargetId },
                { EntityType.DayOfWeek, DayOfWeek },
                { EntityType.StartTime, StartTime },
                { EntityType.StartHour, StartHour },
                { EntityType.StartMinute, StartMinute },
                { EntityType.EndTime, EndTime },
                { EntityType.EndHour, EndHour },
                { EntityType.EndMinute, EndMinute },
                { EntityType.Excluded, Excluded },
                { EntityType.ProvinceCode, ProvinceCode },
                { EntityType.NetworkCoverageType, NetworkCoverageType },
                { EntityType.PlatformName, PlatformName },
                { EntityType.BidMultiplier, BidMultiplier },
                { EntityType.DlDate, DlDate },
                { EntityType.Shape, Shape },
                { EntityType.Status, Status },
                { EntityType.ReflectedDate, ReflectedDate },
                { EntityType.DeleteFlag, DeleteFlag },
                { EntityType.ErrorColumnInfo, ErrorColumnInfo },
                { EntityType.TargetingStatus, TargetingStatus },
                { EntityType.MutateFlg, MutateFlg },
                { EntityType.ResponseTargetId, ResponseTargetId },
                { EntityType.ErrorBit, ErrorBit },
                { EntityType.CampaignTrackId, CampaignTrackId },
            };

        /// <summary>
        /// APIで取得可能なプロパティ値の一覧を取得する
        /// </summary>
        public Dictionary<EntityPropertyInfo, object> GetMyPropertyValues() =>
            new Dictionary<EntityPropertyInfo, object>
            {
                { EntityType.Id, Id },
                { EntityType.AccountId, AccountId },
                { EntityType.CampaignId, CampaignId },
                { EntityType.CampaignName, CampaignName },
                { EntityType.TargetType, TargetType },
                { EntityType.TargetId, TargetId },
                { EntityType.DayOfWeek, DayOfWeek },
                { EntityType.StartTime, StartTime },
                { EntityType.StartHour, StartHour },
                { EntityType.StartMinute, StartMinute },
                { EntityType.EndTime, EndTime },
                { EntityType.EndHour, EndHour },
                { EntityType.EndMinute, EndMinute },
                { EntityType.Excluded, Excluded },
                { EntityType.ProvinceCode, ProvinceCode },
                { EntityType.NetworkCoverageType, NetworkCoverageType },
                { EntityType.PlatformName, PlatformName },
                { EntityType.BidMultiplier, BidMultiplier },
                { EntityType.DlDate, DlDate },
                { EntityType.Shape, Shape },
                { EntityType.Status, Status },
                { EntityType.ReflectedDate, ReflectedDate },
                { EntityType.DeleteFlag, DeleteFlag },
                { EntityType.ErrorColumnInfo, ErrorColumnInfo },
                { EntityType.TargetingStatus, TargetingStatus },
                { EntityType.MutateFlg, MutateFlg },
                { EntityType.ResponseTargetId, ResponseTargetId },
                { EntityType.ErrorBit, ErrorBit },
                { EntityType.CampaignTrackId, CampaignTrackId },
            };

        /// <summary>
        /// 列情報とプロパティ値の一覧を取得する
        /// </summary>
        public Dictionary<ColumnInfo, object> GetColumnValues() =>
            new Dictionary<ColumnInfo, object>
            {
                { EntityType.Id.Column, Id },
                { EntityType.AccountId.Column, AccountId },
                { EntityType.CampaignId.Column, CampaignId },
                { EntityType.CampaignName.Column, CampaignName },
                { EntityType.TargetType.Column, TargetType },
                { EntityType.TargetId.Column, TargetId },
                { EntityType.DayOfWeek.Column, DayOfWeek },
                { EntityType.StartTime.Column, StartTime },
                { EntityType.StartHour.Column, StartHour },
                { EntityType.StartMinute.Column, StartMinute },
                { EntityType.EndTime.Column, EndTime },
                { EntityType.EndHour.Column, EndHour },
                { EntityType.EndMinute.Column, EndMinute },
                { EntityType.Excluded.Column, Excluded },
                { EntityType.ProvinceCode.Column, ProvinceCode },
                { EntityType.NetworkCoverageType.Column, NetworkCoverageType },
                { EntityType.PlatformName.Column, PlatformName },
                { EntityType.BidMultiplier.Column, BidMultiplier },
                { EntityType.DlDate.Column, DlDate },
                { EntityType.Shape.Column, Shape },
                { EntityType.Status.Column, Status },
                { EntityType.ReflectedDate.Column, ReflectedDate },
                { EntityType.DeleteFlag.Column, DeleteFlag },
                { EntityType.ErrorColumnInfo.Column, ErrorColumnInfo },
                { EntityType.TargetingStatus.Column, TargetingStatus },
                { EntityType.MutateFlg.Column, MutateFlg },
                { EntityType.ResponseTargetId.Column, ResponseTargetId },
                { EntityType.ErrorBit.Column, ErrorBit },
                { EntityType.CampaignTrackId.Column, CampaignTrackId },
            };

        /// <summary>
        /// 指定したプロパティ値を一括設定する
        /// </summary>
        public void SetPropertyValues(Dictionary<string, object> values)
        {
            // Pairs are applied in the dictionary's enumeration order and each one is written at
            // once, so an unknown name or a bad value throws partway through and leaves earlier
            // properties already changed; a null dictionary throws before anything is set.
            foreach (var pair in values)
            {
                // Each key must match a case in SetPropertyValue exactly, including letter case:
                // "StartHour" works but "startHour" throws.
                SetPropertyValue(pair.Key, pair.Value);
            }
        }

        /// <summary>
        /// 指定したプロパティ値を設定する
        /// </summary>
        public void SetPropertyValue(string propertyName, object value)
        {
            // Names are matched by an ordinal, case-sensitive string switch, and a null
            // propertyName matches no case and reaches the default branch.
            switch (propertyName)
            {
                // Convert.ChangeType accepts any IConvertible source, so an int 3, a string "3" or
                // a decimal 3m all become 3L, and a double 2.5 becomes 2 because Convert rounds
                // halves to the even neighbour; null or a non-convertible object throws
                // InvalidCastException.
                case "Id": Id = (long)Convert.ChangeType(value, typeof(long)); break;
                case "AccountId": AccountId = (long)Convert.ChangeType(value, typeof(long)); break;
                case "CampaignId": CampaignId = (long)Convert.ChangeType(value, typeof(long)); break;
                case "CampaignName": CampaignName = (string)Convert.ChangeType(value, typeof(string)); break;
                // Enum.ToObject does not check that the number matches a defined TargetType
                // member, so out-of-range integers are stored as they are.
                case "TargetType": TargetType = (TargetType)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.TargetType), value); break;
                case "TargetId": TargetId = (long)Convert.ChangeType(value, typeof(long)); break;
                // Nullable enum cases test for null first because Enum.ToObject throws on a null
                // value; the same pattern repeats for every nullable enum below.
                case "DayOfWeek": DayOfWeek = value == null ? (System.Nullable<CampaignEditor.Code.SponsoredSearch.DayOfWeek>)null : (CampaignEditor.Code.SponsoredSearch.DayOfWeek)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.DayOfWeek), value); break;
                case "StartTime": StartTime = (string)Convert.ChangeType(value, typeof(string)); break;
                case "StartHour": StartHour = (string)Convert.ChangeType(value, typeof(string)); break;
                case "StartMinute": StartMinute = value == null ? (System.Nullable<MinuteOfHour>)null : (MinuteOfHour)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.MinuteOfHour), value); break;
                case "EndTime": EndTime = (string)Convert.ChangeType(value, typeof(string)); break;
                case "EndHour": EndHour = (string)Convert.ChangeType(value, typeof(string)); break;
                case "EndMinute": EndMinute = value == null ? (System.Nullable<MinuteOfHour>)null : (MinuteOfHour)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.MinuteOfHour), value); break;
                case "Excluded": Excluded = value == null ? (System.Nullable<ExcludedType>)null : (ExcludedType)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.ExcludedType), value); break;
                case "ProvinceCode": ProvinceCode = (string)Convert.ChangeType(value, typeof(string)); break;
                case "NetworkCoverageType": NetworkCoverageType = value == null ? (System.Nullable<NetworkCoverageType>)null : (NetworkCoverageType)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.NetworkCoverageType), value); break;
                case "PlatformName": PlatformName = (string)Convert.ChangeType(value, typeof(string)); break;
                // The decimal case uses the same null-first pattern; Convert.ChangeType turns a
                // double 1.2 into 1.2m, and a string "1.2" into 1.2m when the current culture uses
                // a period as decimal separator.
                case "BidMultiplier": BidMultiplier = value == null ? (decimal?)null : (decimal)Convert.ChangeType(value, typeof(decimal)); break;
                case "DlDate": DlDate = (string)Convert.ChangeType(value, typeof(string)); break;
                case "Shape": Shape = value == null ? (System.Nullable<EntityShape>)null : (EntityShape)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.EntityShape), value); break;
                case "Status": Status = value == null ? (System.Nullable<EntityStatus>)null : (EntityStatus)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.EntityStatus), value); break;
                case "ReflectedDate": ReflectedDate = (string)Convert.ChangeType(value, typeof(string)); break;
                // Non-integral numbers are rounded by Convert, so a double 1.5 becomes 2 and 2.5
                // also becomes 2.
                case "DeleteFlag": DeleteFlag = value == null ? (System.Nullable<int>)null : (int)Convert.ChangeType(value, typeof(int)); break;
                case "ErrorColumnInfo": ErrorColumnInfo = value == null ? (System.Nullable<int>)null : (int)Convert.ChangeType(value, typeof(int)); break;
                // Same null-first conversion as the other nullable enums; the doubled cast on null
                // still yields an empty TargetingStatus?.
                case "TargetingStatus": TargetingStatus = value == null ? ((System.Nullable<TargetingStatus>)(System.Nullable<TargetingStatus>)null) : (TargetingStatus)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.TargetingStatus), value); break;
                case "MutateFlg": MutateFlg = value == null ? (System.Nullable<int>)null : (int)Convert.ChangeType(value, typeof(int)); break;
                case "ResponseTargetId": ResponseTargetId = (string)Convert.ChangeType(value, typeof(string)); break;
                case "ErrorBit": ErrorBit = value == null ? ((System.Nullable<ErrorBit>)(System.Nullable<ErrorBit>)null) : (ErrorBit)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.ErrorBit), value); break;
                case "CampaignTrackId": CampaignTrackId = value == null ? (System.Nullable<long>)null : (long)Convert.ChangeType(value, typeof(long)); break;
                // Unknown names throw ArgumentException whose message is the name followed by a
                // Japanese note that it cannot be set; nothing is silently ignored, so HasProperty
                // is the way to test a name first.
                default: throw new ArgumentException(propertyName + "は設定できません。");
            }
        }

        /// <summary>
        /// 指定したプロパティ値を取得する
        /// </summary>
        public object GetPropertyValue(string propertyName)
        {
            // Returns the property boxed as object: a nullable property with a value comes back as
            // its underlying type, so StartMinute gives a boxed MinuteOfHour, and one without a
            // value comes back as null.
            switch (propertyName)
            {
                case "Id": return Id;
                case "AccountId": return AccountId;
                case "CampaignId": return CampaignId;
                case "CampaignName": return CampaignName;
                case "TargetType": return TargetType;
                case "TargetId": return TargetId;
                case "DayOfWeek": return DayOfWeek;
                case "StartTime": return StartTime;
                case "StartHour": return StartHour;
                case "StartMinute": return StartMinute;
                case "EndTime": return EndTime;
                case "EndHour": return EndHour;
                case "EndMinute": return EndMinute;
                case "Excluded": return Excluded;
                case "ProvinceCode": return ProvinceCode;
                case "NetworkCoverageType": return NetworkCoverageType;
                case "PlatformName": return PlatformName;
                case "BidMultiplier": return BidMultiplier;
                case "DlDate": return DlDate;
                case "Shape": return Shape;
                case "Status": return Status;
                case "ReflectedDate": return ReflectedDate;
                case "DeleteFlag": return DeleteFlag;
                case "ErrorColumnInfo": return ErrorColumnInfo;
                case "TargetingStatus": return TargetingStatus;
                case "MutateFlg": return MutateFlg;
                case "ResponseTargetId": return ResponseTargetId;
                case "ErrorBit": return ErrorBit;
                case "CampaignTrackId": return CampaignTrackId;
                // Unlike SetPropertyValue, the exception message here is only the name itself.
                default: throw new ArgumentException(propertyName);
            }
        }

        /// <summary>
        /// エンティティタイプの中に指定したプロパティ存在するか
        /// </summary>
        public bool HasProperty(string propertyName)
        {
            // Recognises exactly the names handled by SetPropertyValue and GetPropertyValue, with
            // the same case-sensitive matching, but returns false for null or unknown names
            // instead of throwing.
            switch (propertyName)
            {
                case "Id":
                case "AccountId":
                case "CampaignId":
                case "CampaignName":
                case "TargetType":
                case "TargetId":
                case "DayOfWeek":
                case "StartTime":
                case "StartHour":
                case "StartMinute":
                case "EndTime":
                case "EndHour":
                case "EndMinute":
                case "Excluded":
                case "ProvinceCode":
                case "NetworkCoverageType":
                case "PlatformName":
                case "BidMultiplier":
                case "DlDate":
                case "Shape":
                case "Status":
                case "ReflectedDate":
                case "DeleteFlag":
                case "ErrorColumnInfo":
                case "TargetingStatus":
                case "MutateFlg":
                case "ResponseTargetId":
                case "ErrorBit":
                case "CampaignTrackId":
                    // All these labels fall through to this one return, so a name added to the
                    // setter and getter also needs a label here, or HasProperty will report false
                    // for it.
                    return true;
                default: return false;
            }
        }

        /// <summary>
        /// このエンティティの初期値を生成する
        /// </summary>
        public static DayOfTheWeekTimeZone GetDefault() =>
            new DayOfTheWeekTimeZone
            {
                Id = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.Id.InitialValue,
                AccountId = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.AccountId.InitialValue,
                CampaignId = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.CampaignId.InitialValue,
                CampaignName = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.CampaignName.InitialValue,
                TargetType = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.TargetType.InitialValue,
                TargetId = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.TargetId.InitialValue,
                DayOfWeek = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.DayOfWeek.InitialValue,
                StartTime = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.StartTime.InitialValue,
                StartHour = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.StartHour.InitialValue,
                StartMinute = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.StartMinute.InitialValue,
                EndTime = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.EndTime.InitialValue,
                EndHour = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.EndHour.InitialValue,
                EndMinute = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.EndMinute.InitialValue,
                Excluded = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.Excluded.InitialValue,
                ProvinceCode = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.ProvinceCode.InitialValue,
                NetworkCoverageType = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.NetworkCoverageType.InitialValue,
                PlatformName = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.PlatformName.InitialValue,
                BidMultiplier = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.BidMultiplier.InitialValue,
                DlDate = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.DlDate.InitialValue,
                Shape = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.Shape.InitialValue,
                Status = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.Status.InitialValue,
                ReflectedDate = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.ReflectedDate.InitialValue,
                DeleteFlag = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.DeleteFlag.InitialValue,
                ErrorColumnInfo = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.ErrorColumnInfo.InitialValue,
                TargetingStatus = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.TargetingStatus.InitialValue,
                MutateFlg = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.MutateFlg.InitialValue,
                ResponseTargetId = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.ResponseTargetId.InitialValue,
                ErrorBit = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.ErrorBit.InitialValue,
                CampaignTrackId = EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone.CampaignTrackId.InitialValue,
            };

        /// <summary>
        /// クローンを生成する
        /// </summary>
        public IEntity Clone() =>
            new DayOfTheWeekTimeZone
            {
                Id = Id,
                AccountId = AccountId,
                CampaignId = CampaignId,
                CampaignName = CampaignName,
                TargetType = TargetType,
                TargetId = TargetId,
                DayOfWeek = DayOfWeek,
                StartTime = StartTime,
                StartHour = StartHour,
                StartMinute = StartMinute,
                EndTime = EndTime,
                EndHour = EndHour,
                EndMinute = EndMinute,
                Excluded = Excluded,
                ProvinceCode = ProvinceCode,
                NetworkCoverageType = NetworkCoverageType,
                PlatformName = PlatformName,
                BidMultiplier = BidMultiplier,
                DlDate = DlDate,
                Shape = Shape,
                Status = Status,
                ReflectedDate = ReflectedDate,
                DeleteFlag = DeleteFlag,
                ErrorColumnInfo = ErrorColumnInfo,
                TargetingStatus = TargetingStatus,
                MutateFlg = MutateFlg,
                ResponseTargetId = ResponseTargetId,
                ErrorBit = ErrorBit,
                CampaignTrackId = CampaignTrackId,
            };

        /// <summary>
        /// 追加時の内部デフォルト値を設定する
        /// </summary>
        protected override void AdjustValuesForAddDefault()
        {
            // Overrides the base add hook, overwriting these five fields whatever their current
            // values and leaving every other property, including Id and the time fields, as the
            // caller set them.
            Shape = EntityShape.Add;
            // Shape Add and Status PreUpload are set together here, while the update hook below
            // sets nothing, so an updated row keeps its existing Shape and Status.
            Status = EntityStatus.PreUpload;
            // Convert.ToInt32(false) is 0, so the int flag starts at 0 for an added row.
            DeleteFlag = Convert.ToInt32(false);
            ErrorColumnInfo = 0;
            // Together with ErrorColumnInfo set to 0 above, this starts an added row with ErrorBit
            // None, whatever error values it held before.
            ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.None;
        }

        /// <summary>
        /// 変更時の内部デフォルト値を設定する
        /// </summary>
        protected override void AdjustValuesForUpdateDefault()
        {
        }
    }
}
