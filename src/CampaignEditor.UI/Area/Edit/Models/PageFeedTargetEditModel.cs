/*
 * Exposes a PageFeedTarget row as an editable model whose typed properties store values through
 * the base class under their own names, with special handling for UserStatus and MaxCpc. Updates
 * to those two properties go only to rows recorded as PageFeedAdGroupAllow or ShapeNewPageFeed.
 * When the selection includes ShapeNewPageFeed rows, the two properties become read-only unless at
 * least one PageFeedAdGroupAllow row is present. GetReadOnly caches that decision in _isReadOnly,
 * and CheckReadOnlyChanged compares the cache with the current rows, so GetReadOnly must have run
 * for one of the two properties before the comparison is meaningful. ChangeDataMain loads the
 * grouped entity from the PageFeedTarget service.
 */
using System.Collections.Generic;
using System.Linq;
using static CampaignEditor.ApplicationService;
using CampaignEditor.Models.Entities;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.SponsoredSearch.Edit;
using CampaignEditor.Models.Services;
using CampaignEditor.Code.SponsoredSearch.Common;
using static CampaignEditor.EntityInfo;

// Generated using the T4 file template.

namespace CampaignEditor.UI.Area.Edit.Models
{
    /// <summary>
    /// Edit model class (PageFeedTarget)
    /// </summary>
    public class PageFeedTargetEditModel : EditModelBase
    {
        /// <summary>
        /// The last read-only decision for UserStatus or MaxCpc: true when no PageFeedAdGroupAllow
        /// rows were present. It starts false and is written only by GetReadOnly, and only when the
        /// selection includes ShapeNewPageFeed rows.
        /// </summary>
        private bool _isReadOnly;

        /// <summary>
        /// Properties whose update targets and read-only state follow individual row ids instead of
        /// the base rules. Contains matches these names exactly, case-sensitively.
        /// </summary>
        private readonly string[] _individualProperties = new[]
        {
            nameof(UserStatus),
            nameof(MaxCpc),
        };

        /// <summary>
        /// 指定したプロパティの更新する行Idを取得する
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        /// <returns>行Id</returns>
        protected override IEnumerable<long> GetUpdateRowIds(string propertyName)
        {
            // For UserStatus or MaxCpc, the target rows are the PageFeedAdGroupAllow ids followed
            // by the ShapeNewPageFeed ids. For example, allow rows {10, 11} and new rows {20} give
            // 10, 11, 20. Concat is deferred, so the ids are read when the caller enumerates them,
            // not here.
            if (_individualProperties.Contains(propertyName))
            {
                return IndividualRowIds[(int)SelectedRowType.PageFeedAdGroupAllow]
                    .Concat(IndividualRowIds[(int)SelectedRowType.ShapeNewPageFeed]);
            }

            // All other properties use the base row selection unchanged.
            return base.GetUpdateRowIds(propertyName);
        }

        /// <summary>
        /// 指定したプロパティの読み取り専用かどうかを取得する
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        /// <returns>読み取り専用かどうか</returns>
        protected override bool GetReadOnly(string propertyName)
        {
            // The base decision is computed first and is never relaxed below; the extra rule can
            // only add read-only, never remove it.
            var readOnly = base.GetReadOnly(propertyName);

            // With ?. and != true, a null SelectedRowsTypes is treated like a selection without
            // ShapeNewPageFeed rows: the base decision is kept and _isReadOnly is left untouched.
            if (GroupedEntity.SelectedRowsTypes?.Contains(SelectedRowType.ShapeNewPageFeed) != true)
            {
                return readOnly;
            }

            if (!_individualProperties.Contains(propertyName))
            {
                return readOnly;
            }

            // Example: a selection of only ShapeNewPageFeed rows has no PageFeedAdGroupAllow ids,
            // so this becomes true and UserStatus is locked. Add one allow row and it becomes
            // false, leaving the base decision alone. The value is stored so that
            // CheckReadOnlyChanged can detect a later flip.
            _isReadOnly = !IndividualRowIds[(int)SelectedRowType.PageFeedAdGroupAllow].Any();

            return readOnly || _isReadOnly;
        }

        /// <summary>
        /// 読み取り専用が切り替わったかどうかを確認する
        /// </summary>
        /// <param name="oldRowStatus">元の行ステータス</param>
        /// <returns>読み取り専用が切り替わったかどうか</returns>
        protected override bool CheckReadOnlyChanged(SelectedRowStatus? oldRowStatus)
        {
            // Reports a change when the base does, or when ShapeNewPageFeed rows are selected and
            // the cached _isReadOnly no longer matches whether PageFeedAdGroupAllow rows are
            // absent. Example: the cache is true from a selection with no allow rows, then an
            // allow row appears; the current value is false, the two differ, and this returns
            // true. This method only reads the cache; GetReadOnly refreshes it.
            return base.CheckReadOnlyChanged(oldRowStatus) || (
                GroupedEntity.SelectedRowsTypes?.Contains(SelectedRowType.ShapeNewPageFeed) == true &&
            !(_isReadOnly == !IndividualRowIds[(int)SelectedRowType.PageFeedAdGroupAllow].Any()));
        }

        /// <summary>
        /// Initializes a new instance of the PageFeedTargetEditModel class.
        /// </summary>
        public PageFeedTargetEditModel()
            : base((EntityType)CampaignEditor.EntityInfo.SponsoredSearch.PageFeedTarget)
        {
            // Initialize runs after the base constructor has received the PageFeedTarget entity
            // type; _isReadOnly keeps its default false until GetReadOnly sets it.
            Initialize();
        }

        /// <summary>
        /// Id.
        /// </summary>
        public long Id
        {
            get { return (long)GetValue("Id"); }
            set { SetValue("Id", value); }
        }

        /// <summary>
        /// AccountId.
        /// </summary>
        public long AccountId
        {
            get { return (long)GetValue("AccountId"); }
            set { SetValue("AccountId", value); }
        }

        /// <summary>
        /// CampaignId.
        /// </summary>
        public long CampaignId
        {
            get { return (long)GetValue("CampaignId"); }
            set { SetValue("CampaignId", value); }
        }

        /// <summary>
        /// CampaignName.
        /// </summary>
        public string CampaignName
        {
            get { return (string)GetValue("CampaignName"); }
            set { SetValue("CampaignName", value); }
        }

        /// <summary>
        /// AdGroupId.
        /// </summary>
         [RequiredField]
        public long AdGroupId
        {
            // Required and non-nullable, so a missing stored value makes this cast throw instead
            // of returning null.
            get { return (long)GetValue("AdGroupId"); }
            set { SetValue("AdGroupId", value); }
        }

        /// <summary>
        /// AdGroupName.
        /// </summary>
        [StringLengthField(128, MinimumLength = 1)]
        public string AdGroupName
        {
            get { return (string)GetValue("AdGroupName"); }
            set { SetValue("AdGroupName", value); }
        }

        /// <summary>
        /// CriterionId.
        /// </summary>
        public long CriterionId
        {
            get { return (long)GetValue("CriterionId"); }
            set { SetValue("CriterionId", value); }
        }

        /// <summary>
        /// ComponentType.
        /// </summary>
        public ComponentType? ComponentType
        {
            get { return (ComponentType?)GetValue("ComponentType"); }
            set { SetValue("ComponentType", value); }
        }

        /// <summary>
        /// Excluded.
        /// </summary>
         [RequiredField]
        [StringLengthField(1)]
        public ExcludedType? Excluded
        {
            get { return (ExcludedType?)GetValue("Excluded"); }
            set { SetValue("Excluded", value); }
        }

        /// <summary>
        /// UserStatus.
        /// </summary>
        [StringLengthField(8)]
        public UserStatus? UserStatus
        {
            // UserStatus and MaxCpc are the two names in _individualProperties. nameof keeps that
            // list in step if either property is renamed.
            get { return (UserStatus?)GetValue("UserStatus"); }
            set { SetValue("UserStatus", value); }
        }

        /// <summary>
        /// MaxCpc.
        /// </summary>
        public long? MaxCpc
        {
            get { return (long?)GetValue("MaxCpc"); }
            set { SetValue("MaxCpc", value); }
        }

        /// <summary>
        /// Operand1.
        /// </summary>
        [StringLengthField(20)]
        public WebpageConditionType? Operand1
        {
            // The three Operand and Argument pairs are stored as independent values; nothing in
            // this model ties an operand to its argument.
            get { return (WebpageConditionType?)GetValue("Operand1"); }
            set { SetValue("Operand1", value); }
        }

        /// <summary>
        /// Argument1.
        /// </summary>
        public string Argument1
        {
            get { return (string)GetValue("Argument1"); }
            set { SetValue("Argument1", value); }
        }

        /// <summary>
        /// Operand2.
        /// </summary>
        [StringLengthField(20)]
        public WebpageConditionType? Operand2
        {
            get { return (WebpageConditionType?)GetValue("Operand2"); }
            set { SetValue("Operand2", value); }
        }

        /// <summary>
        /// Argument2.
        /// </summary>
        public string Argument2
        {
            get { return (string)GetValue("Argument2"); }
            set { SetValue("Argument2", value); }
        }

        /// <summary>
        /// Operand3.
        /// </summary>
        [StringLengthField(20)]
        public WebpageConditionType? Operand3
        {
            get { return (WebpageConditionType?)GetValue("Operand3"); }
            set { SetValue("Operand3", value); }
        }

        /// <summary>
        /// Argument3.
        /// </summary>
        public string Argument3
        {
            get { return (string)GetValue("Argument3"); }
            set { SetValue("Argument3", value); }
        }

        /// <summary>
        /// CriterionTrackId.
        /// </summary>
        public long? CriterionTrackId
        {
            get { return (long?)GetValue("CriterionTrackId"); }
            set { SetValue("CriterionTrackId", value); }
        }

        /// <summary>
        /// Shape.
        /// </summary>
        [RequiredField]
        public EntityShape? Shape
        {
            get { return (EntityShape?)GetValue("Shape"); }
            set { SetValue("Shape", value); }
        }

        /// <summary>
        /// Status.
        /// </summary>
        [RequiredField]
        public EntityStatus? Status
        {
            get { return (EntityStatus?)GetValue("Status"); }
            set { SetValue("Status", value); }
        }

        /// <summary>
        /// ErrorBit.
        /// </summary>
        public ErrorBit? ErrorBit
        {
            get { return (ErrorBit?)GetValue("ErrorBit"); }
            set { SetValue("ErrorBit", value); }
        }

        /// <summary>
        /// DlDate.
        /// </summary>
        public string DlDate
        {
            get { return (string)GetValue("DlDate"); }
            set { SetValue("DlDate", value); }
        }

        /// <summary>
        /// ReflectedDate.
        /// </summary>
        public string ReflectedDate
        {
            get { return (string)GetValue("ReflectedDate"); }
            set { SetValue("ReflectedDate", value); }
        }

        /// <summary>
        /// ErrorColumnInfo.
        /// </summary>
        public int? ErrorColumnInfo
        {
            get { return (int?)GetValue("ErrorColumnInfo"); }
            set { SetValue("ErrorColumnInfo", value); }
        }

        /// <summary>
        /// 指定した項目の値を取得します。
        /// </summary>
        /// <param name="propertyName">プロパティ名。</param>
        /// <param name="value">値。</param>
        /// <returns>取得できる場合はtrue、できない場合はfalseを返します。</returns>
        protected override bool TryGetValueCustom(string propertyName, out object value)
        {
            // value must be assigned before any return because it is an out parameter, so an
            // unknown name yields null.
            value = null;

            System.Reflection.PropertyInfo pi;
            // The lookup uses PageFeedTargetEditModel as passed here; a failed lookup returns
            // false with value still null.
            if (!TryGetProperty(typeof(PageFeedTargetEditModel), propertyName, out pi))
            {
                return false;
            }

            // Invokes the typed getter by reflection. Exceptions from its cast come back wrapped
            // in a TargetInvocationException.
            value = pi.GetValue(this);
            return true;
        }

        /// <summary>
        /// Data update processing service
        /// </summary>
        /// <param name="rowIds">Row Ids</param>
        /// <param name="isParent">Parents flag</param>
        /// <returns>Grouped entity</returns>
        protected override GroupedEntity ChangeDataMain(IEnumerable<long> rowIds, bool isParent = false)
        {
            // Casts the PageFeedTarget service to its edit-get interface, which throws
            // InvalidCastException if the service does not implement it, then fetches the grouped
            // entity for the row ids with isParent passed through. SelectedRowsTypes, which the
            // read-only rules above read from GroupedEntity, belongs to this kind of object.
            TempGroupedEntity = ((IPageFeedTargetEditGetService)CampaignEditor.ApplicationService.Entity.PageFeedTarget).GetGroupedEntity(rowIds, isParent);

            // Returns the same reference that TempGroupedEntity now holds.
            return TempGroupedEntity;
        }
    }
}
