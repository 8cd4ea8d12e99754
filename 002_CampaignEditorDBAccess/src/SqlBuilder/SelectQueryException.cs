using System;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// SELECT 文の組み立てに失敗したときの例外。
    /// </summary>
    public class SelectQueryException : Exception
    {
        public SelectQueryException(string message) : base(message) { }
    }
}
