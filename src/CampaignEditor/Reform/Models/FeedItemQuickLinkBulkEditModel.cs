/*
 * Sets up bulk editing of quick-link feed items (FeedItemQuickLink). It uses the same shared-model
 * wiring as the phone-number model: the public constructor builds a FeedRelationsBulkEditDataModel
 * linked to the parent. That one instance is given to both a new FeedRelationsBulkEditDataLogic
 * and the BulkEditModel base. Its parameter list is longer and covers device targeting, link text
 * and URLs, URL options, dates and scheduling. Enum-valued columns are parsed from display text.
 */
using System.Collections.Generic;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Models.Entities;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using DevicePlatform = CampaignEditor.Code.SponsoredSearch.DevicePlatform;

namespace CampaignEditor.Reform.Models
{
	internal sealed class FeedItemQuickLinkBulkEditModel : BulkEditModel<FeedRelationsBulkEditDataLogic, FeedRelationsBulkEditDataModel, FeedRelationsBulkEditDTO, DBConnectForFeedRelationsBulkEdit>
	{
		public FeedItemQuickLinkBulkEditModel(ParentEntityDataModel parentEntityDataModel, ParentEntityDataLogic parentEntityDataLogic)
			: this(new FeedRelationsBulkEditDataModel { ParentDataModel = parentEntityDataModel }, parentEntityDataLogic)
		{
		}

		/// <summary>
		/// This constructor is private so that the single model instance can be passed both to the
		/// data logic it creates and to the base.
		/// </summary>
		private FeedItemQuickLinkBulkEditModel(FeedRelationsBulkEditDataModel model, ParentEntityDataLogic parentEntityDataLogic)
			: base(new FeedRelationsBulkEditDataLogic(model), model, parentEntityDataLogic)
		{
		}

		protected override IEntity GetEntity() => new FeedItemQuickLink();

		/// <summary>
		/// This is a lazy iterator, so model values are read only at enumeration time, and each
		/// Parameter is created only when the sequence is enumerated. Each converter turns the
		/// entered text into the field's type: DisplayTextToEnum for the two device columns,
		/// ToDateTime for the dates, and unchanged text for the rest.
		/// </summary>
		protected override IEnumerable<Parameter> ConvertModelToParameter(FeedRelationsBulkEditDataModel model)
		{
			// DevicePlatform in the type argument is the using alias for
			// CampaignEditor.Code.SponsoredSearch.DevicePlatform. The model property on the right,
			// which has the same name, is a different thing.
			yield return new Parameter(EntityTypeCollection.Instance.FeedItemQuickLink.DevicePlatform, s => DisplayTextToEnum<DevicePlatform>(s), model.DevicePlatform);
			yield return new Parameter(EntityTypeCollection.Instance.FeedItemQuickLink.DevicePreference, s => DisplayTextToEnum<InputDevicePreference>(s), model.DevicePreference);
			yield return new Parameter(EntityTypeCollection.Instance.FeedItemQuickLink.FeedAttributeTextValue, s => s, model.feedAttributeTextValue);
			yield return new Parameter(EntityTypeCollection.Instance.FeedItemQuickLink.FeedAttributeUrlValue, s => s, model.feedAttributeUrlValue);
			yield return new Parameter(EntityTypeCollection.Instance.FeedItemQuickLink.StartDate, s => ToDateTime(s), model.StartDate);
			yield return new Parameter(EntityTypeCollection.Instance.FeedItemQuickLink.EndDate, s => ToDateTime(s), model.EndDate);
			yield return new Parameter(EntityTypeCollection.Instance.FeedItemQuickLink.Scheduling, s => s, model.scheduling);
			// The campaign and ad group names come from the parent data model, not from this edit
			// model.
			yield return new Parameter(EntityTypeCollection.Instance.FeedItemQuickLink.CampaignName, s => s, model.ParentDataModel.CampaignName);
			yield return new Parameter(EntityTypeCollection.Instance.FeedItemQuickLink.AdGroupName, s => s, model.ParentDataModel.AdGroupName);
			// The advanced URL fields get their values from the model's landing page properties,
			// for the standard URL and the smartphone URL.
			yield return new Parameter(EntityTypeCollection.Instance.FeedItemQuickLink.FeedAttributeAdvancedUrlValue, s => s, model.LandingPageURL);
			yield return new Parameter(EntityTypeCollection.Instance.FeedItemQuickLink.FeedAttributeAdvancedMobileUrlValue, s => s, model.LandingPageURLSmartPhone);
			yield return new Parameter(EntityTypeCollection.Instance.FeedItemQuickLink.FeedAttributeTrackingUrlValue, s => s, model.TrackingURL);
			yield return new Parameter(EntityTypeCollection.Instance.FeedItemQuickLink.CustomParameters, s => s, model.CustomParameters);
		}

		/// <summary>
		/// Key 10 is mapped to the model's SelectedRowId, which is read when this method runs.
		/// </summary>
		protected override Dictionary<int, IEnumerable<long>> GetIndividualRowIds(FeedRelationsBulkEditDataModel model) => new Dictionary<int, IEnumerable<long>> { { 10, model.SelectedRowId } };
	}
}
