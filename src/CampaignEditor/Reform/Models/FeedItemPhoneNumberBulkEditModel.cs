/*
 * Sets up bulk editing of phone-number feed items (FeedItemPhoneNumber). The public constructor
 * makes one FeedRelationsBulkEditDataModel linked to the parent entity model. It passes that same
 * instance to a new FeedRelationsBulkEditDataLogic and to the BulkEditModel base, so both work on
 * one shared model. The overrides supply the entity to create, the parameters for each column and
 * the selected row ids.
 */
using System.Collections.Generic;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Models.Entities;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;

namespace CampaignEditor.Reform.Models
{
	internal sealed class FeedItemPhoneNumberBulkEditModel : BulkEditModel<FeedRelationsBulkEditDataLogic, FeedRelationsBulkEditDataModel, FeedRelationsBulkEditDTO, DBConnectForFeedRelationsBulkEdit>
	{
		public FeedItemPhoneNumberBulkEditModel(ParentEntityDataModel parentEntityDataModel, ParentEntityDataLogic parentEntityDataLogic)
			: this(new FeedRelationsBulkEditDataModel { ParentDataModel = parentEntityDataModel }, parentEntityDataLogic)
		{
		}

		/// <summary>
		/// This constructor is private so that one model instance can go both into the data logic
		/// it builds and into the base call, which a single constructor chain can't do.
		/// </summary>
		private FeedItemPhoneNumberBulkEditModel(FeedRelationsBulkEditDataModel model, ParentEntityDataLogic parentEntityDataLogic)
			: base(new FeedRelationsBulkEditDataLogic(model), model, parentEntityDataLogic)
		{
		}

		protected override IEntity GetEntity() => new FeedItemPhoneNumber();

		/// <summary>
		/// This is an iterator, so the model is read only when the sequence is enumerated, not when
		/// the method is called. Each Parameter pairs an entity field with a converter for the
		/// entered text and the model's value. Only the two dates are converted, through
		/// ToDateTime; the other values pass through unchanged.
		/// </summary>
		protected override IEnumerable<Parameter> ConvertModelToParameter(FeedRelationsBulkEditDataModel model)
		{
			yield return new Parameter(EntityTypeCollection.Instance.FeedItemPhoneNumber.FeedAttributePhoneValue, s => s, model.feedAttributePhoneValue);
			yield return new Parameter(EntityTypeCollection.Instance.FeedItemPhoneNumber.StartDate, s => ToDateTime(s), model.StartDate);
			yield return new Parameter(EntityTypeCollection.Instance.FeedItemPhoneNumber.EndDate, s => ToDateTime(s), model.EndDate);
			yield return new Parameter(EntityTypeCollection.Instance.FeedItemPhoneNumber.Scheduling, s => s, model.scheduling);
			// The campaign and ad group names are read from the parent data model, not from the
			// edit model's own fields.
			yield return new Parameter(EntityTypeCollection.Instance.FeedItemPhoneNumber.CampaignName, s => s, model.ParentDataModel.CampaignName);
			yield return new Parameter(EntityTypeCollection.Instance.FeedItemPhoneNumber.AdGroupName, s => s, model.ParentDataModel.AdGroupName);
		}

		/// <summary>
		/// The selected rows go under key 10, read from SelectedRowId at call time.
		/// </summary>
		protected override Dictionary<int, IEnumerable<long>> GetIndividualRowIds(FeedRelationsBulkEditDataModel model) => new Dictionary<int, IEnumerable<long>> { { 10, model.SelectedRowId } };
	}
}
