/*
 * Hands out one alias per join id, with id 0 used for the base table. The first request for an id
 * creates the alias; every later request returns the cached one, whatever table name is passed
 * then.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace CampaignEditor.Data.Queries.Builder
{
    public class Alias
    {
        private readonly Dictionary<int,string> _aliasCash = new Dictionary<int, string>();

        public string GetAliasNameForBaseTable(string baseTableName)
        {
            return GetAliasName(0, baseTableName);
        }

        public string GetAliasName(KeyValuePair<int, TableInformation> joinData)
        {
            return GetAliasName(joinData.Key, joinData.Value.JoinTable);
        }

        public string GetAliasName(int joinTableId, string tableName)
        {
            if (!_aliasCash.ContainsKey(joinTableId))
            {
                _aliasCash.Add(joinTableId, CreateAliasName(tableName));
            }

            return _aliasCash[joinTableId];
        }


        /// <summary>
        /// Strips lowercase letters and digits and appends the number of cached aliases plus one.
        /// With one alias already cached, "CampaignItem" becomes "CI2". Uppercase letters and other
        /// characters stay.
        /// </summary>
        private string CreateAliasName(string tableName)
        {
            var regex = new Regex("([0-9a-z]+)");
            return string.Format("{0}{1}", regex.Replace(tableName, string.Empty), _aliasCash.Count+1);
        }
    }
}
