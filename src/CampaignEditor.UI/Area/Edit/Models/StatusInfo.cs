/*
 * Holds ten tri-state flags for the edit area and raises change notifications for them through the
 * MvvmLight ObservableObject base. Each setter goes through Set, which assigns the field and
 * raises PropertyChanged only when the new value differs from the old one. SetValue fills the
 * flags from a sequence of EditCustomDto entries by matching each entry's PropertyName against the
 * property names.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight;
using CampaignEditor.Models.Dto;

namespace CampaignEditor.UI.Area.Edit.Models
{
    public class StatusInfo : ObservableObject
    {
        #region Fields

        /// <summary>
        /// All flags start as null, so until SetValue or a setter assigns one, it is neither true
        /// nor false.
        /// </summary>
        private bool? _hasRegion;
        private bool? _hasSchedule;
        private bool? _hasTargeting;
        private bool? _hasPageFeed;
        private bool? _hasFeedQuickLink;
        private bool? _hasFeedTel;
        private bool? _hasFeedCalloutText;
        private bool? _hasFeedStructuredSnippet;
        private bool? _hasExceptKeyword;
        private bool? _hasSharedSet;

        #endregion Fields

        #region Properties

        public bool? HasRegion
        {
            get { return _hasRegion; }
            // Set compares against the current field value, so assigning true twice in a row
            // raises PropertyChanged only on the first assignment. Every property below follows
            // the same pattern.
            set { this.Set(ref _hasRegion, value); }
        }
        public bool? HasSchedule
        {
            get { return _hasSchedule; }
            set { this.Set(ref _hasSchedule, value); }
        }
        public bool? HasTargeting
        {
            get { return _hasTargeting; }
            set { this.Set(ref _hasTargeting, value); }
        }
        public bool? HasPageFeed
        {
            get { return _hasPageFeed; }
            set { this.Set(ref _hasPageFeed, value); }
        }
        public bool? HasFeedQuickLink
        {
            get { return _hasFeedQuickLink; }
            set { this.Set(ref _hasFeedQuickLink, value); }
        }
        public bool? HasFeedTel
        {
            get { return _hasFeedTel; }
            set { this.Set(ref _hasFeedTel, value); }
        }
        public bool? HasFeedCalloutText
        {
            get { return _hasFeedCalloutText; }
            set { this.Set(ref _hasFeedCalloutText, value); }
        }
        public bool? HasFeedStructuredSnippet
        {
            get { return _hasFeedStructuredSnippet; }
            set { this.Set(ref _hasFeedStructuredSnippet, value); }
        }
        public bool? HasExceptKeyword
        {
            get { return _hasExceptKeyword; }
            set { this.Set(ref _hasExceptKeyword, value); }
        }
        public bool? HasSharedSet
        {
            get { return _hasSharedSet; }
            set { this.Set(ref _hasSharedSet, value); }
        }

        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Entries are applied in sequence order, so a later entry with the same PropertyName
        /// overwrites an earlier one. Flags with no matching entry keep their current value rather
        /// than being reset, and an empty sequence changes nothing.
        /// </summary>
        public void SetValue(IEnumerable<EditCustomDto> dto)
        {
            // A null dto makes the foreach throw NullReferenceException before any flag changes.
            foreach (var i in dto)
            {
                // Matching is by exact, case-sensitive string, and names that match none of the
                // cases fall through the switch and are ignored.
                switch (i.PropertyName)
                {
                    case nameof(this.HasRegion):
                        // The cast accepts a boxed bool or null, so a Value of true sets the flag
                        // to true. Any other boxed type in Value throws InvalidCastException and
                        // stops the loop, leaving the earlier entries already applied.
                        this.HasRegion = (bool?)i.Value; break;
                    case nameof(this.HasSchedule):
                        this.HasSchedule = (bool?)i.Value; break;
                    case nameof(this.HasTargeting):
                        this.HasTargeting = (bool?)i.Value; break;
                    case nameof(this.HasPageFeed):
                        this.HasPageFeed = (bool?)i.Value; break;
                    case nameof(this.HasFeedQuickLink):
                        this.HasFeedQuickLink = (bool?)i.Value; break;
                    case nameof(this.HasFeedTel):
                        this.HasFeedTel = (bool?)i.Value; break;
                    case nameof(this.HasFeedCalloutText):
                        this.HasFeedCalloutText = (bool?)i.Value; break;
                    case nameof(this.HasFeedStructuredSnippet):
                        this.HasFeedStructuredSnippet = (bool?)i.Value; break;
                    case nameof(this.HasExceptKeyword):
                        this.HasExceptKeyword = (bool?)i.Value; break;
                    case nameof(this.HasSharedSet):
                        this.HasSharedSet = (bool?)i.Value; break;
                }
            }
        }

        #endregion Public Methods
    }
}
