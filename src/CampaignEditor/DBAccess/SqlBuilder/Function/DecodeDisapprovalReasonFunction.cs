/*
 * SQLite scalar function DECODE_DISAPPROVAL_REASON that turns a '|'-separated list of disapproval
 * reason codes into their descriptions from the code master lookup. The count and order of entries
 * are kept.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

using CampaignEditor.DBAccess.Data;

namespace CampaignEditor.DBAccess.SqlBuilder.Function
{
    /// <summary>
    /// 不承認理由コードを不承認理由に変換する関数です。
    /// </summary>
    [SQLiteFunction(Name = "DECODE_DISAPPROVAL_REASON", Arguments = 1, FuncType = FunctionType.Scalar)]
    class DecodeDisapprovalReasonFunction : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            if ((args[0] == null) || (args[0] == DBNull.Value) )
            {
                return null;
            }

            var strArguments = (args[0] as string).Split('|');
            List<string> deStrDisapprovalReason = new List<string>();
            foreach (string strDisapprovalReason in strArguments)
            {
                string strDisapprovalReasonDescription = DBConnectForCodeMasterDataAccess.GetDisapprovalReasonsDescription(strDisapprovalReason);
                // A code with no description (the lookup returns null) is kept as is. So "A|B"
                // with only A known becomes the description of A followed by "|B".
                if (strDisapprovalReasonDescription == null)
                {
                    deStrDisapprovalReason.Add(strDisapprovalReason);
                    continue;
                }
                deStrDisapprovalReason.Add(strDisapprovalReasonDescription);
            }
            return string.Join(('|').ToString(), deStrDisapprovalReason.ToArray());
        }
    }
}
