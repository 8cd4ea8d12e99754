/*
 * Describes the two-column SettingInformations table, with keyString as its key column, and
 * declares that the table has no parent tables.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using System.Collections.Generic;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// Key-value application settings (keyString, keyValue), as DBConnectForApplicationSetting
    /// reads and writes them. The key is both primary key and entity id.
    /// </summary>
    public class SettingInformationsTableInfo : TableInfo
    {
        internal SettingInformationsTableInfo()
            : base("SettingInformations")
        {
            // Both columns are Text and String. Only keyString passes true for the first and third
            // booleans, and only keyValue passes true for the boolean after the position.
            Columns = new ReadOnlyNamedObjectList<ColumnInfo>(new[]
            {
                keyString = new ColumnInfo(this, "keyString", 0, false, DbDataType.Text, DataType.String, true, false, true, false, 0, 0, 0, LengthCountType.Length, "", "", "keyString"),
                keyValue = new ColumnInfo(this, "keyValue", 1, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "keyValue"),
            });

            PrimaryKey = keyString;
            EntityIdColumn = keyString;
        }

        internal override void SetParentRelation(IDictionary<string, TableInfo> infos)
        {
            // Ignores infos, so no other table needs to be built first; Parents becomes an empty
            // list.
            Parents = new ReadOnlyNamedObjectList<Relation>(new Relation[0]);
        }

        public ColumnInfo keyString { get; }
        public ColumnInfo keyValue { get; }
    }
}
