/*
 * Holds one geo-targeting row of a sponsored-search campaign as plain properties and offers
 * several uniform ways to read and write them. Name-keyed access goes through SetPropertyValue,
 * GetPropertyValue and HasProperty, which all switch on the same 27 property names. The three
 * dictionary exports build their keys from the shared metadata object returned by EntityType, so
 * property metadata and column metadata stay tied to one source. GetDefault fills a new instance
 * from that metadata's initial values, Clone copies an existing one, and the Add override stamps
 * upload-state fields on a new row. Adding a property means updating every switch, dictionary,
 * GetDefault and Clone together, or the access paths will disagree.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using CampaignEditor.Models.Entities;
using CampaignEditor.SponsoredSearch;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// :title:create_geo_target
    /// :entityId:GeoTarget
    /// 地域IDターゲット
    /// </summary>
    [Entity("SponsoredSearch", "GeoTarget")]
    public class GeoTarget : EntityBase, IEntity, IHasEntityId
    {
        /// <summary>
        /// IdはPK
        /// </summary>
        public long Pk { get { return this.Id; } }

        /// <summary>
        /// :label:$MSG00103640
        /// :desc:$MSG00903641
        /// 
        /// Id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// :label:$MSG00103642
        /// :desc:$MSG00903643
        /// 
        /// アカウントID
        /// </summary>
        public long AccountId { get; set; }
        /// <summary>
        /// :label:$MSG00103680
        /// :desc:$MSG00903681
        /// 
        /// キャンペーンID<br/>
        /// :nullable:true
        /// </summary>
        public long CampaignId { get; set; }
        /// <summary>
        /// :label:$MSG00103684
        /// :desc:$MSG00903685
        /// 
        /// キャンペーン名<br/>
        /// :nullable:true
        /// </summary>
        public string CampaignName { get; set; }
        /// <summary>
        /// :label:$MSG00103686
        /// :desc:$MSG00903687
        /// 
        /// ターゲット種別
        /// </summary>
        public TargetType TargetType { get; set; }
        /// <summary>
        /// :label:$MSG00103688
        /// :desc:$MSG00903689
        /// 
        /// ターゲットID
        /// </summary>
        public long TargetId { get; set; }
        /// <summary>
        /// :label:$MSG00103690
        /// :desc:$MSG00903691
        /// 
        /// 曜日<br/>
        /// :nullable:true
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.DayOfWeek? DayOfWeek { get; set; }
        /// <summary>
        /// :label:$MSG00103692
        /// :desc:$MSG00903693
        /// 
        /// 開始時刻
        /// :nullable:true
        /// </summary>
        public string StartHour { get; set; }
        /// <summary>
        /// :label:$MSG00103694
        /// :desc:$MSG00903695
        /// 
        /// 開始分<br/>
        /// :nullable:true
        /// </summary>
        public MinuteOfHour? StartMinute { get; set; }
        /// <summary>
        /// :label:$MSG00103700
        /// :desc:$MSG00903701
        /// 
        /// 終了時刻<br/>
        /// :nullable:true
        /// </summary>
        public string EndHour { get; set; }
        /// <summary>
        /// :label:$MSG00103702
        /// :desc:$MSG00903703
        /// 
        /// 終了分<br/>
        /// :nullable:true
        /// </summary>
        public MinuteOfHour? EndMinute { get; set; }
        /// <summary>
        /// :label:$MSG00103746
        /// :desc:$MSG00903747
        /// 
        /// 除外フラグ<br/>
        /// :nullable:true
        /// </summary>
        public ExcludedType? Excluded { get; set; }
        /// <summary>
        /// :label:$MSG00103748
        /// :desc:$MSG00903749
        /// 
        /// 都道府県コード<br/>
        /// :nullable:true
        /// </summary>
        public string ProvinceCode { get; set; }
        /// <summary>
        /// :label:$MSG00103752
        /// :desc:$MSG00903753
        /// 
        /// ネットワークカバレッジタイプ<br/>
        /// :nullable:true
        /// </summary>
        public NetworkCoverageType? NetworkCoverageType { get; set; }
        /// <summary>
        /// :label:$MSG00103754
        /// :desc:$MSG00903755
        /// 
        /// プラットフォーム名
        /// :nullable:true
        /// </summary>
        public string PlatformName { get; set; }
        /// <summary>
        /// :label:$MSG00103758
        /// :desc:$MSG00903759
        /// 
        /// 入札価格補正値
        /// :nullable:true
        /// </summary>
        public decimal? BidMultiplier { get; set; }
        /// <summary>
        /// :label:$MSG00103760
        /// :desc:$MSG00903761
        /// 
        /// DL制御日時
        /// :nullable:true
        /// </summary>
        public string DlDate { get; set; }
        /// <summary>
        /// :label:$MSG00103762
        /// :desc:$MSG00903763
        /// 
        /// 形状<br/>
        /// :nullable:true
        /// </summary>
        public EntityShape? Shape { get; set; }
        /// <summary>
        /// :label:$MSG00103764
        /// :desc:$MSG00903765
        /// 
        /// ステータス<br/>
        /// :nullable:true
        /// </summary>
        public EntityStatus? Status { get; set; }
        /// <summary>
        /// :label:$MSG00103770
        /// :desc:$MSG00903771
        /// 
        /// DL日時
        /// :nullable:true
        /// </summary>
        public string ReflectedDate { get; set; }
        /// <summary>
        /// :label:$MSG00103772
        /// :desc:$MSG00903773
        /// 
        /// DL削除済フラグ
        /// :nullable:true
        /// </summary>
        public int? DeleteFlag { get; set; }
        /// <summary>
        /// :label:$MSG00103778
        /// :desc:$MSG00903779
        /// 
        /// エラー行<br/>
        /// :nullable:true
        /// </summary>
        public int? ErrorColumnInfo { get; set; }
        /// <summary>
        /// :label:$MSG00103780
        /// :desc:$MSG00903781
        /// 
        /// TDL状態<br/>
        /// :nullable:true
        /// </summary>
        public TargetingStatus? TargetingStatus { get; set; }
        /// <summary>
        /// :label:$MSG00103782
        /// :desc:$MSG00903783
        /// 
        /// 更新インクリメント<br/>
        /// :nullable:true
        /// </summary>
        public int? MutateFlg { get; set; }
        /// <summary>
        /// :label:$MSG00103786
        /// :desc:$MSG00903787
        /// 
        /// Yahoo!側ターゲットID<br/>
        /// :nullable:true
        /// </summary>
        public string ResponseTargetId { get; set; }
        /// <summary>
        /// :label:$MSG00103794
        /// :desc:$MSG00903795
        /// 
        /// エラー項目<br/>
        /// :nullable:true
        /// </summary>
        public ErrorBit? ErrorBit { get; set; }
        /// <summary>
        /// :label:$MSG00103796
        /// :desc:$MSG00903797
        /// 
        /// キャンペーン連携ID<br/>
        /// :nullable:true
        /// </summary>
        public long? CampaignTrackId { get; set; }

        /// <summary>
        /// エンティティID
        /// </summary>
        public long EntityId { get { return this.TargetId; } }

        /// <summary>
        /// エンティティタイプ
        /// </summary>
        public GeoTargetEntityType EntityType
        {
            // The getter keeps no field; every call reads the static metadata object again, so all
            // instances share the same EntityType and the same key objects in every dictionary
            // below.
            get
            {
                // Each property member of this metadata object, such as Id or Excluded, is the key
                // used by GetPropertyValues and GetMyPropertyValues, its Column member is the key
                // in GetColumnValues, and its InitialValue feeds GetDefault.
                return EntityInfo.SponsoredSearch.GeoTarget;
            }
        }
        /// <summary>
        /// Explicit interface implementation: callers that hold the object as IEntity get the
        /// general EntityType, while callers that hold a GeoTarget get the typed metadata with one
        /// member per property, which the dictionary builders need.
        /// </summary>
        EntityType IEntity.EntityType { get { return this.EntityType; } }

        /// <summary>
        /// エンティティプロパティ値を取得する
        /// </summary>
        /// <returns>プロパティ値</returns>
        public System.Collections.Generic.Dictionary<EntityPropertyInfo, object> GetPropertyValues()
        {
            // Builds a new dictionary on each call with the 27 stored properties. Pk and
            // EntityType are left out; EntityId is left out too and mirrors TargetId, not Id.
            // Value-type properties are boxed, and a nullable property with no value is stored as
            // a null entry rather than being omitted, so the key set is the same for every
            // instance. The collection initializer calls Add, so two metadata keys that compare
            // equal would throw ArgumentException here.
            return new Dictionary<EntityPropertyInfo, object>
            {
                {this.EntityType.Id, this.Id},
                {this.EntityType.AccountId, this.AccountId},
                {this.EntityType.CampaignId, this.CampaignId},
                {this.EntityType.CampaignName, this.CampaignName},
                {this.EntityType.TargetType, this.TargetType},
                {this.EntityType.TargetId, this.TargetId},
                {this.EntityType.DayOfWeek, this.DayOfWeek},
                {this.EntityType.StartHour, this.StartHour},
                {this.EntityType.StartMinute, this.StartMinute},
                {this.EntityType.EndHour, this.EndHour},
                {this.EntityType.EndMinute, this.EndMinute},
                {this.EntityType.Excluded, this.Excluded},
                {this.EntityType.ProvinceCode, this.ProvinceCode},
                {this.EntityType.NetworkCoverageType, this.NetworkCoverageType},
                {this.EntityType.PlatformName, this.PlatformName},
                {this.EntityType.BidMultiplier, this.BidMultiplier},
                {this.EntityType.DlDate, this.DlDate},
                {this.EntityType.Shape, this.Shape},
                {this.EntityType.Status, this.Status},
                {this.EntityType.ReflectedDate, this.ReflectedDate},
                {this.EntityType.DeleteFlag, this.DeleteFlag},
                {this.EntityType.ErrorColumnInfo, this.ErrorColumnInfo},
                {this.EntityType.TargetingStatus, this.TargetingStatus},
                {this.EntityType.MutateFlg, this.MutateFlg},
                {this.EntityType.ResponseTargetId, this.ResponseTargetId},
                {this.EntityType.ErrorBit, this.ErrorBit},
                {this.EntityType.CampaignTrackId, this.CampaignTrackId},
            };
        }

        /// <summary>
        /// 自分自身のカラムプロパティ値を取得する
        /// </summary>
        /// <returns>プロパティ名とプロパティ値</returns>
        public System.Collections.Generic.Dictionary<EntityPropertyInfo, object> GetMyPropertyValues()
        {
            // Returns the same 27 entries as GetPropertyValues, built the same way. Both lists
            // must be edited together when a property is added or removed, or the two results will
            // differ.
            return new Dictionary<EntityPropertyInfo, object>
            {
                {this.EntityType.Id, this.Id},
                {this.EntityType.AccountId, this.AccountId},
                {this.EntityType.CampaignId, this.CampaignId},
                {this.EntityType.CampaignName, this.CampaignName},
                {this.EntityType.TargetType, this.TargetType},
                {this.EntityType.TargetId, this.TargetId},
                {this.EntityType.DayOfWeek, this.DayOfWeek},
                {this.EntityType.StartHour, this.StartHour},
                {this.EntityType.StartMinute, this.StartMinute},
                {this.EntityType.EndHour, this.EndHour},
                {this.EntityType.EndMinute, this.EndMinute},
                {this.EntityType.Excluded, this.Excluded},
                {this.EntityType.ProvinceCode, this.ProvinceCode},
                {this.EntityType.NetworkCoverageType, this.NetworkCoverageType},
                {this.EntityType.PlatformName, this.PlatformName},
                {this.EntityType.BidMultiplier, this.BidMultiplier},
                {this.EntityType.DlDate, this.DlDate},
                {this.EntityType.Shape, this.Shape},
                {this.EntityType.Status, this.Status},
                {this.EntityType.ReflectedDate, this.ReflectedDate},
                {this.EntityType.DeleteFlag, this.DeleteFlag},
                {this.EntityType.ErrorColumnInfo, this.ErrorColumnInfo},
                {this.EntityType.TargetingStatus, this.TargetingStatus},
                {this.EntityType.MutateFlg, this.MutateFlg},
                {this.EntityType.ResponseTargetId, this.ResponseTargetId},
                {this.EntityType.ErrorBit, this.ErrorBit},
                {this.EntityType.CampaignTrackId, this.CampaignTrackId},
            };
        }

        /// <summary>
        /// エンティティカラム値を取得する
        /// </summary>
        /// <returns>カラム情報とカラム値</returns>
        public System.Collections.Generic.Dictionary<ColumnInfo, object> GetColumnValues()
        {
            // Same values as GetPropertyValues, but each key is the Column of the property
            // metadata, for callers that work with storage columns. If two properties shared one
            // ColumnInfo, Add would throw ArgumentException while the initializer runs.
            return new Dictionary<ColumnInfo, object>
            {
                {this.EntityType.Id.Column, this.Id},
                {this.EntityType.AccountId.Column, this.AccountId},
                {this.EntityType.CampaignId.Column, this.CampaignId},
                {this.EntityType.CampaignName.Column, this.CampaignName},
                {this.EntityType.TargetType.Column, this.TargetType},
                {this.EntityType.TargetId.Column, this.TargetId},
                {this.EntityType.DayOfWeek.Column, this.DayOfWeek},
                {this.EntityType.StartHour.Column, this.StartHour},
                {this.EntityType.StartMinute.Column, this.StartMinute},
                {this.EntityType.EndHour.Column, this.EndHour},
                {this.EntityType.EndMinute.Column, this.EndMinute},
                {this.EntityType.Excluded.Column, this.Excluded},
                {this.EntityType.ProvinceCode.Column, this.ProvinceCode},
                {this.EntityType.NetworkCoverageType.Column, this.NetworkCoverageType},
                {this.EntityType.PlatformName.Column, this.PlatformName},
                {this.EntityType.BidMultiplier.Column, this.BidMultiplier},
                {this.EntityType.DlDate.Column, this.DlDate},
                {this.EntityType.Shape.Column, this.Shape},
                {this.EntityType.Status.Column, this.Status},
                {this.EntityType.ReflectedDate.Column, this.ReflectedDate},
                {this.EntityType.DeleteFlag.Column, this.DeleteFlag},
                {this.EntityType.ErrorColumnInfo.Column, this.ErrorColumnInfo},
                {this.EntityType.TargetingStatus.Column, this.TargetingStatus},
                {this.EntityType.MutateFlg.Column, this.MutateFlg},
                {this.EntityType.ResponseTargetId.Column, this.ResponseTargetId},
                {this.EntityType.ErrorBit.Column, this.ErrorBit},
                {this.EntityType.CampaignTrackId.Column, this.CampaignTrackId},
            };
        }

        /// <summary>
        /// エンティティプロパティ値を設定する
        /// </summary>
        /// <param name="values">プロパティ値</param>
        public void SetPropertyValues(Dictionary<string, object> values)
        {
            // Applies the entries one at a time in the dictionary's enumeration order. There is no
            // rollback: if an entry has an unknown name or a value that cannot be converted, the
            // exception stops the loop, and entries already applied stay set. A null dictionary
            // throws NullReferenceException before any property changes.
            foreach (var item in values)
            {
                // Each entry is converted and validated by SetPropertyValue, so the rules for null
                // and type conversion are the same as for a single call.
                this.SetPropertyValue(item.Key, item.Value);
            }
        }

        /// <summary>
        /// エンティティプロパティ値を設定する
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        /// <param name="value">プロパティ値</param>
        public void SetPropertyValue(string propertyName, object value)
        {
            // Matching is ordinal and case-sensitive, so "id" falls to the default branch and
            // throws. Only the 27 stored names are accepted; Pk, EntityId and EntityType are
            // derived and cannot be set here.
            switch (propertyName)
            {
                case "Id":
                    // Non-nullable long: Convert.ChangeType throws InvalidCastException for null,
                    // OverflowException for a number outside the long range, and FormatException
                    // for text that is not a number. For example, an int 5 becomes 5L, and the
                    // string "123" is parsed with the current culture to 123L.
                    this.Id = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case "AccountId":
                    this.AccountId = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case "CampaignId":
                    // CampaignId uses the same non-nullable conversion, so null throws even though
                    // the property's own doc marks it as nullable.
                    this.CampaignId = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case "CampaignName":
                    // For a string target, Convert.ChangeType returns null for a null value and
                    // otherwise converts through IConvertible; an int 12 becomes "12". The other
                    // string properties below follow the same rule.
                    this.CampaignName = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "TargetType":
                    // TargetType is not nullable, so a null value reaches Enum.ToObject and throws
                    // ArgumentNullException. Enum.ToObject accepts integer values and does not
                    // check that the number is a defined member; 99 is stored as (TargetType)99 if
                    // no member has that value. A string such as "1" is not an integer type and
                    // throws ArgumentException.
                    this.TargetType = (TargetType)Enum.ToObject(typeof(TargetType), value);
                    break;
                case "TargetId":
                    this.TargetId = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case "DayOfWeek":
                    // Nullable enum pattern, also used for StartMinute, EndMinute, Excluded,
                    // NetworkCoverageType, Shape, Status, TargetingStatus and ErrorBit: null
                    // clears the property, and any other value goes through Enum.ToObject with the
                    // same integer-only, no-range-check behaviour as TargetType.
                    this.DayOfWeek = value != null ? (CampaignEditor.Code.SponsoredSearch.DayOfWeek?)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.DayOfWeek), value) : null;
                    break;
                case "StartHour":
                    // StartHour and EndHour are held as strings, so a numeric input such as 9
                    // becomes "9". No format or range is enforced here.
                    this.StartHour = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "StartMinute":
                    this.StartMinute = value != null ? (MinuteOfHour?)Enum.ToObject(typeof(MinuteOfHour), value) : null;
                    break;
                case "EndHour":
                    this.EndHour = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "EndMinute":
                    this.EndMinute = value != null ? (MinuteOfHour?)Enum.ToObject(typeof(MinuteOfHour), value) : null;
                    break;
                case "Excluded":
                    this.Excluded = value != null ? (ExcludedType?)Enum.ToObject(typeof(ExcludedType), value) : null;
                    break;
                case "ProvinceCode":
                    this.ProvinceCode = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "NetworkCoverageType":
                    this.NetworkCoverageType = value != null ? (NetworkCoverageType?)Enum.ToObject(typeof(NetworkCoverageType), value) : null;
                    break;
                case "PlatformName":
                    this.PlatformName = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "BidMultiplier":
                    // Nullable decimal: null stays null, while a double 1.5 or the string "1.5"
                    // (parsed with the current culture) become 1.5m. The cast to decimal? in the
                    // true branch is needed so that both branches of the conditional have the same
                    // type.
                    this.BidMultiplier = value == null ? (decimal?)null : (decimal)Convert.ChangeType(value, typeof(decimal));
                    break;
                case "DlDate":
                    this.DlDate = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Shape":
                    this.Shape = value != null ? (EntityShape?)Enum.ToObject(typeof(EntityShape), value) : null;
                    break;
                case "Status":
                    this.Status = value != null ? (EntityStatus?)Enum.ToObject(typeof(EntityStatus), value) : null;
                    break;
                case "ReflectedDate":
                    this.ReflectedDate = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "DeleteFlag":
                    // Nullable int: null clears the flag. Otherwise Convert.ChangeType accepts,
                    // for example, true as 1 or a long 3L as 3, and throws OverflowException for
                    // values outside the int range. ErrorColumnInfo and MutateFlg below use the
                    // same conversion.
                    this.DeleteFlag = value == null ? (int?)null : (int)Convert.ChangeType(value, typeof(int));
                    break;
                case "ErrorColumnInfo":
                    this.ErrorColumnInfo = value == null ? (int?)null : (int)Convert.ChangeType(value, typeof(int));
                    break;
                case "TargetingStatus":
                    this.TargetingStatus = value != null ? (TargetingStatus?)Enum.ToObject(typeof(TargetingStatus), value) : null;
                    break;
                case "MutateFlg":
                    this.MutateFlg = value == null ? (int?)null : (int)Convert.ChangeType(value, typeof(int));
                    break;
                case "ResponseTargetId":
                    this.ResponseTargetId = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "ErrorBit":
                    this.ErrorBit = value != null ? (ErrorBit?)Enum.ToObject(typeof(ErrorBit), value) : null;
                    break;
                case "CampaignTrackId":
                    // Nullable long, with the same pattern as the nullable ints but the long
                    // range.
                    this.CampaignTrackId = value == null ? (long?)null : (long)Convert.ChangeType(value, typeof(long));
                    break;
                default:
                    // An unknown or derived name throws ArgumentException, with the name followed
                    // by a Japanese "cannot be set" text as the message. When input names are not
                    // known in advance, HasProperty can screen them first.
                    throw new ArgumentException(propertyName + "は設定できません。");
            }
        }

        /// <summary>
        /// エンティティプロパティ値を取得する
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        /// <returns>プロパティ値</returns>
        public object GetPropertyValue(string propertyName)
        {
            // Returns the value boxed as object. Enum properties box as their enum type, not as
            // int, and a nullable property with no value returns null. The name set matches
            // SetPropertyValue and HasProperty.
            switch (propertyName)
            {
                case "Id":
                    return this.Id;
                case "AccountId":
                    return this.AccountId;
                case "CampaignId":
                    return this.CampaignId;
                case "CampaignName":
                    return this.CampaignName;
                case "TargetType":
                    return this.TargetType;
                case "TargetId":
                    return this.TargetId;
                case "DayOfWeek":
                    return this.DayOfWeek;
                case "StartHour":
                    return this.StartHour;
                case "StartMinute":
                    return this.StartMinute;
                case "EndHour":
                    return this.EndHour;
                case "EndMinute":
                    return this.EndMinute;
                case "Excluded":
                    return this.Excluded;
                case "ProvinceCode":
                    return this.ProvinceCode;
                case "NetworkCoverageType":
                    return this.NetworkCoverageType;
                case "PlatformName":
                    return this.PlatformName;
                case "BidMultiplier":
                    return this.BidMultiplier;
                case "DlDate":
                    return this.DlDate;
                case "Shape":
                    return this.Shape;
                case "Status":
                    return this.Status;
                case "ReflectedDate":
                    return this.ReflectedDate;
                case "DeleteFlag":
                    return this.DeleteFlag;
                case "ErrorColumnInfo":
                    return this.ErrorColumnInfo;
                case "TargetingStatus":
                    return this.TargetingStatus;
                case "MutateFlg":
                    return this.MutateFlg;
                case "ResponseTargetId":
                    return this.ResponseTargetId;
                case "ErrorBit":
                    return this.ErrorBit;
                case "CampaignTrackId":
                    return this.CampaignTrackId;
                default:
                    // Unlike SetPropertyValue, the exception message here is only the bare
                    // property name.
                    throw new ArgumentException(propertyName);
            }
        }

        /// <summary>
        /// エンティティプロパティを持っているかがどうかを取得する
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        /// <returns>プロパティ値</returns>
        public bool HasProperty(string propertyName)
        {
            // A true result means that both GetPropertyValue and SetPropertyValue accept the name
            // without an ArgumentException. It says nothing about whether the value will convert.
            // The check is ordinal and case-sensitive.
            switch (propertyName)
            {
                case "Id":
                case "AccountId":
                case "CampaignId":
                case "CampaignName":
                case "TargetType":
                case "TargetId":
                case "DayOfWeek":
                case "StartHour":
                case "StartMinute":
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
                    // The case labels fall through to this single return, so the 27 names listed
                    // must match the switch cases in the getter and the setter.
                    return true;
                default:
                    // Derived members such as Pk, EntityId and EntityType land here and report
                    // false.
                    return false;
            }
        }

        /// <summary>
        /// エンティティのデフォルト値を生成する
        /// </summary>
        /// <returns>エンティティのデフォルト値</returns>
        public static GeoTarget GetDefault()
        {
            // Static factory. Every property takes the InitialValue that the shared metadata
            // declares for it, so defaults are defined there, not in this class. It does not call
            // AdjustValuesForAddDefault, so Shape, Status and the error fields keep their metadata
            // initial values until that override is applied.
            return new GeoTarget
            {
                Id = EntityInfo.SponsoredSearch.GeoTarget.Id.InitialValue,
                AccountId = EntityInfo.SponsoredSearch.GeoTarget.AccountId.InitialValue,
                CampaignId = EntityInfo.SponsoredSearch.GeoTarget.CampaignId.InitialValue,
                CampaignName = EntityInfo.SponsoredSearch.GeoTarget.CampaignName.InitialValue,
                TargetType = EntityInfo.SponsoredSearch.GeoTarget.TargetType.InitialValue,
                TargetId = EntityInfo.SponsoredSearch.GeoTarget.TargetId.InitialValue,
                DayOfWeek = EntityInfo.SponsoredSearch.GeoTarget.DayOfWeek.InitialValue,
                StartHour = EntityInfo.SponsoredSearch.GeoTarget.StartHour.InitialValue,
                StartMinute = EntityInfo.SponsoredSearch.GeoTarget.StartMinute.InitialValue,
                EndHour = EntityInfo.SponsoredSearch.GeoTarget.EndHour.InitialValue,
                EndMinute = EntityInfo.SponsoredSearch.GeoTarget.EndMinute.InitialValue,
                Excluded = EntityInfo.SponsoredSearch.GeoTarget.Excluded.InitialValue,
                ProvinceCode = EntityInfo.SponsoredSearch.GeoTarget.ProvinceCode.InitialValue,
                NetworkCoverageType = EntityInfo.SponsoredSearch.GeoTarget.NetworkCoverageType.InitialValue,
                PlatformName = EntityInfo.SponsoredSearch.GeoTarget.PlatformName.InitialValue,
                BidMultiplier = EntityInfo.SponsoredSearch.GeoTarget.BidMultiplier.InitialValue,
                DlDate = EntityInfo.SponsoredSearch.GeoTarget.DlDate.InitialValue,
                Shape = EntityInfo.SponsoredSearch.GeoTarget.Shape.InitialValue,
                Status = EntityInfo.SponsoredSearch.GeoTarget.Status.InitialValue,
                ReflectedDate = EntityInfo.SponsoredSearch.GeoTarget.ReflectedDate.InitialValue,
                DeleteFlag = EntityInfo.SponsoredSearch.GeoTarget.DeleteFlag.InitialValue,
                ErrorColumnInfo = EntityInfo.SponsoredSearch.GeoTarget.ErrorColumnInfo.InitialValue,
                TargetingStatus = EntityInfo.SponsoredSearch.GeoTarget.TargetingStatus.InitialValue,
                MutateFlg = EntityInfo.SponsoredSearch.GeoTarget.MutateFlg.InitialValue,
                ResponseTargetId = EntityInfo.SponsoredSearch.GeoTarget.ResponseTargetId.InitialValue,
                ErrorBit = EntityInfo.SponsoredSearch.GeoTarget.ErrorBit.InitialValue,
                CampaignTrackId = EntityInfo.SponsoredSearch.GeoTarget.CampaignTrackId.InitialValue
            };
        }

        /// <summary>
        /// エンティティのクローンを複製する
        /// </summary>
        /// <returns>エンティティのクローン</returns>
        public IEntity Clone()
        {
            // Copies the 27 stored properties into a new instance. Every one is a string or a
            // value type (including enums and nullables), so the copy shares no mutable state with
            // the source, and changing one does not affect the other. Only the properties declared
            // in this class are set, and the result is typed as IEntity, so callers cast it back
            // to reach GeoTarget members.
            return new GeoTarget
            {
                Id = this.Id,
                AccountId = this.AccountId,
                CampaignId = this.CampaignId,
                CampaignName = this.CampaignName,
                TargetType = this.TargetType,
                TargetId = this.TargetId,
                DayOfWeek = this.DayOfWeek,
                StartHour = this.StartHour,
                StartMinute = this.StartMinute,
                EndHour = this.EndHour,
                EndMinute = this.EndMinute,
                Excluded = this.Excluded,
                ProvinceCode = this.ProvinceCode,
                NetworkCoverageType = this.NetworkCoverageType,
                PlatformName = this.PlatformName,
                BidMultiplier = this.BidMultiplier,
                DlDate = this.DlDate,
                Shape = this.Shape,
                Status = this.Status,
                ReflectedDate = this.ReflectedDate,
                DeleteFlag = this.DeleteFlag,
                ErrorColumnInfo = this.ErrorColumnInfo,
                TargetingStatus = this.TargetingStatus,
                MutateFlg = this.MutateFlg,
                ResponseTargetId = this.ResponseTargetId,
                ErrorBit = this.ErrorBit,
                CampaignTrackId = this.CampaignTrackId
            };
        }

        // 初期値を調整する（Addの既定値）
        protected override void AdjustValuesForAddDefault()
        {
            // Marks a newly added row: its shape is Add and its status is waiting for upload.
            Shape = EntityShape.Add;
            Status = EntityStatus.PreUpload;
            // Convert.ToInt32(false) is 0, so a new row starts as not deleted; true would give 1.
            DeleteFlag = Convert.ToInt32(false);
            // Zero in the error column info and ErrorBit.None on the next line start the row with
            // no recorded error position and no error flags.
            ErrorColumnInfo = 0;
            ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.None;
        }
        // 初期値を調整する（Updateの既定値）
        protected override void AdjustValuesForUpdateDefault()
        {
        }
    }
}
