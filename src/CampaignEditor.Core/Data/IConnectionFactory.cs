using System.Data.SQLite;
using CampaignEditor.SponsoredSearch.Common;

namespace CampaignEditor.Data {

    /// <summary>
    /// Opens connections to one SQLite database file.
    /// </summary>
    public interface IConnectionFactory {

        SQLiteConnection CreateConnection();

        string FilePath { get; }

        /// <summary>
        /// Name under which the file is attached to another connection.
        /// </summary>
        string AliasForAttatch { get; }
    }

    /// <summary>
    /// Opens connections to the database of one account.
    /// </summary>
    public interface IAccountConnectionFactory : IConnectionFactory {

        long AccountId { get; set; }
    }

    /// <summary>
    /// Gives the connection factory of each database.
    /// </summary>
    public interface IConnectionService {

        IConnectionFactory GetFactory(DataBases database);
    }
}
