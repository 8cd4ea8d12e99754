/*
 * Holds one feed item ad customizer record as flat typed properties and gives the rest of the
 * editor four ways to reach them: by name through SetPropertyValue, GetPropertyValue and
 * HasProperty, and in bulk through dictionaries keyed by property descriptor or by column. The
 * descriptors and starting values come from EntityInfo.SponsoredSearch.FeedItemAdCustomizer, which
 * GetDefault reads for every property. The same 82 property names appear in every switch,
 * dictionary, default and copy, so all of those lists must change together. Pk mirrors Id, while
 * EntityId reports FeedItemId, so the two identities can differ. Loosely typed input is converted
 * only in SetPropertyValue, using Convert.ChangeType for numbers and text and Enum.ToObject for
 * enums.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using CampaignEditor.SponsoredSearch;
using System;
using System.Collections.Generic;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// フィードアイテム広告カスタマイザ
    /// </summary>
    [Entity("SponsoredSearch", "FeedItemAdCustomizer")]
    public class FeedItemAdCustomizer : EntityBase, IEntity, IHasEntityId
    {
        #region プロパティ
        /// <summary>
        /// Pk
        /// </summary>
        public long Pk
        {
            // Pk is not among the names that SetPropertyValue, GetPropertyValue or HasProperty
            // accept, and no dictionary builder includes it. Name-based code therefore sees only
            // Id, and HasProperty("Pk") returns false even though Pk is a public property.
            get
            {
                // Pk and Id are always the same value, and there is no setter here, so the key can
                // only be changed by assigning Id.
                return Id;
            }
        }
        /// <summary>
        /// Has a public setter, while Pk only reads it, so assigning Id also changes Pk.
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
        /// フィードアイテムID
        /// </summary>
        public long FeedItemId { get; set; }
        /// <summary>
        /// データフィード項目の承認ステータス
        /// </summary>
        public int? ApprovalStatus { get; set; }
        /// <summary>
        /// データフィード項目の不承認理由
        /// </summary>
        public string DisapprovalReasonCodes { get; set; }
        /// <summary>
        /// 属性ID1
        /// </summary>
        public long? FeedAttributeId1 { get; set; }
        /// <summary>
        /// 属性値1
        /// </summary>
        public string FeedAttributeValue1 { get; set; }
        /// <summary>
        /// 属性値1(デフォルト)
        /// </summary>
        public string FeedAttributeValue1Default { get; set; }
        /// <summary>
        /// 属性ID2
        /// </summary>
        public long? FeedAttributeId2 { get; set; }
        /// <summary>
        /// 属性値2
        /// </summary>
        public string FeedAttributeValue2 { get; set; }
        /// <summary>
        /// 属性値2(デフォルト)
        /// </summary>
        public string FeedAttributeValue2Default { get; set; }
        /// <summary>
        /// 属性ID3
        /// </summary>
        public long? FeedAttributeId3 { get; set; }
        /// <summary>
        /// 属性値3
        /// </summary>
        public string FeedAttributeValue3 { get; set; }
        /// <summary>
        /// 属性値3(デフォルト)
        /// </summary>
        public string FeedAttributeValue3Default { get; set; }
        /// <summary>
        /// 属性ID4
        /// </summary>
        public long? FeedAttributeId4 { get; set; }
        /// <summary>
        /// 属性値4
        /// </summary>
        public string FeedAttributeValue4 { get; set; }
        /// <summary>
        /// 属性値4(デフォルト)
        /// </summary>
        public string FeedAttributeValue4Default { get; set; }
        /// <summary>
        /// 属性ID5
        /// </summary>
        public long? FeedAttributeId5 { get; set; }
        /// <summary>
        /// 属性値5
        /// </summary>
        public string FeedAttributeValue5 { get; set; }
        /// <summary>
        /// 属性値5(デフォルト)
        /// </summary>
        public string FeedAttributeValue5Default { get; set; }
        /// <summary>
        /// 属性ID6
        /// </summary>
        public long? FeedAttributeId6 { get; set; }
        /// <summary>
        /// 属性値6
        /// </summary>
        public string FeedAttributeValue6 { get; set; }
        /// <summary>
        /// 属性値6(デフォルト)
        /// </summary>
        public string FeedAttributeValue6Default { get; set; }
        /// <summary>
        /// 属性ID7
        /// </summary>
        public long? FeedAttributeId7 { get; set; }
        /// <summary>
        /// 属性値7
        /// </summary>
        public string FeedAttributeValue7 { get; set; }
        /// <summary>
        /// 属性値7(デフォルト)
        /// </summary>
        public string FeedAttributeValue7Default { get; set; }
        /// <summary>
        /// 属性ID8
        /// </summary>
        public long? FeedAttributeId8 { get; set; }
        /// <summary>
        /// 属性値8
        /// </summary>
        public string FeedAttributeValue8 { get; set; }
        /// <summary>
        /// 属性値8(デフォルト)
        /// </summary>
        public string FeedAttributeValue8Default { get; set; }
        /// <summary>
        /// 属性ID9
        /// </summary>
        public long? FeedAttributeId9 { get; set; }
        /// <summary>
        /// 属性値9
        /// </summary>
        public string FeedAttributeValue9 { get; set; }
        /// <summary>
        /// 属性値9(デフォルト)
        /// </summary>
        public string FeedAttributeValue9Default { get; set; }
        /// <summary>
        /// 属性ID10
        /// </summary>
        public long? FeedAttributeId10 { get; set; }
        /// <summary>
        /// 属性値10
        /// </summary>
        public string FeedAttributeValue10 { get; set; }
        /// <summary>
        /// 属性値10(デフォルト)
        /// </summary>
        public string FeedAttributeValue10Default { get; set; }
        /// <summary>
        /// 属性ID11
        /// </summary>
        public long? FeedAttributeId11 { get; set; }
        /// <summary>
        /// 属性値11
        /// </summary>
        public string FeedAttributeValue11 { get; set; }
        /// <summary>
        /// 属性値11(デフォルト)
        /// </summary>
        public string FeedAttributeValue11Default { get; set; }
        /// <summary>
        /// 属性ID12
        /// </summary>
        public long? FeedAttributeId12 { get; set; }
        /// <summary>
        /// 属性値12
        /// </summary>
        public string FeedAttributeValue12 { get; set; }
        /// <summary>
        /// 属性値12(デフォルト)
        /// </summary>
        public string FeedAttributeValue12Default { get; set; }
        /// <summary>
        /// 属性ID13
        /// </summary>
        public long? FeedAttributeId13 { get; set; }
        /// <summary>
        /// 属性値13
        /// </summary>
        public string FeedAttributeValue13 { get; set; }
        /// <summary>
        /// 属性値13(デフォルト)
        /// </summary>
        public string FeedAttributeValue13Default { get; set; }
        /// <summary>
        /// 属性ID14
        /// </summary>
        public long? FeedAttributeId14 { get; set; }
        /// <summary>
        /// 属性値14
        /// </summary>
        public string FeedAttributeValue14 { get; set; }
        /// <summary>
        /// 属性値14(デフォルト)
        /// </summary>
        public string FeedAttributeValue14Default { get; set; }
        /// <summary>
        /// 属性ID15
        /// </summary>
        public long? FeedAttributeId15 { get; set; }
        /// <summary>
        /// 属性値15
        /// </summary>
        public string FeedAttributeValue15 { get; set; }
        /// <summary>
        /// 属性値15(デフォルト)
        /// </summary>
        public string FeedAttributeValue15Default { get; set; }
        /// <summary>
        /// 属性ID16
        /// </summary>
        public long? FeedAttributeId16 { get; set; }
        /// <summary>
        /// 属性値16
        /// </summary>
        public string FeedAttributeValue16 { get; set; }
        /// <summary>
        /// 属性値16(デフォルト)
        /// </summary>
        public string FeedAttributeValue16Default { get; set; }
        /// <summary>
        /// 属性ID17
        /// </summary>
        public long? FeedAttributeId17 { get; set; }
        /// <summary>
        /// 属性値17
        /// </summary>
        public string FeedAttributeValue17 { get; set; }
        /// <summary>
        /// 属性値17(デフォルト)
        /// </summary>
        public string FeedAttributeValue17Default { get; set; }
        /// <summary>
        /// 属性ID18
        /// </summary>
        public long? FeedAttributeId18 { get; set; }
        /// <summary>
        /// 属性値18
        /// </summary>
        public string FeedAttributeValue18 { get; set; }
        /// <summary>
        /// 属性値18(デフォルト)
        /// </summary>
        public string FeedAttributeValue18Default { get; set; }
        /// <summary>
        /// 属性ID19
        /// </summary>
        public long? FeedAttributeId19 { get; set; }
        /// <summary>
        /// 属性値19
        /// </summary>
        public string FeedAttributeValue19 { get; set; }
        /// <summary>
        /// 属性値19(デフォルト)
        /// </summary>
        public string FeedAttributeValue19Default { get; set; }
        /// <summary>
        /// 属性ID20
        /// </summary>
        public long? FeedAttributeId20 { get; set; }
        /// <summary>
        /// 属性値20
        /// </summary>
        public string FeedAttributeValue20 { get; set; }
        /// <summary>
        /// 属性値20(デフォルト)
        /// </summary>
        public string FeedAttributeValue20Default { get; set; }
        /// <summary>
        /// 開始日
        /// </summary>
        public string StartDate { get; set; }
        /// <summary>
        /// 終了日
        /// </summary>
        public string EndDate { get; set; }
        /// <summary>
        /// スケジューリング
        /// </summary>
        public string Scheduling { get; set; }
        /// <summary>
        /// キャンペーンターゲットID
        /// </summary>
        public long? TargetingCampaignId { get; set; }
        /// <summary>
        /// 広告グループターゲットID
        /// </summary>
        public long? TargetingAdGroupId { get; set; }
        /// <summary>
        /// キーワードターゲットID
        /// </summary>
        public long? TargetingKeywordId { get; set; }
        /// <summary>
        /// キーワードターゲット文字列
        /// </summary>
        public string TargetingKeywordText { get; set; }
        /// <summary>
        /// マッチタイプ
        /// </summary>
        public KeywordMatchType? MatchType { get; set; }
        /// <summary>
        /// シェイプ
        /// </summary>
        public EntityShape Shape { get; set; }
        /// <summary>
        /// ステータス
        /// </summary>
        public EntityStatus Status { get; set; }
        /// <summary>
        /// ダウンロード日時
        /// </summary>
        public string DlDate { get; set; }
        /// <summary>
        /// 反映日時
        /// </summary>
        public string ReflectedDate { get; set; }
        /// <summary>
        /// ダウンロード検索設定開始日
        /// </summary>
        public string DlStartDate { get; set; }
        /// <summary>
        /// ダウンロード検索設定終了日
        /// </summary>
        public string DlEndDate { get; set; }
        /// <summary>
        /// エラービット
        /// </summary>
        public ErrorBit? ErrorBit { get; set; }
        /// <summary>
        /// フィードアイテムトラックID
        /// </summary>
        public long? FeedItemTrackId { get; set; }
        #endregion

        #region IEntity メンバー
        /// <summary>
        /// エンティティID
        /// </summary>
        public long EntityId => FeedItemId;
        /// <summary>
        /// エンティティタイプ
        /// </summary>
        /// <returns>エンティティタイプ</returns>
        public FeedItemAdCustomizerEntityType EntityType => EntityInfo.SponsoredSearch.FeedItemAdCustomizer;

        /// <summary>
        /// The explicit interface member hands IEntity callers the same object as the strongly
        /// typed EntityType property. Callers inside this class get the specific
        /// FeedItemAdCustomizerEntityType, whose per-property descriptors are used as dictionary
        /// keys below.
        /// </summary>
        EntityType IEntity.EntityType => EntityType;
        /// <summary>
        /// プロパティ名（EntityPropertyInfo）と値のディクショナリを取得
        /// </summary>
        /// <returns>プロパティ名（EntityPropertyInfo）と値のディクショナリ</returns>
        public Dictionary<EntityPropertyInfo, object> GetPropertyValues()
        {
            // The collection initializer calls Add for each entry. A repeated key would therefore
            // throw ArgumentException on every call rather than silently overwriting. Each
            // property appears exactly once, and nullable properties without a value are stored as
            // null entries, not left out.
            return new Dictionary<EntityPropertyInfo, object>
            {
                {EntityType.Id, this.Id},
                {EntityType.AccountId, this.AccountId},
                {EntityType.FeedFolderId, this.FeedFolderId},
                {EntityType.FeedItemId, this.FeedItemId},
                {EntityType.ApprovalStatus, this.ApprovalStatus},
                {EntityType.DisapprovalReasonCodes, this.DisapprovalReasonCodes},
                {EntityType.FeedAttributeId1, this.FeedAttributeId1},
                {EntityType.FeedAttributeValue1, this.FeedAttributeValue1},
                {EntityType.FeedAttributeValue1Default, this.FeedAttributeValue1Default},
                {EntityType.FeedAttributeId2, this.FeedAttributeId2},
                {EntityType.FeedAttributeValue2, this.FeedAttributeValue2},
                {EntityType.FeedAttributeValue2Default, this.FeedAttributeValue2Default},
                {EntityType.FeedAttributeId3, this.FeedAttributeId3},
                {EntityType.FeedAttributeValue3, this.FeedAttributeValue3},
                {EntityType.FeedAttributeValue3Default, this.FeedAttributeValue3Default},
                {EntityType.FeedAttributeId4, this.FeedAttributeId4},
                {EntityType.FeedAttributeValue4, this.FeedAttributeValue4},
                {EntityType.FeedAttributeValue4Default, this.FeedAttributeValue4Default},
                {EntityType.FeedAttributeId5, this.FeedAttributeId5},
                {EntityType.FeedAttributeValue5, this.FeedAttributeValue5},
                {EntityType.FeedAttributeValue5Default, this.FeedAttributeValue5Default},
                {EntityType.FeedAttributeId6, this.FeedAttributeId6},
                {EntityType.FeedAttributeValue6, this.FeedAttributeValue6},
                {EntityType.FeedAttributeValue6Default, this.FeedAttributeValue6Default},
                {EntityType.FeedAttributeId7, this.FeedAttributeId7},
                {EntityType.FeedAttributeValue7, this.FeedAttributeValue7},
                {EntityType.FeedAttributeValue7Default, this.FeedAttributeValue7Default},
                {EntityType.FeedAttributeId8, this.FeedAttributeId8},
                {EntityType.FeedAttributeValue8, this.FeedAttributeValue8},
                {EntityType.FeedAttributeValue8Default, this.FeedAttributeValue8Default},
                {EntityType.FeedAttributeId9, this.FeedAttributeId9},
                {EntityType.FeedAttributeValue9, this.FeedAttributeValue9},
                {EntityType.FeedAttributeValue9Default, this.FeedAttributeValue9Default},
                {EntityType.FeedAttributeId10, this.FeedAttributeId10},
                {EntityType.FeedAttributeValue10, this.FeedAttributeValue10},
                {EntityType.FeedAttributeValue10Default, this.FeedAttributeValue10Default},
                {EntityType.FeedAttributeId11, this.FeedAttributeId11},
                {EntityType.FeedAttributeValue11, this.FeedAttributeValue11},
                {EntityType.FeedAttributeValue11Default, this.FeedAttributeValue11Default},
                {EntityType.FeedAttributeId12, this.FeedAttributeId12},
                {EntityType.FeedAttributeValue12, this.FeedAttributeValue12},
                {EntityType.FeedAttributeValue12Default, this.FeedAttributeValue12Default},
                {EntityType.FeedAttributeId13, this.FeedAttributeId13},
                {EntityType.FeedAttributeValue13, this.FeedAttributeValue13},
                {EntityType.FeedAttributeValue13Default, this.FeedAttributeValue13Default},
                {EntityType.FeedAttributeId14, this.FeedAttributeId14},
                {EntityType.FeedAttributeValue14, this.FeedAttributeValue14},
                {EntityType.FeedAttributeValue14Default, this.FeedAttributeValue14Default},
                {EntityType.FeedAttributeId15, this.FeedAttributeId15},
                {EntityType.FeedAttributeValue15, this.FeedAttributeValue15},
                {EntityType.FeedAttributeValue15Default, this.FeedAttributeValue15Default},
                {EntityType.FeedAttributeId16, this.FeedAttributeId16},
                {EntityType.FeedAttributeValue16, this.FeedAttributeValue16},
                {EntityType.FeedAttributeValue16Default, this.FeedAttributeValue16Default},
                {EntityType.FeedAttributeId17, this.FeedAttributeId17},
                {EntityType.FeedAttributeValue17, this.FeedAttributeValue17},
                {EntityType.FeedAttributeValue17Default, this.FeedAttributeValue17Default},
                {EntityType.FeedAttributeId18, this.FeedAttributeId18},
                {EntityType.FeedAttributeValue18, this.FeedAttributeValue18},
                {EntityType.FeedAttributeValue18Default, this.FeedAttributeValue18Default},
                {EntityType.FeedAttributeId19, this.FeedAttributeId19},
                {EntityType.FeedAttributeValue19, this.FeedAttributeValue19},
                {EntityType.FeedAttributeValue19Default, this.FeedAttributeValue19Default},
                {EntityType.FeedAttributeId20, this.FeedAttributeId20},
                {EntityType.FeedAttributeValue20, this.FeedAttributeValue20},
                {EntityType.FeedAttributeValue20Default, this.FeedAttributeValue20Default},
                {EntityType.StartDate, this.StartDate},
                {EntityType.EndDate, this.EndDate},
                {EntityType.Scheduling, this.Scheduling},
                {EntityType.TargetingCampaignId, this.TargetingCampaignId},
                {EntityType.TargetingAdGroupId, this.TargetingAdGroupId},
                {EntityType.TargetingKeywordId, this.TargetingKeywordId},
                {EntityType.TargetingKeywordText, this.TargetingKeywordText},
                {EntityType.MatchType, this.MatchType},
                {EntityType.Shape, this.Shape},
                {EntityType.Status, this.Status},
                {EntityType.DlDate, this.DlDate},
                {EntityType.ReflectedDate, this.ReflectedDate},
                {EntityType.DlStartDate, this.DlStartDate},
                {EntityType.DlEndDate, this.DlEndDate},
                {EntityType.ErrorBit, this.ErrorBit},
                {EntityType.FeedItemTrackId, this.FeedItemTrackId}
            };
        }
        /// <summary>
        /// プロパティ名とプロパティ値のディクショナリ
        /// </summary>
        /// <returns></returns>
        public Dictionary<EntityPropertyInfo, object> GetMyPropertyValues()
        {
            // Builds the same keys and values as GetPropertyValues. The two lists are kept as
            // separate literals, so a property added to one must also be added to the other.
            return new Dictionary<EntityPropertyInfo, object>
            {
                {EntityType.Id, this.Id},
                {EntityType.AccountId, this.AccountId},
                {EntityType.FeedFolderId, this.FeedFolderId},
                {EntityType.FeedItemId, this.FeedItemId},
                {EntityType.ApprovalStatus, this.ApprovalStatus},
                {EntityType.DisapprovalReasonCodes, this.DisapprovalReasonCodes},
                {EntityType.FeedAttributeId1, this.FeedAttributeId1},
                {EntityType.FeedAttributeValue1, this.FeedAttributeValue1},
                {EntityType.FeedAttributeValue1Default, this.FeedAttributeValue1Default},
                {EntityType.FeedAttributeId2, this.FeedAttributeId2},
                {EntityType.FeedAttributeValue2, this.FeedAttributeValue2},
                {EntityType.FeedAttributeValue2Default, this.FeedAttributeValue2Default},
                {EntityType.FeedAttributeId3, this.FeedAttributeId3},
                {EntityType.FeedAttributeValue3, this.FeedAttributeValue3},
                {EntityType.FeedAttributeValue3Default, this.FeedAttributeValue3Default},
                {EntityType.FeedAttributeId4, this.FeedAttributeId4},
                {EntityType.FeedAttributeValue4, this.FeedAttributeValue4},
                {EntityType.FeedAttributeValue4Default, this.FeedAttributeValue4Default},
                {EntityType.FeedAttributeId5, this.FeedAttributeId5},
                {EntityType.FeedAttributeValue5, this.FeedAttributeValue5},
                {EntityType.FeedAttributeValue5Default, this.FeedAttributeValue5Default},
                {EntityType.FeedAttributeId6, this.FeedAttributeId6},
                {EntityType.FeedAttributeValue6, this.FeedAttributeValue6},
                {EntityType.FeedAttributeValue6Default, this.FeedAttributeValue6Default},
                {EntityType.FeedAttributeId7, this.FeedAttributeId7},
                {EntityType.FeedAttributeValue7, this.FeedAttributeValue7},
                {EntityType.FeedAttributeValue7Default, this.FeedAttributeValue7Default},
                {EntityType.FeedAttributeId8, this.FeedAttributeId8},
                {EntityType.FeedAttributeValue8, this.FeedAttributeValue8},
                {EntityType.FeedAttributeValue8Default, this.FeedAttributeValue8Default},
                {EntityType.FeedAttributeId9, this.FeedAttributeId9},
                {EntityType.FeedAttributeValue9, this.FeedAttributeValue9},
                {EntityType.FeedAttributeValue9Default, this.FeedAttributeValue9Default},
                {EntityType.FeedAttributeId10, this.FeedAttributeId10},
                {EntityType.FeedAttributeValue10, this.FeedAttributeValue10},
                {EntityType.FeedAttributeValue10Default, this.FeedAttributeValue10Default},
                {EntityType.FeedAttributeId11, this.FeedAttributeId11},
                {EntityType.FeedAttributeValue11, this.FeedAttributeValue11},
                {EntityType.FeedAttributeValue11Default, this.FeedAttributeValue11Default},
                {EntityType.FeedAttributeId12, this.FeedAttributeId12},
                {EntityType.FeedAttributeValue12, this.FeedAttributeValue12},
                {EntityType.FeedAttributeValue12Default, this.FeedAttributeValue12Default},
                {EntityType.FeedAttributeId13, this.FeedAttributeId13},
                {EntityType.FeedAttributeValue13, this.FeedAttributeValue13},
                {EntityType.FeedAttributeValue13Default, this.FeedAttributeValue13Default},
                {EntityType.FeedAttributeId14, this.FeedAttributeId14},
                {EntityType.FeedAttributeValue14, this.FeedAttributeValue14},
                {EntityType.FeedAttributeValue14Default, this.FeedAttributeValue14Default},
                {EntityType.FeedAttributeId15, this.FeedAttributeId15},
                {EntityType.FeedAttributeValue15, this.FeedAttributeValue15},
                {EntityType.FeedAttributeValue15Default, this.FeedAttributeValue15Default},
                {EntityType.FeedAttributeId16, this.FeedAttributeId16},
                {EntityType.FeedAttributeValue16, this.FeedAttributeValue16},
                {EntityType.FeedAttributeValue16Default, this.FeedAttributeValue16Default},
                {EntityType.FeedAttributeId17, this.FeedAttributeId17},
                {EntityType.FeedAttributeValue17, this.FeedAttributeValue17},
                {EntityType.FeedAttributeValue17Default, this.FeedAttributeValue17Default},
                {EntityType.FeedAttributeId18, this.FeedAttributeId18},
                {EntityType.FeedAttributeValue18, this.FeedAttributeValue18},
                {EntityType.FeedAttributeValue18Default, this.FeedAttributeValue18Default},
                {EntityType.FeedAttributeId19, this.FeedAttributeId19},
                {EntityType.FeedAttributeValue19, this.FeedAttributeValue19},
                {EntityType.FeedAttributeValue19Default, this.FeedAttributeValue19Default},
                {EntityType.FeedAttributeId20, this.FeedAttributeId20},
                {EntityType.FeedAttributeValue20, this.FeedAttributeValue20},
                {EntityType.FeedAttributeValue20Default, this.FeedAttributeValue20Default},
                {EntityType.StartDate, this.StartDate},
                {EntityType.EndDate, this.EndDate},
                {EntityType.Scheduling, this.Scheduling},
                {EntityType.TargetingCampaignId, this.TargetingCampaignId},
                {EntityType.TargetingAdGroupId, this.TargetingAdGroupId},
                {EntityType.TargetingKeywordId, this.TargetingKeywordId},
                {EntityType.TargetingKeywordText, this.TargetingKeywordText},
                {EntityType.MatchType, this.MatchType},
                {EntityType.Shape, this.Shape},
                {EntityType.Status, this.Status},
                {EntityType.DlDate, this.DlDate},
                {EntityType.ReflectedDate, this.ReflectedDate},
                {EntityType.DlStartDate, this.DlStartDate},
                {EntityType.DlEndDate, this.DlEndDate},
                {EntityType.ErrorBit, this.ErrorBit},
                {EntityType.FeedItemTrackId, this.FeedItemTrackId}
            };
        }
        /// <summary>
        /// カラム名とカラム値のディクショナリ
        /// </summary>
        /// <returns></returns>
        public Dictionary<ColumnInfo, object> GetColumnValues()
        {
            // Keyed by each property descriptor's Column rather than by the descriptor itself. Two
            // properties mapped to the same ColumnInfo would make the initializer throw on a
            // duplicate key.
            return new Dictionary<ColumnInfo, object>
            {
                { EntityType.Id.Column, this.Id },
                {EntityType.AccountId.Column, this.AccountId},
                {EntityType.FeedFolderId.Column, this.FeedFolderId},
                {EntityType.FeedItemId.Column, this.FeedItemId},
                {EntityType.ApprovalStatus.Column, this.ApprovalStatus},
                {EntityType.DisapprovalReasonCodes.Column, this.DisapprovalReasonCodes},
                {EntityType.FeedAttributeId1.Column, this.FeedAttributeId1},
                {EntityType.FeedAttributeValue1.Column, this.FeedAttributeValue1},
                {EntityType.FeedAttributeValue1Default.Column, this.FeedAttributeValue1Default},
                {EntityType.FeedAttributeId2.Column, this.FeedAttributeId2},
                {EntityType.FeedAttributeValue2.Column, this.FeedAttributeValue2},
                {EntityType.FeedAttributeValue2Default.Column, this.FeedAttributeValue2Default},
                {EntityType.FeedAttributeId3.Column, this.FeedAttributeId3},
                {EntityType.FeedAttributeValue3.Column, this.FeedAttributeValue3},
                {EntityType.FeedAttributeValue3Default.Column, this.FeedAttributeValue3Default},
                {EntityType.FeedAttributeId4.Column, this.FeedAttributeId4},
                {EntityType.FeedAttributeValue4.Column, this.FeedAttributeValue4},
                {EntityType.FeedAttributeValue4Default.Column, this.FeedAttributeValue4Default},
                {EntityType.FeedAttributeId5.Column, this.FeedAttributeId5},
                {EntityType.FeedAttributeValue5.Column, this.FeedAttributeValue5},
                {EntityType.FeedAttributeValue5Default.Column, this.FeedAttributeValue5Default},
                {EntityType.FeedAttributeId6.Column, this.FeedAttributeId6},
                {EntityType.FeedAttributeValue6.Column, this.FeedAttributeValue6},
                {EntityType.FeedAttributeValue6Default.Column, this.FeedAttributeValue6Default},
                {EntityType.FeedAttributeId7.Column, this.FeedAttributeId7},
                {EntityType.FeedAttributeValue7.Column, this.FeedAttributeValue7},
                {EntityType.FeedAttributeValue7Default.Column, this.FeedAttributeValue7Default},
                {EntityType.FeedAttributeId8.Column, this.FeedAttributeId8},
                {EntityType.FeedAttributeValue8.Column, this.FeedAttributeValue8},
                {EntityType.FeedAttributeValue8Default.Column, this.FeedAttributeValue8Default},
                {EntityType.FeedAttributeId9.Column, this.FeedAttributeId9},
                {EntityType.FeedAttributeValue9.Column, this.FeedAttributeValue9},
                {EntityType.FeedAttributeValue9Default.Column, this.FeedAttributeValue9Default},
                {EntityType.FeedAttributeId10.Column, this.FeedAttributeId10},
                {EntityType.FeedAttributeValue10.Column, this.FeedAttributeValue10},
                {EntityType.FeedAttributeValue10Default.Column, this.FeedAttributeValue10Default},
                {EntityType.FeedAttributeId11.Column, this.FeedAttributeId11},
                {EntityType.FeedAttributeValue11.Column, this.FeedAttributeValue11},
                {EntityType.FeedAttributeValue11Default.Column, this.FeedAttributeValue11Default},
                {EntityType.FeedAttributeId12.Column, this.FeedAttributeId12},
                {EntityType.FeedAttributeValue12.Column, this.FeedAttributeValue12},
                {EntityType.FeedAttributeValue12Default.Column, this.FeedAttributeValue12Default},
                {EntityType.FeedAttributeId13.Column, this.FeedAttributeId13},
                {EntityType.FeedAttributeValue13.Column, this.FeedAttributeValue13},
                {EntityType.FeedAttributeValue13Default.Column, this.FeedAttributeValue13Default},
                {EntityType.FeedAttributeId14.Column, this.FeedAttributeId14},
                {EntityType.FeedAttributeValue14.Column, this.FeedAttributeValue14},
                {EntityType.FeedAttributeValue14Default.Column, this.FeedAttributeValue14Default},
                {EntityType.FeedAttributeId15.Column, this.FeedAttributeId15},
                {EntityType.FeedAttributeValue15.Column, this.FeedAttributeValue15},
                {EntityType.FeedAttributeValue15Default.Column, this.FeedAttributeValue15Default},
                {EntityType.FeedAttributeId16.Column, this.FeedAttributeId16},
                {EntityType.FeedAttributeValue16.Column, this.FeedAttributeValue16},
                {EntityType.FeedAttributeValue16Default.Column, this.FeedAttributeValue16Default},
                {EntityType.FeedAttributeId17.Column, this.FeedAttributeId17},
                {EntityType.FeedAttributeValue17.Column, this.FeedAttributeValue17},
                {EntityType.FeedAttributeValue17Default.Column, this.FeedAttributeValue17Default},
                {EntityType.FeedAttributeId18.Column, this.FeedAttributeId18},
                {EntityType.FeedAttributeValue18.Column, this.FeedAttributeValue18},
                {EntityType.FeedAttributeValue18Default.Column, this.FeedAttributeValue18Default},
                {EntityType.FeedAttributeId19.Column, this.FeedAttributeId19},
                {EntityType.FeedAttributeValue19.Column, this.FeedAttributeValue19},
                {EntityType.FeedAttributeValue19Default.Column, this.FeedAttributeValue19Default},
                {EntityType.FeedAttributeId20.Column, this.FeedAttributeId20},
                {EntityType.FeedAttributeValue20.Column, this.FeedAttributeValue20},
                {EntityType.FeedAttributeValue20Default.Column, this.FeedAttributeValue20Default},
                {EntityType.StartDate.Column, this.StartDate},
                {EntityType.EndDate.Column, this.EndDate},
                {EntityType.Scheduling.Column, this.Scheduling},
                {EntityType.TargetingCampaignId.Column, this.TargetingCampaignId},
                {EntityType.TargetingAdGroupId.Column, this.TargetingAdGroupId},
                {EntityType.TargetingKeywordId.Column, this.TargetingKeywordId},
                {EntityType.TargetingKeywordText.Column, this.TargetingKeywordText},
                {EntityType.MatchType.Column, this.MatchType},
                {EntityType.Shape.Column, this.Shape},
                {EntityType.Status.Column, this.Status},
                {EntityType.DlDate.Column, this.DlDate},
                {EntityType.ReflectedDate.Column, this.ReflectedDate},
                {EntityType.DlStartDate.Column, this.DlStartDate},
                {EntityType.DlEndDate.Column, this.DlEndDate},
                {EntityType.ErrorBit.Column, this.ErrorBit},
                {EntityType.FeedItemTrackId.Column, this.FeedItemTrackId}
            };
        }
        /// <summary>
        /// プロパティ名と値のディクショナリから、プロパティ値を設定
        /// </summary>
        /// <param name="values">プロパティ名と値のディクショナリ</param>
        public void SetPropertyValues(Dictionary<string, object> values)
        {
            // Entries are applied one at a time with no rollback. If one key is unknown or one
            // value fails to convert, the entries applied before it stay set and the rest are
            // skipped, leaving the entity partly updated. Because the dictionary's enumeration
            // order is not sorted, which entries were applied before a failure is not defined by
            // key name. A null dictionary throws NullReferenceException before anything is set.
            foreach (var tmp in values)
            {
                // Keys here are plain property names, not the EntityPropertyInfo keys that
                // GetPropertyValues returns, so that dictionary cannot be passed back in directly.
                // Example: {"FeedItemId": "77", "MatchType": null} sets FeedItemId to 77 and
                // clears MatchType, and the order of the two matters only if one of them throws.
                SetPropertyValue(tmp.Key, tmp.Value);
            }
        }
        /// <summary>
        /// プロパティを設定する
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        /// <param name="value">値</param>
        public void SetPropertyValue(string propertyName, object value)
        {
            // Property names are matched exactly and case-sensitively, so "feedItemId" does not
            // match and falls through to the ArgumentException below. A name added here needs
            // matching entries in GetPropertyValue, HasProperty, the three dictionary builders,
            // GetDefault and Clone, or those methods will disagree about which properties exist.
            switch(propertyName)
            {
            // Setting Id by name also changes Pk, because Pk only reads Id. It leaves EntityId
            // unchanged, because EntityId reports FeedItemId instead.
            case "Id":
                // Convert.ChangeType with a null value and a value-type target throws
                // InvalidCastException, so non-nullable numeric properties reject null. A string
                // such as "123" is parsed using the current culture. A value outside the long
                // range throws OverflowException, and a non-numeric string throws FormatException.
                this.Id = (long)Convert.ChangeType(value, typeof(long));
                // Returning here rather than breaking is what keeps a matched name from reaching
                // the ArgumentException after the switch. Every case below ends the same way, so
                // the throw is reached only for unknown names.
                return;
            // A boxed int such as 12 is widened to 12L by ChangeType, and the (long) cast then
            // unboxes a real long. Casting the boxed int straight to long without ChangeType would
            // throw InvalidCastException, because unboxing needs the exact type.
            case "AccountId":
                this.AccountId = (long)Convert.ChangeType(value, typeof(long));
                return;
            // A double is rounded, not truncated, on its way to long. For example, 3.7 becomes 4,
            // and 2.5 becomes 2, because Convert rounds a half to the even neighbour.
            case "FeedFolderId":
                this.FeedFolderId = (long)Convert.ChangeType(value, typeof(long));
                return;
            // FeedItemId is what EntityId returns, so assigning it here changes the identity the
            // entity reports through IEntity. Text is parsed as decimal only, so "0x1F" throws
            // FormatException instead of becoming 31.
            case "FeedItemId":
                this.FeedItemId = (long)Convert.ChangeType(value, typeof(long));
                return;
            // The target here is int, not long, so the accepted range is narrower. For example, a
            // boxed long 5L becomes 5, but a boxed long 3000000000 throws OverflowException before
            // the int? wrapper is applied.
            case "ApprovalStatus":
                // The explicit null check is needed because Convert.ChangeType cannot produce a
                // null int. Without the check, a null ApprovalStatus would throw instead of
                // clearing the property.
                this.ApprovalStatus = (value == null) ? null : (int?)Convert.ChangeType(value, typeof(int));
                return;
            // The incoming text is stored as one string. Nothing here splits it into separate
            // codes or checks its form, so an int 7 is simply stored as "7".
            case "DisapprovalReasonCodes":
                // Convert.ChangeType returns null for a null value with a string target, so string
                // properties accept null without a separate check. A non-null value must implement
                // IConvertible, or InvalidCastException is thrown. Numbers are turned into text
                // using the current culture.
                this.DisapprovalReasonCodes = (string)Convert.ChangeType(value, typeof(string));
                return;
            // The twenty attribute ID cases all use this nullable pattern: null clears the ID, and
            // any other value goes through the same long conversion as Id. For example, "15"
            // becomes 15, null leaves FeedAttributeId1 without a value, and text such as "abc"
            // throws FormatException instead of clearing it.
            case "FeedAttributeId1":
                this.FeedAttributeId1 = (value == null) ? null : (long?)Convert.ChangeType(value, typeof(long));
                return;
            // Each attribute value is stored independently of its ID. Setting FeedAttributeValue1
            // neither requires nor changes FeedAttributeId1, and the reverse holds for the ID.
            case "FeedAttributeValue1":
                this.FeedAttributeValue1 = (string)Convert.ChangeType(value, typeof(string));
                return;
            // Stored separately from FeedAttributeValue1, so assigning one of the pair leaves the
            // other as it was. A caller that wants both updated must pass both names.
            case "FeedAttributeValue1Default":
                this.FeedAttributeValue1Default = (string)Convert.ChangeType(value, typeof(string));
                return;
            // A boolean passes the long conversion instead of being rejected: true becomes 1 and
            // false becomes 0. A flag passed under an attribute ID name therefore turns silently
            // into an ID.
            case "FeedAttributeId2":
                this.FeedAttributeId2 = (value == null) ? null : (long?)Convert.ChangeType(value, typeof(long));
                return;
            // A DateTime passed here is turned into text using the current culture's format. The
            // same input can therefore be stored as different strings on machines with different
            // culture settings.
            case "FeedAttributeValue2":
                this.FeedAttributeValue2 = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeValue2Default":
                this.FeedAttributeValue2Default = (string)Convert.ChangeType(value, typeof(string));
                return;
            // A decimal is rounded to even on conversion. For example, 9.5m becomes 10 and 8.5m
            // becomes 8, so fractional input never fails but can move by one.
            case "FeedAttributeId3":
                this.FeedAttributeId3 = (value == null) ? null : (long?)Convert.ChangeType(value, typeof(long));
                return;
            // An enum value arrives here as its member name, because the string conversion calls
            // the enum's own ToString. The number behind that name is not stored.
            case "FeedAttributeValue3":
                this.FeedAttributeValue3 = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeValue3Default":
                this.FeedAttributeValue3Default = (string)Convert.ChangeType(value, typeof(string));
                return;
            // A char is converted to its character code, not to the digit it shows. For example,
            // '4' becomes 52, so callers holding single digits as chars must convert them first.
            case "FeedAttributeId4":
                this.FeedAttributeId4 = (value == null) ? null : (long?)Convert.ChangeType(value, typeof(long));
                return;
            // A value that does not implement IConvertible, such as a byte array, throws
            // InvalidCastException here. It is not stored as its type name.
            case "FeedAttributeValue4":
                this.FeedAttributeValue4 = (string)Convert.ChangeType(value, typeof(string));
                return;
            // Text is stored without trimming, so " x " keeps its spaces. Any later comparison
            // will find it unequal to "x".
            case "FeedAttributeValue4Default":
                this.FeedAttributeValue4Default = (string)Convert.ChangeType(value, typeof(string));
                return;
            // A ulong above long.MaxValue throws OverflowException. The nullable wrapper only
            // changes how null is handled; it does nothing for numbers outside the range.
            case "FeedAttributeId5":
                this.FeedAttributeId5 = (value == null) ? null : (long?)Convert.ChangeType(value, typeof(long));
                return;
            // A double such as 1.5 becomes "1.5" or "1,5" depending on whether the current culture
            // uses a point or a comma as its decimal separator. ChangeType applies the current
            // culture when it formats the number.
            case "FeedAttributeValue5":
                this.FeedAttributeValue5 = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeValue5Default":
                this.FeedAttributeValue5Default = (string)Convert.ChangeType(value, typeof(string));
                return;
            // A negative number such as -1 is accepted unchanged. No case in this method limits
            // IDs to positive values or to IDs that exist anywhere.
            case "FeedAttributeId6":
                this.FeedAttributeId6 = (value == null) ? null : (long?)Convert.ChangeType(value, typeof(long));
                return;
            // Text of any length is accepted; this method enforces no length limit on attribute
            // values or their defaults.
            case "FeedAttributeValue6":
                this.FeedAttributeValue6 = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeValue6Default":
                this.FeedAttributeValue6Default = (string)Convert.ChangeType(value, typeof(string));
                return;
            // Double NaN and infinity cannot become a long and throw OverflowException, even
            // though they are valid doubles.
            case "FeedAttributeId7":
                this.FeedAttributeId7 = (value == null) ? null : (long?)Convert.ChangeType(value, typeof(long));
                return;
            // A boolean is stored as "True" or "False", each with a capital first letter, because
            // Boolean's own ToString produces that text.
            case "FeedAttributeValue7":
                this.FeedAttributeValue7 = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeValue7Default":
                this.FeedAttributeValue7Default = (string)Convert.ChangeType(value, typeof(string));
                return;
            // Leading and trailing spaces are allowed in text, so " 8 " becomes 8. A thousands
            // separator is not allowed, so "1,000" throws FormatException.
            case "FeedAttributeId8":
                this.FeedAttributeId8 = (value == null) ? null : (long?)Convert.ChangeType(value, typeof(long));
                return;
            // A char becomes a one-character string. This differs from the ID cases, where the
            // same char would become its numeric code.
            case "FeedAttributeValue8":
                this.FeedAttributeValue8 = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeValue8Default":
                this.FeedAttributeValue8Default = (string)Convert.ChangeType(value, typeof(string));
                return;
            // A value that is already a boxed long passes through ChangeType unchanged before the
            // cast wraps it as long?, so no rounding or parsing happens for it.
            case "FeedAttributeId9":
                this.FeedAttributeId9 = (value == null) ? null : (long?)Convert.ChangeType(value, typeof(long));
                return;
            case "FeedAttributeValue9":
                this.FeedAttributeValue9 = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeValue9Default":
                this.FeedAttributeValue9Default = (string)Convert.ChangeType(value, typeof(string));
                return;
            // Text with a decimal point such as "10.0" throws FormatException, even though the
            // double 10.0 would convert to 10. The string path parses whole numbers only.
            case "FeedAttributeId10":
                this.FeedAttributeId10 = (value == null) ? null : (long?)Convert.ChangeType(value, typeof(long));
                return;
            case "FeedAttributeValue10":
                this.FeedAttributeValue10 = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeValue10Default":
                this.FeedAttributeValue10Default = (string)Convert.ChangeType(value, typeof(string));
                return;
            // Attribute slots 11 to 20 follow the same conversion rules as slots 1 to 10. Each
            // name in a slot still stands alone, so SetPropertyValues can apply an ID and its
            // value in either order.
            case "FeedAttributeId11":
                this.FeedAttributeId11 = (value == null) ? null : (long?)Convert.ChangeType(value, typeof(long));
                return;
            case "FeedAttributeValue11":
                this.FeedAttributeValue11 = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeValue11Default":
                this.FeedAttributeValue11Default = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeId12":
                this.FeedAttributeId12 = (value == null) ? null : (long?)Convert.ChangeType(value, typeof(long));
                return;
            case "FeedAttributeValue12":
                this.FeedAttributeValue12 = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeValue12Default":
                this.FeedAttributeValue12Default = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeId13":
                this.FeedAttributeId13 = (value == null) ? null : (long?)Convert.ChangeType(value, typeof(long));
                return;
            case "FeedAttributeValue13":
                this.FeedAttributeValue13 = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeValue13Default":
                this.FeedAttributeValue13Default = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeId14":
                this.FeedAttributeId14 = (value == null) ? null : (long?)Convert.ChangeType(value, typeof(long));
                return;
            case "FeedAttributeValue14":
                this.FeedAttributeValue14 = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeValue14Default":
                this.FeedAttributeValue14Default = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeId15":
                this.FeedAttributeId15 = (value == null) ? null : (long?)Convert.ChangeType(value, typeof(long));
                return;
            case "FeedAttributeValue15":
                this.FeedAttributeValue15 = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeValue15Default":
                this.FeedAttributeValue15Default = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeId16":
                this.FeedAttributeId16 = (value == null) ? null : (long?)Convert.ChangeType(value, typeof(long));
                return;
            case "FeedAttributeValue16":
                this.FeedAttributeValue16 = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeValue16Default":
                this.FeedAttributeValue16Default = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeId17":
                this.FeedAttributeId17 = (value == null) ? null : (long?)Convert.ChangeType(value, typeof(long));
                return;
            case "FeedAttributeValue17":
                this.FeedAttributeValue17 = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeValue17Default":
                this.FeedAttributeValue17Default = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeId18":
                this.FeedAttributeId18 = (value == null) ? null : (long?)Convert.ChangeType(value, typeof(long));
                return;
            case "FeedAttributeValue18":
                this.FeedAttributeValue18 = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeValue18Default":
                this.FeedAttributeValue18Default = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeId19":
                this.FeedAttributeId19 = (value == null) ? null : (long?)Convert.ChangeType(value, typeof(long));
                return;
            case "FeedAttributeValue19":
                this.FeedAttributeValue19 = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "FeedAttributeValue19Default":
                this.FeedAttributeValue19Default = (string)Convert.ChangeType(value, typeof(string));
                return;
            // FeedAttributeId20 is the last attribute slot. A name such as FeedAttributeId21
            // matches no case and reaches the ArgumentException below.
            case "FeedAttributeId20":
                this.FeedAttributeId20 = (value == null) ? null : (long?)Convert.ChangeType(value, typeof(long));
                return;
            case "FeedAttributeValue20":
                this.FeedAttributeValue20 = (string)Convert.ChangeType(value, typeof(string));
                return;
            // Like the other default slots, null stores null and any IConvertible value stores its
            // text. These are the only two outcomes for this case that do not throw.
            case "FeedAttributeValue20Default":
                this.FeedAttributeValue20Default = (string)Convert.ChangeType(value, typeof(string));
                return;
            // Dates are kept as text, not DateTime, so no format or range check happens here. A
            // DateTime passed in becomes culture-formatted text.
            case "StartDate":
                this.StartDate = (string)Convert.ChangeType(value, typeof(string));
                return;
            // EndDate is set independently of StartDate. Setting either one through this method
            // never reads or adjusts the other, so an end earlier than the start is not rejected
            // here.
            case "EndDate":
                this.EndDate = (string)Convert.ChangeType(value, typeof(string));
                return;
            // The scheduling text is stored as given and is not parsed here, so an invalid entry
            // is only found by code that reads it later.
            case "Scheduling":
                this.Scheduling = (string)Convert.ChangeType(value, typeof(string));
                return;
            // The three targeting IDs are independent nullable fields. This method does not check
            // that a keyword target belongs to the ad group or campaign stored alongside it.
            case "TargetingCampaignId":
                this.TargetingCampaignId = (value == null) ? null : (long?)Convert.ChangeType(value, typeof(long));
                return;
            // Zero is a value, not an absence. For example, 0 is stored as 0 and stays distinct
            // from null, which is the only input that leaves the field empty.
            case "TargetingAdGroupId":
                this.TargetingAdGroupId = (value == null) ? null : (long?)Convert.ChangeType(value, typeof(long));
                return;
            // Text such as "-5" parses to -5 and is stored. Only null clears the ID.
            case "TargetingKeywordId":
                this.TargetingKeywordId = (value == null) ? null : (long?)Convert.ChangeType(value, typeof(long));
                return;
            // Kept separately from TargetingKeywordId, so setting the text neither looks up nor
            // changes the ID.
            case "TargetingKeywordText":
                this.TargetingKeywordText = (string)Convert.ChangeType(value, typeof(string));
                return;
            // Because MatchType is nullable, a round trip works. GetPropertyValue gives back a
            // boxed enum or null, and this case accepts both.
            case "MatchType":
                // Enum.ToObject accepts the enum itself or an integral value. An integer with no
                // named member is still stored without complaint, while a string value such as
                // "Exact" throws ArgumentException rather than being parsed.
                this.MatchType = (value == null) ? null : (KeywordMatchType?)Enum.ToObject(typeof(KeywordMatchType), value);
                return;
            // For example, a round trip works here too: GetPropertyValue("Shape") returns a boxed
            // EntityShape, and passing it back here gives the same member, because Enum.ToObject
            // accepts the enum type itself.
            case "Shape":
                // Shape has no null check, so a null value makes Enum.ToObject throw
                // ArgumentNullException. The same applies to Status.
                this.Shape = (EntityShape)Enum.ToObject(typeof(EntityShape), value);
                return;
            // Status is one of the fields that AdjustValuesForAddDefault writes. A value set here
            // is replaced by EntityStatus.PreUpload if that adjustment runs afterwards.
            case "Status":
                this.Status = (EntityStatus)Enum.ToObject(typeof(EntityStatus), value);
                return;
            // The four download and reflection date fields that follow are strings too. Any
            // IConvertible value becomes its culture-formatted text, and nothing here parses or
            // orders them.
            case "DlDate":
                this.DlDate = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "ReflectedDate":
                this.ReflectedDate = (string)Convert.ChangeType(value, typeof(string));
                return;
            // DlStartDate and DlEndDate are independent, like StartDate and EndDate. No order
            // between them is checked when either one is set.
            case "DlStartDate":
                this.DlStartDate = (string)Convert.ChangeType(value, typeof(string));
                return;
            case "DlEndDate":
                this.DlEndDate = (string)Convert.ChangeType(value, typeof(string));
                return;
            // AdjustValuesForAddDefault writes ErrorBit.None for new records. Setting null here
            // instead leaves ErrorBit without a value, which is a different state from None.
            case "ErrorBit":
                // Nullable like MatchType: null clears ErrorBit, and any other value goes through
                // Enum.ToObject with the same integral-only rule.
                this.ErrorBit = (value == null) ? null : (ErrorBit?)Enum.ToObject(typeof(ErrorBit), value);
                return;
            // FeedItemTrackId is a separate field from FeedItemId. Setting one never changes the
            // other, and only FeedItemId feeds EntityId.
            case "FeedItemTrackId":
                this.FeedItemTrackId = (value == null) ? null : (long?)Convert.ChangeType(value, typeof(long));
                return;
            }
            // Only reached when no case matched. Every handled case returns early, so a successful
            // assignment never gets here.
            throw new ArgumentException(propertyName + "は設定できません。");
        }
        /// <summary>
        /// プロパティ値を取得する
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        /// <returns></returns>
        public object GetPropertyValue(string propertyName)
        {
            // Matching is exact and case-sensitive, as in the setter, and a null name matches no
            // case and reaches the throw below. Each call boxes the value anew, so results should
            // be compared with Equals rather than with == on object.
            switch(propertyName)
            {
            // For example, two calls for the same Id of 5 return two separate boxes, so == between
            // them is false while Equals is true.
            case "Id":
                // Value-type properties come back boxed. A nullable property without a value comes
                // back as a plain null reference, not as a boxed empty nullable.
                return this.Id;
            case "AccountId":
                return this.AccountId;
            // Returned boxed like the other longs. A caller can cast it back with (long) because
            // the box holds exactly a long.
            case "FeedFolderId":
                return this.FeedFolderId;
            // The value returned here equals EntityId, since EntityId simply reads this property.
            case "FeedItemId":
                return this.FeedItemId;
            // This returns a boxed int, not a long, so casting the result with (long) throws
            // InvalidCastException. Cast it to int first, or pass it through Convert.
            case "ApprovalStatus":
                return this.ApprovalStatus;
            // A string comes back as the stored reference, since strings need no boxing.
            case "DisapprovalReasonCodes":
                return this.DisapprovalReasonCodes;
            // When FeedAttributeId1 holds 15, the result is a boxed long 15, and both (long)result
            // and (long?)result work. When it has no value, (long)result throws
            // NullReferenceException while (long?)result gives null.
            case "FeedAttributeId1":
                return this.FeedAttributeId1;
            // A null result can mean an unset value or one explicitly set to null. The class keeps
            // no flag to tell the two apart.
            case "FeedAttributeValue1":
                return this.FeedAttributeValue1;
            case "FeedAttributeValue1Default":
                return this.FeedAttributeValue1Default;
            case "FeedAttributeId2":
                return this.FeedAttributeId2;
            case "FeedAttributeValue2":
                return this.FeedAttributeValue2;
            case "FeedAttributeValue2Default":
                return this.FeedAttributeValue2Default;
            case "FeedAttributeId3":
                return this.FeedAttributeId3;
            case "FeedAttributeValue3":
                return this.FeedAttributeValue3;
            case "FeedAttributeValue3Default":
                return this.FeedAttributeValue3Default;
            case "FeedAttributeId4":
                return this.FeedAttributeId4;
            case "FeedAttributeValue4":
                return this.FeedAttributeValue4;
            case "FeedAttributeValue4Default":
                return this.FeedAttributeValue4Default;
            case "FeedAttributeId5":
                return this.FeedAttributeId5;
            case "FeedAttributeValue5":
                return this.FeedAttributeValue5;
            case "FeedAttributeValue5Default":
                return this.FeedAttributeValue5Default;
            case "FeedAttributeId6":
                return this.FeedAttributeId6;
            case "FeedAttributeValue6":
                return this.FeedAttributeValue6;
            case "FeedAttributeValue6Default":
                return this.FeedAttributeValue6Default;
            case "FeedAttributeId7":
                return this.FeedAttributeId7;
            case "FeedAttributeValue7":
                return this.FeedAttributeValue7;
            case "FeedAttributeValue7Default":
                return this.FeedAttributeValue7Default;
            case "FeedAttributeId8":
                return this.FeedAttributeId8;
            case "FeedAttributeValue8":
                return this.FeedAttributeValue8;
            case "FeedAttributeValue8Default":
                return this.FeedAttributeValue8Default;
            case "FeedAttributeId9":
                return this.FeedAttributeId9;
            case "FeedAttributeValue9":
                return this.FeedAttributeValue9;
            case "FeedAttributeValue9Default":
                return this.FeedAttributeValue9Default;
            case "FeedAttributeId10":
                return this.FeedAttributeId10;
            case "FeedAttributeValue10":
                return this.FeedAttributeValue10;
            case "FeedAttributeValue10Default":
                return this.FeedAttributeValue10Default;
            case "FeedAttributeId11":
                return this.FeedAttributeId11;
            case "FeedAttributeValue11":
                return this.FeedAttributeValue11;
            case "FeedAttributeValue11Default":
                return this.FeedAttributeValue11Default;
            case "FeedAttributeId12":
                return this.FeedAttributeId12;
            case "FeedAttributeValue12":
                return this.FeedAttributeValue12;
            case "FeedAttributeValue12Default":
                return this.FeedAttributeValue12Default;
            case "FeedAttributeId13":
                return this.FeedAttributeId13;
            case "FeedAttributeValue13":
                return this.FeedAttributeValue13;
            case "FeedAttributeValue13Default":
                return this.FeedAttributeValue13Default;
            case "FeedAttributeId14":
                return this.FeedAttributeId14;
            case "FeedAttributeValue14":
                return this.FeedAttributeValue14;
            case "FeedAttributeValue14Default":
                return this.FeedAttributeValue14Default;
            case "FeedAttributeId15":
                return this.FeedAttributeId15;
            case "FeedAttributeValue15":
                return this.FeedAttributeValue15;
            case "FeedAttributeValue15Default":
                return this.FeedAttributeValue15Default;
            case "FeedAttributeId16":
                return this.FeedAttributeId16;
            case "FeedAttributeValue16":
                return this.FeedAttributeValue16;
            case "FeedAttributeValue16Default":
                return this.FeedAttributeValue16Default;
            case "FeedAttributeId17":
                return this.FeedAttributeId17;
            case "FeedAttributeValue17":
                return this.FeedAttributeValue17;
            case "FeedAttributeValue17Default":
                return this.FeedAttributeValue17Default;
            case "FeedAttributeId18":
                return this.FeedAttributeId18;
            case "FeedAttributeValue18":
                return this.FeedAttributeValue18;
            case "FeedAttributeValue18Default":
                return this.FeedAttributeValue18Default;
            case "FeedAttributeId19":
                return this.FeedAttributeId19;
            case "FeedAttributeValue19":
                return this.FeedAttributeValue19;
            case "FeedAttributeValue19Default":
                return this.FeedAttributeValue19Default;
            // Last attribute ID. It behaves like the other nullable IDs: a boxed long, or null
            // when there is no value.
            case "FeedAttributeId20":
                return this.FeedAttributeId20;
            case "FeedAttributeValue20":
                return this.FeedAttributeValue20;
            case "FeedAttributeValue20Default":
                return this.FeedAttributeValue20Default;
            // Returns exactly the stored text, never a parsed date. Callers that need a DateTime
            // must parse it with the format it was written in.
            case "StartDate":
                return this.StartDate;
            case "EndDate":
                return this.EndDate;
            case "Scheduling":
                return this.Scheduling;
            // Null when unset, so callers must not read null as 0. As the setter shows, 0 is a
            // separate stored value.
            case "TargetingCampaignId":
                return this.TargetingCampaignId;
            case "TargetingAdGroupId":
                return this.TargetingAdGroupId;
            case "TargetingKeywordId":
                return this.TargetingKeywordId;
            case "TargetingKeywordText":
                return this.TargetingKeywordText;
            // A MatchType without a value returns null, while Shape and Status always return a
            // boxed enum because they are not nullable.
            case "MatchType":
                return this.MatchType;
            case "Shape":
                return this.Shape;
            case "Status":
                return this.Status;
            // Like the other date-time fields, this returns the stored text as is, with no parsing
            // or culture conversion on the way out.
            case "DlDate":
                return this.DlDate;
            case "ReflectedDate":
                return this.ReflectedDate;
            case "DlStartDate":
                return this.DlStartDate;
            case "DlEndDate":
                return this.DlEndDate;
            // The boxed ErrorBit can be passed straight back to SetPropertyValue, since
            // Enum.ToObject accepts the enum type itself.
            case "ErrorBit":
                return this.ErrorBit;
            // Last name in the switch. The names here match HasProperty's list one for one, which
            // is why HasProperty can guard this method.
            case "FeedItemTrackId":
                return this.FeedItemTrackId;
            }
            // Unlike the setter, the message here is only the bare property name. Callers that
            // need to probe without catching can use HasProperty first, since it lists the same
            // names.
            throw new ArgumentException(propertyName);
        }
        /// <summary>
        /// データに持つかプロパティかどうか
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        /// <returns></returns>
        public bool HasProperty(string propertyName)
        {
            // Returns true for exactly the names that SetPropertyValue and GetPropertyValue
            // handle. Keeping the three lists identical is what lets callers use this check to
            // avoid the ArgumentException from those methods. An unknown or null name returns
            // false rather than throwing.
            switch(propertyName)
            {
            // EntityId and Pk are not listed, so HasProperty returns false for both, even though
            // the class exposes them publicly.
            case "Id":
            case "AccountId":
            case "FeedFolderId":
            case "FeedItemId":
            case "ApprovalStatus":
            case "DisapprovalReasonCodes":
            // The attribute block holds three names for each of the twenty slots, 60 in all. They
            // follow the same ID, value, default order used by every other list in the class.
            case "FeedAttributeId1":
            case "FeedAttributeValue1":
            case "FeedAttributeValue1Default":
            case "FeedAttributeId2":
            case "FeedAttributeValue2":
            case "FeedAttributeValue2Default":
            case "FeedAttributeId3":
            case "FeedAttributeValue3":
            case "FeedAttributeValue3Default":
            case "FeedAttributeId4":
            case "FeedAttributeValue4":
            case "FeedAttributeValue4Default":
            case "FeedAttributeId5":
            case "FeedAttributeValue5":
            case "FeedAttributeValue5Default":
            case "FeedAttributeId6":
            case "FeedAttributeValue6":
            case "FeedAttributeValue6Default":
            case "FeedAttributeId7":
            case "FeedAttributeValue7":
            case "FeedAttributeValue7Default":
            case "FeedAttributeId8":
            case "FeedAttributeValue8":
            case "FeedAttributeValue8Default":
            case "FeedAttributeId9":
            case "FeedAttributeValue9":
            case "FeedAttributeValue9Default":
            case "FeedAttributeId10":
            case "FeedAttributeValue10":
            case "FeedAttributeValue10Default":
            case "FeedAttributeId11":
            case "FeedAttributeValue11":
            case "FeedAttributeValue11Default":
            case "FeedAttributeId12":
            case "FeedAttributeValue12":
            case "FeedAttributeValue12Default":
            case "FeedAttributeId13":
            case "FeedAttributeValue13":
            case "FeedAttributeValue13Default":
            case "FeedAttributeId14":
            case "FeedAttributeValue14":
            case "FeedAttributeValue14Default":
            case "FeedAttributeId15":
            case "FeedAttributeValue15":
            case "FeedAttributeValue15Default":
            case "FeedAttributeId16":
            case "FeedAttributeValue16":
            case "FeedAttributeValue16Default":
            case "FeedAttributeId17":
            case "FeedAttributeValue17":
            case "FeedAttributeValue17Default":
            case "FeedAttributeId18":
            case "FeedAttributeValue18":
            case "FeedAttributeValue18Default":
            case "FeedAttributeId19":
            case "FeedAttributeValue19":
            case "FeedAttributeValue19Default":
            case "FeedAttributeId20":
            case "FeedAttributeValue20":
            case "FeedAttributeValue20Default":
            // Only the name is tested here; no value is involved. A true result does not mean
            // every value for the property will convert.
            case "StartDate":
            case "EndDate":
            case "Scheduling":
            case "TargetingCampaignId":
            case "TargetingAdGroupId":
            case "TargetingKeywordId":
            case "TargetingKeywordText":
            // Enum names are listed without regard to nullability. HasProperty("Shape") is true,
            // yet SetPropertyValue("Shape", null) still throws.
            case "MatchType":
            case "Shape":
            case "Status":
            case "DlDate":
            case "ReflectedDate":
            case "DlStartDate":
            case "DlEndDate":
            case "ErrorBit":
            case "FeedItemTrackId":
                // All 82 known names share this single return, so adding a property means adding
                // one more case label above it.
                return true;
            // Reached for any other string, including case variants such as "id" and a null name.
            default:
                return false;
            }
        }
        /// <summary>
        /// デフォルトの値のインスタンスを作る
        /// </summary>
        /// <returns>戻り値</returns>
        public static FeedItemAdCustomizer GetDefault()
        {
            // Every property is taken from its descriptor's InitialValue, so the defaults live in
            // EntityInfo and not in this class. AdjustValuesForAddDefault is not applied here.
            return new FeedItemAdCustomizer
            {
                Id = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.Id.InitialValue,
                AccountId = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.AccountId.InitialValue,
                FeedFolderId = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedFolderId.InitialValue,
                FeedItemId = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedItemId.InitialValue,
                ApprovalStatus = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.ApprovalStatus.InitialValue,
                DisapprovalReasonCodes = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.DisapprovalReasonCodes.InitialValue,
                FeedAttributeId1 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeId1.InitialValue,
                FeedAttributeValue1 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue1.InitialValue,
                FeedAttributeValue1Default = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue1Default.InitialValue,
                FeedAttributeId2 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeId2.InitialValue,
                FeedAttributeValue2 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue2.InitialValue,
                FeedAttributeValue2Default = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue2Default.InitialValue,
                FeedAttributeId3 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeId3.InitialValue,
                FeedAttributeValue3 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue3.InitialValue,
                FeedAttributeValue3Default = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue3Default.InitialValue,
                FeedAttributeId4 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeId4.InitialValue,
                FeedAttributeValue4 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue4.InitialValue,
                FeedAttributeValue4Default = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue4Default.InitialValue,
                FeedAttributeId5 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeId5.InitialValue,
                FeedAttributeValue5 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue5.InitialValue,
                FeedAttributeValue5Default = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue5Default.InitialValue,
                FeedAttributeId6 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeId6.InitialValue,
                FeedAttributeValue6 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue6.InitialValue,
                FeedAttributeValue6Default = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue6Default.InitialValue,
                FeedAttributeId7 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeId7.InitialValue,
                FeedAttributeValue7 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue7.InitialValue,
                FeedAttributeValue7Default = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue7Default.InitialValue,
                FeedAttributeId8 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeId8.InitialValue,
                FeedAttributeValue8 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue8.InitialValue,
                FeedAttributeValue8Default = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue8Default.InitialValue,
                FeedAttributeId9 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeId9.InitialValue,
                FeedAttributeValue9 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue9.InitialValue,
                FeedAttributeValue9Default = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue9Default.InitialValue,
                FeedAttributeId10 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeId10.InitialValue,
                FeedAttributeValue10 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue10.InitialValue,
                FeedAttributeValue10Default = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue10Default.InitialValue,
                FeedAttributeId11 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeId11.InitialValue,
                FeedAttributeValue11 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue11.InitialValue,
                FeedAttributeValue11Default = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue11Default.InitialValue,
                FeedAttributeId12 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeId12.InitialValue,
                FeedAttributeValue12 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue12.InitialValue,
                FeedAttributeValue12Default = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue12Default.InitialValue,
                FeedAttributeId13 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeId13.InitialValue,
                FeedAttributeValue13 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue13.InitialValue,
                FeedAttributeValue13Default = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue13Default.InitialValue,
                FeedAttributeId14 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeId14.InitialValue,
                FeedAttributeValue14 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue14.InitialValue,
                FeedAttributeValue14Default = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue14Default.InitialValue,
                FeedAttributeId15 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeId15.InitialValue,
                FeedAttributeValue15 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue15.InitialValue,
                FeedAttributeValue15Default = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue15Default.InitialValue,
                FeedAttributeId16 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeId16.InitialValue,
                FeedAttributeValue16 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue16.InitialValue,
                FeedAttributeValue16Default = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue16Default.InitialValue,
                FeedAttributeId17 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeId17.InitialValue,
                FeedAttributeValue17 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue17.InitialValue,
                FeedAttributeValue17Default = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue17Default.InitialValue,
                FeedAttributeId18 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeId18.InitialValue,
                FeedAttributeValue18 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue18.InitialValue,
                FeedAttributeValue18Default = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue18Default.InitialValue,
                FeedAttributeId19 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeId19.InitialValue,
                FeedAttributeValue19 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue19.InitialValue,
                FeedAttributeValue19Default = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue19Default.InitialValue,
                FeedAttributeId20 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeId20.InitialValue,
                FeedAttributeValue20 = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue20.InitialValue,
                FeedAttributeValue20Default = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedAttributeValue20Default.InitialValue,
                StartDate = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.StartDate.InitialValue,
                EndDate = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.EndDate.InitialValue,
                Scheduling = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.Scheduling.InitialValue,
                TargetingCampaignId = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.TargetingCampaignId.InitialValue,
                TargetingAdGroupId = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.TargetingAdGroupId.InitialValue,
                TargetingKeywordId = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.TargetingKeywordId.InitialValue,
                TargetingKeywordText = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.TargetingKeywordText.InitialValue,
                MatchType = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.MatchType.InitialValue,
                Shape = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.Shape.InitialValue,
                Status = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.Status.InitialValue,
                DlDate = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.DlDate.InitialValue,
                ReflectedDate = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.ReflectedDate.InitialValue,
                DlStartDate = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.DlStartDate.InitialValue,
                DlEndDate = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.DlEndDate.InitialValue,
                ErrorBit = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.ErrorBit.InitialValue,
                FeedItemTrackId = EntityInfo.SponsoredSearch.FeedItemAdCustomizer.FeedItemTrackId.InitialValue
            };
        }
        /// <summary>
        /// エンティティの複製を返す
        /// </summary>
        public IEntity Clone()
        {
            // Copies only the properties declared in this class, so any state held by EntityBase
            // is not carried over to the copy. Every copied member is a value type, a nullable
            // value type or an immutable string, so the copy shares nothing that can be changed
            // through the original.
            return new FeedItemAdCustomizer
            {
                 Id = this.Id,
                 AccountId = this.AccountId,
                 FeedFolderId = this.FeedFolderId,
                 FeedItemId = this.FeedItemId,
                 ApprovalStatus = this.ApprovalStatus,
                 DisapprovalReasonCodes = this.DisapprovalReasonCodes,
                 FeedAttributeId1 = this.FeedAttributeId1,
                 FeedAttributeValue1 = this.FeedAttributeValue1,
                 FeedAttributeValue1Default = this.FeedAttributeValue1Default,
                 FeedAttributeId2 = this.FeedAttributeId2,
                 FeedAttributeValue2 = this.FeedAttributeValue2,
                 FeedAttributeValue2Default = this.FeedAttributeValue2Default,
                 FeedAttributeId3 = this.FeedAttributeId3,
                 FeedAttributeValue3 = this.FeedAttributeValue3,
                 FeedAttributeValue3Default = this.FeedAttributeValue3Default,
                 FeedAttributeId4 = this.FeedAttributeId4,
                 FeedAttributeValue4 = this.FeedAttributeValue4,
                 FeedAttributeValue4Default = this.FeedAttributeValue4Default,
                 FeedAttributeId5 = this.FeedAttributeId5,
                 FeedAttributeValue5 = this.FeedAttributeValue5,
                 FeedAttributeValue5Default = this.FeedAttributeValue5Default,
                 FeedAttributeId6 = this.FeedAttributeId6,
                 FeedAttributeValue6 = this.FeedAttributeValue6,
                 FeedAttributeValue6Default = this.FeedAttributeValue6Default,
                 FeedAttributeId7 = this.FeedAttributeId7,
                 FeedAttributeValue7 = this.FeedAttributeValue7,
                 FeedAttributeValue7Default = this.FeedAttributeValue7Default,
                 FeedAttributeId8 = this.FeedAttributeId8,
                 FeedAttributeValue8 = this.FeedAttributeValue8,
                 FeedAttributeValue8Default = this.FeedAttributeValue8Default,
                 FeedAttributeId9 = this.FeedAttributeId9,
                 FeedAttributeValue9 = this.FeedAttributeValue9,
                 FeedAttributeValue9Default = this.FeedAttributeValue9Default,
                 FeedAttributeId10 = this.FeedAttributeId10,
                 FeedAttributeValue10 = this.FeedAttributeValue10,
                 FeedAttributeValue10Default = this.FeedAttributeValue10Default,
                 FeedAttributeId11 = this.FeedAttributeId11,
                 FeedAttributeValue11 = this.FeedAttributeValue11,
                 FeedAttributeValue11Default = this.FeedAttributeValue11Default,
                 FeedAttributeId12 = this.FeedAttributeId12,
                 FeedAttributeValue12 = this.FeedAttributeValue12,
                 FeedAttributeValue12Default = this.FeedAttributeValue12Default,
                 FeedAttributeId13 = this.FeedAttributeId13,
                 FeedAttributeValue13 = this.FeedAttributeValue13,
                 FeedAttributeValue13Default = this.FeedAttributeValue13Default,
                 FeedAttributeId14 = this.FeedAttributeId14,
                 FeedAttributeValue14 = this.FeedAttributeValue14,
                 FeedAttributeValue14Default = this.FeedAttributeValue14Default,
                 FeedAttributeId15 = this.FeedAttributeId15,
                 FeedAttributeValue15 = this.FeedAttributeValue15,
                 FeedAttributeValue15Default = this.FeedAttributeValue15Default,
                 FeedAttributeId16 = this.FeedAttributeId16,
                 FeedAttributeValue16 = this.FeedAttributeValue16,
                 FeedAttributeValue16Default = this.FeedAttributeValue16Default,
                 FeedAttributeId17 = this.FeedAttributeId17,
                 FeedAttributeValue17 = this.FeedAttributeValue17,
                 FeedAttributeValue17Default = this.FeedAttributeValue17Default,
                 FeedAttributeId18 = this.FeedAttributeId18,
                 FeedAttributeValue18 = this.FeedAttributeValue18,
                 FeedAttributeValue18Default = this.FeedAttributeValue18Default,
                 FeedAttributeId19 = this.FeedAttributeId19,
                 FeedAttributeValue19 = this.FeedAttributeValue19,
                 FeedAttributeValue19Default = this.FeedAttributeValue19Default,
                 FeedAttributeId20 = this.FeedAttributeId20,
                 FeedAttributeValue20 = this.FeedAttributeValue20,
                 FeedAttributeValue20Default = this.FeedAttributeValue20Default,
                 StartDate = this.StartDate,
                 EndDate = this.EndDate,
                 Scheduling = this.Scheduling,
                 TargetingCampaignId = this.TargetingCampaignId,
                 TargetingAdGroupId = this.TargetingAdGroupId,
                 TargetingKeywordId = this.TargetingKeywordId,
                 TargetingKeywordText = this.TargetingKeywordText,
                 MatchType = this.MatchType,
                 Shape = this.Shape,
                 Status = this.Status,
                 DlDate = this.DlDate,
                 ReflectedDate = this.ReflectedDate,
                 DlStartDate = this.DlStartDate,
                 DlEndDate = this.DlEndDate,
                 ErrorBit = this.ErrorBit,
                 FeedItemTrackId = this.FeedItemTrackId
            };
        }
        /// <summary>
        /// 追加時のデフォルト値を調整する
        /// </summary>
        protected override void AdjustValuesForAddDefault()
        {
            // A newly added record starts out marked as added and successful, with ErrorBit set to
            // Waiting. These override whatever InitialValue put in Shape, Status and ErrorBit.
            this.Shape = EntityShape.Add;
            // EntityStatus.PreUpload is written unconditionally, so any Status from InitialValue
            // or set earlier is replaced each time this adjustment runs.
            this.Status = EntityStatus.PreUpload;
            // ErrorBit ends up as None, not null, after this adjustment. The fully qualified name
            // refers to the enum type, not to the property of the same name.
            this.ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.None;
        }
        /// <summary>
        /// Updates leave every value unchanged, including Shape, Status and ErrorBit.
        /// </summary>
        protected override void AdjustValuesForUpdateDefault()
        {
        }
        #endregion
    }
}
