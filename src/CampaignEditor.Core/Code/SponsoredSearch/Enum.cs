/*
 * Builds read-only lookup tables for sponsored-search code values. Each class passes a fixed,
 * ordered array of CodeItem entries, one per listed enum value, to ReadOnlyCodeItemList. Its
 * constructor then reads entries back by integer position into named properties. An enum-keyed
 * indexer maps each enum value to the matching property through a switch, so callers can reach an
 * entry by position through the base list, by name through a property, or by enum value through
 * the indexer. The array order, the positional reads in each constructor and the switch cases must
 * stay in step, and an enum value without a case throws ArgumentOutOfRangeException.
 */
using System;
using System.Collections.Generic;
using System.Linq;


#region 支援範圍
namespace CampaignEditor.Code.SponsoredSearch
{
    #region Class: PlatformTypeInfo
    /// <summary>
    /// 用戶端設備
    /// </summary>
    public class PlatformTypeInfo : ReadOnlyCodeItemList<CodeItem<PlatformType>>
    {
        #region Method: PlatformTypeInfo
        /// <summary>
        /// Builds three entries. Each holds a PlatformType value, that value's name as text, a
        /// display text from CodeDisplayTextResourceManager and a second text from the matching
        /// _Custom resource. The leading and trailing zero and false arguments are identical in
        /// every entry, so only the value, the name and the two texts tell the entries apart.
        /// </summary>
        public PlatformTypeInfo()
            : base(new[]
            {
                new CodeItem<PlatformType>(Decimal.Zero, PlatformType.SmartPhone, "SmartPhone", CodeDisplayTextResourceManager.SponsoredSearch_PlatformType_SmartPhone, CodeDisplayTextResourceManager.SponsoredSearch_PlatformType_SmartPhone_Custom, Decimal.Zero, false, false, false),
                new CodeItem<PlatformType>(Decimal.Zero, PlatformType.Tablet, "Tablet", CodeDisplayTextResourceManager.SponsoredSearch_PlatformType_Tablet, CodeDisplayTextResourceManager.SponsoredSearch_PlatformType_Tablet_Custom, Decimal.Zero, false, false, false),
                new CodeItem<PlatformType>(Decimal.Zero, PlatformType.Desktop, "Desktop", CodeDisplayTextResourceManager.SponsoredSearch_PlatformType_Desktop, CodeDisplayTextResourceManager.SponsoredSearch_PlatformType_Desktop_Custom, Decimal.Zero, false, false, false)
            })
        {
            // An int literal other than 0 has no implicit conversion to PlatformType, so these
            // integer reads bind to the inherited position indexer of the base list, not to the
            // enum indexer declared in this class.
            this.SmartPhone = this[8];
            this.Tablet = this[4];
            this.Desktop = this[1];
        }
        #endregion

        #region Indexer: PlatformTypeInfo
        /// <summary>
        /// 根據代碼項目列舉取得「代碼項目資訊」的系統代碼項目資訊。
        /// </summary>
        /// <param name="code">代碼項目列舉。</param>
        /// <returns>符合指定「代碼項目列舉」的「系統代碼項目資訊」。</returns>
        public CodeItem<PlatformType> this[PlatformType code]
        {
            // Searches nothing: it hands back whichever property the constructor assigned for the
            // given value, so the result depends on those constructor reads.
            get
            {
                // Any value without a case below falls to the default branch, including an integer
                // cast to PlatformType that matches none of the listed members.
                switch (code)
                {
					// The case order here differs from the array order but has no effect, because
					// each case returns its own named property rather than a list position.
					case PlatformType.Tablet:
						return this.Tablet;
					case PlatformType.Desktop:
						return this.Desktop;
					case PlatformType.SmartPhone:
						return this.SmartPhone;
                    default:
                        // Passes the parameter name and the rejected value with no message text,
                        // so a caller sees which value had no matching entry.
                        throw new ArgumentOutOfRangeException("code", code, null);
                }
            }
        }
        #endregion

        #region Property: SmartPhone
        /// <summary>
        /// 智慧設備
        /// </summary>
        /// <returns>SmartPhone</returns>
        public CodeItem<PlatformType> SmartPhone { get; private set; }
        #endregion

        #region Property: Tablet
        /// <summary>
        /// 平板電腦
        /// </summary>
        /// <returns>Tablet</returns>
        public CodeItem<PlatformType> Tablet { get; private set; }
        #endregion

        #region Property: Desktop
        /// <summary>
        /// 桌電
        /// </summary>
        /// <returns>Desktop</returns>
        public CodeItem<PlatformType> Desktop { get; private set; }
        #endregion
    }
    #endregion

    #region Class: RaiseBidWhenBudgetConstrainedInfo
    /// <summary>
    /// 預算不足提高出價
    /// </summary>
    public class RaiseBidWhenBudgetConstrainedInfo : ReadOnlyCodeItemList<CodeItem<RaiseBidWhenBudgetConstrained>>
    {
        #region Method: RaiseBidWhenBudgetConstrainedInfo
        /// <summary>
        /// Two entries, Active first and Deactive second. Their array positions, 0 and 1, are
        /// exactly what the constructor body reads back, so swapping them here without swapping
        /// those reads would swap the two properties.
        /// </summary>
        public RaiseBidWhenBudgetConstrainedInfo()
            : base(new[]
            {
                new CodeItem<RaiseBidWhenBudgetConstrained>(Decimal.Zero, RaiseBidWhenBudgetConstrained.Active, "Active", CodeDisplayTextResourceManager.SponsoredSearch_RaiseBidWhenBudgetConstrained_Active, CodeDisplayTextResourceManager.SponsoredSearch_RaiseBidWhenBudgetConstrained_Active_Custom, Decimal.Zero, false, false, false),
                new CodeItem<RaiseBidWhenBudgetConstrained>(Decimal.Zero, RaiseBidWhenBudgetConstrained.Deactive, "Deactive", CodeDisplayTextResourceManager.SponsoredSearch_RaiseBidWhenBudgetConstrained_Deactive, CodeDisplayTextResourceManager.SponsoredSearch_RaiseBidWhenBudgetConstrained_Deactive_Custom, Decimal.Zero, false, false, false)
            })
        {
            // base[0] names the inherited position indexer explicitly. The literal 0 converts
            // implicitly to any enum type, so this[0] would bind to the enum indexer below, which
            // returns properties that are still unassigned at this point or throws when 0 has no
            // case.
            this.Active = base[0];
            // The literal 1 has no implicit enum conversion, so this[1] resolves to the inherited
            // position indexer and reads the second array entry, Deactive.
            this.Deactive = this[1];
        }
        #endregion

        #region Indexer: RaiseBidWhenBudgetConstrainedInfo
        /// <summary>
        /// 根據代碼項目列舉取得「代碼項目資訊」的系統代碼項目資訊。
        /// </summary>
        /// <param name="code">代碼項目列舉。</param>
        /// <returns>符合指定「代碼項目列舉」的「系統代碼項目資訊」。</returns>
        public CodeItem<RaiseBidWhenBudgetConstrained> this[RaiseBidWhenBudgetConstrained code]
        {
            // The properties it returns have private setters, and in this class they are only set
            // by the constructor, so after construction this getter returns the entries read
            // there.
            get
            {
                // Switches on the enum value itself, not on a list position, so reordering the
                // array changes which entry the constructor reads but not which property each
                // value maps to.
                switch (code)
                {
					case RaiseBidWhenBudgetConstrained.Active:
						return this.Active;
					case RaiseBidWhenBudgetConstrained.Deactive:
						return this.Deactive;
                    default:
                        // Reached for any value other than Active or Deactive, for example an
                        // integer cast to the enum that names neither member.
                        throw new ArgumentOutOfRangeException("code", code, null);
                }
            }
        }
        #endregion

        #region Property: Active
        /// <summary>
        /// 啟用
        /// </summary>
        /// <returns>Active</returns>
        public CodeItem<RaiseBidWhenBudgetConstrained> Active { get; private set; }
        #endregion

        #region Property: Deactive
        /// <summary>
        /// 停用
        /// </summary>
        /// <returns>Deactive</returns>
        public CodeItem<RaiseBidWhenBudgetConstrained> Deactive { get; private set; }
        #endregion
    }
    #endregion

    #region Class: RaiseBidWhenLowQualityScoreInfo
    /// <summary>
    /// 品質分數較低時提高出價
    /// </summary>
    public class RaiseBidWhenLowQualityScoreInfo : ReadOnlyCodeItemList<CodeItem<RaiseBidWhenLowQualityScore>>
    {
        #region Method: RaiseBidWhenLowQualityScoreInfo
        /// <summary>
        /// Same two-entry layout as the budget-constrained table: Active at position 0 and Deactive
        /// at position 1, each paired with its own _Custom display resource.
        /// </summary>
        public RaiseBidWhenLowQualityScoreInfo()
            : base(new[]
            {
                new CodeItem<RaiseBidWhenLowQualityScore>(Decimal.Zero, RaiseBidWhenLowQualityScore.Active, "Active", CodeDisplayTextResourceManager.SponsoredSearch_RaiseBidWhenLowQualityScore_Active, CodeDisplayTextResourceManager.SponsoredSearch_RaiseBidWhenLowQualityScore_Active_Custom, Decimal.Zero, false, false, false),
                new CodeItem<RaiseBidWhenLowQualityScore>(Decimal.Zero, RaiseBidWhenLowQualityScore.Deactive, "Deactive", CodeDisplayTextResourceManager.SponsoredSearch_RaiseBidWhenLowQualityScore_Deactive, CodeDisplayTextResourceManager.SponsoredSearch_RaiseBidWhenLowQualityScore_Deactive_Custom, Decimal.Zero, false, false, false)
            })
        {
            // Uses base[0] rather than this[0], because a literal 0 would otherwise bind to the
            // enum indexer of this class and read a property that has not been assigned yet.
            this.Active = base[0];
            // Reads position 1 through the inherited integer indexer, since 1 does not convert
            // implicitly to RaiseBidWhenLowQualityScore.
            this.Deactive = this[1];
        }
        #endregion

        #region Indexer: RaiseBidWhenLowQualityScoreInfo
        /// <summary>
        /// 根據代碼項目列舉取得「代碼項目資訊」的系統代碼項目資訊。
        /// </summary>
        /// <param name="code">代碼項目列舉。</param>
        /// <returns>符合指定「代碼項目列舉」的「系統代碼項目資訊」。</returns>
        public CodeItem<RaiseBidWhenLowQualityScore> this[RaiseBidWhenLowQualityScore code]
        {
            // Depends on the constructor having filled both properties; it only maps the enum
            // value to one of them.
            get
            {
                // Exactly two values are handled. Anything else, such as a cast integer outside
                // those two members, reaches the default branch.
                switch (code)
                {
					case RaiseBidWhenLowQualityScore.Active:
						return this.Active;
					case RaiseBidWhenLowQualityScore.Deactive:
						return this.Deactive;
                    default:
                        // Throws with the parameter name and the offending value instead of
                        // returning null for an unknown code.
                        throw new ArgumentOutOfRangeException("code", code, null);
                }
            }
        }
        #endregion

        #region Property: Active
        /// <summary>
        /// 啟用
        /// </summary>
        /// <returns>Active</returns>
        public CodeItem<RaiseBidWhenLowQualityScore> Active { get; private set; }
        #endregion

        #region Property: Deactive
        /// <summary>
        /// 停用
        /// </summary>
        /// <returns>Deactive</returns>
        public CodeItem<RaiseBidWhenLowQualityScore> Deactive { get; private set; }
        #endregion
    }
    #endregion

    #region Class: ReachStorageStatusInfo
    /// <summary>
    /// 新受眾功能狀態
    /// </summary>
    public class ReachStorageStatusInfo : ReadOnlyCodeItemList<CodeItem<ReachStorageStatus>>
    {
        #region Method: ReachStorageStatusInfo
        /// <summary>
        /// Open is listed first and Closed second. The constructor relies on those positions, so a
        /// new status added here must also get a positional read and a switch case.
        /// </summary>
        public ReachStorageStatusInfo()
            : base(new[]
            {
                new CodeItem<ReachStorageStatus>(Decimal.Zero, ReachStorageStatus.Open, "Open", CodeDisplayTextResourceManager.SponsoredSearch_ReachStorageStatus_Open, CodeDisplayTextResourceManager.SponsoredSearch_ReachStorageStatus_Open_Custom, Decimal.Zero, false, false, false),
                new CodeItem<ReachStorageStatus>(Decimal.Zero, ReachStorageStatus.Closed, "Closed", CodeDisplayTextResourceManager.SponsoredSearch_ReachStorageStatus_Closed, CodeDisplayTextResourceManager.SponsoredSearch_ReachStorageStatus_Closed_Custom, Decimal.Zero, false, false, false)
            })
        {
            // base[0] keeps the read on the position indexer. A literal 0 converts implicitly to
            // ReachStorageStatus and would otherwise select the enum indexer below, which reads
            // the still-empty Open property.
            this.Open = base[0];
            // this[1] goes to the inherited integer indexer and picks the second entry, Closed.
            this.Closed = this[1];
        }
        #endregion

        #region Indexer: ReachStorageStatusInfo
        /// <summary>
        /// 根據代碼項目列舉取得「代碼項目資訊」的系統代碼項目資訊。
        /// </summary>
        /// <param name="code">代碼項目列舉。</param>
        /// <returns>符合指定「代碼項目列舉」的「系統代碼項目資訊」。</returns>
        public CodeItem<ReachStorageStatus> this[ReachStorageStatus code]
        {
            // Returns the stored property for the requested status. Its result is only as correct
            // as the positional reads in the constructor.
            get
            {
                // Each handled status returns its own property, and any other value is rejected
                // below.
                switch (code)
                {
					case ReachStorageStatus.Open:
						return this.Open;
					case ReachStorageStatus.Closed:
						return this.Closed;
                    default:
                        // Unknown status values fail here rather than yielding a missing entry.
                        throw new ArgumentOutOfRangeException("code", code, null);
                }
            }
        }
        #endregion

        #region Property: Open
        /// <summary>
        /// 啟用
        /// </summary>
        /// <returns>Open</returns>
        public CodeItem<ReachStorageStatus> Open { get; private set; }
        #endregion

        #region Property: Closed
        /// <summary>
        /// 停用
        /// </summary>
        /// <returns>Closed</returns>
        public CodeItem<ReachStorageStatus> Closed { get; private set; }
        #endregion
    }
    #endregion

    #region Class: Report_OperatorInfo
    /// <summary>
    /// 報表欄位存取
    /// </summary>
    public class Report_OperatorInfo : ReadOnlyCodeItemList<CodeItem<Report_Operator>>
    {
        #region Method: Report_OperatorInfo
        /// <summary>
        /// Add sits at position 0 and Remove at position 1. The constructor body reads them back in
        /// that order.
        /// </summary>
        public Report_OperatorInfo()
            : base(new[]
            {
                new CodeItem<Report_Operator>(Decimal.Zero, Report_Operator.Add, "Add", CodeDisplayTextResourceManager.SponsoredSearch_Report_Operator_Add, CodeDisplayTextResourceManager.SponsoredSearch_Report_Operator_Add_Custom, Decimal.Zero, false, false, false),
                new CodeItem<Report_Operator>(Decimal.Zero, Report_Operator.Remove, "Remove", CodeDisplayTextResourceManager.SponsoredSearch_Report_Operator_Remove, CodeDisplayTextResourceManager.SponsoredSearch_Report_Operator_Remove_Custom, Decimal.Zero, false, false, false)
            })
        {
            // Explicit base access is needed for position 0. Through this, the literal 0 would
            // bind to the Report_Operator indexer declared in this class.
            this.Add = base[0];
            // Reads position 1 via the inherited integer indexer, because 1 has no implicit
            // conversion to Report_Operator.
            this.Remove = this[1];
        }
        #endregion

        #region Indexer: Report_OperatorInfo
        /// <summary>
        /// 根據代碼項目列舉取得「代碼項目資訊」的系統代碼項目資訊。
        /// </summary>
        /// <param name="code">代碼項目列舉。</param>
        /// <returns>符合指定「代碼項目列舉」的「系統代碼項目資訊」。</returns>
        public CodeItem<Report_Operator> this[Report_Operator code]
        {
            // Maps the operator value to the property filled by the constructor; no list search
            // takes place.
            get
            {
                // Only Add and Remove have cases. Every other value ends in the exception below.
                switch (code)
                {
					case Report_Operator.Add:
						return this.Add;
					case Report_Operator.Remove:
						return this.Remove;
                    default:
                        // Signals an operator value this table has no entry for.
                        throw new ArgumentOutOfRangeException("code", code, null);
                }
            }
        }
        #endregion

        #region Property: Add
        /// <summary>
        /// 新增
        /// </summary>
        /// <returns>Add</returns>
        public CodeItem<Report_Operator> Add { get; private set; }
        #endregion

        #region Property: Remove
        /// <summary>
        /// 移除
        /// </summary>
        /// <returns>Remove</returns>
        public CodeItem<Report_Operator> Remove { get; private set; }
        #endregion
    }
    #endregion

    #region Class: Report_ReportTypeInfo
    /// <summary>
    /// 報表設定檔－報表種類
    /// </summary>
    public class Report_ReportTypeInfo : ReadOnlyCodeItemList<CodeItem<Report_ReportType>>
    {
        #region Method: Report_ReportTypeInfo
        /// <summary>
        /// Fifteen entries, Account through LandingPageUrl. Each entry's position in this array is
        /// the integer that the matching constructor read below must use.
        /// </summary>
        public Report_ReportTypeInfo()
            : base(new[]
            {
                new CodeItem<Report_ReportType>(Decimal.Zero, Report_ReportType.Account, "Account", CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_Account, CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_Account_Custom, Decimal.Zero, false, false, false),
                new CodeItem<Report_ReportType>(Decimal.Zero, Report_ReportType.Campaign, "Campaign", CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_Campaign, CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_Campaign_Custom, Decimal.Zero, false, false, false),
                new CodeItem<Report_ReportType>(Decimal.Zero, Report_ReportType.Adgroup, "Adgroup", CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_Adgroup, CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_Adgroup_Custom, Decimal.Zero, false, false, false),
                new CodeItem<Report_ReportType>(Decimal.Zero, Report_ReportType.Ad, "Ad", CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_Ad, CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_Ad_Custom, Decimal.Zero, false, false, false),
                new CodeItem<Report_ReportType>(Decimal.Zero, Report_ReportType.Keywords, "Keywords", CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_Keywords, CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_Keywords_Custom, Decimal.Zero, false, false, false),
                new CodeItem<Report_ReportType>(Decimal.Zero, Report_ReportType.SearchQuery, "SearchQuery", CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_SearchQuery, CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_SearchQuery_Custom, Decimal.Zero, false, false, false),
                new CodeItem<Report_ReportType>(Decimal.Zero, Report_ReportType.Geo, "Geo", CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_Geo, CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_Geo_Custom, Decimal.Zero, false, false, false),
                new CodeItem<Report_ReportType>(Decimal.Zero, Report_ReportType.FeedItem, "FeedItem", CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_FeedItem, CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_FeedItem_Custom, Decimal.Zero, false, false, false),
                new CodeItem<Report_ReportType>(Decimal.Zero, Report_ReportType.GeoTarget, "GeoTarget", CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_GeoTarget, CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_GeoTarget_Custom, Decimal.Zero, false, false, false),
                new CodeItem<Report_ReportType>(Decimal.Zero, Report_ReportType.ScheduleTarget, "ScheduleTarget", CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_ScheduleTarget, CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_ScheduleTarget_Custom, Decimal.Zero, false, false, false),
                new CodeItem<Report_ReportType>(Decimal.Zero, Report_ReportType.DeviceTarget, "DeviceTarget", CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_DeviceTarget, CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_DeviceTarget_Custom, Decimal.Zero, false, false, false),
                new CodeItem<Report_ReportType>(Decimal.Zero, Report_ReportType.BidStrategy, "BidStrategy", CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_BidStrategy, CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_BidStrategy_Custom, Decimal.Zero, false, false, false),
                new CodeItem<Report_ReportType>(Decimal.Zero, Report_ReportType.AdCustomizers, "AdCustomizers", CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_AdCustomizers, CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_AdCustomizers_Custom, Decimal.Zero, false, false, false),
                new CodeItem<Report_ReportType>(Decimal.Zero, Report_ReportType.TargetList, "TargetList", CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_TargetList, CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_TargetList_Custom, Decimal.Zero, false, false, false),
                new CodeItem<Report_ReportType>(Decimal.Zero, Report_ReportType.LandingPageUrl, "LandingPageUrl", CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_LandingPageUrl, CodeDisplayTextResourceManager.SponsoredSearch_Report_ReportType_LandingPageUrl_Custom, Decimal.Zero, false, false, false)
            })
        {
            // As in the other tables, base[0] avoids the implicit 0-to-enum conversion that would
            // route this[0] to the Report_ReportType indexer before Account is set.
            this.Account = base[0];
            // The reads from position 1 onward bind to the inherited integer indexer, because
            // non-zero literals do not convert to the enum.
            this.Campaign = this[1];
            this.Adgroup = this[2];
            this.Ad = this[3];
            this.Keywords = this[4];
            this.SearchQuery = this[5];
            this.Geo = this[6];
            this.FeedItem = this[7];
            // Worked example: GeoTarget is the ninth array entry, so it sits at position 8.
            // Inserting a new entry before it would move GeoTarget to position 9 and make this
            // read return ScheduleTarget, unless every later index were raised by one.
            this.GeoTarget = this[8];
            this.ScheduleTarget = this[9];
            this.DeviceTarget = this[10];
            this.BidStrategy = this[11];
            this.AdCustomizers = this[12];
            this.TargetList = this[13];
            // The last read uses position 14, which matches an array of fifteen entries. Adding an
            // entry means adding a sixteenth read at position 15.
            this.LandingPageUrl = this[14];
        }
        #endregion

        #region Indexer: Report_ReportTypeInfo
        /// <summary>
        /// 根據代碼項目列舉取得「代碼項目資訊」的系統代碼項目資訊。
        /// </summary>
        /// <param name="code">代碼項目列舉。</param>
        /// <returns>符合指定「代碼項目列舉」的「系統代碼項目資訊」。</returns>
        public CodeItem<Report_ReportType> this[Report_ReportType code]
        {
            // Returns one of the fifteen properties assigned in the constructor, selected by the
            // report type value.
            get
            {
                // Cases follow the array order, but only the value-to-property pairing matters. A
                // value missing from the list falls to the default branch.
                switch (code)
                {
					case Report_ReportType.Account:
						return this.Account;
					case Report_ReportType.Campaign:
						return this.Campaign;
					case Report_ReportType.Adgroup:
						return this.Adgroup;
					case Report_ReportType.Ad:
						return this.Ad;
					case Report_ReportType.Keywords:
						return this.Keywords;
					case Report_ReportType.SearchQuery:
						return this.SearchQuery;
					case Report_ReportType.Geo:
						return this.Geo;
					case Report_ReportType.FeedItem:
						return this.FeedItem;
					case Report_ReportType.GeoTarget:
						return this.GeoTarget;
					case Report_ReportType.ScheduleTarget:
						return this.ScheduleTarget;
					case Report_ReportType.DeviceTarget:
						return this.DeviceTarget;
					case Report_ReportType.BidStrategy:
						return this.BidStrategy;
					case Report_ReportType.AdCustomizers:
						return this.AdCustomizers;
					case Report_ReportType.TargetList:
						return this.TargetList;
					case Report_ReportType.LandingPageUrl:
						return this.LandingPageUrl;
                    default:
                        // Thrown for any report type value without a case, including values added
                        // to the enum but not yet given a case here.
                        throw new ArgumentOutOfRangeException("code", code, null);
                }
            }
        }
        #endregion

        #region Property: Account
        /// <summary>
        /// 帳戶
        /// </summary>
        /// <returns>Account</returns>
        public CodeItem<Report_ReportType> Account { get; private set; }
        #endregion

        #region Property: Campaign
        /// <summary>
        /// 廣告系列
        /// </summary>
        /// <returns>Campaign</returns>
        public CodeItem<Report_ReportType> Campaign { get; private set; }
        #endregion

        #region Property: Adgroup
        /// <summary>
        /// 廣告群組
        /// </summary>
        /// <returns>Adgroup</returns>
        public CodeItem<Report_ReportType> Adgroup { get; private set; }
        #endregion

        #region Property: Ad
        /// <summary>
        /// 廣告
        /// </summary>
        /// <returns>Ad</returns>
        public CodeItem<Report_ReportType> Ad { get; private set; }
        #endregion

        #region Property: Keywords
        /// <summary>
        /// 關鍵字
        /// </summary>
        /// <returns>Keywords</returns>
        public CodeItem<Report_ReportType> Keywords { get; private set; }
        #endregion

        #region Property: SearchQuery
        /// <summary>
        /// 搜尋字詞
        /// </summary>
        /// <returns>SearchQuery</returns>
        public CodeItem<Report_ReportType> SearchQuery { get; private set; }
        #endregion

        #region Property: Geo
        /// <summary>
        /// 地理位置
        /// </summary>
        /// <returns>Geo</returns>
        public CodeItem<Report_ReportType> Geo { get; private set; }
        #endregion

        #region Property: FeedItem
        /// <summary>
        /// 推廣延伸內容
        /// </summary>
        /// <returns>FeedItem</returns>
        public CodeItem<Report_ReportType> FeedItem { get; private set; }
        #endregion

        #region Property: GeoTarget
        /// <summary>
        /// 地點
        /// </summary>
        /// <returns>GeoTarget</returns>
        public CodeItem<Report_ReportType> GeoTarget { get; private set; }
        #endregion

        #region Property: ScheduleTarget
        /// <summary>
        /// 時段
        /// </summary>
        /// <returns>ScheduleTarget</returns>
        public CodeItem<Report_ReportType> ScheduleTarget { get; private set; }
        #endregion

        #region Property: DeviceTarget
        /// <summary>
        /// 設備
        /// </summary>
        /// <returns>DeviceTarget</returns>
        public CodeItem<Report_ReportType> DeviceTarget { get; private set; }
        #endregion

        #region Property: BidStrategy
        /// <summary>
        /// 出價方式
        /// </summary>
        /// <returns>BidStrategy</returns>
        public CodeItem<Report_ReportType> BidStrategy { get; private set; }
        #endregion

        #region Property: AdCustomizers
        /// <summary>
        /// 廣告自訂工具呈現報表
        /// </summary>
        /// <returns>AdCustomizers</returns>
        public CodeItem<Report_ReportType> AdCustomizers { get; private set; }
        #endregion

        #region Property: TargetList
        /// <summary>
        /// 受眾清單
        /// </summary>
        /// <returns>TargetList</returns>
        public CodeItem<Report_ReportType> TargetList { get; private set; }
        #endregion

        #region Property: LandingPageUrl
        /// <summary>
        /// 搜尋廣告體驗報表
        /// </summary>
        /// <returns>LandingPageUrl</returns>
        public CodeItem<Report_ReportType> LandingPageUrl { get; private set; }
        #endregion
    }
    #endregion

    #region Class: ReportCompressTypeInfo
    /// <summary>
    /// 報表壓縮格式
    /// </summary>
    public class ReportCompressTypeInfo : ReadOnlyCodeItemList<CodeItem<ReportCompressType>>
    {
        #region Method: ReportCompressTypeInfo
        /// <summary>
        /// None is listed first at position 0 and Zip second at position 1.
        /// </summary>
        public ReportCompressTypeInfo()
            : base(new[]
            {
                new CodeItem<ReportCompressType>(Decimal.Zero, ReportCompressType.None, "None", CodeDisplayTextResourceManager.SponsoredSearch_ReportCompressType_None, CodeDisplayTextResourceManager.SponsoredSearch_ReportCompressType_None_Custom, Decimal.Zero, false, false, false),
                new CodeItem<ReportCompressType>(Decimal.Zero, ReportCompressType.Zip, "Zip", CodeDisplayTextResourceManager.SponsoredSearch_ReportCompressType_Zip, CodeDisplayTextResourceManager.SponsoredSearch_ReportCompressType_Zip_Custom, Decimal.Zero, false, false, false)
            })
        {
            // base[0] is needed because a literal 0 converts implicitly to ReportCompressType,
            // which would send this[0] to the enum indexer while None is still unassigned.
            this.None = base[0];
            // this[1] reaches the inherited integer indexer and reads Zip.
            this.Zip = this[1];
        }
        #endregion

        #region Indexer: ReportCompressTypeInfo
        /// <summary>
        /// 根據代碼項目列舉取得「代碼項目資訊」的系統代碼項目資訊。
        /// </summary>
        /// <param name="code">代碼項目列舉。</param>
        /// <returns>符合指定「代碼項目列舉」的「系統代碼項目資訊」。</returns>
        public CodeItem<ReportCompressType> this[ReportCompressType code]
        {
            // Resolves a compression value to its stored entry, as filled by the constructor.
            get
            {
                // The None case returns the stored None entry like any other case; it is not
                // treated as a missing value.
                switch (code)
                {
					case ReportCompressType.None:
						return this.None;
					case ReportCompressType.Zip:
						return this.Zip;
                    default:
                        // Any compression value other than None or Zip ends here.
                        throw new ArgumentOutOfRangeException("code", code, null);
                }
            }
        }
        #endregion

        #region Property: None
        /// <summary>
        /// 不進行檔案壓縮
        /// </summary>
        /// <returns>None</returns>
        public CodeItem<ReportCompressType> None { get; private set; }
        #endregion

        #region Property: Zip
        /// <summary>
        /// 進行檔案壓縮
        /// </summary>
        /// <returns>Zip</returns>
        public CodeItem<ReportCompressType> Zip { get; private set; }
        #endregion
    }
    #endregion

    #region Class: ReportDateRangeTypeInfo
    /// <summary>
    /// 報表日期範圍值
    /// </summary>
    public class ReportDateRangeTypeInfo : ReadOnlyCodeItemList<CodeItem<ReportDateRangeType>>
    {
        #region Method: ReportDateRangeTypeInfo
        /// <summary>
        /// Eleven entries, Today through CustomDate. As in the other tables, each entry's array
        /// position must match the integer used for it in the constructor body.
        /// </summary>
        public ReportDateRangeTypeInfo()
            : base(new[]
            {
                new CodeItem<ReportDateRangeType>(Decimal.Zero, ReportDateRangeType.Today, "Today", CodeDisplayTextResourceManager.SponsoredSearch_ReportDateRangeType_Today, CodeDisplayTextResourceManager.SponsoredSearch_ReportDateRangeType_Today_Custom, Decimal.Zero, false, false, false),
                new CodeItem<ReportDateRangeType>(Decimal.Zero, ReportDateRangeType.Yesterday, "Yesterday", CodeDisplayTextResourceManager.SponsoredSearch_ReportDateRangeType_Yesterday, CodeDisplayTextResourceManager.SponsoredSearch_ReportDateRangeType_Yesterday_Custom, Decimal.Zero, false, false, false),
                new CodeItem<ReportDateRangeType>(Decimal.Zero, ReportDateRangeType.Last7Days, "Last7Days", CodeDisplayTextResourceManager.SponsoredSearch_ReportDateRangeType_Last7Days, CodeDisplayTextResourceManager.SponsoredSearch_ReportDateRangeType_Last7Days_Custom, Decimal.Zero, false, false, false),
                new CodeItem<ReportDateRangeType>(Decimal.Zero, ReportDateRangeType.LastWeek, "LastWeek", CodeDisplayTextResourceManager.SponsoredSearch_ReportDateRangeType_LastWeek, CodeDisplayTextResourceManager.SponsoredSearch_ReportDateRangeType_LastWeek_Custom, Decimal.Zero, false, false, false),
                new CodeItem<ReportDateRangeType>(Decimal.Zero, ReportDateRangeType.Last14Days, "Last14Days", CodeDisplayTextResourceManager.SponsoredSearch_ReportDateRangeType_Last14Days, CodeDisplayTextResourceManager.SponsoredSearch_ReportDateRangeType_Last14Days_Custom, Decimal.Zero, false, false, false),
                new CodeItem<ReportDateRangeType>(Decimal.Zero, ReportDateRangeType.Last30Days, "Last30Days", CodeDisplayTextResourceManager.SponsoredSearch_ReportDateRangeType_Last30Days, CodeDisplayTextResourceManager.SponsoredSearch_ReportDateRangeType_Last30Days_Custom, Decimal.Zero, false, false, false),
                new CodeItem<ReportDateRangeType>(Decimal.Zero, ReportDateRangeType.LastBusinessWeek, "LastBusinessWeek", CodeDisplayTextResourceManager.SponsoredSearch_ReportDateRangeType_LastBusinessWeek, CodeDisplayTextResourceManager.SponsoredSearch_ReportDateRangeType_LastBusinessWeek_Custom, Decimal.Zero, false, false, false),
                new CodeItem<ReportDateRangeType>(Decimal.Zero, ReportDateRangeType.ThisMonth, "ThisMonth", CodeDisplayTextResourceManager.SponsoredSearch_ReportDateRangeType_ThisMonth, CodeDisplayTextResourceManager.SponsoredSearch_ReportDateRangeType_ThisMonth_Custom, Decimal.Zero, false, false, false),
                new CodeItem<ReportDateRangeType>(Decimal.Zero, ReportDateRangeType.LastMonth, "LastMonth", CodeDisplayTextResourceManager.SponsoredSearch_ReportDateRangeType_LastMonth, CodeDisplayTextResourceManager.SponsoredSearch_ReportDateRangeType_LastMonth_Custom, Decimal.Zero, false, false, false),
                new CodeItem<ReportDateRangeType>(Decimal.Zero, ReportDateRangeType.AllTime, "AllTime", CodeDisplayTextResourceManager.SponsoredSearch_ReportDateRangeType_AllTime, CodeDisplayTextResourceManager.SponsoredSearch_ReportDateRangeType_AllTime_Custom, Decimal.Zero, false, false, false),
                new CodeItem<ReportDateRangeType>(Decimal.Zero, ReportDateRangeType.CustomDate, "CustomDate", CodeDisplayTextResourceManager.SponsoredSearch_ReportDateRangeType_CustomDate, CodeDisplayTextResourceManager.SponsoredSearch_ReportDateRangeType_CustomDate_Custom, Decimal.Zero, false, false, false)
            })
        {
            // base[0] is used because the literal 0 would otherwise convert to ReportDateRangeType
            // and select the enum indexer before Today has a value.
            this.Today = base[0];
            this.Yesterday = this[1];
            this.Last7Days = this[2];
            this.LastWeek = this[3];
            this.Last14Days = this[4];
            this.Last30Days = this[5];
            // Worked example: LastBusinessWeek is the seventh array entry, so its position is 6.
            // Placing another range before it would shift it to position 7 and make this read
            // return ThisMonth.
            this.LastBusinessWeek = this[6];
            this.ThisMonth = this[7];
            this.LastMonth = this[8];
            this.AllTime = this[9];
            // CustomDate is the eleventh entry, at position 10, the last valid position for an
            // array of this size.
            this.CustomDate = this[10];
        }
        #endregion

        #region Indexer: ReportDateRangeTypeInfo
        /// <summary>
        /// 根據代碼項目列舉取得「代碼項目資訊」的系統代碼項目資訊。
        /// </summary>
        /// <param name="code">代碼項目列舉。</param>
        /// <returns>符合指定「代碼項目列舉」的「系統代碼項目資訊」。</returns>
        public CodeItem<ReportDateRangeType> this[ReportDateRangeType code]
        {
            // Returns the stored property for the date range value without touching list
            // positions.
            get
            {
                // Each of the eleven values has a case. Anything else, such as an unlisted cast
                // integer, is rejected below.
                switch (code)
                {
					case ReportDateRangeType.Today:
						return this.Today;
					case ReportDateRangeType.Yesterday:
						return this.Yesterday;
					case ReportDateRangeType.Last7Days:
						return this.Last7Days;
					case ReportDateRangeType.LastWeek:
						return this.LastWeek;
					case ReportDateRangeType.Last14Days:
						return this.Last14Days;
					case ReportDateRangeType.Last30Days:
						return this.Last30Days;
					case ReportDateRangeType.LastBusinessWeek:
						return this.LastBusinessWeek;
					case ReportDateRangeType.ThisMonth:
						return this.ThisMonth;
					case ReportDateRangeType.LastMonth:
						return this.LastMonth;
					case ReportDateRangeType.AllTime:
						return this.AllTime;
					case ReportDateRangeType.CustomDate:
						return this.CustomDate;
                    default:
                        // Thrown with the parameter name and the unmatched date range value.
                        throw new ArgumentOutOfRangeException("code", code, null);
                }
            }
        }
        #endregion

        #region Property: Today
        /// <summary>
        /// 今天。
        /// </summary>
        /// <returns>Today</returns>
        public CodeItem<ReportDateRangeType> Today { get; private set; }
        #endregion

        #region Property: Yesterday
        /// <summary>
        /// 昨天
        /// </summary>
        /// <returns>Yesterday</returns>
        public CodeItem<ReportDateRangeType> Yesterday { get; private set; }
        #endregion

        #region Property: Last7Days
        /// <summary>
        /// 過去 7 天
        /// </summary>
        /// <returns>Last7Days</returns>
        public CodeItem<ReportDateRangeType> Last7Days { get; private set; }
        #endregion

        #region Property: LastWeek
        /// <summary>
        /// 上週
        /// </summary>
        /// <returns>LastWeek</returns>
        public CodeItem<ReportDateRangeType> LastWeek { get; private set; }
        #endregion

        #region Property: Last14Days
        /// <summary>
        /// 過去 14 天
        /// </summary>
        /// <returns>Last14Days</returns>
        public CodeItem<ReportDateRangeType> Last14Days { get; private set; }
        #endregion

        #region Property: Last30Days
        /// <summary>
        /// 過去 30 天
        /// </summary>
        /// <returns>Last30Days</returns>
        public CodeItem<ReportDateRangeType> Last30Days { get; private set; }
        #endregion

        #region Property: LastBusinessWeek
        /// <summary>
        /// 上個商業週
        /// </summary>
        /// <returns>LastBusinessWeek</returns>
        public CodeItem<ReportDateRangeType> LastBusinessWeek { get; private set; }
        #endregion

        #region Property: ThisMonth
        /// <summary>
        /// 本月
        /// </summary>
        /// <returns>ThisMonth</returns>
        public CodeItem<ReportDateRangeType> ThisMonth { get; private set; }
        #endregion

        #region Property: LastMonth
        /// <summary>
        /// 上個月
        /// </summary>
        /// <returns>LastMonth</returns>
        public CodeItem<ReportDateRangeType> LastMonth { get; private set; }
        #endregion

        #region Property: AllTime
        /// <summary>
        /// 全部期間
        /// </summary>
        /// <returns>AllTime</returns>
        public CodeItem<ReportDateRangeType> AllTime { get; private set; }
        #endregion

        #region Property: CustomDate
        /// <summary>
        /// 自訂日期範圍
        /// </summary>
        /// <returns>CustomDate</returns>
        public CodeItem<ReportDateRangeType> CustomDate { get; private set; }
        #endregion
    }
    #endregion

    #region Class: ReportDefinition_OperatorInfo
    /// <summary>
    /// 報表設定檔存取
    /// </summary>
    public class ReportDefinition_OperatorInfo : ReadOnlyCodeItemList<CodeItem<ReportDefinition_Operator>>
    {
        #region Method: ReportDefinition_OperatorInfo
        /// <summary>
        /// Add at position 0 and Remove at position 1, each paired with the
        /// ReportDefinition_Operator display resources rather than the Report_Operator ones.
        /// </summary>
        public ReportDefinition_OperatorInfo()
            : base(new[]
            {
                new CodeItem<ReportDefinition_Operator>(Decimal.Zero, ReportDefinition_Operator.Add, "Add", CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_Operator_Add, CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_Operator_Add_Custom, Decimal.Zero, false, false, false),
                new CodeItem<ReportDefinition_Operator>(Decimal.Zero, ReportDefinition_Operator.Remove, "Remove", CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_Operator_Remove, CodeDisplayTextResourceManager.SponsoredSearch_ReportDefinition_Operator_Remove_Custom, Decimal.Zero, false, false, false)
            })
        {
            // As elsewhere, base[0] bypasses the enum indexer that a literal 0 would bind to
            // through this.
            this.Add = base[0];
            // Position 1 is read through the inherited integer indexer and yields Remove.
            this.Remove = this[1];
        }
        #endregion

        #region Indexer: ReportDefinition_OperatorInfo
        /// <summary>
        /// 根據代碼項目列舉取得「代碼項目資訊」的系統代碼項目資訊。
        /// </summary>
        /// <param name="code">代碼項目列舉。</param>
        /// <returns>符合指定「代碼項目列舉」的「系統代碼項目資訊」。</returns>
        public CodeItem<ReportDefinition_Operator> this[ReportDefinition_Operator code]
        {
            // Maps the definition operator value to the property assigned in the constructor.
            get
            {
                // Two handled values. Any other value falls through to the exception.
                switch (code)
                {
					case ReportDefinition_Operator.Add:
						return this.Add;
					case ReportDefinition_Operator.Remove:
						return this.Remove;
                    default:
                        // Rejects definition operator values that have no entry in this table.
                        throw new ArgumentOutOfRangeException("code", code, null);
                }
            }
        }
        #endregion

        #region Property: Add
        /// <summary>
        /// 新增
        /// </summary>
        /// <returns>Add</returns>
        public CodeItem<ReportDefinition_Operator> Add { get; private set; }
        #endregion

        #region Property: Remove
        /// <summary>
        /// 移除
        /// </summary>
        /// <returns>Remove</returns>
        public CodeItem<ReportDefinition_Operator> Remove { get; private set; }
        #endregion
    }
    #endregion
}
#endregion
