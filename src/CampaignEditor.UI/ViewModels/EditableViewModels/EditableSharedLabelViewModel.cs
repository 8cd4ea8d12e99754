/*
 * Presents one SharedLabel entity as bindable properties that write through to
 * ApplicationService.Entity.Update when edited. The constructor takes a one-time copy of each
 * entity value along with the entity's type and EntityId, which every later write reuses. A setter
 * stores and announces the value through Set, then, only if Set reports a change, sends the
 * property found by name, the new value and the entity id to Update. Equal values are ignored.
 */
using CampaignEditor.Models.Entities;


namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
    public class EditableSharedLabelViewModel : GalaSoft.MvvmLight.ViewModelBase
    {
        /// <summary>
        /// Fills the fields without going through the setters, so no change notification or Update
        /// happens while the object is built.
        /// </summary>
        public EditableSharedLabelViewModel(SharedLabel entity)
        {
            _entityType = entity.EntityType;
            this._EntityId = entity.EntityId;
            this._Id = entity.Id;
            this._AccountId = entity.AccountId;
            this._LabelId = entity.LabelId;
            this._LabelName = entity.LabelName;
            this._LabelColor = entity.LabelColor;
            this._LabelDescription = entity.LabelDescription;
            this._LabeledCampaign = entity.LabeledCampaign;
            this._LabeledAdGroup = entity.LabeledAdGroup;
            this._LabeledAdGroupAd = entity.LabeledAdGroupAd;
            this._LabeledAdGroupCriterion = entity.LabeledAdGroupCriterion;
            this._Shape = entity.Shape;
            this._Status = entity.Status;
            this._ReflectedDate = entity.ReflectedDate;
            this._DlDate = entity.DlDate;
            this._ErrorBit = entity.ErrorBit;
        }

        /// <summary>
        /// Entity type taken from the passed entity, used for every GetProperty lookup; the
        /// EntityType property below returns a fixed value instead.
        /// </summary>
        private CampaignEditor.EntityType _entityType;
        /// <summary>
        /// Record key handed to every Update call; nothing changes it after construction, including
        /// edits to Id.
        /// </summary>
        private System.Int64 _EntityId;

        private System.Int64 _Id;
        private System.Int64 _AccountId;
        private System.Int64 _LabelId;
        private System.String _LabelName;
        private System.String _LabelColor;
        private System.String _LabelDescription;
        /// <summary>
        /// The four Labeled fields are nullable Int32, so null and 0 are different values and
        /// switching between them counts as an edit.
        /// </summary>
        private System.Nullable<System.Int32> _LabeledCampaign;
        private System.Nullable<System.Int32> _LabeledAdGroup;
        private System.Nullable<System.Int32> _LabeledAdGroupAd;
        private System.Nullable<System.Int32> _LabeledAdGroupCriterion;
        private System.Nullable<CampaignEditor.Code.SponsoredSearch.Common.EntityShape> _Shape;
        private System.Nullable<CampaignEditor.Code.SponsoredSearch.Common.EntityStatus> _Status;
        private System.String _ReflectedDate;
        private System.String _DlDate;
        private System.Nullable<CampaignEditor.Code.SponsoredSearch.Common.ErrorBit> _ErrorBit;

        public System.Int64 Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // The new Id is sent as data only; the record addressed stays the one given by
                // _EntityId.
                if (this.Set(ref this._Id, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Id"), value, this._EntityId);
                }
            }
        }

        public System.Int64 AccountId
        {
            get
            {
                return this._AccountId;
            }
            set
            {
                if (this.Set(ref this._AccountId, value))
                {
                    // Set stores the value and raises PropertyChanged before returning true, so
                    // listeners run before the write-back.
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AccountId"), value, this._EntityId);
                }
            }
        }

        public System.Int64 LabelId
        {
            get
            {
                return this._LabelId;
            }
            set
            {
                if (this.Set(ref this._LabelId, value))
                {
                    // Example: LabelId 3 set to 8 calls Update with the LabelId property, 8 and
                    // _EntityId; a second assignment of 8 makes Set return false and skips Update.
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("LabelId"), value, this._EntityId);
                }
            }
        }

        public System.String LabelName
        {
            get
            {
                return this._LabelName;
            }
            set
            {
                // Strings compare by value: assigning "Sale" when "Sale" is held sends nothing,
                // but assigning null or an empty string sends that value to Update.
                if (this.Set(ref this._LabelName, value))
                {
                    // The name passed to GetProperty is resolved at run time, so it must stay in
                    // step with the property name the entity type exposes.
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("LabelName"), value, this._EntityId);
                }
            }
        }

        public System.String LabelColor
        {
            get
            {
                return this._LabelColor;
            }
            set
            {
                if (this.Set(ref this._LabelColor, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("LabelColor"), value, this._EntityId);
                }
            }
        }

        public System.String LabelDescription
        {
            get
            {
                return this._LabelDescription;
            }
            set
            {
                if (this.Set(ref this._LabelDescription, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("LabelDescription"), value, this._EntityId);
                }
            }
        }

        public System.Nullable<System.Int32> LabeledCampaign
        {
            get
            {
                return this._LabeledCampaign;
            }
            set
            {
                if (this.Set(ref this._LabeledCampaign, value))
                {
                    // Example: LabeledCampaign null set to 0 is a change and calls Update with 0;
                    // setting 0 again is skipped.
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("LabeledCampaign"), value, this._EntityId);
                }
            }
        }

        public System.Nullable<System.Int32> LabeledAdGroup
        {
            get
            {
                return this._LabeledAdGroup;
            }
            set
            {
                if (this.Set(ref this._LabeledAdGroup, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("LabeledAdGroup"), value, this._EntityId);
                }
            }
        }

        public System.Nullable<System.Int32> LabeledAdGroupAd
        {
            get
            {
                return this._LabeledAdGroupAd;
            }
            set
            {
                if (this.Set(ref this._LabeledAdGroupAd, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("LabeledAdGroupAd"), value, this._EntityId);
                }
            }
        }

        public System.Nullable<System.Int32> LabeledAdGroupCriterion
        {
            get
            {
                return this._LabeledAdGroupCriterion;
            }
            set
            {
                if (this.Set(ref this._LabeledAdGroupCriterion, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("LabeledAdGroupCriterion"), value, this._EntityId);
                }
            }
        }

        public System.Nullable<CampaignEditor.Code.SponsoredSearch.Common.EntityShape> Shape
        {
            get
            {
                return this._Shape;
            }
            set
            {
                if (this.Set(ref this._Shape, value))
                {
                    // Nullable enum: setting null over a value clears it and sends null to Update.
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Shape"), value, this._EntityId);
                }
            }
        }

        public System.Nullable<CampaignEditor.Code.SponsoredSearch.Common.EntityStatus> Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                if (this.Set(ref this._Status, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Status"), value, this._EntityId);
                }
            }
        }

        public System.String ReflectedDate
        {
            get
            {
                return this._ReflectedDate;
            }
            set
            {
                if (this.Set(ref this._ReflectedDate, value))
                {
                    // Date values are held as strings and compared as text, so two spellings of
                    // the same moment count as different values.
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReflectedDate"), value, this._EntityId);
                }
            }
        }

        public System.String DlDate
        {
            get
            {
                return this._DlDate;
            }
            set
            {
                if (this.Set(ref this._DlDate, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DlDate"), value, this._EntityId);
                }
            }
        }

        public System.Nullable<CampaignEditor.Code.SponsoredSearch.Common.ErrorBit> ErrorBit
        {
            get
            {
                return this._ErrorBit;
            }
            set
            {
                if (this.Set(ref this._ErrorBit, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorBit"), value, this._EntityId);
                }
            }
        }

        public CampaignEditor.EntityType EntityType
        {
            // Fixed value from EntityInfo, not read from the entity or from _entityType.
            get { return CampaignEditor.EntityInfo.SponsoredSearch.SharedLabel; }
        }
    }
}
