/*
 * Wraps a SharedCriterion in an MVVM Light view model whose properties the UI can edit, and writes
 * each edit back one field at a time. The constructor copies every value from the entity into
 * backing fields. After that, each setter calls Set, which stores the value and raises
 * PropertyChanged only when the value differs, and then passes the new value to
 * ApplicationService.Entity.Update. Every update is addressed by the entity type and entity id
 * captured at construction.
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
public class EditableSharedCriterionViewModel : ViewModelBase
{
/// <summary>
/// Copied from the entity in the constructor and never reassigned. It supplies the property
/// descriptor for each write and tells Update which kind of entity to change.
/// </summary>
private EntityType _entityType;
/// <summary>
/// Key that every Update call targets. It is set once from entity.EntityId and is separate from the
/// editable Id, so changing Id below still updates the record captured at construction.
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
        // Set returns false when the value equals the current one. Assigning the same Id again
        // therefore skips both the notification and the Update call.
        if (Set(ref _Id, value))
        {
            // The descriptor is looked up by this literal name on every write. Renaming the C#
            // property leaves the string unchanged, so the two must be edited together.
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
private long _SharedListId;
public long SharedListId
{
    get
    {
        return this._SharedListId;
    }
    set
    {
        if (Set(ref _SharedListId, value))
        {
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("SharedListId"), value, _EntityId);
        }
    }
}
private string _SharedListName;
public string SharedListName
{
    get
    {
        return this._SharedListName;
    }
    set
    {
        if (Set(ref _SharedListName, value))
        {
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("SharedListName"), value, _EntityId);
        }
    }
}
private long _CriterionId;
public long CriterionId
{
    get
    {
        return this._CriterionId;
    }
    set
    {
        if (Set(ref _CriterionId, value))
        {
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("CriterionId"), value, _EntityId);
        }
    }
}
private string _Text;
public string Text
{
    get
    {
        return this._Text;
    }
    set
    {
        if (Set(ref _Text, value))
        {
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Text"), value, _EntityId);
        }
    }
}
private KeywordMatchType? _Matchtype;
public KeywordMatchType? Matchtype
{
    get
    {
        return this._Matchtype;
    }
    set
    {
        // For a nullable enum, setting null when the field is already null compares equal and
        // writes nothing. Going from null to a value, or from a value to null, sends that new
        // value to Update.
        if (Set(ref _Matchtype, value))
        {
            ApplicationService.Entity.Update(_entityType, _entityType.GetProperty("Matchtype"), value, _EntityId);
        }
    }
}
/// <summary>
/// Dates are held as plain strings and handed to Update as given, with no parsing or format check
/// in this class.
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


public EditableSharedCriterionViewModel(SharedCriterion entity)
{
// Fields are assigned directly rather than through the properties, so building the view model
// raises no PropertyChanged and sends no Update.
_entityType = entity.EntityType;
_EntityId = entity.EntityId;
_Id = entity.Id;
_AccountId = entity.AccountId;
_SharedListId = entity.SharedListId;
_SharedListName = entity.SharedListName;
_CriterionId = entity.CriterionId;
_Text = entity.Text;
_Matchtype = entity.Matchtype;
_DlDate = entity.DlDate;
_Shape = entity.Shape;
_Status = entity.Status;
_ReflectedDate = entity.ReflectedDate;
_ErrorBit = entity.ErrorBit;
}

/// <summary>
/// Returns a fixed entity type whatever entity was passed in. The setters above use _entityType
/// copied from the entity instead.
/// </summary>
public EntityType EntityType { get { return EntityInfo.SponsoredSearch.SharedCriterion; } }}
}
