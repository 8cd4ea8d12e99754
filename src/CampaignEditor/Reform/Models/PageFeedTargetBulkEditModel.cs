/*
 * Wires bulk editing of page feed target rows into the generic BulkEditModel base, with the
 * PageFeedAssociationsBulkEdit data logic, data model, DTO and DB connector types. The public
 * constructor builds one data model around the parent entity model and gives that same instance to
 * a new data logic and to the base. ConvertModelToParameter pairs each page feed target column
 * with a converter from text and the model's value. GetEntity supplies an empty PageFeedTarget,
 * and GetIndividualRowIds exposes two row-id collections from the model under integer keys.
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
using WebpageConditionType = CampaignEditor.Code.SponsoredSearch.WebpageConditionType;

namespace CampaignEditor.Reform.Models
{
    internal sealed class PageFeedTargetBulkEditModel :
        BulkEditModel<
            PageFeedAssociationsBulkEditDataLogic,
            PageFeedAssociationsBulkEditDataModel,
            PageFeedAssociationsBulkEditDTO,
            DBConnectForPageFeedAssociationsBulkEdit>
    {
        /// <summary>
        /// The data model is created in the initializer and then chained on, because a constructor
        /// initializer cannot hold a local variable to pass twice.
        /// </summary>
        public PageFeedTargetBulkEditModel(ParentEntityDataModel parentEntityDataModel
                                      , ParentEntityDataLogic parentEntityDataLogic)
            : this(new PageFeedAssociationsBulkEditDataModel
            {
                ParentDataModel = parentEntityDataModel
            }, parentEntityDataLogic)
        {
        }

        /// <summary>
        /// The data logic and the base receive the same model reference, not two separate models.
        /// </summary>
        private PageFeedTargetBulkEditModel(PageFeedAssociationsBulkEditDataModel model
                                 , ParentEntityDataLogic parentEntityDataLogic)
            : base(new PageFeedAssociationsBulkEditDataLogic(model), model, parentEntityDataLogic)
        {
        }

        /// <summary>
        /// As an iterator, this method reads model properties only when the caller enumerates it,
        /// so the values reflect the model at that moment; the yield order is the order of the
        /// parameters.
        /// </summary>
        protected override IEnumerable<Parameter> ConvertModelToParameter(PageFeedAssociationsBulkEditDataModel model)
        {
            yield return new(EntityTypeCollection.Instance.PageFeedTarget.UserStatus, s => DisplayTextToEnum<UserStatus>(s), model.UserStatus);
            yield return new(EntityTypeCollection.Instance.PageFeedTarget.Excluded, s => DisplayTextToEnum<ExcludedType>(s), model.ExcludedType);
            yield return new(EntityTypeCollection.Instance.PageFeedTarget.MaxCpc, s => ToLong(s), model.MaxCpc);
            yield return new(EntityTypeCollection.Instance.PageFeedTarget.Operand1, s => DisplayTextToEnum<WebpageConditionType>(s), model.Operand1);
            // Argument columns pass the text through unchanged, while their Operand columns are
            // parsed with DisplayTextToEnum<WebpageConditionType>.
            yield return new(EntityTypeCollection.Instance.PageFeedTarget.Argument1, s => s, model.Argument1);
            yield return new(EntityTypeCollection.Instance.PageFeedTarget.Operand2, s => DisplayTextToEnum<WebpageConditionType>(s), model.Operand2);
            yield return new(EntityTypeCollection.Instance.PageFeedTarget.Argument2, s => s, model.Argument2);
            yield return new(EntityTypeCollection.Instance.PageFeedTarget.Operand3, s => DisplayTextToEnum<WebpageConditionType>(s), model.Operand3);
            yield return new(EntityTypeCollection.Instance.PageFeedTarget.Argument3, s => s, model.Argument3);
            // Campaign and ad group names come from the parent data model rather than from this
            // model's own fields.
            yield return new(EntityTypeCollection.Instance.PageFeedTarget.CampaignName, s => s, model.ParentDataModel.CampaignName);
            yield return new(EntityTypeCollection.Instance.PageFeedTarget.AdGroupName, s => s, model.ParentDataModel.AdGroupName);
        }

        protected override IEntity GetEntity() => new PageFeedTarget();

        protected override Dictionary<int, IEnumerable<long>> GetIndividualRowIds(PageFeedAssociationsBulkEditDataModel model)
        {
            // A new dictionary is built on every call, pairing the fixed keys 8 and 9 with the
            // model's RowIdOfShapeNew and RowIdOfAdGroupAllow collections as they are at that
            // time.
            return new Dictionary<int, IEnumerable<long>>
            {
                {8, model.RowIdOfShapeNew},
                {9, model.RowIdOfAdGroupAllow},
            };
        }
    }
}
