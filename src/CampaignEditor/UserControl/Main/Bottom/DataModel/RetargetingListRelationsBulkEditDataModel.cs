/*
 * Holds the bulk-edit values for selected retargeting list relation rows, and the flags for the
 * few fields that can change. Each coded field keeps a key in a private field: setters store
 * ValueConverter's Key result, getters translate it back, and Reset and CopyTo both go through
 * these setters. Dates are stored as given and shown in the current culture's short date form,
 * with two specific end-date values shown as empty. Excluded type, bid multiplier and target-all
 * follow SelectedStatus; the name and owner are locked in every state.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Common;

namespace CampaignEditor.UserControl.Main.Bottom.DataModel
{
    public sealed class RetargetingListRelationsBulkEditDataModel : BulkEditDataModel
    {
        private string excludedType;
        private string targetAll;
        private string targetListOwner;
        private string _closingReason;
        private string _isDateSpecific;
        private string _reachStorageStatus;
        private string _targetListType;
        private string startDate;
        private string endDate;

        public string TargetListName
        {
            get;
            set;
        }

        public string ExcludedType
        {
            get
            {
                return ValueConverter.GetExcludedTypeValue(this.excludedType);
            }

            set
            {
                this.excludedType = ValueConverter.GetExcludedTypeKey(value);
            }
        }

        public string BidMultiplier
        {
            get;
            set;
        }

        public string TargetAll
        {
            get
            {
                return ValueConverter.GetTargetAllValue(this.targetAll);
            }

            set
            {
                this.targetAll = ValueConverter.GetTargetAllKey(value);
            }
        }

        public string TargetListOwner
        {
            get
            {
                return ValueConverter.GetTargetListOwnerValue(this.targetListOwner);
            }

            set
            {
                this.targetListOwner = ValueConverter.GetTargetListOwnerKey(value);
            }
        }

        public string ClosingReason
        {
            get
            {
                return ValueConverter.GetTargetListClosingReasonValue(this._closingReason);
            }

            set
            {
                this._closingReason = ValueConverter.GetTargetListClosingReasonKey(value);
            }
        }

        public string IsDateSpecific
        {
            get
            {
                return ValueConverter.GetIsDateSpecificValue(this._isDateSpecific);
            }

            set
            {
                this._isDateSpecific = ValueConverter.GetIsDateSpecificKey(value);
            }
        }

        public string ReachStorageStatus
        {
            get
            {
                return ValueConverter.GetReachStorageStatusValue(this._reachStorageStatus);
            }

            set
            {
                this._reachStorageStatus = ValueConverter.GetReachStorageStatusKey(value);
            }
        }

        public string TargetListType
        {
            get
            {
                return ValueConverter.GetTargetListTypeValue(this._targetListType);
            }

            set
            {
                this._targetListType = ValueConverter.GetTargetListTypeKey(value);
            }
        }

        /// <summary>
        /// The setter keeps the value unconverted, so it must be yyyyMMdd or empty for the getter's
        /// ParseExact to succeed. Other text throws FormatException on read.
        /// </summary>
        public string StartDate
        {
            get
            {
                if (string.IsNullOrEmpty(this.startDate))
                {
                    return this.startDate;
                }

                DateTime dt = DateTime.ParseExact(this.startDate, "yyyyMMdd", null);
                return dt.ToString("d");
            }

            set
            {
                this.startDate = value;
            }
        }

        public string EndDate
        {
            get
            {
                if (string.IsNullOrEmpty(this.endDate))
                {
                    return this.endDate;
                }

                // These two exact strings are checked before parsing and shown as an empty cell.
                // Any other stored value is parsed like StartDate: for example, "20240315" returns
                // the short date, while "20371231" returns empty.
                string parsedEndDate = this.endDate;
                if (parsedEndDate == "20371231" || parsedEndDate == "20371230")
                {
                    return string.Empty;
                }

                DateTime dt = DateTime.ParseExact(this.endDate, "yyyyMMdd", null);
                return dt.ToString("d");
            }

            set
            {
                this.endDate = value;
            }
        }

        public string ReachStorageSpan
        {
            get;
            set;
        }

        public string TargetListDescription
        {
            get;
            set;
        }

        public string Reach
        {
            get;
            set;
        }

        public string RulesCombinations
        {
            get;
            set;
        }

        public List<long> SelectedRowId
        {
            get;
            set;
        }

        public bool TargetListNameReadOnly
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Enabled for Edited, New and Multiple, as is TargetAllEnabled. BidMultiplierReadOnly is
        /// the matching read-only test and is false in those same states.
        /// </summary>
        public bool ExcludedTyepEnabled
        {
            get
            {
                return this.IsItemEnabledNewEdit();
            }
        }

        public bool BidMultiplierReadOnly
        {
            get
            {
                return this.IsItemReadOnlyNewEdit();
            }
        }

        public bool TargetAllEnabled
        {
            get
            {
                return this.IsItemEnabledNewEdit();
            }
        }

        /// <summary>
        /// Constant false, so the owner stays locked in every state, like the always read-only
        /// target list name.
        /// </summary>
        public bool TargetListOwnerEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Clears every value through the setters and sets NewBlank. That disables excluded type
        /// and target-all and makes bid multiplier read-only. SelectedRowId is left as it was.
        /// </summary>
        public override void Reset()
        {
            this.TargetListName = string.Empty;
            this.ExcludedType = string.Empty;
            this.BidMultiplier = string.Empty;
            this.TargetAll = string.Empty;
            this.TargetListOwner = string.Empty;
            this.ClosingReason = string.Empty;
            this.StartDate = string.Empty;
            this.EndDate = string.Empty;
            this.IsDateSpecific = string.Empty;
            this.ReachStorageStatus = string.Empty;
            this.ReachStorageSpan = string.Empty;
            this.TargetListType = string.Empty;
            this.TargetListDescription = string.Empty;
            this.Reach = string.Empty;
            this.RulesCombinations = string.Empty;
            this.SelectedStatus = Bottom.DataLogic.SelectedRowStatus.NewBlank;
        }

        /// <summary>
        /// Fills the values from the DTO through the setters, with the DTO's Excluded feeding
        /// ExcludedType. Dates are copied without checking their format, and SelectedStatus and
        /// SelectedRowId are not changed.
        /// </summary>
        public void CopyTo(CampaignEditor.DBAccess.DTO.RetargetingListRelationsBulkEditDTO record)
        {
            this.TargetListName = record.TargetListName;
            this.ExcludedType = record.Excluded;
            this.BidMultiplier = record.BidMultiplier;
            this.TargetAll = record.TargetAll;
            this.TargetListOwner = record.TargetListOwner;
            this.ClosingReason = record.ClosingReason;
            this.StartDate = record.StartDate;
            this.EndDate = record.EndDate;
            this.IsDateSpecific = record.IsDateSpecific;
            this.ReachStorageStatus = record.ReachStorageStatus;
            this.ReachStorageSpan = record.ReachStorageSpan;
            this.TargetListType = record.TargetListType;
            this.TargetListDescription = record.TargetListDescription;
            this.Reach = record.Reach;
            this.RulesCombinations = record.RulesCombinations;
        }
    }
}
