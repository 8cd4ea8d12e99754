/*
 * Describes the feed folder entity as thirteen typed property descriptors, each bound to one
 * column of the FeedFolder table info from TableInfos.Instance. The constructor builds every
 * descriptor and stores each in its own property as it goes. It then wraps them in a read-only
 * list and picks the primary key and entity ID descriptors out of that list. The FeedFolder column
 * objects must already exist on TableInfos.Instance when this constructor runs, because each
 * descriptor reads one of them. Table exposes the base table under its FeedFolder-specific type.
 */
using System;
using System.Linq;
using System.Text;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Code;
using CampaignEditor.Data;
using CampaignEditor.Resources;

namespace CampaignEditor.SponsoredSearch
{
    //フィードフォルダ　エンティティ タイプ
    public class FeedFolderEntityType : EntityType
    {
        /// <summary>
        /// Passes the identity, display and table arguments unchanged to the base class, then fills
        /// Properties, Pk and EntityId from the descriptors built here.
        /// </summary>
        internal FeedFolderEntityType(int id, EntityTypeCode code, string text, string displayText, int sortValue, TableInfo table, bool isEditable, Func<string> getDisplayName)
            : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
            //各プロパティ情報を保持したリストを生成する
            var props = new EntityPropertyInfo[13]
            {
        //フィードフォルダＩＤ
        Id = new EntityPropertyInfo<long>(this, EntityPropertyCode.FeedFolder_Id, 
            DataType.LongInteger, typeof(long), false, 0, 
            "Id", 
            () => EntityPropertyNames.SponsoredSearch_FeedFolder_Id, false, false, false, false, 0L, true, true, 
            TableInfos.Instance.FeedFolder.id, Functions.None, ""),
        //アカウントＩＤ
        AccountId = new EntityPropertyInfo<long>(this, EntityPropertyCode.FeedFolder_AccountId, 
            DataType.LongInteger, typeof(long), false, 0, 
            "AccountId", 
            () => string.Empty, false, false, false, false, 0L, true, true, 
            TableInfos.Instance.FeedFolder.accountId, Functions.None, ""),
        //フィードフォルダ　フィードフォルダＩＤ
        FeedFolderId = new EntityPropertyInfo<long>(this, EntityPropertyCode.FeedFolder_FeedFolderId, 
            DataType.LongInteger, typeof(long), true, 0, 
            "FeedFolderId", 
            () => EntityPropertyNames.SponsoredSearch_FeedFolder_FeedFolderId, false, false, false, false, 0L, true, true, 
            TableInfos.Instance.FeedFolder.feedFolderId, Functions.None, ""),
        //フィードフォルダ　フィードフォルダ名
        FeedFolderName = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedFolder_FeedFolderName, 
            DataType.String, typeof(string), false, 0, 
            "FeedFolderName", 
            () => EntityPropertyNames.SponsoredSearch_FeedFolder_FeedFolderName, false, false, false, false, null, true, true, 
            TableInfos.Instance.FeedFolder.feedFolderName, Functions.None, ""),
        //フィードフォルダ　フィードツールアトリビュートＩＤ
        FeedAttributeId = new EntityPropertyInfo<long>(this, EntityPropertyCode.FeedFolder_FeedAttributeId, 
            DataType.LongInteger, typeof(long), false, 0, 
            "FeedAttributeId", 
            () => string.Empty, false, false, false, false, 0L, true, true, 
            TableInfos.Instance.FeedFolder.feedAttributeId, Functions.None, ""),
        //フィードフォルダ　フィードツールアトリビュート名
        FeedAttributeName = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedFolder_FeedAttributeName, 
            DataType.String, typeof(string), false, 0, 
            "FeedAttributeName", 
            () => EntityPropertyNames.SponsoredSearch_FeedFolder_FeedAttributeName, false, false, false, false, null, true, true, 
            TableInfos.Instance.FeedFolder.feedAttributeName, Functions.None, ""),
        //フィードフォルダ　プレースホルダーフィールド
        PlaceholderField = new EntityPropertyInfo<int>(this, EntityPropertyCode.FeedFolder_PlaceholderField, 
            DataType.LongInteger, typeof(int), false, 0, 
            "PlaceholderField", 
            () => string.Empty, false, false, false, false, 0, true, true, 
            TableInfos.Instance.FeedFolder.placeholderField, Functions.None, ""),
        //フィードフォルダ　歯抜けカラム
        ColumnNo = new EntityPropertyInfo<int?>(this, EntityPropertyCode.FeedFolder_ColumnNo, 
            DataType.LongInteger, typeof(int?), false, 0, 
            "ColumnNo", 
            () => string.Empty, false, false, false, false, null, true, true, 
            TableInfos.Instance.FeedFolder.columnNo, Functions.None, ""),
        //フィードフォルダ　形状
        Shape = new EntityPropertyInfo<EntityShape>(this, EntityPropertyCode.FeedFolder_Shape, 
            DataType.LongInteger, typeof(EntityShape), false, 0, 
            "Shape", 
            () => string.Empty, false, false, false, false, EntityShape.Set, true, true, 
            TableInfos.Instance.FeedFolder.shape, Functions.None, ""),
        //フィードフォルダ　状態
        Status = new EntityPropertyInfo<EntityStatus>(this, EntityPropertyCode.FeedFolder_Status, 
            DataType.LongInteger, typeof(EntityStatus), false, 0, 
            "Status", 
            () => string.Empty, false, false, false, false, EntityStatus.Normal, true, true, 
            TableInfos.Instance.FeedFolder.status, Functions.None, ""),
        //フィードフォルダ　ＤＬ日
        DlDate = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedFolder_DlDate, 
            DataType.String, typeof(string), false, 0, 
            "DlDate", 
            () => EntityPropertyNames.SponsoredSearch_FeedFolder_DlDate, false, false, false, false, null, true, true, 
            TableInfos.Instance.FeedFolder.dlDate, Functions.None, ""),
        //フィードフォルダ　反映日
        ReflectedDate = new EntityPropertyInfo<string>(this, EntityPropertyCode.FeedFolder_ReflectedDate, 
            DataType.String, typeof(string), false, 0, 
            "ReflectedDate", 
            () => EntityPropertyNames.SponsoredSearch_FeedFolder_ReflectedDate, false, false, false, false, null, true, true, 
            TableInfos.Instance.FeedFolder.reflectedDate, Functions.None, ""),
        //フィードフォルダ　エラービット
        ErrorBit = new EntityPropertyInfo<ErrorBit?>(this, EntityPropertyCode.FeedFolder_ErrorBit,
            DataType.LongInteger, typeof(ErrorBit?), false, 0,
            "ErrorBit",
            () => string.Empty, false, false, false, false, default(ErrorBit?), true, true,
            TableInfos.Instance.FeedFolder.errorBit, Functions.None, ""),
            };

            // The order of Properties is the array order. The assignment expressions inside the
            // initializer have already set each typed property, so the typed properties and this
            // list hold the same instances.
            this.Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(props);
            // Single throws InvalidOperationException unless exactly one descriptor reports
            // IsPrimaryKey, so any change to the flags in the initializer must leave exactly one
            // key.
            this.Pk = this.Properties.Single(p => p.IsPrimaryKey);
            // The same exactly-one rule applies to IsEntityId. The table info uses feedFolderId as
            // its entity ID column, and the FeedFolderId descriptor binds that column.
            this.EntityId = this.Properties.Single(p => p.IsEntityId);
        }

        //テーブル情報
        public new FeedFolderTableInfo Table
        {
            // Hides the base Table with the narrower type. The cast throws InvalidCastException if
            // the table passed to the constructor is not a FeedFolderTableInfo.
            get { return (FeedFolderTableInfo)base.Table; }
        }

        //PK
        public EntityPropertyInfo<long> Id { get; private set; } 

        /// <summary>
        /// Declared with DataType.LongInteger and a 0L default like Id, but its display name is an empty
        /// string, unlike the named properties.
        /// </summary>
        public EntityPropertyInfo<long> AccountId { get; private set; }

        /// <summary>
        /// Bound to the feedFolderId column. It is the only descriptor whose flag right after its
        /// typeof argument is true.
        /// </summary>
        public EntityPropertyInfo<long> FeedFolderId { get; private set; }

        public EntityPropertyInfo<string> FeedFolderName { get; private set; }

        public EntityPropertyInfo<long> FeedAttributeId { get; private set; }

        public EntityPropertyInfo<string> FeedAttributeName { get; private set; }

        /// <summary>
        /// Exposed as int, with a default of 0, although the descriptor's DataType is LongInteger
        /// and its column is BigInt.
        /// </summary>
        public EntityPropertyInfo<int> PlaceholderField { get; private set; }

        /// <summary>
        /// Nullable with a null default, so an unset column number stays distinct from 0.
        /// </summary>
        public EntityPropertyInfo<int?> ColumnNo { get; private set; }

        /// <summary>
        /// An enum carried as LongInteger, with EntityShape.Set as its default.
        /// </summary>
        public EntityPropertyInfo<EntityShape> Shape { get; private set; }

        /// <summary>
        /// Carried as LongInteger like Shape, with EntityStatus.Normal as its default.
        /// </summary>
        public EntityPropertyInfo<EntityStatus> Status { get; private set; }

        /// <summary>
        /// Held as a string rather than a date type, matching the String column dlDate, with a null
        /// default.
        /// </summary>
        public EntityPropertyInfo<string> DlDate { get; private set; }

        public EntityPropertyInfo<string> ReflectedDate { get; private set; }

        /// <summary>
        /// A nullable enum defaulting to null, so an unassigned value is absent rather than a zero
        /// enum member.
        /// </summary>
        public EntityPropertyInfo<ErrorBit?> ErrorBit { get; private set; }
    }
}
