/*
 * Describes the Version table as a single string column that serves as both primary key and entity
 * id, and gives it no parent tables.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using System.Collections.Generic;

namespace CampaignEditor.SponsoredSearch
{
    public class VersionTableInfo : TableInfo
    {
        #region Constructor

        internal VersionTableInfo()
            : base("Version")
        {
            Columns = new ReadOnlyNamedObjectList<ColumnInfo>(new ColumnInfo[]
                {
                    version = new ColumnInfo(this, "version", 0, false, DbDataType.NVarChar, DataType.String, true, false, true, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                }
            );

            // The same single column backs both the key and the entity id.
            PrimaryKey = version;
            EntityIdColumn = version;
        }
        #endregion

        internal override void SetParentRelation(IDictionary<string, TableInfo> infos)
        {
            // An empty list rather than null, so code walking Parents sees zero parents for this
            // table.
            Parents = new ReadOnlyNamedObjectList<Relation>(new Relation[]
            {
            });
        }

        #region ColumnInfo Property

        public ColumnInfo version { get; }

        #endregion
    }
}
