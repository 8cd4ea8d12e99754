/*
 * Wraps one error-information entity for editing. The constructor copies every entity value into a
 * backing field without raising notifications. Each setter calls MvvmLight's Set and, only when
 * Set reports a change, forwards the new value to ApplicationService.Entity.Update with the entity
 * type and id taken from the entity at construction. Most identifying values here are nullable, so
 * clearing one to null counts as a change and is forwarded as null. Each setter writes only its
 * own field, so related values are never adjusted together.
 */
using GalaSoft.MvvmLight;
using static CampaignEditor.EntityInfo;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
    /// <summary>
    /// Holds copies of the entity's values only; the entity itself is not kept after the
    /// constructor returns.
    /// </summary>
    public class EditableErrorInformationViewModel
        : ViewModelBase
    {
        #region フィールド宣言
        /// <summary>
        /// Used as the first argument of every Update call. It comes from the entity, not from the
        /// EntityType property, which returns a fixed value.
        /// </summary>
        private EntityType         _entityType;
        /// <summary>
        /// Decides which stored entity each Update call targets. With no property of its own, it
        /// never changes after construction.
        /// </summary>
        private long               _EntityId;
        private long               _Id;
        private ComponentType      _Component;
        private long?              _AccountId;
        private long?              _CampaignId;
        private long?              _AdGroupId;
        private long?              _AdId;
        private long?              _CriterionId;
        private string             _ColName;
        private string             _ErrorText;
        private long?              _FeedItemId;
        private TargetType?        _TargetType;
        private long?              _TargetId;
        private string             _OperationNo;
        private int?               _ComponentRowId;
        private ErrorBit?          _ErrorBit;
        private int?               _TargetListId;
        private long?              _FeedFolderId;
        private long?              _SharedListId;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Assigns fields directly, so construction raises no PropertyChanged and sends no Update.
        /// A null entity fails on its first member access.
        /// </summary>
        public EditableErrorInformationViewModel(ErrorInformation entity)
        {
            _entityType        = entity.EntityType;
            _EntityId          = entity.EntityId;
            _Id                = entity.Id;
            _Component         = entity.Component;
            _AccountId         = entity.AccountId;
            _CampaignId        = entity.CampaignId;
            _AdGroupId         = entity.AdGroupId;
            _AdId              = entity.AdId;
            _CriterionId       = entity.CriterionId;
            _ColName           = entity.ColName;
            _ErrorText         = entity.ErrorText;
            _FeedItemId        = entity.FeedItemId;
            _TargetType        = entity.TargetType;
            _TargetId          = entity.TargetId;
            _OperationNo       = entity.OperationNo;
            _ComponentRowId    = entity.ComponentRowId;
            _ErrorBit          = entity.ErrorBit;
            _TargetListId      = entity.TargetListId;
            _FeedFolderId      = entity.FeedFolderId;
            _SharedListId      = entity.SharedListId;
        }
        #endregion

        #region プロパティ
        public long Id
        {
            get { return _Id; }
            set
            {
                // With _Id at 5, assigning 5 makes Set return false and skips Update. Assigning 6
                // stores 6, raises PropertyChanged for Id, then calls Update with 6.
                if (Set(ref _Id, value))
                {
                    // The name string passed to GetProperty is what Update receives as the
                    // property. It must stay in step with the property name if either is renamed.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Id"), value, _EntityId);
                }
            }
        }
        public ComponentType Component
        {
            get { return _Component; }
            set
            {
                if (Set(ref _Component, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Component"), value, _EntityId);
                }
            }
        }
        public long? AccountId
        {
            get { return _AccountId; }
            set
            {
                if (Set(ref _AccountId, value))
                {
                    // With 7 stored, assigning null stores null, notifies listeners and sends null
                    // to Update. Repeating the null assignment changes nothing and sends nothing.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AccountId"), value, _EntityId);
                }
            }
        }
        public long? CampaignId
        {
            get { return _CampaignId; }
            set
            {
                if (Set(ref _CampaignId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CampaignId"), value, _EntityId);
                }
            }
        }
        public long? AdGroupId
        {
            get { return _AdGroupId; }
            set
            {
                if (Set(ref _AdGroupId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdGroupId"), value, _EntityId);
                }
            }
        }
        public long? AdId
        {
            get { return _AdId; }
            set
            {
                if (Set(ref _AdId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AdId"), value, _EntityId);
                }
            }
        }
        public long? CriterionId
        {
            get { return _CriterionId; }
            set
            {
                if (Set(ref _CriterionId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CriterionId"), value, _EntityId);
                }
            }
        }
        public string ColName
        {
            get { return _ColName; }
            set
            {
                // Compared as an ordinal string, so "Name" and "name" count as different values,
                // and switching between them reaches Update.
                if (Set(ref _ColName, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ColName"), value, _EntityId);
                }
            }
        }
        public string ErrorText
        {
            get { return _ErrorText; }
            set
            {
                if (Set(ref _ErrorText, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorText"), value, _EntityId);
                }
            }
        }
        public long? FeedItemId
        {
            get { return _FeedItemId; }
            set
            {
                if (Set(ref _FeedItemId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("FeedItemId"), value, _EntityId);
                }
            }
        }
        public TargetType? TargetType
        {
            get { return _TargetType; }
            set
            {
                if (Set(ref _TargetType, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TargetType"), value, _EntityId);
                }
            }
        }
        public long? TargetId
        {
            get { return _TargetId; }
            set
            {
                if (Set(ref _TargetId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TargetId"), value, _EntityId);
                }
            }
        }
        public string OperationNo
        {
            get { return _OperationNo; }
            set
            {
                // OperationNo is text, so "1" and "01" differ for Set, and a change from one to
                // the other is sent to Update.
                if (Set(ref _OperationNo, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("OperationNo"), value, _EntityId);
                }
            }
        }
        public int? ComponentRowId
        {
            get { return _ComponentRowId; }
            set
            {
                if (Set(ref _ComponentRowId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ComponentRowId"), value, _EntityId);
                }
            }
        }
        public ErrorBit? ErrorBit
        {
            get { return _ErrorBit; }
            set
            {
                if (Set(ref _ErrorBit, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorBit"), value, _EntityId);
                }
            }
        }
        public int? TargetListId
        {
            get { return _TargetListId; }
            set
            {
                if (Set(ref _TargetListId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("TargetListId"), value, _EntityId);
                }
            }
        }
        public long? FeedFolderId
        {
            get { return _FeedFolderId; }
            set
            {
                if (Set(ref _FeedFolderId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("FeedFolderId"), value, _EntityId);
                }
            }
        }
        public long? SharedListId
        {
            get { return _SharedListId; }
            set
            {
                if (Set(ref _SharedListId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("SharedListId"), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Fixed regardless of the entity passed in. Update calls use _entityType instead, so
        /// changing this value leaves the update target unchanged.
        /// </summary>
        public EntityType EntityType => EntityInfo.SponsoredSearch.ErrorInformation;
        #endregion
    }
}
