/*
 * Turns an upload error's detail entries into keys to report, pairing keys with trademark values
 * when the error is a trademark conflict, and maps approval statuses to distinct power-of-two
 * numbers.
 */
using CampaignEditor.Data;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.AdGroupCriterionService;
using CampaignEditor.LanlaDor.CampaignService;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace CampaignEditor.Multithread.Database
{
    /// <summary>
    /// UploadData
    /// </summary>
    public partial class UploadDatabaseSync : IDisposable
    {
        private List<string> GetErrorDetail(dynamic errorDetail, string errorCode, out List<string> trademarks)
        {
            List<string> result = new List<string>();
            trademarks = new List<string>();
            // Null or empty detail yields two empty lists.
            if (errorDetail == null || errorDetail.Length <= 0)
            {
                return result;
            }

            if (errorCode == Tools.ConflictWithTrademarkErrorCode)
            {
                string requestKey = string.Empty;
                // Entries not matching DetailKeyRegex hold a pending key, and a matching entry
                // records that pending key once and adds its first value as a trademark. For
                // example, [A, k1→"X", k2→"Y"] gives keys [A], trademarks [X, Y] and the result
                // [A, X, Y].
                foreach (var item in errorDetail)
                {
                    if (!Tools.DetailKeyRegex.IsMatch(item.requestKey))
                    {
                        requestKey = item.requestKey;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(requestKey))
                        {
                            result.Add(requestKey);
                            requestKey = string.Empty;
                        }
                        else if (!trademarks.Any())
                        {
                            // A matching entry that comes before any pending key or trademark ends
                            // the scan.
                            break;
                        }

                        trademarks.Add(item.requestValue[0]);
                    }
                }

                // Union also drops duplicates.
                return result.Union(trademarks).ToList();
            }

            // Any other error code reports every requestKey as it is.
            foreach (var item in errorDetail)
            {
                result.Add(item.requestKey);
            }

            return result;
        }

        /// <summary>
        /// The values are distinct powers of two, so they can be combined as bit flags.
        /// </summary>
        private static Dictionary<ApprovalStatus, int> dicApprovalStatus = new Dictionary<ApprovalStatus, int>
        {
            { ApprovalStatus.Accepted, 1 },
            { ApprovalStatus.Approved, 2 },
            { ApprovalStatus.Pending, 16 },
            { ApprovalStatus.Trademarks, 8 },
            { ApprovalStatus.Limited, 4 }
        };
    }
}
