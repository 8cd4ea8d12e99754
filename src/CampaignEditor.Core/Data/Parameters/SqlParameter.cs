/*
 * A dictionary of SQL bind parameters, mapping each name to its value. Merge copies every entry of
 * another instance into this one, overwriting duplicate keys, and returns this so calls can chain.
 */
using System;
using System.Collections.Generic;

namespace CampaignEditor.Data.Parameters
{
    public class SqlParameter : Dictionary<String, Object>
    {
        public SqlParameter()
        {
        }

        public SqlParameter(IDictionary<string, object> keyValues)
            : base(keyValues)
        {
        }

        public SqlParameter Merge(SqlParameter other)
        {
            foreach (var key in other.Keys)
            {
                this[key] = other[key];
            }
            return this;
        }
    }
}
