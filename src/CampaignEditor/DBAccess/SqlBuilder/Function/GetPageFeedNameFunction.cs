/*
 * Provides GET_PAGE_FEED_NAME, a SQLite scalar function that maps a semicolon-separated list of
 * numeric ids to page feed names. Any id without a name keeps its id text, e.g. '10;20' may become
 * 'Shop;20'.
 */
namespace CampaignEditor.DBAccess.SqlBuilder.Function
{
    using System.Collections.Generic;
    using System.Data.SQLite;

    using CampaignEditor.DBAccess.Data;

    [SQLiteFunction(Name = "GET_PAGE_FEED_NAME", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class GetPageFeedNameFunction : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] == System.DBNull.Value)
            {
                return null;
            }

            var urlCustomParameterSetNamesOriginal = (args[0] as string).Split(';');

            var urlCustomParameterSetNames = new List<string>();

            foreach (var urlCustomParameterSetName in urlCustomParameterSetNamesOriginal)
            {
                // long.Parse throws on any non-numeric or empty segment, such as the one a
                // trailing semicolon produces.
                var pageFeedName = DbConnectForPageFeedDataAccess.GetPageFeedName(long.Parse(urlCustomParameterSetName));

                if (pageFeedName == null)
                {
                    urlCustomParameterSetNames.Add(urlCustomParameterSetName);
                }
                else
                {
                    urlCustomParameterSetNames.Add(pageFeedName);
                }
            }

            return string.Join(';'.ToString(), urlCustomParameterSetNames.ToArray());
        }
    }
}
