using CampaignEditor.Multithread.Task;
using System.Collections.Generic;

namespace CampaignEditor.Multithread.Common
{
	/// <summary>
	/// Tracks download progress per Service in a fixed table of 46 entries filled in the
	/// constructor, plus the name of the account in process. Account progress is driven by
	/// SetAccountSize and IncreaseAccountProcess. Reset clears the other entries between runs.
	/// </summary>
	public sealed class ProcessState
	{
		private readonly Dictionary<Service, EntityDownloadProgress> progress;

		/// <summary>
		/// Throws KeyNotFoundException for a Service that is not in the constructor's table, so
		/// callers can check with Contains first.
		/// </summary>
		public EntityDownloadProgress this[Service service]
		{
			get
			{
				return progress[service];
			}
		}

		public string CurrentAccount
		{
			get;
			set;
		}

		/// <summary>
		/// Every entry starts at value 0 and total 0. A Service added later needs a line here
		/// before the indexer can return it.
		/// </summary>
		public ProcessState()
		{
			progress = new Dictionary<Service, EntityDownloadProgress>();
			progress.Add(Service.Campaign, new EntityDownloadProgress());
			progress.Add(Service.CampaignTarget, new EntityDownloadProgress());
			progress.Add(Service.CampaignCriterion, new EntityDownloadProgress());
			progress.Add(Service.CampaignFeed, new EntityDownloadProgress());
			progress.Add(Service.AdGroup, new EntityDownloadProgress());
			progress.Add(Service.AdGroupBidMultiplier, new EntityDownloadProgress());
			progress.Add(Service.AdGroupAd, new EntityDownloadProgress());
			progress.Add(Service.BiddableAdGroupCriterion, new EntityDownloadProgress());
			progress.Add(Service.NegativeAdGroupCriterion, new EntityDownloadProgress());
			progress.Add(Service.AdGroupFeed, new EntityDownloadProgress());
			progress.Add(Service.FeedItem, new EntityDownloadProgress());
			progress.Add(Service.Account, new EntityDownloadProgress());
			progress.Add(Service.CampaignTargetPlatform, new EntityDownloadProgress());
			progress.Add(Service.CampaignTargetNetwork, new EntityDownloadProgress());
			progress.Add(Service.CampaignTargetLocation, new EntityDownloadProgress());
			progress.Add(Service.CampaignTargetSchedule, new EntityDownloadProgress());
			progress.Add(Service.FeedItemQuickLink, new EntityDownloadProgress());
			progress.Add(Service.FeedItemCallExtension, new EntityDownloadProgress());
			progress.Add(Service.FeedItemCallout, new EntityDownloadProgress());
			progress.Add(Service.FeedItemStructuredSnippet, new EntityDownloadProgress());
			progress.Add(Service.CampaignFeedItemQuickLink, new EntityDownloadProgress());
			progress.Add(Service.CampaignFeedItemCallExtension, new EntityDownloadProgress());
			progress.Add(Service.CampaignFeedItemCallout, new EntityDownloadProgress());
			progress.Add(Service.CampaignFeedItemStructuredSnippet, new EntityDownloadProgress());
			progress.Add(Service.AdGroupFeedItemQuickLink, new EntityDownloadProgress());
			progress.Add(Service.AdGroupFeedItemCallExtension, new EntityDownloadProgress());
			progress.Add(Service.AdGroupFeedItemCallout, new EntityDownloadProgress());
			progress.Add(Service.AdGroupFeedItemStructuredSnippet, new EntityDownloadProgress());
			progress.Add(Service.RetargetingList, new EntityDownloadProgress());
			progress.Add(Service.CampaignRetargetingList, new EntityDownloadProgress());
			progress.Add(Service.AdGroupRetargetingList, new EntityDownloadProgress());
			progress.Add(Service.FeedFolder, new EntityDownloadProgress());
			progress.Add(Service.FeedItemAdCustomizer, new EntityDownloadProgress());
			progress.Add(Service.BiddingStrategy, new EntityDownloadProgress());
			progress.Add(Service.AccountShared, new EntityDownloadProgress());
			progress.Add(Service.SharedCriterion, new EntityDownloadProgress());
			progress.Add(Service.CampaignSharedSet, new EntityDownloadProgress());
			progress.Add(Service.FeedFolderPageFeed, new EntityDownloadProgress());
			progress.Add(Service.PageFeedItem, new EntityDownloadProgress());
			progress.Add(Service.CampaignWebpage, new EntityDownloadProgress());
			progress.Add(Service.AdGroupWebpage, new EntityDownloadProgress());
			progress.Add(Service.Label, new EntityDownloadProgress());
			progress.Add(Service.CampaignLabel, new EntityDownloadProgress());
			progress.Add(Service.AdGroupLabel, new EntityDownloadProgress());
			progress.Add(Service.AdGroupAdLabel, new EntityDownloadProgress());
			progress.Add(Service.AdGroupCriterionLabel, new EntityDownloadProgress());
		}

		public bool Contains(Service service)
		{
			return progress.ContainsKey(service);
		}

		public void SetAccountSize(int accountCount)
		{
			progress[Service.Account].Total = accountCount;
		}

		/// <summary>
		/// Advances the Service.Account entry by one, so after SetAccountSize(3) and two calls the
		/// entry reads 2 of 3.
		/// </summary>
		public void IncreaseAccountProcess()
		{
			progress[Service.Account].Value++;
		}

		/// <summary>
		/// Zeroes total and value for every entry except the one whose Service has numeric value 0,
		/// which keeps its counts.
		/// </summary>
		public void Reset()
		{
			foreach (KeyValuePair<Service, EntityDownloadProgress> item in progress)
			{
				if ((int)item.Key != 0)
				{
					item.Value.Total = 0;
					item.Value.Value = 0;
				}
			}
		}
	}
}
