/*
 * Mirrors one LabelAssociations entity as bindable properties and writes each edit back through
 * ApplicationService.Entity.Update. The constructor copies every value from the entity once and
 * keeps its EntityType and EntityId as the target of later writes. Each setter calls Set, which
 * stores the value, raises PropertyChanged and returns true only when the value differs. Only
 * after that does it call Update with the property looked up by name on the stored entity type.
 * Assigning an equal value triggers neither notification nor update.
 */
using CampaignEditor.Models.Entities;


namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
    public class EditableLabelAssociationsViewModel : GalaSoft.MvvmLight.ViewModelBase
    {
        /// <summary>
        /// Writes the backing fields directly instead of using the setters, so building the view
        /// model raises no PropertyChanged and sends no Update.
        /// </summary>
        public EditableLabelAssociationsViewModel(LabelAssociations entity)
        {
            _entityType = entity.EntityType;
            this._EntityId = entity.EntityId;
            this._Id = entity.Id;
            this._AccountId = entity.AccountId;
            this._ComponentType = entity.ComponentType;
            this._ComponentEntityId = entity.ComponentEntityId;
            this._LabelId = entity.LabelId;
            this._Shape = entity.Shape;
            this._Status = entity.Status;
            this._ErrorBit = entity.ErrorBit;
            this._DlDate = entity.DlDate;
            this._ReflectedDate = entity.ReflectedDate;
            this._LabelNames = entity.LabelNames;
            this._CampaignId = entity.CampaignId;
            this._AdGroupId = entity.AdGroupId;
            this._AdId = entity.AdId;
            this._CriterionId = entity.CriterionId;
        }

        /// <summary>
        /// Holds the entity's own type, used to look up properties for Update; the public
        /// EntityType property does not read it.
        /// </summary>
        private CampaignEditor.EntityType _entityType;
        /// <summary>
        /// Identifies the record every Update targets; it is set only here and never changes, even
        /// when Id is edited.
        /// </summary>
        private System.Int64 _EntityId;

        private System.Int64 _Id;
        private System.Int64 _AccountId;
        private System.Nullable<CampaignEditor.Code.SponsoredSearch.Common.ComponentType> _ComponentType;
        private System.Int64 _ComponentEntityId;
        private System.Int64 _LabelId;
        private System.Nullable<CampaignEditor.Code.SponsoredSearch.Common.EntityShape> _Shape;
        private System.Nullable<CampaignEditor.Code.SponsoredSearch.Common.EntityStatus> _Status;
        private System.Nullable<CampaignEditor.Code.SponsoredSearch.Common.ErrorBit> _ErrorBit;
        private System.String _DlDate;
        private System.String _ReflectedDate;
        private System.String _LabelNames;
        private System.Nullable<System.Int64> _CampaignId;
        private System.Nullable<System.Int64> _AdGroupId;
        private System.Nullable<System.Int64> _AdId;
        private System.Nullable<System.Int64> _CriterionId;

        public System.Int64 Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Editing Id sends the new Id as a property value, but later updates still go to
                // the record named by _EntityId.
                if (this.Set(ref this._Id, value))
                {
                    // The name string must match the property name on the entity type, because it
                    // is resolved at run time and the compiler does not check it.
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
                // Example: AccountId 10 set to 12 stores 12, raises PropertyChanged, then calls
                // Update with the AccountId property, 12 and _EntityId; setting 12 again does
                // nothing.
                if (this.Set(ref this._AccountId, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AccountId"), value, this._EntityId);
                }
            }
        }

        public System.Nullable<CampaignEditor.Code.SponsoredSearch.Common.ComponentType> ComponentType
        {
            get
            {
                return this._ComponentType;
            }
            set
            {
                if (this.Set(ref this._ComponentType, value))
                {
                    // Clearing a value that is set to null counts as a change, so null itself is
                    // passed to Update.
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ComponentType"), value, this._EntityId);
                }
            }
        }

        public System.Int64 ComponentEntityId
        {
            get
            {
                return this._ComponentEntityId;
            }
            set
            {
                if (this.Set(ref this._ComponentEntityId, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ComponentEntityId"), value, this._EntityId);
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
                    // PropertyChanged fires inside Set before Update runs, so bound handlers see
                    // the new value before it is written back.
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("LabelId"), value, this._EntityId);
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
                    // Strings are compared by value, so assigning "x" over an existing "x" sends
                    // nothing, while assigning null over "x" sends null.
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DlDate"), value, this._EntityId);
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
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReflectedDate"), value, this._EntityId);
                }
            }
        }

        public System.String LabelNames
        {
            get
            {
                return this._LabelNames;
            }
            set
            {
                if (this.Set(ref this._LabelNames, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("LabelNames"), value, this._EntityId);
                }
            }
        }

        public System.Nullable<System.Int64> CampaignId
        {
            get
            {
                return this._CampaignId;
            }
            set
            {
                // Nullable Int64 keeps null distinct from 0, so a change from 0 to null is a real
                // change and reaches Update.
                if (this.Set(ref this._CampaignId, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignId"), value, this._EntityId);
                }
            }
        }

        public System.Nullable<System.Int64> AdGroupId
        {
            get
            {
                return this._AdGroupId;
            }
            set
            {
                if (this.Set(ref this._AdGroupId, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdGroupId"), value, this._EntityId);
                }
            }
        }

        public System.Nullable<System.Int64> AdId
        {
            get
            {
                return this._AdId;
            }
            set
            {
                if (this.Set(ref this._AdId, value))
                {
                    // Like every setter here, it passes the same _entityType and _EntityId, so all
                    // edits go to the one record captured in the constructor.
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdId"), value, this._EntityId);
                }
            }
        }

        public System.Nullable<System.Int64> CriterionId
        {
            get
            {
                return this._CriterionId;
            }
            set
            {
                if (this.Set(ref this._CriterionId, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CriterionId"), value, this._EntityId);
                }
            }
        }

        public CampaignEditor.EntityType EntityType
        {
            // Returns a fixed value from EntityInfo, independent of the type the constructor
            // captured from the entity.
            get { return CampaignEditor.EntityInfo.SponsoredSearch.LabelAssociations; }
        }
    }
}
