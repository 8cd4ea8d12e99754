/*
 * Holds one retargeting list row as strings for bulk editing. The constructor sets every field to
 * an empty string. CopyTo copies every field from the given record into this instance, so this
 * instance is the one overwritten. ColModify then compares this instance with another record and
 * sets to null each flagged field whose value differs.
 */
namespace CampaignEditor.DBAccess.DTO
{
	public sealed class RetargetingListBulkEditDTO : BulkEditDTO
	{
		public string TargetListId { get; set; }
		public string TargetListName { get; set; }
		public string TargetListType { get; set; }

		public string ReachStorageStatus { get; set; }
		public string ReachStorageSpan { get; set; }
		public string TargetListDescription { get; set; }
		public string IsDateSpecific { get; set; }
		public string StartDate { get; set; }
		public string EndDate { get; set; }
		public string TargetListCloseReason { get; set; }
		public string Reach { get; set; }
		public string RulesCombinations { get; set; }
		public string IsAllVisitor { get; set; }

		public RetargetingListBulkEditDTO()
		{
			TargetListId = string.Empty;
			TargetListName = string.Empty;
			TargetListType = string.Empty;
			ReachStorageStatus = string.Empty;
			ReachStorageSpan = string.Empty;
			TargetListDescription = string.Empty;
			IsDateSpecific = string.Empty;
			StartDate = string.Empty;
			EndDate = string.Empty;
			TargetListCloseReason = string.Empty;
			Reach = string.Empty;
			IsAllVisitor = string.Empty;
			RulesCombinations = string.Empty;
		}
		public void CopyTo(RetargetingListBulkEditDTO record)
		{
			TargetListId = record.TargetListId;
			TargetListName = record.TargetListName;
			TargetListType = record.TargetListType;
			ReachStorageStatus = record.ReachStorageStatus;
			ReachStorageSpan = record.ReachStorageSpan;
			TargetListDescription = record.TargetListDescription;
			IsDateSpecific = record.IsDateSpecific;
			StartDate = record.StartDate;
			EndDate = record.EndDate;
			TargetListCloseReason = record.TargetListCloseReason;
			Reach = record.Reach;
			IsAllVisitor = record.IsAllVisitor;
			RulesCombinations = record.RulesCombinations;
		}

		/// <summary>
		/// Each bit of flags guards one field: 1 TargetListName, 2 TargetListType, 4
		/// ReachStorageStatus, 8 ReachStorageSpan, 16 TargetListDescription, 32 TargetListId, 64
		/// IsDateSpecific, 128 StartDate, 256 EndDate, 512 TargetListCloseReason, 1024 Reach, 2048
		/// RulesCombinations. IsAllVisitor has no bit and is never nulled. For example, flags 5
		/// with differing names and equal statuses nulls only TargetListName. A field already null
		/// counts as different from any non-null record value.
		/// </summary>
		public void ColModify(int flags, RetargetingListBulkEditDTO record)
		{
			if (TargetListName != record.TargetListName && (flags & 1) == 1)
			{
				// Clearing the bit changes only the local copy of flags, since it is passed by
				// value. Each bit is tested once, so later checks are unaffected.
				flags = flags & ~1;
				TargetListName = null;
			}
			if (TargetListType != record.TargetListType && (flags & 2) == 2)
			{
				flags = flags & ~2;
				TargetListType = null;
			}
			if (ReachStorageStatus != record.ReachStorageStatus && (flags & 4) == 4)
			{
				flags = flags & ~4;
				ReachStorageStatus = null;
			}
			if (ReachStorageSpan != record.ReachStorageSpan && (flags & 8) == 8)
			{
				flags = flags & ~8;
				ReachStorageSpan = null;
			}
			if (TargetListDescription != record.TargetListDescription && (flags & 16) == 16)
			{
				flags = flags & ~16;
				TargetListDescription = null;
			}
			if (TargetListId != record.TargetListId && (flags & 32) == 32)
			{
				flags = flags & ~32;
				TargetListId = null;
			}
			if (IsDateSpecific != record.IsDateSpecific && (flags & 64) == 64)
			{
				flags = flags & ~64;
				IsDateSpecific = null;
			}
			if (StartDate != record.StartDate && (flags & 128) == 128)
			{
				flags = flags & ~128;
				StartDate = null;
			}
			if (EndDate != record.EndDate && (flags & 256) == 256)
			{
				flags = flags & ~256;
				EndDate = null;
			}
			if (TargetListCloseReason != record.TargetListCloseReason && (flags & 512) == 512)
			{
				flags = flags & ~512;
				TargetListCloseReason = null;
			}
			if (Reach != record.Reach && (flags & 1024) == 1024)
			{
				flags = flags & ~1024;
				Reach = null;
			}
			if (RulesCombinations != record.RulesCombinations && (flags & 2048) == 2048)
			{
				flags = flags & ~2048;
				RulesCombinations = null;
			}
		}
	}
}
