/*
 * Builds the select query for geographic locations from the static database: each row is
 * identified by its code, shows its full name, is limited to one culture and is ordered by the
 * stored sort order.
 */
using CampaignEditor.DBAccess.Common;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    public class GeographicLocation : SqlCommandFactory
    {
        private readonly SelectQuery query;

        public GeographicLocation()
        {
            this.query = new SelectQuery("gl");

            var geographicLocationTable = this.query.Tables.Add("gl", "GeographicLocation", "StaticDB");
            this.query.IdColumn = geographicLocationTable["code"];
            this.query.SelectColumns.Add(geographicLocationTable["fullName"]);

            // The default filter keeps only one culture's rows: en-US when Tools.IsEnglish is
            // true, and ja-JP in every other case.
            if (Tools.IsEnglish)
            {
                this.query.DefaultFilter.Add(geographicLocationTable["culture"], Operator.Equal, "en-US");
            }
            else
            {
                this.query.DefaultFilter.Add(geographicLocationTable["culture"], Operator.Equal, "ja-JP");
            }

            this.query.DefaultSort.Add(geographicLocationTable["sortOrder"], SortDirection.Ascending);
        }

        /// <summary>
        /// Returns the query that the constructor built, and the same instance on every call.
        /// </summary>
        internal override SelectQuery SelectQuery
        {
            get { return this.query; }
        }
    }
}
