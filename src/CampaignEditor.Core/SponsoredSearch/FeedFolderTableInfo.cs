/*
 * Describes the FeedFolder table layout: thirteen column descriptors at positions 0 to 12, the
 * primary key and entity ID columns, and the parent relation to AccountEntities. The constructor
 * creates every column and stores each in its own property while building the read-only Columns
 * list. It then marks id as the primary key and feedFolderId as the entity ID column.
 * SetParentRelation is a separate step that takes a dictionary of the table infos, and within this
 * class it is the only code that fills Parents.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CampaignEditor.Data;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.SponsoredSearch
{
    //フィードフォルダ
    public class FeedFolderTableInfo : TableInfo
    {
        /// <summary>
        /// Names the table FeedFolder in the base. The second ColumnInfo argument is the column
        /// position, running 0 to 12 in array order, so a new column needs the next number and its
        /// own property.
        /// </summary>
        internal FeedFolderTableInfo()
            : base("FeedFolder")
        {
            //各カラム情報を保持したリストを生成する
            this.Columns = new ReadOnlyNamedObjectList<ColumnInfo>(new ColumnInfo[]
            {
        //ＩＤ
        this.id = new ColumnInfo(this, 
            "id", 0, false, DbDataType.BigInt, DataType.LongInteger, true, true, false, false, 
            0, 0, 0, LengthCountType.Length, "", "", "id"),
        //アカウントＩＤ
        this.accountId = new ColumnInfo(this, 
            "accountId", 1, false, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 
            0, 0, 0, LengthCountType.Length, "", "", "accountId"),
        //フィードフォルダＩＤ
        this.feedFolderId = new ColumnInfo(this, 
            "feedFolderId", 2, false, DbDataType.BigInt, DataType.LongInteger, false, false, true, false, 
            0, 0, 0, LengthCountType.Length, "", "", "feedFolderId"),
        //フィードフォルダ　フィードフォルダ名
        this.feedFolderName = new ColumnInfo(this, 
            "feedFolderName", 3, false, DbDataType.String, DataType.String, false, false, false, false, 
            0, 0, 0, LengthCountType.Length, "", "", "feedFolderName"),
        //フィードフォルダ　フィードツールアトリビュートＩＤ
        this.feedAttributeId = new ColumnInfo(this, 
            "feedAttributeId", 4, false, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 
            0, 0, 0, LengthCountType.Length, "", "", ""),
        //フィードフォルダ　フィードツールアトリビュート名
        this.feedAttributeName = new ColumnInfo(this, 
            "feedAttributeName", 5, true, DbDataType.String, DataType.String, false, false, false, false, 
            0, 0, 0, LengthCountType.Length, "", "", ""),
        //フィードフォルダ　プレースホルダーフィールド
        this.placeholderField = new ColumnInfo(this, 
            "placeholderField", 6, false, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 
            0, 0, 0, LengthCountType.Length, "", "", ""),
        //フィードフォルダ　歯抜けカラム
        this.columnNo = new ColumnInfo(this, 
            "columnNo", 7, true, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 
            0, 0, 0, LengthCountType.Length, "", "", ""),
        //フィードフォルダ　形状
        this.shape = new ColumnInfo(this, 
            "shape", 8, false, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 
            0, 0, 0, LengthCountType.Length, "", "50", "shape"),
        //フィードフォルダ　状態
        this.status = new ColumnInfo(this, 
            "status", 9, false, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 
            0, 0, 0, LengthCountType.Length, "", "", "status"),
        //フィードフォルダ　ＤＬ日
        this.dlDate = new ColumnInfo(this, 
            "dlDate", 10, true, DbDataType.String, DataType.String, false, false, false, false, 
            0, 0, 0, LengthCountType.Length, "1", "50000", "dlDate"),
        //フィードフォルダ　反映日
        this.reflectedDate = new ColumnInfo(this, 
            "reflectedDate", 11, true, DbDataType.String, DataType.String, false, false, false, false, 
            0, 0, 0, LengthCountType.Length, "", "", "reflectedDate"),
        //フィードフォルダ　エラービット
        this.errorBit = new ColumnInfo(this,
            "errorBit", 12, true, DbDataType.BigInt, DataType.LongInteger, false, false, false, false,
            0, 0, 0, LengthCountType.Length, "", "", ""),
            });

            // Both assignments read properties set inside the initializer above, so they must stay
            // after it, or they would store null.
            this.PrimaryKey = this.id;
            // The entity ID column differs from the primary key: id is the key, while feedFolderId
            // identifies the entity.
            this.EntityIdColumn = this.feedFolderId;
        }

        /// <summary>
        /// Links each feed folder row to AccountEntities through accountId. The dictionary indexer
        /// throws KeyNotFoundException if infos has no AccountEntities entry.
        /// </summary>
        internal override void SetParentRelation(IDictionary<string, TableInfo> infos)
        {
            // Replaces Parents with a one-item list on each call. The RelationColumn pairs the
            // parent's accountId column with this table's accountId.
            this.Parents = new ReadOnlyNamedObjectList<Relation>(new Relation[]
            {
        new Relation(infos["AccountEntities"], this, new RelationColumn[]
            {
                new RelationColumn(infos["AccountEntities"].Columns["accountId"], this.accountId)
            }, false),
            });
        }

        /// <summary>
        /// The primary key column, at position 0, which the entity type's Id descriptor binds.
        /// </summary>
        public ColumnInfo id { get; private set; }

        /// <summary>
        /// The child side of the AccountEntities relation built in SetParentRelation.
        /// </summary>
        public ColumnInfo accountId { get; private set; }

        public ColumnInfo feedFolderId { get; private set; }

        public ColumnInfo feedFolderName { get; private set; }

        public ColumnInfo feedAttributeId { get; private set; }

        public ColumnInfo feedAttributeName { get; private set; }

        public ColumnInfo placeholderField { get; private set; }

        public ColumnInfo columnNo { get; private set; }

        public ColumnInfo shape { get; private set; }

        public ColumnInfo status { get; private set; }

        public ColumnInfo dlDate { get; private set; }

        public ColumnInfo reflectedDate { get; private set; }

        /// <summary>
        /// The last column, at position 12, which the entity type exposes as a nullable ErrorBit.
        /// </summary>
        public ColumnInfo errorBit { get; private set; }
    }
}
