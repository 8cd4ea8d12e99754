/*
 * Wraps one Account entity for editing in the UI. The constructor copies the entity's values into
 * private fields once, and each property reads its field. On assignment, each property routes the
 * value through ViewModelBase.Set. Only when Set reports a change is the new value passed to
 * ApplicationService.Entity.Update, together with the stored entity type, the descriptor
 * GetProperty returns for that property's name, and the stored entity id. That type and id are the
 * shared key for every update, and no property reads the entity again after construction.
 */
namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
    public class EditableAccountViewModel : GalaSoft.MvvmLight.ViewModelBase
    {
        /// <summary>
        /// Copied from the entity in the constructor and passed to every Update call, and also the
        /// object each property descriptor is looked up on. It is separate from the EntityType
        /// property at the end of the class.
        /// </summary>
        private CampaignEditor.EntityType _entityType;

        /// <summary>
        /// The id each Update call is keyed by. No property exposes it, so it stays fixed for the
        /// life of the view model.
        /// </summary>
        private long _EntityId;
        private long _AccountId;
        private string _AccountName;
        private CampaignEditor.Code.SponsoredSearch.AccountType _AccountType;
        private CampaignEditor.Code.SponsoredSearch.Account_AccountStatus _AccountStatus;
        private CampaignEditor.Code.SponsoredSearch.DeliveryStatus _DeliveryStatus;
        private long _Amount;
        private CampaignEditor.Code.SponsoredSearch.LimitChargeType _LimitChargeType;
        private string _StartDate;
        private string _EndDate;
        private string _DlDate;
        private CampaignEditor.Code.SponsoredSearch.UserStatus _Status;
        private string _TrackingURL;

        /// <summary>
        /// Copies each value once without going through the setters, so construction raises no
        /// PropertyChanged and triggers no Update. Later changes made directly to the entity object
        /// are not seen. A null entity throws NullReferenceException on the first member access.
        /// </summary>
        public EditableAccountViewModel(CampaignEditor.Models.Entities.Account entity)
        {
            _entityType = entity.EntityType;
            _EntityId = entity.EntityId;
            _AccountId = entity.AccountId;
            _AccountName = entity.AccountName;
            _AccountType = entity.AccountType;
            _AccountStatus = entity.AccountStatus;
            _DeliveryStatus = entity.DeliveryStatus;
            _Amount = entity.Amount;
            _LimitChargeType = entity.LimitChargeType;
            _StartDate = entity.StartDate;
            _EndDate = entity.EndDate;
            _DlDate = entity.DlDate;
            _Status = entity.Status;
            _TrackingURL = entity.TrackingURL;
        }

        public long AccountId
        {
            get { return _AccountId; }
            set
            {
                // Set compares old and new values with the default equality comparer, assigns the
                // field, raises PropertyChanged for AccountId, and returns true only when they
                // differed. Setting 5 while the field holds 5 returns false and skips Update.
                // Setting 6 stores 6, notifies, and then calls Update with 6.
                if (base.Set(ref _AccountId, value))
                {
                    // By the time Update runs, the field already holds the new value and
                    // PropertyChanged has fired, so if Update throws, the view model keeps the new
                    // value. The name is a string literal, so renaming this property leaves it
                    // unchanged.
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AccountId"), value, _EntityId);
                }
            }
        }
        public string AccountName
        {
            get { return _AccountName; }
            set
            {
                if (base.Set(ref _AccountName, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AccountName"), value, _EntityId);
                }
            }
        }
        public CampaignEditor.Code.SponsoredSearch.AccountType AccountType
        {
            get { return _AccountType; }
            set
            {
                if (base.Set(ref _AccountType, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AccountType"), value, _EntityId);
                }
            }
        }
        public CampaignEditor.Code.SponsoredSearch.Account_AccountStatus AccountStatus
        {
            get { return _AccountStatus; }
            set
            {
                if (base.Set(ref _AccountStatus, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AccountStatus"), value, _EntityId);
                }
            }
        }
        public CampaignEditor.Code.SponsoredSearch.DeliveryStatus DeliveryStatus
        {
            get { return _DeliveryStatus; }
            set
            {
                if (base.Set(ref _DeliveryStatus, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DeliveryStatus"), value, _EntityId);
                }
            }
        }
        public long Amount
        {
            get { return _Amount; }
            set
            {
                if (base.Set(ref _Amount, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Amount"), value, _EntityId);
                }
            }
        }
        public CampaignEditor.Code.SponsoredSearch.LimitChargeType LimitChargeType
        {
            get { return _LimitChargeType; }
            set
            {
                if (base.Set(ref _LimitChargeType, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("LimitChargeType"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// Dates are held and compared as plain strings with ordinal equality, so nothing is parsed
        /// or format-checked before Update. Assigning null when the field is already null counts as
        /// no change.
        /// </summary>
        public string StartDate
        {
            get { return _StartDate; }
            set
            {
                if (base.Set(ref _StartDate, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("StartDate"), value, _EntityId);
                }
            }
        }
        public string EndDate
        {
            get { return _EndDate; }
            set
            {
                if (base.Set(ref _EndDate, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("EndDate"), value, _EntityId);
                }
            }
        }
        public string DlDate
        {
            get { return _DlDate; }
            set
            {
                if (base.Set(ref _DlDate, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DlDate"), value, _EntityId);
                }
            }
        }
        public CampaignEditor.Code.SponsoredSearch.UserStatus Status
        {
            get { return _Status; }
            set
            {
                if (base.Set(ref _Status, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Status"), value, _EntityId);
                }
            }
        }
        public string TrackingURL
        {
            get { return _TrackingURL; }
            set
            {
                if (base.Set(ref _TrackingURL, value))
                {
                    CampaignEditor.ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TrackingURL"), value, _EntityId);
                }
            }
        }
        /// <summary>
        /// Returns a fixed descriptor from EntityInfo, not the _entityType copied in the
        /// constructor, so it does not reflect which type the constructor received.
        /// </summary>
        public CampaignEditor.EntityType EntityType => CampaignEditor.EntityInfo.SponsoredSearch.Account;
    }
}
