/*
 * Flattens geographic locations from the dictionary service into rows of the static database's
 * geographic location table for one language. Each top-level location is written first, followed
 * by its direct children. Two lookup tables turn the language into a culture string and the status
 * into an integer code.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.LanlaDor.DictionaryService;
using System.Collections.Generic;

namespace CampaignEditor.DBAccess.Sync
{
    public static class RepackGeographicLocationValues
    {
        /// <summary>
        /// Only en_US and ja_JP are mapped. Any other lang makes the indexer throw
        /// KeyNotFoundException at the first row.
        /// </summary>
        static Dictionary<DictionaryLang, string> dicGeographicLocationLang =new Dictionary<DictionaryLang, string>
        {
            { DictionaryLang.en_US,     "en-US"},
            { DictionaryLang.ja_JP,     "ja-JP"},
        };
        /// <summary>
        /// Location status codes stored in the table: OK is 0, WARN is 1 and NG is 2.
        /// </summary>
        static Dictionary<GeographicLocationStatus, int> dicGeographicLocationStatus = new Dictionary<GeographicLocationStatus, int>
        {
            { GeographicLocationStatus.OK,     0 },
            { GeographicLocationStatus.WARN,     1 },
            { GeographicLocationStatus.NG,     2 },
        };
        /// <summary>
        /// Stops with Error at the first null, failed or errored entry. Rows from earlier entries
        /// remain in dataTable.
        /// </summary>
        public static ResultCode Repack(string bizId, DictionaryLang lang, GeographicLocationValues[] geographicLocationValues, out StaticDbDataSet.GeographicLocationDataTable dataTable)
        {
            dataTable = new StaticDbDataSet.GeographicLocationDataTable();

            for (int i = 0, l = geographicLocationValues.Length; i < l; i++)
            {
                var d = geographicLocationValues[i];
                if (d == null)
                {
                    Logger.Log.Error("GeographicLocationValuesが空です");
                    return ResultCode.Error;
                }
                if (!d.operationSucceeded)
                {
                    Logger.Log.Error("operatioinSucceededがfalseです");
                    return ResultCode.Error;
                }

                if (d.error != null && 0 < d.error.Length)
                {
                    Logger.Log.Error("個別エラーです");
                    return ResultCode.Error;
                }
                StaticDbDataSet.GeographicLocationRow row = dataTable.NewGeographicLocationRow();
                GeographicLocation geographicLocation = d.geographicLocation;

                row.code = geographicLocation.code;
                // Every row gets the culture of the requested lang, not a language taken from the
                // location itself.
                row.culture = dicGeographicLocationLang[lang];
                row.parent = geographicLocation.parent;
                row.name = geographicLocation.name;
                row.fullName = geographicLocation.fullName;
                row.sortOrder = geographicLocation.order;
                row.status = dicGeographicLocationStatus[geographicLocation.status];
                dataTable.AddGeographicLocationRow(row);


                // Only the direct children are visited, and their own child arrays are not read.
                // For example, a location with two children adds three rows in the order parent,
                // child 1, child 2.
                var child = d.geographicLocation.child;
                for (int j = 0, m = child.Length; j < m; j++)
                {
                    StaticDbDataSet.GeographicLocationRow rowChild = dataTable.NewGeographicLocationRow();
                    var childGeographicLocation = child[j];

                    rowChild.code = childGeographicLocation.code;
                    rowChild.culture = dicGeographicLocationLang[lang];
                    rowChild.parent = childGeographicLocation.parent;
                    rowChild.name = childGeographicLocation.name;
                    rowChild.fullName = childGeographicLocation.fullName;
                    rowChild.sortOrder = childGeographicLocation.order;
                    rowChild.status = dicGeographicLocationStatus[childGeographicLocation.status];
                    dataTable.AddGeographicLocationRow(rowChild);

                }

            }
            return ResultCode.Success;
        }
    }
}
