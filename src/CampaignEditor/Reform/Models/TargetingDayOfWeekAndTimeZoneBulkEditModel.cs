/*
 * Wires bulk editing of day-of-week and time-slot targeting rows into the generic BulkEditModel
 * base, with the TargetingDayOfWeekAndTimeZoneBulkEdit data logic, data model, DTO and DB
 * connector types. As in the other models, one data model holding the parent entity model is
 * shared between a new data logic and the base. ConvertModelToParameter lists five columns, and
 * GetEntity returns a new DayOfTheWeekTimeZone.
 */
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using System.Collections.Generic;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.Models.Entities;
using DayOfWeek = CampaignEditor.Code.SponsoredSearch.DayOfWeek;

namespace CampaignEditor.Reform.Models
{
    internal sealed class TargetingDayOfWeekAndTimeZoneBulkEditModel :
        BulkEditModel<
            TargetingDayOfWeekAndTimeZoneBulkEditDataLogic,
            TargetingDayOfWeekAndTimeZoneBulkEditDataModel,
            TargetingDayOfWeekAndTimeZoneBulkEditDTO,
            DBConnectForTargetingDayOfWeekAndTimeZoneBulkEdit>
    {
        /// <summary>
        /// The data model is created with its parent here and reused by the private constructor for
        /// both the data logic and the base.
        /// </summary>
        public TargetingDayOfWeekAndTimeZoneBulkEditModel(ParentEntityDataModel parentEntityDataModel
                                      , ParentEntityDataLogic parentEntityDataLogic)
            : this(new TargetingDayOfWeekAndTimeZoneBulkEditDataModel
            {
                ParentDataModel = parentEntityDataModel
            }, parentEntityDataLogic)
        {
        }

        private TargetingDayOfWeekAndTimeZoneBulkEditModel(TargetingDayOfWeekAndTimeZoneBulkEditDataModel model
                                 , ParentEntityDataLogic parentEntityDataLogic)
            : base(new TargetingDayOfWeekAndTimeZoneBulkEditDataLogic(model), model, parentEntityDataLogic)
        {
        }

        protected override IEnumerable<Parameter> ConvertModelToParameter(TargetingDayOfWeekAndTimeZoneBulkEditDataModel model)
        {
            // BidMultiplier is parsed with ToDecimal, not ToLong as in the retargeting model.
            yield return new(EntityTypeCollection.Instance.DayOfTheWeekTimeZone.BidMultiplier, s => ToDecimal(s), model.BidMultiplier);
            // The DayOfWeek alias refers to CampaignEditor.Code.SponsoredSearch.DayOfWeek, not the
            // System type.
            yield return new(EntityTypeCollection.Instance.DayOfTheWeekTimeZone.DayOfWeek, s => DisplayTextToEnum<DayOfWeek>(s), model.DayOfWeek);
            // StartTime and EndTime are kept as text; no time conversion is applied here.
            yield return new(EntityTypeCollection.Instance.DayOfTheWeekTimeZone.StartTime, s => s, model.StartTime);
            yield return new(EntityTypeCollection.Instance.DayOfTheWeekTimeZone.EndTime, s => s, model.EndTime);
            // Only the campaign name comes from the parent data model; unlike the other two
            // models, no ad group name parameter is yielded.
            yield return new(EntityTypeCollection.Instance.DayOfTheWeekTimeZone.CampaignName, s => s, model.ParentDataModel.CampaignName);
        }

        protected override IEntity GetEntity() => new DayOfTheWeekTimeZone();
    }
}
