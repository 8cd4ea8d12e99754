/*
 * Adapts ad-group-ad rows to the shared bulk-edit base class. The public constructor builds one
 * data model tied to the parent entity and hands that single instance both to a new data logic and
 * to the base. The overrides supply three things: the ad row types present in the selection, a
 * lazy sequence of column parameters, and a new AdGroupAd entity. Each column parameter pairs a
 * column with a converter from display text and with the model's value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Models.Entities;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.SponsoredSearch.Edit;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using AppStore = CampaignEditor.Code.SponsoredSearch.AppStore;

namespace CampaignEditor.Reform.Models
{
    /// <summary>
    /// 広告グループ広告ページの一括更新のModelクラスです。
    /// </summary>
    internal sealed class AdGroupAdBulkEditModel : BulkEditModel<AdGroupAdBulkEditDataLogic, AdGroupAdBulkEditDataModel, AdGroupAdBulkEditDTO, DBConnectForAdGroupAdBulkEdit>
    {
        /// <summary>列定義の参照元（SS.AdGroupAd.*）</summary>
        private static EntityTypeCollection SS => EntityTypeCollection.Instance;

        /// <summary>
        /// The data model is created here, before the chained constructor runs, so its parent
        /// entity model is already set when the data logic receives it.
        /// </summary>
        public AdGroupAdBulkEditModel(ParentEntityDataModel parentEntityDataModel, ParentEntityDataLogic parentEntityDataLogic) : this(new AdGroupAdBulkEditDataModel() { ParentDataModel = parentEntityDataModel }, parentEntityDataLogic)
        {
        }

        AdGroupAdBulkEditModel(AdGroupAdBulkEditDataModel model, ParentEntityDataLogic parentEntityDataLogic) : base(new AdGroupAdBulkEditDataLogic(model), model, parentEntityDataLogic)
        {
        }

        /// <summary>
        /// 選択可能な広告の行タイプのset
        /// </summary>
        protected override HashSet<SelectedRowType> GetSelectedRowTypes(AdGroupAdBulkEditDataModel model)
        {
            // A row type is kept only if its row-id collection is non-null and has at least one
            // entry. For example, if only RowIdOfAdTypeApp holds ids and the others are null or
            // empty, the set is just AdTypeApp; with no ids at all it is empty.
            return new HashSet<SelectedRowType>(new[]
            {
                Tuple.Create(SelectedRowType.AdTypeNone, model.RowIdOfAdTypeNone),
                Tuple.Create(SelectedRowType.AdTypeExtendedAd, model.RowIdOfAdTypeExText),
                Tuple.Create(SelectedRowType.AdTypeApp, model.RowIdOfAdTypeApp),
                Tuple.Create(SelectedRowType.AdTypeDas, model.RowIdOfAdTypeDAS),
            }.Where(x => x.Item2?.Any() ?? false).Select(x => x.Item1));
        }

        /// <summary>
        /// DataModelからパラメーターに変換する。
        /// </summary>
        protected override IEnumerable<Parameter> ConvertModelToParameter(AdGroupAdBulkEditDataModel model)
        {
            // Because this is an iterator, each model value is read when the caller reaches that
            // parameter, not when the method is called. Enum columns convert display text back to
            // their enum, while text columns pass the string through unchanged.
            yield return new Parameter(SS.AdGroupAd.UserStatus, s => DisplayTextToEnum<UserStatus>(s), model.UserStatus);
            
            yield return new Parameter(SS.AdGroupAd.Type, s => DisplayTextToEnum<AdType>(s), model.AdType);
            yield return new Parameter(SS.AdGroupAd.AdName, s => s, model.AdName);
            yield return new Parameter(SS.AdGroupAd.Headline1, s => s, model.Headline1);
            yield return new Parameter(SS.AdGroupAd.Headline2, s => s, model.Headline2);
            yield return new Parameter(SS.AdGroupAd.Description, s => s, model.Description);
            yield return new Parameter(SS.AdGroupAd.Path1, s => s, model.Path1);
            yield return new Parameter(SS.AdGroupAd.Path2, s => s, model.Path2);
            yield return new Parameter(SS.AdGroupAd.DisplayUrl, s => s, model.DisplayUrl);
            yield return new Parameter(SS.AdGroupAd.Headline, s => s, model.Headline);
            yield return new Parameter(SS.AdGroupAd.DevicePreference, s => DisplayTextToEnum<InputDevicePreference>(s), model.DevicePreference);
            yield return new Parameter(SS.AdGroupAd.Description1, s => s, model.Description1);
            yield return new Parameter(SS.AdGroupAd.Description2, s => s, model.Description2);
            yield return new Parameter(SS.AdGroupAd.AppStore, s => DisplayTextToEnum<AppStore>(s), model.AppStore);
            yield return new Parameter(SS.AdGroupAd.AppId, s => s, model.AppId);
            // The advanced URL columns take their values from the model's landing page fields, and
            // the mobile one from the smartphone landing page.
            yield return new Parameter(SS.AdGroupAd.AdvancedUrl, s => s, model.LandingPageURL);
            yield return new Parameter(SS.AdGroupAd.AdvancedMobileUrl, s => s, model.LandingPageURLSmartPhone);
            yield return new Parameter(SS.AdGroupAd.TrackingUrl, s => s, model.TrackingURL);
            yield return new Parameter(SS.AdGroupAd.CustomParameters, s => s, model.CustomParameters);
            // Campaign and ad group names come from the parent entity model rather than from the
            // ad's own fields.
            yield return new Parameter(SS.AdGroupAd.CampaignName, s => s, model.ParentDataModel.CampaignName);
            yield return new Parameter(SS.AdGroupAd.AdGroupName, s => s, model.ParentDataModel.AdGroupName);
            // Labels are keyed by the literal column name "LabelName" instead of an entry from the
            // column definitions.
            yield return new Parameter("LabelName", s => s, model.LabelNames);
        }

        protected override IEntity GetEntity() => new AdGroupAd();
    }

}
