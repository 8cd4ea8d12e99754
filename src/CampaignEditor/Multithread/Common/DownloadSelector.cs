/*
 * Turns a download request into a tree of accounts, campaigns and ad groups. The tree can be built
 * from one account id, from tab-separated text, or from the displayed and checked rows of a grid
 * tree table. Each Account reads its name, rank and execute time through SSDbConnection when it is
 * constructed. It also records whether all of its entities are wanted or only the campaigns listed
 * under it. GetCampaignBlocks then splits an account's registered campaigns into numbered blocks
 * of campaign and ad group ids, and caches the result.
 */
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CampaignEditor.Multithread.Common
{
    public class DownloadSelector
    {
        private IList<Account> accounts;
        private bool isRecursive;
        /// <summary>
        /// Batch of campaign ids plus the ad group ids of those campaigns. The getters return the
        /// stored arrays themselves, and the two-argument constructor gives the block Id 0.
        /// </summary>
        public sealed class CampaignBlock
        {
            private readonly long[] campaignIds;

            private readonly long[] adGroupIds;

            public CampaignBlock(long[] campaignIds, long[] adGroupIds)
                : this(0, campaignIds, adGroupIds)
            {
            }

            public CampaignBlock(long id, long[] campaignIds, long[] adGroupIds)
            {
                this.Id = id;
                this.campaignIds = campaignIds;
                this.adGroupIds = adGroupIds;
            }

            /// <summary>
            /// アカウント内のブロック番号（1始まり）
            /// </summary>
            public long Id { get; }

            public long[] CampaignIds => campaignIds;

            public long[] AdGroupIds => adGroupIds;
        }
        /// <summary>
        /// One account in the selection. A fresh Account has its campaign list and selection flag
        /// fixed, and its name and rank come from the database row found at construction.
        /// </summary>
        public class Account
        {
            private bool isRegistered;
            private const int campaignBlockSizeNormal = 20;
            private const int campaignBlockSizeLargeAct = 1;
            /// <summary>
            /// Null until the first GetCampaignBlocks call, then holds the cached blocks. It is
            /// volatile so the unlocked null check sees a finished array.
            /// </summary>
            private volatile CampaignBlock[] campaignBlocks;
            /// <summary>
            /// True when a block should hold a single campaign. That is always the case when
            /// Editor.IsValidLargeAccount accepts the id as a string, and otherwise only for the
            /// two session-only extra-large and super-large ranks.
            /// </summary>
            public bool IsCampaignOne()
            {
                if (!Editor.IsValidLargeAccount(id.ToString()))
                {
                    return accountRank == DBAccess.DTO.AccountRank.SESSIONONLYEXTRALARGE || accountRank == DBAccess.DTO.AccountRank.SESSIONONLYSUPERLARGE;
                }

                return true;
            }

            /// <summary>
            /// Keeps its default value when no database row exists for the account.
            /// </summary>
            private DBAccess.DTO.AccountRank accountRank { get; set; }

            /// <summary>
            /// Read on every access, so block size follows the current rank: 20 campaigns per block
            /// normally, 1 when IsCampaignOne is true.
            /// </summary>
            private int campaignBlockSize
            {
                get
                {
                    if (!IsCampaignOne())
                    {
                        return 20;
                    }

                    return 1;
                }
            }
            /// <summary>
            /// Account with an empty campaign list, so its GetCampaignBlocks result is an empty
            /// array.
            /// </summary>
            public Account(long id, bool isAllEntitiesSelected)
                : this(id, new List<Campaign>(), isAllEntitiesSelected)
            {
            }
            public Account(long id, List<Campaign> campaigns, bool isAllEntitiesSelected)
            {

                this.id = id;
                // With no row, the account is unregistered, its name is empty and its rank and
                // start date are left unset.
                CommonDbDataSet.AccountsDataTable accountTable = SSDbConnection.GetAccount(id);
                if (accountTable.Count == 0)
                {
                    accountName = string.Empty;
                    isRegistered = false;
                }
                else
                {
                    accountName = accountTable[0].accountName;
                    isRegistered = true;

                    accountRank = (DBAccess.DTO.AccountRank)accountTable[0].rank;
                    dlStartDate = accountTable[0].IsexecuteTimeNull() ? string.Empty : accountTable[0].executeTime;
                    // When the row has no execute time, DlStartDate is empty and the account is
                    // treated as all entities selected, whatever the caller passed.
                    isAllEntitiesSelected = string.IsNullOrEmpty(DlStartDate) ? true : isAllEntitiesSelected;
                }

                this.campaigns = campaigns;
                this.isAllEntitiesSelected = isAllEntitiesSelected;
            }
            private long id;



            private string accountName;



            private IList<Campaign> campaigns;

            private bool isAllEntitiesSelected;



            public long Id => id;

            public string AccountName => accountName;

            /// <summary>
            /// For example, id 123 named "Shop" shows as "123:Shop", and an unregistered account
            /// 123 shows as "123".
            /// </summary>
            public string DisplayAccountName
            {
                get
                {
                    if (!IsRegistered)
                    {
                        return id.ToString();
                    }

                    return string.Format("{0}:{1}", id, accountName);
                }
            }

            public bool IsRegistered => isRegistered;

            public IList<Campaign> Campaigns => campaigns;

            public bool IsAllEntitiesSelected => isAllEntitiesSelected;

            private string location;
            public string Location
            {
                get { return location; }
                set { location = value; }
            }
            private string dlStartDate;
            public string DlStartDate { get => dlStartDate; set => dlStartDate = value; }

            /// <summary>
            /// 実績取得期間の開始日（既定は当日）
            /// </summary>
            public DateTime Start { get; set; } = DateTime.Today;

            /// <summary>
            /// 実績取得期間の終了日（既定は当日）
            /// </summary>
            public DateTime End { get; set; } = DateTime.Today;

            /// <summary>
            /// キャンペーンブロックの番号
            /// </summary>
            public IEnumerable<long> CampaignBlockIDs => GetCampaignBlocks().Select(b => b.Id);

            /// <summary>
            /// Guards the one-time build of campaignBlocks, so concurrent first callers build it
            /// only once.
            /// </summary>
            private object lockObject = new object();
            /// <summary>
            /// Walks registered campaigns in list order and fills a block until it holds
            /// campaignBlockSize campaigns, numbering blocks from 1. For example, 45 registered
            /// campaigns with size 20 give blocks 1, 2 and 3 holding 20, 20 and 5 campaigns. The
            /// result is cached, so campaigns added or registered later are not reflected.
            /// </summary>
            public CampaignBlock[] GetCampaignBlocks()
            {
                if (campaignBlocks != null)
                {
                    return campaignBlocks;
                }

                lock (lockObject)
                {
                    // Re-checked inside the lock because another thread may have finished the
                    // build while this one waited.
                    if (campaignBlocks != null)
                    {
                        return campaignBlocks;
                    }
                    List<CampaignBlock> list = new List<CampaignBlock>();
                    List<long> list2 = new List<long>(campaignBlockSize);
                    List<long> list3 = new List<long>();
                    int num = 0;
                    // Campaigns whose IsRegistered is false are skipped entirely, along with their
                    // ad groups.
                    foreach (Campaign item in Campaigns.Where((Campaign c) => c.IsRegistered))
                    {
                        list2.Add(item.Id);
                        // All of a campaign's ad group ids go into the same block as the campaign,
                        // so one block's ad group array can be longer than its campaign count.
                        foreach (AdGroup adGroup in item.AdGroups)
                        {
                            list3.Add(adGroup.Id);
                        }

                        num++;
                        if (num == campaignBlockSize)
                        {
                            list.Add(new CampaignBlock(list.Count + 1, list2.ToArray(), list3.ToArray()));
                            list2.Clear();
                            list3.Clear();
                            num = 0;
                        }
                    }

                    // Emits the last, partly filled block. When there are no registered campaigns,
                    // no block is added and the cache becomes an empty array.
                    if (num > 0)
                    {
                        list.Add(new CampaignBlock(list.Count + 1, list2.ToArray(), list3.ToArray()));
                    }

                    return campaignBlocks = list.ToArray();
                }
            }
        }

        /// <summary>
        /// A campaign and its ad groups. IsRegistered starts false, and neither constructor sets
        /// it, so a campaign only enters a block after a caller sets the flag.
        /// </summary>
        public class Campaign
        {
            private long id;

            private bool isRegistered;



            private IList<AdGroup> adGroups;



            public Campaign(long id)
                : this(id, new List<AdGroup>())
            {
            }

            public Campaign(long id, List<AdGroup> adGroups)
            {

                this.id = id;
                this.adGroups = adGroups;
            }

            public long Id => id;

            public IList<AdGroup> AdGroups => adGroups;

            public bool IsRegistered
            {
                get
                {
                    return isRegistered;
                }
                set
                {
                    isRegistered = value;
                }
            }
        }

        public class AdGroup
        {
            private long id;



            public AdGroup(long id)
            {

                this.id = id;
            }

            public long Id => id;
        }
        /// <summary>
        /// Selects one account with no listed campaigns, marked as all entities selected unless
        /// Editor.IsDiffDownload is set.
        /// </summary>
        public DownloadSelector(long accountId)
        {
            accounts = new List<Account>();
            accounts.Add(new Account(accountId, !Editor.IsDiffDownload));
            isRecursive = true;
        }

        /// <summary>
        /// Each non-blank line is read as account, campaign and ad group ids separated by tabs.
        /// Repeated ids merge into one branch. For example, the lines "1\t10\t100", "1\t10\t101"
        /// and "2" give account 1 with campaign 10 holding ad groups 100 and 101, and account 2
        /// with no campaigns.
        /// </summary>
        public DownloadSelector(string tsv)
        {
            isRecursive = true;
            Dictionary<long, Dictionary<long, HashSet<long>>> dictionary = new Dictionary<long, Dictionary<long, HashSet<long>>>();
            using (System.IO.StringReader stringReader = new System.IO.StringReader(tsv))
            {
                string text;

                while ((text = stringReader.ReadLine()) != null)
                {
                    if (string.IsNullOrWhiteSpace(text))
                    {
                        continue;
                    }

                    // Columns after the third are ignored, and each later column is attached under
                    // the ids parsed before it on the same line.
                    string[] array = text.Split('\t');
                    long result = 0L;
                    long result2 = 0L;
                    long result3 = 0L;
                    for (int i = 0; i < array.Length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                if (long.TryParse(array[i], out result) && !dictionary.ContainsKey(result))
                                {
                                    dictionary.Add(result, new Dictionary<long, HashSet<long>>());
                                }

                                break;
                            case 1:
                                if (long.TryParse(array[i], out result2) && !dictionary[result].ContainsKey(result2))
                                {
                                    dictionary[result].Add(result2, new HashSet<long>());
                                }

                                break;
                            case 2:
                                {
                                    if (long.TryParse(array[i], out result3) && !dictionary[result][result2].Contains(result3))
                                    {
                                        dictionary[result][result2].Add(result3);
                                    }

                                    break;
                                }
                        }
                    }
                }
            }
            int num = 0;

            accounts = new List<Account>();
            foreach (long item in dictionary.Keys)
            {
                num++;
                List<Campaign> list = new List<Campaign>();
                foreach (long item2 in dictionary[item].Keys)
                {
                    num++;
                    List<AdGroup> list2 = new List<AdGroup>();
                    foreach (long item3 in dictionary[item][item2])
                    {
                        num++;
                        list2.Add(new AdGroup(item3));
                    }

                    list.Add(new Campaign(item2, list2));
                }

                // An account named without any campaign is taken as all entities selected, while
                // an account with campaigns downloads only those.
                if (list.Count == 0)
                {
                    accounts.Add(new Account(item, true));
                }
                else
                {
                    accounts.Add(new Account(item, list, false));
                }
            }
        }

        /// <summary>
        /// Builds the selection from the grid's tree rows. Unchecked campaigns and ad groups are
        /// dropped unless something checked sits below them. A fully checked account collapses to
        /// an all-entities account when isRecursive is true and this is not a diff download.
        /// </summary>
        public DownloadSelector(GridDataSet.GetTreeDisplaysDataTable tree, bool isRecursive)
        {
            this.isRecursive = isRecursive;
            Dictionary<EntityId, Dictionary<EntityId, HashSet<EntityId>>> dictionary = new Dictionary<EntityId, Dictionary<EntityId, HashSet<EntityId>>>();
            // Sorting by account, campaign and ad group puts an account's own row (campaign id 0)
            // before its campaign rows, and a campaign's row before its ad group rows.
            foreach (GridDataSet.GetTreeDisplaysRow row in tree.Select("display = true OR checkStatus = true", "accountId, campaignId, adGroupId"))
            {
                // EntityId compares by id only, so the checked state kept for an id is that of the
                // first row seen for it.
                EntityId key = new EntityId(row.accountId, row.checkStatus);
                if (row.accountId != 0L && !dictionary.ContainsKey(key))
                {
                    dictionary.Add(key, new Dictionary<EntityId, HashSet<EntityId>>());
                }

                EntityId key2 = new EntityId(row.campaignId, row.checkStatus);
                if (row.campaignId != 0L && !dictionary[key].ContainsKey(key2))
                {
                    dictionary[key].Add(key2, new HashSet<EntityId>());
                }

                EntityId item = new EntityId(row.adGroupId, row.checkStatus);
                if (row.adGroupId != 0L && !dictionary[key][key2].Contains(item))
                {
                    dictionary[key][key2].Add(item);
                }
            }

            int num = 0;

            accounts = new List<Account>();
            foreach (EntityId key3 in dictionary.Keys)
            {
                List<Campaign> list = new List<Campaign>();
                foreach (EntityId key4 in dictionary[key3].Keys)
                {
                    List<AdGroup> list2 = new List<AdGroup>();
                    foreach (EntityId item2 in dictionary[key3][key4])
                    {
                        // Only checked ad groups survive, even when their campaign row is checked.
                        if (item2.IsChecked)
                        {
                            list2.Add(new AdGroup(item2.Id));
                        }
                    }

                    // A campaign is kept if it is checked itself or has at least one checked ad
                    // group. num counts the campaign and its kept ad groups.
                    if (key4.IsChecked || list2.Count > 0)
                    {
                        num += list2.Count + 1;
                        list.Add(new Campaign(key4.Id, list2));
                    }
                }

                if (key3.IsChecked || list.Count > 0)
                {
                    num++;
                    // The account is whole when the kept account, campaign and ad group count
                    // equals all of the account's rows in the tree. For example, an account with
                    // one campaign and two ad groups has 4 rows. All checked gives 2+1+1 = 4,
                    // which collapses to an all-entities account. With one ad group unchecked the
                    // count is 3, so only the listed campaigns are kept.
                    if (isRecursive && num == tree.Select($"accountId = {key3.Id}").Length && !Editor.IsDiffDownload)
                    {
                        accounts.Add(new Account(key3.Id, true));
                    }
                    else
                    {
                        accounts.Add(new Account(key3.Id, list, false));
                    }
                }

                // The counter is cleared so each account's count starts at zero.
                num = 0;
            }
        }

        public bool IsRecursive => isRecursive;

        public IList<Account> Accounts => accounts;

        /// <summary>
        /// Tree key pairing an id with its checked state. Equals and GetHashCode use only the id,
        /// so lookups ignore IsChecked.
        /// </summary>
        private struct EntityId
        {
            private long id;

            private bool isChecked;

            public long Id
            {
                get
                {
                    return id;
                }
                set
                {
                    id = value;
                }
            }

            public bool IsChecked
            {
                get
                {
                    return isChecked;
                }
                set
                {
                    isChecked = value;
                }
            }

            public EntityId(long id, bool isChecked)
            {
                this.id = id;
                this.isChecked = isChecked;
            }

            public override int GetHashCode()
            {
                return id.GetHashCode();
            }

            public override bool Equals(object obj)
            {
                if (obj == null || obj.GetType() != typeof(EntityId))
                {
                    return false;
                }

                return id == ((EntityId)obj).id;
            }
        }
    }
}
