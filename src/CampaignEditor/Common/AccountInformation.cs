/*
 * Keeps a process-wide set of account IDs under synchronization. Callers add and remove IDs
 * through SynchronizingAccounts, which hands out the live set. The flags read that set against the
 * editor's current account.
 */
using CampaignEditor;
using System.Collections.Generic;

namespace CampaignEditor.Common
{
    internal static class AccountInformation
    {
        private static readonly ISet<long> snchronizingAccounts;

        static AccountInformation()
        {
            snchronizingAccounts = new HashSet<long>();
        }

        public static bool IsSynchronizing
        {
            get { return snchronizingAccounts.Count > 0; }
        }

        public static ISet<long> SynchronizingAccounts
        {
            get { return snchronizingAccounts; }
        }

        public static bool IsCurrentAccountSynchronizing
        {
            // An ID of 0 counts as no account selected.
            get { return CurrentAccountId != 0 && snchronizingAccounts.Contains(CurrentAccountId); }
        }

        public static long CurrentAccountId
        {
            get { return Editor.CurrentAccountId; }
        }
    }
}
