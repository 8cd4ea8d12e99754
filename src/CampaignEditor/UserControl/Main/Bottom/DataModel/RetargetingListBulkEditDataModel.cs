/*
 * Holds the bulk-edit values for selected target list rows, with editing flags that are all
 * constants locking their fields. Coded fields keep keys in private fields translated through
 * ValueConverter; the list type key is also parsed as an int into the TargetListType enum. Dates
 * are stored exactly as assigned and shown in the current culture's short date form, so they must
 * be yyyyMMdd or empty. Row-id lists group the selection by list type and date specificity, and
 * the ByListType, span and ByDateSpecific members combine those lists with the constant flags.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.UserControl.Main.Bottom.DataModel
{
    public sealed class RetargetingListBulkEditDataModel : BulkEditDataModel
    {
        /// <summary>
        /// Reset and CopyTo write targetListType directly, so a DTO value is stored as the key
        /// without conversion. TargetListType then parses that key with int.Parse.
        /// </summary>
        private string targetListType;
        private string reachStorageStatus;
        private string targetListClosingReason;
        private string isDateSpecific;
        private string startDate;
        private string endDate;
        private string isAllVisitor;

        /// <summary>
        /// Selected row ids grouped by list type and by date specificity. They are read through
        /// Count, so they must be assigned before any member that uses them reaches its list check.
        /// Reset leaves them unchanged.
        /// </summary>
        public List<long> RowIdOfRule
        {
            get;
            set;
        }

        public List<long> RowIdOfLogical
        {
            get;
            set;
        }

        public List<long> RowIdOfDefault
        {
            get;
            set;
        }

        public List<long> RowIdOfIsDateSpecific
        {
            get;
            set;
        }

        public List<long> RowIdOfIsNotDateSpecific
        {
            get;
            set;
        }

        public string TargetListId
        {
            get;
            set;
        }

        public string TargetListName
        {
            get;
            set;
        }

        public string TargetListTypeName
        {
            get
            {
                return ValueConverter.GetTargetListTypeValue(this.targetListType);
            }

            set
            {
                this.targetListType = ValueConverter.GetTargetListTypeKey(value);
            }
        }

        /// <summary>
        /// Always yields a type name. TargetListType maps an empty key to DEFAULT before the enum
        /// value is turned back into its integer text and converted. TargetListTypeName, by
        /// contrast, passes an empty key straight to GetTargetListTypeValue.
        /// </summary>
        public string TargetNotNullListTypeName
        {
            get
            {
                return ValueConverter.GetTargetListTypeValue(((int)this.TargetListType).ToString());
            }
        }

        /// <summary>
        /// A null or empty key gives DEFAULT. Any other key is parsed as an int and cast, so a
        /// non-numeric key throws FormatException. The cast does not check that the number is a
        /// defined enum member.
        /// </summary>
        public TargetListType TargetListType
        {
            get
            {
                if (string.IsNullOrEmpty(this.targetListType))
                {
                    return TargetListType.DEFAULT;
                }

                return (TargetListType)int.Parse(this.targetListType);
            }
        }

        public string ReachStorageStatus
        {
            get
            {
                return ValueConverter.GetReachStorageStatusValue(this.reachStorageStatus);
            }

            set
            {
                this.reachStorageStatus = ValueConverter.GetReachStorageStatusKey(value);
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

        public string RelationCampaignCount
        {
            get;
            set;
        }

        public string RelationAdGroupCount
        {
            get;
            set;
        }

        /// <summary>
        /// Sums the two relation counts, treating null or empty as 0. For example, "3" and "" give
        /// "3", and "3" and "4" give "7". Non-numeric text makes int.Parse throw FormatException.
        /// </summary>
        public string RelationTotalCount
        {
            get
            {
                int num1 = 0;
                if (!string.IsNullOrEmpty(this.RelationCampaignCount))
                {
                    num1 = int.Parse(this.RelationCampaignCount);
                }

                int num2 = 0;
                if (!string.IsNullOrEmpty(this.RelationAdGroupCount))
                {
                    num2 = int.Parse(this.RelationAdGroupCount);
                }

                return (num1 + num2).ToString();
            }
        }

        public string TargetListClosingReason
        {
            get
            {
                return ValueConverter.GetTargetListClosingReasonValue(this.targetListClosingReason);
            }

            set
            {
                this.targetListClosingReason = ValueConverter.GetTargetListClosingReasonKey(value);
            }
        }

        public string IsDateSpecific
        {
            get
            {
                return ValueConverter.GetIsDateSpecificValue(this.isDateSpecific);
            }

            set
            {
                this.isDateSpecific = ValueConverter.GetIsDateSpecificKey(value);
            }
        }

        /// <summary>
        /// The setter stores the value as given, with no normalization, so only yyyyMMdd text or
        /// empty can be read back. Any other text makes ParseExact throw FormatException on read.
        /// The getter returns the current culture's short date form.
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

        /// <summary>
        /// Same storage rule as StartDate.
        /// </summary>
        public string EndDate
        {
            get
            {
                if (string.IsNullOrEmpty(this.endDate))
                {
                    return this.endDate;
                }

                DateTime dt = DateTime.ParseExact(this.endDate, "yyyyMMdd", null);
                return dt.ToString("d");
            }

            set
            {
                this.endDate = value;
            }
        }

        public List<long> SelectedRowId
        {
            get;
            set;
        }

        public string IsAllVisitor
        {
            get
            {
                return ValueConverter.GetIsAllVisitorValue(this.isAllVisitor);
            }

            set
            {
                this.isAllVisitor = ValueConverter.GetIsAllVisitorKey(value);
            }
        }

        /// <summary>
        /// Every flag from here on is a constant, so each of these fields is locked regardless of
        /// SelectedStatus.
        /// </summary>
        public bool TargetListIdReadOnly
        {
            get
            {
                return true;
            }
        }

        public bool TargetListNameReadOnly
        {
            get
            {
                return true;
            }
        }

        public bool TargetListTypeReadOnly
        {
            get
            {
                return true;
            }
        }

        public bool ReachStorageStatusEnabled
        {
            get
            {
                return false;
            }
        }

        public bool ReachStorageSpanReadOnly
        {
            get
            {
                return true;
            }
        }

        public bool TargetListDescriptionReadOnly
        {
            get
            {
                return true;
            }
        }

        public bool IsDateSpecificReadOnly
        {
            get
            {
                return true;
            }
        }

        public bool StartDateEnabled
        {
            get
            {
                return false;
            }
        }

        public bool EndDateEnabled
        {
            get
            {
                return false;
            }
        }

        public bool RelationCampaignCountReadOnly
        {
            get
            {
                return true;
            }
        }

        public bool RelationAdGroupCountReadOnly
        {
            get
            {
                return true;
            }
        }

        public bool TargetListCloseReadOnly
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Clears the values. The target list type and reach storage status keys are written
        /// directly; the other coded fields go through their setters. It then sets NewBlank.
        /// IsAllVisitor, SelectedRowId and the row-id lists keep their values.
        /// </summary>
        public override void Reset()
        {
            this.TargetListId = string.Empty;
            this.TargetListName = string.Empty;
            this.targetListType = string.Empty;
            this.reachStorageStatus = string.Empty;
            this.ReachStorageSpan = string.Empty;
            this.TargetListDescription = string.Empty;
            this.IsDateSpecific = string.Empty;
            this.StartDate = string.Empty;
            this.EndDate = string.Empty;
            this.TargetListClosingReason = string.Empty;
            this.Reach = string.Empty;
            this.RulesCombinations = string.Empty;
            this.RelationCampaignCount = string.Empty;
            this.RelationAdGroupCount = string.Empty;
            this.SelectedStatus = Bottom.DataLogic.SelectedRowStatus.NewBlank;
        }

        /// <summary>
        /// Fills the values from the DTO. The list type and reach storage status go straight into
        /// the key fields, and the DTO's TargetListCloseReason feeds TargetListClosingReason. The
        /// relation counts, IsAllVisitor and SelectedStatus are not set here.
        /// </summary>
        public void CopyTo(CampaignEditor.DBAccess.DTO.RetargetingListBulkEditDTO record)
        {
            this.TargetListId = record.TargetListId;
            this.TargetListName = record.TargetListName;
            this.targetListType = record.TargetListType;
            this.reachStorageStatus = record.ReachStorageStatus;
            this.ReachStorageSpan = record.ReachStorageSpan;
            this.TargetListDescription = record.TargetListDescription;
            this.IsDateSpecific = record.IsDateSpecific;
            this.StartDate = record.StartDate;
            this.EndDate = record.EndDate;
            this.TargetListClosingReason = record.TargetListCloseReason;
            this.Reach = record.Reach;
            this.RulesCombinations = record.RulesCombinations;
        }

        /// <summary>
        /// Requires ReachStorageStatusEnabled and at least one rule row. That flag is the constant
        /// false, so &amp;&amp; short-circuits, RowIdOfRule is not read, and the result is false.
        /// </summary>
        public bool IsReachStorageStatusEnabledByListType
        {
            get
            {
                bool result = false;
                if (this.ReachStorageStatusEnabled && this.RowIdOfRule.Count > 0)
                {
                    result = true;
                }

                return result;
            }
        }

        /// <summary>
        /// Would be editable only if ReachStorageSpanReadOnly were false and some row were in
        /// RowIdOfDefault or RowIdOfRule. With that flag constant true, the lists are not read and
        /// the result stays true.
        /// </summary>
        public bool IsReachStorageSpanReadOnly
        {
            get
            {
                bool result = true;
                if (!this.ReachStorageSpanReadOnly)
                {
                    if (this.RowIdOfDefault.Count > 0 || this.RowIdOfRule.Count > 0)
                    {
                        result = false;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Returns baseEnabled only when at least one selected row is in RowIdOfIsDateSpecific.
        /// That list is read only when baseEnabled is true, so a null list throws only in that
        /// case. Example: (true, one date-specific id) gives true; (true, empty list) or (false,
        /// anything) gives false.
        /// </summary>
        public bool IsEnabledByDateSpecific(bool baseEnabled)
        {
            bool result = false;
            if (baseEnabled)
            {
                if (this.RowIdOfIsDateSpecific.Count > 0)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }

            return result;
        }
    }

}
