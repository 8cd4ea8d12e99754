/*
 * Carries data between download and upload tasks. EntityIDData holds the ids identifying one row.
 * LynksResultObject holds a task's outcome, and LynksTaskObject pairs a TaskRoutine delegate with
 * its arguments, campaign block and result.
 */
using CampaignEditor.LanlaDor;
using CampaignEditor.Multithread.LynksTask;
using System.Collections.Generic;

namespace CampaignEditor.Multithread.Common
{
	public struct EntityIDData
	{
		public long RowID
		{
			get;
			set;
		}

		public long CampaignID
		{
			get;
			set;
		}

		public long AdGroupID
		{
			get;
			set;
		}

		public long AdID
		{
			get;
			set;
		}

		public long PlaceholderType
		{
			get;
			set;
		}

		public long FeedItemID
		{
			get;
			set;
		}

		public long CriterionID
		{
			get;
			set;
		}

		public int TargetType
		{
			get;
			set;
		}

		public string NetworkID
		{
			get;
			set;
		}

		public int? NetworkCoverage
		{
			get;
			set;
		}

		public long TargetID
		{
			get;
			set;
		}

		public long TargetListID
		{
			get;
			set;
		}

		public long FeedFolderID
		{
			get;
			set;
		}

		public CampaignEditor.DBAccess.DTO.PlatformTypes PlatForm
		{
			get;
			set;
		}

		public bool BidMultiplier
		{
			get;
			set;
		}

		public long SharedListId
		{
			get;
			set;
		}

		public long LabelID
		{
			get;
			set;
		}

		/// <summary>
		/// Rules are tried in order and the first match decides. A non-zero LabelID is always the
		/// same group. A feed item with a campaign must match other's campaign and placeholder
		/// type, and also its ad group when AdGroupID is set. For example, CampaignID 5, FeedItemID
		/// 7, AdGroupID 0 matches other only when other has CampaignID 5 and the same
		/// PlaceholderType.
		/// </summary>
		public bool IsSameGroup(EntityIDData other)
		{
			if (LabelID != 0)
				return true;
			if (CampaignID == 0)
				return TargetListID != 0 || FeedFolderID != 0 || PlaceholderType == other.PlaceholderType;
			if (FeedItemID != 0 && AdGroupID != 0) return CampaignID == other.CampaignID && AdGroupID == other.AdGroupID && PlaceholderType == other.PlaceholderType;
			if (FeedItemID != 0) return CampaignID == other.CampaignID && PlaceholderType == other.PlaceholderType;
			if (TargetListID != 0L || (AdGroupID == 0L && AdID == 0L && CriterionID == 0L)) return true;
			if (AdID == 0L && CriterionID == 0L) return true;
			return AdGroupID != 0L || CampaignID == other.CampaignID;
		}
	}

	public class LynksResultObject
	{
		public ResultCode ResultCode
		{
			get;
			set;
		}

		public List<long> SentAgainEntityIdList
		{
			get;
			set;
		}

		public List<LynksTaskAPI.Error> ResultError
		{
			get;
			set;
		}

		public object ResultOutput
		{
			get;
			set;
		}

		public object ResultBaseObject
		{
			get;
			set;
		}

		public int TotalResultCount
		{
			get;
			set;
		}

		public string ResultMessage
		{
			get;
			set;
		}

		public string ExecuteTime
		{
			get;
			set;
		}

		/// <summary>
		/// SentAgainEntityIdList starts as an empty list, while ResultError and the output objects
		/// stay null until set.
		/// </summary>
		public LynksResultObject()
		{
			SentAgainEntityIdList = new List<long>();
		}

		public LynksResultObject(ResultCode resultCode, string message)
			: this()
		{
			ResultCode = resultCode;
			ResultMessage = message;
		}
	}

	public class LynksTaskObject
	{
		public delegate LynksResultObject TaskRoutine(object[] args);

		public DownloadSelector.CampaignBlock CampaignBlock
		{
			get;
			set;
		}

		public bool IsFirst
		{
			get;
			set;
		}

		public object[] Parameters
		{
			get;
			set;
		}

		public TaskRoutine Task
		{
			get;
			set;
		}

		public LynksResultObject Result
		{
			get;
			set;
		}

		public LynksTaskObject()
		{
		}
	}
}
