/*
 * Holds one retargeting list relation row as strings for bulk editing. The constructor sets every
 * field to an empty string. CopyTo copies every field, ComponentType included, from the given
 * record into this instance. ColModify then compares this instance with another record and sets to
 * null each flagged field whose value differs.
 */
namespace CampaignEditor.DBAccess.DTO
{
	public sealed class RetargetingListRelationsBulkEditDTO : BulkEditDTO
	{
		public string TargetListName { get; set; }
		public string Excluded { get; set; }
		public string BidMultiplier { get; set; }
		public string TargetAll { get; set; }
		public string TargetListOwner { get; set; }
		public string ClosingReason { get; set; }
		public string IsDateSpecific { get; set; }
		public string ReachStorageStatus { get; set; }
		public string TargetListType { get; set; }
		public string StartDate { get; set; }
		public string EndDate { get; set; }
		public string ReachStorageSpan { get; set; }
		public string TargetListDescription { get; set; }
		public string Reach { get; set; }
		public string RulesCombinations { get; set; }
		public string ComponentType { get; set; }

		public RetargetingListRelationsBulkEditDTO()
		{
			TargetListName = string.Empty;
			Excluded = string.Empty;
			BidMultiplier = string.Empty;
			TargetAll = string.Empty;
			ComponentType = string.Empty;
			TargetListOwner = string.Empty;
			ClosingReason = string.Empty;
			StartDate = string.Empty;
			EndDate = string.Empty;
			IsDateSpecific = string.Empty;
			ReachStorageStatus = string.Empty;
			ReachStorageSpan = string.Empty;
			TargetListType = string.Empty;
			TargetListDescription = string.Empty;
			Reach = string.Empty;
			RulesCombinations = string.Empty;
		}
		public void CopyTo(RetargetingListRelationsBulkEditDTO record)
		{
			TargetListName = record.TargetListName;
			Excluded = record.Excluded;
			BidMultiplier = record.BidMultiplier;
			TargetAll = record.TargetAll;
			ComponentType = record.ComponentType;
			TargetListOwner = record.TargetListOwner;
			ClosingReason = record.ClosingReason;
			StartDate = record.StartDate;
			EndDate = record.EndDate;
			IsDateSpecific = record.IsDateSpecific;
			ReachStorageStatus = record.ReachStorageStatus;
			ReachStorageSpan = record.ReachStorageSpan;
			TargetListType = record.TargetListType;
			TargetListDescription = record.TargetListDescription;
			Reach = record.Reach;
			RulesCombinations = record.RulesCombinations;
		}

		/// <summary>
		/// Each bit of flags guards one field: 1 Excluded, 2 BidMultiplier, 4 TargetAll, 8
		/// TargetListName, 16 TargetListOwner, 32 ClosingReason, 64 StartDate, 128 EndDate, 256
		/// IsDateSpecific, 512 ReachStorageStatus, 1024 ReachStorageSpan, 2048 TargetListType, 4096
		/// TargetListDescription, 8192 Reach, 16384 RulesCombinations. ComponentType has no bit and
		/// is never nulled. Bit values differ from RetargetingListBulkEditDTO for the same names;
		/// for example, TargetListName is 8 here and 1 there. Flags 9 with differing Excluded and
		/// TargetListName nulls both.
		/// </summary>
		public void ColModify(int flags, RetargetingListRelationsBulkEditDTO record)
		{
			if (Excluded != record.Excluded && (flags & 1) == 1)
			{
				// The cleared bit lives only in the local copy of flags, and each bit is tested
				// once, so later checks and the caller see no effect.
				flags = flags & ~1;
				Excluded = null;
			}
			if (BidMultiplier != record.BidMultiplier && (flags & 2) == 2)
			{
				flags = flags & ~2;
				BidMultiplier = null;
			}
			if (TargetAll != record.TargetAll && (flags & 4) == 4)
			{
				flags = flags & ~4;
				TargetAll = null;
			}
			if (TargetListName != record.TargetListName && (flags & 8) == 8)
			{
				flags = flags & ~8;
				TargetListName = null;
			}
			if (TargetListOwner != record.TargetListOwner && (flags & 16) == 16)
			{
				flags = flags & ~16;
				TargetListOwner = null;
			}
			if (ClosingReason != record.ClosingReason && (flags & 32) == 32)
			{
				flags = flags & ~32;
				ClosingReason = null;
			}
			if (StartDate != record.StartDate && (flags & 64) == 64)
			{
				flags = flags & ~64;
				StartDate = null;
			}
			if (EndDate != record.EndDate && (flags & 128) == 128)
			{
				flags = flags & ~128;
				EndDate = null;
			}
			if (IsDateSpecific != record.IsDateSpecific && (flags & 256) == 256)
			{
				flags = flags & ~256;
				IsDateSpecific = null;
			}
			if (ReachStorageStatus != record.ReachStorageStatus && (flags & 512) == 512)
			{
				flags = flags & ~512;
				ReachStorageStatus = null;
			}
			if (ReachStorageSpan != record.ReachStorageSpan && (flags & 1024) == 1024)
			{
				flags = flags & ~1024;
				ReachStorageSpan = null;
			}
			if (TargetListType != record.TargetListType && (flags & 2048) == 2048)
			{
				flags = flags & ~2048;
				TargetListType = null;
			}
			if (TargetListDescription != record.TargetListDescription && (flags & 4096) == 4096)
			{
				flags = flags & ~4096;
				TargetListDescription = null;
			}
			if (Reach != record.Reach && (flags & 8192) == 8192)
			{
				flags = flags & ~8192;
				Reach = null;
			}
			if (RulesCombinations != record.RulesCombinations && (flags & 16384) == 16384)
			{
				flags = flags & ~16384;
				RulesCombinations = null;
			}
		}
	}
}
