/*
 * Prepares bulk editing of SharedStructuredSnippet entities while reusing the feed item types for
 * the data logic, data model, DTO and database connection. Only GetEntity and the column list are
 * specific to structured snippets. The public constructor wraps the parent entity data model in a
 * new FeedItemBulkEditDataModel and chains to the private constructor, which builds the
 * FeedItemBulkEditDataLogic from that same model.
 */
using System.Collections.Generic;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;

namespace CampaignEditor.Reform.Models {
    sealed class SharedStructuredSnippetBulkEditModel : BulkEditModel<FeedItemBulkEditDataLogic, FeedItemBulkEditDataModel, DBAccess.DTO.FeedItemBulkEditDTO, DBAccess.Data.DBConnectForFeedItemBulkEdit> {
        public SharedStructuredSnippetBulkEditModel (UserControl.Main.Bottom.DataModel.ParentEntityDataModel parentEntityDataModel, ParentEntityDataLogic parentEntityDataLogic): this (
            new UserControl.Main.Bottom.DataModel.FeedItemBulkEditDataModel { ParentDataModel = parentEntityDataModel },parentEntityDataLogic) {
        }

        /// <summary>
        /// The same FeedItemBulkEditDataModel object is passed to the data logic and to the base
        /// constructor.
        /// </summary>
        SharedStructuredSnippetBulkEditModel(UserControl.Main.Bottom.DataModel.FeedItemBulkEditDataModel model,ParentEntityDataLogic parentEntityDataLogic)
            : base(
                new FeedItemBulkEditDataLogic(model),model,parentEntityDataLogic) {
        }
        
        protected override IEntity GetEntity() {
            return new CampaignEditor.Models.Entities.SharedStructuredSnippet();
        }

        /// <summary>
        /// Yields eight parameters in order: device preference, snippet header, start and end
        /// dates, scheduling, snippet values, and then the campaign and ad group counts. Device
        /// preference and header become enums through DisplayTextToEnum, and the two dates go
        /// through ToDateTime.
        /// </summary>
        protected override IEnumerable<Parameter> ConvertModelToParameter(UserControl.Main.Bottom.DataModel.FeedItemBulkEditDataModel model) {
            yield return new Parameter(
                entityPropertyInfo: SponsoredSearch.EntityTypeCollection.Instance.SharedStructuredSnippet.DevicePreference,
                convertFunc: s => DisplayTextToEnum<InputDevicePreference>(s),
                model: model.DevicePreference
                );
            
            yield return new Parameter(
                entityPropertyInfo: SponsoredSearch.EntityTypeCollection.Instance.SharedStructuredSnippet.FeedAttributeStructuredSnippetHeader,
                convertFunc: s => DisplayTextToEnum<StructuredSnippetHeader>(s),
                model: model.FeedAttributeStructuredSnippetHeader
                );
            
            // StartDate and EndDate share the ToDateTime conversion, so both parse their text the
            // same way.
            yield return new Parameter(
                entityPropertyInfo: SponsoredSearch.EntityTypeCollection.Instance.SharedStructuredSnippet.StartDate,
                convertFunc: s => ToDateTime(s),
                model: model.StartDate
                );
            
            yield return new Parameter(
                entityPropertyInfo: SponsoredSearch.EntityTypeCollection.Instance.SharedStructuredSnippet.EndDate,
                convertFunc: s => ToDateTime(s),
                model: model.EndDate
                );
            
            yield return new Parameter(
                entityPropertyInfo: SponsoredSearch.EntityTypeCollection.Instance.SharedStructuredSnippet.Scheduling,
                convertFunc: s => s,
                model: model.scheduling
                );
            
            // This is the only column whose model value is transformed before the Parameter is
            // built. The snippet value array is flattened with ArrayToString, and the identity
            // convert function then passes that string through unchanged.
            yield return new Parameter(
                entityPropertyInfo: SponsoredSearch.EntityTypeCollection.Instance.SharedStructuredSnippet.FeedAttributeStructuredSnippetValues,
                convertFunc: s => s,
                model: ArrayToString(model.FeedAttributeStructuredSnippetValues)
                );

            // The count columns read the relation counts and are keyed by plain strings, not by
            // EntityTypeCollection entries.
            yield return new Parameter(
                entityPropertyInfo: "CampaignCount",
                convertFunc: s => s,
                model: model.relationCampaignCount
                );
              yield return new Parameter(
                entityPropertyInfo: "AdGroupCount",
                convertFunc: s => s,
                model: model.relationAdGroupCount
                );
        }
    }
}
