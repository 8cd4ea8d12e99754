/*
 * Qualifies a column name with a table alias. For example, alias "t0" with column "Name" gives
 * Output "t0.Name".
 */
namespace CampaignEditor.Data.Queries.Builder {
    public class ColumnInformation {
        private readonly string _aliasName;

        /// <summary>
        /// Takes the column name from the object's Name.
        /// </summary>
        public ColumnInformation(string aliasName, INamedObject columnInfo)
            : this(aliasName, columnInfo.Name) {
        }

        public ColumnInformation(string aliasName, string columnName) {
            _aliasName = aliasName;
            OutputColumnOnly = columnName;
        }

        public string Output {
            get { return _aliasName + "." + OutputColumnOnly; }
        }

        /// <summary>
        /// The bare column name, with no alias in front.
        /// </summary>
        public string OutputColumnOnly { get; }
    }
}
