/*
 * Sets up bulk editing of keywords, stored as AdGroupCriterion entities. It is wired through a
 * KeywordBulkEditDataModel that is shared between a new KeywordBulkEditDataLogic and the
 * BulkEditModel base. Unlike the feed-item models, it does not override GetIndividualRowIds, so
 * row-id selection stays with the base class. Its parameters cover status, bid, match type, text,
 * URLs, names and labels.
 */
using System.Collections.Generic;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Models.Entities;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;

namespace CampaignEditor.Reform.Models
{
	internal sealed class KeywordBulkEditModel : BulkEditModel<KeywordBulkEditDataLogic, KeywordBulkEditDataModel, KeywordBulkEditDTO, DBConnectForKeywordBulkEdit>
	{
		public KeywordBulkEditModel(ParentEntityDataModel parentEntityDataModel, ParentEntityDataLogic parentEntityDataLogic)
			: this(new KeywordBulkEditDataModel { ParentDataModel = parentEntityDataModel }, parentEntityDataLogic)
		{
		}

		/// <summary>
		/// This constructor is private so that one model instance can be passed both to the
		/// KeywordBulkEditDataLogic it builds and to the base.
		/// </summary>
		private KeywordBulkEditModel(KeywordBulkEditDataModel model, ParentEntityDataLogic parentEntityDataLogic)
			: base(new KeywordBulkEditDataLogic(model), model, parentEntityDataLogic)
		{
		}

		protected override IEntity GetEntity() => new AdGroupCriterion();

		/// <summary>
		/// This iterator reads the model lazily. UserStatus and MatchType are parsed from their
		/// display text into enums, MaxCpc is converted with ToLong, and the other columns are
		/// passed on as entered.
		/// </summary>
		protected override IEnumerable<Parameter> ConvertModelToParameter(KeywordBulkEditDataModel model)
		{
			yield return new Parameter(EntityTypeCollection.Instance.AdGroupCriterion.UserStatus, s => DisplayTextToEnum<UserStatus>(s), model.UserStatus);
			yield return new Parameter(EntityTypeCollection.Instance.AdGroupCriterion.MaxCpc, s => ToLong(s), model.MaxCpc);
			yield return new Parameter(EntityTypeCollection.Instance.AdGroupCriterion.Matchtype, s => DisplayTextToEnum<KeywordMatchType>(s), model.MatchType);
			yield return new Parameter(EntityTypeCollection.Instance.AdGroupCriterion.Text, s => s, model.Text);
			yield return new Parameter(EntityTypeCollection.Instance.AdGroupCriterion.DestinationUrl, s => s, model.DestinationUrl);
			yield return new Parameter(EntityTypeCollection.Instance.AdGroupCriterion.AdvancedUrl, s => s, model.LandingPageURL);
			yield return new Parameter(EntityTypeCollection.Instance.AdGroupCriterion.AdvancedMobileUrl, s => s, model.LandingPageURLSmartPhone);
			yield return new Parameter(EntityTypeCollection.Instance.AdGroupCriterion.TrackingUrl, s => s, model.TrackingURL);
			yield return new Parameter(EntityTypeCollection.Instance.AdGroupCriterion.CustomParameters, s => s, model.CustomParameters);
			// The campaign and ad group names are taken from the parent data model instead of the
			// keyword model.
			yield return new Parameter(EntityTypeCollection.Instance.AdGroupCriterion.CampaignName, s => s, model.ParentDataModel.CampaignName);
			yield return new Parameter(EntityTypeCollection.Instance.AdGroupCriterion.AdGroupName, s => s, model.ParentDataModel.AdGroupName);
			// Labels are the only column named by the plain string "LabelName" instead of an
			// EntityTypeCollection field, and their value is taken from model.LabelNames.
			yield return new Parameter("LabelName", s => s, model.LabelNames);
		}
	}
}
