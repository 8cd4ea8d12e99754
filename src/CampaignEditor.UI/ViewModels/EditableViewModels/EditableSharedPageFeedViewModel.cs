/*
 * Wraps a SharedPageFeed in an MVVM Light view model, so a page feed's identifiers, approval
 * counts and status fields can be edited from the UI. The constructor loads every backing field
 * straight from the entity. After that, each property setter follows one path: Set compares the
 * new value with the stored one, stores it and raises PropertyChanged only on a change, and only
 * then calls ApplicationService.Entity.Update. Each Update call carries the property descriptor
 * found by name, the new value, and the type and id taken from the entity at construction. Nothing
 * in this class batches, validates or reverts an edit, so each changed property is sent on its
 * own.
 */
using GalaSoft.MvvmLight;

using CampaignEditor;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using CampaignEditor.UI.ViewModels.EditableViewModels;


namespace CampaignEditor.UI.ViewModels.EditableViewModels
{
public class EditableSharedPageFeedViewModel : ViewModelBase
{
/// <summary>
/// Set once from the entity and reused on every write, both to resolve the property descriptor by
/// name and to identify the entity kind for Update.
/// </summary>
private EntityType _entityType;
/// <summary>
/// Fixed key for all updates. No property exposes it, so editing Id or PageFeedId does not redirect
/// later writes to a different record.
/// </summary>
private long _EntityId;


private long _Id;
public long Id
{
    get
    {
        return this._Id;
    }
    set
    {
        // Setting Id to its current value makes Set return false, which skips both the change
        // notification and the Update call.
        if (Set(ref _Id, value))
        {
            // The name passed to GetProperty is a literal string. It must be kept in step by hand
            // if the C# property is renamed, because nothing ties the two together.
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Id"), value, _EntityId);
        }
    }
}
private long _AccountId;
public long AccountId
{
    get
    {
        return this._AccountId;
    }
    set
    {
        if (Set(ref _AccountId, value))
        {
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("AccountId"), value, _EntityId);
        }
    }
}
private long _PageFeedId;
public long PageFeedId
{
    get
    {
        return this._PageFeedId;
    }
    set
    {
        if (Set(ref _PageFeedId, value))
        {
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("PageFeedId"), value, _EntityId);
        }
    }
}
private string _PageFeedName;
public string PageFeedName
{
    get
    {
        return this._PageFeedName;
    }
    set
    {
        if (Set(ref _PageFeedName, value))
        {
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("PageFeedName"), value, _EntityId);
        }
    }
}
private string _RepresentativeUrl;
public string RepresentativeUrl
{
    get
    {
        return this._RepresentativeUrl;
    }
    set
    {
        if (Set(ref _RepresentativeUrl, value))
        {
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("RepresentativeUrl"), value, _EntityId);
        }
    }
}
/// <summary>
/// The counts are nullable, so null is a value distinct from zero. Setting a count from null to 0
/// counts as a change and is sent to Update.
/// </summary>
private int? _EntityCount;
public int? EntityCount
{
    get
    {
        return this._EntityCount;
    }
    set
    {
        // Example: with EntityCount at 5, assigning 5 does nothing. Assigning 6 stores 6, raises
        // PropertyChanged for EntityCount, then calls Update with 6.
        if (Set(ref _EntityCount, value))
        {
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("EntityCount"), value, _EntityId);
        }
    }
}
private int? _ApprovedCount;
public int? ApprovedCount
{
    get
    {
        return this._ApprovedCount;
    }
    set
    {
        // The counts are independent here. Changing ApprovedCount does not adjust EntityCount or
        // any other count, and no sum is checked before the write.
        if (Set(ref _ApprovedCount, value))
        {
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ApprovedCount"), value, _EntityId);
        }
    }
}
private int? _PendingCount;
public int? PendingCount
{
    get
    {
        return this._PendingCount;
    }
    set
    {
        if (Set(ref _PendingCount, value))
        {
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("PendingCount"), value, _EntityId);
        }
    }
}
private int? _ApprovedWithReviewCount;
public int? ApprovedWithReviewCount
{
    get
    {
        return this._ApprovedWithReviewCount;
    }
    set
    {
        if (Set(ref _ApprovedWithReviewCount, value))
        {
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ApprovedWithReviewCount"), value, _EntityId);
        }
    }
}
private int? _ReviewCount;
public int? ReviewCount
{
    get
    {
        return this._ReviewCount;
    }
    set
    {
        if (Set(ref _ReviewCount, value))
        {
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReviewCount"), value, _EntityId);
        }
    }
}
private int? _DisapprovedCount;
public int? DisapprovedCount
{
    get
    {
        return this._DisapprovedCount;
    }
    set
    {
        if (Set(ref _DisapprovedCount, value))
        {
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DisapprovedCount"), value, _EntityId);
        }
    }
}
private int? _PreDisapprovedCount;
public int? PreDisapprovedCount
{
    get
    {
        return this._PreDisapprovedCount;
    }
    set
    {
        if (Set(ref _PreDisapprovedCount, value))
        {
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("PreDisapprovedCount"), value, _EntityId);
        }
    }
}
private int? _PostDisapprovedCount;
public int? PostDisapprovedCount
{
    get
    {
        return this._PostDisapprovedCount;
    }
    set
    {
        if (Set(ref _PostDisapprovedCount, value))
        {
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("PostDisapprovedCount"), value, _EntityId);
        }
    }
}
/// <summary>
/// Unlike the counts, PageFeedTrackId is a non-nullable long. It cannot be cleared, and a
/// SharedPageFeed whose value is the default yields 0.
/// </summary>
private long _PageFeedTrackId;
public long PageFeedTrackId
{
    get
    {
        return this._PageFeedTrackId;
    }
    set
    {
        if (Set(ref _PageFeedTrackId, value))
        {
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("PageFeedTrackId"), value, _EntityId);
        }
    }
}
/// <summary>
/// Held as a string and passed to Update unparsed, so any text the UI supplies is forwarded as it
/// is.
/// </summary>
private string _DlDate;
public string DlDate
{
    get
    {
        return this._DlDate;
    }
    set
    {
        if (Set(ref _DlDate, value))
        {
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("DlDate"), value, _EntityId);
        }
    }
}
private EntityShape? _Shape;
public EntityShape? Shape
{
    get
    {
        return this._Shape;
    }
    set
    {
        if (Set(ref _Shape, value))
        {
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Shape"), value, _EntityId);
        }
    }
}
private EntityStatus? _Status;
public EntityStatus? Status
{
    get
    {
        return this._Status;
    }
    set
    {
        // Listeners receive PropertyChanged inside Set, before Update runs. A handler that reads
        // Status sees the new value even if the later write fails.
        if (Set(ref _Status, value))
        {
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Status"), value, _EntityId);
        }
    }
}
private string _ReflectedDate;
public string ReflectedDate
{
    get
    {
        return this._ReflectedDate;
    }
    set
    {
        if (Set(ref _ReflectedDate, value))
        {
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ReflectedDate"), value, _EntityId);
        }
    }
}
private ErrorBit? _ErrorBit;
public ErrorBit? ErrorBit
{
    get
    {
        return this._ErrorBit;
    }
    set
    {
        if (Set(ref _ErrorBit, value))
        {
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorBit"), value, _EntityId);
        }
    }
}
/// <summary>
/// A nullable int like the counts, compared and written back the same way. Clearing it to null is
/// sent to Update as a change when the field held a value.
/// </summary>
private int? _ErrorColumnInfo;
public int? ErrorColumnInfo
{
    get
    {
        return this._ErrorColumnInfo;
    }
    set
    {
        if (Set(ref _ErrorColumnInfo, value))
        {
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("ErrorColumnInfo"), value, _EntityId);
        }
    }
}


/// <summary>
/// Assigns the backing fields directly, bypassing the setters, so constructing the view model
/// raises no PropertyChanged and makes no Update calls.
/// </summary>
public EditableSharedPageFeedViewModel(SharedPageFeed entity)
{
_entityType = entity.EntityType;
_EntityId = entity.EntityId;
_Id = entity.Id;
_AccountId = entity.AccountId;
_PageFeedId = entity.PageFeedId;
_PageFeedName = entity.PageFeedName;
_RepresentativeUrl = entity.RepresentativeUrl;
_EntityCount = entity.EntityCount;
_ApprovedCount = entity.ApprovedCount;
_PendingCount = entity.PendingCount;
_ApprovedWithReviewCount = entity.ApprovedWithReviewCount;
_ReviewCount = entity.ReviewCount;
_DisapprovedCount = entity.DisapprovedCount;
_PreDisapprovedCount = entity.PreDisapprovedCount;
_PostDisapprovedCount = entity.PostDisapprovedCount;
_PageFeedTrackId = entity.PageFeedTrackId;
_DlDate = entity.DlDate;
_Shape = entity.Shape;
_Status = entity.Status;
_ReflectedDate = entity.ReflectedDate;
_ErrorBit = entity.ErrorBit;
_ErrorColumnInfo = entity.ErrorColumnInfo;
}

/// <summary>
/// Always returns the SharedPageFeed type from EntityInfo, independent of the entity passed in. The
/// setters write through _entityType copied from the entity instead.
/// </summary>
public EntityType EntityType { get { return EntityInfo.SponsoredSearch.SharedPageFeed; } }}
}
