/*
 * Wraps one loaded ad-customizer feed item for editing and sends every accepted edit straight to
 * the shared entity store. The constructor copies the entity's values into private fields and
 * captures the entity type and store key. After that, property setters are the only way data
 * leaves the class. Each setter passes its value to MVVM Light's Set. Only when Set reports a
 * change does it call ApplicationService.Entity.Update with the cached type, the column looked up
 * by the property's own name, the new value and the captured key. Getters only read fields, so
 * showing values never touches the store.
 */
using System;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using GalaSoft.MvvmLight;

namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
    /// <summary>
    /// View model over one ad-customizer feed item. Each setter stores the new value, raises
    /// PropertyChanged through MVVM Light's Set, and then writes that one column to the entity
    /// store. This keeps the store in step with every single edit rather than waiting for an
    /// explicit save.
    /// </summary>
    public class EditableFeedItemAdCustomizerViewModel : ViewModelBase
    {
        /// <summary>
        /// Taken from the loaded entity and used to look up each column by property name. This is a
        /// separate value from the EntityType property, which always returns a fixed type.
        /// </summary>
        private EntityType _entityType;
        /// <summary>
        /// Key of the row in the entity store. Every Update call targets this value, not Id, and
        /// nothing in this class ever changes it after construction.
        /// </summary>
        private Int64 _EntityId;
        /// <summary>
        /// Backing value for the Id property only. Changing it has no effect on _EntityId, so later
        /// writes still address the row captured at construction.
        /// </summary>
        private Int64 _Id;
        /// <summary>
        /// Each column field below is read and written by one property. The constructor is the only
        /// other place that assigns it, and it does so without going through Set.
        /// </summary>
        private Int64 _AccountId;
        private Int64 _FeedFolderId;
        private Int64 _FeedItemId;
        /// <summary>
        /// Nullable, so null is a stored state of its own and is not the same as 0. The other
        /// nullable fields follow the same rule.
        /// </summary>
        private Int32? _ApprovalStatus;
        private String _DisapprovalReasonCodes;
        /// <summary>
        /// Slot fields come in twenty numbered groups of three: id, then value, then default. The
        /// number inside each name is also part of the column name the setters look up.
        /// </summary>
        private Int64? _FeedAttributeId1;
        private String _FeedAttributeValue1;
        private String _FeedAttributeValue1Default;
        private Int64? _FeedAttributeId2;
        private String _FeedAttributeValue2;
        private String _FeedAttributeValue2Default;
        private Int64? _FeedAttributeId3;
        private String _FeedAttributeValue3;
        private String _FeedAttributeValue3Default;
        private Int64? _FeedAttributeId4;
        private String _FeedAttributeValue4;
        private String _FeedAttributeValue4Default;
        private Int64? _FeedAttributeId5;
        private String _FeedAttributeValue5;
        private String _FeedAttributeValue5Default;
        private Int64? _FeedAttributeId6;
        private String _FeedAttributeValue6;
        private String _FeedAttributeValue6Default;
        private Int64? _FeedAttributeId7;
        private String _FeedAttributeValue7;
        private String _FeedAttributeValue7Default;
        private Int64? _FeedAttributeId8;
        private String _FeedAttributeValue8;
        private String _FeedAttributeValue8Default;
        private Int64? _FeedAttributeId9;
        private String _FeedAttributeValue9;
        private String _FeedAttributeValue9Default;
        private Int64? _FeedAttributeId10;
        private String _FeedAttributeValue10;
        private String _FeedAttributeValue10Default;
        private Int64? _FeedAttributeId11;
        private String _FeedAttributeValue11;
        private String _FeedAttributeValue11Default;
        private Int64? _FeedAttributeId12;
        private String _FeedAttributeValue12;
        private String _FeedAttributeValue12Default;
        private Int64? _FeedAttributeId13;
        private String _FeedAttributeValue13;
        private String _FeedAttributeValue13Default;
        private Int64? _FeedAttributeId14;
        private String _FeedAttributeValue14;
        private String _FeedAttributeValue14Default;
        private Int64? _FeedAttributeId15;
        private String _FeedAttributeValue15;
        private String _FeedAttributeValue15Default;
        private Int64? _FeedAttributeId16;
        private String _FeedAttributeValue16;
        private String _FeedAttributeValue16Default;
        private Int64? _FeedAttributeId17;
        private String _FeedAttributeValue17;
        private String _FeedAttributeValue17Default;
        private Int64? _FeedAttributeId18;
        private String _FeedAttributeValue18;
        private String _FeedAttributeValue18Default;
        private Int64? _FeedAttributeId19;
        private String _FeedAttributeValue19;
        private String _FeedAttributeValue19Default;
        private Int64? _FeedAttributeId20;
        private String _FeedAttributeValue20;
        private String _FeedAttributeValue20Default;
        /// <summary>
        /// Date, end date and schedule are held as text, so Set compares them as strings. Two
        /// spellings of the same moment count as different values.
        /// </summary>
        private String _StartDate;
        private String _EndDate;
        private String _Scheduling;
        /// <summary>
        /// The three targeting ids are nullable, so clearing one to null is a change and is written
        /// like any other value.
        /// </summary>
        private Int64? _TargetingCampaignId;
        private Int64? _TargetingAdGroupId;
        private Int64? _TargetingKeywordId;
        private String _TargetingKeywordText;
        /// <summary>
        /// Nullable, unlike the Shape and Status fields right below it.
        /// </summary>
        private KeywordMatchType? _MatchType;
        /// <summary>
        /// Plain enum fields that are never null. The constructor always assigns them from the
        /// entity.
        /// </summary>
        private EntityShape _Shape;
        private EntityStatus _Status;
        /// <summary>
        /// The download and reflection dates are text fields too, held and written exactly as set.
        /// </summary>
        private String _DlDate;
        private String _ReflectedDate;
        private String _DlStartDate;
        private String _DlEndDate;
        /// <summary>
        /// Declared with the enum type that shares its name with the ErrorBit property.
        /// </summary>
        private ErrorBit? _ErrorBit;
        private Int64? _FeedItemTrackId;

        #region properties
        /// <summary>
        /// Editing Id writes a new Id column value but does not re-target later writes. Those still
        /// go to the row named by _EntityId.
        /// </summary>
        public Int64 Id
        {
            // Getters in this class only return the backing field. Reading any property never
            // calls the store and never raises a notification.
            get
            {
                return _Id;
            }
            // The notification name comes from the CallerMemberName parameter of MVVM Light's Set,
            // so it is Id here without being passed explicitly. Every setter below relies on the
            // same mechanism.
            set
            {
                // Set returns false when the new value equals the stored one, so assigning the
                // same value again causes neither a change notification nor a store write. The
                // same rule holds for every property below.
                if (Set(ref _Id, value))
                {
                    // The column is looked up with nameof(Id), so renaming a property also changes
                    // the column name passed to GetProperty. Every property name in this class
                    // must keep matching a property of the entity type. The field is already
                    // updated and PropertyChanged already raised before this call, so if Update
                    // throws, the view model keeps the new value while the store does not.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(Id)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Plain Int64, so this setter can write numbers only and never null. Assigning 0 over a
        /// stored nonzero value is a change and writes 0.
        /// </summary>
        public Int64 AccountId
        {
            get
            {
                return _AccountId;
            }
            set
            {
                // Example: with _AccountId at 5, assigning 7 stores 7, raises PropertyChanged for
                // AccountId and sends 7 to the AccountId column of row _EntityId. Assigning 7 a
                // second time ends at this check.
                if (Set(ref _AccountId, value))
                {
                    // The column is looked up again on every write. Nothing here caches the result
                    // of GetProperty between calls.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(AccountId)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Also a plain Int64, so this class can never write it as null.
        /// </summary>
        public Int64 FeedFolderId
        {
            get
            {
                return _FeedFolderId;
            }
            set
            {
                // Listeners to PropertyChanged run inside Set, before the Update below. A handler
                // that reads this column back from the store still sees the previous value.
                if (Set(ref _FeedFolderId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedFolderId)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Changing this id only rewrites its own column. It does not reload other fields or re-key
        /// the view model, which keeps addressing _EntityId.
        /// </summary>
        public Int64 FeedItemId
        {
            get
            {
                return _FeedItemId;
            }
            set
            {
                // If a PropertyChanged handler assigns this same property again, its own Update
                // runs first, so the value from this outer call is the one written last.
                if (Set(ref _FeedItemId, value))
                {
                    // If Update throws, the exception leaves the setter; nothing here catches or
                    // retries it.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedItemId)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Nullable: moving between null and a value counts as a change and is written, while null
        /// over null is not.
        /// </summary>
        public Int32? ApprovalStatus
        {
            get
            {
                return _ApprovalStatus;
            }
            set
            {
                // Example: null to 2 writes 2, and 2 to null writes null. Null to null, or 2 to 2,
                // writes nothing.
                if (Set(ref _ApprovalStatus, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ApprovalStatus)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Strings are compared by value, so retyping the same text writes nothing. Null and an
        /// empty string are different values, so switching between them does write.
        /// </summary>
        public String DisapprovalReasonCodes
        {
            get
            {
                return _DisapprovalReasonCodes;
            }
            set
            {
                // String equality here is ordinal and case-sensitive. Changing only the letter
                // case, or adding a trailing space, counts as a change and is written.
                if (Set(ref _DisapprovalReasonCodes, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(DisapprovalReasonCodes)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Attribute slots 1 to 20 each have an id, a value and a default value, and each of the
        /// three is written to its own column independently. Setting the id does not clear or check
        /// the value or default in the same slot.
        /// </summary>
        public Int64? FeedAttributeId1
        {
            get
            {
                return _FeedAttributeId1;
            }
            set
            {
                if (Set(ref _FeedAttributeId1, value))
                {
                    // Example: with slot 1's id at null, assigning 0 writes 0, because 0 and null
                    // are different Int64? values.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeId1)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// This setter does not fall back to the slot's default. A null value is written as null
        /// even when FeedAttributeValue1Default holds text.
        /// </summary>
        public String FeedAttributeValue1
        {
            get
            {
                return _FeedAttributeValue1;
            }
            set
            {
                // Null is stored as given; there is no trimming, validation or defaulting here.
                if (Set(ref _FeedAttributeValue1, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue1)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// The default is written to its own column, FeedAttributeValue1Default. Changing it leaves
        /// FeedAttributeValue1 untouched in both the field and the store.
        /// </summary>
        public String FeedAttributeValue1Default
        {
            get
            {
                return _FeedAttributeValue1Default;
            }
            set
            {
                // Example: changing the id, value and default of slot 1 one after another makes
                // three separate Update calls, in that order, each for a single column.
                if (Set(ref _FeedAttributeValue1Default, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue1Default)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Slot 2 repeats slot 1's pattern. Its column names end in 2 and must match the entity's
        /// property names, because nameof supplies the lookup key.
        /// </summary>
        public Int64? FeedAttributeId2
        {
            get
            {
                return _FeedAttributeId2;
            }
            set
            {
                if (Set(ref _FeedAttributeId2, value))
                {
                    // Writes only the FeedAttributeId2 column; slots 1 and 3 keep whatever the
                    // store already holds.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeId2)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue2
        {
            get
            {
                return _FeedAttributeValue2;
            }
            set
            {
                if (Set(ref _FeedAttributeValue2, value))
                {
                    // Example: "" over null is written as "", and " " over "" is written as " ",
                    // because each pair differs under ordinal comparison.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue2)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue2Default
        {
            get
            {
                return _FeedAttributeValue2Default;
            }
            set
            {
                if (Set(ref _FeedAttributeValue2Default, value))
                {
                    // nameof here yields FeedAttributeValue2Default, so the entity type must
                    // expose a property spelled exactly that way for GetProperty to find the
                    // column.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue2Default)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Slot 3: as in every slot, the id is written with no check against the value or default
        /// beside it.
        /// </summary>
        public Int64? FeedAttributeId3
        {
            get
            {
                return _FeedAttributeId3;
            }
            set
            {
                if (Set(ref _FeedAttributeId3, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeId3)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue3
        {
            get
            {
                return _FeedAttributeValue3;
            }
            set
            {
                if (Set(ref _FeedAttributeValue3, value))
                {
                    // Example: with FeedAttributeValue3 at "A", assigning "A" writes nothing.
                    // Assigning "B" stores "B", notifies FeedAttributeValue3 and sends "B" for row
                    // _EntityId.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue3)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue3Default
        {
            get
            {
                return _FeedAttributeValue3Default;
            }
            set
            {
                if (Set(ref _FeedAttributeValue3Default, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue3Default)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Slot 4 follows the same three-column pattern, and none of its setters touches more than
        /// its own column.
        /// </summary>
        public Int64? FeedAttributeId4
        {
            get
            {
                return _FeedAttributeId4;
            }
            set
            {
                if (Set(ref _FeedAttributeId4, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeId4)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue4
        {
            get
            {
                return _FeedAttributeValue4;
            }
            set
            {
                if (Set(ref _FeedAttributeValue4, value))
                {
                    // Text equal to the current field value ends at the check above, so only a
                    // differing string reaches this write.
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue4)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue4Default
        {
            get
            {
                return _FeedAttributeValue4Default;
            }
            set
            {
                if (Set(ref _FeedAttributeValue4Default, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue4Default)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Slot 5's id accepts any Int64 value, including zero and negatives; nothing here checks a
        /// range.
        /// </summary>
        public Int64? FeedAttributeId5
        {
            get
            {
                return _FeedAttributeId5;
            }
            set
            {
                if (Set(ref _FeedAttributeId5, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeId5)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue5
        {
            get
            {
                return _FeedAttributeValue5;
            }
            set
            {
                // Null over text is a change: assigning null when FeedAttributeValue5 holds "x"
                // writes null to the column.
                if (Set(ref _FeedAttributeValue5, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue5)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue5Default
        {
            get
            {
                return _FeedAttributeValue5Default;
            }
            set
            {
                // Setting the default does not reach back into FeedAttributeValue5, so the two
                // columns can hold unrelated text.
                if (Set(ref _FeedAttributeValue5Default, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue5Default)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Slot 6: each of its three setters raises PropertyChanged for its own name only. No
        /// setter in this class notifies for any other property.
        /// </summary>
        public Int64? FeedAttributeId6
        {
            get
            {
                return _FeedAttributeId6;
            }
            set
            {
                if (Set(ref _FeedAttributeId6, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeId6)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue6
        {
            get
            {
                return _FeedAttributeValue6;
            }
            set
            {
                // Example: "Sale" to "sale" counts as a change under ordinal comparison and is
                // written.
                if (Set(ref _FeedAttributeValue6, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue6)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue6Default
        {
            get
            {
                return _FeedAttributeValue6Default;
            }
            set
            {
                if (Set(ref _FeedAttributeValue6Default, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue6Default)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Slot 7 keeps the same order of steps: field and notification first, store write second.
        /// </summary>
        public Int64? FeedAttributeId7
        {
            get
            {
                return _FeedAttributeId7;
            }
            set
            {
                if (Set(ref _FeedAttributeId7, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeId7)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue7
        {
            get
            {
                return _FeedAttributeValue7;
            }
            set
            {
                // Writes cannot be held back while several fields change. Each assignment that
                // passes Set writes at once.
                if (Set(ref _FeedAttributeValue7, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue7)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue7Default
        {
            get
            {
                return _FeedAttributeValue7Default;
            }
            set
            {
                if (Set(ref _FeedAttributeValue7Default, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue7Default)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Example: slot 8's id going from 12 to null writes null, and going from null back to 12
        /// writes 12 again.
        /// </summary>
        public Int64? FeedAttributeId8
        {
            get
            {
                return _FeedAttributeId8;
            }
            set
            {
                if (Set(ref _FeedAttributeId8, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeId8)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue8
        {
            get
            {
                return _FeedAttributeValue8;
            }
            set
            {
                if (Set(ref _FeedAttributeValue8, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue8)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue8Default
        {
            get
            {
                return _FeedAttributeValue8Default;
            }
            set
            {
                if (Set(ref _FeedAttributeValue8Default, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue8Default)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Slot 9 also depends on _entityType and _EntityId from the constructor. Together with the
        /// new value, they are the only inputs to each write.
        /// </summary>
        public Int64? FeedAttributeId9
        {
            get
            {
                return _FeedAttributeId9;
            }
            set
            {
                if (Set(ref _FeedAttributeId9, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeId9)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue9
        {
            get
            {
                return _FeedAttributeValue9;
            }
            set
            {
                // Example: with FeedAttributeValue9 at null, assigning null again is equal under
                // the comparer, so no notification or write happens.
                if (Set(ref _FeedAttributeValue9, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue9)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue9Default
        {
            get
            {
                return _FeedAttributeValue9Default;
            }
            set
            {
                if (Set(ref _FeedAttributeValue9Default, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue9Default)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Slot 10: two-digit slot names have no padding, for example FeedAttributeId10, and that
        /// exact text is the column key.
        /// </summary>
        public Int64? FeedAttributeId10
        {
            get
            {
                return _FeedAttributeId10;
            }
            set
            {
                if (Set(ref _FeedAttributeId10, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeId10)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue10
        {
            get
            {
                return _FeedAttributeValue10;
            }
            set
            {
                // An exception from Update surfaces to whatever code assigned this property, after
                // the field and notification have already changed.
                if (Set(ref _FeedAttributeValue10, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue10)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue10Default
        {
            get
            {
                return _FeedAttributeValue10Default;
            }
            set
            {
                if (Set(ref _FeedAttributeValue10Default, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue10Default)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Slot 11: the setters in slots 11 to 20 differ from the earlier slots only in the field
        /// and name they use.
        /// </summary>
        public Int64? FeedAttributeId11
        {
            get
            {
                return _FeedAttributeId11;
            }
            set
            {
                if (Set(ref _FeedAttributeId11, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeId11)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue11
        {
            get
            {
                return _FeedAttributeValue11;
            }
            set
            {
                // Example: "10%" replacing "10 %" is a change, because the strings differ by one
                // character.
                if (Set(ref _FeedAttributeValue11, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue11)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue11Default
        {
            get
            {
                return _FeedAttributeValue11Default;
            }
            set
            {
                if (Set(ref _FeedAttributeValue11Default, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue11Default)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Slot 12's id is Int64?, so the full Int64 range plus null can be stored.
        /// </summary>
        public Int64? FeedAttributeId12
        {
            get
            {
                return _FeedAttributeId12;
            }
            set
            {
                if (Set(ref _FeedAttributeId12, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeId12)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue12
        {
            get
            {
                return _FeedAttributeValue12;
            }
            set
            {
                if (Set(ref _FeedAttributeValue12, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue12)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue12Default
        {
            get
            {
                return _FeedAttributeValue12Default;
            }
            set
            {
                // Example: assigning "" over a default of "" ends at the check. Assigning "none"
                // over "" writes "none" to FeedAttributeValue12Default.
                if (Set(ref _FeedAttributeValue12Default, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue12Default)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Slot 13: its value and default can both be null at once; nothing here requires either to
        /// be set.
        /// </summary>
        public Int64? FeedAttributeId13
        {
            get
            {
                return _FeedAttributeId13;
            }
            set
            {
                if (Set(ref _FeedAttributeId13, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeId13)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue13
        {
            get
            {
                return _FeedAttributeValue13;
            }
            set
            {
                if (Set(ref _FeedAttributeValue13, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue13)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue13Default
        {
            get
            {
                return _FeedAttributeValue13Default;
            }
            set
            {
                if (Set(ref _FeedAttributeValue13Default, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue13Default)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Slot 14: each setter touches only its own backing field, so assignments to other slots
        /// never alter slot 14's values.
        /// </summary>
        public Int64? FeedAttributeId14
        {
            get
            {
                return _FeedAttributeId14;
            }
            set
            {
                if (Set(ref _FeedAttributeId14, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeId14)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue14
        {
            get
            {
                return _FeedAttributeValue14;
            }
            set
            {
                // Assigning the same string object or an equal new string both end at this check,
                // because the comparison looks at characters, not identity.
                if (Set(ref _FeedAttributeValue14, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue14)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue14Default
        {
            get
            {
                return _FeedAttributeValue14Default;
            }
            set
            {
                if (Set(ref _FeedAttributeValue14Default, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue14Default)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Slot 15: the id is written as a plain column value; this class does not look up or load
        /// anything by it.
        /// </summary>
        public Int64? FeedAttributeId15
        {
            get
            {
                return _FeedAttributeId15;
            }
            set
            {
                if (Set(ref _FeedAttributeId15, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeId15)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue15
        {
            get
            {
                return _FeedAttributeValue15;
            }
            set
            {
                if (Set(ref _FeedAttributeValue15, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue15)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue15Default
        {
            get
            {
                return _FeedAttributeValue15Default;
            }
            set
            {
                // Defaults are stored like values, and no link to the value column is enforced
                // here.
                if (Set(ref _FeedAttributeValue15Default, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue15Default)), value, _EntityId);
                }
            }
        }

        public Int64? FeedAttributeId16
        {
            get
            {
                return _FeedAttributeId16;
            }
            set
            {
                if (Set(ref _FeedAttributeId16, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeId16)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue16
        {
            get
            {
                return _FeedAttributeValue16;
            }
            set
            {
                if (Set(ref _FeedAttributeValue16, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue16)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue16Default
        {
            get
            {
                return _FeedAttributeValue16Default;
            }
            set
            {
                // Example: "A" to null writes null; null to null does not.
                if (Set(ref _FeedAttributeValue16Default, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue16Default)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Slot 17: the notifications raised here carry the names FeedAttributeId17,
        /// FeedAttributeValue17 and FeedAttributeValue17Default, the same text used for the column
        /// lookups.
        /// </summary>
        public Int64? FeedAttributeId17
        {
            get
            {
                return _FeedAttributeId17;
            }
            set
            {
                if (Set(ref _FeedAttributeId17, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeId17)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue17
        {
            get
            {
                return _FeedAttributeValue17;
            }
            set
            {
                if (Set(ref _FeedAttributeValue17, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue17)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue17Default
        {
            get
            {
                return _FeedAttributeValue17Default;
            }
            set
            {
                if (Set(ref _FeedAttributeValue17Default, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue17Default)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Slot 18: the setter does no thread switching of its own before calling Update, so the
        /// write starts on the thread that assigned the property.
        /// </summary>
        public Int64? FeedAttributeId18
        {
            get
            {
                return _FeedAttributeId18;
            }
            set
            {
                if (Set(ref _FeedAttributeId18, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeId18)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue18
        {
            get
            {
                return _FeedAttributeValue18;
            }
            set
            {
                // Example: with FeedAttributeValue18 at "red", assigning "blue" writes "blue".
                // Assigning "red" afterwards writes "red" again, because each step differs from
                // the field at that moment.
                if (Set(ref _FeedAttributeValue18, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue18)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue18Default
        {
            get
            {
                return _FeedAttributeValue18Default;
            }
            set
            {
                if (Set(ref _FeedAttributeValue18Default, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue18Default)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Slot 19: one property assignment leads to at most one Update call.
        /// </summary>
        public Int64? FeedAttributeId19
        {
            get
            {
                return _FeedAttributeId19;
            }
            set
            {
                if (Set(ref _FeedAttributeId19, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeId19)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue19
        {
            get
            {
                return _FeedAttributeValue19;
            }
            set
            {
                if (Set(ref _FeedAttributeValue19, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue19)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue19Default
        {
            get
            {
                return _FeedAttributeValue19Default;
            }
            set
            {
                if (Set(ref _FeedAttributeValue19Default, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue19Default)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Slot 20 is the last slot; the class has no setters for any slot beyond it.
        /// </summary>
        public Int64? FeedAttributeId20
        {
            get
            {
                return _FeedAttributeId20;
            }
            set
            {
                if (Set(ref _FeedAttributeId20, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeId20)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue20
        {
            get
            {
                return _FeedAttributeValue20;
            }
            set
            {
                // Example: setting FeedAttributeValue20 from "x" to "y" stores "y", notifies
                // FeedAttributeValue20 and writes "y" to that column of row _EntityId.
                if (Set(ref _FeedAttributeValue20, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue20)), value, _EntityId);
                }
            }
        }

        public String FeedAttributeValue20Default
        {
            get
            {
                return _FeedAttributeValue20Default;
            }
            set
            {
                if (Set(ref _FeedAttributeValue20Default, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedAttributeValue20Default)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Dates are kept and written as plain strings with no parsing here, so any format check
        /// must happen elsewhere. The same applies to EndDate and the download dates.
        /// </summary>
        public String StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                // A value with a trailing space differs from the same text without it, so it is
                // written as a separate value.
                if (Set(ref _StartDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(StartDate)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// EndDate is not compared with StartDate here; any pair of strings is accepted and
        /// written.
        /// </summary>
        public String EndDate
        {
            get
            {
                return _EndDate;
            }
            set
            {
                if (Set(ref _EndDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(EndDate)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Stored as free text with no parsing in this class.
        /// </summary>
        public String Scheduling
        {
            get
            {
                return _Scheduling;
            }
            set
            {
                // Nothing here parses the text, so a schedule string of any shape is written just
                // like any other.
                if (Set(ref _Scheduling, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(Scheduling)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// The targeting ids and the keyword text are written independently. Changing one does not
        /// clear or check the others, so campaign, ad group and keyword can end up referring to
        /// unrelated entities.
        /// </summary>
        public Int64? TargetingCampaignId
        {
            get
            {
                return _TargetingCampaignId;
            }
            set
            {
                // Example: going from 10 to 20 writes 20 to TargetingCampaignId only.
                // TargetingAdGroupId and TargetingKeywordId keep their stored values.
                if (Set(ref _TargetingCampaignId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(TargetingCampaignId)), value, _EntityId);
                }
            }
        }

        public Int64? TargetingAdGroupId
        {
            get
            {
                return _TargetingAdGroupId;
            }
            set
            {
                // Clearing the ad group id to null writes null and leaves the campaign id as it
                // was.
                if (Set(ref _TargetingAdGroupId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(TargetingAdGroupId)), value, _EntityId);
                }
            }
        }

        public Int64? TargetingKeywordId
        {
            get
            {
                return _TargetingKeywordId;
            }
            set
            {
                // Setting a keyword id does not fetch or fill TargetingKeywordText; the text
                // changes only through its own setter.
                if (Set(ref _TargetingKeywordId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(TargetingKeywordId)), value, _EntityId);
                }
            }
        }

        public String TargetingKeywordText
        {
            get
            {
                return _TargetingKeywordText;
            }
            set
            {
                // The comparison is case-sensitive, so "Shoes" replacing "shoes" is written.
                if (Set(ref _TargetingKeywordText, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(TargetingKeywordText)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Enum values are compared by value. A nullable enum treats null as a distinct, storable
        /// state.
        /// </summary>
        public KeywordMatchType? MatchType
        {
            get
            {
                return _MatchType;
            }
            set
            {
                // Setting the match type leaves the keyword id and text alone, since each is its
                // own column.
                if (Set(ref _MatchType, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(MatchType)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Not nullable, so a freshly constructed view model always holds a value copied from the
        /// entity.
        /// </summary>
        public EntityShape Shape
        {
            get
            {
                return _Shape;
            }
            set
            {
                // An enum field accepts any value of its underlying type, and nothing here checks
                // for a defined member. A cast number outside the members is stored and written as
                // is.
                if (Set(ref _Shape, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(Shape)), value, _EntityId);
                }
            }
        }

        public EntityStatus Status
        {
            get
            {
                return _Status;
            }
            set
            {
                // Example: assigning a different member stores and writes it. Assigning the member
                // already held writes nothing.
                if (Set(ref _Status, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(Status)), value, _EntityId);
                }
            }
        }

        public String DlDate
        {
            get
            {
                return _DlDate;
            }
            set
            {
                if (Set(ref _DlDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(DlDate)), value, _EntityId);
                }
            }
        }

        public String ReflectedDate
        {
            get
            {
                return _ReflectedDate;
            }
            set
            {
                // Setting ReflectedDate does not change DlDate or any other date column.
                if (Set(ref _ReflectedDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ReflectedDate)), value, _EntityId);
                }
            }
        }

        public String DlStartDate
        {
            get
            {
                return _DlStartDate;
            }
            set
            {
                // DlStartDate and DlEndDate are written separately. Setting both makes two store
                // writes, in the order they are assigned.
                if (Set(ref _DlStartDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(DlStartDate)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// Independent of DlStartDate; no ordering between the two is checked here.
        /// </summary>
        public String DlEndDate
        {
            get
            {
                return _DlEndDate;
            }
            set
            {
                if (Set(ref _DlEndDate, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(DlEndDate)), value, _EntityId);
                }
            }
        }

        /// <summary>
        /// The property is named the same as its enum type. Inside this class, the name ErrorBit in
        /// nameof refers to this property, which gives the column name.
        /// </summary>
        public ErrorBit? ErrorBit
        {
            get
            {
                return _ErrorBit;
            }
            set
            {
                // Example: null to a member writes the member, and a member back to null writes
                // null.
                if (Set(ref _ErrorBit, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(ErrorBit)), value, _EntityId);
                }
            }
        }

        public Int64? FeedItemTrackId
        {
            get
            {
                return _FeedItemTrackId;
            }
            set
            {
                // Example: null to 42 writes 42 to FeedItemTrackId; 42 to 42 writes nothing.
                if (Set(ref _FeedItemTrackId, value))
                {
                    ApplicationService.Entity.Update(_entityType, _entityType.GetProperty(nameof(FeedItemTrackId)), value, _EntityId);
                }
            }
        }
#endregion properties

        /// <summary>
        /// Always returns the fixed ad-customizer type, whatever type the wrapped entity reported.
        /// Store writes use _entityType instead, not this property.
        /// </summary>
        public EntityType EntityType
        {
            // Get-only, with no backing field or setter, so no change notification is ever raised
            // for EntityType.
            get
            {
                return EntityInfo.SponsoredSearch.FeedItemAdCustomizer;
            }
        }

        /// <summary>
        /// Copies every value straight into the backing fields instead of going through the
        /// setters. Loading therefore raises no change notifications and writes nothing back to the
        /// store. A new field added to the class must be copied here too, or it starts at its
        /// type's default and the first edit compares against that default.
        /// </summary>
        public EditableFeedItemAdCustomizerViewModel(CampaignEditor.Models.Entities.FeedItemAdCustomizer entity)
        {
            // Must be copied before any setter runs, because every setter uses _entityType and
            // _EntityId to address the store.
            _entityType = entity.EntityType;
            // If entity is null, the read in the previous statement throws before this runs.
            // _EntityId is captured once, so a later change to entity.EntityId does not reach this
            // view model.
            _EntityId = entity.EntityId;
            // From here on only column values are copied. Their order does not matter, because no
            // setter or store call happens during construction.
            _Id = entity.Id;
            _AccountId = entity.AccountId;
            _FeedFolderId = entity.FeedFolderId;
            _FeedItemId = entity.FeedItemId;
            // Nullable values are copied as they are, so a null in the entity stays null here, and
            // a later assignment of null counts as no change.
            _ApprovalStatus = entity.ApprovalStatus;
            _DisapprovalReasonCodes = entity.DisapprovalReasonCodes;
            // Each slot is copied id, value, default, matching the field layout; a slot left out
            // here would start at null.
            _FeedAttributeId1 = entity.FeedAttributeId1;
            _FeedAttributeValue1 = entity.FeedAttributeValue1;
            _FeedAttributeValue1Default = entity.FeedAttributeValue1Default;
            _FeedAttributeId2 = entity.FeedAttributeId2;
            _FeedAttributeValue2 = entity.FeedAttributeValue2;
            _FeedAttributeValue2Default = entity.FeedAttributeValue2Default;
            _FeedAttributeId3 = entity.FeedAttributeId3;
            _FeedAttributeValue3 = entity.FeedAttributeValue3;
            _FeedAttributeValue3Default = entity.FeedAttributeValue3Default;
            _FeedAttributeId4 = entity.FeedAttributeId4;
            _FeedAttributeValue4 = entity.FeedAttributeValue4;
            _FeedAttributeValue4Default = entity.FeedAttributeValue4Default;
            _FeedAttributeId5 = entity.FeedAttributeId5;
            _FeedAttributeValue5 = entity.FeedAttributeValue5;
            _FeedAttributeValue5Default = entity.FeedAttributeValue5Default;
            _FeedAttributeId6 = entity.FeedAttributeId6;
            _FeedAttributeValue6 = entity.FeedAttributeValue6;
            _FeedAttributeValue6Default = entity.FeedAttributeValue6Default;
            _FeedAttributeId7 = entity.FeedAttributeId7;
            _FeedAttributeValue7 = entity.FeedAttributeValue7;
            _FeedAttributeValue7Default = entity.FeedAttributeValue7Default;
            _FeedAttributeId8 = entity.FeedAttributeId8;
            _FeedAttributeValue8 = entity.FeedAttributeValue8;
            _FeedAttributeValue8Default = entity.FeedAttributeValue8Default;
            _FeedAttributeId9 = entity.FeedAttributeId9;
            _FeedAttributeValue9 = entity.FeedAttributeValue9;
            _FeedAttributeValue9Default = entity.FeedAttributeValue9Default;
            _FeedAttributeId10 = entity.FeedAttributeId10;
            _FeedAttributeValue10 = entity.FeedAttributeValue10;
            _FeedAttributeValue10Default = entity.FeedAttributeValue10Default;
            _FeedAttributeId11 = entity.FeedAttributeId11;
            _FeedAttributeValue11 = entity.FeedAttributeValue11;
            _FeedAttributeValue11Default = entity.FeedAttributeValue11Default;
            _FeedAttributeId12 = entity.FeedAttributeId12;
            _FeedAttributeValue12 = entity.FeedAttributeValue12;
            _FeedAttributeValue12Default = entity.FeedAttributeValue12Default;
            _FeedAttributeId13 = entity.FeedAttributeId13;
            _FeedAttributeValue13 = entity.FeedAttributeValue13;
            _FeedAttributeValue13Default = entity.FeedAttributeValue13Default;
            _FeedAttributeId14 = entity.FeedAttributeId14;
            _FeedAttributeValue14 = entity.FeedAttributeValue14;
            _FeedAttributeValue14Default = entity.FeedAttributeValue14Default;
            _FeedAttributeId15 = entity.FeedAttributeId15;
            _FeedAttributeValue15 = entity.FeedAttributeValue15;
            _FeedAttributeValue15Default = entity.FeedAttributeValue15Default;
            _FeedAttributeId16 = entity.FeedAttributeId16;
            _FeedAttributeValue16 = entity.FeedAttributeValue16;
            _FeedAttributeValue16Default = entity.FeedAttributeValue16Default;
            _FeedAttributeId17 = entity.FeedAttributeId17;
            _FeedAttributeValue17 = entity.FeedAttributeValue17;
            _FeedAttributeValue17Default = entity.FeedAttributeValue17Default;
            _FeedAttributeId18 = entity.FeedAttributeId18;
            _FeedAttributeValue18 = entity.FeedAttributeValue18;
            _FeedAttributeValue18Default = entity.FeedAttributeValue18Default;
            _FeedAttributeId19 = entity.FeedAttributeId19;
            _FeedAttributeValue19 = entity.FeedAttributeValue19;
            _FeedAttributeValue19Default = entity.FeedAttributeValue19Default;
            _FeedAttributeId20 = entity.FeedAttributeId20;
            _FeedAttributeValue20 = entity.FeedAttributeValue20;
            _FeedAttributeValue20Default = entity.FeedAttributeValue20Default;
            _StartDate = entity.StartDate;
            _EndDate = entity.EndDate;
            _Scheduling = entity.Scheduling;
            _TargetingCampaignId = entity.TargetingCampaignId;
            _TargetingAdGroupId = entity.TargetingAdGroupId;
            _TargetingKeywordId = entity.TargetingKeywordId;
            _TargetingKeywordText = entity.TargetingKeywordText;
            // The nullable enum is copied as is, so a null in the entity stays null here.
            _MatchType = entity.MatchType;
            // The non-nullable enums are copied directly, so Shape and Status start with the
            // entity's values rather than their type defaults.
            _Shape = entity.Shape;
            _Status = entity.Status;
            _DlDate = entity.DlDate;
            _ReflectedDate = entity.ReflectedDate;
            _DlStartDate = entity.DlStartDate;
            _DlEndDate = entity.DlEndDate;
            _ErrorBit = entity.ErrorBit;
            // The view model never reads the entity again after this, so later changes made
            // directly to the entity object do not show up in these fields.
            _FeedItemTrackId = entity.FeedItemTrackId;
        }
    }
}
