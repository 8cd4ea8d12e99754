/*
 * Wires bulk editing of retargeting list association rows into the generic BulkEditModel base,
 * using the RetargetingListRelationsBulkEdit data logic, data model, DTO and DB connector types.
 * The public constructor creates a data model that carries the parent entity model and passes that
 * single instance both into a new data logic and to the base. ConvertModelToParameter yields one
 * parameter per association column, each pairing a converter from text with the model's value.
 * GetEntity returns a new RetargetingListAssociations entity. Unlike the page feed model, this
 * class does not override GetIndividualRowIds.
 */
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using System.Collections.Generic;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.Models.Entities;
using ExcludedType = CampaignEditor.Code.SponsoredSearch.ExcludedType;
using TargetListOwner = CampaignEditor.Code.SponsoredSearch.TargetListOwner;
using ClosingReason = CampaignEditor.Code.SponsoredSearch.ClosingReason;
using IsDateSpecificRule = CampaignEditor.Code.SponsoredSearch.IsDateSpecificRule;
using ReachStorageStatus = CampaignEditor.Code.SponsoredSearch.ReachStorageStatus;
using TargetListType = CampaignEditor.Code.SponsoredSearch.TargetListType;

namespace CampaignEditor.Reform.Models
{
    internal sealed class RetargetingListAssociationsBulkEditModel :
        BulkEditModel<
            RetargetingListRelationsBulkEditDataLogic,
            RetargetingListRelationsBulkEditDataModel,
            RetargetingListRelationsBulkEditDTO,
            DBConnectForRetargetingListRelationsBulkEdit>
    {
        /// <summary>
        /// ParentDataModel is set before the chained constructor runs, so the data logic built
        /// there already sees the parent model.
        /// </summary>
        public RetargetingListAssociationsBulkEditModel(ParentEntityDataModel parentEntityDataModel
                                      , ParentEntityDataLogic parentEntityDataLogic)
            : this(new RetargetingListRelationsBulkEditDataModel
            {
                ParentDataModel = parentEntityDataModel
            }, parentEntityDataLogic)
        {
        }

        /// <summary>
        /// Being private, this overload is reached only through the public constructor, which
        /// guarantees the model passed in is the one just created with a parent set.
        /// </summary>
        private RetargetingListAssociationsBulkEditModel(RetargetingListRelationsBulkEditDataModel model
                                 , ParentEntityDataLogic parentEntityDataLogic)
            : base(new RetargetingListRelationsBulkEditDataLogic(model), model, parentEntityDataLogic)
        {
        }

        /// <summary>
        /// The parameters are produced lazily, so each model property is read when enumeration
        /// reaches its yield, not when this method is called.
        /// </summary>
        protected override IEnumerable<Parameter> ConvertModelToParameter(RetargetingListRelationsBulkEditDataModel model)
        {
            // Enum-valued columns such as exclusion, owner and closing reason are parsed from
            // their display text with DisplayTextToEnum of the matching enum type.
            yield return new(EntityTypeCollection.Instance.RetargetingListAssociations.Excluded, s => DisplayTextToEnum<ExcludedType>(s), model.ExcludedType);
            yield return new(EntityTypeCollection.Instance.RetargetingListAssociations.Owner, s => DisplayTextToEnum<TargetListOwner>(s), model.TargetListOwner);
            // BidMultiplier is converted with ToLong here, whereas the day-of-week model converts
            // its BidMultiplier with ToDecimal.
            yield return new(EntityTypeCollection.Instance.RetargetingListAssociations.BidMultiplier, s => ToLong(s), model.BidMultiplier);
            yield return new(EntityTypeCollection.Instance.RetargetingListAssociations.TargetListName, s => s, model.TargetListName);
            yield return new(EntityTypeCollection.Instance.RetargetingListAssociations.ClosingReason, s => DisplayTextToEnum<ClosingReason>(s), model.ClosingReason);
            // Start and end dates both go through ToDateTime; IsDateSpecific is a separate enum
            // column.
            yield return new(EntityTypeCollection.Instance.RetargetingListAssociations.StartDate, s => ToDateTime(s), model.StartDate);
            yield return new(EntityTypeCollection.Instance.RetargetingListAssociations.EndDate, s => ToDateTime(s), model.EndDate);
            yield return new(EntityTypeCollection.Instance.RetargetingListAssociations.IsDateSpecific, s => DisplayTextToEnum<IsDateSpecificRule>(s), model.IsDateSpecific);
            yield return new(EntityTypeCollection.Instance.RetargetingListAssociations.ReachStorageStatus, s => DisplayTextToEnum<ReachStorageStatus>(s), model.ReachStorageStatus); 
            // ReachStorageSpan, Reach and RulesCombinations are all parsed with ToInt.
            yield return new(EntityTypeCollection.Instance.RetargetingListAssociations.ReachStorageSpan, s => ToInt(s), model.ReachStorageSpan);
            yield return new(EntityTypeCollection.Instance.RetargetingListAssociations.TargetListType, s => DisplayTextToEnum<TargetListType>(s), model.TargetListType);
            // Name and description columns keep the raw text, with no conversion.
            yield return new(EntityTypeCollection.Instance.RetargetingListAssociations.TargetListDescription, s => s, model.TargetListDescription);
            yield return new(EntityTypeCollection.Instance.RetargetingListAssociations.Reach, s => ToInt(s), model.Reach);
            yield return new(EntityTypeCollection.Instance.RetargetingListAssociations.RulesCombinations, s => ToInt(s), model.RulesCombinations);
            // The last two parameters take campaign and ad group names from the parent data model.
            yield return new(EntityTypeCollection.Instance.RetargetingListAssociations.CampaignName, s => s, model.ParentDataModel.CampaignName);
            yield return new(EntityTypeCollection.Instance.RetargetingListAssociations.AdGroupName, s => s, model.ParentDataModel.AdGroupName);
        }

        /// <summary>
        /// A new entity instance is returned on each call.
        /// </summary>
        protected override IEntity GetEntity() => new RetargetingListAssociations();
    }
}
