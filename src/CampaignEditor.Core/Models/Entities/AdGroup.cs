/*
 * Holds one ad group row as a flat set of properties and moves those values in and out either by
 * descriptor or by plain property name. The descriptor object returned by EntityType supplies the
 * keys: GetPropertyValues and GetMyPropertyValues key each value by its property descriptor,
 * GetColumnValues keys it by that descriptor's Column, and SetPropertyValue, GetPropertyValue and
 * HasProperty switch on the name string. GetDefault builds a fresh instance from each descriptor's
 * InitialValue, Clone copies every declared property into a new instance, and
 * AdjustValuesForAddDefault stamps the add-state markers. Nothing ties these lists together, so a
 * new property has to be added to each of them by hand.
 */
namespace CampaignEditor.Models.Entities {
    using System;
    
    
    /// <summary>
    /// AdGroupのエンティティオブジェクトです。
    /// </summary>
    [EntityAttribute("SponsoredSearch", "AdGroup")]
    public class AdGroup : EntityBase, IEntity, IHasEntityId {
        
        /// <summary>
        /// Pk has no storage of its own and just reads Id, so the two always agree. Pk cannot be
        /// assigned; changing Id, directly or through SetPropertyValue("Id", ...), changes Pk as
        /// well.
        /// </summary>
        public long Pk {
            get {
                return this.Id;
            }
        }
        
        /// <summary>
        /// MC内で管理するため行に対して振られている一意な値です。
        /// </summary>
        public long Id { get; set; }
        
        /// <summary>
        /// アカウントIDです。
        /// </summary>
        public long AccountId { get; set; }
        
        /// <summary>
        /// キャンペーンIDです。
        /// </summary>
        public long CampaignId { get; set; }
        
        /// <summary>
        /// キャンペーン名です。
        /// </summary>
        public string CampaignName { get; set; }
        
        /// <summary>
        /// Nullable enum where null means no value. SetPropertyValue fills it with Enum.ToObject,
        /// which accepts any integral number without checking it against the defined members.
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.CampaignType? CampaignType { get; set; }
        
        /// <summary>
        /// Same nullable-enum handling as CampaignType: a null input stays null and an integral
        /// input is converted by Enum.ToObject.
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.AppStore? AppStore { get; set; }
        
        /// <summary>
        /// アプリケーションIDです。
        /// </summary>
        public string AppId { get; set; }
        
        /// <summary>
        /// アプリケーション課金額です。
        /// </summary>
        public long? Amount { get; set; }
        
        /// <summary>
        /// 広告グループIDです。
        /// </summary>
        public long AdGroupId { get; set; }
        
        /// <summary>
        /// 広告グループ名です。
        /// </summary>
        public string AdGroupName { get; set; }
        
        /// <summary>
        /// Nullable enum set through Enum.ToObject; a number with no matching member is still
        /// stored as that raw value.
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.UserStatus? UserStatus { get; set; }
        
        /// <summary>
        /// キーワードの入札上限の金額です。
        /// </summary>
        public long? KeywordMaxCpc { get; set; }
        
        /// <summary>
        /// ダウンロード日です。
        /// </summary>
        public string DlDate { get; set; }
        
        /// <summary>
        /// AdjustValuesForAddDefault overwrites this with EntityShape.Add. GetDefault instead takes
        /// whatever the descriptor's InitialValue holds.
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.EntityShape? Shape { get; set; }
        
        /// <summary>
        /// AdjustValuesForAddDefault overwrites this with EntityStatus.PreUpload. Otherwise it
        /// keeps whatever was loaded, set or defaulted.
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.EntityStatus? Status { get; set; }
        
        /// <summary>
        /// Kept as text and never parsed here. SetPropertyValue turns any IConvertible into a
        /// string with the current culture, so a DateTime passed in is stored in that culture's
        /// format.
        /// </summary>
        public string ReflectedDate { get; set; }
        
        /// <summary>
        /// Nullable enum filled by Enum.ToObject. A null input leaves it null rather than falling
        /// back to a default member.
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.PlatformType? PlatformType { get; set; }
        
        /// <summary>
        /// 入札単価調整値です。
        /// </summary>
        public decimal? BidMultiplier { get; set; }
        
        /// <summary>
        /// Nullable BidMultiplierType whose dictionary key is EntityType.Type. It is converted like
        /// the other enum properties, so null stays null and a string input is rejected.
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.BidMultiplierType? Type { get; set; }
        
        /// <summary>
        /// 削除フラグです。
        /// </summary>
        public int? DeleteFlag { get; set; }
        
        /// <summary>
        /// エラー行が処理されたリストの番号です。
        /// </summary>
        public long? ErrorColumnInfo { get; set; }
        
        /// <summary>
        /// Set to ErrorBit.None by AdjustValuesForAddDefault. Any integral value given to
        /// SetPropertyValue is stored as is, including combinations that match no single named
        /// member.
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.ErrorBit? ErrorBit { get; set; }
        
        /// <summary>
        /// Nullable long converted with Convert.ChangeType, so numeric text such as "42" is parsed
        /// to 42 and a null input stays null.
        /// </summary>
        public long? AdGroupTrackId { get; set; }
        
        /// <summary>
        /// 広告グループのトラッキングURLです。
        /// </summary>
        public string TrackingUrl { get; set; }
        
        /// <summary>
        /// 広告グループのカスタムパラメータです。
        /// </summary>
        public string CustomParameters { get; set; }
        
        /// <summary>
        /// Nullable enum filled by Enum.ToObject. Reading it through GetPropertyValue returns
        /// either null or the boxed enum value.
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.UrlApprovalStatus? UrlApprovalStatus { get; set; }
        
        /// <summary>
        /// URL審査不承認理由コードです。
        /// </summary>
        public string DisapprovalReasonCodes { get; set; }
        
        /// <summary>
        /// Nullable long with the same conversion rules as AdGroupTrackId. Nothing in this class
        /// keeps it in step with CampaignId.
        /// </summary>
        public long? CampaignTrackId { get; set; }
        
        /// <summary>
        /// A separate string from TrackingUrl; no method here copies one into the other.
        /// </summary>
        public string ReviewTrackingUrl { get; set; }
        
        /// <summary>
        /// A separate string from CustomParameters, handled the same way. Each of the two is set
        /// and read only under its own name.
        /// </summary>
        public string ReviewCustomParameters { get; set; }
        
        /// <summary>
        /// 全ターゲット入札単価調整値です。
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.TargetAll? TargetAll { get; set; }
        
        /// <summary>
        /// タブレット入札単価調整値です。
        /// </summary>
        public int? TabletBidMultiplier { get; set; }
        
        /// <summary>
        /// PC入札単価調整値です。
        /// </summary>
        public int? DesktopBidMultiplier { get; set; }
        
        /// <summary>
        /// Nullable enum whose type is specific to ad groups. It is converted through Enum.ToObject
        /// like the others.
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.AdGroup_AdServingOptimizationStatus? AdServingOptimizationStatus { get; set; }
        
        /// <summary>
        /// Plain string. A null input stays null, because Convert.ChangeType(null, typeof(string))
        /// returns null instead of throwing.
        /// </summary>
        public string LabelName { get; set; }
        
        /// <summary>
        /// コード上で、ペアで表現する場合の、値です。
        /// </summary>
        public long EntityId {
            // Returns AdGroupId, not Id, so EntityId and Pk can differ. For example, with Id 7 and
            // AdGroupId 1001, Pk is 7 and EntityId is 1001.
            get {
                return this.AdGroupId;
            }
        }
        
        /// <summary>
        /// Reads the shared CampaignEditor.EntityInfo.SponsoredSearch.AdGroup descriptor, which is
        /// not per-instance state. Its static type, AdGroupEntityType, is what lets the dictionary
        /// methods below reach per-property members such as EntityType.AccountId.
        /// </summary>
        public CampaignEditor.SponsoredSearch.AdGroupEntityType EntityType {
            get {
                return CampaignEditor.EntityInfo.SponsoredSearch.AdGroup;
            }
        }
        
        /// <summary>
        /// The explicit interface member returns the same descriptor as the public property, typed
        /// only as the base EntityType. Code holding an IEntity therefore cannot see the
        /// per-property members without a cast.
        /// </summary>
        EntityType IEntity.EntityType {
            get {
                return this.EntityType;
            }
        }
        
        /// <summary>
        /// すべてのプロパティを返します。
        /// </summary>
        public System.Collections.Generic.Dictionary<CampaignEditor.EntityPropertyInfo, object> GetPropertyValues() {
            // Builds a fresh dictionary with one entry per declared property, 35 in all.
            // Dictionary.Add throws ArgumentException if two descriptors compare equal. Each
            // nullable value is boxed as its underlying type or as null: Amount 500 is stored as a
            // boxed long 500, and an unset Amount is stored as null.
            System.Collections.Generic.Dictionary<CampaignEditor.EntityPropertyInfo, object> dict = new System.Collections.Generic.Dictionary<CampaignEditor.EntityPropertyInfo, object>();
            // Id is a non-nullable long, so this entry is never null. On an instance made with new
            // AdGroup() it is 0.
            dict.Add(this.EntityType.Id, this.Id);
            dict.Add(this.EntityType.AccountId, this.AccountId);
            dict.Add(this.EntityType.CampaignId, this.CampaignId);
            dict.Add(this.EntityType.CampaignName, this.CampaignName);
            dict.Add(this.EntityType.CampaignType, this.CampaignType);
            dict.Add(this.EntityType.AppStore, this.AppStore);
            dict.Add(this.EntityType.AppId, this.AppId);
            dict.Add(this.EntityType.Amount, this.Amount);
            dict.Add(this.EntityType.AdGroupId, this.AdGroupId);
            dict.Add(this.EntityType.AdGroupName, this.AdGroupName);
            dict.Add(this.EntityType.UserStatus, this.UserStatus);
            dict.Add(this.EntityType.KeywordMaxCpc, this.KeywordMaxCpc);
            dict.Add(this.EntityType.DlDate, this.DlDate);
            dict.Add(this.EntityType.Shape, this.Shape);
            dict.Add(this.EntityType.Status, this.Status);
            dict.Add(this.EntityType.ReflectedDate, this.ReflectedDate);
            dict.Add(this.EntityType.PlatformType, this.PlatformType);
            dict.Add(this.EntityType.BidMultiplier, this.BidMultiplier);
            dict.Add(this.EntityType.Type, this.Type);
            dict.Add(this.EntityType.DeleteFlag, this.DeleteFlag);
            dict.Add(this.EntityType.ErrorColumnInfo, this.ErrorColumnInfo);
            dict.Add(this.EntityType.ErrorBit, this.ErrorBit);
            dict.Add(this.EntityType.AdGroupTrackId, this.AdGroupTrackId);
            dict.Add(this.EntityType.TrackingUrl, this.TrackingUrl);
            dict.Add(this.EntityType.CustomParameters, this.CustomParameters);
            dict.Add(this.EntityType.UrlApprovalStatus, this.UrlApprovalStatus);
            dict.Add(this.EntityType.DisapprovalReasonCodes, this.DisapprovalReasonCodes);
            dict.Add(this.EntityType.CampaignTrackId, this.CampaignTrackId);
            dict.Add(this.EntityType.ReviewTrackingUrl, this.ReviewTrackingUrl);
            dict.Add(this.EntityType.ReviewCustomParameters, this.ReviewCustomParameters);
            dict.Add(this.EntityType.TargetAll, this.TargetAll);
            dict.Add(this.EntityType.TabletBidMultiplier, this.TabletBidMultiplier);
            dict.Add(this.EntityType.DesktopBidMultiplier, this.DesktopBidMultiplier);
            dict.Add(this.EntityType.AdServingOptimizationStatus, this.AdServingOptimizationStatus);
            dict.Add(this.EntityType.LabelName, this.LabelName);
            return dict;
        }
        
        /// <summary>
        /// validatorの対象となる、プロパティを返します。
        /// </summary>
        public System.Collections.Generic.Dictionary<CampaignEditor.EntityPropertyInfo, object> GetMyPropertyValues() {
            // Lists the same 35 entries, in the same order, as GetPropertyValues. A property added
            // to one method has to be added here separately before callers of this method see it.
            System.Collections.Generic.Dictionary<CampaignEditor.EntityPropertyInfo, object> dict = new System.Collections.Generic.Dictionary<CampaignEditor.EntityPropertyInfo, object>();
            dict.Add(this.EntityType.Id, this.Id);
            dict.Add(this.EntityType.AccountId, this.AccountId);
            dict.Add(this.EntityType.CampaignId, this.CampaignId);
            dict.Add(this.EntityType.CampaignName, this.CampaignName);
            dict.Add(this.EntityType.CampaignType, this.CampaignType);
            dict.Add(this.EntityType.AppStore, this.AppStore);
            dict.Add(this.EntityType.AppId, this.AppId);
            dict.Add(this.EntityType.Amount, this.Amount);
            dict.Add(this.EntityType.AdGroupId, this.AdGroupId);
            dict.Add(this.EntityType.AdGroupName, this.AdGroupName);
            dict.Add(this.EntityType.UserStatus, this.UserStatus);
            dict.Add(this.EntityType.KeywordMaxCpc, this.KeywordMaxCpc);
            dict.Add(this.EntityType.DlDate, this.DlDate);
            dict.Add(this.EntityType.Shape, this.Shape);
            dict.Add(this.EntityType.Status, this.Status);
            dict.Add(this.EntityType.ReflectedDate, this.ReflectedDate);
            dict.Add(this.EntityType.PlatformType, this.PlatformType);
            dict.Add(this.EntityType.BidMultiplier, this.BidMultiplier);
            dict.Add(this.EntityType.Type, this.Type);
            dict.Add(this.EntityType.DeleteFlag, this.DeleteFlag);
            dict.Add(this.EntityType.ErrorColumnInfo, this.ErrorColumnInfo);
            dict.Add(this.EntityType.ErrorBit, this.ErrorBit);
            dict.Add(this.EntityType.AdGroupTrackId, this.AdGroupTrackId);
            dict.Add(this.EntityType.TrackingUrl, this.TrackingUrl);
            dict.Add(this.EntityType.CustomParameters, this.CustomParameters);
            dict.Add(this.EntityType.UrlApprovalStatus, this.UrlApprovalStatus);
            dict.Add(this.EntityType.DisapprovalReasonCodes, this.DisapprovalReasonCodes);
            dict.Add(this.EntityType.CampaignTrackId, this.CampaignTrackId);
            dict.Add(this.EntityType.ReviewTrackingUrl, this.ReviewTrackingUrl);
            dict.Add(this.EntityType.ReviewCustomParameters, this.ReviewCustomParameters);
            dict.Add(this.EntityType.TargetAll, this.TargetAll);
            dict.Add(this.EntityType.TabletBidMultiplier, this.TabletBidMultiplier);
            dict.Add(this.EntityType.DesktopBidMultiplier, this.DesktopBidMultiplier);
            dict.Add(this.EntityType.AdServingOptimizationStatus, this.AdServingOptimizationStatus);
            dict.Add(this.EntityType.LabelName, this.LabelName);
            return dict;
        }
        
        ///<summary>
        ///すべてのカラム情報を返します。
        ///</summary>
        public System.Collections.Generic.Dictionary<CampaignEditor.Data.ColumnInfo, object> GetColumnValues() {
            // Each key is the descriptor's Column rather than the descriptor itself. If two
            // descriptors share one ColumnInfo, the second Add throws ArgumentException, so each
            // property must map to its own column. Values are boxed exactly as in
            // GetPropertyValues.
            System.Collections.Generic.Dictionary<CampaignEditor.Data.ColumnInfo, object> dict = new System.Collections.Generic.Dictionary<CampaignEditor.Data.ColumnInfo, object>();
            dict.Add(this.EntityType.Id.Column, this.Id);
            dict.Add(this.EntityType.AccountId.Column, this.AccountId);
            dict.Add(this.EntityType.CampaignId.Column, this.CampaignId);
            dict.Add(this.EntityType.CampaignName.Column, this.CampaignName);
            dict.Add(this.EntityType.CampaignType.Column, this.CampaignType);
            dict.Add(this.EntityType.AppStore.Column, this.AppStore);
            dict.Add(this.EntityType.AppId.Column, this.AppId);
            dict.Add(this.EntityType.Amount.Column, this.Amount);
            dict.Add(this.EntityType.AdGroupId.Column, this.AdGroupId);
            dict.Add(this.EntityType.AdGroupName.Column, this.AdGroupName);
            dict.Add(this.EntityType.UserStatus.Column, this.UserStatus);
            dict.Add(this.EntityType.KeywordMaxCpc.Column, this.KeywordMaxCpc);
            dict.Add(this.EntityType.DlDate.Column, this.DlDate);
            dict.Add(this.EntityType.Shape.Column, this.Shape);
            dict.Add(this.EntityType.Status.Column, this.Status);
            dict.Add(this.EntityType.ReflectedDate.Column, this.ReflectedDate);
            dict.Add(this.EntityType.PlatformType.Column, this.PlatformType);
            dict.Add(this.EntityType.BidMultiplier.Column, this.BidMultiplier);
            dict.Add(this.EntityType.Type.Column, this.Type);
            dict.Add(this.EntityType.DeleteFlag.Column, this.DeleteFlag);
            dict.Add(this.EntityType.ErrorColumnInfo.Column, this.ErrorColumnInfo);
            dict.Add(this.EntityType.ErrorBit.Column, this.ErrorBit);
            dict.Add(this.EntityType.AdGroupTrackId.Column, this.AdGroupTrackId);
            dict.Add(this.EntityType.TrackingUrl.Column, this.TrackingUrl);
            dict.Add(this.EntityType.CustomParameters.Column, this.CustomParameters);
            dict.Add(this.EntityType.UrlApprovalStatus.Column, this.UrlApprovalStatus);
            dict.Add(this.EntityType.DisapprovalReasonCodes.Column, this.DisapprovalReasonCodes);
            dict.Add(this.EntityType.CampaignTrackId.Column, this.CampaignTrackId);
            dict.Add(this.EntityType.ReviewTrackingUrl.Column, this.ReviewTrackingUrl);
            dict.Add(this.EntityType.ReviewCustomParameters.Column, this.ReviewCustomParameters);
            dict.Add(this.EntityType.TargetAll.Column, this.TargetAll);
            dict.Add(this.EntityType.TabletBidMultiplier.Column, this.TabletBidMultiplier);
            dict.Add(this.EntityType.DesktopBidMultiplier.Column, this.DesktopBidMultiplier);
            dict.Add(this.EntityType.AdServingOptimizationStatus.Column, this.AdServingOptimizationStatus);
            dict.Add(this.EntityType.LabelName.Column, this.LabelName);
            return dict;
        }
        
        /// <summary>
        /// すべてプロパティ値を設定します。
        /// </summary>
        public void SetPropertyValues(System.Collections.Generic.Dictionary<string, object> values) {
            // Applies the entries one at a time, in the dictionary's enumeration order, with no
            // rollback. An empty dictionary changes nothing, and a null one throws
            // NullReferenceException. With {"AdGroupName": "A", "Foo": 1}, AdGroupName is set to
            // "A", then the loop throws ArgumentException on "Foo" and leaves the change in place.
            foreach (System.Collections.Generic.KeyValuePair<string, object> entity in values) {
                this.SetPropertyValue(entity.Key, entity.Value);
            }
        }
        
        /// <summary>
        /// 指定したプロパティ値を設定します。
        /// </summary>
        public void SetPropertyValue(string propertyName, object value) {
            // Names must match exactly, case included, so "adGroupId" reaches the default branch.
            // A null name also reaches the default branch, and its message is then just the
            // Japanese suffix. Each case returns right after assigning.
            switch (propertyName) {
                case "Id":
                    // For a non-nullable long, Convert.ChangeType parses "15" to 15 and widens an
                    // int 15. A null value throws InvalidCastException, because null cannot become
                    // a value type. A double such as 1e20 throws OverflowException.
                    this.Id = ((long)(System.Convert.ChangeType(value, typeof(long))));
                    return;
                case "AccountId":
                    this.AccountId = ((long)(System.Convert.ChangeType(value, typeof(long))));
                    return;
                case "CampaignId":
                    this.CampaignId = ((long)(System.Convert.ChangeType(value, typeof(long))));
                    return;
                case "CampaignName":
                    // For strings, null stays null and any other IConvertible is rendered with the
                    // current culture. For example, the int 123 becomes "123".
                    this.CampaignName = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    return;
                case "CampaignType":
                    // Null stays null; any other value goes through Enum.ToObject, which needs an
                    // integral or enum value. For example, 2 becomes the CampaignType whose
                    // underlying value is 2, whether or not that member is defined. Text such as
                    // "2" is not parsed and raises ArgumentException.
                    this.CampaignType = ((CampaignEditor.Code.SponsoredSearch.CampaignType?)(value == null ? null : Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.CampaignType), value)));
                    return;
                case "AppStore":
                    this.AppStore = ((CampaignEditor.Code.SponsoredSearch.AppStore?)(value == null ? null : Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.AppStore), value)));
                    return;
                case "AppId":
                    this.AppId = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    return;
                case "Amount":
                    // Only null short-circuits. Anything else is converted to long first, then
                    // unboxed into long?. Text that is not a number, such as "abc", throws
                    // FormatException instead of leaving Amount null.
                    this.Amount = ((long?)(value == null ? null : System.Convert.ChangeType(value, typeof(long))));
                    return;
                case "AdGroupId":
                    this.AdGroupId = ((long)(System.Convert.ChangeType(value, typeof(long))));
                    return;
                case "AdGroupName":
                    this.AdGroupName = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    return;
                case "UserStatus":
                    this.UserStatus = ((CampaignEditor.Code.SponsoredSearch.UserStatus?)(value == null ? null : Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.UserStatus), value)));
                    return;
                case "KeywordMaxCpc":
                    // Same nullable-long rule as Amount: 0 is stored as 0 and only null clears the
                    // value.
                    this.KeywordMaxCpc = ((long?)(value == null ? null : System.Convert.ChangeType(value, typeof(long))));
                    return;
                case "DlDate":
                    this.DlDate = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    return;
                case "Shape":
                    this.Shape = ((CampaignEditor.Code.SponsoredSearch.Common.EntityShape?)(value == null ? null : Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.EntityShape), value)));
                    return;
                case "Status":
                    this.Status = ((CampaignEditor.Code.SponsoredSearch.Common.EntityStatus?)(value == null ? null : Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.EntityStatus), value)));
                    return;
                case "ReflectedDate":
                    this.ReflectedDate = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    return;
                case "PlatformType":
                    this.PlatformType = ((CampaignEditor.Code.SponsoredSearch.PlatformType?)(value == null ? null : Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.PlatformType), value)));
                    return;
                case "BidMultiplier":
                    // Text is parsed with the current culture's number format, so the same string
                    // can give different decimals on machines with different settings. A double
                    // input is converted to decimal.
                    this.BidMultiplier = ((decimal?)(value == null ? null : System.Convert.ChangeType(value, typeof(decimal))));
                    return;
                case "Type":
                    this.Type = ((CampaignEditor.Code.SponsoredSearch.BidMultiplierType?)(value == null ? null : Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.BidMultiplierType), value)));
                    return;
                case "DeleteFlag":
                    // Convert.ChangeType to int rounds fractional doubles to the nearest even
                    // number, so 0.5 becomes 0 and 1.5 becomes 2. A bool true becomes 1.
                    this.DeleteFlag = ((int?)(value == null ? null : System.Convert.ChangeType(value, typeof(int))));
                    return;
                case "ErrorColumnInfo":
                    // Nullable long. AdjustValuesForAddDefault sets it to 0, which is distinct
                    // from null.
                    this.ErrorColumnInfo = ((long?)(value == null ? null : System.Convert.ChangeType(value, typeof(long))));
                    return;
                case "ErrorBit":
                    this.ErrorBit = ((CampaignEditor.Code.SponsoredSearch.Common.ErrorBit?)(value == null ? null : Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.ErrorBit), value)));
                    return;
                case "AdGroupTrackId":
                    this.AdGroupTrackId = ((long?)(value == null ? null : System.Convert.ChangeType(value, typeof(long))));
                    return;
                case "TrackingUrl":
                    this.TrackingUrl = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    return;
                case "CustomParameters":
                    this.CustomParameters = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    return;
                case "UrlApprovalStatus":
                    this.UrlApprovalStatus = ((CampaignEditor.Code.SponsoredSearch.UrlApprovalStatus?)(value == null ? null : Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.UrlApprovalStatus), value)));
                    return;
                case "DisapprovalReasonCodes":
                    this.DisapprovalReasonCodes = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    return;
                case "CampaignTrackId":
                    this.CampaignTrackId = ((long?)(value == null ? null : System.Convert.ChangeType(value, typeof(long))));
                    return;
                case "ReviewTrackingUrl":
                    this.ReviewTrackingUrl = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    return;
                case "ReviewCustomParameters":
                    this.ReviewCustomParameters = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    return;
                case "TargetAll":
                    // Like the other enums, an integral value is accepted even without a matching
                    // named member.
                    this.TargetAll = ((CampaignEditor.Code.SponsoredSearch.TargetAll?)(value == null ? null : Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.TargetAll), value)));
                    return;
                case "TabletBidMultiplier":
                    // Converted to int, so a long above int.MaxValue, such as 3000000000, throws
                    // OverflowException and the property keeps its old value.
                    this.TabletBidMultiplier = ((int?)(value == null ? null : System.Convert.ChangeType(value, typeof(int))));
                    return;
                case "DesktopBidMultiplier":
                    this.DesktopBidMultiplier = ((int?)(value == null ? null : System.Convert.ChangeType(value, typeof(int))));
                    return;
                case "AdServingOptimizationStatus":
                    this.AdServingOptimizationStatus = ((CampaignEditor.Code.SponsoredSearch.AdGroup_AdServingOptimizationStatus?)(value == null ? null : Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.AdGroup_AdServingOptimizationStatus), value)));
                    return;
                case "LabelName":
                    this.LabelName = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    return;
                default:
                    // Thrown for any name not listed above, before anything is assigned, so the
                    // entity is left unchanged.
                    throw new System.ArgumentException((propertyName + "は設定できません。"));
            }
        }
        
        /// <summary>
        /// プロパティ値を取得します。
        /// </summary>
        public object GetPropertyValue(string propertyName) {
            // Handles the same 35 names as SetPropertyValue. Nullable properties come back boxed,
            // as null when unset or as the underlying type otherwise, so
            // GetPropertyValue("Amount") yields null or a boxed long and never a boxed long?.
            switch (propertyName) {
                case "Id":
                    return this.Id;
                case "AccountId":
                    return this.AccountId;
                case "CampaignId":
                    return this.CampaignId;
                case "CampaignName":
                    return this.CampaignName;
                case "CampaignType":
                    return this.CampaignType;
                case "AppStore":
                    return this.AppStore;
                case "AppId":
                    return this.AppId;
                case "Amount":
                    return this.Amount;
                case "AdGroupId":
                    return this.AdGroupId;
                case "AdGroupName":
                    return this.AdGroupName;
                case "UserStatus":
                    return this.UserStatus;
                case "KeywordMaxCpc":
                    return this.KeywordMaxCpc;
                case "DlDate":
                    return this.DlDate;
                case "Shape":
                    return this.Shape;
                case "Status":
                    return this.Status;
                case "ReflectedDate":
                    return this.ReflectedDate;
                case "PlatformType":
                    return this.PlatformType;
                case "BidMultiplier":
                    return this.BidMultiplier;
                case "Type":
                    return this.Type;
                case "DeleteFlag":
                    return this.DeleteFlag;
                case "ErrorColumnInfo":
                    return this.ErrorColumnInfo;
                case "ErrorBit":
                    return this.ErrorBit;
                case "AdGroupTrackId":
                    return this.AdGroupTrackId;
                case "TrackingUrl":
                    return this.TrackingUrl;
                case "CustomParameters":
                    return this.CustomParameters;
                case "UrlApprovalStatus":
                    return this.UrlApprovalStatus;
                case "DisapprovalReasonCodes":
                    return this.DisapprovalReasonCodes;
                case "CampaignTrackId":
                    return this.CampaignTrackId;
                case "ReviewTrackingUrl":
                    return this.ReviewTrackingUrl;
                case "ReviewCustomParameters":
                    return this.ReviewCustomParameters;
                case "TargetAll":
                    return this.TargetAll;
                case "TabletBidMultiplier":
                    return this.TabletBidMultiplier;
                case "DesktopBidMultiplier":
                    return this.DesktopBidMultiplier;
                case "AdServingOptimizationStatus":
                    return this.AdServingOptimizationStatus;
                case "LabelName":
                    return this.LabelName;
                default:
                    // Unlike SetPropertyValue, the message here is only the name itself. Callers
                    // can ask HasProperty first to avoid the exception.
                    throw new System.ArgumentException(propertyName);
            }
        }
        
        /// <summary>
        /// 指定したプロパティを持っているか。
        /// </summary>
        public bool HasProperty(string propertyName) {
            // Accepts exactly the names that SetPropertyValue and GetPropertyValue handle, so a
            // true result means both calls will find the property. The match is exact and
            // case-sensitive.
            switch (propertyName) {
                case "Id":
                    return true;
                case "AccountId":
                    return true;
                case "CampaignId":
                    return true;
                case "CampaignName":
                    return true;
                case "CampaignType":
                    return true;
                case "AppStore":
                    return true;
                case "AppId":
                    return true;
                case "Amount":
                    return true;
                case "AdGroupId":
                    return true;
                case "AdGroupName":
                    return true;
                case "UserStatus":
                    return true;
                case "KeywordMaxCpc":
                    return true;
                case "DlDate":
                    return true;
                case "Shape":
                    return true;
                case "Status":
                    return true;
                case "ReflectedDate":
                    return true;
                case "PlatformType":
                    return true;
                case "BidMultiplier":
                    return true;
                case "Type":
                    return true;
                case "DeleteFlag":
                    return true;
                case "ErrorColumnInfo":
                    return true;
                case "ErrorBit":
                    return true;
                case "AdGroupTrackId":
                    return true;
                case "TrackingUrl":
                    return true;
                case "CustomParameters":
                    return true;
                case "UrlApprovalStatus":
                    return true;
                case "DisapprovalReasonCodes":
                    return true;
                case "CampaignTrackId":
                    return true;
                case "ReviewTrackingUrl":
                    return true;
                case "ReviewCustomParameters":
                    return true;
                case "TargetAll":
                    return true;
                case "TabletBidMultiplier":
                    return true;
                case "DesktopBidMultiplier":
                    return true;
                case "AdServingOptimizationStatus":
                    return true;
                case "LabelName":
                    return true;
                default:
                    // Returned for every other name, including null and differently cased names
                    // such as "adgroupid", without throwing.
                    return false;
            }
        }
        
        /// <summary>
        /// 初期値用のインスタンスを取得する
        /// </summary>
        public static CampaignEditor.Models.Entities.AdGroup GetDefault() {
            // Returns a new instance on every call, filled from each descriptor's InitialValue.
            // Each InitialValue must have its property's type for this initializer to compile. The
            // add markers from AdjustValuesForAddDefault are not applied here, so Shape, Status
            // and ErrorBit hold whatever InitialValue gives.
            CampaignEditor.Models.Entities.AdGroup entity =
                new CampaignEditor.Models.Entities.AdGroup() {
                    Id = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.Id.InitialValue,
                    AccountId = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.AccountId.InitialValue,
                    CampaignId = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.CampaignId.InitialValue,
                    CampaignName = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.CampaignName.InitialValue,
                    CampaignType = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.CampaignType.InitialValue,
                    AppStore = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.AppStore.InitialValue,
                    AppId = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.AppId.InitialValue,
                    Amount = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.Amount.InitialValue,
                    AdGroupId = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.AdGroupId.InitialValue,
                    AdGroupName = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.AdGroupName.InitialValue,
                    UserStatus = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.UserStatus.InitialValue,
                    KeywordMaxCpc = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.KeywordMaxCpc.InitialValue,
                    DlDate = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.DlDate.InitialValue,
                    Shape = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.Shape.InitialValue,
                    Status = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.Status.InitialValue,
                    ReflectedDate = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.ReflectedDate.InitialValue,
                    PlatformType = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.PlatformType.InitialValue,
                    BidMultiplier = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.BidMultiplier.InitialValue,
                    Type = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.Type.InitialValue,
                    DeleteFlag = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.DeleteFlag.InitialValue,
                    ErrorColumnInfo = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.ErrorColumnInfo.InitialValue,
                    ErrorBit = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.ErrorBit.InitialValue,
                    AdGroupTrackId = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.AdGroupTrackId.InitialValue,
                    TrackingUrl = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.TrackingUrl.InitialValue,
                    CustomParameters = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.CustomParameters.InitialValue,
                    UrlApprovalStatus = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.UrlApprovalStatus.InitialValue,
                    DisapprovalReasonCodes = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.DisapprovalReasonCodes.InitialValue,
                    CampaignTrackId = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.CampaignTrackId.InitialValue,
                    ReviewTrackingUrl = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.ReviewTrackingUrl.InitialValue,
                    ReviewCustomParameters = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.ReviewCustomParameters.InitialValue,
                    TargetAll = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.TargetAll.InitialValue,
                    TabletBidMultiplier = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.TabletBidMultiplier.InitialValue,
                    DesktopBidMultiplier = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.DesktopBidMultiplier.InitialValue,
                    AdServingOptimizationStatus = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.AdServingOptimizationStatus.InitialValue,
                    LabelName = CampaignEditor.EntityInfo.SponsoredSearch.AdGroup.LabelName.InitialValue,
                };
            // The caller owns the returned instance; later changes to it do not reach the
            // descriptors.
            return entity;
        }
        
        /// <summary>
        /// シャローコピー
        /// </summary>
        public IEntity Clone() {
            // Copies all 35 declared properties. They are all value types, nullable enums or
            // strings, so assigning new values to the copy leaves the source untouched. State held
            // by EntityBase is not copied and comes from the fresh constructor. The result is
            // typed as IEntity, so callers cast back to AdGroup to reach the typed members.
            return new CampaignEditor.Models.Entities.AdGroup() {
                Id = this.Id,
                AccountId = this.AccountId,
                CampaignId = this.CampaignId,
                CampaignName = this.CampaignName,
                CampaignType = this.CampaignType,
                AppStore = this.AppStore,
                AppId = this.AppId,
                Amount = this.Amount,
                AdGroupId = this.AdGroupId,
                AdGroupName = this.AdGroupName,
                UserStatus = this.UserStatus,
                KeywordMaxCpc = this.KeywordMaxCpc,
                DlDate = this.DlDate,
                Shape = this.Shape,
                Status = this.Status,
                ReflectedDate = this.ReflectedDate,
                PlatformType = this.PlatformType,
                BidMultiplier = this.BidMultiplier,
                Type = this.Type,
                DeleteFlag = this.DeleteFlag,
                ErrorColumnInfo = this.ErrorColumnInfo,
                ErrorBit = this.ErrorBit,
                AdGroupTrackId = this.AdGroupTrackId,
                TrackingUrl = this.TrackingUrl,
                CustomParameters = this.CustomParameters,
                UrlApprovalStatus = this.UrlApprovalStatus,
                DisapprovalReasonCodes = this.DisapprovalReasonCodes,
                CampaignTrackId = this.CampaignTrackId,
                ReviewTrackingUrl = this.ReviewTrackingUrl,
                ReviewCustomParameters = this.ReviewCustomParameters,
                TargetAll = this.TargetAll,
                TabletBidMultiplier = this.TabletBidMultiplier,
                DesktopBidMultiplier = this.DesktopBidMultiplier,
                AdServingOptimizationStatus = this.AdServingOptimizationStatus,
                LabelName = this.LabelName,
            };
        }
        
        /// <summary>
        /// Changes only five properties and leaves every other value as it was. For example, after
        /// this call ErrorColumnInfo is 0 even if it was null before, while AdGroupName keeps its
        /// current text.
        /// </summary>
        protected override void AdjustValuesForAddDefault() {
            this.Shape = CampaignEditor.Code.SponsoredSearch.Common.EntityShape.Add;
            this.Status = CampaignEditor.Code.SponsoredSearch.Common.EntityStatus.PreUpload;
            // Convert.ToInt32(false) is 0, so DeleteFlag becomes 0 rather than null.
            this.DeleteFlag = System.Convert.ToInt32(false);
            this.ErrorColumnInfo = 0;
            // ErrorBit.None replaces any error state the row was carrying.
            this.ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.None;
        }
        
        /// <summary>
        /// Makes no changes for the update case, so every property keeps the value it was loaded or
        /// edited with.
        /// </summary>
        protected override void AdjustValuesForUpdateDefault() {
        }
    }
}
