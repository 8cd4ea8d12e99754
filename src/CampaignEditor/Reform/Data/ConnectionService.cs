/*
 * Maps each DataBases value to a new connection factory on every call, so settings made on one
 * factory are never seen by another. AccountDB gets an AccountConnectionFactory whose AccountId
 * the caller must still set. CommonDB and StaticDB get DefaultConnectionFactory instances pointed
 * at the shared database files, each with its own fixed attach alias.
 */
using System;

using CampaignEditor.Data;
using CampaignEditor.SponsoredSearch.Common;
using CampaignEditor.DBAccess.Data;

namespace CampaignEditor.Reform.Data
{
    public class ConnectionService: IConnectionService
    {
        #region Implement IConnectionService

        public IConnectionFactory GetFactory(CampaignEditor.SponsoredSearch.Common.DataBases database)
        {
            switch (database)
            {
                case CampaignEditor.SponsoredSearch.Common.DataBases.AccountDB:
                    // AccountId stays 0 until the caller assigns it.
                    return new AccountConnectionFactory();
                case CampaignEditor.SponsoredSearch.Common.DataBases.CommonDB:
                    return new DefaultConnectionFactory()
                    {
                        FilePath = DBAccess.Data.SSDbConnection.CommonDatabaseFilePath,
                        AliasForAttatch = "commonDB",
                    };
                case CampaignEditor.SponsoredSearch.Common.DataBases.StaticDB:
                    return new DefaultConnectionFactory()
                    {
                        FilePath = DBAccess.Data.SSDbConnection.StaticDatabaseFilePath,
                        AliasForAttatch = "staticDB",
                    };
                default:
                    // Any other value, including an undefined integer cast to the enum, throws
                    // rather than returning null.
                    throw new ArgumentOutOfRangeException(nameof(database), database, null);
            }
        }

        #endregion
    }
}
