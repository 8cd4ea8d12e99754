/*
 * Signals that search criteria could not be turned into a SELECT statement, and carries only a
 * message.
 */
using System;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// 検索条件から SELECT 文を組み立てられないときに発生する例外です。
    /// </summary>
    public class SelectQueryException : Exception
    {
        public SelectQueryException(string message) : base(message)
        {
        }
    }
}
